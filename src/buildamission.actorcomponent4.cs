/*
 * Applies clothing choices from the actor menu to the first ped in temp_ped whenever the
 * component-4 variation list changes. The handler reads the mode list and all twelve
 * component/colour list pairs, then branches on the mode text. "Default" and "Random" each make
 * one native call on the ped. "Custom" walks slots 0 to 11 in order. For each slot it checks the
 * selected drawable and colour with one native, applies them with a second native only if the
 * check returns true, and sets that slot's two menu descriptions to show whether the choice is
 * available.
 */
using System;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using System.Security.Cryptography;

public partial class buildamission : Script
{
    /// <summary>
    /// Handler for list-change events raised by the NativeUI menus. The index parameter is not
    /// used; every selection is read straight from the list items' current Index, so the values
    /// reflect the menu state at the moment of the change.
    /// </summary>
    public void OnActorComponent4ListChange(UIMenu sender, UIMenuListItem list, int index)
    {

        // Events from other menus are ignored, and within actorMenu only the component-4 list is
        // handled below; a change to any other list leaves the ped and the descriptions unchanged.
        if (sender != actorMenu) return;
        //COMPONENT VARIATIONS
        if (list == actorsCOMPONENT4VARIATIONListItem)
        {

            
                    string name = actorsWeponListItem.IndexToItem(actorsWeponListItem.Index).ToString();
                    // Text of the mode list, compared case-sensitively against the three literal
                    // labels in the switch below.
                    string nameComp0 = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
                    // All twelve drawable values and their matching colour values are read, not
                    // only component 4, because "Custom" re-applies every slot. Each compN/compNC
                    // pair is passed with slot number N, so the variables must stay aligned with
                    // those numbers.
                    int comp0 = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
                    int comp0C = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
                    int comp1 = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
                    int comp1C = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
                    int comp2 = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
                    int comp2C = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
                    int comp3 = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
                    int comp3C = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
                    int comp4 = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
                    int comp4C = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
                    int comp5 = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
                    int comp5C = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
                    int comp6 = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
                    int comp6C = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
                    int comp7 = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
                    int comp7C = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
                    int comp8 = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
                    int comp8C = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
                    int comp9 = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
                    int comp9C = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
                    int comp10 = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
                    int comp10C = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
                    int comp11 = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
                    int comp11C = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);
                    // With no ped in temp_ped nothing is applied and no description changes. Only
                    // temp_ped[0] is ever affected, even when the list holds more than one ped.
                    if (temp_ped.Count > 0)
                    {
                        // The switch has no default branch, so a mode label other than these three
                        // does nothing.
                        switch(nameComp0)
                        {
                            case "Default":
                                // "Default" passes only the ped's handle. It does not touch the
                                // list descriptions, so any green or red text left by an earlier
                                // "Custom" pass stays visible.
                                Function.Call((Hash)5039218013098765667, temp_ped[0].Handle);
                                break;
                            case "Random":
                                // "Random" passes the handle plus a true flag. As with "Default",
                                // the component list selections are not used here.
                                Function.Call((Hash)14459167355187903528 , temp_ped[0].Handle, true);
                                break;
                            case "Custom":
                                // Check step for slot 0, with arguments in the order ped, slot,
                                // drawable, colour, then the constant 2. The apply call below
                                // receives exactly the same arguments, so the check always covers
                                // the values that would be applied.
                                bool compState = Function.Call<bool>((Hash)16728047655949133597, temp_ped[0], 0, comp0, comp0C, 2);
                                // Applying only after the check succeeds stops an unsupported
                                // drawable/colour pair from being sent to the apply native.
                                if (compState)
                                {
                                    // Applies slot 0 with the same five arguments the check just
                                    // accepted.
                                    Function.Call((Hash)2750315038012726912, temp_ped[0], 0, comp0, comp0C, 2);
                                    // "~g~" marks green text in the game's formatting codes. Both
                                    // the drawable item and the colour item get the same text,
                                    // because the check covers the pair as a whole.
                                    actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                                    actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                                }
                                else
                                {
                                    // If the check fails, no apply call is made, so the ped keeps
                                    // whatever slot 0 already had. "~r~" shows the red warning on
                                    // both items.
                                    actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                                    actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                                }

                                // Each slot is handled on its own; a failed check on one slot does
                                // not stop the later ones. For example, if slot 1's check fails
                                // but slot 2's passes, slot 1 keeps its old look and red text,
                                // while slot 2 is changed and shows green.
                                bool compState1 = Function.Call<bool>((Hash)16728047655949133597, temp_ped[0], 1, comp1, comp1C, 2);
                                        if (compState1)
                                        {
                                            // Slot 1's apply call mirrors its check argument for
                                            // argument.
                                            Function.Call((Hash)2750315038012726912, temp_ped[0], 1, comp1, comp1C, 2);
                                            actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                                            actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                                        }
                                        else
                                        {
                                            actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                                            actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                                        }

                                        // Slot 2 follows the same check-then-apply pattern, using
                                        // comp2 and comp2C.
                                        bool compState2 = Function.Call<bool>((Hash)16728047655949133597, temp_ped[0], 2, comp2, comp2C, 2);
                                        if (compState2)
                                        {
                                            Function.Call((Hash)2750315038012726912, temp_ped[0], 2, comp2, comp2C, 2);
                                            actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                                            actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                                        }
                                        else
                                        {
                                            actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                                            actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                                        }

                                        // Slot 3 reads comp3 and comp3C. When the user changes
                                        // only component 4, slots like this one are still
                                        // re-checked, and their descriptions are refreshed from
                                        // their current selections.
                                        bool compState3 = Function.Call<bool>((Hash)16728047655949133597, temp_ped[0], 3, comp3, comp3C, 2);
                                        if (compState3)
                                        {
                                            Function.Call((Hash)2750315038012726912, temp_ped[0], 3, comp3, comp3C, 2);
                                            actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                                            actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                                        }
                                        else
                                        {
                                            actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                                            actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                                        }

                                        // Slot 4 belongs to the list whose change triggered this
                                        // handler, so its green or red description is the direct
                                        // feedback for the user's latest choice.
                                        bool compState4 = Function.Call<bool>((Hash)16728047655949133597, temp_ped[0], 4, comp4, comp4C, 2);
                                        if (compState4)
                                        {
                                            Function.Call((Hash)2750315038012726912, temp_ped[0], 4, comp4, comp4C, 2);
                                            actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                                            actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                                        }
                                        else
                                        {
                                            actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                                            actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                                        }

                                        // Slot 5 uses comp5 and comp5C with the same constant
                                        // final argument 2 as every other slot.
                                        bool compState5 = Function.Call<bool>((Hash)16728047655949133597, temp_ped[0], 5, comp5, comp5C, 2);
                                        if (compState5)
                                        {
                                            Function.Call((Hash)2750315038012726912, temp_ped[0], 5, comp5, comp5C, 2);
                                            actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                                            actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
                                        }
                                        else
                                        {
                                            actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                                            actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                                        }

                                        // Slot 6: a failed check here only affects slot 6's
                                        // descriptions and leaves earlier and later slots as their
                                        // own checks decide.
                                        bool compState6 = Function.Call<bool>((Hash)16728047655949133597, temp_ped[0], 6, comp6, comp6C, 2);
                                        if (compState6)
                                        {
                                            Function.Call((Hash)2750315038012726912, temp_ped[0], 6, comp6, comp6C, 2);
                                            actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                                            actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                                        }
                                        else
                                        {
                                            actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                                            actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                                        }

                                        // Slot 7 follows the same check, apply and describe order.
                                        bool compState7 = Function.Call<bool>((Hash)16728047655949133597, temp_ped[0], 7, comp7, comp7C, 2);
                                        if (compState7)
                                        {
                                            Function.Call((Hash)2750315038012726912, temp_ped[0], 7, comp7, comp7C, 2);
                                            actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                                            actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                                        }
                                        else
                                        {
                                            actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                                            actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                                        }

                                        // Slot 8 uses comp8 and comp8C.
                                        bool compState8 = Function.Call<bool>((Hash)16728047655949133597, temp_ped[0], 8, comp8, comp8C, 2);
                                        if (compState8)
                                        {
                                            Function.Call((Hash)2750315038012726912, temp_ped[0], 8, comp8, comp8C, 2);
                                            actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                                            actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                                        }
                                        else
                                        {
                                            actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                                            actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                                        }

                                        // Slot 9: the description update happens in both branches,
                                        // so the text always matches the most recent check result
                                        // for the current selection.
                                        bool compState9 = Function.Call<bool>((Hash)16728047655949133597, temp_ped[0], 9, comp9, comp9C, 2);
                                        if (compState9)
                                        {
                                            Function.Call((Hash)2750315038012726912, temp_ped[0], 9, comp9, comp9C, 2);
                                            actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                                            actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
                                        }
                                        else
                                        {
                                            actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                                            actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                                        }

                                        // Slot 10 uses comp10 and comp10C.
                                        bool compState10 = Function.Call<bool>((Hash)16728047655949133597, temp_ped[0], 10, comp10, comp10C, 2);
                                        if (compState10)
                                        {
                                            Function.Call((Hash)2750315038012726912, temp_ped[0], 10, comp10, comp10C, 2);
                                            actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                                            actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
                                        }
                                        else
                                        {
                                            actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                                            actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                                        }

                                        // Slot 11 is the last of the twelve slots numbered 0 to
                                        // 11. Adding another slot would need a new list pair, a
                                        // new read above and another block like this one.
                                        bool compState11  = Function.Call<bool>((Hash)16728047655949133597, temp_ped[0], 11, comp11, comp11C, 2);
                                        if (compState11)
                                        {
                                            // Apply for slot 11, with arguments identical to its
                                            // check.
                                            Function.Call((Hash)2750315038012726912, temp_ped[0], 11, comp11, comp11C, 2);
                                            actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                                            actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                                        }
                                        else
                                        {
                                            actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                                            actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                                        }
                                        // Ends "Custom" after all twelve slots have been checked
                                        // and their descriptions set. Slots that passed have been
                                        // applied to the ped, and slots that failed were left as
                                        // they were.
                                        break;
                        }
                        
                                
                    }
        }
    }
}
