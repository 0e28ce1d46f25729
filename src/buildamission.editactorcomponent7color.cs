/*
 * Handles a change on the colour list for component slot 7 in the actor-editing menu. It reads
 * four list items: the selected objective group, the actor number, the drawable and the colour. It
 * then picks the matching ped from one of twenty lists, my_peds0 through my_peds19, and applies
 * the drawable and colour to that ped if the game reports the pair as valid. It reports the result
 * by setting the same availability text on both the drawable and colour list items, so the player
 * sees whether that pair exists for the ped. State is shared only through fields of the partial
 * class: the menu, the list items and the ped lists. Nothing happens when the event comes from
 * another menu or list item, when the objective is outside 0 to 19, or when the actor number is
 * past the end of its list.
 */
using GTA;
using GTA.Native;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Linq;
using System.Windows.Forms;
using NativeUI;
using GTA.Math;
using System.Media;

public partial class buildamission : GTA.Script 
{
    /// <summary>
    /// The signature fits a NativeUI list-change handler taking the menu, the list item and the new
    /// index. The index argument is never used, because every value is read back from the list
    /// items themselves, including the one that raised the event.
    /// </summary>
    public void OnEditActorComponent7ColorListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // The handler can receive events for other list items in the same menu, so it checks both
        // the sender and the list item. Without this guard, a change on any other item would
        // rewrite the ped and the descriptions with whatever the four lists currently hold.
        if (sender == DeleteActorsMenu && list == actorsEditCOMPONENT7ColorVARIATIONListItem)
        {
            // IndexToItem on the item's own Index returns the value shown at the current position,
            // not the position itself. If a list does not start at 0, the number used below is the
            // displayed value, not the slot.
            int ActorObjective = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
            // ActorNumber is a position inside the chosen my_pedsN list, and each block compares
            // it with that list's Count before indexing.
            int ActorNumber = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
            // The drawable is read from its own list even though this event came from the colour
            // list. This way the pair sent to the natives always matches both lists as they stand
            // now, not just the one that changed.
            int Component7 = actorsEditCOMPONENT7VARIATIONListItem.IndexToItem(actorsEditCOMPONENT7VARIATIONListItem.Index);
            // The colour value comes from the list that raised this event, so it is the value the
            // player just moved to.
            int Component7Color = actorsEditCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT7ColorVARIATIONListItem.Index);

