/*
 * Handles a change in one of the actor menu's list items by re-applying the whole appearance
 * chosen in that menu to the first ped in temp_ped. It reads a mode string plus every drawable and
 * colour selection from the menu's list items. It then branches on the mode: two modes make a
 * single native call on the ped's handle, and "Custom" pushes all fifteen slot selections to the
 * ped. After each slot is checked, that slot's two list items get a green or red description, so
 * the menu shows which selections the game accepted.
 */
using System;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using Control = GTA.Control;
using int32_t = System.Int32;

public partial class buildamission : Script
{
    /// <summary>
    /// Runs for every list change raised with this signature, so the guard below filters out other
    /// menus and lists. All list values are read fresh on each call rather than cached, so the ped
    /// always ends up matching the full current menu state, not only the list that moved.
    /// </summary>
    public void OnActorProp2ColorListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Returns at once unless the change came from actorMenu and from
        // actorsProp2ColorVARIATIONListItem; any other list change on any menu leaves the ped
        // untouched.
        if (sender != actorMenu || list != actorsProp2ColorVARIATIONListItem) { return; }
        // The selected item of the mode list is turned into text with ToString, and that text
        // alone picks the switch branch below.
        string optionName0 = (actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index)).ToString();
        // Twelve drawable and colour pairs follow, read as the selected item of each list rather
        // than its position. The number in each list's name matches the component slot it is later
        // passed to, from 0 to 11.
        int Prop0 = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
        int Prop0Color = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
        int Prop1 = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
        int Prop1Color = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
        int Prop2 = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
        int Prop2Color = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
        int Prop3 = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
        int Prop3Color = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
        int Prop4 = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
        int Prop4Color = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
        int Prop5 = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
        int Prop5Color = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
        int Prop6 = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
        int Prop6Color = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
        int Prop7 = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
        int Prop7Color = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
        int Prop8 = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
        int Prop8Color = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
        int Prop9 = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
        int Prop9Color = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
        int Prop10 = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
        int Prop10Color = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
        int Prop11 = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
        int Prop11Color = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);

        
        // Three more drawable and colour pairs, slots 0 to 2, read the same way. They are used
        // only in the second group of checks at the end of the "Custom" branch.
        int Anchor0 = actorsProp0VARIATIONListItem.IndexToItem(actorsProp0VARIATIONListItem.Index);
        int Anchor0Color = actorsProp0ColorVARIATIONListItem.IndexToItem(actorsProp0ColorVARIATIONListItem.Index);
        int Anchor1 = actorsProp1VARIATIONListItem.IndexToItem(actorsProp1VARIATIONListItem.Index);
        int Anchor1Color = actorsProp1ColorVARIATIONListItem.IndexToItem(actorsProp1ColorVARIATIONListItem.Index);
        int Anchor2 = actorsProp2VARIATIONListItem.IndexToItem(actorsProp2VARIATIONListItem.Index);
        int Anchor2Color = actorsProp2ColorVARIATIONListItem.IndexToItem(actorsProp2ColorVARIATIONListItem.Index);

        // With no ped in temp_ped nothing is applied and no description changes. Only element 0 is
        // ever touched, even when the list holds several peds.
        if (temp_ped.Count > 0)
        {

            // The cases compare exact, case-sensitive text. Mode text that matches none of the
            // three cases falls through with no effect.
            switch (optionName0)
            {
                // Passes only the ped's handle to a native given by raw hash; none of the slot
                // selections read above are used in this branch.
                case "Default":
                    Function.Call((Hash)(5039218013098765667), temp_ped[0].Handle);
                    break;

                // Passes the handle and true to a native given by raw hash. The int result is
                // requested but thrown away.
                case "Random":
                    Function.Call<int32_t>(unchecked((Hash)(-3987576718521648088)), temp_ped[0].Handle, true);
                    break;

                // Works through slots 0 to 11 in order, then the three slots of the second group.
                // Each slot is independent, so a rejected slot does not stop later slots from
                // being applied.
                case "Custom":

                    // The final 2 is passed as the palette argument of both the check and the set
                    // call. Example: if slot 0's drawable list has 5 selected and its colour list
                    // has 2, the game is asked about (slot 0, drawable 5, texture 2, palette 2).
                    // If it answers true, that exact combination is applied and both slot-0 list
                    // items turn green.
                    if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, Prop0, Prop0Color, 2))
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, Prop0, Prop0Color, 2);
                        // Both the drawable list and the colour list of a slot get the same
                        // description, because the check covers the pair and cannot tell which
                        // half was rejected. The ~g~ and ~r~ prefixes are the game's text colour
                        // codes, green and red.
                        actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        // No set call is made on this path, so the ped keeps whatever it wore in
                        // slot 0 before. Only the menu text changes to tell the user.
                        actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    // Slots 1 to 11 repeat the slot 0 pattern, each with its own pair of values
                    // and its own pair of list items. The slot number passed to the native is
                    // hard-coded in each block and must stay in step with the list item whose
                    // values are used.
                    if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, Prop1, Prop1Color, 2))
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, Prop1, Prop1Color, 2);
                        actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, Prop2, Prop2Color, 2))
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, Prop2, Prop2Color, 2);
                        actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, Prop3, Prop3Color, 2))
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, Prop3, Prop3Color, 2);
                        actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, Prop4, Prop4Color, 2))
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, Prop4, Prop4Color, 2);
                        actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, Prop5, Prop5Color, 2))
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, Prop5, Prop5Color, 2);
                        actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, Prop6, Prop6Color, 2))
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, Prop6, Prop6Color, 2);
                        actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, Prop7, Prop7Color, 2))
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, Prop7, Prop7Color, 2);
                        actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    // Slot 8 checks Prop8 and Prop8Color and updates only the two slot-8 list
                    // items.
                    if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, Prop8, Prop8Color, 2))
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, Prop8, Prop8Color, 2);
                        actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, Prop9, Prop9Color, 2))
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, Prop9, Prop9Color, 2);
                        actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, Prop10, Prop10Color, 2))
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, Prop10, Prop10Color, 2);
                        actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    // Last block of the first group. Once it finishes, every slot from 0 to 11 has
                    // been either applied or marked unavailable.
                    if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, Prop11, Prop11Color, 2))
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, Prop11, Prop11Color, 2);
                        actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                    }




                    // Called exactly once on the ped, after all twelve slot blocks and before the
                    // second group, whatever those blocks returned. Moving it after the blocks
                    // below would make it run after their changes instead of before.
                    Function.Call(unchecked((Hash)(-3635964867217379578)), temp_ped[0]);

                    // A raw-hash native with a boolean result guards each slot of the second
                    // group. It takes the same argument layout as the validity check above: ped,
                    // slot, drawable, colour and 2.
                    if (Function.Call<bool>((Hash)(3104849037912428105), temp_ped[0], 0, Anchor0, Anchor0Color, 2))
                    {
                        // Reached only when the guard returned true. It uses another raw-hash
                        // native with the same arguments the guard was given.
                        Function.Call(unchecked((Hash)(-7838678542154536097)), temp_ped[0], 0, Anchor0, Anchor0Color, 2);
                        actorsProp0VARIATIONListItem.Description = "~g~Available";
                        actorsProp0ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        // When the guard is false, nothing is sent to the ped for this slot. Both
                        // slot-0 list items of the second group are marked red.
                        actorsProp0VARIATIONListItem.Description = "~r~Not Available";
                        actorsProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    if (Function.Call<bool>((Hash)(3104849037912428105), temp_ped[0], 1, Anchor1, Anchor1Color, 2))
                    {
                        Function.Call(unchecked((Hash)(-7838678542154536097)), temp_ped[0], 1, Anchor1, Anchor1Color, 2);
                        actorsProp1VARIATIONListItem.Description = "~g~Available";
                        actorsProp1ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsProp1VARIATIONListItem.Description = "~r~Not Available";
                        actorsProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    // Last slot of the second group. It follows the same check, apply and label
                    // order as slots 0 and 1.
                    if (Function.Call<bool>((Hash)(3104849037912428105), temp_ped[0], 2, Anchor2, Anchor2Color, 2))
                    {
                        Function.Call(unchecked((Hash)(-7838678542154536097)), temp_ped[0], 2, Anchor2, Anchor2Color, 2);
                        actorsProp2VARIATIONListItem.Description = "~g~Available";
                        actorsProp2ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsProp2VARIATIONListItem.Description = "~r~Not Available";
                        actorsProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Ends the "Custom" branch. No other case runs, and the method then returns
                    // with no result.
                    break;
            }
        }
    }
}
