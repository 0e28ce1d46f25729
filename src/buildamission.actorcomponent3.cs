/*
 * Re-dresses the first ped in temp_ped whenever the component-3 drawable list in the actor menu
 * changes. It reads the variation mode and all twelve drawable/texture pairs (components 0 to 11)
 * from the menu's list items. "Default" and "Random" each make one native call on the ped.
 * "Custom" validates and applies each component pair separately and marks both of that component's
 * menu items green when the pair is accepted or red when it is rejected. The handler shares state
 * with the rest of the partial class: the temp_ped collection, actorMenu and every actor list item
 * are fields read here, and the item descriptions are written here.
 */
using System;
using NativeUI;
using GTA;
using GTA.Native;
using System.Windows.Forms;
using GTA.Math;

public partial class buildamission : GTA.Script
{
    /// <summary>
    /// The index argument is never read. Every value comes from each list item's own current Index,
    /// so one call applies the whole menu state and not just the item that changed.
    /// </summary>
    public void OnActorComponent3ListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Only the component-3 drawable list on actorMenu is handled. Any other list, including
        // the component-3 texture list, falls through and does nothing.
        if (sender == actorMenu && list == actorsCOMPONENT3VARIATIONListItem)
        {
            // The mode list's current entry is turned into text so it can be matched against the
            // string case labels below.
            string variation = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
            // All twelve pairs are read before the mode is known, even though only the "Custom"
            // branch uses them. For example, if the component-0 drawable list sits at an entry
            // holding 5, drawable0 is 5.
            int drawable0 = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
            int texture0 = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
            int drawable1 = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
            int texture1 = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
            int drawable2 = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
            int texture2 = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
            int drawable3 = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
            int texture3 = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
            int drawable4 = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
            int texture4 = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
            int drawable5 = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
            int texture5 = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
            int drawable6 = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
            int texture6 = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
            int drawable7 = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
            int texture7 = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
            int drawable8 = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
            int texture8 = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
            int drawable9 = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
            int texture9 = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
            int drawable10 = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
            int texture10 = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
            int drawable11 = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
            int texture11 = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);

