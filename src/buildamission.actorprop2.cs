/*
 * Rebuilds the look of the first ped in temp_ped whenever the Prop2 list on the actor menu
 * changes. The look mode is read from a separate list, actorsVARIATIONListItem. Default and Random
 * each pass the ped to a single native. Custom walks twelve component slots and three prop slots.
 * For each slot, the selected variation and colour are checked with a validity native before they
 * are applied. The result is written into both lists' descriptions in green or red, so the menu
 * shows whether that pair exists for the ped.
 */
using GTA;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{
/// <summary>
/// Takes the shape of a NativeUI list-change handler. The index argument is never read: every value
/// comes from a list item's own Index, so lists that did not fire are read at their current
/// selection.
/// </summary>
public void OnActorProp2ListChange(UIMenu sender, UIMenuListItem list, int index)
        {
            // A call raised by any other menu returns here, so no ped is changed for it.
            if (sender != actorMenu) return;
            // Only the Prop2 list triggers the rebuild. A change to any other list on actorMenu
            // does nothing in this method, even though the Custom branch below reads all fifteen
            // slot lists.
            if (list == actorsProp2VARIATIONListItem) 
            {
                // Only temp_ped[0] is ever changed. With an empty list nothing runs, so index 0 is
                // never read on an empty list.
                if (temp_ped.Count > 0)
                {
                    // The mode comes from actorsVARIATIONListItem, not from the Prop2 list that
                    // fired. Its current item is turned into a string to match the case labels.
                    // Any value other than Default, Random or Custom matches no case, so the
                    // method then ends with no effect.
                    switch (actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString())
                    {
                        case "Default":
                            // This branch makes no prop call and changes no description, so props
                            // and list text from an earlier Custom pass are left as they are by
                            // this code.
                            Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0]);
                            break;
                        
                        case "Random":
                            // The true flag goes straight to the native. As with Default, this
                            // branch makes no prop call and updates no description.
                            Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0], true);
                            break;

                        // Custom applies the exact pairs picked in the slot lists. Each component
                        // slot is checked and set on its own, so one invalid pair does not stop
                        // the other slots.
                        case "Custom":


                            // One flag per component slot, 0 to 11. Each flag is read only by the
                            // if right after its assignment.
                            bool component0valid, component1valid, component2valid, component3valid, component4valid, component5valid, component6valid, component7valid, component8valid, component9valid, component10valid, component11valid;
                            // The slot number is the second argument. The variation comes from the
                            // COMPONENT0 list and the colour from its matching Color list, both
                            // read at their current Index. For example, with the slot 0 lists on
                            // items 3 and 1, the query asks whether variation 3 with colour 1 is
                            // valid in slot 0 for this ped.
                            component0valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index), actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index), 2);
                            // On success, the same arguments go to SET_PED_COMPONENT_VARIATION and
                            // both lists get the green Available text. On failure nothing is
                            // applied, the slot keeps what it had before, and both lists show red
                            // Not Available. The query and the set must use identical arguments,
                            // or the check would not cover what is applied.
                            if (component0valid == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index), actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index), 2); actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available"; }
                            // Slots 1 to 11 repeat the slot 0 pattern. Only the slot number and
                            // the pair of lists change. Each number appears twice per line pair,
                            // once in the query and once in the set, and both must match the lists
                            // used.
                            component1valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index), actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index), 2);
                            if (component1valid == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index), actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index), 2); actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available"; }
                            component2valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index), actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index), 2);
                            if (component2valid == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index), actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index), 2); actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available"; }
                            component3valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index), actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index), 2);
                            if (component3valid == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index), actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index), 2); actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available"; }
                            component4valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index), actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index), 2);
                            if (component4valid == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index), actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index), 2); actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available"; }
                            component5valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index), actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index), 2);
                            if (component5valid == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index), actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index), 2); actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available"; }
                            // Slot 6 follows the same rule. A mismatch between the query slot and
                            // the set slot would apply a pair that was checked against a different
                            // slot.
                            component6valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index), actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index), 2);
                            if (component6valid == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index), actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index), 2); actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available"; }
                            component7valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index), actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index), 2);
                            if (component7valid == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index), actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index), 2); actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available"; }
                            component8valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index), actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index), 2);
                            if (component8valid == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index), actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index), 2); actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available"; }
                            component9valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index), actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index), 2);
                            if (component9valid == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index), actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index), 2); actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available"; }
                            component10valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index), actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index), 2);
                            if (component10valid == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index), actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index), 2); actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available"; }
                            // Slot 11 is the last component slot handled. Its lists and their
                            // descriptions follow the same green or red rule as every slot before
                            // it.
                            component11valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index), actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index), 2);
                            if (component11valid == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index), actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index), 2); actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available"; actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available"; actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available"; }

                            // Three prop slots, 0 to 2, follow the component pattern but use the
                            // prop natives for the check and the set.
                            bool prop0valid, prop1valid, prop2valid;
                            // Props are cleared before any prop is set. A prop slot whose pair
                            // fails the check therefore ends up empty, rather than keeping its old
                            // prop as a failed component slot does. Moving this call below the
                            // sets would strip the props just applied.
                            Function.Call(Hash.CLEAR_ALL_PED_PROPS, temp_ped[0]);
                            // The prop check uses IS_PED_PROP_VALID with the Prop0 lists. Its
                            // argument order, ped then slot then variation then colour, mirrors
                            // the component check above.
                            prop0valid = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 0, actorsProp0VARIATIONListItem.IndexToItem(actorsProp0VARIATIONListItem.Index), actorsProp0ColorVARIATIONListItem.IndexToItem(actorsProp0ColorVARIATIONListItem.Index), 2);
                            // A valid pair is attached with SET_PED_PROP_INDEX, and both lists'
                            // descriptions are set just as for components. If the pair is invalid,
                            // slot 0 stays empty after the clear above.
                            if (prop0valid == true) { Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 0, actorsProp0VARIATIONListItem.IndexToItem(actorsProp0VARIATIONListItem.Index), actorsProp0ColorVARIATIONListItem.IndexToItem(actorsProp0ColorVARIATIONListItem.Index), 2); actorsProp0VARIATIONListItem.Description = "~g~Available"; actorsProp0ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsProp0VARIATIONListItem.Description = "~r~Not Available"; actorsProp0ColorVARIATIONListItem.Description = "~r~Not Available"; }
                            // Prop slot 1 reads the Prop1 lists. Its outcome does not depend on
                            // slot 0, since each prop is checked and set on its own after the
                            // shared clear.
                            prop1valid = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 1, actorsProp1VARIATIONListItem.IndexToItem(actorsProp1VARIATIONListItem.Index), actorsProp1ColorVARIATIONListItem.IndexToItem(actorsProp1ColorVARIATIONListItem.Index), 2);
                            if (prop1valid == true) { Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 1, actorsProp1VARIATIONListItem.IndexToItem(actorsProp1VARIATIONListItem.Index), actorsProp1ColorVARIATIONListItem.IndexToItem(actorsProp1ColorVARIATIONListItem.Index), 2); actorsProp1VARIATIONListItem.Description = "~g~Available"; actorsProp1ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsProp1VARIATIONListItem.Description = "~r~Not Available"; actorsProp1ColorVARIATIONListItem.Description = "~r~Not Available"; }
                            // Prop2 is the list whose change started this handler. This pair is
                            // therefore the one the user just picked, and its description now
                            // tells them whether that choice is valid for the ped.
                            prop2valid = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 2, actorsProp2VARIATIONListItem.IndexToItem(actorsProp2VARIATIONListItem.Index), actorsProp2ColorVARIATIONListItem.IndexToItem(actorsProp2ColorVARIATIONListItem.Index), 2);
                            // The Prop2 set is the last change made to the ped in this branch.
                            // After it, every slot list shows the result of its own check from
                            // this same pass.
                            if (prop2valid == true) { Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 2, actorsProp2VARIATIONListItem.IndexToItem(actorsProp2VARIATIONListItem.Index), actorsProp2ColorVARIATIONListItem.IndexToItem(actorsProp2ColorVARIATIONListItem.Index), 2); actorsProp2VARIATIONListItem.Description = "~g~Available"; actorsProp2ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsProp2VARIATIONListItem.Description = "~r~Not Available"; actorsProp2ColorVARIATIONListItem.Description = "~r~Not Available"; }
                            // Only the Custom branch writes descriptions. After Default or Random,
                            // the lists keep whatever text an earlier Custom pass left in them.
                            break;
                    }
                }
                
            }
        }
}
