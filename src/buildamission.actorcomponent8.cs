/*
 * Reacts to a change in the actor menu's component-8 list by re-reading every component and
 * texture selection from the menu and applying the chosen look to the first ped in temp_ped. The
 * handler first checks the sender and the list, and does nothing unless temp_ped holds at least
 * one ped. It then picks a branch from the variation-mode list. "Default" and "Random" hand the
 * whole outfit to a single native call. "Custom" walks component slots 0 through 11, applying each
 * drawable/texture pair the game reports as valid and marking both matching menu items green or
 * red. All values come from the menu list fields shared across the partial class, so the result
 * reflects the whole menu's current state, not only the item that changed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{
    /// <summary>
    /// Runs as a list-change callback; the index argument is not used, because every selection is
    /// re-read directly from the list items' own Index properties.
    /// </summary>
    public void OnActorComponent8ListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Returns unless the event came from actorMenu, so changes raised by other menus wired to
        // this handler do nothing.
        if (sender != actorMenu)
            return;

        // Only the component-8 list passes this guard; a change to any other list returns here
        // without touching the ped.
        if (list != actorsCOMPONENT8VARIATIONListItem)
            return;

        // An empty temp_ped list skips everything, and this guard is also what makes the later
        // temp_ped[0] lookups safe.
        if (temp_ped.Count > 0)
        {
            string cur0 = actorsWeponListItem.IndexToItem(actorsWeponListItem.Index).ToString();
            // The mode string read here alone decides the switch branch below, so the exact
            // spelling of the list's entries must match the case labels.
            string cur1 = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
            // Each value is the item shown at the list's current Index rather than the index
            // itself, so a list whose items differ from their positions still yields the displayed
            // number.
            int COMPONENT0VARIATION = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
            int COMPONENT0ColorVARIATION = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
            int COMPONENT1VARIATION = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
            int COMPONENT1ColorVARIATION = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
            int COMPONENT2VARIATION = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
            int COMPONENT2ColorVARIATION = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
            int COMPONENT3VARIATION = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
            int COMPONENT3ColorVARIATION = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
            int COMPONENT4VARIATION = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
            int COMPONENT4ColorVARIATION = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
            int COMPONENT5VARIATION = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
            int COMPONENT5ColorVARIATION = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
            int COMPONENT6VARIATION = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
            int COMPONENT6ColorVARIATION = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
            int COMPONENT7VARIATION = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
            int COMPONENT7ColorVARIATION = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
            // The component-8 pair is read back from the list that just changed, the same way as
            // every other slot, so it already holds the new selection.
            int COMPONENT8VARIATION = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
            int COMPONENT8ColorVARIATION = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
            int COMPONENT9VARIATION = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
            int COMPONENT9ColorVARIATION = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
            int COMPONENT10VARIATION = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
            int COMPONENT10ColorVARIATION = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
            int COMPONENT11VARIATION = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
            int COMPONENT11ColorVARIATION = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);


            // A mode string matching none of the three labels falls through with no native call
            // and no description change.
            switch (cur1)
            {
                case "Default":
                    // Resets the ped's components in one call and returns at once, so the per-slot
                    // descriptions keep whatever text they last had.
                    Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
                    return;
                case "Random":
                    // The trailing true is passed straight to the native, and the int it returns
                    // is not kept; like Default, this branch returns before any description is
                    // updated.
                    Function.Call<int>(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, ((Ped)temp_ped[0]).Handle, true);
                    return;
                case "Custom":
                    // The ped is passed as the entity itself rather than its Handle, and the same
                    // trailing 2 goes to both the validity check and the set call so the check
                    // tests exactly what would be applied.
                    bool COMPONENT0 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, COMPONENT0VARIATION, COMPONENT0ColorVARIATION, 2);
                    // Only a valid pair is applied; an invalid one leaves the ped's current slot-0
                    // look in place while the menu still turns red.
                    if (COMPONENT0)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, COMPONENT0VARIATION, COMPONENT0ColorVARIATION, 2);
                        // Both the drawable item and the texture item get the same status, because
                        // validity is judged on the pair, not on either value alone.
                        actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";


                    }
                    else
                    {
                        // Marks both items red so the user can see which pair the game rejected,
                        // even though the ped keeps its earlier variation.
                        actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                    }


                    //////////////////////////////////////////////////////////////////  COMPONENT1 VARIATION

                    bool COMPONENT1 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, COMPONENT1VARIATION, COMPONENT1ColorVARIATION, 2);
                    // Slot 1 repeats the slot-0 pattern: check the pair, apply it only if valid,
                    // then colour both descriptions.
                    if (COMPONENT1)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, COMPONENT1VARIATION, COMPONENT1ColorVARIATION, 2);
                        // The green text is written on every successful apply, which overwrites a
                        // red mark left by an earlier invalid choice.
                        actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";


                    }
                    else
                    {
                        actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    //////////////////////////////////////////////////////////////////  COMPONENT2 VARIATION

                    bool COMPONENT2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, COMPONENT2VARIATION, COMPONENT2ColorVARIATION, 2);
                    // Slot 2 follows the same check-then-apply order; swapping the order would
                    // send invalid pairs to the ped.
                    if (COMPONENT2)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, COMPONENT2VARIATION, COMPONENT2ColorVARIATION, 2);
                        // Written only after SET_PED_COMPONENT_VARIATION has run for this slot.
                        actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";


                    }
                    else
                    {
                        actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                    }


                    //////////////////////////////////////////////////////////////////  COMPONENT3 VARIATION

                    bool COMPONENT3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, COMPONENT3VARIATION, COMPONENT3ColorVARIATION, 2);
                    // Slot 3 is checked independently, so an invalid slot earlier in the sequence
                    // never stops later slots from being applied.
                    if (COMPONENT3)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, COMPONENT3VARIATION, COMPONENT3ColorVARIATION, 2);
                        actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";


                    }
                    else
                    {
                        actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                    }


                    //////////////////////////////////////////////////////////////////  COMPONENT4 VARIATION

                    bool COMPONENT4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, COMPONENT4VARIATION, COMPONENT4ColorVARIATION, 2);
                    // For example, if slot 4's pair is valid but slot 5's is not, slot 4 changes
                    // on the ped and turns green while slot 5 keeps its old look and turns red.
                    if (COMPONENT4)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, COMPONENT4VARIATION, COMPONENT4ColorVARIATION, 2);
                        actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";


                    }
                    else
                    {
                        actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }


                    //////////////////////////////////////////////////////////////////  COMPONENT5 VARIATION

                    bool COMPONENT5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, COMPONENT5VARIATION, COMPONENT5ColorVARIATION, 2);
                    // Slot 5 uses the same component index in both the check and the set, so a
                    // change to one call must be copied to the other.
                    if (COMPONENT5)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, COMPONENT5VARIATION, COMPONENT5ColorVARIATION, 2);
                        actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";


                    }
                    else
                    {
                        actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                    }


                    //////////////////////////////////////////////////////////////////  COMPONENT6 VARIATION

                    bool COMPONENT6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, COMPONENT6VARIATION, COMPONENT6ColorVARIATION, 2);
                    // Slot 6 follows the same pattern; nothing is carried over between slots
                    // except the shared ped reference.
                    if (COMPONENT6)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, COMPONENT6VARIATION, COMPONENT6ColorVARIATION, 2);
                        actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";


                    }
                    else
                    {
                        actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                    }


                    //////////////////////////////////////////////////////////////////  COMPONENT7 VARIATION

                    bool COMPONENT7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, COMPONENT7VARIATION, COMPONENT7ColorVARIATION, 2);
                    // Slot 7 is handled identically.
                    if (COMPONENT7)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, COMPONENT7VARIATION, COMPONENT7ColorVARIATION, 2);
                        actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";


                    }
                    else
                    {
                        actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }



                    //////////////////////////////////////////////////////////////////  COMPONENT8 VARIATION

                    bool COMPONENT8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, COMPONENT8VARIATION, COMPONENT8ColorVARIATION, 2);
                    // Slot 8 is the list that fired this event, yet it is processed in sequence
                    // like every other slot, with no special treatment.
                    if (COMPONENT8)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, COMPONENT8VARIATION, COMPONENT8ColorVARIATION, 2);
                        // This description is on the item the user just changed, so it gives
                        // immediate feedback on whether the new pair was accepted.
                        actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";


                    }
                    else
                    {
                        actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                    }


                    //////////////////////////////////////////////////////////////////  COMPONENT9 VARIATION

                    bool COMPONENT9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, COMPONENT9VARIATION, COMPONENT9ColorVARIATION, 2);
                    // Slot 9 uses the same check-then-apply order as the slots before it.
                    if (COMPONENT9)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, COMPONENT9VARIATION, COMPONENT9ColorVARIATION, 2);
                        actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";


                    }
                    else
                    {
                        actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                    }

                    //////////////////////////////////////////////////////////////////  COMPONENT10 VARIATION

                    bool COMPONENT10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, COMPONENT10VARIATION, COMPONENT10ColorVARIATION, 2);
                    // Slot 10 uses the same check-then-apply order.
                    if (COMPONENT10)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, COMPONENT10VARIATION, COMPONENT10ColorVARIATION, 2);
                        actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";


                    }
                    else
                    {
                        actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                    }


                    //////////////////////////////////////////////////////////////////  COMPONENT11 VARIATION

                    bool COMPONENT11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, COMPONENT11VARIATION, COMPONENT11ColorVARIATION, 2);
                    // Slot 11 is the last slot read from the menu; the loop-free layout means
                    // adding a slot requires a new read above and a new block here.
                    if (COMPONENT11)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, COMPONENT11VARIATION, COMPONENT11ColorVARIATION, 2);
                        actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";


                    }
                    else
                    {
                        actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Ends the Custom branch; since nothing follows the switch, this has the same
                    // effect as the returns in the other branches.
                    break;

            }

        }
    }
}
