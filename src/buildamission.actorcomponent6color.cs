/*
 * Re-applies the whole outfit of the first temporary ped whenever the actor menu's component-6
 * colour list changes. It first reads the outfit mode list and the drawable and colour lists of
 * all twelve components, 0 to 11. "Default" and "Random" ignore those values and call one native
 * each. "Custom" checks each drawable and texture pair with the game before setting it, then
 * labels both of that component's list items green "Available" or red "Not Available". The menu
 * list items and the temp_ped list are fields of the partial class, and nothing happens when
 * temp_ped is empty.
 */
using GTA;
using GTA.Native;
using System;
using System.Linq;
using System.Windows.Forms;
using NativeUI;
using System.Timers;
using System.Drawing.Imaging;

public partial class buildamission: Script
{
    /// <summary>
    /// The parameters match NativeUI's list-change event, so this method can be subscribed to the
    /// menu's list-change event. It gets everything it needs from the menu fields and not from the
    /// index argument.
    /// </summary>
    public void OnActorComponent6ColorListChange(UIMenu sender, UIMenuListItem list, int index)
        {
            // Other lists on the same menu, or other menus, raise the same event, so this guard
            // makes the handler react only to the component-6 colour list of actorMenu.
            if (sender == actorMenu && list == actorsCOMPONENT6ColorVARIATIONListItem)
            {
                // IndexToItem returns the item at the list's current Index, and ToString turns it
                // into the text the switch compares. Text other than "Default", "Random" or
                // "Custom" matches no case, so the ped is left unchanged.
                string selection = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
                // All 24 values are read before the ped check and the mode switch, even though
                // only "Custom" uses them. Each selC value is the drawable number and each col
                // value the texture number that go straight into the natives for the component
                // with the same digit.
                int selC0 = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
                int col0 = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
                int selC1 = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
                int col1 = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
                int selC2 = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
                int col2 = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
                int selC3 = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
                int col3 = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
                int selC4 = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
                int col4 = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
                int selC5 = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
                int col5 = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
                int selC6 = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
                int col6 = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
                int selC7 = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
                int col7 = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
                int selC8 = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
                int col8 = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
                int selC9 = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
                int col9 = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
                int selC10 = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
                int col10 = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
                int selC11 = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
                int col11 = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);
                // Only temp_ped[0] is ever dressed. Without this check, an empty list would make
                // every temp_ped[0] access throw.
                if (temp_ped.Count > 0)
                {
                switch (selection)
                {
                    
                    case ("Default"):
                        // This path updates no descriptions, so labels from an earlier "Custom"
                        // pass stay on the list items even though they may no longer describe the
                        // ped.
                        Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
                        break;
                    case ("Random"):
                        // The native's return value is requested as an int and then discarded. The
                        // list selections play no part in this branch, and like "Default" it
                        // leaves the descriptions untouched.
                        Function.Call<int>(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);
                        break;
                    case ("Custom"):
                            // The validity check takes the same component index, drawable, texture
                            // and palette 2 that the following set call uses. A pair is applied
                            // only when the game reports it valid. For example, with drawable 5
                            // and texture 3 rejected for component 0, the ped keeps its previous
                            // component 0 and both lists show red.
                            if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, selC0, col0, 2))
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, selC0, col0, 2);
                                // "~g~" and "~r~" are in-game text colour codes for green and red.
                                // Both the drawable list and the colour list get the same label,
                                // so the result shows whichever of the two is highlighted.
                                actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                                
                            }
                            else
                            {
                                actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            // Component 1 repeats the pattern. Each block is independent, so one
                            // rejected pair does not stop the later components from being applied.
                            if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, selC1, col1, 2))
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, selC1, col1, 2);
                                actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            // Component 2 is handled the same way, with labels written only onto
                            // the component-2 lists.
                            if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, selC2, col2, 2))
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, selC2, col2, 2);
                                actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            // Component 3 uses selC3 and col3, which were read from its own two
                            // lists above.
                            if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, selC3, col3, 2))
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, selC3, col3, 2);
                                actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            // Component 4 follows the same check, set and label order. The label
                            // is written after the set call, so green always means the pair was
                            // just applied.
                            if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, selC4, col4, 2))
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, selC4, col4, 2);
                                actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            // Component 5 follows the same steps. A red label means this event
                            // left the slot as it was, not that the slot was cleared.
                            if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, selC5, col5, 2))
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, selC5, col5, 2);
                                actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            // Component 6 is the slot whose colour list raised the event, but it
                            // gets no special treatment. All twelve slots are re-validated and
                            // re-applied on every change, so labels for the other components can
                            // also change here.
                            if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, selC6, col6, 2))
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, selC6, col6, 2);
                                actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            // Component 7 follows the same validity check and labelling.
                            if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, selC7, col7, 2))
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, selC7, col7, 2);
                                actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            // Component 8 follows the same steps with its own list pair.
                            if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, selC8, col8, 2))
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, selC8, col8, 2);
                                actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            // Component 9 follows the same steps with its own list pair.
                            if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, selC9, col9, 2))
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, selC9, col9, 2);
                                actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            // Component 10 follows the same steps. Its index is passed as the
                            // literal 10, matching the COMPONENT10 list fields.
                            if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, selC10, col10, 2))
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, selC10, col10, 2);
                                actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            // Component 11 is the last slot handled. Supporting another component
                            // index would need its own pair of list fields, a read above and a
                            // block like this one.
                            if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, selC11, col11, 2))
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, selC11, col11, 2);
                                actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                        // Once the Custom case ends, every component's two list items carry a
                        // label that matches their current selection against this ped.
                        break;

                }
                }
            }
        }
}
