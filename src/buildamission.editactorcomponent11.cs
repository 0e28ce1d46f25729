/*
 * Applies the chosen drawable and texture for ped component slot 11 to one actor when the slot 11
 * drawable list item in DeleteActorsMenu changes, and shows whether that combination was accepted.
 * The handler reads two selector list items to find which of twenty ped lists (my_peds0 through
 * my_peds19) holds the actor and where it sits in that list. It asks the
 * IS_PED_COMPONENT_VARIATION_VALID native whether the drawable and texture pair is valid for that
 * ped, and only then calls SET_PED_COMPONENT_VARIATION. The outcome is shown by rewriting the
 * Description of both slot 11 list items, the drawable list and the colour list. Menus, list items
 * and ped lists are all fields shared with the rest of the partial buildamission Script class.
 */
using System;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using System.Xml.Serialization;
public partial class buildamission : Script
{
	/// <summary>
	/// Runs on each list change raised by a NativeUI menu, so it is called once per scroll step.
	/// The selected values are read back from the list items themselves rather than taken from the
	/// index parameter.
	/// </summary>
	public void OnEditActorComponent11ListChange(UIMenu sender, UIMenuListItem list, int index)
	{
		// Both the sender and the list are compared by reference, so changes on any other menu or
		// list item do nothing here. That includes the slot 11 colour list, which fails the second
		// test.
		if (sender == DeleteActorsMenu && list == actorsEditCOMPONENT11VARIATIONListItem)
		{
			// itemIndex picks the ped list: 0 means my_peds0, and so on up to 19 for my_peds19.
			// IndexToItem returns the boxed item at the list's current position, so the cast to
			// int only works if the list was filled with int values; any other item type throws
			// InvalidCastException.
			int itemIndex = (int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
			// num is the actor's position inside the chosen ped list, not a game handle. It is
			// used directly as the list index in whichever block below matches itemIndex.
			int num = (int)ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
			// Each pair of reads from here on takes the current drawable and colour choice of one
			// component slot, 0 through 11, using the same IndexToItem cast as the selector reads
			// above.
			int num2 = (int)actorsEditCOMPONENT0VARIATIONListItem.IndexToItem(actorsEditCOMPONENT0VARIATIONListItem.Index);
			int num3 = (int)actorsEditCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT0ColorVARIATIONListItem.Index);
			int num4 = (int)actorsEditCOMPONENT1VARIATIONListItem.IndexToItem(actorsEditCOMPONENT1VARIATIONListItem.Index);
			int num5 = (int)actorsEditCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT1ColorVARIATIONListItem.Index);
			int num6 = (int)actorsEditCOMPONENT2VARIATIONListItem.IndexToItem(actorsEditCOMPONENT2VARIATIONListItem.Index);
			int num7 = (int)actorsEditCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT2ColorVARIATIONListItem.Index);
			int num8 = (int)actorsEditCOMPONENT3VARIATIONListItem.IndexToItem(actorsEditCOMPONENT3VARIATIONListItem.Index);
			int num9 = (int)actorsEditCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT3ColorVARIATIONListItem.Index);
			int num10 = (int)actorsEditCOMPONENT4VARIATIONListItem.IndexToItem(actorsEditCOMPONENT4VARIATIONListItem.Index);
			int num11 = (int)actorsEditCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT4ColorVARIATIONListItem.Index);
			int num12 = (int)actorsEditCOMPONENT5VARIATIONListItem.IndexToItem(actorsEditCOMPONENT5VARIATIONListItem.Index);
			int num13 = (int)actorsEditCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT5ColorVARIATIONListItem.Index);
			int num14 = (int)actorsEditCOMPONENT6VARIATIONListItem.IndexToItem(actorsEditCOMPONENT6VARIATIONListItem.Index);
			int num15 = (int)actorsEditCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT6ColorVARIATIONListItem.Index);
			int num16 = (int)actorsEditCOMPONENT7VARIATIONListItem.IndexToItem(actorsEditCOMPONENT7VARIATIONListItem.Index);
			int num17 = (int)actorsEditCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT7ColorVARIATIONListItem.Index);
			int num18 = (int)actorsEditCOMPONENT8VARIATIONListItem.IndexToItem(actorsEditCOMPONENT8VARIATIONListItem.Index);
			int num19 = (int)actorsEditCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT8ColorVARIATIONListItem.Index);
			int num20 = (int)actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index);
			int num21 = (int)actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index);
			int num22 = (int)actorsEditCOMPONENT10VARIATIONListItem.IndexToItem(actorsEditCOMPONENT10VARIATIONListItem.Index);
			int num23 = (int)actorsEditCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT10ColorVARIATIONListItem.Index);
			// num24 is the drawable number chosen for slot 11. It is passed unchanged to both
			// natives, so a number the ped's model lacks is caught by the validity check and not
			// by the menu.
			int num24 = (int)actorsEditCOMPONENT11VARIATIONListItem.IndexToItem(actorsEditCOMPONENT11VARIATIONListItem.Index);
			// num25 is the texture or colour number for the same slot, paired with num24 in every
			// call below.
			int num25 = (int)actorsEditCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT11ColorVARIATIONListItem.Index);
			// The bound check num <= Count - 1 keeps num inside the list. For example, with three
			// peds in my_peds0, num 0, 1 and 2 pass and num 3 is skipped. An empty list gives
			// Count - 1 = -1, so no non-negative num passes. When the check fails, no native is
			// called and both descriptions keep their previous text.
			if (itemIndex == 0 && num <= my_peds0.Count - 1)
			{
				// The game is queried before anything is changed, so SET_PED_COMPONENT_VARIATION
				// is only issued for combinations it reports as valid for this ped. Both calls get
				// the same ped, slot 11, num24, num25 and trailing 2, so the check and the change
				// describe exactly the same variation.
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
				{
					my_peds0[num],
					11,
					num24,
					num25,
					2
				}))
				{
					// The change is applied to the live ped straight away. Because the handler
					// fires on every scroll step, moving through the drawable list previews each
					// valid drawable on the actor as it is selected.
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
					{
						my_peds0[num],
						11,
						num24,
						num25,
						2
					});
					// ~g~ is the game's text colour code for green. Both list items get the same
					// text because their two values form one pair and are judged together.
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					// On an invalid pair no SET call is made, so the ped keeps whatever slot 11
					// variation it had before. Only the two descriptions change, to red text
					// through ~r~.
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 1 repeats the same steps against my_peds1. Each group is a separate if and not
			// an else-if, but itemIndex holds a single value, so at most one block runs per call.
			// A value outside 0 to 19 matches no block, and nothing changes.
			if (itemIndex == 1 && num <= my_peds1.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
				{
					my_peds1[num],
					11,
					num24,
					num25,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
					{
						my_peds1[num],
						11,
						num24,
						num25,
						2
					});
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Groups 2 through 18 follow the same pattern, and only the ped list differs. A change
			// to the native arguments or to the description texts has to be made in every block,
			// or groups will behave differently for the same selection.
			if (itemIndex == 2 && num <= my_peds2.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
				{
					my_peds2[num],
					11,
					num24,
					num25,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
					{
						my_peds2[num],
						11,
						num24,
						num25,
						2
					});
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 3 uses my_peds3; its bound check is tied to that list's own Count, not to any
			// other group's size.
			if (itemIndex == 3 && num <= my_peds3.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
				{
					my_peds3[num],
					11,
					num24,
					num25,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
					{
						my_peds3[num],
						11,
						num24,
						num25,
						2
					});
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (itemIndex == 4 && num <= my_peds4.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
				{
					my_peds4[num],
					11,
					num24,
					num25,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
					{
						my_peds4[num],
						11,
						num24,
						num25,
						2
					});
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (itemIndex == 5 && num <= my_peds5.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
				{
					my_peds5[num],
					11,
					num24,
					num25,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
					{
						my_peds5[num],
						11,
						num24,
						num25,
						2
					});
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 6 works against my_peds6. The num selected earlier is reused as an index here,
			// so it must refer to a position within this list.
			if (itemIndex == 6 && num <= my_peds6.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
				{
					my_peds6[num],
					11,
					num24,
					num25,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
					{
						my_peds6[num],
						11,
						num24,
						num25,
						2
					});
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (itemIndex == 7 && num <= my_peds7.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
				{
					my_peds7[num],
					11,
					num24,
					num25,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
					{
						my_peds7[num],
						11,
						num24,
						num25,
						2
					});
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (itemIndex == 8 && num <= my_peds8.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
				{
					my_peds8[num],
					11,
					num24,
					num25,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
					{
						my_peds8[num],
						11,
						num24,
						num25,
						2
					});
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (itemIndex == 9 && num <= my_peds9.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
				{
					my_peds9[num],
					11,
					num24,
					num25,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
					{
						my_peds9[num],
						11,
						num24,
						num25,
						2
					});
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 10 indexes my_peds10. Its description texts are the same as in every other
			// group, so the player sees the same feedback whichever group holds the actor.
			if (itemIndex == 10 && num <= my_peds10.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
				{
					my_peds10[num],
					11,
					num24,
					num25,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
					{
						my_peds10[num],
						11,
						num24,
						num25,
						2
					});
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (itemIndex == 11 && num <= my_peds11.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
				{
					my_peds11[num],
					11,
					num24,
					num25,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
					{
						my_peds11[num],
						11,
						num24,
						num25,
						2
					});
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (itemIndex == 12 && num <= my_peds12.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
				{
					my_peds12[num],
					11,
					num24,
					num25,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
					{
						my_peds12[num],
						11,
						num24,
						num25,
						2
					});
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (itemIndex == 13 && num <= my_peds13.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
				{
					my_peds13[num],
					11,
					num24,
					num25,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
					{
						my_peds13[num],
						11,
						num24,
						num25,
						2
					});
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 14, my_peds14. As elsewhere, a failed bound check leaves both descriptions
			// showing the result of the last valid check.
			if (itemIndex == 14 && num <= my_peds14.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
				{
					my_peds14[num],
					11,
					num24,
					num25,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
					{
						my_peds14[num],
						11,
						num24,
						num25,
						2
					});
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (itemIndex == 15 && num <= my_peds15.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
				{
					my_peds15[num],
					11,
					num24,
					num25,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
					{
						my_peds15[num],
						11,
						num24,
						num25,
						2
					});
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (itemIndex == 16 && num <= my_peds16.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
				{
					my_peds16[num],
					11,
					num24,
					num25,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
					{
						my_peds16[num],
						11,
						num24,
						num25,
						2
					});
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (itemIndex == 17 && num <= my_peds17.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
				{
					my_peds17[num],
					11,
					num24,
					num25,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
					{
						my_peds17[num],
						11,
						num24,
						num25,
						2
					});
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (itemIndex == 18 && num <= my_peds18.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
				{
					my_peds18[num],
					11,
					num24,
					num25,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
					{
						my_peds18[num],
						11,
						num24,
						num25,
						2
					});
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 19 is the last and uses my_peds19. Its layout differs only in how it leaves
			// after the check.
			if (itemIndex == 19 && num <= my_peds19.Count - 1)
			{
				if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
				{
					my_peds19[num],
					11,
					num24,
					num25,
					2
				}))
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
					{
						my_peds19[num],
						11,
						num24,
						num25,
						2
					});
					actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
					// This is the final block, so returning here and running off the end of the
					// method have the same effect. The success case matches the other groups.
					return;
				}
				// Reached only when the validity check fails for group 19. It sets the same red
				// text that the else branches set in the other groups.
				actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
				actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
			}
		}
	}
}
