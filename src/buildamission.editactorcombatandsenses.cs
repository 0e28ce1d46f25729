/*
 * Copies choices made on five list items of one actor edit menu into per-objective, per-actor
 * storage. Each handler checks that the event came from DeleteActorsMenu and from its own list
 * item. It then reads the new value, an objective number from ActorDeleteObjectiveSelectListItem
 * and an actor position from ActorDeleteOListItem. The objective number picks one of twenty
 * numbered list families, 0 to 19, and the actor position is the slot overwritten in that family's
 * attribute list, bounded by the matching my_pedsN list. The guard, seeing and hearing handlers
 * also store the int result of a native call in their own field first; no ped is touched here,
 * only stored lists and those fields change.
 */
using System;
using System.Linq;
using System.Drawing.Imaging;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using Interop = System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

public partial class buildamission : Script
{
    /// <summary>
    /// Stores the combat ability chosen in actorsEditCombatAbilityListSelectItem for the actor
    /// picked by the objective and actor lists, writing at most one entry in
    /// my_peds_Combat_AbilityN, where N is the selected objective number. Unlike the three range
    /// handlers below, it makes no native call before writing.
    /// </summary>
    public void OnEditActorCombatAbilityListChange(NativeUI.UIMenu sender, NativeUI.UIMenuListItem list, int index)
    {
        // The menu test comes first, so a list change from any other menu returns before any
        // selection is read or any storage is touched.
        if (!ReferenceEquals(sender, DeleteActorsMenu))
        {
            return;
        }
        // All five handlers in this file run the same menu test and then compare against their own
        // list item, so one list change updates only one kind of attribute.
        if (!ReferenceEquals(list, actorsEditCombatAbilityListSelectItem))
        {
            return;
        }
        // The stored value is the entry at the list's current Index, read as a float, so the
        // list's entries are copied without any scaling or conversion.
        float selected_CombatAbility = actorsEditCombatAbilityListSelectItem.IndexToItem(actorsEditCombatAbilityListSelectItem.Index);
        // The objective number is read from the objective list on the same menu at the moment of
        // the change; it decides which of the twenty numbered families below can be written.
        int ActorsEditObjectiveListSelectItem_Index = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
        // The actor position from ActorDeleteOListItem is used directly as the slot number in the
        // chosen family's attribute list.
        int ActorsEditIndexListSelectItem_Index = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
        // Each block joins its tests with the non-short-circuit & on bools, so all three are
        // evaluated, but the write happens only when the objective number matches, the attribute
        // list is not empty and the actor position is at most my_pedsN.Count - 1. Example:
        // objective 0, position 2, my_peds0 holding 3 entries gives 2 <= 2, so
        // my_peds_Combat_Ability0[2] is set; position 3 gives 3 <= 2 and is skipped.
        if (ActorsEditObjectiveListSelectItem_Index == 0 & my_peds_Combat_Ability0.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds0.Count - 1)
        {
            // Assignment by index replaces an existing entry and never adds one, so the slot must
            // already exist in my_peds_Combat_Ability0; the bound is taken from my_peds0, so both
            // lists are expected to have the same length.
            my_peds_Combat_Ability0[ActorsEditIndexListSelectItem_Index] = selected_CombatAbility;
        }
        // Because each block compares the objective number to a different constant, at most one of
        // the twenty blocks can write during a single call.
        if (ActorsEditObjectiveListSelectItem_Index == 1 & my_peds_Combat_Ability1.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds1.Count - 1)
        {
            my_peds_Combat_Ability1[ActorsEditIndexListSelectItem_Index] = selected_CombatAbility;
        }

        // The bound comes from my_peds2 while the write goes to my_peds_Combat_Ability2; the two
        // lists with the same suffix are kept as parallel lists, one entry per actor.
        if (ActorsEditObjectiveListSelectItem_Index == 2 & my_peds_Combat_Ability2.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds2.Count - 1)
        {
            my_peds_Combat_Ability2[ActorsEditIndexListSelectItem_Index] = selected_CombatAbility;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 3 & my_peds_Combat_Ability3.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds3.Count - 1)
        {
            my_peds_Combat_Ability3[ActorsEditIndexListSelectItem_Index] = selected_CombatAbility;
        }

        // Family 4 follows the same rule; an empty my_peds_Combat_Ability4 stops the write even
        // when my_peds4 has actors.
        if (ActorsEditObjectiveListSelectItem_Index == 4 & my_peds_Combat_Ability4.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds4.Count - 1)
        {
            my_peds_Combat_Ability4[ActorsEditIndexListSelectItem_Index] = selected_CombatAbility;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 5 & my_peds_Combat_Ability5.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds5.Count - 1)
        {
            my_peds_Combat_Ability5[ActorsEditIndexListSelectItem_Index] = selected_CombatAbility;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 6 & my_peds_Combat_Ability6.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds6.Count - 1)
        {
            my_peds_Combat_Ability6[ActorsEditIndexListSelectItem_Index] = selected_CombatAbility;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 7 & my_peds_Combat_Ability7.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds7.Count - 1)
        {
            my_peds_Combat_Ability7[ActorsEditIndexListSelectItem_Index] = selected_CombatAbility;
        }
        // Example for family 8: position 5 with my_peds8 holding 6 entries passes 5 <= 5 and
        // overwrites entry 5 of my_peds_Combat_Ability8.
        if (ActorsEditObjectiveListSelectItem_Index == 8 & my_peds_Combat_Ability8.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds8.Count - 1)
        {
            my_peds_Combat_Ability8[ActorsEditIndexListSelectItem_Index] = selected_CombatAbility;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 9 & my_peds_Combat_Ability9.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds9.Count - 1)
        {
            my_peds_Combat_Ability9[ActorsEditIndexListSelectItem_Index] = selected_CombatAbility;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 10 & my_peds_Combat_Ability10.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds10.Count - 1)
        {
            my_peds_Combat_Ability10[ActorsEditIndexListSelectItem_Index] = selected_CombatAbility;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 11 & my_peds_Combat_Ability11.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds11.Count - 1)
        {
            my_peds_Combat_Ability11[ActorsEditIndexListSelectItem_Index] = selected_CombatAbility;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 12 & my_peds_Combat_Ability12.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds12.Count - 1)
        {
            my_peds_Combat_Ability12[ActorsEditIndexListSelectItem_Index] = selected_CombatAbility;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 13 & my_peds_Combat_Ability13.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds13.Count - 1)
        {
            my_peds_Combat_Ability13[ActorsEditIndexListSelectItem_Index] = selected_CombatAbility;
        }
        // Families 14 to 19 repeat the same test; only the numeric suffix of the lists changes
        // from block to block.
        if (ActorsEditObjectiveListSelectItem_Index == 14 & my_peds_Combat_Ability14.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds14.Count - 1)
        {
            my_peds_Combat_Ability14[ActorsEditIndexListSelectItem_Index] = selected_CombatAbility;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 15 & my_peds_Combat_Ability15.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds15.Count - 1)
        {
            my_peds_Combat_Ability15[ActorsEditIndexListSelectItem_Index] = selected_CombatAbility;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 16 & my_peds_Combat_Ability16.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds16.Count - 1)
        {
            my_peds_Combat_Ability16[ActorsEditIndexListSelectItem_Index] = selected_CombatAbility;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 17 & my_peds_Combat_Ability17.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds17.Count - 1)
        {
            my_peds_Combat_Ability17[ActorsEditIndexListSelectItem_Index] = selected_CombatAbility;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 18 & my_peds_Combat_Ability18.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds18.Count - 1)
        {
            my_peds_Combat_Ability18[ActorsEditIndexListSelectItem_Index] = selected_CombatAbility;
        }
        // Objective 19 is the last family handled; an objective number outside 0 to 19 matches no
        // block, and the call ends with nothing stored.
        if (ActorsEditObjectiveListSelectItem_Index == 19 & my_peds_Combat_Ability19.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds19.Count - 1)
        {
            my_peds_Combat_Ability19[ActorsEditIndexListSelectItem_Index] = selected_CombatAbility;
        }
    }

