/*
 * Reads the settings for mission objectives one to five from the mission's Objectives.txt and
 * hands each objective to a handler chosen by its type string. Each CheckObjectiveN acts only
 * while MissionFlow equals 2N+1, so objective 1 runs at 3 and objective 5 at 11. Inside that gate
 * it reloads the file into the shared missionData field and reads sixteen values from the
 * "settings" section under keys indexed by N. It writes the start position into the shared temp
 * field, calls CheckObjectiveDeadPeds, and passes everything plus obj = 2N+2 to one of twenty
 * handlers. Missing keys fall back to empty strings, zeros, false, or a heading of 2, and an
 * unrecognised type string reaches no handler.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

public partial class buildamission : Script
{
    /// <summary>
    /// Each CheckObjectiveN method declares a local of this name, which hides this list inside
    /// those methods. There the name holds one bool read from the file, not an entry of this list.
    /// </summary>
    /// <summary>
    /// This list is hidden the same way inside CheckObjectiveN, where a local int of this name
    /// holds the value of my_Objectivepeds_Task[N]Type.
    /// </summary>
    /// <summary>
    /// This list is hidden inside CheckObjectiveN by a local bool of the same name read from
    /// Objectives[N]my_Objectiveped_Has_Pickup.
    /// </summary>
    /// <summary>
    /// This list is hidden inside CheckObjectiveN by a local string of the same name. That string
    /// is empty when the key is missing.
    /// </summary>
    /// <summary>
    /// This list is hidden inside CheckObjectiveN by a local bool of the same name, which is false
    /// when the key is missing.
    /// </summary>
    /// <summary>
    /// This list is hidden inside CheckObjectiveN by a local string of the same name. That string
    /// is empty when the key is missing.
    /// </summary>


    private void CheckObjective1()
    {
        // Objective 1 is live only at flow stage 3. At any other value the method returns without
        // loading the file or touching temp, missionData or missionStartCheckForPassedScreen. The
        // gates of objectives 2 to 5 step up by two (5, 7, 9, 11), so at most one of the five
        // methods does any work for a given MissionFlow, and an even MissionFlow matches none of
        // them.
        if (MissionFlow == 3)
        {
            // The file is parsed again on every call that passes the gate, so an edit to
            // Objectives.txt made while this stage is active is seen on the next call. The result
            // replaces whatever missionData held before, so code that reads missionData afterwards
            // sees this file. TITLE picks the mission folder, and the path has no drive, so .NET
            // resolves it against the process's current directory.
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            // Every read in this method uses the "settings" section. The type string is later
            // matched exactly against the case labels, and a missing Type key gives the empty
            // string, which matches no label and ends in the default branch.
            var my_objectiveType = missionData.GetValue<string>("settings", "Objectives[1]Type", "");
            // The objective's text is only read here and passed on unchanged; it is empty when the
            // key is missing.
            var my_objectiveText = missionData.GetValue<string>("settings", "Objectives[1]Text", "");
            // The start position goes into the shared temp field rather than into locals. Its X, Y
            // and Z are then handed to the handler as three separate floats, so the handler
            // receives the values read here even if it changes temp. Each coordinate falls back to
            // 0 on its own: a file with only Positionx=120.5 for this index yields (120.5, 0, 0).
            // temp keeps these values after the method returns, until the next gated
            // CheckObjectiveN overwrites them.
            temp.X = missionData.GetValue<float>("settings", "Objectives[1]Positionx", 0.0f);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[1]Positiony", 0.0f);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[1]Positionz", 0.0f);
            // The destination coordinates are read whether or not the destination flag below is
            // set. Each falls back to 0 independently, so a destination written with only x and y
            // arrives with z = 0.
            var my_destinationPosx = missionData.GetValue<float>("settings", "Objectives[1]my_destinationPosx", 0.0f);
            var my_destinationPosy = missionData.GetValue<float>("settings", "Objectives[1]my_destinationPosy", 0.0f);
            var my_destinationPosz = missionData.GetValue<float>("settings", "Objectives[1]my_destinationPosz", 0.0f);
            // This flag is a key of its own, separate from the three coordinates above. It reads
            // false when missing even if all three coordinates are present, and setting it true
            // does not give missing coordinates any value but 0.
            var my_objective_has_destinationPos = missionData.GetValue<bool>("settings", "Objectives[1]my_objective_has_destinationPos", false);
            var my_Objectiveped_Has_Pickup = missionData.GetValue<bool>("settings", "Objectives[1]my_Objectiveped_Has_Pickup", false);
            var my_Objectiveped_Pickup_Type = missionData.GetValue<string>("settings", "Objectives[1]my_Objectiveped_Pickup_Type", "");
            var my_Objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[1]my_Objectiveped_kill_all_actors", false);
            var my_Objectiveped_Pickup_Text = missionData.GetValue<string>("settings", "Objectives[1]my_Objectiveped_Pickup_Text", "");
            // Unlike every other key read here, this one does not start with Objectives[1]; the
            // index sits inside the name, as my_Objectivepeds_Task[1]Type. A file entry written in
            // the Objectives[1] form would not be read by this call, and the handler would receive
            // 0.
            var my_Objectivepeds_Task = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[1]Type", 0);
            // Heading falls back to 2.0, not to 0 like the position values, so an objective with
            // no Heading key still hands its handler 2.0.
            var Heading = missionData.GetValue<float>("settings", "Objectives[1]Heading", 2.0f);
            // This assignment exists only in objective 1's method. It runs on every call that
            // passes the gate and before the type is examined, so it is set even when the type is
            // empty or unknown. None of the five methods sets it back to false.
            missionStartCheckForPassedScreen = true;
            // Runs on every gated call before dispatch and takes no arguments, so it does not
            // depend on the values just read. It also runs when the switch matches no case, and it
            // always finishes before the handler for this call starts.
            CheckObjectiveDeadPeds();
            // obj is always one above the gate value: 3 + 1 = 4 here. The five methods hand out 4,
            // 6, 8, 10 and 12, and every handler takes this number as its first argument.
            var obj = 4;
            // Dispatch on the type string: twenty labels, each calling its own handler with the
            // same sixteen arguments in the same order. The order is obj, type, text, start x/y/z,
            // destination x/y/z, destination flag, pickup flag, pickup type, kill-all flag, pickup
            // text, task number, heading. A new type needs a case here and in each of the other
            // four methods, or objectives at those indexes will fall to default.
            switch (my_objectiveType)
            {
                // A switch on a string compares with ordinal, case-sensitive equality, so a file
                // value of "checkpoint" or "CHECKPOINT" would not reach this case.
                case "Checkpoint":
                    CheckObjectiveCheckpoint(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // Each handler also receives the type string that selected it, so inside a handler
                // that argument always equals the literal of its own case label.
                case "CollectPickup":
                    CheckObjectiveCollectPickup(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // The label LoseWantedLevel calls a method spelled CheckObjectiveLooseWantedLevel.
                // The file must use the label's spelling, while a search for the handler must use
                // the method's spelling.
                case "LoseWantedLevel":
                    CheckObjectiveLooseWantedLevel(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // Like every case, LeaveArea gets the start position read from Positionx,
                // Positiony and Positionz for this index, with any missing coordinate passed as 0.
                case "LeaveArea":
                    CheckObjectiveLeaveArea(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // Actor, GoToActor and DeliverActor are three separate labels with separate
                // handlers. A type of "Actor" runs only CheckObjectiveActor, because every case
                // ends in break and C# does not fall through between non-empty cases.
                case "Actor":
                    CheckObjectiveActor(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GoToActor":
                    CheckObjectiveGoToActor(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // A Deliver type still receives destination coordinates of 0, 0, 0 when their keys
                // are absent. The destination flag travels beside them as its own argument and is
                // false in that same case unless the file sets it.
                case "DeliverActor":
                    CheckObjectiveDeliverActor(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // DestroyVehicles, with a plural, and VehicleDestroy further down are distinct
                // labels calling distinct handlers; neither spelling reaches the other's handler.
                case "DestroyVehicles":
                    CheckObjectiveDestroyVehicles(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // GetInVehicle and the last label, GetVehicle, are likewise separate cases with
                // separate handlers.
                case "GetInVehicle":
                    CheckObjectiveGetInVehicle(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicle":
                    CheckObjectiveDeliverVehicle(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // The tow truck, trailer and Cargobob labels come in Collect/Deliver pairs. Each
                // index has one Type key, so a Collect objective and its Deliver counterpart must
                // be two objective indexes in the file, and each then runs at its own gate stage.
                case "CollectVehicleTowTruck":
                    CheckObjectiveCollectVehicleTowTruck(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleTowTruck":
                    CheckObjectiveDeliverVehicleTowTruck(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleTrailer":
                    CheckObjectiveCollectVehicleTrailer(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleTrailer":
                    CheckObjectiveDeliverVehicleTrailer(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleCargobob":
                    CheckObjectiveCollectVehicleCargobob(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleCargobob":
                    CheckObjectiveDeliverVehicleCargobob(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // The container labels differ from the vehicle Cargobob labels by a single word
                // and route to different handlers, so the exact word in the file decides which one
                // runs.
                case "CollectContainerCargobob":
                    CheckObjectiveCollectContainerCargobob(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverContainerCargobob":
                    CheckObjectiveDeliverContainerCargobob(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "VehicleDestroy":
                    CheckObjectiveVehicleDestroy(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GetVehicle":
                    CheckObjectiveGetVehicle(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // Any other string ends here, including the empty string from a missing Type key.
                // No handler runs, but by this point the file has been loaded, temp written, the
                // pass-screen flag set and CheckObjectiveDeadPeds called.
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Objective 2 takes the same steps as objective 1 with index 2, gate 5 and obj 6. It does not
    /// assign missionStartCheckForPassedScreen.
    /// </summary>
    private void CheckObjective2()
    {
        // Only at flow stage 5 (2 × 2 + 1); a MissionFlow of 4 or 6 skips this method entirely.
        if (MissionFlow == 5)
        {
            // Loads the same path as objective 1, and only the [2] in the keys below differs, so
            // all five objectives of a mission are read from one Objectives.txt.
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            // Trace: with Type=CollectPickup under index 2 and MissionFlow at 5, control reaches
            // the CollectPickup case below, and its handler receives obj 6 together with the
            // Objectives[2] values.
            var my_objectiveType = missionData.GetValue<string>("settings", "Objectives[2]Type", "");
            var my_objectiveText = missionData.GetValue<string>("settings", "Objectives[2]Text", "");
            // Overwrites the temp values objective 1 wrote at stage 3, so after this call temp
            // holds objective 2's start position.
            temp.X = missionData.GetValue<float>("settings", "Objectives[2]Positionx", 0.0f);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[2]Positiony", 0.0f);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[2]Positionz", 0.0f);
            var my_destinationPosx = missionData.GetValue<float>("settings", "Objectives[2]my_destinationPosx", 0.0f);
            var my_destinationPosy = missionData.GetValue<float>("settings", "Objectives[2]my_destinationPosy", 0.0f);
            var my_destinationPosz = missionData.GetValue<float>("settings", "Objectives[2]my_destinationPosz", 0.0f);
            // As for objective 1, the flag and the three coordinates above are independent keys; a
            // missing flag passes false whatever the coordinates hold.
            var my_objective_has_destinationPos = missionData.GetValue<bool>("settings", "Objectives[2]my_objective_has_destinationPos", false);
            var my_Objectiveped_Has_Pickup = missionData.GetValue<bool>("settings", "Objectives[2]my_Objectiveped_Has_Pickup", false);
            var my_Objectiveped_Pickup_Type = missionData.GetValue<string>("settings", "Objectives[2]my_Objectiveped_Pickup_Type", "");
            var my_Objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[2]my_Objectiveped_kill_all_actors", false);
            var my_Objectiveped_Pickup_Text = missionData.GetValue<string>("settings", "Objectives[2]my_Objectiveped_Pickup_Text", "");
            // Keeps the index-in-the-middle pattern, my_Objectivepeds_Task[2]Type; a missing key
            // passes 0.
            var my_Objectivepeds_Task = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[2]Type", 0);
            // The 2.0 fallback applies per objective: objective 2 does not inherit objective 1's
            // heading when its own Heading key is missing.
            var Heading = missionData.GetValue<float>("settings", "Objectives[2]Heading", 2.0f);
            // No missionStartCheckForPassedScreen assignment comes before this call, so the flag
            // keeps whatever value it last had.
            CheckObjectiveDeadPeds();
            // 5 + 1 = 6, passed as every handler's first argument at this stage.
            var obj = 6;

            // The same twenty labels in the same order as objective 1. The order of the labels
            // does not affect which case runs, since every label is a distinct string.
            switch (my_objectiveType)
            {
                case "Checkpoint":
                    CheckObjectiveCheckpoint(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectPickup":
                    CheckObjectiveCollectPickup(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // Same spelling split as in objective 1: the file says LoseWantedLevel, the method
                // is CheckObjectiveLooseWantedLevel.
                case "LoseWantedLevel":
                    CheckObjectiveLooseWantedLevel(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "LeaveArea":
                    CheckObjectiveLeaveArea(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "Actor":
                    CheckObjectiveActor(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GoToActor":
                    CheckObjectiveGoToActor(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverActor":
                    CheckObjectiveDeliverActor(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DestroyVehicles":
                    CheckObjectiveDestroyVehicles(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GetInVehicle":
                    CheckObjectiveGetInVehicle(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // DeliverVehicle at index 2 gets the Objectives[2] destination values; a
                // destination left in objective 1's keys is not seen here.
                case "DeliverVehicle":
                    CheckObjectiveDeliverVehicle(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleTowTruck":
                    CheckObjectiveCollectVehicleTowTruck(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleTowTruck":
                    CheckObjectiveDeliverVehicleTowTruck(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleTrailer":
                    CheckObjectiveCollectVehicleTrailer(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleTrailer":
                    CheckObjectiveDeliverVehicleTrailer(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleCargobob":
                    CheckObjectiveCollectVehicleCargobob(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleCargobob":
                    CheckObjectiveDeliverVehicleCargobob(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectContainerCargobob":
                    CheckObjectiveCollectContainerCargobob(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverContainerCargobob":
                    CheckObjectiveDeliverContainerCargobob(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "VehicleDestroy":
                    CheckObjectiveVehicleDestroy(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GetVehicle":
                    CheckObjectiveGetVehicle(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // A missing or unknown type at stage 5 only loads the file, writes temp and runs
                // CheckObjectiveDeadPeds.
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Objective 3 repeats the pattern with index 3, gate 7 and obj 8.
    /// </summary>
    private void CheckObjective3()
    {
        // 2 × 3 + 1 = 7. Stage 6, which lies between objectives 2 and 3, matches none of the five
        // gates.
        if (MissionFlow == 7)
        {
            // Reloaded from disk again even when objective 2's call loaded the same file at stage
            // 5, so missionData is always fresh at the start of a gated call.
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            // A file that stops after index 2 leaves this key missing. The type is then empty, the
            // switch takes default, and stage 7 still loads, writes zeros into temp and runs
            // CheckObjectiveDeadPeds.
            var my_objectiveType = missionData.GetValue<string>("settings", "Objectives[3]Type", "");
            var my_objectiveText = missionData.GetValue<string>("settings", "Objectives[3]Text", "");
            // With no Positionx, Positiony or Positionz for index 3, temp becomes (0, 0, 0),
            // replacing objective 2's start position.
            temp.X = missionData.GetValue<float>("settings", "Objectives[3]Positionx", 0.0f);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[3]Positiony", 0.0f);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[3]Positionz", 0.0f);
            var my_destinationPosx = missionData.GetValue<float>("settings", "Objectives[3]my_destinationPosx", 0.0f);
            var my_destinationPosy = missionData.GetValue<float>("settings", "Objectives[3]my_destinationPosy", 0.0f);
            var my_destinationPosz = missionData.GetValue<float>("settings", "Objectives[3]my_destinationPosz", 0.0f);
            var my_objective_has_destinationPos = missionData.GetValue<bool>("settings", "Objectives[3]my_objective_has_destinationPos", false);
            var my_Objectiveped_Has_Pickup = missionData.GetValue<bool>("settings", "Objectives[3]my_Objectiveped_Has_Pickup", false);
            var my_Objectiveped_Pickup_Type = missionData.GetValue<string>("settings", "Objectives[3]my_Objectiveped_Pickup_Type", "");
            var my_Objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[3]my_Objectiveped_kill_all_actors", false);
            var my_Objectiveped_Pickup_Text = missionData.GetValue<string>("settings", "Objectives[3]my_Objectiveped_Pickup_Text", "");
            // Read as my_Objectivepeds_Task[3]Type; any integer in the file is passed as is, with
            // no range check in this method.
            var my_Objectivepeds_Task = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[3]Type", 0);
            // Missing Heading gives 2.0 here as well, passed as the last argument.
            var Heading = missionData.GetValue<float>("settings", "Objectives[3]Heading", 2.0f);
            // Precedes dispatch exactly as in the earlier objectives, with no pass-screen flag set
            // first.
            CheckObjectiveDeadPeds();
            // 7 + 1 = 8.
            var obj = 8;

            // Dispatch matches objective 1's list label for label; a label added only here would
            // make a type valid at index 3 alone.
            switch (my_objectiveType)
            {
                case "Checkpoint":
                    CheckObjectiveCheckpoint(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectPickup":
                    CheckObjectiveCollectPickup(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "LoseWantedLevel":
                    CheckObjectiveLooseWantedLevel(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "LeaveArea":
                    CheckObjectiveLeaveArea(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "Actor":
                    CheckObjectiveActor(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GoToActor":
                    CheckObjectiveGoToActor(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverActor":
                    CheckObjectiveDeliverActor(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DestroyVehicles":
                    CheckObjectiveDestroyVehicles(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GetInVehicle":
                    CheckObjectiveGetInVehicle(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicle":
                    CheckObjectiveDeliverVehicle(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleTowTruck":
                    CheckObjectiveCollectVehicleTowTruck(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleTowTruck":
                    CheckObjectiveDeliverVehicleTowTruck(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleTrailer":
                    CheckObjectiveCollectVehicleTrailer(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleTrailer":
                    CheckObjectiveDeliverVehicleTrailer(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleCargobob":
                    CheckObjectiveCollectVehicleCargobob(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleCargobob":
                    CheckObjectiveDeliverVehicleCargobob(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectContainerCargobob":
                    // Trace: with Type=CollectContainerCargobob under index 3, this call receives
                    // obj 8, objective 3's start position from temp, and its destination values.
                    CheckObjectiveCollectContainerCargobob(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverContainerCargobob":
                    CheckObjectiveDeliverContainerCargobob(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "VehicleDestroy":
                    CheckObjectiveVehicleDestroy(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GetVehicle":
                    CheckObjectiveGetVehicle(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // No handler runs for an unmatched type at stage 7.
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Objective 4 repeats the pattern with index 4, gate 9 and obj 10.
    /// </summary>
    private void CheckObjective4()
    {
        // 2 × 4 + 1 = 9; only this method does work at stage 9.
        if (MissionFlow == 9)
        {
            // Same path, reloaded on each gated call; if TITLE has changed since the last load, a
            // different mission's file is read.
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            // Each key here carries [4]; objective 4 reads none of the values written under other
            // indexes.
            var my_objectiveType = missionData.GetValue<string>("settings", "Objectives[4]Type", "");
            var my_objectiveText = missionData.GetValue<string>("settings", "Objectives[4]Text", "");
            // Overwrites temp once more, so after stage 9 temp holds objective 4's start position.
            temp.X = missionData.GetValue<float>("settings", "Objectives[4]Positionx", 0.0f);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[4]Positiony", 0.0f);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[4]Positionz", 0.0f);
            var my_destinationPosx = missionData.GetValue<float>("settings", "Objectives[4]my_destinationPosx", 0.0f);
            var my_destinationPosy = missionData.GetValue<float>("settings", "Objectives[4]my_destinationPosy", 0.0f);
            var my_destinationPosz = missionData.GetValue<float>("settings", "Objectives[4]my_destinationPosz", 0.0f);
            // Independent flag again: true with no coordinate keys passes a destination of (0, 0,
            // 0).
            var my_objective_has_destinationPos = missionData.GetValue<bool>("settings", "Objectives[4]my_objective_has_destinationPos", false);
            var my_Objectiveped_Has_Pickup = missionData.GetValue<bool>("settings", "Objectives[4]my_Objectiveped_Has_Pickup", false);
            var my_Objectiveped_Pickup_Type = missionData.GetValue<string>("settings", "Objectives[4]my_Objectiveped_Pickup_Type", "");
            var my_Objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[4]my_Objectiveped_kill_all_actors", false);
            var my_Objectiveped_Pickup_Text = missionData.GetValue<string>("settings", "Objectives[4]my_Objectiveped_Pickup_Text", "");
            // Index in the middle of the name, my_Objectivepeds_Task[4]Type; 0 when missing.
            var my_Objectivepeds_Task = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[4]Type", 0);
            var Heading = missionData.GetValue<float>("settings", "Objectives[4]Heading", 2.0f);
            // Same ordering as the other objectives: dead-ped check first, then the handler.
            CheckObjectiveDeadPeds();
            // 9 + 1 = 10.
            var obj = 10;

            // The same twenty labels; exact, case-sensitive matching as above.
            switch (my_objectiveType)
            {
                case "Checkpoint":
                    CheckObjectiveCheckpoint(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectPickup":
                    CheckObjectiveCollectPickup(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "LoseWantedLevel":
                    CheckObjectiveLooseWantedLevel(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "LeaveArea":
                    CheckObjectiveLeaveArea(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "Actor":
                    CheckObjectiveActor(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GoToActor":
                    CheckObjectiveGoToActor(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverActor":
                    CheckObjectiveDeliverActor(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DestroyVehicles":
                    CheckObjectiveDestroyVehicles(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GetInVehicle":
                    CheckObjectiveGetInVehicle(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicle":
                    // DeliverVehicle at stage 9 receives obj 10 and the Objectives[4] destination
                    // values.
                    CheckObjectiveDeliverVehicle(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleTowTruck":
                    CheckObjectiveCollectVehicleTowTruck(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleTowTruck":
                    CheckObjectiveDeliverVehicleTowTruck(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleTrailer":
                    CheckObjectiveCollectVehicleTrailer(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleTrailer":
                    CheckObjectiveDeliverVehicleTrailer(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleCargobob":
                    CheckObjectiveCollectVehicleCargobob(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleCargobob":
                    CheckObjectiveDeliverVehicleCargobob(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectContainerCargobob":
                    CheckObjectiveCollectContainerCargobob(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverContainerCargobob":
                    CheckObjectiveDeliverContainerCargobob(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "VehicleDestroy":
                    CheckObjectiveVehicleDestroy(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GetVehicle":
                    CheckObjectiveGetVehicle(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // Unmatched type at stage 9: the file load, the temp write and the dead-ped check
                // have already run.
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Objective 5 is the highest index handled by these methods: index 5, gate 11, obj 12.
    /// </summary>
    private void CheckObjective5()
    {
        // 2 × 5 + 1 = 11. A MissionFlow above 11 matches none of the five gates.
        if (MissionFlow == 11)
        {
            // Reloaded on each call at stage 11, the same as for the earlier objectives.
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            // Missing Type for index 5 means no handler runs at stage 11, which is how a mission
            // with fewer than five objectives behaves at this stage.
            var my_objectiveType = missionData.GetValue<string>("settings", "Objectives[5]Type", "");
            var my_objectiveText = missionData.GetValue<string>("settings", "Objectives[5]Text", "");
            // Writes objective 5's start position into temp, replacing objective 4's.
            temp.X = missionData.GetValue<float>("settings", "Objectives[5]Positionx", 0.0f);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[5]Positiony", 0.0f);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[5]Positionz", 0.0f);
            var my_destinationPosx = missionData.GetValue<float>("settings", "Objectives[5]my_destinationPosx", 0.0f);
            var my_destinationPosy = missionData.GetValue<float>("settings", "Objectives[5]my_destinationPosy", 0.0f);
            var my_destinationPosz = missionData.GetValue<float>("settings", "Objectives[5]my_destinationPosz", 0.0f);
            var my_objective_has_destinationPos = missionData.GetValue<bool>("settings", "Objectives[5]my_objective_has_destinationPos", false);
            var my_Objectiveped_Has_Pickup = missionData.GetValue<bool>("settings", "Objectives[5]my_Objectiveped_Has_Pickup", false);
            var my_Objectiveped_Pickup_Type = missionData.GetValue<string>("settings", "Objectives[5]my_Objectiveped_Pickup_Type", "");
            var my_Objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[5]my_Objectiveped_kill_all_actors", false);
            var my_Objectiveped_Pickup_Text = missionData.GetValue<string>("settings", "Objectives[5]my_Objectiveped_Pickup_Text", "");
            // Read as my_Objectivepeds_Task[5]Type, with 0 when missing.
            var my_Objectivepeds_Task = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[5]Type", 0);
            // Missing Heading again gives 2.0.
            var Heading = missionData.GetValue<float>("settings", "Objectives[5]Heading", 2.0f);
            // Runs before the switch, as in every other objective.
            CheckObjectiveDeadPeds();
            // 11 + 1 = 12, the largest obj passed to any handler by these methods.
            var obj = 12;

            // The same twenty-label dispatch as the other four objectives; a type only reaches a
            // handler if its label appears here.
            switch (my_objectiveType)
            {
                case "Checkpoint":
                    CheckObjectiveCheckpoint(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectPickup":
                    CheckObjectiveCollectPickup(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "LoseWantedLevel":
                    CheckObjectiveLooseWantedLevel(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "LeaveArea":
                    CheckObjectiveLeaveArea(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "Actor":
                    CheckObjectiveActor(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GoToActor":
                    CheckObjectiveGoToActor(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverActor":
                    CheckObjectiveDeliverActor(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DestroyVehicles":
                    CheckObjectiveDestroyVehicles(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GetInVehicle":
                    CheckObjectiveGetInVehicle(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicle":
                    CheckObjectiveDeliverVehicle(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleTowTruck":
                    CheckObjectiveCollectVehicleTowTruck(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleTowTruck":
                    CheckObjectiveDeliverVehicleTowTruck(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleTrailer":
                    CheckObjectiveCollectVehicleTrailer(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleTrailer":
                    CheckObjectiveDeliverVehicleTrailer(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleCargobob":
                    CheckObjectiveCollectVehicleCargobob(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleCargobob":
                    CheckObjectiveDeliverVehicleCargobob(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectContainerCargobob":
                    CheckObjectiveCollectContainerCargobob(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverContainerCargobob":
                    CheckObjectiveDeliverContainerCargobob(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "VehicleDestroy":
                    CheckObjectiveVehicleDestroy(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GetVehicle":
                    // GetVehicle is the last label; it is distinct from GetInVehicle and receives
                    // obj 12 at this stage.
                    CheckObjectiveGetVehicle(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // An unknown or empty type at stage 11 calls no handler.
                default:
                    break;
            }
        }
    }
}
