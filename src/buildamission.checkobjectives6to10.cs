/*
 * Runs objectives six to ten of a mission that is read from a settings file. Each CheckObjectiveN
 * method does work only when the shared MissionFlow counter equals 2N+1, so objective 6 waits for
 * 13 and objective 10 waits for 21. When its gate passes, the method reloads the mission's
 * Objectives.txt into the shared missionData field and reads every setting for objective N into
 * locals. It writes the start position into the shared temp field and calls
 * CheckObjectiveDeadPeds. It then picks a CheckObjective* handler by the objective's Type string
 * and passes it 2N+2 together with all the values it read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GTA;
using GTA.Math;
using GTA.Native;

using NativeUI;

public partial class buildamission : Script
    {


        //Objective Variables
        List<bool> my_objective_has_destinationPos;
        /// <summary>
        /// A per-objective list on the shared partial class. The methods in this file read the same
        /// Has_Pickup setting from Objectives.txt into a local on each call.
        /// </summary>
        List<bool> my_Objectiveped_Has_Pickup;
        /// <summary>
        /// A per-objective list of kill-all-actors flags. The dispatch methods below take this
        /// value as the my_objectiveped_kill_all_actors local, read fresh from the file.
        /// </summary>
        List<bool> my_Objectiveped_kill_all_actors;
        /// <summary>
        /// A per-objective list of pickup texts. The methods below pass the matching string from
        /// the settings file to the handlers instead.
        /// </summary>
        List<string> my_Objectiveped_Pickup_Text;

        // CheckingObjectives
        private void CheckObjective6()
        {
            // The gate is 13 for objective 6. Objectives sit two flow values apart (6 to 13, 7 to
            // 15, through 10 to 21), so the other values, such as 14, are for the handler stage
            // each case is given. For any other flow value this method does nothing and returns at
            // once.
            if (MissionFlow == 13)
            {

                // The file is loaded again each time the gate passes, and the result replaces the
                // shared missionData field. Changes to the file therefore show up on the next
                // call, and any later code that reads missionData sees this object. The folder
                // comes from TITLE, so a mission called X reads
                // scripts//bam//missions//X//Objectives.txt.
                missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");

                // Every key below has the form Objectives[6]Name in the "settings" section. A
                // missing Type comes back as "", which matches no case label and ends in the
                // default branch, so no handler runs.
                string type = missionData.GetValue<string>("settings", "Objectives[6]Type", "");           
                // The text is passed to the handler unchanged. A missing key gives an empty string
                // rather than null, because "" is the fallback given here.
                string text = missionData.GetValue<string>("settings", "Objectives[6]Text", "");
                // temp is a shared field, not a local. After this call it holds objective 6's
                // start position until something else writes it. Each missing axis falls back to
                // 0, so a file with no Position keys yields (0, 0, 0).
                temp.X = missionData.GetValue<float>("settings", "Objectives[6]Positionx", 0);
                temp.Y = missionData.GetValue<float>("settings", "Objectives[6]Positiony", 0);
                temp.Z = missionData.GetValue<float>("settings", "Objectives[6]Positionz", 0);
                // The destination is read as three separate floats, each falling back to 0, and is
                // passed to the handler as three arguments rather than one vector.
                var destinationposx = missionData.GetValue<float>("settings", "Objectives[6]my_destinationPosx", 0);
                var destinationposy = missionData.GetValue<float>("settings", "Objectives[6]my_destinationPosy", 0);
                var destinationposz = missionData.GetValue<float>("settings", "Objectives[6]my_destinationPosz", 0);
                // Reads the flag that tells the handler whether the destination floats above
                // apply. It is false when the key is absent, so an objective with no destination
                // setting is handled as having none.
                var my_objective_has_destinationpos = missionData.GetValue<bool>("settings", "Objectives[6]my_objective_has_destinationPos", false);

                // The four pickup and actor settings fall back to false, "", false and "". A
                // missing key leaves the pickup off and the kill-all option off.
                var my_objectiveped_has_pickup = missionData.GetValue<bool>("settings", "Objectives[6]my_Objectiveped_Has_Pickup", false);
                string my_objectiveped_pickup_type = missionData.GetValue<string>("settings", "Objectives[6]my_Objectiveped_Pickup_Type", "");
                bool my_objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[6]my_Objectiveped_kill_all_actors", false);
                string my_objectiveped_pickup_text = missionData.GetValue<string>("settings", "Objectives[6]my_Objectiveped_Pickup_Text", "");
                // This key has a different form from the rest: it is my_Objectivepeds_Task[6]Type,
                // not Objectives[6]... The file must use exactly this spelling. Otherwise the int
                // falls back to 0.
                var my_objectivepeds_task = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[6]Type", 0);

                // The fallback heading is 2.0f, not 0. An objective saved without a Heading key
                // still gets 2.0f.
                var heading = missionData.GetValue<float>("settings", "Objectives[6]Heading", 2.0f);

                // The dead-ped check runs on every pass through the gate and before the switch. It
                // runs whatever the Type is, even when the Type matches no case.
                CheckObjectiveDeadPeds();

                // A C# string switch compares with ordinal, case-sensitive equality. A Type of
                // "checkpoint" or "Checkpoint " (with a trailing space) matches no label and falls
                // to default.
                switch (type)
                {
                    // Every handler in this switch takes the same argument list in the same order:
                    // the stage value, type, text, start x/y/z, destination x/y/z, the destination
                    // flag, the pickup flag, pickup type, kill-all flag, pickup text, task and
                    // heading.
                    case "Checkpoint":
                        // The first argument, 14, is one above this method's gate value of 13.
                        // Every case in this method passes the same 14.
                        CheckObjectiveCheckpoint(14, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz, 
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    // The Type string is also passed on as the second argument, so each handler
                    // receives the label that selected it.
                    case "CollectPickup":
                        CheckObjectiveCollectPickup(14, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    // The file must say "LoseWantedLevel". The handler it leads to is spelled
                    // CheckObjectiveLooseWantedLevel, and only the case label matters for
                    // matching.
                    case "LoseWantedLevel":
                        CheckObjectiveLooseWantedLevel(14, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz, 
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "LeaveArea":
                        CheckObjectiveLeaveArea(14, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz, 
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    // "Actor", "GoToActor" and "DeliverActor" are three separate labels. Each
                    // picks its own handler even though all three get identical arguments.
                    case "Actor":
                        CheckObjectiveActor(14, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz, 
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "GoToActor":
                        CheckObjectiveGoToActor(14, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz, 
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type, 
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverActor":
                        CheckObjectiveDeliverActor(14, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;

                    // "DestroyVehicles" and the later "VehicleDestroy" are different labels that
                    // call different handlers. A file entry must use the exact label for the
                    // behaviour it wants.
                    case "DestroyVehicles":
                        CheckObjectiveDestroyVehicles(14, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "GetInVehicle":
                        CheckObjectiveGetInVehicle(14, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz, 
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    // This case keeps the same arguments as the others, including 14 as the stage
                    // value.
                    case "DeliverVehicle":
                                CheckObjectiveDeliverVehicle(14, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                                    my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                                    my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    // The tow-truck, trailer and Cargobob types come as Collect/Deliver pairs.
                    // Each half has its own label and handler, so a mission lists them as two
                    // objectives.
                    case "CollectVehicleTowTruck":
                        CheckObjectiveCollectVehicleTowTruck(14, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz, 
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverVehicleTowTruck":
                        CheckObjectiveDeliverVehicleTowTruck(14, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "CollectVehicleTrailer":
                        CheckObjectiveCollectVehicleTrailer(14, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverVehicleTrailer":
                        CheckObjectiveDeliverVehicleTrailer(14, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "CollectVehicleCargobob":
                        CheckObjectiveCollectVehicleCargobob(14, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverVehicleCargobob":
                        CheckObjectiveDeliverVehicleCargobob(14, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    // "CollectContainerCargobob" and "DeliverContainerCargobob" are separate from
                    // the vehicle Cargobob pair above. They call their own handlers.
                    case "CollectContainerCargobob":
                        CheckObjectiveCollectContainerCargobob(14, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverContainerCargobob":
                        CheckObjectiveDeliverContainerCargobob(14, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;

                    case "VehicleDestroy":
                        CheckObjectiveVehicleDestroy(14, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;

                    // "GetVehicle" is a separate label from "GetInVehicle" further up, and the two
                    // call different handlers.
                    case "GetVehicle":
                        CheckObjectiveGetVehicle(14, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;

                    // Types with no matching label, including the empty string used as the
                    // fallback, land here. The method then returns having run only the file
                    // reload, the reads, the temp update and the dead-ped check.
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Same steps as CheckObjective6, but for the keys indexed [7]. It is gated on flow 15 and
        /// passes 16 to its handler.
        /// </summary>
        private void CheckObjective7()
        {
            // 15 follows the 2N+1 rule for N = 7. Any other MissionFlow value skips the whole
            // body, including the file reload.
            if (MissionFlow == 15)
            {

                // Replaces missionData again, from the same TITLE-based path that CheckObjective6
                // uses.
                missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");

                // Every lookup here uses index [7]. If a file has no Objectives[7] entries, type
                // is "", and only the dead-ped check and the temp update take effect.
                string type = missionData.GetValue<string>("settings", "Objectives[7]Type", "");
                string text = missionData.GetValue<string>("settings", "Objectives[7]Text", "");
                // Overwrites the shared temp with objective 7's start point. An axis with no key
                // falls back to 0.
                temp.X = missionData.GetValue<float>("settings", "Objectives[7]Positionx", 0);
                temp.Y = missionData.GetValue<float>("settings", "Objectives[7]Positiony", 0);
                temp.Z = missionData.GetValue<float>("settings", "Objectives[7]Positionz", 0);
                // The destination falls back to 0 on each axis when the file has no such entry.
                var destinationposx = missionData.GetValue<float>("settings", "Objectives[7]my_destinationPosx", 0);
                var destinationposy = missionData.GetValue<float>("settings", "Objectives[7]my_destinationPosy", 0);
                var destinationposz = missionData.GetValue<float>("settings", "Objectives[7]my_destinationPosz", 0);
                // A false or absent flag tells the handler not to use the destination values read
                // just above.
                var my_objective_has_destinationpos = missionData.GetValue<bool>("settings", "Objectives[7]my_objective_has_destinationPos", false);

                // Pickup and kill-all settings for objective 7 are read with the same fallbacks as
                // objective 6: false, "", false, "".
                var my_objectiveped_has_pickup = missionData.GetValue<bool>("settings", "Objectives[7]my_Objectiveped_Has_Pickup", false);
                string my_objectiveped_pickup_type = missionData.GetValue<string>("settings", "Objectives[7]my_Objectiveped_Pickup_Type", "");
                bool my_objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[7]my_Objectiveped_kill_all_actors", false);
                string my_objectiveped_pickup_text = missionData.GetValue<string>("settings", "Objectives[7]my_Objectiveped_Pickup_Text", "");
                // The task key is spelled my_Objectivepeds_Task[7]Type, with the index placed
                // after "Task" rather than in an Objectives[7] prefix.
                var my_objectivepeds_task = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[7]Type", 0);

                // Falls back to 2.0f when no heading is stored for objective 7.
                var heading = missionData.GetValue<float>("settings", "Objectives[7]Heading", 2.0f);

                // Called before dispatch, as in every gated method here, so it runs once per gated
                // call whatever the Type.
                CheckObjectiveDeadPeds();

                // An exact, case-sensitive match on the stored Type string picks one handler at
                // most per call.
                switch (type)
                {
                    case "Checkpoint":
                        // 16 is the stage value for objective 7, one above its gate of 15, and the
                        // same 16 goes to every case below.
                        CheckObjectiveCheckpoint(16, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "CollectPickup":
                        CheckObjectiveCollectPickup(16, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "LoseWantedLevel":
                        // Matches the spelling "LoseWantedLevel" from the file and calls
                        // CheckObjectiveLooseWantedLevel with the shared argument list.
                        CheckObjectiveLooseWantedLevel(16, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "LeaveArea":
                        CheckObjectiveLeaveArea(16, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "Actor":
                        // The actor-based handlers receive the pickup and kill-all values read
                        // above as well. Every case here passes the full argument set whether or
                        // not it uses it.
                        CheckObjectiveActor(16, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "GoToActor":
                        CheckObjectiveGoToActor(16, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverActor":
                        CheckObjectiveDeliverActor(16, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;

                    // "DestroyVehicles", not "VehicleDestroy". The two are kept as distinct types
                    // and call different handlers.
                    case "DestroyVehicles":
                        CheckObjectiveDestroyVehicles(16, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "GetInVehicle":
                        CheckObjectiveGetInVehicle(16, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverVehicle":
                        CheckObjectiveDeliverVehicle(16, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    // The tow-truck collect and deliver types are handled as two separate
                    // objectives, each with its own label.
                    case "CollectVehicleTowTruck":
                        CheckObjectiveCollectVehicleTowTruck(16, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverVehicleTowTruck":
                        CheckObjectiveDeliverVehicleTowTruck(16, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "CollectVehicleTrailer":
                        CheckObjectiveCollectVehicleTrailer(16, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverVehicleTrailer":
                        CheckObjectiveDeliverVehicleTrailer(16, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    // The Cargobob vehicle pair, followed by the container pair, all pass 16 as
                    // the stage value.
                    case "CollectVehicleCargobob":
                        CheckObjectiveCollectVehicleCargobob(16, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverVehicleCargobob":
                        CheckObjectiveDeliverVehicleCargobob(16, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "CollectContainerCargobob":
                        CheckObjectiveCollectContainerCargobob(16, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverContainerCargobob":
                        CheckObjectiveDeliverContainerCargobob(16, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;

                    // "VehicleDestroy" calls CheckObjectiveVehicleDestroy. It is separate from the
                    // DestroyVehicles case above.
                    case "VehicleDestroy":
                        CheckObjectiveVehicleDestroy(16, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;

                    case "GetVehicle":
                        CheckObjectiveGetVehicle(16, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;

                    // With an unmatched Type nothing further runs for objective 7 on this call.
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Objective 8 repeats the same read-then-dispatch steps: gate 17, key index [8], stage
        /// value 18.
        /// </summary>
        private void CheckObjective8()
        {
            // 17 is 2×8+1. While MissionFlow holds any other value, objective 8's settings are not
            // read at all.
            if (MissionFlow == 17)
            {

                // Each gated call reloads the file. Objective 8 shares the missionData field with
                // objectives 6, 7, 9 and 10, and each reload replaces whatever another method
                // stored there.
                missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");

                // A missing Objectives[8]Type yields "", which leads to the default branch below.
                string type = missionData.GetValue<string>("settings", "Objectives[8]Type", "");
                string text = missionData.GetValue<string>("settings", "Objectives[8]Text", "");
                // Writes objective 8's start coordinates into the shared temp. The handlers then
                // receive temp.X, temp.Y and temp.Z as three floats.
                temp.X = missionData.GetValue<float>("settings", "Objectives[8]Positionx", 0);
                temp.Y = missionData.GetValue<float>("settings", "Objectives[8]Positiony", 0);
                temp.Z = missionData.GetValue<float>("settings", "Objectives[8]Positionz", 0);
                // The destination components are kept as locals and passed straight through.
                var destinationposx = missionData.GetValue<float>("settings", "Objectives[8]my_destinationPosx", 0);
                var destinationposy = missionData.GetValue<float>("settings", "Objectives[8]my_destinationPosy", 0);
                var destinationposz = missionData.GetValue<float>("settings", "Objectives[8]my_destinationPosz", 0);
                // Reads the switch that says whether objective 8 has a destination, falling back
                // to false.
                var my_objective_has_destinationpos = missionData.GetValue<bool>("settings", "Objectives[8]my_objective_has_destinationPos", false);

                // Reads the pickup flag, pickup type, kill-all flag and pickup text for objective
                // 8.
                var my_objectiveped_has_pickup = missionData.GetValue<bool>("settings", "Objectives[8]my_Objectiveped_Has_Pickup", false);
                string my_objectiveped_pickup_type = missionData.GetValue<string>("settings", "Objectives[8]my_Objectiveped_Pickup_Type", "");
                bool my_objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[8]my_Objectiveped_kill_all_actors", false);
                string my_objectiveped_pickup_text = missionData.GetValue<string>("settings", "Objectives[8]my_Objectiveped_Pickup_Text", "");
                // The task is read as an int from my_Objectivepeds_Task[8]Type. Any missing entry
                // gives 0.
                var my_objectivepeds_task = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[8]Type", 0);

                // The fallback heading is 2.0f, the same as for every objective in this file.
                var heading = missionData.GetValue<float>("settings", "Objectives[8]Heading", 2.0f);

                // The dead-ped check runs ahead of the handler, so the handler runs after whatever
                // this check has done.
                CheckObjectiveDeadPeds();

                // The Type string chooses the handler. Labels must match exactly, including case.
                switch (type)
                {
                    case "Checkpoint":
                        // The stage value for objective 8 is 18. It is passed identically by all
                        // cases in this switch.
                        CheckObjectiveCheckpoint(18, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "CollectPickup":
                        CheckObjectiveCollectPickup(18, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "LoseWantedLevel":
                        // Only the file label "LoseWantedLevel" reaches this handler.
                        CheckObjectiveLooseWantedLevel(18, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "LeaveArea":
                        CheckObjectiveLeaveArea(18, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "Actor":
                        CheckObjectiveActor(18, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "GoToActor":
                        CheckObjectiveGoToActor(18, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverActor":
                        // DeliverActor receives both the start and destination coordinates, like
                        // every other handler here.
                        CheckObjectiveDeliverActor(18, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;

                    case "DestroyVehicles":
                        CheckObjectiveDestroyVehicles(18, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "GetInVehicle":
                        CheckObjectiveGetInVehicle(18, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    // "DeliverVehicle" is a plain label, separate from the tow-truck, trailer and
                    // Cargobob deliver types further down.
                    case "DeliverVehicle":
                        CheckObjectiveDeliverVehicle(18, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "CollectVehicleTowTruck":
                        CheckObjectiveCollectVehicleTowTruck(18, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverVehicleTowTruck":
                        CheckObjectiveDeliverVehicleTowTruck(18, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz, 
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    // The trailer collect and deliver types are a Collect/Deliver pair, each with
                    // its own label.
                    case "CollectVehicleTrailer":
                        CheckObjectiveCollectVehicleTrailer(18, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverVehicleTrailer":
                        CheckObjectiveDeliverVehicleTrailer(18, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "CollectVehicleCargobob":
                        CheckObjectiveCollectVehicleCargobob(18, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverVehicleCargobob":
                        CheckObjectiveDeliverVehicleCargobob(18, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    // The container Cargobob types have their own handlers, apart from the vehicle
                    // Cargobob ones.
                    case "CollectContainerCargobob":
                        CheckObjectiveCollectContainerCargobob(18, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverContainerCargobob":
                        CheckObjectiveDeliverContainerCargobob(18, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;

                    case "VehicleDestroy":
                        CheckObjectiveVehicleDestroy(18, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;

                    // "GetVehicle" and "GetInVehicle" are two separate cases.
                    case "GetVehicle":
                        CheckObjectiveGetVehicle(18, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;

                    // An unrecognised or empty Type ends here with no handler call.
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Objective 9 follows the same steps: gate 19, key index [9], stage value 20.
        /// </summary>
        private void CheckObjective9()
        {
            // 19 is 2×9+1. At any other flow value the method returns without touching missionData
            // or temp.
            if (MissionFlow == 19)
            {

                // Reloads the same Objectives.txt under the folder named by TITLE and reassigns
                // the shared missionData field.
                missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");

                // All keys in this method carry the index [9]. A mismatch between the index in a
                // key and this number means the key is never read.
                string type = missionData.GetValue<string>("settings", "Objectives[9]Type", "");
                string text = missionData.GetValue<string>("settings", "Objectives[9]Text", "");
                // Overwrites the shared temp with objective 9's start point, using 0 for any axis
                // not found.
                temp.X = missionData.GetValue<float>("settings", "Objectives[9]Positionx", 0);
                temp.Y = missionData.GetValue<float>("settings", "Objectives[9]Positiony", 0);
                temp.Z = missionData.GetValue<float>("settings", "Objectives[9]Positionz", 0);
                // The destination coordinates fall back to 0 each when absent.
                var destinationposx = missionData.GetValue<float>("settings", "Objectives[9]my_destinationPosx", 0);
                var destinationposy = missionData.GetValue<float>("settings", "Objectives[9]my_destinationPosy", 0);
                var destinationposz = missionData.GetValue<float>("settings", "Objectives[9]my_destinationPosz", 0);
                // Defaults to false, so an objective 9 with no destination flag in the file is
                // treated as having none.
                var my_objective_has_destinationpos = missionData.GetValue<bool>("settings", "Objectives[9]my_objective_has_destinationPos", false);

                // The remaining per-objective settings use the same fallbacks as the other four
                // methods.
                var my_objectiveped_has_pickup = missionData.GetValue<bool>("settings", "Objectives[9]my_Objectiveped_Has_Pickup", false);
                string my_objectiveped_pickup_type = missionData.GetValue<string>("settings", "Objectives[9]my_Objectiveped_Pickup_Type", "");
                bool my_objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[9]my_Objectiveped_kill_all_actors", false);
                string my_objectiveped_pickup_text = missionData.GetValue<string>("settings", "Objectives[9]my_Objectiveped_Pickup_Text", "");
                // Reads the task from my_Objectivepeds_Task[9]Type, the one key here without the
                // Objectives[9] prefix.
                var my_objectivepeds_task = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[9]Type", 0);

                // A heading that is not stored in the file comes back as 2.0f.
                var heading = missionData.GetValue<float>("settings", "Objectives[9]Heading", 2.0f);

                // Runs once per gated call, before the switch, so it still runs when the Type
                // matches no case.
                CheckObjectiveDeadPeds();

                // Dispatches on the exact Type string, picking at most one handler per call.
                switch (type)
                {
                    case "Checkpoint":
                        // 20 is the stage value for objective 9, one above its gate of 19. All
                        // cases pass it unchanged.
                        CheckObjectiveCheckpoint(20, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz, 
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "CollectPickup":
                        CheckObjectiveCollectPickup(20, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz, 
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "LoseWantedLevel":
                        // The case text is "LoseWantedLevel", and the handler it calls is named
                        // CheckObjectiveLooseWantedLevel.
                        CheckObjectiveLooseWantedLevel(20, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz, 
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "LeaveArea":
                        CheckObjectiveLeaveArea(20, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "Actor":
                        CheckObjectiveActor(20, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "GoToActor":
                        CheckObjectiveGoToActor(20, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverActor":
                        CheckObjectiveDeliverActor(20, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;

                    // "DestroyVehicles" keeps its own handler, separate from the later
                    // VehicleDestroy case.
                    case "DestroyVehicles":
                        CheckObjectiveDestroyVehicles(20, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "GetInVehicle":
                        CheckObjectiveGetInVehicle(20, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz, 
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverVehicle":
                        CheckObjectiveDeliverVehicle(20, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "CollectVehicleTowTruck":
                        // Tow-truck collect and deliver are two separate objective types, both
                        // passed stage value 20.
                        CheckObjectiveCollectVehicleTowTruck(20, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz, 
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverVehicleTowTruck":
                        CheckObjectiveDeliverVehicleTowTruck(20, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz, 
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "CollectVehicleTrailer":
                        CheckObjectiveCollectVehicleTrailer(20, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverVehicleTrailer":
                        CheckObjectiveDeliverVehicleTrailer(20, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "CollectVehicleCargobob":
                        // The Cargobob vehicle pair and container pair follow, each as a separate
                        // label.
                        CheckObjectiveCollectVehicleCargobob(20, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz, 
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverVehicleCargobob":
                        CheckObjectiveDeliverVehicleCargobob(20, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz, 
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "CollectContainerCargobob":
                        CheckObjectiveCollectContainerCargobob(20, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverContainerCargobob":
                        CheckObjectiveDeliverContainerCargobob(20, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;

                    // "VehicleDestroy" calls CheckObjectiveVehicleDestroy with the same argument
                    // list as every other case.
                    case "VehicleDestroy":
                        CheckObjectiveVehicleDestroy(20, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;

                    case "GetVehicle":
                        CheckObjectiveGetVehicle(20, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;

                    // Without a matching label no handler runs, and the only effects left are
                    // those of the reload, the reads, temp and the dead-ped check.
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Objective 10 is the last one in this file: gate 21, key index [10], stage value 22.
        /// </summary>
        private void CheckObjective10()
        {
            // 21 is 2×10+1. The [10] index has two digits, and the keys below include it
            // literally, as in Objectives[10]Type.
            if (MissionFlow == 21)
            {

                // Reloads the mission file into the shared missionData field each time the gate
                // passes, like the other four methods.
                missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");

                // Looks up Objectives[10]Type. A missing or empty entry means no handler runs
                // below.
                string type = missionData.GetValue<string>("settings", "Objectives[10]Type", "");
                string text = missionData.GetValue<string>("settings", "Objectives[10]Text", "");
                // Overwrites the shared temp with objective 10's start point, using 0 for any axis
                // that is absent.
                temp.X = missionData.GetValue<float>("settings", "Objectives[10]Positionx", 0);
                temp.Y = missionData.GetValue<float>("settings", "Objectives[10]Positiony", 0);
                temp.Z = missionData.GetValue<float>("settings", "Objectives[10]Positionz", 0);
                // Each destination axis falls back to 0 when no value is stored.
                var destinationposx = missionData.GetValue<float>("settings", "Objectives[10]my_destinationPosx", 0);
                var destinationposy = missionData.GetValue<float>("settings", "Objectives[10]my_destinationPosy", 0);
                var destinationposz = missionData.GetValue<float>("settings", "Objectives[10]my_destinationPosz", 0);
                // The destination flag for objective 10 falls back to false.
                var my_objective_has_destinationpos = missionData.GetValue<bool>("settings", "Objectives[10]my_objective_has_destinationPos", false);

                // Reads the pickup and kill-all settings for objective 10, with fallbacks false,
                // "", false and "".
                var my_objectiveped_has_pickup = missionData.GetValue<bool>("settings", "Objectives[10]my_Objectiveped_Has_Pickup", false);
                string my_objectiveped_pickup_type = missionData.GetValue<string>("settings", "Objectives[10]my_Objectiveped_Pickup_Type", "");
                bool my_objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[10]my_Objectiveped_kill_all_actors", false);
                string my_objectiveped_pickup_text = missionData.GetValue<string>("settings", "Objectives[10]my_Objectiveped_Pickup_Text", "");
                // The task key my_Objectivepeds_Task[10]Type differs in form from the
                // Objectives[10] keys around it.
                var my_objectivepeds_task = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[10]Type", 0);

                // Falls back to a heading of 2.0f.
                var heading = missionData.GetValue<float>("settings", "Objectives[10]Heading", 2.0f);

                // The dead-ped check comes before the switch, as in objectives 6 to 9.
                CheckObjectiveDeadPeds();

                // An exact, case-sensitive match on the Type picks the handler for objective 10.
                switch (type)
                {
                    case "Checkpoint":
                        // 22 is the stage value for objective 10, one above its gate of 21. All
                        // cases below pass 22.
                        CheckObjectiveCheckpoint(22, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "CollectPickup":
                        CheckObjectiveCollectPickup(22, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "LoseWantedLevel":
                        // The file label is "LoseWantedLevel", which leads to the handler
                        // CheckObjectiveLooseWantedLevel.
                        CheckObjectiveLooseWantedLevel(22, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "LeaveArea":
                        CheckObjectiveLeaveArea(22, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "Actor":
                        CheckObjectiveActor(22, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "GoToActor":
                        CheckObjectiveGoToActor(22, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverActor":
                        CheckObjectiveDeliverActor(22, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;

                    // "DestroyVehicles" and "VehicleDestroy" remain distinct objective types here
                    // too.
                    case "DestroyVehicles":
                        CheckObjectiveDestroyVehicles(22, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "GetInVehicle":
                        CheckObjectiveGetInVehicle(22, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverVehicle":
                        CheckObjectiveDeliverVehicle(22, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    // The tow-truck, trailer and Cargobob pairs each take two objectives, one to
                    // collect and one to deliver.
                    case "CollectVehicleTowTruck":
                        CheckObjectiveCollectVehicleTowTruck(22, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverVehicleTowTruck":
                        CheckObjectiveDeliverVehicleTowTruck(22, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "CollectVehicleTrailer":
                        CheckObjectiveCollectVehicleTrailer(22, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverVehicleTrailer":
                        CheckObjectiveDeliverVehicleTrailer(22, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "CollectVehicleCargobob":
                        CheckObjectiveCollectVehicleCargobob(22, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverVehicleCargobob":
                        CheckObjectiveDeliverVehicleCargobob(22, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "CollectContainerCargobob":
                        CheckObjectiveCollectContainerCargobob(22, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;
                    case "DeliverContainerCargobob":
                        CheckObjectiveDeliverContainerCargobob(22, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;

                    case "VehicleDestroy":
                        // Same argument list as the other cases, with 22 as the stage value.
                        CheckObjectiveVehicleDestroy(22, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task , heading);
                        break;

                    case "GetVehicle":
                        // "GetVehicle" calls CheckObjectiveGetVehicle, which is separate from
                        // GetInVehicle.
                        CheckObjectiveGetVehicle(22, type, text, temp.X, temp.Y, temp.Z, destinationposx, destinationposy, destinationposz,
                            my_objective_has_destinationpos, my_objectiveped_has_pickup, my_objectiveped_pickup_type,
                            my_objectiveped_kill_all_actors, my_objectiveped_pickup_text, my_objectivepeds_task, heading);
                        break;

                    // An unmatched Type leaves objective 10 with no handler call on this pass.
                    default:
                        break;
                }
            }
        }


    }
