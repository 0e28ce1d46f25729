/*
 * When the colour list for component 0 changes in the actor menu, this code rereads every actor
 * appearance list and reapplies the result to the first preview ped. The selected text of the mode
 * list chooses one of three paths: reset to default, randomize, or apply custom choices. In custom
 * mode, each of the twelve component slots 0 to 11 is checked with its variation and colour pair
 * before it is set. Each slot's two list items then get a green or red status description. It
 * relies on shared state in the partial class: actorMenu, the list items, and temp_ped, whose
 * first entry is the ped being dressed.
 */
using System;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
public partial class buildamission : Script
{
    /// <summary>
    /// The index argument is ignored. Every value, including the one for the list that just
    /// changed, is read back from each list item's own Index through IndexToItem.
    /// </summary>
    public void OnActorComponent0ColorListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Any other menu passed in returns without effect.
        if (sender == actorMenu)
        {
            // Only the component 0 colour list starts the reapply here. A change to any other
            // actor list reaches this point and does nothing in this handler.
            if (list == actorsCOMPONENT0ColorVARIATIONListItem)
            {
                // The mode is matched as a plain string below. Item text other than "Default",
                // "Random" or "Custom" falls through the switch and leaves the ped untouched.
                string name = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
                // All twenty-four selections are read before the mode is known, though only Custom
                // uses them. Slot k takes choice 2k+1 from its variation list and choice 2k+2 from
                // its colour list. For example, slot 5 uses choice11 and choice12.
                int choice1 = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
                int choice2 = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
                int choice3 = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
                int choice4 = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
                int choice5 = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
                int choice6 = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
                int choice7 = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
                int choice8 = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
                int choice9 = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
                int choice10 = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
                int choice11 = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
                int choice12 = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
                int choice13 = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
                int choice14 = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
                int choice15 = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
                int choice16 = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
                int choice17 = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
                int choice18 = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
                int choice19 = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
                int choice20 = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
                int choice21 = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
                int choice22 = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
                int choice23 = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
                int choice24 = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);

                // With no preview ped nothing is applied and no description changes. Only index 0
                // is dressed; any later entries in temp_ped are left alone.
                if (temp_ped.Count > 0)
                {
                    switch (name)
                    {
                        // Default and Random change the whole ped at once but leave every
                        // description as it was. Text from an earlier Custom pass stays visible.
                        case "Default":
                            Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
                            break;
                        case "Random":
                            // Randomizes all components, passing true as the extra argument
                            // exactly as given.
                            Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);
                            break;
                        // The twelve blocks below are independent and run in slot order. An
                        // invalid slot is only marked; it does not stop the slots after it.
                        case "Custom":
                            bool exists0;
                            // The same four values go to the validity check and to the set call.
                            // Whatever is applied is exactly the pair that was just validated.
                            exists0 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, choice1, choice2, 2);
                            if (exists0 == true)
                            {
                                // Applied only when valid, so an invalid pair keeps the slot's
                                // current look rather than setting something the game rejects.
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, choice1, choice2, 2);
                                // Both lists of the slot get the same status, so it is visible
                                // whichever of the two is highlighted. The ~g~ and ~r~ prefixes
                                // colour the text green or red in the game's text formatting.
                                actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                // Marking red is the only effect of an invalid pair; the ped keeps
                                // whatever this slot showed before.
                                actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            bool exists1;
                            // Slot 1 uses choice3 and choice4, following the same check-then-set
                            // pattern as slot 0.
                            exists1 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, choice3, choice4, 2);
                            if (exists1 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, choice3, choice4, 2);
                                actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                // Failure for slot 1 marks both of its lists red without touching
                                // the ped.
                                actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            bool exists2;
                            // Slot 2 uses choice5 and choice6.
                            exists2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, choice5, choice6, 2);
                            if (exists2 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, choice5, choice6, 2);
                                actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            bool exists3;
                            // Slot 3 uses choice7 and choice8.
                            exists3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, choice7, choice8, 2);
                            if (exists3 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, choice7, choice8, 2);
                                actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            bool exists4;
                            // Slot 4 uses choice9 and choice10.
                            exists4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, choice9, choice10, 2);
                            if (exists4 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, choice9, choice10, 2);
                                actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            bool exists5;
                            // Slot 5 uses choice11 and choice12.
                            exists5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, choice11, choice12, 2);
                            if (exists5 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, choice11, choice12, 2);
                                actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            bool exists6;
                            // Slot 6 uses choice13 and choice14.
                            exists6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, choice13, choice14, 2);
                            if (exists6 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, choice13, choice14, 2);
                                actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            bool exists7;
                            // Slot 7 uses choice15 and choice16.
                            exists7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, choice15, choice16, 2);
                            if (exists7 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, choice15, choice16, 2);
                                actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            bool exists8;
                            // Slot 8 uses choice17 and choice18.
                            exists8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, choice17, choice18, 2);
                            if (exists8 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, choice17, choice18, 2);
                                actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            bool exists9;
                            // Slot 9 uses choice19 and choice20.
                            exists9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, choice19, choice20, 2);
                            if (exists9 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, choice19, choice20, 2);
                                actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            bool exists10;
                            // From here on the slot number is two digits. Slot 10 uses choice21
                            // and choice22, and its list item names carry COMPONENT10.
                            exists10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, choice21, choice22, 2);
                            if (exists10 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, choice21, choice22, 2);
                                actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            bool exists11;
                            // Slot 11 is the last one and uses choice23 and choice24. Adding a
                            // slot means a new list pair, two more choice reads above, and another
                            // block here.
                            exists11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, choice23, choice24, 2);
                            if (exists11 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, choice23, choice24, 2);
                                actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                // Like every other failing slot, this sets only the two
                                // descriptions.
                                actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            // Ends the Custom path. The switch has no default case, so any other
                            // mode text does nothing.
                            break;
                    }
                }
            }
        }
    }
}
