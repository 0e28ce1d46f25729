/*
 * Reacts to a change in the actor menu's component 4 color list by reading the current selection
 * of every appearance list and applying it to the first ped in temp_ped. A mode list picks one of
 * three paths: one native call for "Default", another for "Random", or, for "Custom", a pass over
 * component slots 0 through 11. In that pass, each slot's pair of values is first checked with
 * IS_PED_COMPONENT_VARIATION_VALID and applied only if the check succeeds. The slot's two list
 * items are then labelled Available or Not Available. The signature matches a NativeUI list-change
 * handler, and the method shares temp_ped and the list item fields with the rest of the partial
 * class.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using GTA;
using GTA.Native;
using GTA.Math;
using NativeUI;

public partial class buildamission : Script
{

    /// <summary>
    /// Every value is read from the list items' own current Index properties, so the handler always
    /// works from the full current selection of every list rather than from the single entry that
    /// changed.
    /// </summary>
    public void OnActorComponent4ColorListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Both guards must hold. A change from another menu, or from any other list on this menu,
        // leaves the ped and all item descriptions exactly as they were.
        if (sender == actorMenu)
        {
            // Only the component 4 color list passes this test, yet the body below reads and, in
            // Custom mode, reapplies all twelve slots.
            if (list == actorsCOMPONENT4ColorVARIATIONListItem)
            {
                // The mode is compared as text, so the mode list's items must turn into exactly
                // "Default", "Random" or "Custom" when converted to strings. Any other text
                // matches no case in the switch below, and nothing happens.
                string COMPONENT = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
                // Each IndexToItem result is assigned to an int, so every slot list and color list
                // must hold integer items. All twenty-four values are read before the mode is
                // examined, whichever mode is selected. In the calls below, COMPONENTn takes the
                // drawable position and COMPONENTnCOLOR the texture position for slot n.
                int COMPONENT0 = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
                int COMPONENT0COLOR = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
                int COMPONENT1 = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
                int COMPONENT1COLOR = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
                int COMPONENT2 = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
                int COMPONENT2COLOR = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
                int COMPONENT3 = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
                int COMPONENT3COLOR = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
                // This pair belongs to the slot whose color list fired the handler, so
                // COMPONENT4COLOR already holds the newly selected entry.
                int COMPONENT4 = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
                int COMPONENT4COLOR = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
                int COMPONENT5 = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
                int COMPONENT5COLOR = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
                int COMPONENT6 = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
                int COMPONENT6COLOR = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
                int COMPONENT7 = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
                int COMPONENT7COLOR = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
                int COMPONENT8 = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
                int COMPONENT8COLOR = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
                int COMPONENT9 = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
                int COMPONENT9COLOR = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
                int COMPONENT10 = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
                int COMPONENT10COLOR = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
                int COMPONENT11 = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
                int COMPONENT11COLOR = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);
                // Only the ped at position 0 is ever changed. With an empty list the method ends
                // here without touching the ped or any description.
                if (temp_ped.Count > 0)
                {
                    // There is no default branch, so an unrecognised mode string falls through
                    // with no effect.
                    switch (COMPONENT)
                    {
                        // "Default" passes only the ped's handle to a native call identified by a
                        // numeric hash. No list values are used, and item descriptions keep
                        // whatever text they last had.
                        case "Default":
                            Function.Call((Hash)5039218013098765667, temp_ped[0].Handle);
                            break;
                        // "Random" calls a different hashed native with the ped's handle and true,
                        // requesting an int result that is not stored. Descriptions are not
                        // updated on this path either.
                        case "Random":
                            Function.Call<int>(unchecked((Hash)(-3987576718521648088L)), temp_ped[0].Handle, true);
                            break;
                        // Every slot from 0 to 11 is reapplied on each change, not only slot 4. A
                        // color change on slot 4 therefore also sets every other slot to what its
                        // lists currently show, wherever that pair passes the check. Each block
                        // repeats its literal slot number in both native calls and names its own
                        // two list items, so a copied block must have all of these changed
                        // together.
                        case "Custom":
                        {
                                // The check receives the ped, the slot number, the drawable, the
                                // texture and a trailing 2. The apply call below gets identical
                                // arguments, so exactly the combination that was validated is the
                                // one applied.
                                var check_component0 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, COMPONENT0, COMPONENT0COLOR, 2);
                                if (check_component0)
                                {
                                    // The apply call runs only after a true check. When the check
                                    // is false, nothing is sent for this slot and the ped keeps
                                    // the variation it already had there.
                                    Function.Call((Hash)2750315038012726912, temp_ped[0], 0, COMPONENT0, COMPONENT0COLOR, 2);
                                    // The slot list and its color list both receive the same
                                    // description, because the verdict covers the pair rather than
                                    // either value alone. The tilde code in front of the text sets
                                    // its color in the menu.
                                    actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                                    actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                                }
                                else
                                {

                                    // This text stays on both items until a later Custom pass
                                    // finds a valid pair for the slot; the Default and Random
                                    // paths never reset it.
                                    actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                                    actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";

                                }
                                // Slot 1 repeats slot 0's check, apply and describe steps. Each
                                // slot is judged on its own, so a failing slot does not stop the
                                // ones after it.
                                var check_component1 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, COMPONENT1, COMPONENT1COLOR, 2);
                                if (check_component1)
                                {
                                    Function.Call((Hash)2750315038012726912, temp_ped[0], 1, COMPONENT1, COMPONENT1COLOR, 2);
                                    actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                                    actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                                }
                                else
                                {
                                    actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                                    actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                                }
                                var check_component2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, COMPONENT2, COMPONENT2COLOR, 2);
                                if (check_component2)
                                {
                                    Function.Call((Hash)2750315038012726912, temp_ped[0], 2, COMPONENT2, COMPONENT2COLOR, 2);
                                    actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                                    actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                                }
                                else
                                {
                                    actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                                    actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                                }
                                var check_component3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, COMPONENT3, COMPONENT3COLOR, 2);
                                if (check_component3)
                                {
                                    Function.Call((Hash)2750315038012726912, temp_ped[0], 3, COMPONENT3, COMPONENT3COLOR, 2);
                                    actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                                    actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                                }
                                else
                                {
                                    actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                                    actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                                }
                                // Example for the slot whose color list fires this handler: with
                                // the slot 4 list on 3 and its color list on 1, the check runs
                                // with slot 4, drawable 3 and texture 1. If it returns true, the
                                // pair is applied and both slot 4 items read Available. Otherwise
                                // both read Not Available, and slot 4 on the ped stays unchanged.
                                var check_component4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, COMPONENT4, COMPONENT4COLOR, 2);
                                if (check_component4)
                                {
                                    Function.Call((Hash)2750315038012726912, temp_ped[0], 4, COMPONENT4, COMPONENT4COLOR, 2);
                                    actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                                    actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                                }
                                else
                                {
                                    actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                                    actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                                }
                                var check_component5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, COMPONENT5, COMPONENT5COLOR, 2);
                                if (check_component5)
                                {
                                    Function.Call((Hash)2750315038012726912, temp_ped[0], 5, COMPONENT5, COMPONENT5COLOR, 2);
                                    actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                                    actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
                                }
                                else
                                {
                                    actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                                    actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                                }
                                var check_component6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, COMPONENT6, COMPONENT6COLOR, 2);
                                if (check_component6)
                                {
                                    Function.Call((Hash)2750315038012726912, temp_ped[0], 6, COMPONENT6, COMPONENT6COLOR, 2);
                                    actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                                    actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                                }
                                else
                                {
                                    actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                                    actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                                }
                                var check_component7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, COMPONENT7, COMPONENT7COLOR, 2);
                                if (check_component7)
                                {
                                    Function.Call((Hash)2750315038012726912, temp_ped[0], 7, COMPONENT7, COMPONENT7COLOR, 2);
                                    actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                                    actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                                }
                                else
                                {
                                    actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                                    actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                                }
                                var check_component8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, COMPONENT8, COMPONENT8COLOR, 2);
                                if (check_component8)
                                {
                                    Function.Call((Hash)2750315038012726912, temp_ped[0], 8, COMPONENT8, COMPONENT8COLOR, 2);
                                    actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                                    actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                                }
                                else
                                {
                                    actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                                    actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                                }
                                var check_component9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, COMPONENT9, COMPONENT9COLOR, 2);
                                if (check_component9)
                                {
                                    Function.Call((Hash)2750315038012726912, temp_ped[0], 9, COMPONENT9, COMPONENT9COLOR, 2);
                                    actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                                    actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
                                }
                                else
                                {
                                    actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                                    actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                                }
                                var check_component10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, COMPONENT10, COMPONENT10COLOR, 2);
                                if (check_component10)
                                {
                                    Function.Call((Hash)2750315038012726912, temp_ped[0], 10, COMPONENT10, COMPONENT10COLOR, 2);
                                    actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                                    actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
                                }
                                else
                                {
                                    actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                                    actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                                }
                                // Slot 11 is the last one processed; this method never touches any
                                // slot number above 11.
                                var check_component11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, COMPONENT11, COMPONENT11COLOR, 2);
                                if (check_component11)
                                {
                                    Function.Call((Hash)2750315038012726912, temp_ped[0], 11, COMPONENT11, COMPONENT11COLOR, 2);
                                    actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                                    actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                                }
                                else
                                {
                                    actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                                    actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                                }
                                // This break ends the Custom case after all twelve slots have been
                                // handled, in ascending order from 0 to 11.
                                break;
                            }
                            
                    }
                }
            }
        }
    }
}