            // With no ped in temp_ped nothing is applied and no description changes. When there
            // are several, only element 0 is dressed.
            if (temp_ped.Count > 0)
            {
                // The match is exact and case-sensitive. A mode string other than the three labels
                // below leaves the ped and the menu untouched.
                switch (variation)
                {
                    case "Default":
                        // Only the ped's handle is passed here. The component item descriptions
                        // are not refreshed, so any green or red labels from an earlier "Custom"
                        // pass stay as they were.
                        GTA.Native.Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, ((GTA.Ped)temp_ped[0]).Handle);
                        break;
                    case "Random":
                        // As with "Default", the descriptions keep whatever state they had before.
                        GTA.Native.Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, ((GTA.Ped)temp_ped[0]).Handle, true);
                        break;
                    // Each of the twelve components is checked on its own. A rejected pair does
                    // not stop the ones after it, so a partial outfit can be applied.
                    case "Custom":
                        // The same component slot, drawable, texture and trailing 2 go to both the
                        // validity check and the set call, so the check covers exactly what would
                        // be applied.
                        if (GTA.Native.Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, (GTA.Ped)temp_ped[0], 0, drawable0, texture0, 2))
                        {
                            // Both items of a component get the same label because validity is
                            // judged for the drawable and texture together.
                            GTA.Native.Function.Call(Hash.SET_PED_COMPONENT_VARIATION, (GTA.Ped)temp_ped[0], 0, drawable0, texture0, 2);
                            actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            // A rejected pair leaves the ped's current component in place and only
                            // turns the two labels red.
                            actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        // Component 1 follows the same check, apply and label pattern, using slot
                        // number 1 with its own pair.
                        if (GTA.Native.Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, (GTA.Ped)temp_ped[0], 1, drawable1, texture1, 2))
                        {
                            GTA.Native.Function.Call(Hash.SET_PED_COMPONENT_VARIATION, (GTA.Ped)temp_ped[0], 1, drawable1, texture1, 2);
                            actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        // Slot 2 uses drawable2 and texture2 in both calls.
                        if (GTA.Native.Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, (GTA.Ped)temp_ped[0], 2, drawable2, texture2, 2))
                        {
                            GTA.Native.Function.Call(Hash.SET_PED_COMPONENT_VARIATION, (GTA.Ped)temp_ped[0], 2, drawable2, texture2, 2);
                            actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        // This is the slot whose drawable list triggered the handler. For example,
                        // a drawable3 of 4 with texture3 of 0 that the game rejects keeps slot 3
                        // as it was and paints both component-3 labels red, while slots 4 to 11
                        // are still processed.
                        if (GTA.Native.Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, (GTA.Ped)temp_ped[0], 3, drawable3, texture3, 2))
                        {
                            GTA.Native.Function.Call(Hash.SET_PED_COMPONENT_VARIATION, (GTA.Ped)temp_ped[0], 3, drawable3, texture3, 2);
                            actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        // Slot 4 is handled the same way. The slot number passed to both natives
                        // must match the list pair read for it.
                        if (GTA.Native.Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, (GTA.Ped)temp_ped[0], 4, drawable4, texture4, 2))
                        {
                            GTA.Native.Function.Call(Hash.SET_PED_COMPONENT_VARIATION, (GTA.Ped)temp_ped[0], 4, drawable4, texture4, 2);
                            actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        if (GTA.Native.Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, (GTA.Ped)temp_ped[0], 5, drawable5, texture5, 2))
                        {
                            GTA.Native.Function.Call(Hash.SET_PED_COMPONENT_VARIATION, (GTA.Ped)temp_ped[0], 5, drawable5, texture5, 2);
                            actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        // Slot 6 is handled independently of the earlier slots' outcomes.
                        if (GTA.Native.Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, (GTA.Ped)temp_ped[0], 6, drawable6, texture6, 2))
                        {
                            GTA.Native.Function.Call(Hash.SET_PED_COMPONENT_VARIATION, (GTA.Ped)temp_ped[0], 6, drawable6, texture6, 2);
                            actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        if (GTA.Native.Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, (GTA.Ped)temp_ped[0], 7, drawable7, texture7, 2))
                        {
                            GTA.Native.Function.Call(Hash.SET_PED_COMPONENT_VARIATION, (GTA.Ped)temp_ped[0], 7, drawable7, texture7, 2);
                            actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        // Slot 8 is handled independently of the earlier slots' outcomes.
                        if (GTA.Native.Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, (GTA.Ped)temp_ped[0], 8, drawable8, texture8, 2))
                        {
                            GTA.Native.Function.Call(Hash.SET_PED_COMPONENT_VARIATION, (GTA.Ped)temp_ped[0], 8, drawable8, texture8, 2);
                            actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        if (GTA.Native.Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, (GTA.Ped)temp_ped[0], 9, drawable9, texture9, 2))
                        {
                            GTA.Native.Function.Call(Hash.SET_PED_COMPONENT_VARIATION, (GTA.Ped)temp_ped[0], 9, drawable9, texture9, 2);
                            actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        // Slot 10 is handled the same way.
                        if (GTA.Native.Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, (GTA.Ped)temp_ped[0], 10, drawable10, texture10, 2))
                        {
                            GTA.Native.Function.Call(Hash.SET_PED_COMPONENT_VARIATION, (GTA.Ped)temp_ped[0], 10, drawable10, texture10, 2);
                            actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        // Slot 11 is the last one handled. Adding a component would mean another
                        // pair of list items, another read above and another block here.
                        if (GTA.Native.Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, (GTA.Ped)temp_ped[0], 11, drawable11, texture11, 2))
                        {
                            // When this pair is accepted it is applied after all earlier slots, so
                            // the ped shows the complete outfit once this block finishes.
                            GTA.Native.Function.Call(Hash.SET_PED_COMPONENT_VARIATION, (GTA.Ped)temp_ped[0], 11, drawable11, texture11, 2);
                            actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // After the "Custom" pass every one of the twenty-four component items
                        // carries a fresh green or red label that matches the pair just checked.
                        break;
                }
            }
        }
    }
}
