using GTA;

public partial class buildamission : Script
{
    /// <summary>
    /// Runs objective 11 while MissionFlow is 23, as CheckObjective1 to CheckObjective10 do for theirs.
    /// </summary>
    private void CheckObjective11()
    {
        if (MissionFlow == 23)
        {
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            var my_objectiveType = missionData.GetValue<string>("settings", "Objectives[11]Type", "");
            var my_objectiveText = missionData.GetValue<string>("settings", "Objectives[11]Text", "");
            temp.X = missionData.GetValue<float>("settings", "Objectives[11]Positionx", 0.0f);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[11]Positiony", 0.0f);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[11]Positionz", 0.0f);
            var my_destinationPosx = missionData.GetValue<float>("settings", "Objectives[11]my_destinationPosx", 0.0f);
            var my_destinationPosy = missionData.GetValue<float>("settings", "Objectives[11]my_destinationPosy", 0.0f);
            var my_destinationPosz = missionData.GetValue<float>("settings", "Objectives[11]my_destinationPosz", 0.0f);
            var my_objective_has_destinationPos = missionData.GetValue<bool>("settings", "Objectives[11]my_objective_has_destinationPos", false);
            var my_Objectiveped_Has_Pickup = missionData.GetValue<bool>("settings", "Objectives[11]my_Objectiveped_Has_Pickup", false);
            var my_Objectiveped_Pickup_Type = missionData.GetValue<string>("settings", "Objectives[11]my_Objectiveped_Pickup_Type", "");
            var my_Objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[11]my_Objectiveped_kill_all_actors", false);
            var my_Objectiveped_Pickup_Text = missionData.GetValue<string>("settings", "Objectives[11]my_Objectiveped_Pickup_Text", "");
            var my_Objectivepeds_Task = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[11]Type", 0);
            var Heading = missionData.GetValue<float>("settings", "Objectives[11]Heading", 2.0f);
            CheckObjectiveDeadPeds();
            var obj = 24;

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
                    CheckObjectiveGetVehicle(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Runs objective 12 while MissionFlow is 25, as CheckObjective1 to CheckObjective10 do for theirs.
    /// </summary>
    private void CheckObjective12()
    {
        if (MissionFlow == 25)
        {
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            var my_objectiveType = missionData.GetValue<string>("settings", "Objectives[12]Type", "");
            var my_objectiveText = missionData.GetValue<string>("settings", "Objectives[12]Text", "");
            temp.X = missionData.GetValue<float>("settings", "Objectives[12]Positionx", 0.0f);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[12]Positiony", 0.0f);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[12]Positionz", 0.0f);
            var my_destinationPosx = missionData.GetValue<float>("settings", "Objectives[12]my_destinationPosx", 0.0f);
            var my_destinationPosy = missionData.GetValue<float>("settings", "Objectives[12]my_destinationPosy", 0.0f);
            var my_destinationPosz = missionData.GetValue<float>("settings", "Objectives[12]my_destinationPosz", 0.0f);
            var my_objective_has_destinationPos = missionData.GetValue<bool>("settings", "Objectives[12]my_objective_has_destinationPos", false);
            var my_Objectiveped_Has_Pickup = missionData.GetValue<bool>("settings", "Objectives[12]my_Objectiveped_Has_Pickup", false);
            var my_Objectiveped_Pickup_Type = missionData.GetValue<string>("settings", "Objectives[12]my_Objectiveped_Pickup_Type", "");
            var my_Objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[12]my_Objectiveped_kill_all_actors", false);
            var my_Objectiveped_Pickup_Text = missionData.GetValue<string>("settings", "Objectives[12]my_Objectiveped_Pickup_Text", "");
            var my_Objectivepeds_Task = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[12]Type", 0);
            var Heading = missionData.GetValue<float>("settings", "Objectives[12]Heading", 2.0f);
            CheckObjectiveDeadPeds();
            var obj = 26;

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
                    CheckObjectiveGetVehicle(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Runs objective 13 while MissionFlow is 27, as CheckObjective1 to CheckObjective10 do for theirs.
    /// </summary>
    private void CheckObjective13()
    {
        if (MissionFlow == 27)
        {
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            var my_objectiveType = missionData.GetValue<string>("settings", "Objectives[13]Type", "");
            var my_objectiveText = missionData.GetValue<string>("settings", "Objectives[13]Text", "");
            temp.X = missionData.GetValue<float>("settings", "Objectives[13]Positionx", 0.0f);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[13]Positiony", 0.0f);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[13]Positionz", 0.0f);
            var my_destinationPosx = missionData.GetValue<float>("settings", "Objectives[13]my_destinationPosx", 0.0f);
            var my_destinationPosy = missionData.GetValue<float>("settings", "Objectives[13]my_destinationPosy", 0.0f);
            var my_destinationPosz = missionData.GetValue<float>("settings", "Objectives[13]my_destinationPosz", 0.0f);
            var my_objective_has_destinationPos = missionData.GetValue<bool>("settings", "Objectives[13]my_objective_has_destinationPos", false);
            var my_Objectiveped_Has_Pickup = missionData.GetValue<bool>("settings", "Objectives[13]my_Objectiveped_Has_Pickup", false);
            var my_Objectiveped_Pickup_Type = missionData.GetValue<string>("settings", "Objectives[13]my_Objectiveped_Pickup_Type", "");
            var my_Objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[13]my_Objectiveped_kill_all_actors", false);
            var my_Objectiveped_Pickup_Text = missionData.GetValue<string>("settings", "Objectives[13]my_Objectiveped_Pickup_Text", "");
            var my_Objectivepeds_Task = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[13]Type", 0);
            var Heading = missionData.GetValue<float>("settings", "Objectives[13]Heading", 2.0f);
            CheckObjectiveDeadPeds();
            var obj = 28;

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
                    CheckObjectiveGetVehicle(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Runs objective 14 while MissionFlow is 29, as CheckObjective1 to CheckObjective10 do for theirs.
    /// </summary>
    private void CheckObjective14()
    {
        if (MissionFlow == 29)
        {
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            var my_objectiveType = missionData.GetValue<string>("settings", "Objectives[14]Type", "");
            var my_objectiveText = missionData.GetValue<string>("settings", "Objectives[14]Text", "");
            temp.X = missionData.GetValue<float>("settings", "Objectives[14]Positionx", 0.0f);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[14]Positiony", 0.0f);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[14]Positionz", 0.0f);
            var my_destinationPosx = missionData.GetValue<float>("settings", "Objectives[14]my_destinationPosx", 0.0f);
            var my_destinationPosy = missionData.GetValue<float>("settings", "Objectives[14]my_destinationPosy", 0.0f);
            var my_destinationPosz = missionData.GetValue<float>("settings", "Objectives[14]my_destinationPosz", 0.0f);
            var my_objective_has_destinationPos = missionData.GetValue<bool>("settings", "Objectives[14]my_objective_has_destinationPos", false);
            var my_Objectiveped_Has_Pickup = missionData.GetValue<bool>("settings", "Objectives[14]my_Objectiveped_Has_Pickup", false);
            var my_Objectiveped_Pickup_Type = missionData.GetValue<string>("settings", "Objectives[14]my_Objectiveped_Pickup_Type", "");
            var my_Objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[14]my_Objectiveped_kill_all_actors", false);
            var my_Objectiveped_Pickup_Text = missionData.GetValue<string>("settings", "Objectives[14]my_Objectiveped_Pickup_Text", "");
            var my_Objectivepeds_Task = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[14]Type", 0);
            var Heading = missionData.GetValue<float>("settings", "Objectives[14]Heading", 2.0f);
            CheckObjectiveDeadPeds();
            var obj = 30;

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
                    CheckObjectiveGetVehicle(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Runs objective 15 while MissionFlow is 31, as CheckObjective1 to CheckObjective10 do for theirs.
    /// </summary>
    private void CheckObjective15()
    {
        if (MissionFlow == 31)
        {
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            var my_objectiveType = missionData.GetValue<string>("settings", "Objectives[15]Type", "");
            var my_objectiveText = missionData.GetValue<string>("settings", "Objectives[15]Text", "");
            temp.X = missionData.GetValue<float>("settings", "Objectives[15]Positionx", 0.0f);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[15]Positiony", 0.0f);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[15]Positionz", 0.0f);
            var my_destinationPosx = missionData.GetValue<float>("settings", "Objectives[15]my_destinationPosx", 0.0f);
            var my_destinationPosy = missionData.GetValue<float>("settings", "Objectives[15]my_destinationPosy", 0.0f);
            var my_destinationPosz = missionData.GetValue<float>("settings", "Objectives[15]my_destinationPosz", 0.0f);
            var my_objective_has_destinationPos = missionData.GetValue<bool>("settings", "Objectives[15]my_objective_has_destinationPos", false);
            var my_Objectiveped_Has_Pickup = missionData.GetValue<bool>("settings", "Objectives[15]my_Objectiveped_Has_Pickup", false);
            var my_Objectiveped_Pickup_Type = missionData.GetValue<string>("settings", "Objectives[15]my_Objectiveped_Pickup_Type", "");
            var my_Objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[15]my_Objectiveped_kill_all_actors", false);
            var my_Objectiveped_Pickup_Text = missionData.GetValue<string>("settings", "Objectives[15]my_Objectiveped_Pickup_Text", "");
            var my_Objectivepeds_Task = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[15]Type", 0);
            var Heading = missionData.GetValue<float>("settings", "Objectives[15]Heading", 2.0f);
            CheckObjectiveDeadPeds();
            var obj = 32;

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
                    CheckObjectiveGetVehicle(obj, my_objectiveType, my_objectiveText, temp.X, temp.Y, temp.Z, my_destinationPosx, my_destinationPosy, my_destinationPosz, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectivepeds_Task, Heading);
                    break;
                default:
                    break;
            }
        }
    }
}
