/*
 * Keeps the task-sequence editor's option controls in step with the selected task type. When the
 * type list on TaskSeqsMenu changes, the handler reads the selected label back from that list. It
 * enables the option list items and driving-style buttons that apply to that task, disables the
 * rest, and replaces the help text on the type item. The controls are shared fields of the partial
 * buildamission class. Most branches assign all nine option items and all fourteen style buttons,
 * so the result depends on the chosen label rather than on the previous one. Only Enabled and
 * Description change; the values held by the list items are left as they were.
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
    /// Handles a NativeUI list change. Of its arguments, only sender and list are used, and only to
    /// check identity; the selection is read back from the type list item itself, so the index
    /// argument plays no part. Its only effects are on the Enabled flags of the shared controls and
    /// on the Description of the type item.
    /// </summary>
    public void OnTaskSeqTypeListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Both identities must match before any control is touched. A change on another list in
        // TaskSeqsMenu, such as the time or speed lists, returns here at once, and so does a list
        // in any other menu wired to this handler. This keeps the enable flags tied to the type
        // list alone.
        if (sender != TaskSeqsMenu || list != objectiveTaskSeqTypeListItem)
        {
            return;
        }
        // The label comes from IndexToItem at the item's current Index rather than from the index
        // argument, so the switch sees the list's own state. The object is cast to string: a
        // non-string entry would make the cast throw InvalidCastException, and a null entry
        // matches no case. Matching is exact and case-sensitive, so a label spelled differently
        // (for example "Drive To" with a space) falls through. There is no default branch, so the
        // controls and text keep whatever the last matched label set.
        switch ((string)objectiveTaskSeqTypeListItem.IndexToItem(objectiveTaskSeqTypeListItem.Index))
        {
            // Pause is one of five timed labels, along with UseMoblePhone, Cower, HandsUp and
            // HandsUpFacePlayer. Only the time value and its seconds companion are enabled; every
            // other option item and the whole driving-style set are switched off.
            case "Pause":
                // The time item and the seconds item are toggled together throughout this switch.
                // No branch enables one without the other, so a maintainer adding a label should
                // keep the pair in step.
                objectiveTaskSeqTimeListItem.Enabled = true;
                objectiveTaskSeqTimeSecondsListItem.Enabled = true;
                // Turning walk speed off does not clear it: the value chosen earlier for a walking
                // label stays stored on the list item and is only disabled.
                objectiveTaskSeqWalkSpeedListItem.Enabled = false;
                objectiveTaskSeqHeadingListItem.Enabled = false;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                objectiveTaskSeqDriveSpeedListItem.Enabled = false;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = false;
                // The style buttons are switched off as a block here. A label that enables driving
                // options turns the block back on, and PlaneChase(Player) is the one case that
                // enables only part of it.
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = false;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = false;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = false;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = false;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = false;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = false;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = false;
                // Description is assigned, not appended, so moving from one type to another never
                // mixes two help texts. The placement advice in this string is shown to the user;
                // this branch does no check of where the step sits.
                objectiveTaskSeqTypeListItem.Description = "Example: Use To Wait For Other Actors To Get In Vehicle. Note: Must Be Placed On Or Near Vehicle Used.";
                break;
            // BlockNonTemporaryEvents exposes no settings in this editor, so all nine option items
            // and all fourteen style buttons are disabled. UnBlockNonTemporaryEvents below applies
            // the identical pattern and differs only in its text.
            case "BlockNonTemporaryEvents":
                // Even the timed pair is disabled, so a duration left on the list by an earlier
                // Pause selection stays stored but cannot be edited while this label is chosen.
                objectiveTaskSeqTimeListItem.Enabled = false;
                objectiveTaskSeqTimeSecondsListItem.Enabled = false;
                objectiveTaskSeqWalkSpeedListItem.Enabled = false;
                objectiveTaskSeqHeadingListItem.Enabled = false;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                objectiveTaskSeqDriveSpeedListItem.Enabled = false;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = false;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = false;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = false;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = false;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = false;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = false;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = false;
                // The example in this text matches the VehicleSubTaskAttack(Player) branch further
                // down, whose own help text says the attack still happens while blocking is on.
                objectiveTaskSeqTypeListItem.Description = "Enables Blocking Of Non Temporary Events. Use To Get Actors To Ignore Everything. Example: Enemy Driving To Position Wont Stop If Shot At.";
                break;
            // Because this label also has no settings, moving between the blocking and unblocking
            // labels changes no Enabled flag at all, only the description.
            case "UnBlockNonTemporaryEvents":
                objectiveTaskSeqTimeListItem.Enabled = false;
                objectiveTaskSeqTimeSecondsListItem.Enabled = false;
                objectiveTaskSeqWalkSpeedListItem.Enabled = false;
                objectiveTaskSeqHeadingListItem.Enabled = false;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                objectiveTaskSeqDriveSpeedListItem.Enabled = false;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = false;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = false;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = false;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = false;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = false;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = false;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = false;
                // The longer example from the blocking text is gone once this label is chosen,
                // because the whole string is replaced.
                objectiveTaskSeqTypeListItem.Description = "Disables Blocking Of Non Temporary Events.";
                break;
            // Walk speed is the only enabled control here. This is the only label where walk speed
            // is the sole active option: EnterVehicle adds seat position, and StandGuard and
            // WanderInArea add heading.
            case "FollowNavMeshToCoord":
                // Heading is off, so a heading picked earlier for DriveTo or StandGuard stays on
                // its list item but is not offered for this on-foot move.
                objectiveTaskSeqTimeListItem.Enabled = false;
                objectiveTaskSeqTimeSecondsListItem.Enabled = false;
                objectiveTaskSeqWalkSpeedListItem.Enabled = true;
                objectiveTaskSeqHeadingListItem.Enabled = false;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                objectiveTaskSeqDriveSpeedListItem.Enabled = false;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = false;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = false;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = false;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = false;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = false;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = false;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = false;
                // The text names a target position, but this handler reads and writes no
                // coordinates; only the enable flags and this string change.
                objectiveTaskSeqTypeListItem.Description = "Actor Walks At Specified Speed To position.";
                break;
            // No editable options: the full set of items and buttons is disabled. This is the same
            // all-off pattern used by the two event-blocking labels, Jump and ReactAndFlee.
            case "VehicleSubTaskAttack(Player)":
                objectiveTaskSeqTimeListItem.Enabled = false;
                objectiveTaskSeqTimeSecondsListItem.Enabled = false;
                objectiveTaskSeqWalkSpeedListItem.Enabled = false;
                objectiveTaskSeqHeadingListItem.Enabled = false;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                objectiveTaskSeqDriveSpeedListItem.Enabled = false;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = false;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = false;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = false;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = false;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = false;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = false;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = false;
                // The text describes placing this label after each vehicle step. The switch looks
                // at one label at a time and keeps no record of earlier steps, so that ordering is
                // left to the user building the sequence.
                objectiveTaskSeqTypeListItem.Description = "Actor Will Attack Player. Note: Actor Will Attack Even If BlockNonTemporaryEvents is Enabled. Use After Each Vehicle Task. Example: EnterVehicle, DriveTo, VehicleSubTaskAttack(Player), DriveTo, VehicleSubTaskAttack(Player)";
                break;
            // EnterVehicle is the only branch that makes seat position editable, paired with walk
            // speed. Drive speed, stop range, altitude and every style button stay off until a
            // driving label is chosen.
            case "EnterVehicle":
                objectiveTaskSeqTimeListItem.Enabled = false;
                objectiveTaskSeqTimeSecondsListItem.Enabled = false;
                objectiveTaskSeqWalkSpeedListItem.Enabled = true;
                objectiveTaskSeqHeadingListItem.Enabled = false;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                // Seat position is enabled in exactly one case. Choosing any other label disables
                // it again, leaving its last value stored.
                objectiveTaskSeqSeatPosListItem.Enabled = true;
                objectiveTaskSeqDriveSpeedListItem.Enabled = false;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = false;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = false;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = false;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = false;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = false;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = false;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = false;
                // The two notes in this text, use before a vehicle task and place near the
                // vehicle, are shown to the user only; nothing in this branch checks either one.
                objectiveTaskSeqTypeListItem.Description = "Actor Enters Vehicle In Specified Seat Position. Note: Must Be Used Before Vehicle Task. Note: Must Be Placed On Or Near Vehicle Used.";
                break;
            // Worked case: choosing DriveTo enables heading, drive speed and stop range, which are
            // 3 of the 9 option items, plus all 14 style buttons. It disables time, seconds, walk
            // speed, wander guard, seat and altitude. It is the only branch that enables the
            // stop-range item.
            case "DriveTo":
                objectiveTaskSeqTimeListItem.Enabled = false;
                objectiveTaskSeqTimeSecondsListItem.Enabled = false;
                objectiveTaskSeqWalkSpeedListItem.Enabled = false;
                // Heading is editable for only four labels: DriveTo and the on-foot labels
                // AchieveHeading, StandGuard and WanderInArea.
                objectiveTaskSeqHeadingListItem.Enabled = true;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                // Drive speed is enabled for every label that also enables style buttons, and
                // PlaneChase(Player) enables it as well.
                objectiveTaskSeqDriveSpeedListItem.Enabled = true;
                // Stop range is enabled only in this branch, so any other selection disables it
                // again.
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = true;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = false;
                // From here to the end of this branch every style button is set true. The same run
                // of fourteen true assignments appears in VehicleFollow(Player),
                // VehicleChase(Player), DriveWander, the three HeliMission labels and the three
                // plane mission labels.
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = true;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = true;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = true;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = true;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = true;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = true;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = true;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = true;
                // The requirement that the actor is already in a vehicle appears only in this
                // text. The enable pattern is the same whether or not an EnterVehicle step came
                // first.
                objectiveTaskSeqTypeListItem.Description = "Actor Drives To Position. Note: Actor Must Be In A Vehicle.";
                break;
            // Walk speed, drive speed and the altitude item are enabled along with every style
            // button. The three HeliMission labels use exactly the same flags, so moving between
            // them alters only the description.
            case "VehicleFollow(Player)":
                objectiveTaskSeqTimeListItem.Enabled = false;
                objectiveTaskSeqTimeSecondsListItem.Enabled = false;
                // Walk speed stays enabled even though this is a driving label. Its value is kept
                // on the item alongside drive speed, and both are editable at once.
                objectiveTaskSeqWalkSpeedListItem.Enabled = true;
                objectiveTaskSeqHeadingListItem.Enabled = false;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                objectiveTaskSeqDriveSpeedListItem.Enabled = true;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                // The altitude item is enabled for this follow label, the three helicopter labels
                // and the three plane mission labels. VehicleChase(Player), PlaneChase(Player),
                // DriveTo and DriveWander keep it off.
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = true;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = true;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = true;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = true;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = true;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = true;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = true;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = true;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = true;
                // The labels whose text marks them as last in the sequence are this one,
                // VehicleChase(Player), DriveWander, HeliMission(FollowPlayer),
                // PlaneChase(Player), StandGuard, ReactAndFlee and WanderInArea. The restriction
                // exists only in these strings; the switch does not enforce it.
                objectiveTaskSeqTypeListItem.Description = "Actor Fallows Player Position. Note: Must Be Used After Enter Vehicle Task. Note: Can Only Be used As Last Task In Sequence.";
                break;
            // Drive speed is the only option item enabled, plus all fourteen style buttons. Unlike
            // VehicleFollow(Player), walk speed and altitude are disabled here.
            case "VehicleChase(Player)":
                objectiveTaskSeqTimeListItem.Enabled = false;
                objectiveTaskSeqTimeSecondsListItem.Enabled = false;
                objectiveTaskSeqWalkSpeedListItem.Enabled = false;
                objectiveTaskSeqHeadingListItem.Enabled = false;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                // With walk speed off, this branch differs from DriveWander only in that one flag.
                objectiveTaskSeqDriveSpeedListItem.Enabled = true;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = false;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = true;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = true;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = true;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = true;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = true;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = true;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = true;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = true;
                objectiveTaskSeqTypeListItem.Description = "Actor Chases Player In A Vehicle. Note: Must Be Used After Enter Vehicle Task. Note: Can Only Be used As Last Task In Sequence.";
                break;
            // DriveWander enables walk speed and drive speed with the full style set, but not
            // heading, stop range or altitude. It differs from VehicleChase(Player) only in also
            // enabling walk speed.
            case "DriveWander":
                objectiveTaskSeqTimeListItem.Enabled = false;
                objectiveTaskSeqTimeSecondsListItem.Enabled = false;
                objectiveTaskSeqWalkSpeedListItem.Enabled = true;
                objectiveTaskSeqHeadingListItem.Enabled = false;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                objectiveTaskSeqDriveSpeedListItem.Enabled = true;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = false;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = true;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = true;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = true;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = true;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = true;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = true;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = true;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = true;
                // This text marks the wander as the last step, the same note carried by the chase
                // and follow labels.
                objectiveTaskSeqTypeListItem.Description = "Actor Wanders Around In A vehicle. Note: Must Be Used After Enter Vehicle Task. Note: Can Only Be used As Last Task In Sequence.";
                break;
            // This is the first of three helicopter labels that share one enable pattern. Walk
            // speed, drive speed, altitude and all style buttons are on; time, heading, wander
            // guard, seat and stop range are off.
            case "HeliMission(GoTo)":
                objectiveTaskSeqTimeListItem.Enabled = false;
                objectiveTaskSeqTimeSecondsListItem.Enabled = false;
                objectiveTaskSeqWalkSpeedListItem.Enabled = true;
                objectiveTaskSeqHeadingListItem.Enabled = false;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                // The helicopter labels reuse the drive speed item rather than a separate control,
                // so one stored speed value is offered for both ground and air steps.
                objectiveTaskSeqDriveSpeedListItem.Enabled = true;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = true;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = true;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = true;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = true;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = true;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = true;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = true;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = true;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = true;
                // Within this handler, this text is the only thing that tells this label apart
                // from HeliMission(GoTo/Land).
                objectiveTaskSeqTypeListItem.Description = "Actor Flys Helicopter To Position. Note: Actor Must Be In A Vehicle.";
                break;
            // The flags are identical to HeliMission(GoTo). Switching between the two leaves every
            // Enabled value unchanged and swaps in the landing wording only.
            case "HeliMission(GoTo/Land)":
                objectiveTaskSeqTimeListItem.Enabled = false;
                objectiveTaskSeqTimeSecondsListItem.Enabled = false;
                objectiveTaskSeqWalkSpeedListItem.Enabled = true;
                objectiveTaskSeqHeadingListItem.Enabled = false;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                objectiveTaskSeqDriveSpeedListItem.Enabled = true;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = true;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = true;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = true;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = true;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = true;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = true;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = true;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = true;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = true;
                objectiveTaskSeqTypeListItem.Description = "Actor Flys Helicopter To Position And Lands. Note: Actor Must Be In A Vehicle.";
                break;
            // This is the third helicopter label with the same flags. Unlike the other two, its
            // text marks it as a last-in-sequence task that needs an earlier enter-vehicle step.
            case "HeliMission(FollowPlayer)":
                objectiveTaskSeqTimeListItem.Enabled = false;
                objectiveTaskSeqTimeSecondsListItem.Enabled = false;
                objectiveTaskSeqWalkSpeedListItem.Enabled = true;
                objectiveTaskSeqHeadingListItem.Enabled = false;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                objectiveTaskSeqDriveSpeedListItem.Enabled = true;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = true;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = true;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = true;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = true;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = true;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = true;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = true;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = true;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = true;
                objectiveTaskSeqTypeListItem.Description = "Actor Follows Player In A Helicopter. Note: Must Be Used After Enter Vehicle Task. Note: Can Only Be used As Last Task In Sequence.";
                break;
            // The three plane mission labels share one pattern that differs from the helicopter
            // one only by disabling walk speed. Drive speed, altitude and all style buttons are
            // on.
            case "PlaneMissionFly":
                objectiveTaskSeqTimeListItem.Enabled = false;
                objectiveTaskSeqTimeSecondsListItem.Enabled = false;
                // Turning walk speed off is the single change from the helicopter pattern, so
                // going from HeliMission(GoTo) to PlaneMissionFly greys only this one option item.
                objectiveTaskSeqWalkSpeedListItem.Enabled = false;
                objectiveTaskSeqHeadingListItem.Enabled = false;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                objectiveTaskSeqDriveSpeedListItem.Enabled = true;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = true;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = true;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = true;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = true;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = true;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = true;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = true;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = true;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = true;
                objectiveTaskSeqTypeListItem.Description = "Actor Flys A Plane To Coords. Note: Actor Must Be In A Vehicle.";
                break;
            // The flags are the same as PlaneMissionFly. The text asks for the step to be placed
            // on the ground, which nothing in this branch enforces.
            case "PlaneMissionLandStart":
                objectiveTaskSeqTimeListItem.Enabled = false;
                objectiveTaskSeqTimeSecondsListItem.Enabled = false;
                objectiveTaskSeqWalkSpeedListItem.Enabled = false;
                objectiveTaskSeqHeadingListItem.Enabled = false;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                objectiveTaskSeqDriveSpeedListItem.Enabled = true;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = true;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = true;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = true;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = true;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = true;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = true;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = true;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = true;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = true;
                objectiveTaskSeqTypeListItem.Description = "Actor Flys A Plane To Start of Runway. Note: Place On Ground. Note: Actor Must Be In A Vehicle.";
                break;
            // The flags are the same again. The text gives a taxi example pairing DriveTo with a
            // drive speed of 5 to 10; the user sets that through the drive speed item, which
            // DriveTo also enables.
            case "PlaneMissionLandEnd":
                objectiveTaskSeqTimeListItem.Enabled = false;
                objectiveTaskSeqTimeSecondsListItem.Enabled = false;
                objectiveTaskSeqWalkSpeedListItem.Enabled = false;
                objectiveTaskSeqHeadingListItem.Enabled = false;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                objectiveTaskSeqDriveSpeedListItem.Enabled = true;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = true;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = true;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = true;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = true;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = true;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = true;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = true;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = true;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = true;
                objectiveTaskSeqTypeListItem.Description = "Actor Flys A Plane To End of Runway. Note: Place On Ground. Note: Actor Must Be In A Vehicle. Note: Use DriveTo To Taxi On Runway Vehicle Drive Speed = 5-10.";
                break;
            // Drive speed is the only option item enabled, and the style set is split.
            // Stop-before-vehicles, stop-before-peds, the four avoid buttons and Reverse are
            // enabled; stop-at-lights, blinkers, shortest path, both ignore buttons and
            // avoid-highways are disabled.
            case "PlaneChase(Player)":
                objectiveTaskSeqTimeListItem.Enabled = false;
                objectiveTaskSeqTimeSecondsListItem.Enabled = false;
                objectiveTaskSeqWalkSpeedListItem.Enabled = false;
                objectiveTaskSeqHeadingListItem.Enabled = false;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                objectiveTaskSeqDriveSpeedListItem.Enabled = true;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = false;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = true;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = true;
                // This is where the set splits: from this line on, the road-following buttons are
                // set false, while the stop and avoid buttons above stay true.
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = false;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = false;
                // Reverse stays enabled for the chase, the only button after the stop and avoid
                // group that this branch turns on.
                TaskSeq_DriveStyle_Reverse_Button.Enabled = true;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = false;
                objectiveTaskSeqTypeListItem.Description = "Actor Chases Player In A Airplane. Note: Must Be Used After Enter Vehicle Task. Note: Can Only Be used As Last Task In Sequence.";
                break;
            // Heading is the only enabled control; every other option item and every style button
            // is disabled, so this step offers a single value to edit.
            case "AchieveHeading":
                objectiveTaskSeqTimeListItem.Enabled = false;
                objectiveTaskSeqTimeSecondsListItem.Enabled = false;
                objectiveTaskSeqWalkSpeedListItem.Enabled = false;
                objectiveTaskSeqHeadingListItem.Enabled = true;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                objectiveTaskSeqDriveSpeedListItem.Enabled = false;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = false;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = false;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = false;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = false;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = false;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = false;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = false;
                // The text speaks of a position, but the value offered is the heading list item
                // enabled above. Its stored value is not changed here.
                objectiveTaskSeqTypeListItem.Description = "Actor Rotates To Specified Position.";
                break;
            // All controls are disabled, the same pattern as the event-blocking labels,
            // VehicleSubTaskAttack(Player) and ReactAndFlee.
            case "Jump":
                objectiveTaskSeqTimeListItem.Enabled = false;
                objectiveTaskSeqTimeSecondsListItem.Enabled = false;
                objectiveTaskSeqWalkSpeedListItem.Enabled = false;
                objectiveTaskSeqHeadingListItem.Enabled = false;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                objectiveTaskSeqDriveSpeedListItem.Enabled = false;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = false;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = false;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = false;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = false;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = false;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = false;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = false;
                objectiveTaskSeqTypeListItem.Description = "Makes Actor Jump In Current Position.";
                break;
            // This is the second timed label: only the time and seconds items are enabled, the
            // same pattern as Pause, Cower, HandsUp and HandsUpFacePlayer. The case string is
            // matched exactly as spelled, so the list must offer this exact text for the branch to
            // run.
            case "UseMoblePhone":
                objectiveTaskSeqTimeListItem.Enabled = true;
                objectiveTaskSeqTimeSecondsListItem.Enabled = true;
                objectiveTaskSeqWalkSpeedListItem.Enabled = false;
                objectiveTaskSeqHeadingListItem.Enabled = false;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                objectiveTaskSeqDriveSpeedListItem.Enabled = false;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = false;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = false;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = false;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = false;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = false;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = false;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = false;
                // The duration the text mentions is held on the two time items enabled above; this
                // handler neither reads nor changes those values.
                objectiveTaskSeqTypeListItem.Description = "Actor Uses Phone For A Specified Amount Of Time In Current Position.";
                break;
            // The flags are the same as UseMoblePhone, so moving between any of the timed labels
            // changes no Enabled value, only the description.
            case "Cower":
                objectiveTaskSeqTimeListItem.Enabled = true;
                objectiveTaskSeqTimeSecondsListItem.Enabled = true;
                objectiveTaskSeqWalkSpeedListItem.Enabled = false;
                objectiveTaskSeqHeadingListItem.Enabled = false;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                objectiveTaskSeqDriveSpeedListItem.Enabled = false;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = false;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = false;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = false;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = false;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = false;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = false;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = false;
                objectiveTaskSeqTypeListItem.Description = "Makes Actor Cower For A Specified Amount Of Time In Current Position.";
                break;
            // This timed label shares its flags with Cower and the other timed labels.
            case "HandsUp":
                objectiveTaskSeqTimeListItem.Enabled = true;
                objectiveTaskSeqTimeSecondsListItem.Enabled = true;
                objectiveTaskSeqWalkSpeedListItem.Enabled = false;
                objectiveTaskSeqHeadingListItem.Enabled = false;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                objectiveTaskSeqDriveSpeedListItem.Enabled = false;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = false;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = false;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = false;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = false;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = false;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = false;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = false;
                objectiveTaskSeqTypeListItem.Description = "Makes Actor Play HandsUp For A Specified Amount Of Time In Current Position.";
                break;
            // This uses the same timed pattern as HandsUp. Heading stays disabled even though this
            // variant faces the player, so no heading value is offered for it.
            case "HandsUpFacePlayer":
                objectiveTaskSeqTimeListItem.Enabled = true;
                objectiveTaskSeqTimeSecondsListItem.Enabled = true;
                objectiveTaskSeqWalkSpeedListItem.Enabled = false;
                objectiveTaskSeqHeadingListItem.Enabled = false;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                objectiveTaskSeqDriveSpeedListItem.Enabled = false;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = false;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = false;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = false;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = false;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = false;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = false;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = false;
                objectiveTaskSeqTypeListItem.Description = "Makes Actor Play HandsUp For A Specified Amount Of Time While Facing Player.";
                break;
            // Only walk speed and heading are enabled. No time item is enabled, so this step has
            // no editable duration in this menu.
            case "StandGuard":
                objectiveTaskSeqTimeListItem.Enabled = false;
                objectiveTaskSeqTimeSecondsListItem.Enabled = false;
                objectiveTaskSeqWalkSpeedListItem.Enabled = true;
                // StandGuard is one of the two labels, with WanderInArea, where heading and walk
                // speed are editable together.
                objectiveTaskSeqHeadingListItem.Enabled = true;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                objectiveTaskSeqDriveSpeedListItem.Enabled = false;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = false;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = false;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = false;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = false;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = false;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = false;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = false;
                objectiveTaskSeqTypeListItem.Description = "Makes Actor Play Stand Guard.  Note: Can Only Be used As Last Task In Sequence.";
                break;
            // Another all-off label: nothing is configurable, and compared with Jump only the
            // description changes.
            case "ReactAndFlee":
                objectiveTaskSeqTimeListItem.Enabled = false;
                objectiveTaskSeqTimeSecondsListItem.Enabled = false;
                objectiveTaskSeqWalkSpeedListItem.Enabled = false;
                objectiveTaskSeqHeadingListItem.Enabled = false;
                objectiveTaskSeqWanderGuardListItem.Enabled = false;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                objectiveTaskSeqDriveSpeedListItem.Enabled = false;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = false;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = false;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = false;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = false;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = false;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = false;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = false;
                objectiveTaskSeqTypeListItem.Description = "Makes Actor React And Flee.  Note: Can Only Be used As Last Task In Sequence.";
                break;
            // This is the only branch that enables the wander-guard item, together with walk speed
            // and heading. Time, seat, speed, stop range, altitude and every style button are off.
            case "WanderInArea":
                objectiveTaskSeqTimeListItem.Enabled = false;
                objectiveTaskSeqTimeSecondsListItem.Enabled = false;
                objectiveTaskSeqWalkSpeedListItem.Enabled = true;
                objectiveTaskSeqHeadingListItem.Enabled = true;
                // Wander guard is enabled in exactly this case, so choosing any other label
                // disables it and leaves its last value stored.
                objectiveTaskSeqWanderGuardListItem.Enabled = true;
                objectiveTaskSeqSeatPosListItem.Enabled = false;
                objectiveTaskSeqDriveSpeedListItem.Enabled = false;
                objectiveTaskSeqDriveToStopRangeListItem.Enabled = false;
                objectiveTaskSeqVecFollowHeliAltListItem.Enabled = false;
                TaskSeq_DriveStyle_stopbeforevehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_stopbeforePeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidpeds_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidObjects_Button.Enabled = false;
                TaskSeq_DriveStyle_stopAtLights_Button.Enabled = false;
                TaskSeq_DriveStyle_useBlinkers_Button.Enabled = false;
                TaskSeq_DriveStyle_allowGoingWrongWay_Button.Enabled = false;
                TaskSeq_DriveStyle_Reverse_Button.Enabled = false;
                TaskSeq_DriveStyle_takeShortestPath_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreRoads_Button.Enabled = false;
                TaskSeq_DriveStyle_IgnoreAllPathing_Button.Enabled = false;
                TaskSeq_DriveStyle_avoidhighways_Button.Enabled = false;
                // This is the last case. A label not listed above reaches the end of the switch
                // with no default branch, so every control and the description stay as the last
                // matched label set them.
                objectiveTaskSeqTypeListItem.Description = "Actor Will Wander In Specified Area. Note: Can Only Be used As Last Task In Sequence.";
                break;
        }
    }
}
