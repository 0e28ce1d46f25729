/*
 * Reads the settings of objective n from the mission's Objectives.txt and hands them to the
 * handler for that objective's type. It acts only while MissionFlow equals 2n+1. It then re-reads
 * the file and loads the type, text, position, destination, pickup, kill-all, task and heading
 * values. Next it runs CheckObjectiveDeadPeds and calls at most one type handler with the stage
 * number 2n+2 and those values. The position is written into the field temp, so it outlasts the
 * call and is visible to any other code using temp.
 */
using GTA;

public partial class buildamission : Script
{
    /// <summary>
    /// Runs objective n (11 to 15) while MissionFlow is 2n+1, as CheckObjective1 to CheckObjective10 do for theirs.
    /// </summary>
    private void CheckObjective(int n)
    {
        // For n = 11 this runs only at MissionFlow 23, and for n = 15 only at 31. The value of n
        // is not range-checked here, so any n works as long as the file holds its keys.
        if (MissionFlow == 2 * n + 1)
        {
            // Each call that passes the guard loads the file again, so edits to it are seen while
            // the objective is active. The folder is taken from TITLE, giving each mission title
            // its own folder.
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            // Every value sits in the settings section under a key that embeds n, for example
            // Objectives[11]Type for n = 11. A missing key yields the default given here: an empty
            // type falls through to the switch's default, and missing coordinates read as 0.
            var my_objectiveType = missionData.GetValue<string>("settings", "Objectives[" + n + "]Type", "");
            var my_objectiveText = missionData.GetValue<string>("settings", "Objectives[" + n + "]Text", "");
            temp.X = missionData.GetValue<float>("settings", "Objectives[" + n + "]Positionx", 0.0f);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[" + n + "]Positiony", 0.0f);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[" + n + "]Positionz", 0.0f);
            // The destination coordinates are passed on even when my_objective_has_destinationPos
            // is false; using the flag is left to the handler.
            var my_destinationPosx = missionData.GetValue<float>("settings", "Objectives[" + n + "]my_destinationPosx", 0.0f);
            var my_destinationPosy = missionData.GetValue<float>("settings", "Objectives[" + n + "]my_destinationPosy", 0.0f);
            var my_destinationPosz = missionData.GetValue<float>("settings", "Objectives[" + n + "]my_destinationPosz", 0.0f);
            var my_objective_has_destinationPos = missionData.GetValue<bool>("settings", "Objectives[" + n + "]my_objective_has_destinationPos", false);
            var my_Objectiveped_Has_Pickup = missionData.GetValue<bool>("settings", "Objectives[" + n + "]my_Objectiveped_Has_Pickup", false);
            var my_Objectiveped_Pickup_Type = missionData.GetValue<string>("settings", "Objectives[" + n + "]my_Objectiveped_Pickup_Type", "");
            var my_Objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[" + n + "]my_Objectiveped_kill_all_actors", false);
            var my_Objectiveped_Pickup_Text = missionData.GetValue<string>("settings", "Objectives[" + n + "]my_Objectiveped_Pickup_Text", "");
            // This key has a different shape from the others, for example
            // my_Objectivepeds_Task[11]Type for n = 11, so the file must store the task under that
            // name. A missing task reads as 0.
            var my_Objectivepeds_Task = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[" + n + "]Type", 0);
            // A missing heading reads as 2.0, not 0.
            var Heading = missionData.GetValue<float>("settings", "Objectives[" + n + "]Heading", 2.0f);
            // Runs before the switch on every call that passes the guard, even when the type
            // matches no case.
            CheckObjectiveDeadPeds();
            // The even stage right after the one this method runs on: n = 13 runs at 27 and passes
            // 28. Each handler gets it as its first argument.
            var obj = 2 * n + 2;

            // The match on the stored type is exact and case-sensitive. This method never changes
            // MissionFlow itself; for a type that is not listed, nothing further happens.
            switch (my_objectiveType)
            {
                case "Checkpoint":
                    // Every case passes the same sixteen arguments in the same order: stage, type,
                    // text, position as three floats read from temp, destination as three floats,
                    // destination flag, pickup flag, pickup type, kill-all flag, pickup text, task
                    // and heading.
                    CheckObjectiveCheckpoint(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "CollectPickup":
                    CheckObjectiveCollectPickup(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "LoseWantedLevel":
                    // The stored type is LoseWantedLevel, while the handler is named
                    // CheckObjectiveLooseWantedLevel, so a search for either spelling alone misses
                    // the other.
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
                // DestroyVehicles and VehicleDestroy, further down, are separate type strings with
                // separate handlers.
                case "DestroyVehicles":
                    CheckObjectiveDestroyVehicles(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "GetInVehicle":
                    CheckObjectiveGetInVehicle(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                case "DeliverVehicle":
                    CheckObjectiveDeliverVehicle(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                // The tow truck, trailer and cargobob types come in Collect and Deliver pairs, and
                // each string has its own handler.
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
                // Unknown or empty types end here with no handler called; CheckObjectiveDeadPeds
                // has already run by this point.
                default:
                    break;
            }
        }
    }
}
