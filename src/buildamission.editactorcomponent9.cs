/*
 * Applies a clothing choice for component slot 9 to one spawned actor while the user scrolls a
 * NativeUI list, and reports whether that choice exists. The handler is inside the partial
 * buildamission script. The menu supplies three selections: an actor group (0 to 19), an actor
 * position inside that group, and a drawable/texture pair from two list items. The group value
 * picks one of the twenty lists my_peds0 to my_peds19, and the position picks the ped in that
 * list. The game is asked whether the drawable/texture pair is valid for that ped. If it is, the
 * pair is applied and both list items show a green "Available" description. If not, they show a
 * red "Not Available" description.
 */
using System;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

#region Modulo SpawnControl
public partial class buildamission : Script
{
	/// <summary>
	/// Has the shape of a NativeUI list-change handler (sender menu, changed list item, new index).
	/// It returns nothing. Its only effects are the native calls on the chosen ped and new
	/// Description text on the two component-9 list items. It works out the drawable and texture on
	/// each call from the list items' current Index values, not from the index parameter. So if
	/// both list items point at the same values, calling it again gives the same result.
	/// </summary>
	public void OnEditActorComponent9ListChange(UIMenu sender, UIMenuListItem list, int index)
	{
		// Both checks use ReferenceEquals, so the code runs only when the changed item is this
		// exact variation list object on this exact DeleteActorsMenu instance. Changes to any
		// other list, including the colour list item, leave the ped and the descriptions as they
		// are in this handler.
		if(ReferenceEquals(sender, DeleteActorsMenu) && ReferenceEquals(list, actorsEditCOMPONENT9VARIATIONListItem))
		{
			// The group selector's current item is cast to int and compared with a literal. Each
			// of the twenty blocks below repeats this pattern with its own number and its own
			// my_pedsN list. Adding a group means adding a matching block, because nothing else
			// maps numbers to lists.
			if((int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index) == (0))
			{
				// The actor position is only checked against the top end of the list. Example: if
				// my_peds0 holds 3 peds, Count - 1 is 2, so positions 0, 1 and 2 pass and position
				// 3 skips the block. When this check fails, the descriptions keep whatever text
				// they had before.
				if(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index) <= my_peds0.Count - (1))
				{
					// Asks the game whether drawable X with texture Y is valid for slot 9 on this
					// ped, with palette argument 2. X comes from the variation list and Y from the
					// colour list, each read through IndexToItem at the item's current Index. The
					// same four values are passed unchanged to the setter below. Keep the two
					// calls in step, or the check would approve a pair other than the one that
					// gets applied.
					if(Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds0[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2))
					{
						// Applies the pair only after the validity check succeeds, so a
						// combination the game rejects is never sent to the ped. The ped keeps its
						// previous slot-9 look in that case.
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds0[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2);
						// Both list items get the same status text, so the result is visible
						// whichever of the two rows is highlighted. The ~g~ prefix is the game's
						// inline colour code for green text.
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						// With no change applied, both rows are set to red text (~r~). This
						// replaces an earlier green status, so the labels always describe the last
						// pair that was checked.
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
				}
			}
			// Each group is handled by its own if statement, not by else-if. Nothing inside a
			// block changes the group selector, so the value read here equals the one read above,
			// and at most one block does any work per call.
			if((int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index) == (1))
			{
				// Group 1 uses the same actor position list as every other group. The chosen
				// position is read as an index into whichever my_pedsN list the group selector
				// names, not into one shared list.
				if(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index) <= my_peds1.Count - (1))
				{
					// Example: with drawable 4 and texture 0 selected, this asks whether the pair
					// 4/0 exists in slot 9 for the chosen my_peds1 ped. The result alone decides
					// between the two branches below.
					if(Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds1[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2))
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds1[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2);
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
				}
			}
			// Example for group 2: group value 2, position 1, and my_peds2 holding 2 peds. Then 1
			// <= 1 passes and my_peds2[1] is the ped checked and changed.
			if((int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index) == (2))
			{
				// If my_peds2 is empty, Count - 1 is -1. No position of zero or more can pass, so
				// nothing happens for an empty group.
				if(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index) <= my_peds2.Count - (1))
				{
					if(Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds2[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2))
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds2[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2);
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
				}
			}
			// Group 3 follows the same check, then apply or label flow. The component slot stays 9
			// and the palette argument stays 2, whichever group is chosen.
			if((int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index) == (3))
			{
				if(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index) <= my_peds3.Count - (1))
				{
					// Drawable and texture are read fresh from the list items here rather than
					// cached. A change to either list item before the next call is therefore
					// picked up.
					if(Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds3[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2))
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds3[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2);
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
				}
			}
			// Group 4 branch. As in every block, a position past the end of my_peds4 skips the
			// native calls and leaves both descriptions unchanged.
			if((int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index) == (4))
			{
				if(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index) <= my_peds4.Count - (1))
				{
					if(Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds4[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2))
					{
						// Setting the variation changes the live ped in the game world right away.
						// No separate save or confirm step follows in this handler.
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds4[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2);
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
				}
			}
			// Group 5 branch. Its bound check compares against my_peds5.Count, so the limit
			// depends only on this group's size and not on any other group's.
			if((int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index) == (5))
			{
				if(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index) <= my_peds5.Count - (1))
				{
					if(Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds5[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2))
					{
						// The pair applied here is the one validated on the line above, both
						// reading the same two list items with no changes in between.
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds5[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2);
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
				}
			}
			// Group 6 branch. Example: position 5 with my_peds6 holding 5 peds gives 5 <= 4, which
			// fails. The ped list is not indexed, and the labels keep their old text.
			if((int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index) == (6))
			{
				if(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index) <= my_peds6.Count - (1))
				{
					if(Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds6[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2))
					{
						// Applied to my_peds6 at the selected position. The texture comes from the
						// colour list item, even though only the variation list triggers this
						// handler.
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds6[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2);
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
				}
			}
			// Group 7 branch. The group number and the list suffix must match (7 with my_peds7)
			// for the selector to address the intended actors.
			if((int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index) == (7))
			{
				if(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index) <= my_peds7.Count - (1))
				{
					// The palette argument 2 is passed to the check as well as to the setter, so
					// validity is judged with the same palette that is later applied.
					if(Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds7[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2))
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds7[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2);
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
				}
			}
			// Group 8 branch, identical in flow to the others. Only the literal 8 and the my_peds8
			// list differ.
			if((int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index) == (8))
			{
				if(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index) <= my_peds8.Count - (1))
				{
					if(Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds8[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2))
					{
						// After this call, both descriptions below turn green, which confirms the
						// change to the user.
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds8[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2);
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
				}
			}
			// Group 9 branch. The group number 9 here is separate from the component slot 9 passed
			// to the natives. The slot value is the same in every block.
			if((int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index) == (9))
			{
				if(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index) <= my_peds9.Count - (1))
				{
					// Checks the selected pair against the my_peds9 ped at the chosen position,
					// using the same list-item reads as every other group.
					if(Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds9[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2))
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds9[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2);
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
				}
			}
			// Group 10 branch. The cast to int happens before the comparison, so the selector's
			// item is compared as a number against 10.
			if((int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index) == (10))
			{
				if(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index) <= my_peds10.Count - (1))
				{
					if(Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds10[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2))
					{
						// Applied to my_peds10 at the selected position when the pair is valid for
						// slot 9.
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds10[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2);
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
				}
			}
			// Group 11 branch. Its bound check uses my_peds11.Count minus one as the highest
			// allowed position.
			if((int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index) == (11))
			{
				if(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index) <= my_peds11.Count - (1))
				{
					// Same validity query as the other blocks, with the ped taken from my_peds11.
					if(Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds11[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2))
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds11[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2);
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
				}
			}
			// Group 12 branch. Example: position 0 passes whenever my_peds12 holds at least one
			// ped, because 0 <= Count - 1 then holds.
			if((int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index) == (12))
			{
				if(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index) <= my_peds12.Count - (1))
				{
					if(Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds12[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2))
					{
						// Sets slot 9 on the chosen my_peds12 ped to the validated drawable and
						// texture.
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds12[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2);
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
				}
			}
			// Group 13 branch, with its bound check against my_peds13.
			if((int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index) == (13))
			{
				if(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index) <= my_peds13.Count - (1))
				{
					// A false result sends control to the red-label branch, and the ped is not
					// touched.
					if(Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds13[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2))
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds13[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2);
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
				}
			}
			// Group 14 branch. Its bound check and ped lookup both use my_peds14.
			if((int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index) == (14))
			{
				if(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index) <= my_peds14.Count - (1))
				{
					if(Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds14[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2))
					{
						// Applies the pair to my_peds14 at the chosen position.
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds14[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2);
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
				}
			}
			// Group 15 branch. The flow matches the blocks above, with its bound check against
			// my_peds15.
			if((int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index) == (15))
			{
				if(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index) <= my_peds15.Count - (1))
				{
					// Validity is checked for the my_peds15 ped before anything is applied.
					if(Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds15[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2))
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds15[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2);
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
				}
			}
			// Group 16 branch, with its bound check against my_peds16.
			if((int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index) == (16))
			{
				if(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index) <= my_peds16.Count - (1))
				{
					if(Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds16[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2))
					{
						// Sets the variation on the my_peds16 ped, then marks both rows green.
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds16[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2);
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
				}
			}
			// Group 17 branch. The ped is looked up in my_peds17.
			if((int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index) == (17))
			{
				if(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index) <= my_peds17.Count - (1))
				{
					if(Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds17[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2))
					{
						// The applied values are the same list-item reads used in the check above.
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds17[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2);
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
				}
			}
			// Group 18 branch, with its bound check against my_peds18.
			if((int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index) == (18))
			{
				if(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index) <= my_peds18.Count - (1))
				{
					if(Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds18[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2))
					{
						// Applies the validated pair to the my_peds18 ped.
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds18[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2);
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
				}
			}
			// Group 19 is the highest group handled. A group value outside 0 to 19 matches no
			// block, so the ped stays unchanged and both descriptions keep their previous text.
			if((int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index) == (19))
			{
				if(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index) <= my_peds19.Count - (1))
				{
					if(Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds19[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2))
					{
						// Applies the pair to the my_peds19 ped. This is the last place in the
						// handler where a ped can be changed.
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds19[ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)], 9, actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index), actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index), 2);
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsEditCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						actorsEditCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
				}
			}
		}
	}

}

#endregion
