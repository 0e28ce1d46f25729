/*
 * Handles a change in the actor menu's component-7 list by restyling the first ped in temp_ped in
 * the mode chosen in actorsVARIATIONListItem. Default and Random each pass the whole ped to a
 * single native call. Custom reads the current selection of all twelve drawable lists and their
 * twelve colour lists, and applies each slot whose pair the game reports as valid. In Custom mode
 * the result of each validity check is also written to both list items' descriptions, so the menu
 * shows which selections took effect. Nothing happens while temp_ped is empty, so the ped must be
 * placed in that list before this handler can have any effect.
 */
using System;
using System.Linq;
using GTA;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{
    /// <summary>
    /// Uses NativeUI's list-change signature. The index argument is never read; every selection is
    /// taken from each list item's own Index, so all lists are read the same way.
    /// </summary>
    public void OnActorComponent7ListChange(UIMenu sender, UIMenuListItem list, int index)
{
    // Events raised by any menu other than actorMenu fall through and change nothing.
    if (sender == actorMenu)
    {
        // Only a change to the component-7 drawable list reaches the work below. Changes to its
        // colour list or to any other component list do not run this branch.
        if (list == actorsCOMPONENT7VARIATIONListItem)
        {
            string item = actorsWeponListItem.IndexToItem(actorsWeponListItem.Index).ToString();
            // item2 is the mode string. It is compared exactly and case-sensitively against
            // Default, Random and Custom, and any other value leaves the ped and all descriptions
            // unchanged.
            string item2 = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
            // All twenty-four drawable and colour selections are read, not just component 7, so
            // this one change re-applies every slot from the menu's current state. IndexToItem
            // returns the int stored at the list's current position, and that value is passed to
            // the natives directly as the drawable or texture number.
            int item3 = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
            int item4 = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
            int item5 = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
            int item6 = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
            int item7 = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
            int item8 = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
            int item9 = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
            int item10 = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
            int item11 = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
            int item12 = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
            int item13 = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
            int item14 = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
            int item15 = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
            int item16 = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
            // The numbering runs two per slot: slot n uses item(2n+3) for the drawable and
            // item(2n+4) for the colour. For example, slot 7 gets item17 and item18, and slot 11
            // gets item25 and item26.
            int item17 = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
            int item18 = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
            int item19 = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
            int item20 = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
            int item21 = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
            int item22 = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
            int item23 = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
            int item24 = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
            int item25 = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
            int item26 = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);
            // Only temp_ped[0] is styled. With an empty list the handler does nothing at all,
            // including no description updates.
            if (temp_ped.Count > 0)
            {
                if (item2 == "Default")
                {
                    const ulong SET_PED_DEFAULT_COMPONENT_VARIATION = 0x45EEE61580806D63;

                    // The named native resets every component of the ped in one call. The menu
                    // descriptions are not refreshed, so they keep whatever the last Custom pass
                    // wrote.
                    Function.Call((Hash)SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);

                }
                else if (item2 == "Random")
                {
                    const ulong SET_PED_RANDOM_COMPONENT_VARIATION = 0xC8A9481A01E63C28;

                    // The random native receives the ped handle and true, and the int it returns
                    // is not used. As with Default, descriptions are left as they were.
                    Function.Call<int>((Hash)SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);

                }
                else if (item2 == "Custom")
                {
                    #region Available Variations

                    // Each slot follows the same pattern: ask the game whether the
                    // drawable/texture pair is valid for this ped before setting it, so an invalid
                    // pair is never sent to SET_PED_COMPONENT_VARIATION. For example, with
                    // drawable 5 and texture 2 selected for slot 0, the check receives (ped, 0, 5,
                    // 2, 2), and if it returns true the set call gets identical arguments. The
                    // trailing 2 is the same in both calls and in every slot.
                    bool component0Valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, item3, item4, 2);
                    if (component0Valid)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, item3, item4, 2);
                        // ~g~ and ~r~ are the game's inline text colour codes, so the description
                        // shows green or red in the menu.
                        actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        // When the check fails, the ped keeps whatever drawable it already had in
                        // this slot. Both the drawable list and the colour list get the same
                        // message because the pair is judged together.
                        actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    // Slots are checked independently, so an invalid slot 0 does not stop slot 1
                    // or any later slot from being applied. Each slot's result depends only on its
                    // own two selections.
                    bool component1Valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, item5, item6, 2);
                    if (component1Valid)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, item5, item6, 2);
                        actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    bool component2Valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, item7, item8, 2);
                    if (component2Valid)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, item7, item8, 2);
                        actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    bool component3Valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, item9, item10, 2);
                    if (component3Valid)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, item9, item10, 2);
                        actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    bool component4Valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, item11, item12, 2);
                    if (component4Valid)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, item11, item12, 2);
                        actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    bool component5Valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, item13, item14, 2);
                    if (component5Valid)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, item13, item14, 2);
                        actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    bool component6Valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, item15, item16, 2);
                    if (component6Valid)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, item15, item16, 2);
                        actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    // Slot 7 belongs to the list whose change fired this handler, but it gets no
                    // special treatment and is validated and applied like every other slot.
                    bool component7Valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, item17, item18, 2);
                    if (component7Valid)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, item17, item18, 2);
                        actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    bool component8Valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, item19, item20, 2);
                    if (component8Valid)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, item19, item20, 2);
                        actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    bool component9Valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, item21, item22, 2);
                    if (component9Valid)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, item21, item22, 2);
                        actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    bool component10Valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, item23, item24, 2);
                    if (component10Valid)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, item23, item24,
                            2);
                        actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    // Slot 11 is the last. The slot numbers 0 to 11 are literals, so adding a slot
                    // means adding a list pair, two more reads above and another block here,
                    // keeping the ItemN pairing in step.
                    bool component11Valid = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, item25, item26, 2);
                    if (component11Valid)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, item25, item26, 2);
                        actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        // After this final block every one of the twenty-four list descriptions
                        // reflects the latest Custom pass, whether or not its slot was applied.
                        actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    #endregion
                    
                }
            }
        }
    }
}
}
