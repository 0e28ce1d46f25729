/*
 * Applies a drawable and texture choice for component slot 0 to an existing actor when the
 * component-0 color list in DeleteActorsMenu changes. The handler reads the selected group from
 * ActorDeleteObjectiveSelectListItem and the actor position from ActorDeleteOListItem. It then
 * picks the matching list among my_peds0 to my_peds19 and asks the game, through
 * IS_PED_COMPONENT_VARIATION_VALID, whether the drawable/texture pair fits that ped. Only then
 * does it call SET_PED_COMPONENT_VARIATION. The outcome is shown to the player by rewriting the
 * descriptions of both component-0 list items in green or red.
 */
using System;
using System.Linq;
using System.Dynamic;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Resources;

using GTA;
using GTA.Native;
using GTA.Math;
using NativeUI;

public partial class buildamission : GTA.Script
{
	/// <summary>
	/// Has the NativeUI list-change handler shape (sender menu, changed item, new index). The new
	/// position is not taken from the index argument; every value, including the changed item's, is
	/// read back through each item's own Index property.
	/// </summary>
	public void OnEditActorComponent0ColorListChange(UIMenu sender, UIMenuListItem list, int index)
	{
		// Both the menu and the item must match by reference, so changes on any other list or menu
		// fall straight through and nothing is read or set.
		if (sender == DeleteActorsMenu && list == actorsEditCOMPONENT0ColorVARIATIONListItem)
		{
			string weapon = actorsWeponListItem.IndexToItem(actorsWeponListItem.Index).ToString();
			string variation = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
			// Group selector, expected to run 0 to 19. It picks which my_peds list the actor comes
			// from. A value outside that range matches no block below, so nothing changes.
			int num = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
			// Position of the actor inside the chosen group's list, checked against that list's
			// Count before any indexing.
			int list124 = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
			// Drawable number for component 0. The list items are expected to hold integers, and a
			// non-integer item makes this cast throw at runtime before any ped is touched.
			int num3 = (int)actorsEditCOMPONENT0VARIATIONListItem.IndexToItem(actorsEditCOMPONENT0VARIATIONListItem.Index);
			// Texture (color) number paired with the drawable above. This is the value the player
			// just changed, read back from the item rather than from the handler argument.
			int num4 = (int)actorsEditCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT0ColorVARIATIONListItem.Index);
			int num5 = (int)actorsEditCOMPONENT1VARIATIONListItem.IndexToItem(actorsEditCOMPONENT1VARIATIONListItem.Index);
			int num7 = (int)actorsEditCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT1ColorVARIATIONListItem.Index);
			int num8 = (int)actorsEditCOMPONENT2VARIATIONListItem.IndexToItem(actorsEditCOMPONENT2VARIATIONListItem.Index);
			int num9 = (int)actorsEditCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT2ColorVARIATIONListItem.Index);
			int num10 = (int)actorsEditCOMPONENT3VARIATIONListItem.IndexToItem(actorsEditCOMPONENT3VARIATIONListItem.Index);
			int num11 = (int)actorsEditCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT3ColorVARIATIONListItem.Index);
			int num12 = (int)actorsEditCOMPONENT4VARIATIONListItem.IndexToItem(actorsEditCOMPONENT4VARIATIONListItem.Index);
			int num13 = (int)actorsEditCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT4ColorVARIATIONListItem.Index);
			int num14 = (int)actorsEditCOMPONENT5VARIATIONListItem.IndexToItem(actorsEditCOMPONENT5VARIATIONListItem.Index);
			int num15 = (int)actorsEditCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT5ColorVARIATIONListItem.Index);
			int num16 = (int)actorsEditCOMPONENT6VARIATIONListItem.IndexToItem(actorsEditCOMPONENT6VARIATIONListItem.Index);
			int num17 = (int)actorsEditCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT6ColorVARIATIONListItem.Index);
			int num18 = (int)actorsEditCOMPONENT7VARIATIONListItem.IndexToItem(actorsEditCOMPONENT7VARIATIONListItem.Index);
			int num19 = (int)actorsEditCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT7ColorVARIATIONListItem.Index);
			int num20 = (int)actorsEditCOMPONENT8VARIATIONListItem.IndexToItem(actorsEditCOMPONENT8VARIATIONListItem.Index);
			int num21 = (int)actorsEditCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT8ColorVARIATIONListItem.Index);
			int num22 = (int)actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index);
			int num23 = (int)actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index);
			int num24 = (int)actorsEditCOMPONENT10VARIATIONListItem.IndexToItem(actorsEditCOMPONENT10VARIATIONListItem.Index);
			int num25 = (int)actorsEditCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT10ColorVARIATIONListItem.Index);
			int num26 = (int)actorsEditCOMPONENT11VARIATIONListItem.IndexToItem(actorsEditCOMPONENT11VARIATIONListItem.Index);
			int num27 = (int)actorsEditCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT11ColorVARIATIONListItem.Index);
			// Each group has its own block keyed on num. Since num equals one value, at most one
			// block runs. The bound test `list124 <= Count - 1` is the same as `list124 < Count`.
			// For example, with my_peds3 holding 2 actors and num = 3, position 1 passes (1 <= 1)
			// and position 2 is skipped. An empty list gives Count - 1 = -1, so position 0 is
			// skipped and the descriptions are left as they were.
			if (num == 0 & list124 <= my_peds0.Count - 1)
			{
				// Asks the game whether drawable num3 with texture num4 exists in component slot 0
				// for this ped. The set below runs only on a true answer, so an invalid pair never
				// reaches SET_PED_COMPONENT_VARIATION.
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					my_peds0[list124],
					0,
					num3,
					num4,
					2
				}))
				{
					// Applies the pair to the actor in the game world right away, so the player
					// sees the change while still scrolling the list.
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						my_peds0[list124],
						0,
						num3,
						num4,
						2
					});
					// "~g~" is the game's green text code. Both component-0 items get the same
					// text so the drawable and color rows agree.
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					// "~r~" is the game's red text code. On this path the ped keeps whatever
					// variation it had before, since no set call is made.
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 1 repeats the check-then-set against my_peds1. The bound comes from my_peds1's
			// own Count, so a position valid in one group can be rejected in another.
			if (num == 1 & list124 <= my_peds1.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					my_peds1[list124],
					0,
					num3,
					num4,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						my_peds1[list124],
						0,
						num3,
						num4,
						2
					});
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 2 does the same for my_peds2, with component 0 and the same drawable/texture
			// pair.
			if (num == 2 & list124 <= my_peds2.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					my_peds2[list124],
					0,
					num3,
					num4,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						my_peds2[list124],
						0,
						num3,
						num4,
						2
					});
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 3 works on my_peds3. The same five arguments go to both the validity check and
			// the set, so they always test and apply the same pair.
			if (num == 3 & list124 <= my_peds3.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					my_peds3[list124],
					0,
					num3,
					num4,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						my_peds3[list124],
						0,
						num3,
						num4,
						2
					});
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 4 works on my_peds4. An out-of-range position leaves both descriptions
			// untouched rather than marking them red.
			if (num == 4 & list124 <= my_peds4.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					my_peds4[list124],
					0,
					num3,
					num4,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						my_peds4[list124],
						0,
						num3,
						num4,
						2
					});
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 5 works on my_peds5, with unchanged logic. Only the list being indexed
			// differs.
			if (num == 5 & list124 <= my_peds5.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					my_peds5[list124],
					0,
					num3,
					num4,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						my_peds5[list124],
						0,
						num3,
						num4,
						2
					});
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 6 works on my_peds6. The description text is the only feedback, and it is
			// overwritten on every change that reaches a valid actor.
			if (num == 6 & list124 <= my_peds6.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					my_peds6[list124],
					0,
					num3,
					num4,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						my_peds6[list124],
						0,
						num3,
						num4,
						2
					});
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 7 works on my_peds7, with the same check, set and green/red description
			// update.
			if (num == 7 & list124 <= my_peds7.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					my_peds7[list124],
					0,
					num3,
					num4,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						my_peds7[list124],
						0,
						num3,
						num4,
						2
					});
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 8 works on my_peds8. Any change to the check or the set must be repeated in
			// all twenty blocks to keep the groups consistent.
			if (num == 8 & list124 <= my_peds8.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					my_peds8[list124],
					0,
					num3,
					num4,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						my_peds8[list124],
						0,
						num3,
						num4,
						2
					});
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 9 works on my_peds9. Only component slot 0 is written here, whatever the other
			// component lists show.
			if (num == 9 & list124 <= my_peds9.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					my_peds9[list124],
					0,
					num3,
					num4,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						my_peds9[list124],
						0,
						num3,
						num4,
						2
					});
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 10 works on my_peds10, following the same bound rule of position less than
			// Count.
			if (num == 10 & list124 <= my_peds10.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					my_peds10[list124],
					0,
					num3,
					num4,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						my_peds10[list124],
						0,
						num3,
						num4,
						2
					});
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 11 works on my_peds11, with the identical validity-gated set.
			if (num == 11 & list124 <= my_peds11.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					my_peds11[list124],
					0,
					num3,
					num4,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						my_peds11[list124],
						0,
						num3,
						num4,
						2
					});
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 12 works on my_peds12. A red result does not reset the list items, so the
			// invalid selection stays visible in the menu.
			if (num == 12 & list124 <= my_peds12.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					my_peds12[list124],
					0,
					num3,
					num4,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						my_peds12[list124],
						0,
						num3,
						num4,
						2
					});
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 13 works on my_peds13, in the same pattern as the earlier groups.
			if (num == 13 & list124 <= my_peds13.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					my_peds13[list124],
					0,
					num3,
					num4,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						my_peds13[list124],
						0,
						num3,
						num4,
						2
					});
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 14 works on my_peds14. The set is still only reached after the validity check
			// returns true.
			if (num == 14 & list124 <= my_peds14.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					my_peds14[list124],
					0,
					num3,
					num4,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						my_peds14[list124],
						0,
						num3,
						num4,
						2
					});
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 15 works on my_peds15, with the same description strings for both component-0
			// items.
			if (num == 15 & list124 <= my_peds15.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					my_peds15[list124],
					0,
					num3,
					num4,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						my_peds15[list124],
						0,
						num3,
						num4,
						2
					});
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 16 works on my_peds16. The position is reused unchanged as the list index.
			if (num == 16 & list124 <= my_peds16.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					my_peds16[list124],
					0,
					num3,
					num4,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						my_peds16[list124],
						0,
						num3,
						num4,
						2
					});
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 17 works on my_peds17, with an identical check-then-set.
			if (num == 17 & list124 <= my_peds17.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					my_peds17[list124],
					0,
					num3,
					num4,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						my_peds17[list124],
						0,
						num3,
						num4,
						2
					});
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 18 works on my_peds18, in the same pattern.
			if (num == 18 & list124 <= my_peds18.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					my_peds18[list124],
					0,
					num3,
					num4,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						my_peds18[list124],
						0,
						num3,
						num4,
						2
					});
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 19 is the last block, on my_peds19. No block handles num above 19, so such a
			// selection falls through with no effect.
			if (num == 19 & list124 <= my_peds19.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					my_peds19[list124],
					0,
					num3,
					num4,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						my_peds19[list124],
						0,
						num3,
						num4,
						2
					});
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
		}
	}
}
