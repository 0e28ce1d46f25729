/*
 * Stores per-actor stat edits chosen in the actor menu into lists kept for each objective,
 * covering accuracy, health, armour, invincibility and group number. All five handlers share one
 * shape: confirm the event came from DeleteActorsMenu and from their own edit list, read the value
 * now shown in that list, read the chosen objective and actor from two selector lists, then
 * overwrite one entry in the matching stat list. There are twenty sets of lists, suffixed 0 to 19,
 * and the objective value picks which set is written. No game entity is touched here; only the
 * stored values change. The selectors are read when the event fires, so the objective and actor
 * must be chosen before the stat is changed.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using System;
using System.Linq;
using System.Windows.Forms;
using NativeUI;
using System.Media;
using System.Security;
public partial class buildamission : Script
{
/// <summary>
/// Saves the accuracy picked in the accuracy list for the actor chosen by the two selector lists.
/// The index argument is not read; the value is taken from the list's own Index property instead,
/// which gives the same position after a change.
/// </summary>
public void OnEditActorAccuracyListChange(UIMenu sender, UIMenuListItem list, int index)
		{
			// Several list items probably share this handler signature, so both the menu and the
			// exact list item are compared, and changes from any other list are ignored.
			if (sender == DeleteActorsMenu && list == actorsEditAccuracyListSelectItem)
			{
				// itema is the value displayed at the current position, not the position itself,
				// so a list showing 10, 20, 30 at index 1 yields 20.
				int itema = actorsEditAccuracyListSelectItem.IndexToItem(actorsEditAccuracyListSelectItem.Index);
				// v is the objective number that selects one of the twenty list sets; values
				// outside 0 to 19 match no branch, so nothing is written.
				int v = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
				// v2 is the actor's position inside the chosen objective's lists, and the same
				// position is used in both the actor list and the stat list.
				int v2 = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
				// Each test uses & rather than &&, so all three parts are evaluated every time.
				// Since v equals at most one constant, at most one branch writes per call. Worked
				// case: v = 3, v2 = 2 and my_peds3 holds 5 actors gives 2 <= 4, so
				// my_peds_Accuracy3[2] receives itema; with v2 = 5 the check 5 <= 4 fails and
				// nothing changes.
				if (v == 0 & my_peds_Accuracy0.Count > 0 & v2 <= my_peds0.Count - 1)
				{
					// This overwrites an existing slot and never adds one. The bound is checked
					// against the actor list, not against the accuracy list, so the accuracy list
					// must be at least as long as my_peds0 for this index to exist.
					my_peds_Accuracy0[v2] = itema;
				}
				if (v == 1 & my_peds_Accuracy1.Count > 0 & v2 <= my_peds1.Count - 1)
				{
					my_peds_Accuracy1[v2] = itema;
				}
				if (v == 2 & my_peds_Accuracy2.Count > 0 & v2 <= my_peds2.Count - 1)
				{
					my_peds_Accuracy2[v2] = itema;
				}
				if (v == 3 & my_peds_Accuracy3.Count > 0 & v2 <= my_peds3.Count - 1)
				{
					my_peds_Accuracy3[v2] = itema;
				}
				if (v == 4 & my_peds_Accuracy4.Count > 0 & v2 <= my_peds4.Count - 1)
				{
					my_peds_Accuracy4[v2] = itema;
				}
				if (v == 5 & my_peds_Accuracy5.Count > 0 & v2 <= my_peds5.Count - 1)
				{
					my_peds_Accuracy5[v2] = itema;
				}
				if (v == 6 & my_peds_Accuracy6.Count > 0 & v2 <= my_peds6.Count - 1)
				{
					my_peds_Accuracy6[v2] = itema;
				}
				if (v == 7 & my_peds_Accuracy7.Count > 0 & v2 <= my_peds7.Count - 1)
				{
					my_peds_Accuracy7[v2] = itema;
				}
				if (v == 8 & my_peds_Accuracy8.Count > 0 & v2 <= my_peds8.Count - 1)
				{
					my_peds_Accuracy8[v2] = itema;
				}
				if (v == 9 & my_peds_Accuracy9.Count > 0 & v2 <= my_peds9.Count - 1)
				{
					my_peds_Accuracy9[v2] = itema;
				}
				if (v == 10 & my_peds_Accuracy10.Count > 0 & v2 <= my_peds10.Count - 1)
				{
					my_peds_Accuracy10[v2] = itema;
				}
				if (v == 11 & my_peds_Accuracy11.Count > 0 & v2 <= my_peds11.Count - 1)
				{
					my_peds_Accuracy11[v2] = itema;
				}
				if (v == 12 & my_peds_Accuracy12.Count > 0 & v2 <= my_peds12.Count - 1)
				{
					my_peds_Accuracy12[v2] = itema;
				}
				if (v == 13 & my_peds_Accuracy13.Count > 0 & v2 <= my_peds13.Count - 1)
				{
					my_peds_Accuracy13[v2] = itema;
				}
				if (v == 14 & my_peds_Accuracy14.Count > 0 & v2 <= my_peds14.Count - 1)
				{
					my_peds_Accuracy14[v2] = itema;
				}
				if (v == 15 & my_peds_Accuracy15.Count > 0 & v2 <= my_peds15.Count - 1)
				{
					my_peds_Accuracy15[v2] = itema;
				}
				if (v == 16 & my_peds_Accuracy16.Count > 0 & v2 <= my_peds16.Count - 1)
				{
					my_peds_Accuracy16[v2] = itema;
				}
				if (v == 17 & my_peds_Accuracy17.Count > 0 & v2 <= my_peds17.Count - 1)
				{
					my_peds_Accuracy17[v2] = itema;
				}
				if (v == 18 & my_peds_Accuracy18.Count > 0 & v2 <= my_peds18.Count - 1)
				{
					my_peds_Accuracy18[v2] = itema;
				}
				if (v == 19 & my_peds_Accuracy19.Count > 0 & v2 <= my_peds19.Count - 1)
				{
					// Objective 19 is the last set handled; any larger objective number falls
					// through every branch.
					my_peds_Accuracy19[v2] = itema;
				}
			}
		}

		/// <summary>
		/// Saves the health value picked in the health list, using the same selector logic and
		/// bounds as the accuracy handler.
		/// </summary>
		public void OnEditActorHealthListChange(UIMenu sender, UIMenuListItem list, int index)
		{
			// Events from other lists in the menu return here without effect, so a single handler
			// subscription can safely receive every list change.
			if (sender == DeleteActorsMenu && list == actorsEditHealthListSelectItem)
			{
				int itema = actorsEditHealthListSelectItem.IndexToItem(actorsEditHealthListSelectItem.Index);
				int v = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
				int v2 = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
				// An empty health list for the objective skips the write even when the actor list
				// holds entries; otherwise position v2 is replaced with the chosen health.
				if (v == 0 & my_peds_Health0.Count > 0 & v2 <= my_peds0.Count - 1)
				{
					my_peds_Health0[v2] = itema;
				}
				if (v == 1 & my_peds_Health1.Count > 0 & v2 <= my_peds1.Count - 1)
				{
					my_peds_Health1[v2] = itema;
				}
				if (v == 2 & my_peds_Health2.Count > 0 & v2 <= my_peds2.Count - 1)
				{
					my_peds_Health2[v2] = itema;
				}
				if (v == 3 & my_peds_Health3.Count > 0 & v2 <= my_peds3.Count - 1)
				{
					my_peds_Health3[v2] = itema;
				}
				if (v == 4 & my_peds_Health4.Count > 0 & v2 <= my_peds4.Count - 1)
				{
					my_peds_Health4[v2] = itema;
				}
				if (v == 5 & my_peds_Health5.Count > 0 & v2 <= my_peds5.Count - 1)
				{
					my_peds_Health5[v2] = itema;
				}
				if (v == 6 & my_peds_Health6.Count > 0 & v2 <= my_peds6.Count - 1)
				{
					my_peds_Health6[v2] = itema;
				}
				if (v == 7 & my_peds_Health7.Count > 0 & v2 <= my_peds7.Count - 1)
				{
					my_peds_Health7[v2] = itema;
				}
				if (v == 8 & my_peds_Health8.Count > 0 & v2 <= my_peds8.Count - 1)
				{
					my_peds_Health8[v2] = itema;
				}
				if (v == 9 & my_peds_Health9.Count > 0 & v2 <= my_peds9.Count - 1)
				{
					my_peds_Health9[v2] = itema;
				}
				if (v == 10 & my_peds_Health10.Count > 0 & v2 <= my_peds10.Count - 1)
				{
					my_peds_Health10[v2] = itema;
				}
				if (v == 11 & my_peds_Health11.Count > 0 & v2 <= my_peds11.Count - 1)
				{
					my_peds_Health11[v2] = itema;
				}
				if (v == 12 & my_peds_Health12.Count > 0 & v2 <= my_peds12.Count - 1)
				{
					my_peds_Health12[v2] = itema;
				}
				if (v == 13 & my_peds_Health13.Count > 0 & v2 <= my_peds13.Count - 1)
				{
					my_peds_Health13[v2] = itema;
				}
				if (v == 14 & my_peds_Health14.Count > 0 & v2 <= my_peds14.Count - 1)
				{
					my_peds_Health14[v2] = itema;
				}
				if (v == 15 & my_peds_Health15.Count > 0 & v2 <= my_peds15.Count - 1)
				{
					my_peds_Health15[v2] = itema;
				}
				if (v == 16 & my_peds_Health16.Count > 0 & v2 <= my_peds16.Count - 1)
				{
					my_peds_Health16[v2] = itema;
				}
				if (v == 17 & my_peds_Health17.Count > 0 & v2 <= my_peds17.Count - 1)
				{
					my_peds_Health17[v2] = itema;
				}
				if (v == 18 & my_peds_Health18.Count > 0 & v2 <= my_peds18.Count - 1)
				{
					my_peds_Health18[v2] = itema;
				}
				if (v == 19 & my_peds_Health19.Count > 0 & v2 <= my_peds19.Count - 1)
				{
					// Only the health entry changes; accuracy, armour and the other stat lists for
					// this actor keep their earlier values.
					my_peds_Health19[v2] = itema;
				}
			}
		}

		/// <summary>
		/// Saves the armour value picked in the armour list into the chosen objective's armour list
		/// at the chosen actor's position.
		/// </summary>
		public void OnEditActorArmourListChange(UIMenu sender, UIMenuListItem list, int index)
		{
			if (sender == DeleteActorsMenu && list == actorsEditArmourListSelectItem)
			{
				int itema = actorsEditArmourListSelectItem.IndexToItem(actorsEditArmourListSelectItem.Index);
				int v = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
				int v2 = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
				// Same guard as the other handlers: the objective must match, the armour list must
				// be non-empty, and v2 must not exceed the last index of the actor list, so v2 = 0
				// with a single actor passes because 0 <= 0.
				if (v == 0 & my_peds_Armour0.Count > 0 & v2 <= my_peds0.Count - 1)
				{
					my_peds_Armour0[v2] = itema;
				}
				if (v == 1 & my_peds_Armour1.Count > 0 & v2 <= my_peds1.Count - 1)
				{
					my_peds_Armour1[v2] = itema;
				}
				if (v == 2 & my_peds_Armour2.Count > 0 & v2 <= my_peds2.Count - 1)
				{
					my_peds_Armour2[v2] = itema;
				}
				if (v == 3 & my_peds_Armour3.Count > 0 & v2 <= my_peds3.Count - 1)
				{
					my_peds_Armour3[v2] = itema;
				}
				if (v == 4 & my_peds_Armour4.Count > 0 & v2 <= my_peds4.Count - 1)
				{
					my_peds_Armour4[v2] = itema;
				}
				if (v == 5 & my_peds_Armour5.Count > 0 & v2 <= my_peds5.Count - 1)
				{
					my_peds_Armour5[v2] = itema;
				}
				if (v == 6 & my_peds_Armour6.Count > 0 & v2 <= my_peds6.Count - 1)
				{
					my_peds_Armour6[v2] = itema;
				}
				if (v == 7 & my_peds_Armour7.Count > 0 & v2 <= my_peds7.Count - 1)
				{
					my_peds_Armour7[v2] = itema;
				}
				if (v == 8 & my_peds_Armour8.Count > 0 & v2 <= my_peds8.Count - 1)
				{
					my_peds_Armour8[v2] = itema;
				}
				if (v == 9 & my_peds_Armour9.Count > 0 & v2 <= my_peds9.Count - 1)
				{
					my_peds_Armour9[v2] = itema;
				}
				if (v == 10 & my_peds_Armour10.Count > 0 & v2 <= my_peds10.Count - 1)
				{
					my_peds_Armour10[v2] = itema;
				}
				if (v == 11 & my_peds_Armour11.Count > 0 & v2 <= my_peds11.Count - 1)
				{
					my_peds_Armour11[v2] = itema;
				}
				if (v == 12 & my_peds_Armour12.Count > 0 & v2 <= my_peds12.Count - 1)
				{
					my_peds_Armour12[v2] = itema;
				}
				if (v == 13 & my_peds_Armour13.Count > 0 & v2 <= my_peds13.Count - 1)
				{
					my_peds_Armour13[v2] = itema;
				}
				if (v == 14 & my_peds_Armour14.Count > 0 & v2 <= my_peds14.Count - 1)
				{
					my_peds_Armour14[v2] = itema;
				}
				if (v == 15 & my_peds_Armour15.Count > 0 & v2 <= my_peds15.Count - 1)
				{
					my_peds_Armour15[v2] = itema;
				}
				if (v == 16 & my_peds_Armour16.Count > 0 & v2 <= my_peds16.Count - 1)
				{
					my_peds_Armour16[v2] = itema;
				}
				if (v == 17 & my_peds_Armour17.Count > 0 & v2 <= my_peds17.Count - 1)
				{
					my_peds_Armour17[v2] = itema;
				}
				if (v == 18 & my_peds_Armour18.Count > 0 & v2 <= my_peds18.Count - 1)
				{
					my_peds_Armour18[v2] = itema;
				}
				if (v == 19 & my_peds_Armour19.Count > 0 & v2 <= my_peds19.Count - 1)
				{
					// Picking the same armour value again writes the same number back, so repeated
					// events leave the stored value unchanged.
					my_peds_Armour19[v2] = itema;
				}
			}
		}

		/// <summary>
		/// Saves the invincibility choice for the selected actor; unlike the other stats it is held
		/// as text rather than as a number.
		/// </summary>
		public void OnEditActorInvincibleListChange(UIMenu sender, UIMenuListItem list, int index)
		{
			if (sender == DeleteActorsMenu && list == actorsEditInvincibleListSelectItem)
			{
				// The displayed entry is stored as a string, so the invincibility lists hold the
				// list's text labels, and any code that reads them has to compare those labels.
				string itema = actorsEditInvincibleListSelectItem.IndexToItem(actorsEditInvincibleListSelectItem.Index);
				int v = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
				int v2 = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
				// The text value goes to position v2 of the objective's invincibility list under
				// the same emptiness and actor-bound checks as the numeric handlers.
				if (v == 0 & my_peds_Invincible0.Count > 0 & v2 <= my_peds0.Count - 1)
				{
					my_peds_Invincible0[v2] = itema;
				}
				if (v == 1 & my_peds_Invincible1.Count > 0 & v2 <= my_peds1.Count - 1)
				{
					my_peds_Invincible1[v2] = itema;
				}
				if (v == 2 & my_peds_Invincible2.Count > 0 & v2 <= my_peds2.Count - 1)
				{
					my_peds_Invincible2[v2] = itema;
				}
				if (v == 3 & my_peds_Invincible3.Count > 0 & v2 <= my_peds3.Count - 1)
				{
					my_peds_Invincible3[v2] = itema;
				}
				if (v == 4 & my_peds_Invincible4.Count > 0 & v2 <= my_peds4.Count - 1)
				{
					my_peds_Invincible4[v2] = itema;
				}
				if (v == 5 & my_peds_Invincible5.Count > 0 & v2 <= my_peds5.Count - 1)
				{
					my_peds_Invincible5[v2] = itema;
				}
				if (v == 6 & my_peds_Invincible6.Count > 0 & v2 <= my_peds6.Count - 1)
				{
					my_peds_Invincible6[v2] = itema;
				}
				if (v == 7 & my_peds_Invincible7.Count > 0 & v2 <= my_peds7.Count - 1)
				{
					my_peds_Invincible7[v2] = itema;
				}
				if (v == 8 & my_peds_Invincible8.Count > 0 & v2 <= my_peds8.Count - 1)
				{
					my_peds_Invincible8[v2] = itema;
				}
				if (v == 9 & my_peds_Invincible9.Count > 0 & v2 <= my_peds9.Count - 1)
				{
					my_peds_Invincible9[v2] = itema;
				}
				if (v == 10 & my_peds_Invincible10.Count > 0 & v2 <= my_peds10.Count - 1)
				{
					my_peds_Invincible10[v2] = itema;
				}
				if (v == 11 & my_peds_Invincible11.Count > 0 & v2 <= my_peds11.Count - 1)
				{
					my_peds_Invincible11[v2] = itema;
				}
				if (v == 12 & my_peds_Invincible12.Count > 0 & v2 <= my_peds12.Count - 1)
				{
					my_peds_Invincible12[v2] = itema;
				}
				if (v == 13 & my_peds_Invincible13.Count > 0 & v2 <= my_peds13.Count - 1)
				{
					my_peds_Invincible13[v2] = itema;
				}
				if (v == 14 & my_peds_Invincible14.Count > 0 & v2 <= my_peds14.Count - 1)
				{
					my_peds_Invincible14[v2] = itema;
				}
				if (v == 15 & my_peds_Invincible15.Count > 0 & v2 <= my_peds15.Count - 1)
				{
					my_peds_Invincible15[v2] = itema;
				}
				if (v == 16 & my_peds_Invincible16.Count > 0 & v2 <= my_peds16.Count - 1)
				{
					my_peds_Invincible16[v2] = itema;
				}
				if (v == 17 & my_peds_Invincible17.Count > 0 & v2 <= my_peds17.Count - 1)
				{
					my_peds_Invincible17[v2] = itema;
				}
				if (v == 18 & my_peds_Invincible18.Count > 0 & v2 <= my_peds18.Count - 1)
				{
					my_peds_Invincible18[v2] = itema;
				}
				if (v == 19 & my_peds_Invincible19.Count > 0 & v2 <= my_peds19.Count - 1)
				{
					// After objective 19 there is no fallback branch, so an objective number
					// outside the range leaves every invincibility list unchanged.
					my_peds_Invincible19[v2] = itema;
				}
			}
		}

		/// <summary>
		/// Saves the group number picked for the selected actor, so actors in one objective can be
		/// given a group by number.
		/// </summary>
		public void OnEditActorGroupNumberListChange(UIMenu sender, UIMenuListItem list, int index)
		{
			if (sender == DeleteActorsMenu && list == actorsEditGroupNumberListSelectItem)
			{
				// The group number is the value shown in the list, so a list whose entries start
				// at 1 stores 1 for its first position, not 0.
				int itema = actorsEditGroupNumberListSelectItem.IndexToItem(actorsEditGroupNumberListSelectItem.Index);
				int v = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
				int v2 = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
				// The group list for the objective is written only if it already holds entries and
				// v2 is within the actor count, for example v2 = 3 needs at least four actors in
				// my_peds0.
				if (v == 0 & my_peds_group_numb0.Count > 0 & v2 <= my_peds0.Count - 1)
				{
					my_peds_group_numb0[v2] = itema;
				}
				if (v == 1 & my_peds_group_numb1.Count > 0 & v2 <= my_peds1.Count - 1)
				{
					my_peds_group_numb1[v2] = itema;
				}
				if (v == 2 & my_peds_group_numb2.Count > 0 & v2 <= my_peds2.Count - 1)
				{
					my_peds_group_numb2[v2] = itema;
				}
				if (v == 3 & my_peds_group_numb3.Count > 0 & v2 <= my_peds3.Count - 1)
				{
					my_peds_group_numb3[v2] = itema;
				}
				if (v == 4 & my_peds_group_numb4.Count > 0 & v2 <= my_peds4.Count - 1)
				{
					my_peds_group_numb4[v2] = itema;
				}
				if (v == 5 & my_peds_group_numb5.Count > 0 & v2 <= my_peds5.Count - 1)
				{
					my_peds_group_numb5[v2] = itema;
				}
				if (v == 6 & my_peds_group_numb6.Count > 0 & v2 <= my_peds6.Count - 1)
				{
					my_peds_group_numb6[v2] = itema;
				}
				if (v == 7 & my_peds_group_numb7.Count > 0 & v2 <= my_peds7.Count - 1)
				{
					my_peds_group_numb7[v2] = itema;
				}
				if (v == 8 & my_peds_group_numb8.Count > 0 & v2 <= my_peds8.Count - 1)
				{
					my_peds_group_numb8[v2] = itema;
				}
				if (v == 9 & my_peds_group_numb9.Count > 0 & v2 <= my_peds9.Count - 1)
				{
					my_peds_group_numb9[v2] = itema;
				}
				if (v == 10 & my_peds_group_numb10.Count > 0 & v2 <= my_peds10.Count - 1)
				{
					my_peds_group_numb10[v2] = itema;
				}
				if (v == 11 & my_peds_group_numb11.Count > 0 & v2 <= my_peds11.Count - 1)
				{
					my_peds_group_numb11[v2] = itema;
				}
				if (v == 12 & my_peds_group_numb12.Count > 0 & v2 <= my_peds12.Count - 1)
				{
					my_peds_group_numb12[v2] = itema;
				}
				if (v == 13 & my_peds_group_numb13.Count > 0 & v2 <= my_peds13.Count - 1)
				{
					my_peds_group_numb13[v2] = itema;
				}
				if (v == 14 & my_peds_group_numb14.Count > 0 & v2 <= my_peds14.Count - 1)
				{
					my_peds_group_numb14[v2] = itema;
				}
				if (v == 15 & my_peds_group_numb15.Count > 0 & v2 <= my_peds15.Count - 1)
				{
					my_peds_group_numb15[v2] = itema;
				}
				if (v == 16 & my_peds_group_numb16.Count > 0 & v2 <= my_peds16.Count - 1)
				{
					my_peds_group_numb16[v2] = itema;
				}
				if (v == 17 & my_peds_group_numb17.Count > 0 & v2 <= my_peds17.Count - 1)
				{
					my_peds_group_numb17[v2] = itema;
				}
				if (v == 18 & my_peds_group_numb18.Count > 0 & v2 <= my_peds18.Count - 1)
				{
					my_peds_group_numb18[v2] = itema;
				}
				// The last branch handles objective 19, and like the earlier ones it overwrites a
				// single existing entry and never grows the list.
				if (v == 19 & my_peds_group_numb19.Count > 0 & v2 <= my_peds19.Count - 1)
				{
					my_peds_group_numb19[v2] = itema;
				}
			}
		}
}
