/*
 * Applies the actor menu's component choices to the preview ped at temp_ped[0] when the
 * component-0 drawable list changes. The handler reads a mode list and twelve drawable/texture
 * list pairs, one pair for each component slot from 0 to 11, then branches on the mode. "Default"
 * and "Random" pass the whole outfit to a game native and stop. "Custom" goes through every slot:
 * it asks the game whether that drawable and texture exist for the ped's model, applies the pairs
 * that do, and writes a green or red status into both lists of each slot. The menu, the list items
 * and temp_ped are fields of the partial class.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using System;
using System.Linq;
using System.Security.Cryptography;

public partial class buildamission : Script
{
    /// <summary>
    /// The signature matches NativeUI's list-change event (menu, changed list item, new index). The
    /// index argument is never used, because each list's current Index is read directly.
    /// </summary>
    public void OnActorComponent0ListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Checking the sender means list changes raised by other menus that share this handler are
        // ignored.
        if (sender == actorMenu)
        {
            // Only a change to the component-0 drawable list triggers a reapply. Changes to any
            // other list in this menu do nothing here, even though the body below refreshes all
            // twelve slots.
            if (list == actorsCOMPONENT0VARIATIONListItem)
            {
                // The mode list chooses between "Default", "Random" and "Custom". ToString turns
                // the shown item into the string that the switch below compares, so the comparison
                // is exact and case-sensitive.
                string componentitem = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
                // Each slot has two lists, a drawable list and a texture list. The values read are
                // the items shown, not their positions. Each value is assigned straight to an int,
                // so these lists must hold integer items.
                int comvarisionpalt = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
                int comvarisionpaltt = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
                // All twelve pairs are read before the ped check, so they are read even when there
                // is no preview ped and nothing is applied.
                int comvarisiont1 = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
                int comvarisiont1pat = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);

                int comvarisiont2 = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
                int comvarisiont2pat = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);

                int comvarisiont3 = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
                int comvarisiont3pat = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);

                int comvarisiont4 = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
                int comvarisiont4pat = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
                int comvarisiont5 = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
                int comvarisiont5pat = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);

                int comvarisiont6 = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
                int comvarisiont6pat = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);

                int comvarisiont7 = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
                int comvarisiont7pat = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);


                int comvarisiont8 = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
                int comvarisiont8pat = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
                int comvarisiont9 = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
                int comvarisiont9pat = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
                int comvarisiont10 = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
                int comvarisiont10pat = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);

                int comvarisiont11 = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
                int comvarisiont11pat = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);
                // With an empty temp_ped list the handler does nothing: no native is called and no
                // description changes. Only the first ped in the list is ever touched.
                if (temp_ped.Count > 0)
                {
                    // Any mode string other than the three handled here ends the call, so only
                    // "Custom" reaches the per-slot checks below.
                    switch (componentitem)
                    {
                        // This resets every component slot to the model's defaults. Returning here
                        // skips the checks below, so the Available/Not Available descriptions keep
                        // whatever the last Custom pass wrote, even though they no longer match
                        // the ped.
                        case "Default":

                            Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
                            return;

                        // The game picks a random outfit here. The generic Call<int> form is used,
                        // but its result is discarded.
                        case "Random":

                            Function.Call<int>(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);
                            return;

                        // Break, not return, so control falls through to the slot-by-slot checks
                        // that follow the switch.
                        case "Custom":
                            break;

                        default:
                            return;
                    }

                    // Slot 0 is checked against the ped's model before anything is applied. The
                    // same trailing argument 2 is passed here and to the setter. Example: drawable
                    // 5 with texture 1, on a model where that pair does not exist, fails the
                    // check, so the ped keeps its earlier slot-0 look and both slot-0 lists turn
                    // red.
                    bool successtemp = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, comvarisionpalt, comvarisionpaltt, 2);
                    if (successtemp)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, comvarisionpalt, comvarisionpaltt, 2);
                        // ~g~ and ~r~ are the game's inline text colour codes. They make the
                        // description show in green or red under the selected list item.
                        actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        // On failure nothing is set, so the ped still wears its previous drawable
                        // for this slot while both lists report the selected pair as unavailable.
                        actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Slots 1 to 11 repeat the same check-then-apply step with their own list
                    // pair. The slots are independent, so an invalid pair in one slot does not
                    // stop the others from being applied.
                    bool successtemp1 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, comvarisiont1, comvarisiont1pat, 2);
                    if (successtemp1)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, comvarisiont1, comvarisiont1pat, 2);
                        actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";

                    }
                    else
                    {
                        actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    bool successtemp2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, comvarisiont2, comvarisiont2pat, 2);
                    if (successtemp2)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, comvarisiont2, comvarisiont2pat, 2);
                        actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";

                    }
                    else
                    {
                        actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Slot 3 follows the same rule. For example, if its drawable list shows 2 and
                    // its texture list shows 0, and the model has that pair, slot 3 is set to
                    // drawable 2 with texture 0 and both slot-3 lists read "Available".
                    bool successtemp3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, comvarisiont3, comvarisiont3pat, 2);
                    if (successtemp3)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, comvarisiont3, comvarisiont3pat, 2);
                        actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";

                    }
                    else
                    {
                        actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    bool successtemp4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, comvarisiont4, comvarisiont4pat, 2);
                    if (successtemp4)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, comvarisiont4, comvarisiont4pat, 2);
                        actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";

                    }
                    else
                    {
                        actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    bool successtemp5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, comvarisiont5, comvarisiont5pat, 2);
                    if (successtemp5)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, comvarisiont5, comvarisiont5pat, 2);
                        actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                    }
                    else
                    {
                        actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Each slot writes to its own two description fields, so after a Custom pass
                    // every list shows the result of its own slot's latest check.
                    bool successtemp6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, comvarisiont6, comvarisiont6pat, 2);
                    if (successtemp6)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, comvarisiont6, comvarisiont6pat, 2);
                        actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";

                    }
                    else
                    {
                        actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    bool successtemp7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, comvarisiont7, comvarisiont7pat, 2);
                    if (successtemp7)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, comvarisiont7, comvarisiont7pat, 2);
                        actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";

                    }
                    else
                    {
                        actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // The slot-8 texture comes from its own colour list, never from the slot-0
                    // texture, so each slot's texture must be valid for that slot's drawable.
                    bool successtemp8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, comvarisiont8, comvarisiont8pat, 2);
                    if (successtemp8)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, comvarisiont8, comvarisiont8pat, 2);
                        actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";

                    }
                    else
                    {
                        actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                    }


                    // The values used here were captured at the top of the handler. Moving a
                    // slot-9 list alone does not reapply anything until the component-0 drawable
                    // list changes again.
                    bool successtemp9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, comvarisiont9, comvarisiont9pat, 2);
                    if (successtemp9)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, comvarisiont9, comvarisiont9pat, 2);
                        actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";

                    }
                    else
                    {
                        actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Slot 10 keeps the same pattern: the validity check comes first and the
                    // setter runs only on success, so an invalid pair never reaches the ped.
                    bool successtemp10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, comvarisiont10, comvarisiont10pat, 2);
                    if (successtemp10)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, comvarisiont10, comvarisiont10pat, 2);
                        actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";

                    }
                    else
                    {
                        actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Slot 11 is the last one handled. After it the handler returns without any
                    // overall status; each slot's own pair of descriptions is the only feedback.
                    bool successtemp11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, comvarisiont11, comvarisiont11pat, 2);
                    if (successtemp11)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, comvarisiont11, comvarisiont11pat, 2);
                        actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";

                    }
                    else
                    {
                        // A red status here only reflects slot 11. The earlier slots have already
                        // been applied or marked during this pass.
                        actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                }

            }
        }

    }

}
