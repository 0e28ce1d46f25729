/*
 * Re-dresses the first ped in temp_ped when the actor menu's component-5 colour list changes,
 * using the mode picked in the variation list. Each call reads the current choice of all twelve
 * drawable and colour list pairs, so the ped ends up matching the whole menu rather than only the
 * item that changed. In Custom mode each slot is checked with the game's validity native before it
 * is applied. The result is written into both list items' descriptions, so the menu shows which
 * combinations the current model accepts.
 */
using System;
using System.Windows.Forms;
using System.Media;
using System.Linq;
using GTA;
using NativeUI;
using GTA.Native;
public partial class buildamission : Script
{
 /// <summary>
 /// NativeUI list-change callback. It can fire for any list it is subscribed to, so the guard below
 /// narrows it to one menu and one list; changes on other lists pass through with no effect.
 /// </summary>
 public void OnActorComponent5ColorListChange(UIMenu sender, UIMenuListItem list, int index)
        {
        // Both tests are reference comparisons against the fields. Only the exact actorMenu
        // instance together with the component-5 colour item triggers the update.
        if (sender == actorMenu && list == actorsCOMPONENT5ColorVARIATIONListItem)
        {
            // The mode text is matched against the case labels below exactly and case-sensitively.
            // Any other value falls out of the switch and leaves the ped untouched.
            string variation = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
            // cN is the drawable chosen in slot N's variation list and tN the colour chosen in its
            // colour list, both taken from each list's current Index. All twelve pairs are read up
            // front even though only Custom uses them; for example, with slot 3's lists showing 2
            // and 1, c3 = 2 and t3 = 1.
            int c0 = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index), t0 = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
            int c1 = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index), t1 = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
            int c2 = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index), t2 = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
            int c3 = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index), t3 = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
            int c4 = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index), t4 = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
            int c5 = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index), t5 = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
            int c6 = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index), t6 = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
            int c7 = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index), t7 = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
            int c8 = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index), t8 = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
            int c9 = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index), t9 = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
            int c10 = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index), t10 = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
            int c11 = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index), t11 = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);
            // Only the first entry of temp_ped is changed. With an empty list the whole switch is
            // skipped, so neither the ped nor any description changes.
            if (temp_ped.Count > 0)
            {
            switch (variation)
            {
                case "Default":
                    {
                    // Default resets the components with one native call. Unlike Custom, it leaves
                    // the list descriptions as they were, so they may still show an earlier Custom
                    // result.
                    Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
                        break;
                    }
                case "Random":
                    {
                    // Random lets the game choose the components. The values read above are
                    // ignored here, and the menu lists are not moved to show what was picked.
                    Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);
                        break;
                    }
                case "Custom":
                    {
                    // Custom runs slots 0 to 11 through the same three steps: check the pair with
                    // IS_PED_COMPONENT_VARIATION_VALID, apply it only if the check passes, then
                    // mark both of the slot's lists green or red. The same trailing argument 2
                    // goes to both the check and the set, so they judge and apply the same
                    // variation.
                    bool r1 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, c0, t0, 2);
                        // Setting only after a passing check keeps a rejected drawable and colour
                        // pair off the ped. In that case the slot keeps whatever it had before.
                        if (r1)
                        {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, c0, t0, 2);
                            // ~g~ and ~r~ are game text colour codes, so each description shows
                            // green or red. Both lists of a slot get the same text because
                            // validity is decided for the pair, not for either value alone.
                            actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                    // Slots are independent: a failed check in one slot does not stop later slots
                    // from being checked and applied.
                    bool r2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, c1, t1, 2);
                        if (r2)
                        {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, c1, t1, 2);
                            actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    // The result variables run one ahead of the slot numbers, so r3 checks slot 2.
                    // When editing a slot, match on the component id argument and the cN/tN pair,
                    // not on the rN name.
                    bool r3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, c2, t2, 2);
                        if (r3)
                        {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, c2, t2, 2);
                            actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    bool r4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, c3, t3, 2);
                        if (r4)
                        {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, c3, t3, 2);
                            actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    bool r5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, c4, t4, 2);
                        if (r5)
                        {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, c4, t4, 2);
                            actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    // Slot 5 is the component whose colour list fired this handler. Its
                    // description is refreshed the same way as the others, so the list that
                    // changed reports at once whether the new colour is accepted.
                    bool r6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, c5, t5, 2);
                        if (r6)
                        {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, c5, t5, 2);
                            actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    bool r7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, c6, t6, 2);
                        if (r7)
                        {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, c6, t6, 2);
                            actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    bool r8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, c7, t7, 2);
                        if (r8)
                        {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, c7, t7, 2);
                            actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    // Slot 8 takes c8 and t8 and stores its result in r9, keeping the one-ahead
                    // naming.
                    bool r9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, c8, t8, 2);
                        if (r9)
                        {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, c8, t8, 2);
                            actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    bool r10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, c9, t9, 2);
                        if (r10)
                        {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, c9, t9, 2);
                            actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    bool r11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, c10, t10, 2);
                        if (r11)
                        {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, c10, t10, 2);
                            actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    // The last pair, slot 11, follows the same pattern. Adding a slot means
                    // another list pair read at the top and another check, set and describe block
                    // here.
                    bool r12 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, c11, t11, 2);
                        if (r12)
                        {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, c11, t11, 2);
                            actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    // If the model rejects every pair, Custom ends here with the ped still in its
                    // earlier outfit and all twelve list pairs reading Not Available.
                    break;
                    }
            }
            }
        }
    }
}
