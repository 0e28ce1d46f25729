/*
 * Applies the actor clothing choices from the actor menu to the first temporary ped whenever the
 * component 2 colour list changes, and marks each component row as available or not. The method
 * reads the model mode and all twelve drawable and colour pairs from their list items, then
 * branches on the mode. "Default" and "Random" each make one native call for the whole ped.
 * "Custom" checks and applies the components one at a time, in order 0 to 11. It works only on
 * temp_ped[0] and has no effect when temp_ped is empty.
 */
using System;
using System.Linq;

using GTA;
using GTA.Math;
using GTA.Native;
using System.Windows.Forms;
using System.Media;
using System.Resources;

using NativeUI;
using Control = GTA.Control;

public partial class buildamission : Script
    {
        /// <summary>
        /// NativeUI list-change callback, so it is likely shared with other list items. It filters
        /// by sender and list before doing any work. The index argument is not used; every value is
        /// read again from the list items' current Index, so the result always reflects the whole
        /// menu state, not just the row that changed.
        /// </summary>
        public void OnActorComponent2ColorListChangeAgain(UIMenu sender, UIMenuListItem list, int index)
        {
				// Both checks are needed. Any other menu, or any other list in actorMenu, makes
				// the call do nothing.
				if (sender == actorMenu && list == actorsCOMPONENT2ColorVARIATIONListItem)
				{
					// The model list supplies the mode string used by the switch below. Its item
					// is turned into text with ToString, while the component lists are read as
					// ints.
					string ped_model = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
					// Each pair of lines reads one component's drawable index and colour index.
					// All twenty-four values are read before the mode is known, even though only
					// the "Custom" branch uses them.
					int ped_comp0_variation = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
					int ped_comp0_color = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
					int ped_comp1_variation = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
					int ped_comp1_color = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
					int ped_comp2_variation = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
					// This is the colour list whose change triggers the handler. Its value is read
					// in the same way as the others, so component 2 gets the newly chosen colour.
					int ped_comp2_color = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
					int ped_comp3_variation = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
					int ped_comp3_color = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
					int ped_comp4_variation = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
					int ped_comp4_color = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
					int ped_comp5_variation = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
					int ped_comp5_color = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
					int ped_comp6_variation = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
					int ped_comp6_color = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
					int ped_comp7_variation = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
					int ped_comp7_color = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
					int ped_comp8_variation = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
					int ped_comp8_color = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
					int ped_comp9_variation = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
					int ped_comp9_color = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
					int ped_comp10_variation = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
					int ped_comp10_color = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
					int ped_comp11_variation = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
					int ped_comp11_color = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);
					// Guards the temp_ped[0] accesses below. With an empty list, no native is
					// called and no description changes.
					if (temp_ped.Count > 0)
					{
						// The mode string is matched exactly. Any value other than "Default",
						// "Random" or "Custom" falls through with no change to the ped or the
						// menu.
						switch (ped_model)
						{
							// Resets every component at once and leaves the row descriptions as
							// they were. After switching away from "Custom", they can still show
							// the old Available or Not Available text.
							case "Default":
								Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
								break;
							// The whole outfit is picked by the game, not from the list values, so
							// the component rows can disagree with what the ped wears.
							case "Random":
								Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);
								break;
							// Each component is checked and, only if valid, applied. A failed
							// check skips the set call, so the ped keeps whatever it wore for that
							// slot before.
							case "Custom":
								// The validity check gets the same slot, drawable, colour and
								// trailing 2 as the set call that follows. This keeps the check
								// and the applied value in step.
								bool is_component0_available = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, ped_comp0_variation, ped_comp0_color, 2);
								if (is_component0_available == true)
								{
									// For example, with component 0 at drawable 3 and colour 1:
									// the check is called with (ped, 0, 3, 1, 2). If it is true,
									// this line applies 3/1 to slot 0. Both rows for slot 0 then
									// show green "Available".
									Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, ped_comp0_variation, ped_comp0_color, 2);
									actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
									actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
								}
								else
								{
									// The "~r~" prefix colours the text red in the game's text
									// format, and "~g~" colours it green. Both the drawable row
									// and the colour row get the same status, because the check
									// covers the pair.
									actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
									actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
								}
								// Same check, apply and label pattern for slot 1. Each slot is
								// independent, so one invalid slot does not stop the later slots
								// from being applied.
								bool is_component1_available = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, ped_comp1_variation, ped_comp1_color, 2);
								if (is_component1_available == true)
								{
									Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, ped_comp1_variation, ped_comp1_color, 2);
									actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
									actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
								}
								else
								{
									actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
									actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
								}
								// Slot 2 uses the colour whose change called this method. An
								// invalid new colour leaves the ped's slot 2 unchanged, and both
								// slot 2 rows turn red.
								bool is_component2_available = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, ped_comp2_variation, ped_comp2_color, 2);
								if (is_component2_available == true)
								{
									Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, ped_comp2_variation, ped_comp2_color, 2);
									actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
									actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
								}
								else
								{
									actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
									actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
								}
								// setting actor actor model component 3
								bool is_component3_available = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, ped_comp3_variation, ped_comp3_color, 2);
								// The result is used only to choose between applying and
								// labelling, and it is not stored. A later call checks everything
								// again.
								if (is_component3_available == true)
								{
									Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, ped_comp3_variation, ped_comp3_color, 2);
									actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
									actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
								}
								else
								{
									actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
									actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
								}
								// Slot 4 follows the same order: read values, check, then either
								// apply and mark green or only mark red.
								bool is_component4_available = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, ped_comp4_variation, ped_comp4_color, 2);
								if (is_component4_available == true)
								{
									Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, ped_comp4_variation, ped_comp4_color, 2);
									actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
									actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
								}
								else
								{
									actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
									actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
								}
								bool is_component5_available = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, ped_comp5_variation, ped_comp5_color, 2);
								if (is_component5_available == true)
								{
									Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, ped_comp5_variation, ped_comp5_color, 2);
									actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
									actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
								}
								else
								{
									actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
									actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
								}
								// Slot 6 uses its own pair of list items. Moving a block to a
								// different slot means changing the slot number in both native
								// calls and the two list items together.
								bool is_component6_available = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, ped_comp6_variation, ped_comp6_color, 2);
								if (is_component6_available == true)
								{
									Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, ped_comp6_variation, ped_comp6_color, 2);
									actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
									actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
								}
								else
								{
									actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
									actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
								}
								bool is_component7_available = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, ped_comp7_variation, ped_comp7_color, 2);
								if (is_component7_available == true)
								{
									Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, ped_comp7_variation, ped_comp7_color, 2);
									actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
									actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
								}
								else
								{
									actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
									actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
								}
								// Slot 8 is checked against the ped's current model. The same
								// numbers may be valid for one actor model and invalid for
								// another.
								bool is_component8_available = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, ped_comp8_variation, ped_comp8_color, 2);
								if (is_component8_available == true)
								{
									Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, ped_comp8_variation, ped_comp8_color, 2);
									actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
									actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
								}
								else
								{
									actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
									actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
								}
								bool is_component9_available = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, ped_comp9_variation, ped_comp9_color, 2);
								if (is_component9_available == true)
								{
									Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, ped_comp9_variation, ped_comp9_color, 2);
									actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
									actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
								}
								else
								{
									actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
									actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
								}
								// Slot 10 follows the same pattern. Every slot from 0 to 11 sets
								// both of its row descriptions in this branch, so after a "Custom"
								// pass every row has a fresh status.
								bool is_component10_available = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, ped_comp10_variation, ped_comp10_color, 2);
								if (is_component10_available == true)
								{
									Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, ped_comp10_variation, ped_comp10_color, 2);
									actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
									actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
								}
								else
								{
									actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
									actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
								}
								// Slot 11 is the last slot handled. Any slot number beyond 11
								// would need its own list items and its own block here.
								bool is_component11_available = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, ped_comp11_variation, ped_comp11_color, 2);
								if (is_component11_available == true)
								{
									Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, ped_comp11_variation, ped_comp11_color, 2);
									actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
									actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
								}
								else
								{
									actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
									actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
								}
								// Ends the "Custom" branch after all twelve slots. Nothing is
								// returned; the results are the ped's look and the row
								// descriptions.
								break;
						}
					}
				}
		}
    }