    /// <summary>
    /// Stores the guard range chosen in actorsEditGuardRangeListSelectItem for the selected
    /// objective and actor in my_peds_GuardRangeN. Before writing, it records the int result of a
    /// native call in edit_guard_display_timer.
    /// </summary>
    public void OnEditActorGuardRangeListChange(NativeUI.UIMenu sender, NativeUI.UIMenuListItem list, int index)
    {
        // Same menu test as the combat ability handler; returning here also leaves
        // edit_guard_display_timer unchanged.
        if (!ReferenceEquals(sender, DeleteActorsMenu))
        {
            return;
        }
        // Only changes to the guard range list pass; other lists on DeleteActorsMenu return here
        // before the native call is made.
        if (!ReferenceEquals(list, actorsEditGuardRangeListSelectItem))
        {
            return;
        }

        // The field is set as soon as both filters pass and before any bounds test, so it is
        // updated even when the objective or actor selection leads to no stored value. The call
        // takes no arguments and its result is kept unchanged.
        edit_guard_display_timer = Function.Call<int>(
        unchecked((GTA.Native.Hash)(-8978366075322319541L))
        );

        // The guard range is the float entry at the list's current Index, stored as is in the
        // chosen family's list.
        float selected_GuardRange = actorsEditGuardRangeListSelectItem.IndexToItem(actorsEditGuardRangeListSelectItem.Index);
        // Objective and actor selections are read the same way as in the combat ability handler,
        // so both handlers address the same actor for a given menu state.
        int ActorsEditObjectiveListSelectItem_Index = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
        int ActorsEditIndexListSelectItem_Index = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
        // Same three-part test, applied to my_peds_GuardRangeN and bounded by my_pedsN; the guard
        // range list must hold a slot for every actor in my_pedsN.
        if (ActorsEditObjectiveListSelectItem_Index == 0 & my_peds_GuardRange0.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds0.Count - 1)
        {
            my_peds_GuardRange0[ActorsEditIndexListSelectItem_Index] = selected_GuardRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 1 & my_peds_GuardRange1.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds1.Count - 1)
        {
            my_peds_GuardRange1[ActorsEditIndexListSelectItem_Index] = selected_GuardRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 2 & my_peds_GuardRange2.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds2.Count - 1)
        {
            my_peds_GuardRange2[ActorsEditIndexListSelectItem_Index] = selected_GuardRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 3 & my_peds_GuardRange3.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds3.Count - 1)
        {
            my_peds_GuardRange3[ActorsEditIndexListSelectItem_Index] = selected_GuardRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 4 & my_peds_GuardRange4.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds4.Count - 1)
        {
            my_peds_GuardRange4[ActorsEditIndexListSelectItem_Index] = selected_GuardRange;
        }
        // Example: objective 5, position 1, my_peds5 holding one entry gives 1 <= 0, so nothing is
        // stored and only the timer field has changed.
        if (ActorsEditObjectiveListSelectItem_Index == 5 & my_peds_GuardRange5.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds5.Count - 1)
        {
            my_peds_GuardRange5[ActorsEditIndexListSelectItem_Index] = selected_GuardRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 6 & my_peds_GuardRange6.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds6.Count - 1)
        {
            my_peds_GuardRange6[ActorsEditIndexListSelectItem_Index] = selected_GuardRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 7 & my_peds_GuardRange7.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds7.Count - 1)
        {
            my_peds_GuardRange7[ActorsEditIndexListSelectItem_Index] = selected_GuardRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 8 & my_peds_GuardRange8.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds8.Count - 1)
        {
            my_peds_GuardRange8[ActorsEditIndexListSelectItem_Index] = selected_GuardRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 9 & my_peds_GuardRange9.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds9.Count - 1)
        {
            my_peds_GuardRange9[ActorsEditIndexListSelectItem_Index] = selected_GuardRange;
        }
        // Families numbered 10 and above use the same test; the suffix of both the guard range
        // list and the my_peds list must match the objective number.
        if (ActorsEditObjectiveListSelectItem_Index == 10 & my_peds_GuardRange10.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds10.Count - 1)
        {
            my_peds_GuardRange10[ActorsEditIndexListSelectItem_Index] = selected_GuardRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 11 & my_peds_GuardRange11.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds11.Count - 1)
        {
            my_peds_GuardRange11[ActorsEditIndexListSelectItem_Index] = selected_GuardRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 12 & my_peds_GuardRange12.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds12.Count - 1)
        {
            my_peds_GuardRange12[ActorsEditIndexListSelectItem_Index] = selected_GuardRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 13 & my_peds_GuardRange13.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds13.Count - 1)
        {
            my_peds_GuardRange13[ActorsEditIndexListSelectItem_Index] = selected_GuardRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 14 & my_peds_GuardRange14.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds14.Count - 1)
        {
            my_peds_GuardRange14[ActorsEditIndexListSelectItem_Index] = selected_GuardRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 15 & my_peds_GuardRange15.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds15.Count - 1)
        {
            my_peds_GuardRange15[ActorsEditIndexListSelectItem_Index] = selected_GuardRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 16 & my_peds_GuardRange16.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds16.Count - 1)
        {
            my_peds_GuardRange16[ActorsEditIndexListSelectItem_Index] = selected_GuardRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 17 & my_peds_GuardRange17.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds17.Count - 1)
        {
            my_peds_GuardRange17[ActorsEditIndexListSelectItem_Index] = selected_GuardRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 18 & my_peds_GuardRange18.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds18.Count - 1)
        {
            my_peds_GuardRange18[ActorsEditIndexListSelectItem_Index] = selected_GuardRange;
        }
        // Objective 19 is the last family; any other objective number leaves every guard range
        // list unchanged.
        if (ActorsEditObjectiveListSelectItem_Index == 19 & my_peds_GuardRange19.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds19.Count - 1)
        {
            my_peds_GuardRange19[ActorsEditIndexListSelectItem_Index] = selected_GuardRange;
        }
    }
    /// <summary>
    /// Stores the seeing range chosen in actorsEditSeeingRangeListSelectItem in
    /// my_peds_seeingRangeN for the selected objective and actor, after recording a native call
    /// result in edit_seeing_display_timer.
    /// </summary>
    public void OnEditActorSeeingRangeListChange(NativeUI.UIMenu sender, NativeUI.UIMenuListItem list, int index)
    {
        if (!ReferenceEquals(sender, DeleteActorsMenu))
        {
            return;
        }
        // Changes from other lists on the same menu return here, so the seeing timer field is set
        // only when this list moves.
        if (!ReferenceEquals(list, actorsEditSeeingRangeListSelectItem))
        {
            return;
        }

        // The seeing handler keeps the call result in its own field, apart from the guard and
        // hearing fields, so changing one range does not alter the others' fields. As with the
        // guard range, the field is set before the bounds test.
        edit_seeing_display_timer = Function.Call<int>(
        unchecked((GTA.Native.Hash)(-8978366075322319541L))
        );

        // The seeing range is the float entry at the list's current Index, copied without
        // conversion.
        float selected_SeeingRange = actorsEditSeeingRangeListSelectItem.IndexToItem(actorsEditSeeingRangeListSelectItem.Index);
        int ActorsEditObjectiveListSelectItem_Index = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
        int ActorsEditIndexListSelectItem_Index = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
        // The write needs the objective number to match, my_peds_seeingRange0 to be non-empty and
        // the actor position to be within my_peds0; e.g. position 0 with one actor passes 0 <= 0.
        if (ActorsEditObjectiveListSelectItem_Index == 0 & my_peds_seeingRange0.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds0.Count - 1)
        {
            my_peds_seeingRange0[ActorsEditIndexListSelectItem_Index] = selected_SeeingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 1 & my_peds_seeingRange1.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds1.Count - 1)
        {
            my_peds_seeingRange1[ActorsEditIndexListSelectItem_Index] = selected_SeeingRange;
        }

        // Each block overwrites an existing slot only; my_peds_seeingRange2 must already have an
        // entry at the actor position.
        if (ActorsEditObjectiveListSelectItem_Index == 2 & my_peds_seeingRange2.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds2.Count - 1)
        {
            my_peds_seeingRange2[ActorsEditIndexListSelectItem_Index] = selected_SeeingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 3 & my_peds_seeingRange3.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds3.Count - 1)
        {
            my_peds_seeingRange3[ActorsEditIndexListSelectItem_Index] = selected_SeeingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 4 & my_peds_seeingRange4.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds4.Count - 1)
        {
            my_peds_seeingRange4[ActorsEditIndexListSelectItem_Index] = selected_SeeingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 5 & my_peds_seeingRange5.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds5.Count - 1)
        {
            my_peds_seeingRange5[ActorsEditIndexListSelectItem_Index] = selected_SeeingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 6 & my_peds_seeingRange6.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds6.Count - 1)
        {
            my_peds_seeingRange6[ActorsEditIndexListSelectItem_Index] = selected_SeeingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 7 & my_peds_seeingRange7.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds7.Count - 1)
        {
            my_peds_seeingRange7[ActorsEditIndexListSelectItem_Index] = selected_SeeingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 8 & my_peds_seeingRange8.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds8.Count - 1)
        {
            my_peds_seeingRange8[ActorsEditIndexListSelectItem_Index] = selected_SeeingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 9 & my_peds_seeingRange9.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds9.Count - 1)
        {
            my_peds_seeingRange9[ActorsEditIndexListSelectItem_Index] = selected_SeeingRange;
        }
        // From family 10 on, the same test and write repeat with the matching suffix.
        if (ActorsEditObjectiveListSelectItem_Index == 10 & my_peds_seeingRange10.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds10.Count - 1)
        {
            my_peds_seeingRange10[ActorsEditIndexListSelectItem_Index] = selected_SeeingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 11 & my_peds_seeingRange11.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds11.Count - 1)
        {
            my_peds_seeingRange11[ActorsEditIndexListSelectItem_Index] = selected_SeeingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 12 & my_peds_seeingRange12.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds12.Count - 1)
        {
            my_peds_seeingRange12[ActorsEditIndexListSelectItem_Index] = selected_SeeingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 13 & my_peds_seeingRange13.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds13.Count - 1)
        {
            my_peds_seeingRange13[ActorsEditIndexListSelectItem_Index] = selected_SeeingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 14 & my_peds_seeingRange14.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds14.Count - 1)
        {
            my_peds_seeingRange14[ActorsEditIndexListSelectItem_Index] = selected_SeeingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 15 & my_peds_seeingRange15.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds15.Count - 1)
        {
            my_peds_seeingRange15[ActorsEditIndexListSelectItem_Index] = selected_SeeingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 16 & my_peds_seeingRange16.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds16.Count - 1)
        {
            my_peds_seeingRange16[ActorsEditIndexListSelectItem_Index] = selected_SeeingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 17 & my_peds_seeingRange17.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds17.Count - 1)
        {
            my_peds_seeingRange17[ActorsEditIndexListSelectItem_Index] = selected_SeeingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 18 & my_peds_seeingRange18.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds18.Count - 1)
        {
            my_peds_seeingRange18[ActorsEditIndexListSelectItem_Index] = selected_SeeingRange;
        }
        // Objective 19 is the last family; with any other objective number, only the seeing timer
        // field changes in this call.
        if (ActorsEditObjectiveListSelectItem_Index == 19 & my_peds_seeingRange19.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds19.Count - 1)
        {
            my_peds_seeingRange19[ActorsEditIndexListSelectItem_Index] = selected_SeeingRange;
        }
    }
    /// <summary>
    /// Stores the hearing range chosen in actorsEditHearingRangeListSelectItem in
    /// my_peds_hearingRangeN for the selected objective and actor, after recording a native call
    /// result in edit_hearinging_display_timer.
    /// </summary>
    public void OnEditActorHearingRangeListChange(NativeUI.UIMenu sender, NativeUI.UIMenuListItem list, int index)
    {
        if (!ReferenceEquals(sender, DeleteActorsMenu))
        {
            return;
        }
        // Only changes to the hearing range list pass this test; other lists on the menu return
        // before the native call.
        if (!ReferenceEquals(list, actorsEditHearingRangeListSelectItem))
        {
            return;
        }

        // The field is set before the bounds tests, so it changes even when no hearing range is
        // stored.
        edit_hearinging_display_timer = Function.Call<int>(
        unchecked((GTA.Native.Hash)(-8978366075322319541L))
        );

        // The hearing range is the float entry at the list's current Index, stored unchanged.
        float selected_HearingRange = actorsEditHearingRangeListSelectItem.IndexToItem(actorsEditHearingRangeListSelectItem.Index);
        int ActorsEditObjectiveListSelectItem_Index = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
        int ActorsEditIndexListSelectItem_Index = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);