            // Each objective value from 0 to 19 has its own block with the same body. The blocks
            // are separate ifs, but ActorObjective holds one value, so at most one of them runs.
            // The bound ActorNumber <= Count - 1 stops an index past the end: with three peds in
            // my_peds0, numbers 0, 1 and 2 pass and 3 is skipped, leaving both descriptions
            // unchanged. An empty list gives Count - 1 of -1, so any non-negative number skips the
            // block.
            if (ActorObjective == 0 && ActorNumber <= my_peds0.Count - 1)//if ped0
            {
                // The validity check runs before the set, so an invalid drawable and colour pair
                // is never applied. Both natives get the same arguments, slot 7 and the trailing
                // 2, so the check and the set describe the same change.
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds0[ActorNumber], 7, Component7, Component7Color, 2) == true)
                {
                    // This runs only after the check passed, so the ped's appearance changes only
                    // for a pair the game reported as valid.
                    Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds0[ActorNumber], 7, Component7, Component7Color, 2);
                    // Both list items get the same text, so the drawable list also shows the
                    // result of a change made on the colour list. ~g~ is the game's green text
                    // code.
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    // For an invalid pair the ped keeps its current look, and both items show the
                    // red Not Available text (~r~) until a later change rewrites them.
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Same steps as the block for objective 0, applied to my_peds1; only the list that
            // supplies the ped differs.
            if (ActorObjective == 1 && ActorNumber <= my_peds1.Count - 1)//if ped1
            {
                // my_peds1[ActorNumber] is safe to index here only because the bound check in the
                // enclosing if has just passed for this same list.
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds1[ActorNumber], 7, Component7, Component7Color, 2) == true)
                {
                    Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds1[ActorNumber], 7, Component7, Component7Color, 2);
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 2 reads from my_peds2. A bound checked against another list's Count would
            // let a valid number for one group index past the end of a shorter group.
            if (ActorObjective == 2 && ActorNumber <= my_peds2.Count - 1)//if ped2
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds2[ActorNumber], 7, Component7, Component7Color, 2) == true)
                {
                    Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds2[ActorNumber], 7, Component7, Component7Color, 2);
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Worked case: objective 3, actor 2, and my_peds3 holding five peds gives 2 <= 4, so
            // my_peds3[2] is checked and, if valid, changed. With only two peds, 2 <= 1 fails and
            // the descriptions keep their old text.
            if (ActorObjective == 3 && ActorNumber <= my_peds3.Count - 1)//if ped3
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds3[ActorNumber], 7, Component7, Component7Color, 2) == true)
                {
                    Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds3[ActorNumber], 7, Component7, Component7Color, 2);
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 4 uses my_peds4 with the same check-then-set order; the descriptions are
            // written in both branches, so after this block they always reflect this ped.
            if (ActorObjective == 4 && ActorNumber <= my_peds4.Count - 1)//if ped4
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds4[ActorNumber], 7, Component7, Component7Color, 2) == true)
                {
                    Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds4[ActorNumber], 7, Component7, Component7Color, 2);
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 5 targets my_peds5. Any edit to the shared body must be repeated in all
            // twenty blocks, or groups will behave differently.
            if (ActorObjective == 5 && ActorNumber <= my_peds5.Count - 1)//if ped5
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds5[ActorNumber], 7, Component7, Component7Color, 2) == true)
                {
                    Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds5[ActorNumber], 7, Component7, Component7Color, 2);
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 6 reads my_peds6; the component slot stays fixed at 7 here, as in every
            // other block.
            if (ActorObjective == 6 && ActorNumber <= my_peds6.Count - 1)//if ped6
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds6[ActorNumber], 7, Component7, Component7Color, 2) == true)
                {
                    Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds6[ActorNumber], 7, Component7, Component7Color, 2);
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 7 selects my_peds7. This 7 is the objective number and is separate from
            // the component slot 7 passed to the natives.
            if (ActorObjective == 7 && ActorNumber <= my_peds7.Count - 1)//if ped7
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds7[ActorNumber], 7, Component7, Component7Color, 2) == true)
                {
                    Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds7[ActorNumber], 7, Component7, Component7Color, 2);
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 8 uses my_peds8; a failed check leaves the ped untouched and only changes
            // the descriptions.
            if (ActorObjective == 8 && ActorNumber <= my_peds8.Count - 1)//if ped8
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds8[ActorNumber], 7, Component7, Component7Color, 2) == true)
                {
                    Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds8[ActorNumber], 7, Component7, Component7Color, 2);
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 9 maps to my_peds9 by the same number, so the objective list's values must
            // stay in step with the list names for the right ped to be edited.
            if (ActorObjective == 9 && ActorNumber <= my_peds9.Count - 1)//if ped9
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds9[ActorNumber], 7, Component7, Component7Color, 2) == true)
                {
                    Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds9[ActorNumber], 7, Component7, Component7Color, 2);
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 10 reads my_peds10, using the same bound check and the same pair of native
            // calls.
            if (ActorObjective == 10 && ActorNumber <= my_peds10.Count - 1)//if ped10
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds10[ActorNumber], 7, Component7, Component7Color, 2) == true)
                {
                    Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds10[ActorNumber], 7, Component7, Component7Color, 2);
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 11 targets my_peds11; as in every block, the drawable and colour are
            // checked together, not one at a time.
            if (ActorObjective == 11 && ActorNumber <= my_peds11.Count - 1)//if ped11
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds11[ActorNumber], 7, Component7, Component7Color, 2) == true)
                {
                    Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds11[ActorNumber], 7, Component7, Component7Color, 2);
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 12 uses my_peds12. A drawable valid on its own can still fail here if the
            // chosen colour is not available for it.
            if (ActorObjective == 12 && ActorNumber <= my_peds12.Count - 1)//if ped12
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds12[ActorNumber], 7, Component7, Component7Color, 2) == true)
                {
                    Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds12[ActorNumber], 7, Component7, Component7Color, 2);
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 13 selects my_peds13. When ActorNumber equals Count the block is skipped,
            // because the last valid position is Count - 1.
            if (ActorObjective == 13 && ActorNumber <= my_peds13.Count - 1)//if ped13
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds13[ActorNumber], 7, Component7, Component7Color, 2) == true)
                {
                    Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds13[ActorNumber], 7, Component7, Component7Color, 2);
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 14 reads my_peds14 and follows the same order: check validity, then set,
            // then update both descriptions.
            if (ActorObjective == 14 && ActorNumber <= my_peds14.Count - 1)//if ped14
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds14[ActorNumber], 7, Component7, Component7Color, 2) == true)
                {
                    Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds14[ActorNumber], 7, Component7, Component7Color, 2);
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 15 targets my_peds15, with green text on success and red on failure, as
            // before.
            if (ActorObjective == 15 && ActorNumber <= my_peds15.Count - 1)//if ped15
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds15[ActorNumber], 7, Component7, Component7Color, 2) == true)
                {
                    Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds15[ActorNumber], 7, Component7, Component7Color, 2);
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 16 uses my_peds16; the descriptions are shared menu items, so they show
            // the result for whichever ped was edited last.
            if (ActorObjective == 16 && ActorNumber <= my_peds16.Count - 1)//if ped16
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds16[ActorNumber], 7, Component7, Component7Color, 2) == true)
                {
                    Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds16[ActorNumber], 7, Component7, Component7Color, 2);
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 17 reads my_peds17, using the same slot and trailing argument in both
            // native calls.
            if (ActorObjective == 17 && ActorNumber <= my_peds17.Count - 1)//if ped17
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds17[ActorNumber], 7, Component7, Component7Color, 2) == true)
                {
                    Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds17[ActorNumber], 7, Component7, Component7Color, 2);
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 18 targets my_peds18 under the same bound and validity rules.
            if (ActorObjective == 18 && ActorNumber <= my_peds18.Count - 1)//if ped18
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds18[ActorNumber], 7, Component7, Component7Color, 2) == true)
                {
                    Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds18[ActorNumber], 7, Component7, Component7Color, 2);
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // This is the last of the twenty blocks. An objective value of 20 or more, or below 0,
            // matches none of them, so neither the ped nor the descriptions change.
            if (ActorObjective == 19 && ActorNumber <= my_peds19.Count - 1)//if ped19
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds19[ActorNumber], 7, Component7, Component7Color, 2) == true)
                {
                    Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds19[ActorNumber], 7, Component7, Component7Color, 2);
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
        }
    }
}
