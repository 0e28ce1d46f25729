/*
 * Advances mission objectives 16 through 20, with each method doing work only when the shared
 * MissionFlow field equals its own gate value. A method that passes its gate reloads the mission's
 * Objectives.txt into the shared missionData field. It reads that objective's entries, putting the
 * position into the shared temp field and the rest into locals, and calls CheckObjectiveDeadPeds.
 * It then dispatches on the Type string to one of twenty CheckObjective handlers, which all take
 * the same sixteen arguments. Objective N is gated at MissionFlow 2N+1 and passes ObjectiveNumber
 * 2N+2, so the five gates are the odd values 33 to 41.
 */
using GTA;
using GTA.Native;
using GTA.Math;
using NativeUI;
using System;
using System.Runtime;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.ConstrainedExecution;

public partial class buildamission : Script
{
    #region vars
    #endregion

    /// <summary>
    /// Handles objective 20. For any MissionFlow other than 41 it returns at once, leaving
    /// missionData, temp and every handler untouched. The method itself never assigns MissionFlow,
    /// so moving the mission past 41 is not done by any line here.
    /// </summary>
    private void CheckObjective20()
    {
        // The gate follows 2N+1 for objective N: 2 × 20 + 1 = 41. The five gates in this set (33,
        // 35, 37, 39, 41) are distinct, so a single MissionFlow value activates at most one of
        // these methods.
        if (MissionFlow == 41)
        {
            // The settings object is rebuilt from disk on every call that passes the gate and
            // replaces whatever missionData held before. The path is relative and built from
            // TITLE, so each mission's objectives come from its own folder under
            // scripts/bam/missions.
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            // Every key for this objective sits in the "settings" section and carries the
            // Objectives[20] prefix. The third GetValue argument is the fallback for a missing
            // key, so an absent Type gives the empty string, which matches no case in the switch
            // below.
            string Type = missionData.GetValue("settings", "Objectives[20]Type", "");
            // Text is not examined here; it is only forwarded to whichever handler runs, as the
            // third argument.
            string Text = missionData.GetValue("settings", "Objectives[20]Text", "");
            // The objective position goes into the shared temp field rather than a local,
            // overwriting any X, Y and Z left there by another method. Each missing coordinate
            // falls back to 0 on its own.
            temp.X = missionData.GetValue("settings", "Objectives[20]Positionx", 0F);
            temp.Y = missionData.GetValue("settings", "Objectives[20]Positiony", 0F);
            temp.Z = missionData.GetValue("settings", "Objectives[20]Positionz", 0F);
            // Destination coordinates are kept in locals and default to 0. They are read and
            // forwarded whether or not the has-destination flag on the next lines is set.
            float my_destinationPosx = missionData.GetValue("settings", "Objectives[20]my_destinationPosx", 0F);
            float my_destinationPosy = missionData.GetValue("settings", "Objectives[20]my_destinationPosy", 0F);
            float my_destinationPosz = missionData.GetValue("settings", "Objectives[20]my_destinationPosz", 0F);
            // Boolean entries default to false, so an objective written without them passes on no
            // destination, no pickup and no kill-all requirement. An entry explicitly set to false
            // gives the same value as one left out.
            bool my_objective_has_destinationPos = missionData.GetValue("settings", "Objectives[20]my_objective_has_destinationPos", false);
            bool my_Objectiveped_Has_Pickup = missionData.GetValue("settings", "Objectives[20]my_Objectiveped_Has_Pickup", false);
            // Pickup type and pickup text both fall back to the empty string and are forwarded as
            // they are read, with no check here that they agree with the has-pickup flag.
            string my_Objectiveped_Pickup_Type = missionData.GetValue("settings", "Objectives[20]my_Objectiveped_Pickup_Type", "");
            bool my_Objectiveped_kill_all_actors = missionData.GetValue("settings", "Objectives[20]my_Objectiveped_kill_all_actors", false);
            string my_Objectiveped_Pickup_Text = missionData.GetValue("settings", "Objectives[20]my_Objectiveped_Pickup_Text", "");
            // This key breaks the prefix pattern used by every other entry: it is read as
            // my_Objectivepeds_Task[20]Type, not Objectives[20]…. A mission file has to use that
            // exact form, or the task value falls back to 0.
            int my_Objectivepeds_Task = missionData.GetValue("settings", "my_Objectivepeds_Task[20]Type", 0);
            // Heading falls back to 2, not 0, when the key is missing. A present value is passed
            // through unchanged as the last handler argument.
            float Heading = missionData.GetValue("settings", "Objectives[20]Heading", 2F);

            // Runs on every gated call before the type switch, including calls where Type matches
            // no case, so it happens whichever objective kind is configured.
            CheckObjectiveDeadPeds();

            // ObjectiveNumber is the gate plus one (41 + 1 = 42), that is 2N+2 for objective N. It
            // is the first argument every handler receives, while the objective's own index, 20,
            // appears only inside the key names above.
            int ObjectiveNumber = 42;
            // Type is matched by exact, case-sensitive string equality, and there is no default
            // branch. A misspelled or empty type therefore skips dispatch, and the call does
            // nothing beyond the reload, the temp update and the dead-ped check.
            switch (Type)
            {
                // All twenty handlers take the same sixteen arguments in the same order: number,
                // type, text, position x/y/z, destination x/y/z, has-destination, has-pickup,
                // pickup type, kill-all, pickup text, task, heading. When adding a case, keep that
                // order, because neighbouring arguments of the same type, such as the float
                // coordinates or the bool flags, can be swapped without a compile error.
                case "Checkpoint":
                    // temp.X, temp.Y and temp.Z are read back here right after being assigned
                    // above, so the handler gets objective 20's position and not one left by
                    // another method.
                    CheckObjectiveCheckpoint(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectPickup":
                    CheckObjectiveCollectPickup(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // The case label is LoseWantedLevel, while the handler it calls is named
                // CheckObjectiveLooseWantedLevel. The Type value in Objectives.txt has to match
                // the label's spelling, because only the label takes part in matching.
                case "LoseWantedLevel":
                    CheckObjectiveLooseWantedLevel(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "LeaveArea":
                    CheckObjectiveLeaveArea(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // Actor, GoToActor and DeliverActor are three separate labels, each calling its
                // own handler. The exact Type string alone decides which one runs.
                case "Actor":
                    CheckObjectiveActor(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GoToActor":
                    CheckObjectiveGoToActor(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverActor":
                    CheckObjectiveDeliverActor(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // DestroyVehicles here and VehicleDestroy further down are distinct labels that
                // call distinct handlers, so the word order stored in the file decides which one
                // is reached.
                case "DestroyVehicles":
                    CheckObjectiveDestroyVehicles(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GetInVehicle":
                    CheckObjectiveGetInVehicle(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicle":
                    CheckObjectiveDeliverVehicle(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // The tow truck, trailer and Cargobob kinds come as Collect/Deliver label pairs
                // with a handler for each half. A single call dispatches to one half only, chosen
                // by the type stored for objective 20.
                case "CollectVehicleTowTruck":
                    CheckObjectiveCollectVehicleTowTruck(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleTowTruck":
                    CheckObjectiveDeliverVehicleTowTruck(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleTrailer":
                    CheckObjectiveCollectVehicleTrailer(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleTrailer":
                    CheckObjectiveDeliverVehicleTrailer(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleCargobob":
                    CheckObjectiveCollectVehicleCargobob(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleCargobob":
                    CheckObjectiveDeliverVehicleCargobob(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // The container Cargobob pair differs from the vehicle Cargobob pair above only in
                // its labels and handlers; the argument list passed is identical.
                case "CollectContainerCargobob":
                    CheckObjectiveCollectContainerCargobob(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverContainerCargobob":
                    CheckObjectiveDeliverContainerCargobob(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "VehicleDestroy":
                    CheckObjectiveVehicleDestroy(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // GetVehicle and GetInVehicle, earlier in the switch, are different labels with
                // different handlers, even though both strings contain the word Vehicle.
                case "GetVehicle":
                    CheckObjectiveGetVehicle(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
            }
        }
    }

    /// <summary>
    /// Handles objective 19 by the same read-then-dispatch sequence, doing work only when
    /// MissionFlow is 39 (2 × 19 + 1).
    /// </summary>
    private void CheckObjective19()
    {
        // This gate is 39 and CheckObjective20's is 41, so the two never act on the same flow
        // value. A flow value of 40, or any even value, activates none of the five methods here.
        if (MissionFlow == 39)
        {
            // missionData is reloaded here independently of the other objective methods. Since at
            // most one of the five passes its gate for a given flow value, each gated call works
            // from a freshly read file, whichever method ran before.
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            // Keys now use the Objectives[19] prefix. Copying this block for another objective
            // means changing the index in every key, including the differently shaped task key, as
            // well as the gate and the ObjectiveNumber value.
            string Type = missionData.GetValue("settings", "Objectives[19]Type", "");
            string Text = missionData.GetValue("settings", "Objectives[19]Text", "");
            // Writes the same shared temp field the other objective methods write. After this
            // method runs its gated branch, temp holds objective 19's position until another
            // method overwrites it.
            temp.X = missionData.GetValue("settings", "Objectives[19]Positionx", 0F);
            temp.Y = missionData.GetValue("settings", "Objectives[19]Positiony", 0F);
            temp.Z = missionData.GetValue("settings", "Objectives[19]Positionz", 0F);
            float my_destinationPosx = missionData.GetValue("settings", "Objectives[19]my_destinationPosx", 0F);
            float my_destinationPosy = missionData.GetValue("settings", "Objectives[19]my_destinationPosy", 0F);
            float my_destinationPosz = missionData.GetValue("settings", "Objectives[19]my_destinationPosz", 0F);
            // A missing flag and a flag stored as false give the same result here. Nothing passed
            // on lets a handler tell the two apart.
            bool my_objective_has_destinationPos = missionData.GetValue("settings", "Objectives[19]my_objective_has_destinationPos", false);
            bool my_Objectiveped_Has_Pickup = missionData.GetValue("settings", "Objectives[19]my_Objectiveped_Has_Pickup", false);
            string my_Objectiveped_Pickup_Type = missionData.GetValue("settings", "Objectives[19]my_Objectiveped_Pickup_Type", "");
            bool my_Objectiveped_kill_all_actors = missionData.GetValue("settings", "Objectives[19]my_Objectiveped_kill_all_actors", false);
            string my_Objectiveped_Pickup_Text = missionData.GetValue("settings", "Objectives[19]my_Objectiveped_Pickup_Text", "");
            // Read from my_Objectivepeds_Task[19]Type. An integer missing from the file becomes 0.
            int my_Objectivepeds_Task = missionData.GetValue("settings", "my_Objectivepeds_Task[19]Type", 0);
            float Heading = missionData.GetValue("settings", "Objectives[19]Heading", 2F);

            // Its place before the switch means it runs even on calls where no handler is reached,
            // for example when objective 19 has an empty or unknown Type.
            CheckObjectiveDeadPeds();

            // Worked value: gate 39, ObjectiveNumber 40 = 2 × 19 + 2 = 39 + 1.
            int ObjectiveNumber = 40;
            // With a match, exactly one case body runs: it calls its handler with objective 19's
            // values and then breaks, so control leaves the switch and the method ends.
            switch (Type)
            {
                case "Checkpoint":
                    CheckObjectiveCheckpoint(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectPickup":
                    CheckObjectiveCollectPickup(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // Only the case label is compared with the stored Type; handler method names never
                // take part in choosing a branch.
                case "LoseWantedLevel":
                    CheckObjectiveLooseWantedLevel(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "LeaveArea":
                    CheckObjectiveLeaveArea(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "Actor":
                    CheckObjectiveActor(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GoToActor":
                    CheckObjectiveGoToActor(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverActor":
                    CheckObjectiveDeliverActor(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DestroyVehicles":
                    CheckObjectiveDestroyVehicles(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // GetInVehicle receives the destination values like every other case, even though
                // the choice of case depends only on Type.
                case "GetInVehicle":
                    CheckObjectiveGetInVehicle(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicle":
                    CheckObjectiveDeliverVehicle(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleTowTruck":
                    CheckObjectiveCollectVehicleTowTruck(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleTowTruck":
                    CheckObjectiveDeliverVehicleTowTruck(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleTrailer":
                    CheckObjectiveCollectVehicleTrailer(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleTrailer":
                    CheckObjectiveDeliverVehicleTrailer(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // The Cargobob labels for vehicles and for containers are four separate strings,
                // each tied to its own handler.
                case "CollectVehicleCargobob":
                    CheckObjectiveCollectVehicleCargobob(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleCargobob":
                    CheckObjectiveDeliverVehicleCargobob(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectContainerCargobob":
                    CheckObjectiveCollectContainerCargobob(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverContainerCargobob":
                    CheckObjectiveDeliverContainerCargobob(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "VehicleDestroy":
                    CheckObjectiveVehicleDestroy(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GetVehicle":
                    // When this handler returns, CheckObjective19 returns as well; no code follows
                    // the switch.
                    CheckObjectiveGetVehicle(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
            }
        }
    }

    /// <summary>
    /// Handles objective 18, doing work only when MissionFlow is 37 and passing ObjectiveNumber 38
    /// to whichever handler the stored type selects.
    /// </summary>
    private void CheckObjective18()
    {
        // MissionFlow is only read here. At 37, this is the only method of the five that proceeds
        // past its gate.
        if (MissionFlow == 37)
        {
            // Because the file is loaded again on each gated call, values edited in Objectives.txt
            // between calls are seen the next time this gate passes.
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            string Type = missionData.GetValue("settings", "Objectives[18]Type", "");
            string Text = missionData.GetValue("settings", "Objectives[18]Text", "");
            // Position components fall back to 0 one by one. A file that omits only Positionz
            // still gives the stored x and y, with z = 0.
            temp.X = missionData.GetValue("settings", "Objectives[18]Positionx", 0F);
            temp.Y = missionData.GetValue("settings", "Objectives[18]Positiony", 0F);
            temp.Z = missionData.GetValue("settings", "Objectives[18]Positionz", 0F);
            // Example: with my_destinationPosx = 100, my_destinationPosy = -50 and no z entry, the
            // handler receives 100, -50 and 0 as the destination coordinates.
            float my_destinationPosx = missionData.GetValue("settings", "Objectives[18]my_destinationPosx", 0F);
            float my_destinationPosy = missionData.GetValue("settings", "Objectives[18]my_destinationPosy", 0F);
            float my_destinationPosz = missionData.GetValue("settings", "Objectives[18]my_destinationPosz", 0F);
            bool my_objective_has_destinationPos = missionData.GetValue("settings", "Objectives[18]my_objective_has_destinationPos", false);
            bool my_Objectiveped_Has_Pickup = missionData.GetValue("settings", "Objectives[18]my_Objectiveped_Has_Pickup", false);
            string my_Objectiveped_Pickup_Type = missionData.GetValue("settings", "Objectives[18]my_Objectiveped_Pickup_Type", "");
            // The kill-all flag is read per objective, so objective 18 can set it while objectives
            // 17 and 19 leave it false.
            bool my_Objectiveped_kill_all_actors = missionData.GetValue("settings", "Objectives[18]my_Objectiveped_kill_all_actors", false);
            string my_Objectiveped_Pickup_Text = missionData.GetValue("settings", "Objectives[18]my_Objectiveped_Pickup_Text", "");
            int my_Objectivepeds_Task = missionData.GetValue("settings", "my_Objectivepeds_Task[18]Type", 0);
            // A missing Heading gives 2. A stored value such as 90 reaches the handler as 90.
            float Heading = missionData.GetValue("settings", "Objectives[18]Heading", 2F);

            // Called once per gated call of this method, before any handler, whatever the stored
            // Type.
            CheckObjectiveDeadPeds();

            // 38 = 37 + 1 = 2 × 18 + 2, which keeps objective 18's number two above objective 17's
            // 36 and two below objective 19's 40.
            int ObjectiveNumber = 38;
            // An unmatched Type, such as "checkpoint" in lower case, reaches no case, because
            // matching is case-sensitive.
            switch (Type)
            {
                case "Checkpoint":
                    CheckObjectiveCheckpoint(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectPickup":
                    CheckObjectiveCollectPickup(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "LoseWantedLevel":
                    CheckObjectiveLooseWantedLevel(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "LeaveArea":
                    // LeaveArea is passed the same position values as every other kind; which of
                    // them matter is decided only inside the called handler.
                    CheckObjectiveLeaveArea(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "Actor":
                    CheckObjectiveActor(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GoToActor":
                    CheckObjectiveGoToActor(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverActor":
                    CheckObjectiveDeliverActor(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DestroyVehicles":
                    CheckObjectiveDestroyVehicles(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GetInVehicle":
                    CheckObjectiveGetInVehicle(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicle":
                    CheckObjectiveDeliverVehicle(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleTowTruck":
                    CheckObjectiveCollectVehicleTowTruck(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleTowTruck":
                    CheckObjectiveDeliverVehicleTowTruck(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleTrailer":
                    CheckObjectiveCollectVehicleTrailer(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // For Collect/Deliver pairs, the objective type is set per objective index, so one
                // objective can hold the Collect half and a later one the Deliver half.
                case "DeliverVehicleTrailer":
                    CheckObjectiveDeliverVehicleTrailer(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleCargobob":
                    CheckObjectiveCollectVehicleCargobob(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleCargobob":
                    CheckObjectiveDeliverVehicleCargobob(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectContainerCargobob":
                    CheckObjectiveCollectContainerCargobob(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverContainerCargobob":
                    CheckObjectiveDeliverContainerCargobob(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "VehicleDestroy":
                    CheckObjectiveVehicleDestroy(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GetVehicle":
                    CheckObjectiveGetVehicle(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
            }
        }
    }

    /// <summary>
    /// Handles objective 17, doing work only when MissionFlow is 35 and passing ObjectiveNumber 36.
    /// </summary>
    private void CheckObjective17()
    {
        // 35 = 2 × 17 + 1. Flow values of 34 or 36 fall between this gate and its neighbours' and
        // activate none of these methods.
        if (MissionFlow == 35)
        {
            // The loaded object replaces missionData for the whole class, so after this call any
            // other reader of that field sees the file as it was read here.
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            string Type = missionData.GetValue("settings", "Objectives[17]Type", "");
            string Text = missionData.GetValue("settings", "Objectives[17]Text", "");
            // temp is shared, so the position passed below is whatever these three assignments
            // stored just before dispatch, here objective 17's.
            temp.X = missionData.GetValue("settings", "Objectives[17]Positionx", 0F);
            temp.Y = missionData.GetValue("settings", "Objectives[17]Positiony", 0F);
            temp.Z = missionData.GetValue("settings", "Objectives[17]Positionz", 0F);
            float my_destinationPosx = missionData.GetValue("settings", "Objectives[17]my_destinationPosx", 0F);
            float my_destinationPosy = missionData.GetValue("settings", "Objectives[17]my_destinationPosy", 0F);
            float my_destinationPosz = missionData.GetValue("settings", "Objectives[17]my_destinationPosz", 0F);
            bool my_objective_has_destinationPos = missionData.GetValue("settings", "Objectives[17]my_objective_has_destinationPos", false);
            // The has-pickup flag, pickup type and pickup text are read as three separate keys;
            // nothing here ties them together, so each keeps its own default when missing.
            bool my_Objectiveped_Has_Pickup = missionData.GetValue("settings", "Objectives[17]my_Objectiveped_Has_Pickup", false);
            string my_Objectiveped_Pickup_Type = missionData.GetValue("settings", "Objectives[17]my_Objectiveped_Pickup_Type", "");
            bool my_Objectiveped_kill_all_actors = missionData.GetValue("settings", "Objectives[17]my_Objectiveped_kill_all_actors", false);
            string my_Objectiveped_Pickup_Text = missionData.GetValue("settings", "Objectives[17]my_Objectiveped_Pickup_Text", "");
            // The task index sits in my_Objectivepeds_Task[17]Type, outside the Objectives[17] key
            // family.
            int my_Objectivepeds_Task = missionData.GetValue("settings", "my_Objectivepeds_Task[17]Type", 0);
            float Heading = missionData.GetValue("settings", "Objectives[17]Heading", 2F);

            // Runs before dispatch on every call with MissionFlow 35, including calls that reach
            // no handler.
            CheckObjectiveDeadPeds();

            // Worked value: 35 + 1 = 36 = 2 × 17 + 2.
            int ObjectiveNumber = 36;
            // Twenty labels with no default: any other Type string leaves this call with no
            // handler invoked.
            switch (Type)
            {
                case "Checkpoint":
                    CheckObjectiveCheckpoint(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectPickup":
                    CheckObjectiveCollectPickup(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "LoseWantedLevel":
                    CheckObjectiveLooseWantedLevel(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "LeaveArea":
                    CheckObjectiveLeaveArea(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "Actor":
                    CheckObjectiveActor(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GoToActor":
                    CheckObjectiveGoToActor(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverActor":
                    // DeliverActor, like every case here, passes objective 17's own number 36 as
                    // its first argument, so handlers can tell apart the same kind used at
                    // different objectives.
                    CheckObjectiveDeliverActor(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DestroyVehicles":
                    CheckObjectiveDestroyVehicles(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GetInVehicle":
                    CheckObjectiveGetInVehicle(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicle":
                    CheckObjectiveDeliverVehicle(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleTowTruck":
                    CheckObjectiveCollectVehicleTowTruck(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleTowTruck":
                    CheckObjectiveDeliverVehicleTowTruck(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleTrailer":
                    CheckObjectiveCollectVehicleTrailer(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleTrailer":
                    CheckObjectiveDeliverVehicleTrailer(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleCargobob":
                    CheckObjectiveCollectVehicleCargobob(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleCargobob":
                    CheckObjectiveDeliverVehicleCargobob(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectContainerCargobob":
                    CheckObjectiveCollectContainerCargobob(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverContainerCargobob":
                    CheckObjectiveDeliverContainerCargobob(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // VehicleDestroy is a separate label from DestroyVehicles above; the stored Type
                // must match one of them exactly.
                case "VehicleDestroy":
                    CheckObjectiveVehicleDestroy(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GetVehicle":
                    CheckObjectiveGetVehicle(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
            }
        }
    }

    /// <summary>
    /// Handles objective 16, doing work only when MissionFlow is 33 and passing ObjectiveNumber 34.
    /// </summary>
    private void CheckObjective16()
    {
        // 33 = 2 × 16 + 1 is the lowest gate in this set. Values below 33 or above 41 activate
        // none of these five methods.
        if (MissionFlow == 33)
        {
            // Same relative path and reload as the other objective methods; a mission folder
            // without Objectives.txt leaves every read below at its fallback value, so Type is
            // empty and no case runs.
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            string Type = missionData.GetValue("settings", "Objectives[16]Type", "");
            string Text = missionData.GetValue("settings", "Objectives[16]Text", "");
            // Objective 16's position replaces whatever another method last stored in temp.
            temp.X = missionData.GetValue("settings", "Objectives[16]Positionx", 0F);
            temp.Y = missionData.GetValue("settings", "Objectives[16]Positiony", 0F);
            temp.Z = missionData.GetValue("settings", "Objectives[16]Positionz", 0F);
            float my_destinationPosx = missionData.GetValue("settings", "Objectives[16]my_destinationPosx", 0F);
            float my_destinationPosy = missionData.GetValue("settings", "Objectives[16]my_destinationPosy", 0F);
            float my_destinationPosz = missionData.GetValue("settings", "Objectives[16]my_destinationPosz", 0F);
            // A destination is only flagged when this key is stored as true; otherwise false is
            // forwarded, along with the destination coordinates read above.
            bool my_objective_has_destinationPos = missionData.GetValue("settings", "Objectives[16]my_objective_has_destinationPos", false);
            bool my_Objectiveped_Has_Pickup = missionData.GetValue("settings", "Objectives[16]my_Objectiveped_Has_Pickup", false);
            string my_Objectiveped_Pickup_Type = missionData.GetValue("settings", "Objectives[16]my_Objectiveped_Pickup_Type", "");
            bool my_Objectiveped_kill_all_actors = missionData.GetValue("settings", "Objectives[16]my_Objectiveped_kill_all_actors", false);
            string my_Objectiveped_Pickup_Text = missionData.GetValue("settings", "Objectives[16]my_Objectiveped_Pickup_Text", "");
            // Task key for objective 16, read as my_Objectivepeds_Task[16]Type; it falls back to
            // 0.
            int my_Objectivepeds_Task = missionData.GetValue("settings", "my_Objectivepeds_Task[16]Type", 0);
            float Heading = missionData.GetValue("settings", "Objectives[16]Heading", 2F);

            // Called on every gated call before the type switch, as in the other objective
            // methods.
            CheckObjectiveDeadPeds();

            // 33 + 1 = 34 = 2 × 16 + 2, the lowest ObjectiveNumber any method here passes.
            int ObjectiveNumber = 34;
            // Exact, case-sensitive match on Type. Empty or unknown values reach no handler.
            switch (Type)
            {
                // Checkpoint receives the full argument list as well, including the pickup and
                // task values, even though only Type chooses this branch.
                case "Checkpoint":
                    CheckObjectiveCheckpoint(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectPickup":
                    CheckObjectiveCollectPickup(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "LoseWantedLevel":
                    CheckObjectiveLooseWantedLevel(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "LeaveArea":
                    CheckObjectiveLeaveArea(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "Actor":
                    CheckObjectiveActor(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GoToActor":
                    CheckObjectiveGoToActor(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverActor":
                    CheckObjectiveDeliverActor(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DestroyVehicles":
                    CheckObjectiveDestroyVehicles(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GetInVehicle":
                    CheckObjectiveGetInVehicle(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicle":
                    CheckObjectiveDeliverVehicle(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleTowTruck":
                    CheckObjectiveCollectVehicleTowTruck(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleTowTruck":
                    CheckObjectiveDeliverVehicleTowTruck(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleTrailer":
                    CheckObjectiveCollectVehicleTrailer(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleTrailer":
                    CheckObjectiveDeliverVehicleTrailer(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectVehicleCargobob":
                    CheckObjectiveCollectVehicleCargobob(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicleCargobob":
                    CheckObjectiveDeliverVehicleCargobob(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectContainerCargobob":
                    CheckObjectiveCollectContainerCargobob(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverContainerCargobob":
                    CheckObjectiveDeliverContainerCargobob(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "VehicleDestroy":
                    CheckObjectiveVehicleDestroy(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GetVehicle":
                    // After this handler returns, CheckObjective16 ends; nothing follows the
                    // switch.
                    CheckObjectiveGetVehicle(ObjectiveNumber, Type, Text, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
            }
        }
    }
}