        // Same test as the other handlers: matching objective number, non-empty
        // my_peds_hearingRange0 and actor position at most my_peds0.Count - 1.
        if (ActorsEditObjectiveListSelectItem_Index == 0 & my_peds_hearingRange0.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds0.Count - 1)
        {
            my_peds_hearingRange0[ActorsEditIndexListSelectItem_Index] = selected_HearingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 1 & my_peds_hearingRange1.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds1.Count - 1)
        {
            my_peds_hearingRange1[ActorsEditIndexListSelectItem_Index] = selected_HearingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 2 & my_peds_hearingRange2.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds2.Count - 1)
        {
            my_peds_hearingRange2[ActorsEditIndexListSelectItem_Index] = selected_HearingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 3 & my_peds_hearingRange3.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds3.Count - 1)
        {
            my_peds_hearingRange3[ActorsEditIndexListSelectItem_Index] = selected_HearingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 4 & my_peds_hearingRange4.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds4.Count - 1)
        {
            my_peds_hearingRange4[ActorsEditIndexListSelectItem_Index] = selected_HearingRange;
        }
        // Example: objective 5, position 3, my_peds5 holding 4 entries gives 3 <= 3, so
        // my_peds_hearingRange5[3] receives the new range.
        if (ActorsEditObjectiveListSelectItem_Index == 5 & my_peds_hearingRange5.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds5.Count - 1)
        {
            my_peds_hearingRange5[ActorsEditIndexListSelectItem_Index] = selected_HearingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 6 & my_peds_hearingRange6.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds6.Count - 1)
        {
            my_peds_hearingRange6[ActorsEditIndexListSelectItem_Index] = selected_HearingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 7 & my_peds_hearingRange7.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds7.Count - 1)
        {
            my_peds_hearingRange7[ActorsEditIndexListSelectItem_Index] = selected_HearingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 8 & my_peds_hearingRange8.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds8.Count - 1)
        {
            my_peds_hearingRange8[ActorsEditIndexListSelectItem_Index] = selected_HearingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 9 & my_peds_hearingRange9.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds9.Count - 1)
        {
            my_peds_hearingRange9[ActorsEditIndexListSelectItem_Index] = selected_HearingRange;
        }
        // Families 10 to 19 repeat the same test with their own numbered lists.
        if (ActorsEditObjectiveListSelectItem_Index == 10 & my_peds_hearingRange10.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds10.Count - 1)
        {
            my_peds_hearingRange10[ActorsEditIndexListSelectItem_Index] = selected_HearingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 11 & my_peds_hearingRange11.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds11.Count - 1)
        {
            my_peds_hearingRange11[ActorsEditIndexListSelectItem_Index] = selected_HearingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 12 & my_peds_hearingRange12.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds12.Count - 1)
        {
            my_peds_hearingRange12[ActorsEditIndexListSelectItem_Index] = selected_HearingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 13 & my_peds_hearingRange13.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds13.Count - 1)
        {
            my_peds_hearingRange13[ActorsEditIndexListSelectItem_Index] = selected_HearingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 14 & my_peds_hearingRange14.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds14.Count - 1)
        {
            my_peds_hearingRange14[ActorsEditIndexListSelectItem_Index] = selected_HearingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 15 & my_peds_hearingRange15.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds15.Count - 1)
        {
            my_peds_hearingRange15[ActorsEditIndexListSelectItem_Index] = selected_HearingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 16 & my_peds_hearingRange16.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds16.Count - 1)
        {
            my_peds_hearingRange16[ActorsEditIndexListSelectItem_Index] = selected_HearingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 17 & my_peds_hearingRange17.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds17.Count - 1)
        {
            my_peds_hearingRange17[ActorsEditIndexListSelectItem_Index] = selected_HearingRange;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 18 & my_peds_hearingRange18.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds18.Count - 1)
        {
            my_peds_hearingRange18[ActorsEditIndexListSelectItem_Index] = selected_HearingRange;
        }
        // Objective 19 is the last family; other objective numbers store no hearing range.
        if (ActorsEditObjectiveListSelectItem_Index == 19 & my_peds_hearingRange19.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds19.Count - 1)
        {
            my_peds_hearingRange19[ActorsEditIndexListSelectItem_Index] = selected_HearingRange;
        }
    }
    /// <summary>
    /// Stores whether the actor may leave its guard range, as the text entry chosen in
    /// actorsEditCanleaveGuardRangeListSelectItem, in my_peds_CanLeaveGuardRangeN. Like the combat
    /// ability handler, it makes no native call before writing.
    /// </summary>
    public void OnEditActorCanLeaveGuardRangeListChange(NativeUI.UIMenu sender, NativeUI.UIMenuListItem list, int index)
    {
        if (!ReferenceEquals(sender, DeleteActorsMenu))
        {
            return;
        }
        // Only changes to the can-leave-guard-range list pass; all other lists on DeleteActorsMenu
        // are ignored here.
        if (!ReferenceEquals(list, actorsEditCanleaveGuardRangeListSelectItem))
        {
            return;
        }
        // The choice is read as a string, not a bool, so my_peds_CanLeaveGuardRangeN holds the
        // list's text, and anything reading those lists gets that text.
        string selected_text = actorsEditCanleaveGuardRangeListSelectItem.IndexToItem(actorsEditCanleaveGuardRangeListSelectItem.Index);
        int ActorsEditObjectiveListSelectItem_Index = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
        int ActorsEditIndexListSelectItem_Index = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
        // Same three-part test: matching objective number, non-empty my_peds_CanLeaveGuardRange0
        // and actor position at most my_peds0.Count - 1.
        if (ActorsEditObjectiveListSelectItem_Index == 0 & my_peds_CanLeaveGuardRange0.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds0.Count - 1)
        {
            my_peds_CanLeaveGuardRange0[ActorsEditIndexListSelectItem_Index] = selected_text;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 1 & my_peds_CanLeaveGuardRange1.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds1.Count - 1)
        {
            my_peds_CanLeaveGuardRange1[ActorsEditIndexListSelectItem_Index] = selected_text;
        }

        // The text overwrites an existing slot in the family-2 list; the list is never grown here.
        if (ActorsEditObjectiveListSelectItem_Index == 2 & my_peds_CanLeaveGuardRange2.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds2.Count - 1)
        {
            my_peds_CanLeaveGuardRange2[ActorsEditIndexListSelectItem_Index] = selected_text;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 3 & my_peds_CanLeaveGuardRange3.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds3.Count - 1)
        {
            my_peds_CanLeaveGuardRange3[ActorsEditIndexListSelectItem_Index] = selected_text;
        }

        // Family 4 uses the same bound from my_peds4, so my_peds_CanLeaveGuardRange4 is expected
        // to run parallel to it.
        if (ActorsEditObjectiveListSelectItem_Index == 4 & my_peds_CanLeaveGuardRange4.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds4.Count - 1)
        {
            my_peds_CanLeaveGuardRange4[ActorsEditIndexListSelectItem_Index] = selected_text;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 5 & my_peds_CanLeaveGuardRange5.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds5.Count - 1)
        {
            my_peds_CanLeaveGuardRange5[ActorsEditIndexListSelectItem_Index] = selected_text;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 6 & my_peds_CanLeaveGuardRange6.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds6.Count - 1)
        {
            my_peds_CanLeaveGuardRange6[ActorsEditIndexListSelectItem_Index] = selected_text;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 7 & my_peds_CanLeaveGuardRange7.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds7.Count - 1)
        {
            my_peds_CanLeaveGuardRange7[ActorsEditIndexListSelectItem_Index] = selected_text;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 8 & my_peds_CanLeaveGuardRange8.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds8.Count - 1)
        {
            my_peds_CanLeaveGuardRange8[ActorsEditIndexListSelectItem_Index] = selected_text;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 9 & my_peds_CanLeaveGuardRange9.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds9.Count - 1)
        {
            my_peds_CanLeaveGuardRange9[ActorsEditIndexListSelectItem_Index] = selected_text;
        }
        // Families 10 to 19 follow the same pattern, each bounded by its own my_pedsN list.
        if (ActorsEditObjectiveListSelectItem_Index == 10 & my_peds_CanLeaveGuardRange10.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds10.Count - 1)
        {
            my_peds_CanLeaveGuardRange10[ActorsEditIndexListSelectItem_Index] = selected_text;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 11 & my_peds_CanLeaveGuardRange11.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds11.Count - 1)
        {
            my_peds_CanLeaveGuardRange11[ActorsEditIndexListSelectItem_Index] = selected_text;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 12 & my_peds_CanLeaveGuardRange12.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds12.Count - 1)
        {
            my_peds_CanLeaveGuardRange12[ActorsEditIndexListSelectItem_Index] = selected_text;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 13 & my_peds_CanLeaveGuardRange13.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds13.Count - 1)
        {
            my_peds_CanLeaveGuardRange13[ActorsEditIndexListSelectItem_Index] = selected_text;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 14 & my_peds_CanLeaveGuardRange14.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds14.Count - 1)
        {
            my_peds_CanLeaveGuardRange14[ActorsEditIndexListSelectItem_Index] = selected_text;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 15 & my_peds_CanLeaveGuardRange15.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds15.Count - 1)
        {
            my_peds_CanLeaveGuardRange15[ActorsEditIndexListSelectItem_Index] = selected_text;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 16 & my_peds_CanLeaveGuardRange16.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds16.Count - 1)
        {
            my_peds_CanLeaveGuardRange16[ActorsEditIndexListSelectItem_Index] = selected_text;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 17 & my_peds_CanLeaveGuardRange17.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds17.Count - 1)
        {
            my_peds_CanLeaveGuardRange17[ActorsEditIndexListSelectItem_Index] = selected_text;
        }
        if (ActorsEditObjectiveListSelectItem_Index == 18 & my_peds_CanLeaveGuardRange18.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds18.Count - 1)
        {
            my_peds_CanLeaveGuardRange18[ActorsEditIndexListSelectItem_Index] = selected_text;
        }
        // Objective 19 is the last family; with any other objective number, or a position past the
        // end of my_pedsN, no text is stored.
        if (ActorsEditObjectiveListSelectItem_Index == 19 & my_peds_CanLeaveGuardRange19.Count > 0 & ActorsEditIndexListSelectItem_Index <= my_peds19.Count - 1)
        {
            my_peds_CanLeaveGuardRange19[ActorsEditIndexListSelectItem_Index] = selected_text;
        }
    }
}
