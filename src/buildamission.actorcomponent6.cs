/*
 * Responds to a change in the component 6 list of the actor menu by re-reading every clothing
 * selection in that menu and reapplying it to the first ped in temp_ped. The method reads the
 * variation mode and the drawable and texture choices for components 0 to 11, then branches on the
 * mode. In "Custom" mode each of the twelve component slots is checked with the game before it is
 * set. The result is written back into the menu as a green or red description on that slot's two
 * list items.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using System;

public partial class buildamission : Script
{
    /// <summary>
    /// Handles list changes for the actor menu, but only the component 6 drawable list passes both
    /// guards. Changes to any other list, or from any other menu, return without touching the ped
    /// or the menu. The method changes nothing unless temp_ped holds at least one ped, and it only
    /// ever uses temp_ped[0].
    /// </summary>
    public void OnActorComponent6ListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Check if the changed menu is the actors menu
        if (sender != actorMenu)
        {
            return;
        }
        // Check if the changed list is actorsCOMPONENT6VARIATIONListItem
        if (list == actorsCOMPONENT6VARIATIONListItem)
        {
            // Every selection is read on each call, even though the Default and Random branches
            // never use the component values. IndexToItem with the list's own Index gives the item
            // currently shown, so these values match what the user sees rather than a stored copy.
            string weapon = actorsWeponListItem.IndexToItem(actorsWeponListItem.Index).ToString();
            string variation = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
            // Each component uses two lists: the VARIATION list gives the drawable number and the
            // ColorVARIATION list gives the texture number. Both are read as ints, so these lists
            // must hold integer items for the assignments to work.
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


            // Component 6 is the slot whose change triggered this call, but the value is read the
            // same way as the others. The Custom branch then re-evaluates all twelve slots, not
            // just this one.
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
            // Check if there are any pedestrians in the list
            if (temp_ped.Count > 0)
            {
                // Check the selected item in the list
                switch (variation)
                {
                    // Resets all components of the ped to its defaults. The component list
                    // descriptions are left as they were, so earlier Available or Not Available
                    // labels can still be shown after this.
                    case "Default":
                        // Set the ped to default
                        Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
                        break;
                    // Lets the game pick a random outfit. As with Default, the menu lists and
                    // their descriptions are not updated to match what the game chose.
                    case "Random":
                        // Set the ped to random
                        Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);
                        break;
                    // Applies each of components 0 to 11 in order, with the same check-then-set
                    // pattern for each. Each slot is checked on its own, so one invalid pair does
                    // not stop the others from being applied.
                    case "Custom":
                        // Set the ped to custom by changing the components
                        // Component 0
                        var result = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, drawable0, texture0, 2);
                        // Only a valid pair is applied. If the pair is invalid, no set call is
                        // made, so the ped keeps whatever drawable it had in that slot and only
                        // the labels change.
                        if (result == true)
                        {
                            // The same last argument is passed to both the validity check and the
                            // set call. This keeps the check matched to what is actually applied.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, drawable0, texture0, 2);
                            // The ~g~ and ~r~ prefixes are NativeUI colour codes for green and
                            // red. Both the drawable list and the texture list of a slot get the
                            // same label, because the check covers the pair, not either value
                            // alone.
                            actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            // Marks both lists of slot 0 red. The user can then see that this
                            // drawable and texture pair was rejected and that the ped still shows
                            // its previous look in that slot.
                            actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Component 1
                        var result1 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, drawable1, texture1, 2);
                        if (result1 == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, drawable1, texture1, 2);
                            actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Component 2
                        var result2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, drawable2, texture2, 2);
                        if (result2 == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, drawable2, texture2, 2);
                            actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Component 3 follows the same pattern as slots 0 to 2. For example, if
                        // its drawable list shows 2 and its color list shows 0, the game is asked
                        // whether drawable 2 with texture 0 is valid for slot 3. If it is, the
                        // pair is applied and both slot 3 descriptions become "~g~Available".
                        // Otherwise both become "~r~Not Available" and the ped is left unchanged
                        // in that slot.
                        var result3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, drawable3, texture3, 2);
                        if (result3 == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, drawable3, texture3, 2);
                            actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Component 4 is checked and, if valid, applied. Its descriptions are
                        // updated in the same way.
                        var result4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, drawable4, texture4, 2);
                        if (result4 == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, drawable4, texture4, 2);
                            actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Component 5 repeats the check, set and label steps, using the values
                        // read from its two lists at the top of the method.
                        var result5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, drawable5, texture5, 2);
                        if (result5 == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, drawable5, texture5, 2);
                            actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Component 6 is the list whose change started this call. Its new drawable
                        // is applied only if the pair with its current texture is valid.
                        var result6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, drawable6, texture6, 2);
                        if (result6 == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, drawable6, texture6, 2);
                            actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Component 7 repeats the same check, set and label pattern.
                        var result7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, drawable7, texture7, 2);
                        if (result7 == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, drawable7, texture7, 2);
                            actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Component 8 repeats the same check, set and label pattern.
                        var result8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, drawable8, texture8, 2);
                        if (result8 == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, drawable8, texture8, 2);
                            actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Component 9 repeats the same check, set and label pattern.
                        var result9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, drawable9, texture9, 2);
                        if (result9 == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, drawable9, texture9, 2);
                            actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Component 10 repeats the same check, set and label pattern.
                        var result10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, drawable10, texture10, 2);
                        if (result10 == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, drawable10, texture10, 2);
                            actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Component 11 is the last slot handled. After it, all twelve slot pairs
                        // in the menu carry a fresh Available or Not Available label that reflects
                        // the current selections.
                        var result11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, drawable11, texture11, 2);
                        if (result11 == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, drawable11, texture11, 2);
                            actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                        }


                        break;
                    // Any other variation string leaves both the ped and the menu descriptions
                    // untouched.
                    default:
                        break;
                }
            }
        }
    }
}
