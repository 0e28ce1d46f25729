/*
 * Reapplies the three chosen prop slots to one selected ped whenever the prop-2 variation list on
 * the actor editing menu changes, and marks each slot's menu items green or red. The group comes
 * from the value of ActorDeleteObjectiveSelectListItem, where 0 to 19 pick my_peds0 to my_peds19,
 * and the ped's position comes from ActorDeleteOListItem. Six further list items supply a drawable
 * and a color for each of slots 0, 1 and 2. For the chosen ped the code clears its props, then
 * takes slots 0, 1 and 2 in order: it asks the game whether the drawable and color pair is valid,
 * applies the pair if so, and writes the result onto both of that slot's menu items. A group value
 * outside 0 to 19, or a position at or past the end of the chosen list, leaves the ped and the
 * descriptions as they were.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using GTA.Math;
using NativeUI;



public partial class buildamission : Script
{
    /// <summary>
    /// NativeUI list-change handler. It rebuilds the selected ped's whole prop state from the
    /// current menu values instead of using only the value that changed, so running it twice in a
    /// row gives the same result as running it once.
    /// </summary>
    public void OnEditActorProp2ListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Both tests compare references to fields of this class. An event from any other menu, or
        // from any other list on this menu, returns here, so only the prop-2 variation list on
        // DeleteActorsMenu gets past this guard.
        if (sender != DeleteActorsMenu || list != actorsEditProp2VARIATIONListItem)
        {
            // The early exit touches neither the ped nor any description.
            return;
        }
        // All values are read from the menu before any game call. Every later step works from this
        // one snapshot, even though descriptions on the same items are rewritten between steps.
        int tab, actor, prop0, prop0col, prop1, prop1col, prop2, prop2col;
        // One flag per slot. Each is set just before its slot is handled and is read only by the
        // if that follows it.
        bool prop0available, prop1available, prop2available;
        // IndexToItem returns the item stored at the list's current Index, so the item values, not
        // the positions, pick the group. A value of 0 selects my_peds0 and 19 selects my_peds19.
        // Any other value matches none of the branches below.
        tab = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
        // Position of the ped inside the chosen group's list. Each branch compares it with that
        // list's Count before indexing.
        actor = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
        // Drawable and color numbers for the three slots, taken from the list items' values. Slot
        // 0 and slot 1 are read here even though the event came from the slot-2 list, because
        // every slot is reapplied after the clear.
        prop0 = actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index);
        prop0col = actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index);
        prop1 = actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index);
        prop1col = actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index);
        // The value the user just moved to. It goes through the same check as the other two slots.
        prop2 = actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index);
        // Each check below receives the color together with its drawable, so the verdict belongs
        // to the pair, and changing either number can flip it.
        prop2col = actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index);

        // actor <= Count - 1 is the same as actor < Count. With three peds in my_peds0, actor 2
        // passes (2 <= 2) and actor 3 fails (3 <= 2). These ifs are not chained with else, but tab
        // holds one value and is not changed, so at most one block runs.
        if (tab == 0 && actor <= my_peds0.Count - 1)
        {
            // Clear all props before applying the three picks, so a slot whose pick is not valid
            // stays empty and not with whatever an earlier pick left there. All three slots
            // are re-applied on every change, not just the one that moved.
            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds0[actor]);
            // The check runs after the clear, on a ped that has no props. The trailing 2 here is
            // the same value passed to SET_PED_PROP_INDEX below; keep the two equal so that the
            // combination checked is the one applied.
            prop0available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds0[actor], 0, prop0, prop0col, 2);
            // On success the pair goes onto slot 0 and both slot-0 items turn green. On failure
            // nothing is placed and both items read red.
            if (prop0available)
            {
                // The slot number, drawable, color and trailing argument are the same as in the
                // check, so a pair reported valid is exactly the pair applied.
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds0[actor], 0, prop0, prop0col, 2);
                // ~g~ and ~r~ are the game's inline color codes, so the help text shows in green
                // or red. The variation item and the color item always get the same text because
                // the verdict is for the pair, not for either value alone.
                actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                // The text is written on every run, even if it already says the same, so the two
                // items always reflect the values in this snapshot.
                actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // Each slot is checked and applied on its own. A slot that is not valid does not stop
            // the slots after it, and it is left empty from the clear above.
            prop1available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds0[actor], 1, prop1, prop1col, 2);
            // Slot 1 follows the same pattern with slot index 1, and its verdict does not depend
            // on slot 0's.
            if (prop1available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds0[actor], 1, prop1, prop1col, 2);
                actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // Slot 2 is the slot whose list raised the event. It is checked with prop2 and
            // prop2col from the snapshot.
            prop2available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds0[actor], 2, prop2, prop2col, 2);
            // All three set calls come after the clear; a set placed before it would be removed by
            // it.
            if (prop2available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds0[actor], 2, prop2, prop2col, 2);
                actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                // A failure here leaves the slot-0 and slot-1 text written above unchanged, so the
                // menu can show green and red at the same time.
                actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
            }
        }
        // Group 1 repeats the group 0 sequence on my_peds1. Only the list differs: the same six
        // values, the same order of clear then slots 0, 1 and 2, and the same six description
        // items.
        if (tab == 1 && actor <= my_peds1.Count - 1)
        {
            // The clear comes first for the same reason as in group 0, so the checks below see
            // this ped with no props.
            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds1[actor]);
            prop0available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds1[actor], 0, prop0, prop0col, 2);
            if (prop0available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds1[actor], 0, prop0, prop0col, 2);
                actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // Slot 1 for this ped; a red verdict does not undo the slot-0 prop applied just above.
            prop1available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds1[actor], 1, prop1, prop1col, 2);
            if (prop1available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds1[actor], 1, prop1, prop1col, 2);
                actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            prop2available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds1[actor], 2, prop2, prop2col, 2);
            if (prop2available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds1[actor], 2, prop2, prop2col, 2);
                actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
            }
        }
        // Group 2 uses my_peds2. Worked case: with one ped in the list, actor 0 gives 0 <= 0 and
        // the block runs, while actor 1 gives 1 <= 0 and the block is skipped without touching the
        // ped or the menu.
        if (tab == 2 && actor <= my_peds2.Count - 1)
        {
            // Indexing is reached only after the bound test has passed, so my_peds2[actor] names
            // an existing entry.
            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds2[actor]);
            prop0available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds2[actor], 0, prop0, prop0col, 2);
            if (prop0available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds2[actor], 0, prop0, prop0col, 2);
                actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            prop1available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds2[actor], 1, prop1, prop1col, 2);
            if (prop1available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds2[actor], 1, prop1, prop1col, 2);
                actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // The slot-2 values used here are the same as in every other block; none of the six
            // values depend on the group.
            prop2available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds2[actor], 2, prop2, prop2col, 2);
            if (prop2available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds2[actor], 2, prop2, prop2col, 2);
                actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
            }
        }
        // Group 3 uses my_peds3. Count is read on every run, so an actor value that failed earlier
        // can pass after peds are added to this list, and a value that passed can fail after they
        // are removed.
        if (tab == 3 && actor <= my_peds3.Count - 1)
        {
            // Clear first, so slots whose pairs fail below end up bare.
            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds3[actor]);
            prop0available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds3[actor], 0, prop0, prop0col, 2);
            if (prop0available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds3[actor], 0, prop0, prop0col, 2);
                actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            prop1available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds3[actor], 1, prop1, prop1col, 2);
            if (prop1available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds3[actor], 1, prop1, prop1col, 2);
                actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // Slot 2 for my_peds3[actor]. The event came from this slot, but its verdict is
            // computed no differently from slots 0 and 1.
            prop2available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds3[actor], 2, prop2, prop2col, 2);
            if (prop2available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds3[actor], 2, prop2, prop2col, 2);
                actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
            }
        }
        // Group 4 uses my_peds4. The six description items are shared by all twenty groups, so
        // after this block they describe the ped in my_peds4, whatever group they described
        // before.
        if (tab == 4 && actor <= my_peds4.Count - 1)
        {
            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds4[actor]);
            prop0available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds4[actor], 0, prop0, prop0col, 2);
            if (prop0available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds4[actor], 0, prop0, prop0col, 2);
                actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // A red verdict for slot 1 leaves slot 0, set just above, in place on the ped.
            prop1available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds4[actor], 1, prop1, prop1col, 2);
            if (prop1available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds4[actor], 1, prop1, prop1col, 2);
                actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // The last check for this group. Its result affects only the two slot-2 items.
            prop2available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds4[actor], 2, prop2, prop2col, 2);
            if (prop2available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds4[actor], 2, prop2, prop2col, 2);
                actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
            }
        }
        // Group 5 uses my_peds5. Worked case: with five peds, actor 4 gives 4 <= 4 and the last
        // ped is edited; actor 5 gives 5 <= 4 and the method ends with no change.
        if (tab == 5 && actor <= my_peds5.Count - 1)
        {
            // The props of my_peds5[actor] are cleared before any of the three checks, as in every
            // other group.
            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds5[actor]);
            prop0available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds5[actor], 0, prop0, prop0col, 2);
            if (prop0available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds5[actor], 0, prop0, prop0col, 2);
                actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            prop1available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds5[actor], 1, prop1, prop1col, 2);
            if (prop1available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds5[actor], 1, prop1, prop1col, 2);
                actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // Slot 2 sets only the two slot-2 descriptions; the slot-0 and slot-1 text written
            // above stays.
            prop2available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds5[actor], 2, prop2, prop2col, 2);
            if (prop2available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds5[actor], 2, prop2, prop2col, 2);
                actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
            }
        }
        // Group 6 uses my_peds6. Each call in this block looks up my_peds6[actor] again. Nothing
        // in the block changes the list, so every call reaches the same ped.
        if (tab == 6 && actor <= my_peds6.Count - 1)
        {
            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds6[actor]);
            // Slot 0 is checked against the cleared ped, as in the other groups.
            prop0available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds6[actor], 0, prop0, prop0col, 2);
            if (prop0available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds6[actor], 0, prop0, prop0col, 2);
                actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            prop1available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds6[actor], 1, prop1, prop1col, 2);
            if (prop1available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds6[actor], 1, prop1, prop1col, 2);
                actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // Slot 2 for this group; the same trailing 2 goes to the check and to the set, as
            // everywhere else.
            prop2available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds6[actor], 2, prop2, prop2col, 2);
            if (prop2available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds6[actor], 2, prop2, prop2col, 2);
                actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
            }
        }
        // Group 7 uses my_peds7. If actor is past the end of this list, the descriptions keep
        // their earlier text, which may describe a ped from another group.
        if (tab == 7 && actor <= my_peds7.Count - 1)
        {
            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds7[actor]);
            prop0available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds7[actor], 0, prop0, prop0col, 2);
            if (prop0available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds7[actor], 0, prop0, prop0col, 2);
                actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // Slot 1 check for my_peds7[actor]; its outcome is independent of slot 0 just above.
            prop1available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds7[actor], 1, prop1, prop1col, 2);
            if (prop1available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds7[actor], 1, prop1, prop1col, 2);
                actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            prop2available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds7[actor], 2, prop2, prop2col, 2);
            if (prop2available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds7[actor], 2, prop2, prop2col, 2);
                actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                // A red slot-2 result here does not change the slot-0 or slot-1 text already
                // written for this ped.
                actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
            }
        }
        // Group 8 uses my_peds8. With an empty list Count - 1 is -1, so even actor 0 fails the
        // test and no game call is made for this group.
        if (tab == 8 && actor <= my_peds8.Count - 1)
        {
            // The clear runs only after the list has been shown to contain position actor.
            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds8[actor]);
            prop0available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds8[actor], 0, prop0, prop0col, 2);
            if (prop0available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds8[actor], 0, prop0, prop0col, 2);
                actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            prop1available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds8[actor], 1, prop1, prop1col, 2);
            if (prop1available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds8[actor], 1, prop1, prop1col, 2);
                actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // Slot 2 uses the same snapshot values as every other group, so the same pair can be
            // valid for one ped and not for another.
            prop2available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds8[actor], 2, prop2, prop2col, 2);
            if (prop2available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds8[actor], 2, prop2, prop2col, 2);
                actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
            }
        }
        // Group 9 uses my_peds9. Worked case: with Count 10, actor 9 gives 9 <= 9 and passes,
        // while actor 10 gives 10 <= 9 and is skipped.
        if (tab == 9 && actor <= my_peds9.Count - 1)
        {
            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds9[actor]);
            prop0available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds9[actor], 0, prop0, prop0col, 2);
            if (prop0available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds9[actor], 0, prop0, prop0col, 2);
                actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // Slot 1 is checked and applied on its own; a failed slot 0 above does not stop it.
            prop1available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds9[actor], 1, prop1, prop1col, 2);
            if (prop1available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds9[actor], 1, prop1, prop1col, 2);
                actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            prop2available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds9[actor], 2, prop2, prop2col, 2);
            if (prop2available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds9[actor], 2, prop2, prop2col, 2);
                actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
            }
        }
        // Group 10 uses my_peds10. The steps are the same as in group 0: clear, then slots 0, 1
        // and 2 in order, each writing both of its items.
        if (tab == 10 && actor <= my_peds10.Count - 1)
        {
            // Every prop on my_peds10[actor] is removed before the checks, so a slot that fails
            // below ends up bare.
            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds10[actor]);
            prop0available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds10[actor], 0, prop0, prop0col, 2);
            if (prop0available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds10[actor], 0, prop0, prop0col, 2);
                actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            prop1available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds10[actor], 1, prop1, prop1col, 2);
            if (prop1available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds10[actor], 1, prop1, prop1col, 2);
                actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // Slot 2 check for this group, with the drawable and color the user just picked.
            prop2available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds10[actor], 2, prop2, prop2col, 2);
            if (prop2available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds10[actor], 2, prop2, prop2col, 2);
                actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
            }
        }
        // Group 11 uses my_peds11. Because the descriptions are shared, switching the group and
        // then changing the slot-2 list rewrites them for the ped in this list.
        if (tab == 11 && actor <= my_peds11.Count - 1)
        {
            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds11[actor]);
            prop0available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds11[actor], 0, prop0, prop0col, 2);
            if (prop0available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds11[actor], 0, prop0, prop0col, 2);
                actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // A red slot-1 result still lets slot 2 below be checked and applied.
            prop1available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds11[actor], 1, prop1, prop1col, 2);
            if (prop1available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds11[actor], 1, prop1, prop1col, 2);
                actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            prop2available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds11[actor], 2, prop2, prop2col, 2);
            if (prop2available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds11[actor], 2, prop2, prop2col, 2);
                actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                // The slot-2 pair was rejected; both slot-2 items say so while slots 0 and 1 keep
                // their own verdicts.
                actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
            }
        }
        // Group 12 uses my_peds12. Worked case: with two peds, actor 1 gives 1 <= 1 and the second
        // ped is edited; actor 2 gives 2 <= 1 and nothing happens.
        if (tab == 12 && actor <= my_peds12.Count - 1)
        {
            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds12[actor]);
            // Slot 0 verdict for the cleared ped in my_peds12.
            prop0available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds12[actor], 0, prop0, prop0col, 2);
            if (prop0available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds12[actor], 0, prop0, prop0col, 2);
                actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            prop1available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds12[actor], 1, prop1, prop1col, 2);
            if (prop1available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds12[actor], 1, prop1, prop1col, 2);
                actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            prop2available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds12[actor], 2, prop2, prop2col, 2);
            if (prop2available)
            {
                // The slot-2 set call here matches the check just above argument for argument.
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds12[actor], 2, prop2, prop2col, 2);
                actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
            }
        }
        // Group 13 uses my_peds13. The branch runs only when tab is exactly 13 and the list holds
        // more than actor entries.
        if (tab == 13 && actor <= my_peds13.Count - 1)
        {
            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds13[actor]);
            prop0available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds13[actor], 0, prop0, prop0col, 2);
            if (prop0available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds13[actor], 0, prop0, prop0col, 2);
                actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // Slot 1 for this ped, using the same prop1 and prop1col as every group.
            prop1available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds13[actor], 1, prop1, prop1col, 2);
            if (prop1available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds13[actor], 1, prop1, prop1col, 2);
                actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            prop2available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds13[actor], 2, prop2, prop2col, 2);
            if (prop2available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds13[actor], 2, prop2, prop2col, 2);
                actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                // Both slot-2 items read red when this pair is rejected for my_peds13[actor].
                actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
            }
        }
        // Group 14 uses my_peds14. The three slots are handled in the fixed order 0, 1, 2, so the
        // slot-0 descriptions are written first and the slot-2 ones last.
        if (tab == 14 && actor <= my_peds14.Count - 1)
        {
            // Clear first; without it a failed slot would keep whatever an earlier run placed
            // there.
            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds14[actor]);
            prop0available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds14[actor], 0, prop0, prop0col, 2);
            if (prop0available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds14[actor], 0, prop0, prop0col, 2);
                actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            prop1available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds14[actor], 1, prop1, prop1col, 2);
            if (prop1available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds14[actor], 1, prop1, prop1col, 2);
                actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // Slot 2 check for my_peds14[actor].
            prop2available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds14[actor], 2, prop2, prop2col, 2);
            if (prop2available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds14[actor], 2, prop2, prop2col, 2);
                actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
            }
        }
        // Group 15 uses my_peds15. Worked case: with eight peds, actor 7 gives 7 <= 7 and passes;
        // actor 8 gives 8 <= 7 and fails.
        if (tab == 15 && actor <= my_peds15.Count - 1)
        {
            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds15[actor]);
            prop0available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds15[actor], 0, prop0, prop0col, 2);
            if (prop0available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds15[actor], 0, prop0, prop0col, 2);
                actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // Slot 1 is checked even when slot 0 above failed.
            prop1available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds15[actor], 1, prop1, prop1col, 2);
            if (prop1available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds15[actor], 1, prop1, prop1col, 2);
                actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            prop2available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds15[actor], 2, prop2, prop2col, 2);
            if (prop2available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds15[actor], 2, prop2, prop2col, 2);
                actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                // When this pair fails, slot 2 stays bare after the clear and its two items read
                // red.
                actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
            }
        }
        // Group 16 uses my_peds16. Only one branch can match, so after this block the remaining
        // tests for 17 to 19 are all false.
        if (tab == 16 && actor <= my_peds16.Count - 1)
        {
            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds16[actor]);
            prop0available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds16[actor], 0, prop0, prop0col, 2);
            if (prop0available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds16[actor], 0, prop0, prop0col, 2);
                actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // Slot 1 check for my_peds16[actor], independent of the other two slots.
            prop1available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds16[actor], 1, prop1, prop1col, 2);
            if (prop1available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds16[actor], 1, prop1, prop1col, 2);
                actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // Slot 2 check; a green result applies the pair and a red one leaves the slot bare.
            prop2available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds16[actor], 2, prop2, prop2col, 2);
            if (prop2available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds16[actor], 2, prop2, prop2col, 2);
                actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
            }
        }
        // Group 17 uses my_peds17. Its steps are the same as in every other group; only the list
        // name differs.
        if (tab == 17 && actor <= my_peds17.Count - 1)
        {
            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds17[actor]);
            prop0available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds17[actor], 0, prop0, prop0col, 2);
            if (prop0available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds17[actor], 0, prop0, prop0col, 2);
                actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // A red verdict for slot 1 does not affect slots 0 or 2 on this ped.
            prop1available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds17[actor], 1, prop1, prop1col, 2);
            if (prop1available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds17[actor], 1, prop1, prop1col, 2);
                actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            prop2available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds17[actor], 2, prop2, prop2col, 2);
            if (prop2available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds17[actor], 2, prop2, prop2col, 2);
                actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                // Both slot-2 items read red for this ped; the text stays until the next run of
                // this method rewrites it.
                actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
            }
        }
        // Group 18 uses my_peds18. With an empty list, Count - 1 is -1 and the block is skipped
        // for every actor value of 0 or more.
        if (tab == 18 && actor <= my_peds18.Count - 1)
        {
            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds18[actor]);
            prop0available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds18[actor], 0, prop0, prop0col, 2);
            if (prop0available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds18[actor], 0, prop0, prop0col, 2);
                actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // Slot 1 for the ped in my_peds18, checked after slot 0 and before slot 2.
            prop1available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds18[actor], 1, prop1, prop1col, 2);
            if (prop1available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds18[actor], 1, prop1, prop1col, 2);
                actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // Slot 2 check for this group, with the same pair as in the other groups.
            prop2available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds18[actor], 2, prop2, prop2col, 2);
            if (prop2available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds18[actor], 2, prop2, prop2col, 2);
                actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
            }
        }
        // Group 19 uses my_peds19, the last group. A tab value outside 0 to 19 matches no block,
        // so the handler ends after reading the menu and changes nothing.
        if (tab == 19 && actor <= my_peds19.Count - 1)
        {
            // Clear this ped's props before the three checks, as in every other group.
            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds19[actor]);
            prop0available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds19[actor], 0, prop0, prop0col, 2);
            if (prop0available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds19[actor], 0, prop0, prop0col, 2);
                actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            prop1available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds19[actor], 1, prop1, prop1col, 2);
            if (prop1available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds19[actor], 1, prop1, prop1col, 2);
                actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            // Last check of the method; slot 2 of my_peds19[actor] is tested with the values the
            // user just picked.
            prop2available = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds19[actor], 2, prop2, prop2col, 2);
            if (prop2available)
            {
                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds19[actor], 2, prop2, prop2col, 2);
                actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                // This is the final write. When the method returns, the six descriptions match the
                // three checks just run for this ped.
                actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
            }
        }
    }
}
