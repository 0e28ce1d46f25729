/*
 * Dresses the first ped held in temp_ped when the component 1 clothing list in the actor menu
 * changes. The handler reads a mode string from the variation list, along with the drawable and
 * color chosen for each of the twelve component slots, numbered 0 to 11. Default and Random each
 * hand the ped to a single native that picks its clothes. Custom tests each slot's pair with a
 * validity native before applying it, then writes a green or red availability note into both list
 * items of that slot. The list items and temp_ped are fields shared with the rest of the partial
 * class.
 */
using System;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32;

public partial class buildamission : Script
{
    #region Events
    /// <summary>
    /// Matches the list-change callback shape of NativeUI's UIMenu. The index argument is not read,
    /// since every value is taken from each list item's own Index property.
    /// </summary>
    public void OnActorComponent1ListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Every other menu and list is ignored here: only moving the component 1 drawable list
        // redresses the ped in this handler, so changing another slot's list takes effect only
        // after this list is moved.
        if (sender == actorMenu && list == actorsCOMPONENT1VARIATIONListItem)
        {
            // The mode list's selected entry is turned into a string so the switch below can match
            // it by its text.
            string cloth = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
            // All twelve drawable and color picks are read up front, before the ped count and the
            // mode are checked, so these reads happen even when the mode is Default or Random and
            // the values go unused.
            int cloth0 = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
            int color0 = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
            // cloth1 is the value just chosen, since this is the list whose change fired the
            // handler.
            int cloth1 = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
            int color1 = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
            int cloth2 = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
            int color2 = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
            int cloth3 = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
            int color3 = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
            int cloth4 = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
            int color4 = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
            int cloth5 = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
            int color5 = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
            int cloth6 = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
            int color6 = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
            int cloth7 = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
            int color7 = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
            int cloth8 = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
            int color8 = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
            int cloth9 = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
            int color9 = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
            int cloth10 = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
            int color10 = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
            int cloth11 = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
            int color11 = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);

            // With no ped in temp_ped, the handler returns without touching the ped or the menu
            // descriptions. Only element 0 is dressed, however many peds are stored.
            if (temp_ped.Count > 0)
            {
                // Any mode text other than the three cases below leaves both the ped and the
                // descriptions unchanged, because there is no default branch.
                switch (cloth)
                {
                    case "Default":
                        // Resets the ped to its default outfit by handle. The per-slot picks and
                        // their descriptions are left as they were, so they may no longer match
                        // what the ped is wearing.
                        Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
                        break;
                    case "Random":
                        // Lets the game pick a random outfit, passing true straight to the native.
                        // As with Default, no slot description is refreshed.
                        Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);
                        break;
                    // The twelve slots are handled one after another in ascending order, each on
                    // its own: a rejected pair in one slot does not stop later slots from being
                    // applied, and a slot that fails keeps whatever drawable the ped already had
                    // there.
                    case "Custom":
                        {
                            // Checks the slot 0 drawable and color against the ped before setting
                            // anything. The same trailing argument 2 is passed to both the check
                            // and the setter, so both describe the same request. Example: if the
                            // lists show drawable 3 and color 1 and the ped has no such pair, cc0
                            // is false and nothing is applied to slot 0.
                            bool cc0 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, cloth0, color0, 2);
                            if (cc0)
                            {
                                // The pair is applied only after the check passes, which keeps an
                                // invalid pair off the ped.
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, cloth0, color0, 2);

                                // ~g~ and ~r~ are the game's text colour codes, so the note shows
                                // in green or red under both the drawable item and the color item
                                // of the slot.
                                actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                // Both items of the slot get the red note, because the check gives
                                // one answer for the pair and cannot tell whether the drawable or
                                // the color made it invalid.
                                actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            // Slot 1 holds the pair the user just changed, so its label is the one
                            // that reports most directly on the new pick.
                            bool cc1 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, cloth1, color1, 2);
                            if (cc1)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, cloth1, color1, 2);
                                actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            // Slots 2 through 11 repeat the same check, set and label steps, with
                            // the slot number as the second native argument. When editing a slot,
                            // the slot number, its cloth and color locals and its two list items
                            // must all use the same index, or one slot's pick will be checked or
                            // labelled under another slot.
                            bool cc2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, cloth2, color2, 2);
                            if (cc2)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, cloth2, color2, 2);
                                actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            bool cc3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, cloth3, color3, 2);
                            if (cc3)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, cloth3, color3, 2);
                                actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                            }


                            // Slot 4 follows the same steps; a failure here leaves slots 0 to 3 as
                            // already applied and still goes on to slot 5.
                            bool cc4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, cloth4, color4, 2);
                            if (cc4)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, cloth4, color4, 2);
                                actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                            }


                            bool cc5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, cloth5, color5, 2);
                            if (cc5)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, cloth5, color5, 2);
                                actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                            }


                            bool cc6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, cloth6, color6, 2);
                            if (cc6)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, cloth6, color6, 2);
                                actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                            }


                            // Slot 7 is checked with its own drawable and color only; earlier
                            // results in this pass do not feed into it.
                            bool cc7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, cloth7, color7, 2);
                            if (cc7)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, cloth7, color7, 2);
                                actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                            }


                            bool cc8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, cloth8, color8, 2);
                            if (cc8)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, cloth8, color8, 2);
                                actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                            }


                            bool cc9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, cloth9, color9, 2);
                            if (cc9)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, cloth9, color9, 2);
                                actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                            }


                            // Slot 10 uses the same trailing argument 2 in both native calls,
                            // matching every other slot.
                            bool cc10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, cloth10, color10, 2);
                            if (cc10)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, cloth10, color10, 2);
                                actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            // Slot 11 is the last slot with a list pair, so the sequence of checks
                            // ends here.
                            bool cc11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, cloth11, color11, 2);
                            if (cc11)
                            {
                                // As in every slot, the setter runs only on the branch where the
                                // validity check returned true.
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, cloth11, color11, 2);
                                actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                // A red note here leaves slot 11's previous drawable on the ped
                                // while the list shows the rejected value.
                                actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            // Ends the Custom case once all twelve slots are processed. The labels
                            // set above stay until this handler runs again in Custom mode.
                            break;
                        }
                }

            }
        }
    }
    #endregion
}
