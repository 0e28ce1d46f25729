/*
 * Reacts to the player changing the texture list for component 10 in the actor menu by reapplying
 * the outfit of the first ped in temp_ped. The handler first filters by menu and by list. It then
 * reads the current drawable and texture for all twelve components (0 to 11), plus the variation
 * type, from the shared menu list items. Depending on that type it resets the ped, randomizes it,
 * or checks and applies each selected component one by one, writing a green or red availability
 * note into both list items of each component. The menu fields and temp_ped must already be set up
 * elsewhere in the class before the event fires.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using System;
using System.Linq;
using System.Windows.Forms;
using Control = GTA.Control;

public partial class buildamission : Script
{
    /// <summary>
    /// Event handler with NativeUI's list-change signature. The index argument is not used, because
    /// every value is read back from the list items' own Index properties.
    /// </summary>
    public void OnActorComponent10ColorListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Anything not raised by the actor menu is ignored, so this handler can share its
        // signature with other menus without side effects.
        if (sender != actorMenu)
            return;
        else
        {
            // Only the component 10 texture list drives this handler; changes on any other list
            // return here without touching the ped.
            if (list != actorsCOMPONENT10ColorVARIATIONListItem)
                return;
            else
            {
                // The chosen variation mode is turned into a string so it can match the switch
                // labels exactly. A value other than Default, Random or Custom falls through the
                // switch and changes nothing.
                string type = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();

                // Every component's drawable and texture are read each time, not just component
                // 10, because the Custom branch reapplies the whole outfit. The items are assigned
                // straight to int, so these lists must hold integer entries; for example, a
                // drawable list showing 3 at its current index yields drawable0 = 3.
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

                // This texture value is the one the player just changed, read back from the list
                // that raised the event.
                int drawable10 = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
                int texture10 = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);

                int drawable11 = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
                int texture11 = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);


                // With no ped stored, nothing is applied and the descriptions keep their old text.
                // When several peds are stored, only the first one is styled.
                if (temp_ped.Count > 0)
                {
                    switch (type)
                    {
                        // Default resets the ped's components to their default look and ignores
                        // every drawable and texture read above.
                        case "Default":
                            Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, (temp_ped[0]).Handle);
                            break;
                        case "Random":
                            // Random lets the game pick the components. The int result is
                            // discarded, and the menu selections are again ignored.
                            Function.Call<int>(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, (temp_ped[0]).Handle, true);
                            break;
                        // Custom checks and applies components 0 to 11 in order, each independent
                        // of the others. One invalid pair does not stop the rest from being
                        // applied.
                        case "Custom":
                            // The pair is checked for this ped before it is set, so only pairs the
                            // game reports as valid reach SET_PED_COMPONENT_VARIATION.
                            bool drawable_validate0 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, drawable0, texture0, 2);
                            if (drawable_validate0 == true)
                            {
                                // The validity check and this call pass the same slot number,
                                // drawable, texture and trailing argument, so what was checked is
                                // exactly what gets applied.
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, drawable0, texture0, 2);
                                // The drawable list and the texture list of the slot both get the
                                // same note, since the pair as a whole is what was validated; ~g~
                                // colors the text green.
                                actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                // On failure the ped keeps whatever it wore in slot 0 before, and
                                // only the red note shows the player that the selection was
                                // rejected.
                                actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            // Slot 1 repeats the slot 0 pattern with its own lists; a rejected
                            // pair here leaves the slot 0 result untouched.
                            bool drawable_validate1 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, drawable1, texture1, 2);
                            if (drawable_validate1 == true)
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

                            // Slots 2 to 11 follow the same check, set and describe steps, each
                            // passing its slot number as the component index to both natives.
                            bool drawable_validate2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, drawable2, texture2, 2);
                            if (drawable_validate2 == true)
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

                            bool drawable_validate3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, drawable3, texture3, 2);
                            if (drawable_validate3 == true)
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

                            bool drawable_validate4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, drawable4, texture4, 2);
                            if (drawable_validate4 == true)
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

                            bool drawable_validate5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, drawable5, texture5, 2);
                            if (drawable_validate5 == true)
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

                            bool drawable_validate6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, drawable6, texture6, 2);
                            if (drawable_validate6 == true)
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

                            bool drawable_validate7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, drawable7, texture7, 2);
                            if (drawable_validate7 == true)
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

                            bool drawable_validate8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, drawable8, texture8, 2);
                            if (drawable_validate8 == true)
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

                            bool drawable_validate9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, drawable9, texture9, 2);
                            if (drawable_validate9 == true)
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

                            // Slot 10 is the slot whose texture the player just changed, so this
                            // block gives the immediate visible response and updates the note
                            // beside the list that was edited.
                            bool drawable_validate10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, drawable10, texture10, 2);
                            if (drawable_validate10 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, drawable10, texture10, 2);
                                actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                // If the new texture is not valid for the current drawable, the
                                // red note appears on the very list being scrolled, while the ped
                                // keeps its previous slot 10 look.
                                actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            // Slot 11 is the last block handled before the Custom case ends.
                            bool drawable_validate11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, drawable11, texture11, 2);
                            if (drawable_validate11 == true)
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
                            // Ends the Custom case. The descriptions set above remain as the
                            // record of which slots were accepted on this change.
                            break;

                    }
                }
            }
        }
    }

}
