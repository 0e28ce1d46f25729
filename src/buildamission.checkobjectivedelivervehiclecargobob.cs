/*
 * Runs one lift-and-deliver objective on each call. It walks twenty parallel list pairs, my_vecs0
 * to my_vecs19 with their number lists my_vecsNumber0 to my_vecsNumber19, and acts only on
 * vehicles whose number equals the last entry of my_Objectivepeds_Task. For each such vehicle it
 * keeps one shared health timer bar in myPool and raises DisplayMissionFaildScreen when the
 * vehicle is wrecked. Otherwise it steps the player through prompts: enter a vehicle of one of
 * three listed model strings, get the target attached to it as reported by
 * GET_VEHICLE_ATTACHED_TO_CARGOBOB, then release it within 5 units of pos. While the target is
 * attached its blip is removed and a checkpoint is kept at destinationPos; while detached, the
 * checkpoint and destination blip are cleared and the vehicle gets a routed blip again. A release
 * at the drop-off sets MissionFlow to flow, increments MisstionIndex and removes the timer bar,
 * all through fields shared with the rest of the partial class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{
    //checks and monitors staus and if they are in the right vehicle
    private void CheckObjectiveDeliverVehicleCargobob(int flow, String type, String text,
        float x, float y, float z,
        float destinationPosx, float destinationPosy, float destinationPosz,
        bool my_objective_has_destination, bool my_objective_has_pickup, String my_Objectiveped_Pickup_Type, bool kill_all_actors, String Objectiveped_Pickup_Text, int tasks, float heading)
    {

        GTA.Math.Vector3 destinationPos = new GTA.Math.Vector3(x, y, z);
        // The drop is measured from pos, built from x, y, z, the drop-off where the editor draws
        // its marker. The checkpoint is placed at destinationPos, the same point.
        GTA.Math.Vector3 pos = new GTA.Math.Vector3(x, y, z);
        // Starts at zero on each call and is incremented once for every live target vehicle
        // handled in any of the twenty groups below.
        int aliveactors = 0;
        //SPAWNED VEHICLES
        for (int d = 0; d < my_vecs0.Count; d++)
        {
            // A vehicle is the current target only when its entry in the parallel number list
            // equals the last element of my_Objectivepeds_Task. That list must be non-empty, and
            // my_vecsNumber0 must be at least as long as my_vecs0, or the indexing throws.
            if (my_vecsNumber0[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // The health bar is shared by all twenty groups. It is created only while
                // my_bar_timebars is empty, so a second matching vehicle, or a later call, reuses
                // the same bar instead of adding another one to myPool.
                if (my_bar_timebars.Count < 1)
                {
                    my_timerbar = new BarTimerBar("Vehicle Health");
                    // Adding the bar to myPool is what puts it on screen. Keeping it in
                    // my_bar_timebars as well lets the completion branch take it back out of the
                    // pool.
                    myPool.Add(my_timerbar);
                    my_bar_timebars.Add(my_timerbar);
                }

                if (my_bar_timebars.Count > 0)
                {
                    // Health is scaled by 0.001: a vehicle at Health 1000 fills the bar (1.0), and
                    // one at 420 shows 0.42. Only bar 0 is written, so when several vehicles
                    // match, the last one scanned sets the value.
                    my_bar_timebars[0].Percentage = my_vecs0[d].Health * 0.001f;
                }
            }
            // Fails the objective once the target is dead or has 10 health or less. This test runs
            // before the alive branch, and neither branch returns, so the scan goes on through the
            // remaining groups on the same call.
            if (my_vecsNumber0[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && (my_vecs0[d].Health <= 10 || my_vecs0[d].IsDead))
            {
                // Engine health and body health are both pushed far below zero, the blip is shrunk
                // to nothing, and the game is told the script no longer needs the vehicle.
                my_vecs0[d].EngineHealth = -4000;
                my_vecs0[d].Health = -4000;
                my_vecs0[d].CurrentBlip.Scale = 0;
                my_vecs0[d].MarkAsNoLongerNeeded();
                // Raising this flag is the method's only fail signal. MissionFlow, MisstionIndex
                // and the timer bar are left untouched here.
                DisplayMissionFaildScreen = true;
            }
            //PRIMARY RULES HERE DO NOT CLEAN
            if (my_vecsNumber0[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs0[d].IsAlive)
            {
                // The prompts are issued in order of progress, least specific first: get the
                // lifter, pick up, the objective text, then unhook. A later ShowSubtitle on the
                // same call replaces an earlier one, so the player sees the furthest stage
                // reached.
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
                // bob records whether the target is attached to the player's current vehicle. It
                // stays false when the player is on foot, in a vehicle of another model, or
                // carrying a different vehicle.
                bool bob = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // The model is compared in its string form against three fixed hash strings.
                    // Any other vehicle, including the target itself when it is being driven,
                    // leaves bob false.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF")
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Vehicle.");
                        // Asks the game which vehicle hangs beneath the player's current vehicle
                        // and compares it with the stored target. A different attached vehicle
                        // fails the comparison.
                        if (my_vecs0[d] == Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, Game.Player.Character.CurrentVehicle))
                        {
                            bob = true;
                        }
                    }
                }

                // Attached branch: the carried vehicle's blip is taken away so the destination
                // checkpoint becomes the player's guide.
                if (Game.Player.Character.IsInVehicle() && bob)
                {
                    UI.ShowSubtitle(text);
                    // Scale, route and Remove run in that order on each attached call. Once the
                    // blip is removed, the Exists test in the detached branch fails, so a blip is
                    // added again if the vehicle is dropped early.
                    my_vecs0[d].CurrentBlip.Scale = 0.0f;

                    my_vecs0[d].CurrentBlip.ShowRoute = false;
                    my_vecs0[d].CurrentBlip.Remove();

                    // Creates a checkpoint only while my_destination_points is empty. It is
                    // therefore built on the first attached call and kept until a detach or the
                    // drop-off deletes entry 0.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, destinationPos, destinationPos, 2.0f, System.Drawing.Color.Blue, 0, 1.0f);// type 45 = ground + x/y markers
                    }
                }
                else
                {

                    //SHOW THE MARKER LOCATION IN THE MAIN FLOW RULES for all MISSIONS
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs0[d].Position;

                    // Detached branch: any checkpoint and destination blip left from an earlier
                    // attached call are torn down. A vehicle dropped short of the goal therefore
                    // sends the player back to the vehicle rather than to the drop-off.
                    if (my_destination_points.Count > 0)
                    {
                        // Entries of my_destination_points are used as native checkpoint handles.
                        // The native deletes the checkpoint, and RemoveAt(0) keeps the list in
                        // step, which re-arms the Count < 1 guard in the attached branch.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    //set up blip if never set
                    if (!my_vecs0[d].CurrentBlip.Exists())
                    {
                        // A blip is added only when none exists, so the blue routed blip is
                        // created once per detach and not on every call.
                        my_vecs0[d].AddBlip();
                        my_vecs0[d].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs0[d].CurrentBlip.ShowRoute = true;
                    }
                }
                // Counted only for targets that passed the alive test; wrecked targets are left
                // out.
                aliveactors++;

                //set up vector position
                float DistanceTo = World.GetDistance(pos, my_vecs0[d].Position);

                //proximity vector has been reached
                if (DistanceTo <= 5)
                {
                    // Within 5 units the unhook prompt appears whether or not the vehicle is still
                    // attached. While it is attached, this prompt is the cue to release it.
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle.");
                }

                // Completion needs the target alive, within 5 units of pos and not attached.
                // Because bob is also false on foot or in any other vehicle, getting the target
                // there by any means without it hanging from the player's vehicle completes the
                // step. A release at distance 4.2 finishes; one at 5.1 does not.
                if (DistanceTo <= 5 && !bob)
                {

                    // Cleanup runs in this order: checkpoint, destination blip, flow fields, then
                    // the timer bar.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // MissionFlow takes the caller's flow, and MisstionIndex advances by one on
                    // every call that meets the completion test.
                    MissionFlow = flow;   //support for regroup file setting
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Removes the last bar from both myPool and the list. With only the shared
                        // bar present this empties my_bar_timebars, so the next target gets a
                        // fresh bar.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }

                }

            }

        }
        //SPAWNED VEHICLES
        for (int d = 0; d < my_vecs1.Count; d++)
        {
            // Same target test for the second group: my_vecsNumber1 holds each vehicle's objective
            // number, and only a vehicle whose number equals the newest my_Objectivepeds_Task
            // entry is handled.
            if (my_vecsNumber1[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // If the first group already created the bar on this call, Count is 1 here and the
                // existing bar is reused.
                if (my_bar_timebars.Count < 1)
                {
                    my_timerbar = new BarTimerBar("Vehicle Health");
                    myPool.Add(my_timerbar);
                    my_bar_timebars.Add(my_timerbar);
                }

                if (my_bar_timebars.Count > 0)
                {
                    // Health 750 gives a Percentage of 0.75; the factor 0.001 maps a Health of
                    // 1000 to a full bar.
                    my_bar_timebars[0].Percentage = my_vecs1[d].Health * 0.001f;
                }
            }
            // The floor is inclusive: Health 10 fails and Health 11 does not. IsDead catches a
            // destroyed vehicle whatever health it reports.
            if (my_vecsNumber1[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && (my_vecs1[d].Health <= 10 || my_vecs1[d].IsDead))
            {
                my_vecs1[d].EngineHealth = -4000;
                my_vecs1[d].Health = -4000;
                my_vecs1[d].CurrentBlip.Scale = 0;
                my_vecs1[d].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }
            //PRIMARY RULES HERE DO NOT CLEAN
            if (my_vecsNumber1[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs1[d].IsAlive)
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
                bool bob = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // The same model string is compared against each of the three fixed values. A
                    // match only unlocks the pickup prompt and the attach check; it does not by
                    // itself set bob.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF")
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Vehicle.");
                        if (my_vecs1[d] == Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, Game.Player.Character.CurrentVehicle))
                        {
                            bob = true;
                        }
                    }
                }

                if (Game.Player.Character.IsInVehicle() && bob)
                {
                    UI.ShowSubtitle(text);
                    my_vecs1[d].CurrentBlip.Scale = 0.0f;

                    my_vecs1[d].CurrentBlip.ShowRoute = false;
                    my_vecs1[d].CurrentBlip.Remove();

                    // If an earlier group's vehicle was detached on this same call, it has already
                    // deleted the checkpoint, so this guard can recreate it. With several targets,
                    // the last group scanned decides whether a checkpoint survives the call.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, destinationPos, destinationPos, 2.0f, System.Drawing.Color.Blue, 0, 1.0f);// type 45 = ground + x/y markers
                    }
                }
                else
                {

                    //SHOW THE MARKER LOCATION IN THE MAIN FLOW RULES for all MISSIONS
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs1[d].Position;

                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    //set up blip if never set
                    if (!my_vecs1[d].CurrentBlip.Exists())
                    {
                        // Adding the blip and turning on its route marks the dropped vehicle as
                        // the place to go back to.
                        my_vecs1[d].AddBlip();
                        my_vecs1[d].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs1[d].CurrentBlip.ShowRoute = true;
                    }
                }
                aliveactors++;

                //set up vector position
                float DistanceTo = World.GetDistance(pos, my_vecs1[d].Position);

                //proximity vector has been reached
                if (DistanceTo <= 5)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle.");
                }

                // At distance 3.7 with bob false the step completes on this call. At 3.7 with the
                // vehicle still attached, only the unhook prompt shows.
                if (DistanceTo <= 5 && !bob)
                {

                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // Completion writes shared fields but does not leave the loops, so the
                    // remaining groups are still scanned on this call.
                    MissionFlow = flow;   //support for regroup file setting
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Takes the last bar, which is the shared one created above when it is the
                        // only bar.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }

                }

            }

        }
        //SPAWNED VEHICLES
        for (int d = 0; d < my_vecs2.Count; d++)
        {
            // Third group, same rules. Each group is scanned on its own, and a vehicle counts as
            // the target only through its own number list.
            if (my_vecsNumber2[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                if (my_bar_timebars.Count < 1)
                {
                    my_timerbar = new BarTimerBar("Vehicle Health");
                    myPool.Add(my_timerbar);
                    my_bar_timebars.Add(my_timerbar);
                }

                if (my_bar_timebars.Count > 0)
                {
                    // A wrecked reading such as Health 0 drives the bar to 0, while a fresh 1000
                    // fills it.
                    my_bar_timebars[0].Percentage = my_vecs2[d].Health * 0.001f;
                }
            }
            // When this fires the vehicle stays in my_vecs2. It is still scanned on later calls,
            // and this branch can run again for it.
            if (my_vecsNumber2[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && (my_vecs2[d].Health <= 10 || my_vecs2[d].IsDead))
            {
                my_vecs2[d].EngineHealth = -4000;
                my_vecs2[d].Health = -4000;
                my_vecs2[d].CurrentBlip.Scale = 0;
                my_vecs2[d].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }
            //PRIMARY RULES HERE DO NOT CLEAN
            if (my_vecsNumber2[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs2[d].IsAlive)
            {
                // This first prompt shows whenever the target is alive; the checks below may
                // replace it with a more specific one.
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
                bool bob = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF")
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Vehicle.");
                        // The query takes the player's current vehicle as its argument, so only a
                        // vehicle hanging from the one the player sits in counts.
                        if (my_vecs2[d] == Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, Game.Player.Character.CurrentVehicle))
                        {
                            bob = true;
                        }
                    }
                }

                // Entered only with bob true, which already requires the player to be in a
                // vehicle.
                if (Game.Player.Character.IsInVehicle() && bob)
                {
                    UI.ShowSubtitle(text);
                    my_vecs2[d].CurrentBlip.Scale = 0.0f;

                    my_vecs2[d].CurrentBlip.ShowRoute = false;
                    my_vecs2[d].CurrentBlip.Remove();

                    // destinationPos supplies both position arguments of the checkpoint call, so
                    // the checkpoint is placed at the drop-off itself.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, destinationPos, destinationPos, 2.0f, System.Drawing.Color.Blue, 0, 1.0f);// type 45 = ground + x/y markers
                    }
                }
                else
                {

                    //SHOW THE MARKER LOCATION IN THE MAIN FLOW RULES for all MISSIONS
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs2[d].Position;

                    // Runs on every detached call, so the checkpoint lasts only as long as the
                    // vehicle stays attached.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    //set up blip if never set
                    if (!my_vecs2[d].CurrentBlip.Exists())
                    {
                        my_vecs2[d].AddBlip();
                        my_vecs2[d].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs2[d].CurrentBlip.ShowRoute = true;
                    }
                }
                aliveactors++;

                //set up vector position
                float DistanceTo = World.GetDistance(pos, my_vecs2[d].Position);

                //proximity vector has been reached
                if (DistanceTo <= 5)
                {
                    // The unhook prompt and the completion test use the same 5-unit radius around
                    // pos.
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle.");
                }

                if (DistanceTo <= 5 && !bob)
                {

                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // MissionFlow is overwritten with the flow argument supplied by the caller.
                    MissionFlow = flow;   //support for regroup file setting
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The Count > 0 guard keeps a completion after the bar list was emptied
                        // from indexing at -1.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }

                }

            }

        }
        //SPAWNED VEHICLES
        for (int d = 0; d < my_vecs3.Count; d++)
        {
            // Fourth group, handled with the same number match against the last
            // my_Objectivepeds_Task entry.
            if (my_vecsNumber3[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                if (my_bar_timebars.Count < 1)
                {
                    my_timerbar = new BarTimerBar("Vehicle Health");
                    myPool.Add(my_timerbar);
                    my_bar_timebars.Add(my_timerbar);
                }

                if (my_bar_timebars.Count > 0)
                {
                    // Percentage is recomputed from live health on every call, so a repair raises
                    // the bar again: Health 300 shows 0.3, and after a repair to 800 it shows 0.8.
                    my_bar_timebars[0].Percentage = my_vecs3[d].Health * 0.001f;
                }
            }
            // Dead and low-health cases share one branch, so a vehicle at 5 health fails even if
            // the game still reports it alive.
            if (my_vecsNumber3[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && (my_vecs3[d].Health <= 10 || my_vecs3[d].IsDead))
            {
                my_vecs3[d].EngineHealth = -4000;
                my_vecs3[d].Health = -4000;
                my_vecs3[d].CurrentBlip.Scale = 0;
                my_vecs3[d].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }
            //PRIMARY RULES HERE DO NOT CLEAN
            if (my_vecsNumber3[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs3[d].IsAlive)
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
                bool bob = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // A player in any unlisted vehicle gets only the first prompt, and bob stays
                    // false.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF")
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Vehicle.");
                        // Attachment is decided by comparing the Vehicle returned by the native
                        // with the stored target.
                        if (my_vecs3[d] == Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, Game.Player.Character.CurrentVehicle))
                        {
                            bob = true;
                        }
                    }
                }

                // While the vehicle is carried, the objective's own text is shown; near the goal
                // it is replaced by the unhook prompt issued later in this pass.
                if (Game.Player.Character.IsInVehicle() && bob)
                {
                    UI.ShowSubtitle(text);
                    my_vecs3[d].CurrentBlip.Scale = 0.0f;

                    my_vecs3[d].CurrentBlip.ShowRoute = false;
                    my_vecs3[d].CurrentBlip.Remove();

                    // The guard allows one checkpoint per attached stretch; repeated attached
                    // calls leave it in place.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, destinationPos, destinationPos, 2.0f, System.Drawing.Color.Blue, 0, 1.0f);// type 45 = ground + x/y markers
                    }
                }
                else
                {

                    //SHOW THE MARKER LOCATION IN THE MAIN FLOW RULES for all MISSIONS
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs3[d].Position;

                    // Deleting checkpoint 0 and destination blip 0 undoes what the attached branch
                    // set up for the drop-off.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    //set up blip if never set
                    if (!my_vecs3[d].CurrentBlip.Exists())
                    {
                        // The Exists test keeps a blip that is already present, so its colour and
                        // route are set once.
                        my_vecs3[d].AddBlip();
                        my_vecs3[d].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs3[d].CurrentBlip.ShowRoute = true;
                    }
                }
                aliveactors++;

                //set up vector position
                float DistanceTo = World.GetDistance(pos, my_vecs3[d].Position);

                //proximity vector has been reached
                if (DistanceTo <= 5)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle.");
                }

                // Example: pos at (100, 200, 30) with the vehicle resting at (103, 204, 30) gives
                // distance 5, which passes the <= 5 test.
                if (DistanceTo <= 5 && !bob)
                {

                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // MisstionIndex moves forward by one for each call that completes.
                    MissionFlow = flow;   //support for regroup file setting
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Removing the bar from myPool as well as from the list takes it off
                        // screen.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }

                }

            }

        }
        //SPAWNED VEHICLES
        for (int d = 0; d < my_vecs4.Count; d++)
        {
            // Fifth group. The number lists let one objective number pick its vehicle out of any
            // of the twenty groups.
            if (my_vecsNumber4[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Only the first matching vehicle on a call finds the list empty; later ones reuse
                // its bar.
                if (my_bar_timebars.Count < 1)
                {
                    my_timerbar = new BarTimerBar("Vehicle Health");
                    myPool.Add(my_timerbar);
                    my_bar_timebars.Add(my_timerbar);
                }

                if (my_bar_timebars.Count > 0)
                {
                    // Health 1000 fills the bar (1.0) and Health 250 shows 0.25. A vehicle over
                    // 1000 health gives a value above 1.
                    my_bar_timebars[0].Percentage = my_vecs4[d].Health * 0.001f;
                }
            }
            // This branch does not remove the timer bar, so the bar stays in myPool after a
            // failure.
            if (my_vecsNumber4[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && (my_vecs4[d].Health <= 10 || my_vecs4[d].IsDead))
            {
                my_vecs4[d].EngineHealth = -4000;
                my_vecs4[d].Health = -4000;
                my_vecs4[d].CurrentBlip.Scale = 0;
                my_vecs4[d].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }
            //PRIMARY RULES HERE DO NOT CLEAN
            if (my_vecsNumber4[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs4[d].IsAlive)
            {
                // Issued before the vehicle check, so a player on foot sees only this prompt.
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
                bool bob = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // All three comparisons use the player's current vehicle model; none of them
                    // checks the target's own model.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF")
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Vehicle.");
                        // A true result here is the only way bob becomes true.
                        if (my_vecs4[d] == Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, Game.Player.Character.CurrentVehicle))
                        {
                            bob = true;
                        }
                    }
                }

                // Both conditions are read again after the inner block; bob already carries the
                // attach result.
                if (Game.Player.Character.IsInVehicle() && bob)
                {
                    UI.ShowSubtitle(text);
                    my_vecs4[d].CurrentBlip.Scale = 0.0f;

                    my_vecs4[d].CurrentBlip.ShowRoute = false;
                    my_vecs4[d].CurrentBlip.Remove();

                    // Passes the drop-off position, size 2.0, blue and the trailing arguments
                    // fixed for every group.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, destinationPos, destinationPos, 2.0f, System.Drawing.Color.Blue, 0, 1.0f);// type 45 = ground + x/y markers
                    }
                }
                else
                {

                    //SHOW THE MARKER LOCATION IN THE MAIN FLOW RULES for all MISSIONS
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs4[d].Position;

                    // A detach on a later call after a checkpoint was made lands here and deletes
                    // it, so re-attaching creates a fresh one.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    //set up blip if never set
                    if (!my_vecs4[d].CurrentBlip.Exists())
                    {
                        // Blue is set on the new blip each time it is recreated after a detach.
                        my_vecs4[d].AddBlip();
                        my_vecs4[d].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs4[d].CurrentBlip.ShowRoute = true;
                    }
                }
                aliveactors++;

                //set up vector position
                float DistanceTo = World.GetDistance(pos, my_vecs4[d].Position);

                //proximity vector has been reached
                if (DistanceTo <= 5)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle.");
                }

                // A release at distance 0.8 with bob false completes; hovering at 0.8 while still
                // attached does not.
                if (DistanceTo <= 5 && !bob)
                {

                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // Because the completion writes MissionFlow with the caller's value, the
                    // caller chooses where the mission goes next.
                    MissionFlow = flow;   //support for regroup file setting
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // If an earlier group already removed the bar on this call, Count is 0 and
                        // this step is skipped.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }

                }

            }

        }
        //SPAWNED VEHICLES
        for (int d = 0; d < my_vecs5.Count; d++)
        {
            // Sixth group; the same target number rule applies, and a mismatch skips every branch
            // for that vehicle.
            if (my_vecsNumber5[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // A completion in an earlier group on this call empties the list, so a match here
                // creates a new bar.
                if (my_bar_timebars.Count < 1)
                {
                    my_timerbar = new BarTimerBar("Vehicle Health");
                    myPool.Add(my_timerbar);
                    my_bar_timebars.Add(my_timerbar);
                }

                if (my_bar_timebars.Count > 0)
                {
                    // Health 900 gives 0.9; at Health 10 the bar shows 0.01 and the fail branch
                    // below fires on the same call.
                    my_bar_timebars[0].Percentage = my_vecs5[d].Health * 0.001f;
                }
            }
            // The fail branch and the alive branch are tested independently, so a low-health
            // vehicle the game still counts as alive goes through both on one call.
            if (my_vecsNumber5[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && (my_vecs5[d].Health <= 10 || my_vecs5[d].IsDead))
            {
                my_vecs5[d].EngineHealth = -4000;
                my_vecs5[d].Health = -4000;
                my_vecs5[d].CurrentBlip.Scale = 0;
                my_vecs5[d].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }
            //PRIMARY RULES HERE DO NOT CLEAN
            if (my_vecsNumber5[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs5[d].IsAlive)
            {
                // Prompt sequence begins; every alive target shows at least this subtitle.
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
                bool bob = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // A player already in a listed vehicle is shown the pickup prompt even before
                    // anything is attached.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF")
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Vehicle.");
                        // The target must be the very vehicle attached; a vehicle from another
                        // group hanging there does not satisfy this group's check.
                        if (my_vecs5[d] == Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, Game.Player.Character.CurrentVehicle))
                        {
                            bob = true;
                        }
                    }
                }

                // While carried, the target's blip is removed and the drop-off checkpoint is set
                // up.
                if (Game.Player.Character.IsInVehicle() && bob)
                {
                    UI.ShowSubtitle(text);
                    my_vecs5[d].CurrentBlip.Scale = 0.0f;

                    my_vecs5[d].CurrentBlip.ShowRoute = false;
                    my_vecs5[d].CurrentBlip.Remove();

                    // The Count < 1 test is shared across all groups, so one checkpoint serves
                    // whichever target is being carried.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, destinationPos, destinationPos, 2.0f, System.Drawing.Color.Blue, 0, 1.0f);// type 45 = ground + x/y markers
                    }
                }
                else
                {

                    //SHOW THE MARKER LOCATION IN THE MAIN FLOW RULES for all MISSIONS
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs5[d].Position;

                    // These deletions repeat harmlessly on later detached calls because the Count
                    // > 0 checks skip empty lists.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    //set up blip if never set
                    if (!my_vecs5[d].CurrentBlip.Exists())
                    {
                        // Re-adding the blip restores the route to the vehicle after it has been
                        // released away from the drop-off.
                        my_vecs5[d].AddBlip();
                        my_vecs5[d].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs5[d].CurrentBlip.ShowRoute = true;
                    }
                }
                aliveactors++;

                //set up vector position
                float DistanceTo = World.GetDistance(pos, my_vecs5[d].Position);

                //proximity vector has been reached
                if (DistanceTo <= 5)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle.");
                }

                // The test is inclusive at 5: a distance of exactly 5.0 completes, while 5.01 does
                // not.
                if (DistanceTo <= 5 && !bob)
                {

                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // Both flow fields are written before the bar is removed, so the bar state
                    // does not affect them.
                    MissionFlow = flow;   //support for regroup file setting
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Takes the shared bar off the pool.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }

                }

            }

        }
        //SPAWNED VEHICLES
        for (int d = 0; d < my_vecs6.Count; d++)
        {
            // Seventh group, same handling. my_vecsNumber6 must be at least as long as my_vecs6,
            // because both are indexed with d.
            if (my_vecsNumber6[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // The bar title is fixed, so every target shares the same health label.
                if (my_bar_timebars.Count < 1)
                {
                    my_timerbar = new BarTimerBar("Vehicle Health");
                    myPool.Add(my_timerbar);
                    my_bar_timebars.Add(my_timerbar);
                }

                if (my_bar_timebars.Count > 0)
                {
                    // Health 600 shows 0.6. The value is taken from this vehicle after the number
                    // match, not from the player's vehicle.
                    my_bar_timebars[0].Percentage = my_vecs6[d].Health * 0.001f;
                }
            }
            // Health 8 fails; so does a destroyed vehicle that still reports 500, through IsDead.
            if (my_vecsNumber6[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && (my_vecs6[d].Health <= 10 || my_vecs6[d].IsDead))
            {
                my_vecs6[d].EngineHealth = -4000;
                my_vecs6[d].Health = -4000;
                my_vecs6[d].CurrentBlip.Scale = 0;
                my_vecs6[d].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }
            //PRIMARY RULES HERE DO NOT CLEAN
            if (my_vecsNumber6[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs6[d].IsAlive)
            {
                // Shown first and overridden by the later prompts as progress is made.
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
                bool bob = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // If the player is in a listed vehicle but carries nothing, bob stays false
                    // and only the pickup prompt shows.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF")
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Vehicle.");
                        // The native is passed the player's vehicle, not the target, and reports
                        // what hangs beneath it.
                        if (my_vecs6[d] == Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, Game.Player.Character.CurrentVehicle))
                        {
                            bob = true;
                        }
                    }
                }

                // The carried state removes the vehicle blip so the map shows the drop-off
                // instead.
                if (Game.Player.Character.IsInVehicle() && bob)
                {
                    UI.ShowSubtitle(text);
                    my_vecs6[d].CurrentBlip.Scale = 0.0f;

                    my_vecs6[d].CurrentBlip.ShowRoute = false;
                    my_vecs6[d].CurrentBlip.Remove();

                    // The checkpoint is created once and kept while the vehicle stays attached on
                    // later calls.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, destinationPos, destinationPos, 2.0f, System.Drawing.Color.Blue, 0, 1.0f);// type 45 = ground + x/y markers
                    }
                }
                else
                {

                    //SHOW THE MARKER LOCATION IN THE MAIN FLOW RULES for all MISSIONS
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs6[d].Position;

                    // A release or slip of the hook leads here, and the checkpoint for the
                    // drop-off is removed at once.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    //set up blip if never set
                    if (!my_vecs6[d].CurrentBlip.Exists())
                    {
                        // The route is switched on so the map guides the player back to the
                        // released vehicle.
                        my_vecs6[d].AddBlip();
                        my_vecs6[d].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs6[d].CurrentBlip.ShowRoute = true;
                    }
                }
                aliveactors++;

                //set up vector position
                float DistanceTo = World.GetDistance(pos, my_vecs6[d].Position);

                //proximity vector has been reached
                if (DistanceTo <= 5)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle.");
                }

                // A vehicle released 2.5 units from pos with bob false completes; the same
                // position with the vehicle still attached keeps the unhook prompt on screen.
                if (DistanceTo <= 5 && !bob)
                {

                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // The step counter advances by one here; MissionFlow takes the caller's flow.
                    MissionFlow = flow;   //support for regroup file setting
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The pool and list stay in step because both drop the same last bar.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }

                }

            }

        }
        //SPAWNED VEHICLES
        for (int d = 0; d < my_vecs7.Count; d++)
        {
            // Eighth group; the vehicle is skipped unless its number equals the last
            // my_Objectivepeds_Task entry.
            if (my_vecsNumber7[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // The Count < 1 guard keeps duplicate bars out of myPool when several groups
                // match.
                if (my_bar_timebars.Count < 1)
                {
                    my_timerbar = new BarTimerBar("Vehicle Health");
                    myPool.Add(my_timerbar);
                    my_bar_timebars.Add(my_timerbar);
                }

                if (my_bar_timebars.Count > 0)
                {
                    // Health 350 gives 0.35 on the shared bar.
                    my_bar_timebars[0].Percentage = my_vecs7[d].Health * 0.001f;
                }
            }
            // Health 10 is the last failing value; a vehicle at 10 fails on this call.
            if (my_vecsNumber7[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && (my_vecs7[d].Health <= 10 || my_vecs7[d].IsDead))
            {
                my_vecs7[d].EngineHealth = -4000;
                my_vecs7[d].Health = -4000;
                my_vecs7[d].CurrentBlip.Scale = 0;
                my_vecs7[d].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }
            //PRIMARY RULES HERE DO NOT CLEAN
            if (my_vecsNumber7[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs7[d].IsAlive)
            {
                // The base prompt; the lifter and attach checks below refine it.
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
                bool bob = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // The comparison is by exact string, so the three values must match the
                    // model's string form exactly.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF")
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Vehicle.");
                        // A true result here sets bob and unlocks the carried branch below.
                        if (my_vecs7[d] == Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, Game.Player.Character.CurrentVehicle))
                        {
                            bob = true;
                        }
                    }
                }

                // The carried branch shows the caller's text argument as the prompt.
                if (Game.Player.Character.IsInVehicle() && bob)
                {
                    UI.ShowSubtitle(text);
                    my_vecs7[d].CurrentBlip.Scale = 0.0f;

                    my_vecs7[d].CurrentBlip.ShowRoute = false;
                    my_vecs7[d].CurrentBlip.Remove();

                    // The checkpoint goes up on the first carried call and persists while carrying
                    // continues.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, destinationPos, destinationPos, 2.0f, System.Drawing.Color.Blue, 0, 1.0f);// type 45 = ground + x/y markers
                    }
                }
                else
                {

                    //SHOW THE MARKER LOCATION IN THE MAIN FLOW RULES for all MISSIONS
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs7[d].Position;

                    // Removing checkpoint 0 returns my_destination_points to empty, ready for the
                    // next attach.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    //set up blip if never set
                    if (!my_vecs7[d].CurrentBlip.Exists())
                    {
                        // Blip colour and route are applied only on creation.
                        my_vecs7[d].AddBlip();
                        my_vecs7[d].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs7[d].CurrentBlip.ShowRoute = true;
                    }
                }
                aliveactors++;

                //set up vector position
                float DistanceTo = World.GetDistance(pos, my_vecs7[d].Position);

                //proximity vector has been reached
                if (DistanceTo <= 5)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle.");
                }

                // Completion needs both conditions on the same call; a release 6 units away
                // followed by a drag to 4 units without re-attaching still completes once the
                // vehicle is within range.
                if (DistanceTo <= 5 && !bob)
                {

                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // The completion leaves the vehicle in its list; the method does not remove
                    // matched vehicles.
                    MissionFlow = flow;   //support for regroup file setting
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // With the last bar gone, the next matching vehicle gets a new bar at the
                        // top of its group.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }

                }

            }

        }
        //SPAWNED VEHICLES
        for (int d = 0; d < my_vecs8.Count; d++)
        {
            // Ninth group, handled the same way as the others.
            if (my_vecsNumber8[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // The bar is kept in my_timerbar as well as in the list; the newest one always
                // replaces the field.
                if (my_bar_timebars.Count < 1)
                {
                    my_timerbar = new BarTimerBar("Vehicle Health");
                    myPool.Add(my_timerbar);
                    my_bar_timebars.Add(my_timerbar);
                }

                if (my_bar_timebars.Count > 0)
                {
                    // Health 550 gives 0.55, and Health 1000 gives 1.0.
                    my_bar_timebars[0].Percentage = my_vecs8[d].Health * 0.001f;
                }
            }
            // The fail test reads health before the alive branch does, so a vehicle can fail and
            // still be treated as alive on the same call.
            if (my_vecsNumber8[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && (my_vecs8[d].Health <= 10 || my_vecs8[d].IsDead))
            {
                my_vecs8[d].EngineHealth = -4000;
                my_vecs8[d].Health = -4000;
                my_vecs8[d].CurrentBlip.Scale = 0;
                my_vecs8[d].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }
            //PRIMARY RULES HERE DO NOT CLEAN
            if (my_vecsNumber8[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs8[d].IsAlive)
            {
                // Every live target starts the prompt chain here.
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
                bool bob = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // The three model strings are fixed, so a vehicle of any other model never
                    // progresses past this point.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF")
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Vehicle.");
                        // The comparison is against the stored Vehicle for this slot only.
                        if (my_vecs8[d] == Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, Game.Player.Character.CurrentVehicle))
                        {
                            bob = true;
                        }
                    }
                }

                // Carried state: the vehicle blip goes and the checkpoint appears.
                if (Game.Player.Character.IsInVehicle() && bob)
                {
                    UI.ShowSubtitle(text);
                    my_vecs8[d].CurrentBlip.Scale = 0.0f;

                    my_vecs8[d].CurrentBlip.ShowRoute = false;
                    my_vecs8[d].CurrentBlip.Remove();

                    // The guard prevents a second checkpoint while one from an earlier call is
                    // still listed.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, destinationPos, destinationPos, 2.0f, System.Drawing.Color.Blue, 0, 1.0f);// type 45 = ground + x/y markers
                    }
                }
                else
                {

                    //SHOW THE MARKER LOCATION IN THE MAIN FLOW RULES for all MISSIONS
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs8[d].Position;

                    // The first entry of each destination list is deleted, keeping the lists empty
                    // while detached.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    //set up blip if never set
                    if (!my_vecs8[d].CurrentBlip.Exists())
                    {
                        // The blip is restored only if it was removed while carrying or never
                        // existed.
                        my_vecs8[d].AddBlip();
                        my_vecs8[d].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs8[d].CurrentBlip.ShowRoute = true;
                    }
                }
                aliveactors++;

                //set up vector position
                float DistanceTo = World.GetDistance(pos, my_vecs8[d].Position);

                //proximity vector has been reached
                if (DistanceTo <= 5)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle.");
                }

                // Released 4.99 units from pos and not attached: the step completes.
                if (DistanceTo <= 5 && !bob)
                {

                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // MisstionIndex grows by one per completing call.
                    MissionFlow = flow;   //support for regroup file setting
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The bar is cleared so the health display ends with the step.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }

                }

            }

        }
        //SPAWNED VEHICLES
        for (int d = 0; d < my_vecs9.Count; d++)
        {
            // Tenth group; number match as before.
            if (my_vecsNumber9[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // A bar is created only when none is listed.
                if (my_bar_timebars.Count < 1)
                {
                    my_timerbar = new BarTimerBar("Vehicle Health");
                    myPool.Add(my_timerbar);
                    my_bar_timebars.Add(my_timerbar);
                }

                if (my_bar_timebars.Count > 0)
                {
                    // Health 700 gives 0.7 on the shared bar.
                    my_bar_timebars[0].Percentage = my_vecs9[d].Health * 0.001f;
                }
            }
            // A destroyed vehicle fails through IsDead even if its health reads above 10.
            if (my_vecsNumber9[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && (my_vecs9[d].Health <= 10 || my_vecs9[d].IsDead))
            {
                my_vecs9[d].EngineHealth = -4000;
                my_vecs9[d].Health = -4000;
                my_vecs9[d].CurrentBlip.Scale = 0;
                my_vecs9[d].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }
            //PRIMARY RULES HERE DO NOT CLEAN
            if (my_vecsNumber9[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs9[d].IsAlive)
            {
                // The base prompt for the lifter.
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
                bool bob = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // Only the player's current vehicle is checked; an empty lifter nearby does
                    // not count.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF")
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Vehicle.");
                        // Vehicles are compared by the attach query result, not by distance from
                        // the lifter.
                        if (my_vecs9[d] == Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, Game.Player.Character.CurrentVehicle))
                        {
                            bob = true;
                        }
                    }
                }

                // The caller's text replaces the pickup prompt while the vehicle hangs from the
                // player's vehicle.
                if (Game.Player.Character.IsInVehicle() && bob)
                {
                    UI.ShowSubtitle(text);
                    my_vecs9[d].CurrentBlip.Scale = 0.0f;

                    my_vecs9[d].CurrentBlip.ShowRoute = false;
                    my_vecs9[d].CurrentBlip.Remove();

                    // Checkpoint creation is skipped while one is already listed.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, destinationPos, destinationPos, 2.0f, System.Drawing.Color.Blue, 0, 1.0f);// type 45 = ground + x/y markers
                    }
                }
                else
                {

                    //SHOW THE MARKER LOCATION IN THE MAIN FLOW RULES for all MISSIONS
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs9[d].Position;

                    // Detached: the drop-off checkpoint is removed so only the vehicle is marked.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    //set up blip if never set
                    if (!my_vecs9[d].CurrentBlip.Exists())
                    {
                        // The blip is recreated blue with a route when it is missing.
                        my_vecs9[d].AddBlip();
                        my_vecs9[d].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs9[d].CurrentBlip.ShowRoute = true;
                    }
                }
                aliveactors++;

                //set up vector position
                float DistanceTo = World.GetDistance(pos, my_vecs9[d].Position);

                //proximity vector has been reached
                if (DistanceTo <= 5)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle.");
                }

                // Inclusive test: 5.0 completes, 5.2 does not.
                if (DistanceTo <= 5 && !bob)
                {

                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // Flow and step index are updated together on completion.
                    MissionFlow = flow;   //support for regroup file setting
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The bar leaves the pool and the list together.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }

                }

            }

        }
        //SPAWNED VEHICLES
        for (int d = 0; d < my_vecs10.Count; d++)
        {
            // Eleventh group, same target rule.
            if (my_vecsNumber10[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // A bar made in an earlier group on this call is reused here.
                if (my_bar_timebars.Count < 1)
                {
                    my_timerbar = new BarTimerBar("Vehicle Health");
                    myPool.Add(my_timerbar);
                    my_bar_timebars.Add(my_timerbar);
                }

                if (my_bar_timebars.Count > 0)
                {
                    // Health 450 gives 0.45.
                    my_bar_timebars[0].Percentage = my_vecs10[d].Health * 0.001f;
                }
            }
            // Health 3 fails, and so does any destroyed vehicle.
            if (my_vecsNumber10[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && (my_vecs10[d].Health <= 10 || my_vecs10[d].IsDead))
            {
                my_vecs10[d].EngineHealth = -4000;
                my_vecs10[d].Health = -4000;
                my_vecs10[d].CurrentBlip.Scale = 0;
                my_vecs10[d].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }
            //PRIMARY RULES HERE DO NOT CLEAN
            if (my_vecsNumber10[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs10[d].IsAlive)
            {
                // The first prompt in the chain.
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
                bool bob = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // The current model string must equal one of the three fixed strings.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF")
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Vehicle.");
                        // The attached vehicle must be this exact target.
                        if (my_vecs10[d] == Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, Game.Player.Character.CurrentVehicle))
                        {
                            bob = true;
                        }
                    }
                }

                // Carried branch, reached only when bob is true.
                if (Game.Player.Character.IsInVehicle() && bob)
                {
                    UI.ShowSubtitle(text);
                    my_vecs10[d].CurrentBlip.Scale = 0.0f;

                    my_vecs10[d].CurrentBlip.ShowRoute = false;
                    my_vecs10[d].CurrentBlip.Remove();

                    // One checkpoint at destinationPos while carrying.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, destinationPos, destinationPos, 2.0f, System.Drawing.Color.Blue, 0, 1.0f);// type 45 = ground + x/y markers
                    }
                }
                else
                {

                    //SHOW THE MARKER LOCATION IN THE MAIN FLOW RULES for all MISSIONS
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs10[d].Position;

                    // The checkpoint is removed on every detached call that finds one.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    //set up blip if never set
                    if (!my_vecs10[d].CurrentBlip.Exists())
                    {
                        // The blip is restored for the released vehicle.
                        my_vecs10[d].AddBlip();
                        my_vecs10[d].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs10[d].CurrentBlip.ShowRoute = true;
                    }
                }
                aliveactors++;

                //set up vector position
                float DistanceTo = World.GetDistance(pos, my_vecs10[d].Position);

                //proximity vector has been reached
                if (DistanceTo <= 5)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle.");
                }

                // The vehicle at 1.5 units with bob false completes the step.
                if (DistanceTo <= 5 && !bob)
                {

                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // The caller's flow becomes MissionFlow and the index steps up by one.
                    MissionFlow = flow;   //support for regroup file setting
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Removes the last bar.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }

                }

            }

        }
        //SPAWNED VEHICLES
        for (int d = 0; d < my_vecs11.Count; d++)
        {
            // Twelfth group; the vehicle must carry the current objective number.
            if (my_vecsNumber11[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // No second bar is made while one exists.
                if (my_bar_timebars.Count < 1)
                {
                    my_timerbar = new BarTimerBar("Vehicle Health");
                    myPool.Add(my_timerbar);
                    my_bar_timebars.Add(my_timerbar);
                }

                if (my_bar_timebars.Count > 0)
                {
                    // Health 850 gives 0.85.
                    my_bar_timebars[0].Percentage = my_vecs11[d].Health * 0.001f;
                }
            }
            // At or below 10 health, or dead, the objective fails.
            if (my_vecsNumber11[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && (my_vecs11[d].Health <= 10 || my_vecs11[d].IsDead))
            {
                my_vecs11[d].EngineHealth = -4000;
                my_vecs11[d].Health = -4000;
                my_vecs11[d].CurrentBlip.Scale = 0;
                my_vecs11[d].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }
            //PRIMARY RULES HERE DO NOT CLEAN
            if (my_vecsNumber11[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs11[d].IsAlive)
            {
                // The base prompt for the player.
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
                bool bob = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // A listed model unlocks the pickup stage.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF")
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Vehicle.");
                        // The attached-vehicle query decides bob.
                        if (my_vecs11[d] == Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, Game.Player.Character.CurrentVehicle))
                        {
                            bob = true;
                        }
                    }
                }

                // Carried: blip off, checkpoint on.
                if (Game.Player.Character.IsInVehicle() && bob)
                {
                    UI.ShowSubtitle(text);
                    my_vecs11[d].CurrentBlip.Scale = 0.0f;

                    my_vecs11[d].CurrentBlip.ShowRoute = false;
                    my_vecs11[d].CurrentBlip.Remove();

                    // Created once per attached stretch.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, destinationPos, destinationPos, 2.0f, System.Drawing.Color.Blue, 0, 1.0f);// type 45 = ground + x/y markers
                    }
                }
                else
                {

                    //SHOW THE MARKER LOCATION IN THE MAIN FLOW RULES for all MISSIONS
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs11[d].Position;

                    // Detached: the checkpoint and destination blip are cleared.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    //set up blip if never set
                    if (!my_vecs11[d].CurrentBlip.Exists())
                    {
                        // A blue routed blip is added if none exists.
                        my_vecs11[d].AddBlip();
                        my_vecs11[d].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs11[d].CurrentBlip.ShowRoute = true;
                    }
                }
                aliveactors++;

                //set up vector position
                float DistanceTo = World.GetDistance(pos, my_vecs11[d].Position);

                //proximity vector has been reached
                if (DistanceTo <= 5)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle.");
                }

                // 5 units or less and released: the step completes.
                if (DistanceTo <= 5 && !bob)
                {

                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // MisstionIndex increases by one.
                    MissionFlow = flow;   //support for regroup file setting
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The shared bar is dropped.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }

                }

            }

        }
        //SPAWNED VEHICLES
        for (int d = 0; d < my_vecs12.Count; d++)
        {
            // Thirteenth group, same number match.
            if (my_vecsNumber12[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // The bar is created only on an empty list.
                if (my_bar_timebars.Count < 1)
                {
                    my_timerbar = new BarTimerBar("Vehicle Health");
                    myPool.Add(my_timerbar);
                    my_bar_timebars.Add(my_timerbar);
                }

                if (my_bar_timebars.Count > 0)
                {
                    // Health 200 gives 0.2.
                    my_bar_timebars[0].Percentage = my_vecs12[d].Health * 0.001f;
                }
            }
            // Dead or at 10 health or below sets the fail flag.
            if (my_vecsNumber12[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && (my_vecs12[d].Health <= 10 || my_vecs12[d].IsDead))
            {
                my_vecs12[d].EngineHealth = -4000;
                my_vecs12[d].Health = -4000;
                my_vecs12[d].CurrentBlip.Scale = 0;
                my_vecs12[d].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }
            //PRIMARY RULES HERE DO NOT CLEAN
            if (my_vecsNumber12[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs12[d].IsAlive)
            {
                // The first prompt.
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
                bool bob = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // Model strings are checked against the three fixed values.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF")
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Vehicle.");
                        // This target must be the one attached.
                        if (my_vecs12[d] == Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, Game.Player.Character.CurrentVehicle))
                        {
                            bob = true;
                        }
                    }
                }

                // Carried state handling.
                if (Game.Player.Character.IsInVehicle() && bob)
                {
                    UI.ShowSubtitle(text);
                    my_vecs12[d].CurrentBlip.Scale = 0.0f;

                    my_vecs12[d].CurrentBlip.ShowRoute = false;
                    my_vecs12[d].CurrentBlip.Remove();

                    // Checkpoint at the drop-off, once.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, destinationPos, destinationPos, 2.0f, System.Drawing.Color.Blue, 0, 1.0f);// type 45 = ground + x/y markers
                    }
                }
                else
                {

                    //SHOW THE MARKER LOCATION IN THE MAIN FLOW RULES for all MISSIONS
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs12[d].Position;

                    // The checkpoint is removed while the vehicle is not carried.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    //set up blip if never set
                    if (!my_vecs12[d].CurrentBlip.Exists())
                    {
                        // The blip returns with a route.
                        my_vecs12[d].AddBlip();
                        my_vecs12[d].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs12[d].CurrentBlip.ShowRoute = true;
                    }
                }
                aliveactors++;

                //set up vector position
                float DistanceTo = World.GetDistance(pos, my_vecs12[d].Position);

                //proximity vector has been reached
                if (DistanceTo <= 5)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle.");
                }

                // Released within 5 units of pos: the step completes.
                if (DistanceTo <= 5 && !bob)
                {

                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // Flow and index are updated.
                    MissionFlow = flow;   //support for regroup file setting
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Clears the bar.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }

                }

            }

        }
        //SPAWNED VEHICLES
        for (int d = 0; d < my_vecs13.Count; d++)
        {
            // Fourteenth group, same rule.
            if (my_vecsNumber13[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Reuses any bar already listed.
                if (my_bar_timebars.Count < 1)
                {
                    my_timerbar = new BarTimerBar("Vehicle Health");
                    myPool.Add(my_timerbar);
                    my_bar_timebars.Add(my_timerbar);
                }

                if (my_bar_timebars.Count > 0)
                {
                    // Health 950 gives 0.95.
                    my_bar_timebars[0].Percentage = my_vecs13[d].Health * 0.001f;
                }
            }
            // The fail condition is Health <= 10 or IsDead.
            if (my_vecsNumber13[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && (my_vecs13[d].Health <= 10 || my_vecs13[d].IsDead))
            {
                my_vecs13[d].EngineHealth = -4000;
                my_vecs13[d].Health = -4000;
                my_vecs13[d].CurrentBlip.Scale = 0;
                my_vecs13[d].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }
            //PRIMARY RULES HERE DO NOT CLEAN
            if (my_vecsNumber13[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs13[d].IsAlive)
            {
                // Base prompt.
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
                bool bob = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // Lifter model check.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF")
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Vehicle.");
                        // Attach check against this target.
                        if (my_vecs13[d] == Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, Game.Player.Character.CurrentVehicle))
                        {
                            bob = true;
                        }
                    }
                }

                // Carried branch.
                if (Game.Player.Character.IsInVehicle() && bob)
                {
                    UI.ShowSubtitle(text);
                    my_vecs13[d].CurrentBlip.Scale = 0.0f;

                    my_vecs13[d].CurrentBlip.ShowRoute = false;
                    my_vecs13[d].CurrentBlip.Remove();

                    // Single checkpoint guard.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, destinationPos, destinationPos, 2.0f, System.Drawing.Color.Blue, 0, 1.0f);// type 45 = ground + x/y markers
                    }
                }
                else
                {

                    //SHOW THE MARKER LOCATION IN THE MAIN FLOW RULES for all MISSIONS
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs13[d].Position;

                    // Checkpoint cleared while detached.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    //set up blip if never set
                    if (!my_vecs13[d].CurrentBlip.Exists())
                    {
                        // Blip re-added when missing.
                        my_vecs13[d].AddBlip();
                        my_vecs13[d].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs13[d].CurrentBlip.ShowRoute = true;
                    }
                }
                aliveactors++;

                //set up vector position
                float DistanceTo = World.GetDistance(pos, my_vecs13[d].Position);

                //proximity vector has been reached
                if (DistanceTo <= 5)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle.");
                }

                // Within 5 and released completes.
                if (DistanceTo <= 5 && !bob)
                {

                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // Advances the mission step.
                    MissionFlow = flow;   //support for regroup file setting
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Removes the bar.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }

                }

            }

        }
        //SPAWNED VEHICLES
        for (int d = 0; d < my_vecs14.Count; d++)
        {
            // Fifteenth group, same number match.
            if (my_vecsNumber14[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Bar made once.
                if (my_bar_timebars.Count < 1)
                {
                    my_timerbar = new BarTimerBar("Vehicle Health");
                    myPool.Add(my_timerbar);
                    my_bar_timebars.Add(my_timerbar);
                }

                if (my_bar_timebars.Count > 0)
                {
                    // Health 100 gives 0.1.
                    my_bar_timebars[0].Percentage = my_vecs14[d].Health * 0.001f;
                }
            }
            // Low health or death fails.
            if (my_vecsNumber14[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && (my_vecs14[d].Health <= 10 || my_vecs14[d].IsDead))
            {
                my_vecs14[d].EngineHealth = -4000;
                my_vecs14[d].Health = -4000;
                my_vecs14[d].CurrentBlip.Scale = 0;
                my_vecs14[d].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }
            //PRIMARY RULES HERE DO NOT CLEAN
            if (my_vecsNumber14[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs14[d].IsAlive)
            {
                // Base prompt.
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
                bool bob = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // Checks for one of the three listed models.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF")
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Vehicle.");
                        // Confirms this target is the attached one.
                        if (my_vecs14[d] == Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, Game.Player.Character.CurrentVehicle))
                        {
                            bob = true;
                        }
                    }
                }

                // Carried handling.
                if (Game.Player.Character.IsInVehicle() && bob)
                {
                    UI.ShowSubtitle(text);
                    my_vecs14[d].CurrentBlip.Scale = 0.0f;

                    my_vecs14[d].CurrentBlip.ShowRoute = false;
                    my_vecs14[d].CurrentBlip.Remove();

                    // One checkpoint while carrying.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, destinationPos, destinationPos, 2.0f, System.Drawing.Color.Blue, 0, 1.0f);// type 45 = ground + x/y markers
                    }
                }
                else
                {

                    //SHOW THE MARKER LOCATION IN THE MAIN FLOW RULES for all MISSIONS
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs14[d].Position;

                    // Clears the checkpoint when detached.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    //set up blip if never set
                    if (!my_vecs14[d].CurrentBlip.Exists())
                    {
                        // Restores the blip.
                        my_vecs14[d].AddBlip();
                        my_vecs14[d].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs14[d].CurrentBlip.ShowRoute = true;
                    }
                }
                aliveactors++;

                //set up vector position
                float DistanceTo = World.GetDistance(pos, my_vecs14[d].Position);

                //proximity vector has been reached
                if (DistanceTo <= 5)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle.");
                }

                // Release within range completes.
                if (DistanceTo <= 5 && !bob)
                {

                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // Updates flow and index.
                    MissionFlow = flow;   //support for regroup file setting
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Drops the bar.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }

                }

            }

        }
        //SPAWNED VEHICLES
        for (int d = 0; d < my_vecs15.Count; d++)
        {
            // Sixteenth group, same rule.
            if (my_vecsNumber15[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Bar created on an empty list only.
                if (my_bar_timebars.Count < 1)
                {
                    my_timerbar = new BarTimerBar("Vehicle Health");
                    myPool.Add(my_timerbar);
                    my_bar_timebars.Add(my_timerbar);
                }

                if (my_bar_timebars.Count > 0)
                {
                    // Health 820 gives 0.82.
                    my_bar_timebars[0].Percentage = my_vecs15[d].Health * 0.001f;
                }
            }
            // Fail on Health <= 10 or death.
            if (my_vecsNumber15[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && (my_vecs15[d].Health <= 10 || my_vecs15[d].IsDead))
            {
                my_vecs15[d].EngineHealth = -4000;
                my_vecs15[d].Health = -4000;
                my_vecs15[d].CurrentBlip.Scale = 0;
                my_vecs15[d].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }
            //PRIMARY RULES HERE DO NOT CLEAN
            if (my_vecsNumber15[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs15[d].IsAlive)
            {
                // Base prompt.
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
                bool bob = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // Listed-model check.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF")
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Vehicle.");
                        // Attach comparison.
                        if (my_vecs15[d] == Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, Game.Player.Character.CurrentVehicle))
                        {
                            bob = true;
                        }
                    }
                }

                // Carried branch.
                if (Game.Player.Character.IsInVehicle() && bob)
                {
                    UI.ShowSubtitle(text);
                    my_vecs15[d].CurrentBlip.Scale = 0.0f;

                    my_vecs15[d].CurrentBlip.ShowRoute = false;
                    my_vecs15[d].CurrentBlip.Remove();

                    // Checkpoint guard.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, destinationPos, destinationPos, 2.0f, System.Drawing.Color.Blue, 0, 1.0f);// type 45 = ground + x/y markers
                    }
                }
                else
                {

                    //SHOW THE MARKER LOCATION IN THE MAIN FLOW RULES for all MISSIONS
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs15[d].Position;

                    // Detached cleanup.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    //set up blip if never set
                    if (!my_vecs15[d].CurrentBlip.Exists())
                    {
                        // Blip restore.
                        my_vecs15[d].AddBlip();
                        my_vecs15[d].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs15[d].CurrentBlip.ShowRoute = true;
                    }
                }
                aliveactors++;

                //set up vector position
                float DistanceTo = World.GetDistance(pos, my_vecs15[d].Position);

                //proximity vector has been reached
                if (DistanceTo <= 5)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle.");
                }

                // Released within 5 units completes the step.
                if (DistanceTo <= 5 && !bob)
                {

                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // Flow set, index advanced.
                    MissionFlow = flow;   //support for regroup file setting
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Bar removed.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }

                }

            }

        }
        //SPAWNED VEHICLES
        for (int d = 0; d < my_vecs16.Count; d++)
        {
            // Seventeenth group; the number must match the newest task entry.
            if (my_vecsNumber16[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // The shared bar is reused when present.
                if (my_bar_timebars.Count < 1)
                {
                    my_timerbar = new BarTimerBar("Vehicle Health");
                    myPool.Add(my_timerbar);
                    my_bar_timebars.Add(my_timerbar);
                }

                if (my_bar_timebars.Count > 0)
                {
                    // Health 480 gives 0.48.
                    my_bar_timebars[0].Percentage = my_vecs16[d].Health * 0.001f;
                }
            }
            // Dead or at 10 or below fails.
            if (my_vecsNumber16[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && (my_vecs16[d].Health <= 10 || my_vecs16[d].IsDead))
            {
                my_vecs16[d].EngineHealth = -4000;
                my_vecs16[d].Health = -4000;
                my_vecs16[d].CurrentBlip.Scale = 0;
                my_vecs16[d].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }
            //PRIMARY RULES HERE DO NOT CLEAN
            if (my_vecsNumber16[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs16[d].IsAlive)
            {
                // Base prompt.
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
                bool bob = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // The current vehicle's model is checked against the three strings.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF")
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Vehicle.");
                        // The attached vehicle must be this target.
                        if (my_vecs16[d] == Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, Game.Player.Character.CurrentVehicle))
                        {
                            bob = true;
                        }
                    }
                }

                // Carried branch.
                if (Game.Player.Character.IsInVehicle() && bob)
                {
                    UI.ShowSubtitle(text);
                    my_vecs16[d].CurrentBlip.Scale = 0.0f;

                    my_vecs16[d].CurrentBlip.ShowRoute = false;
                    my_vecs16[d].CurrentBlip.Remove();

                    // Checkpoint once per carry.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, destinationPos, destinationPos, 2.0f, System.Drawing.Color.Blue, 0, 1.0f);// type 45 = ground + x/y markers
                    }
                }
                else
                {

                    //SHOW THE MARKER LOCATION IN THE MAIN FLOW RULES for all MISSIONS
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs16[d].Position;

                    // Checkpoint cleared on detach.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    //set up blip if never set
                    if (!my_vecs16[d].CurrentBlip.Exists())
                    {
                        // Blip re-added with a route.
                        my_vecs16[d].AddBlip();
                        my_vecs16[d].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs16[d].CurrentBlip.ShowRoute = true;
                    }
                }
                aliveactors++;

                //set up vector position
                float DistanceTo = World.GetDistance(pos, my_vecs16[d].Position);

                //proximity vector has been reached
                if (DistanceTo <= 5 )
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle.");
                }

                // Within 5 units and not attached completes the step.
                if (DistanceTo <= 5 && !bob)
                {

                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // Flow and index update.
                    MissionFlow = flow;   //support for regroup file setting
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Bar removal.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }

                }

            }

        }
        //SPAWNED VEHICLES
        for (int d = 0; d < my_vecs17.Count; d++)
        {
            // Eighteenth group, same handling.
            if (my_vecsNumber17[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // No duplicate bars.
                if (my_bar_timebars.Count < 1)
                {
                    my_timerbar = new BarTimerBar("Vehicle Health");
                    myPool.Add(my_timerbar);
                    my_bar_timebars.Add(my_timerbar);
                }

                if (my_bar_timebars.Count > 0)
                {
                    // Health 320 gives 0.32.
                    my_bar_timebars[0].Percentage = my_vecs17[d].Health * 0.001f;
                }
            }
            // Fail test at 10 health or death.
            if (my_vecsNumber17[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && (my_vecs17[d].Health <= 10 || my_vecs17[d].IsDead))
            {
                my_vecs17[d].EngineHealth = -4000;
                my_vecs17[d].Health = -4000;
                my_vecs17[d].CurrentBlip.Scale = 0;
                my_vecs17[d].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }
            //PRIMARY RULES HERE DO NOT CLEAN
            if (my_vecsNumber17[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs17[d].IsAlive)
            {
                // Base prompt.
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
                bool bob = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // Model check for the lifter.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF")
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Vehicle.");
                        // Attach check.
                        if (my_vecs17[d] == Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, Game.Player.Character.CurrentVehicle))
                        {
                            bob = true;
                        }
                    }
                }

                // Carried handling.
                if (Game.Player.Character.IsInVehicle() && bob)
                {
                    UI.ShowSubtitle(text);
                    my_vecs17[d].CurrentBlip.Scale = 0.0f;

                    my_vecs17[d].CurrentBlip.ShowRoute = false;
                    my_vecs17[d].CurrentBlip.Remove();

                    // Checkpoint guard.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, destinationPos, destinationPos, 2.0f, System.Drawing.Color.Blue, 0, 1.0f);// type 45 = ground + x/y markers
                    }
                }
                else
                {

                    //SHOW THE MARKER LOCATION IN THE MAIN FLOW RULES for all MISSIONS
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs17[d].Position;

                    // Detached cleanup of checkpoint and blip.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    //set up blip if never set
                    if (!my_vecs17[d].CurrentBlip.Exists())
                    {
                        // Blip restored blue with a route.
                        my_vecs17[d].AddBlip();
                        my_vecs17[d].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs17[d].CurrentBlip.ShowRoute = true;
                    }
                }
                aliveactors++;

                //set up vector position
                float DistanceTo = World.GetDistance(pos, my_vecs17[d].Position);

                //proximity vector has been reached
                if (DistanceTo <= 5)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle.");
                }

                // Released in range completes.
                if (DistanceTo <= 5 && !bob)
                {

                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // Step advances by one.
                    MissionFlow = flow;   //support for regroup file setting
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Bar removed from pool and list.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }

                }

            }

        }
        //SPAWNED VEHICLES
        for (int d = 0; d < my_vecs18.Count; d++)
        {
            // Nineteenth group; matched by number as before.
            if (my_vecsNumber18[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Bar created only when none is listed.
                if (my_bar_timebars.Count < 1)
                {
                    my_timerbar = new BarTimerBar("Vehicle Health");
                    myPool.Add(my_timerbar);
                    my_bar_timebars.Add(my_timerbar);
                }

                if (my_bar_timebars.Count > 0)
                {
                    // Health 680 gives 0.68.
                    my_bar_timebars[0].Percentage = my_vecs18[d].Health * 0.001f;
                }
            }
            // Health 10 or below, or a dead vehicle, fails.
            if (my_vecsNumber18[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && (my_vecs18[d].Health <= 10 || my_vecs18[d].IsDead))
            {
                my_vecs18[d].EngineHealth = -4000;
                my_vecs18[d].Health = -4000;
                my_vecs18[d].CurrentBlip.Scale = 0;
                my_vecs18[d].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }
            //PRIMARY RULES HERE DO NOT CLEAN
            if (my_vecsNumber18[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs18[d].IsAlive)
            {
                // Base prompt.
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
                bool bob = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // Lifter model check.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF")
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Vehicle.");
                        // Attach check against this target.
                        if (my_vecs18[d] == Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, Game.Player.Character.CurrentVehicle))
                        {
                            bob = true;
                        }
                    }
                }

                // Carried branch.
                if (Game.Player.Character.IsInVehicle() && bob)
                {
                    UI.ShowSubtitle(text);
                    my_vecs18[d].CurrentBlip.Scale = 0.0f;

                    my_vecs18[d].CurrentBlip.ShowRoute = false;
                    my_vecs18[d].CurrentBlip.Remove();

                    // Single checkpoint.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, destinationPos, destinationPos, 2.0f, System.Drawing.Color.Blue, 0, 1.0f);// type 45 = ground + x/y markers
                    }
                }
                else
                {

                    //SHOW THE MARKER LOCATION IN THE MAIN FLOW RULES for all MISSIONS
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs18[d].Position;

                    // Checkpoint and blip removed on detach.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    //set up blip if never set
                    if (!my_vecs18[d].CurrentBlip.Exists())
                    {
                        // Vehicle blip restored.
                        my_vecs18[d].AddBlip();
                        my_vecs18[d].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs18[d].CurrentBlip.ShowRoute = true;
                    }
                }
                aliveactors++;

                //set up vector position
                float DistanceTo = World.GetDistance(pos, my_vecs18[d].Position);

                //proximity vector has been reached
                if (DistanceTo <= 5)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle.");
                }

                // Release within 5 units completes.
                if (DistanceTo <= 5 && !bob)
                {

                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // Flow and index updated.
                    MissionFlow = flow;   //support for regroup file setting
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Bar cleared.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }

                }

            }

        }
        //SPAWNED VEHICLES
        for (int d = 0; d < my_vecs19.Count; d++)
        {
            // Last of the twenty groups. Because it is scanned last, its vehicle's values win for
            // the shared bar, the checkpoint and the marker position whenever it matches.
            if (my_vecsNumber19[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // A completion earlier on this call may have emptied the list, in which case a new
                // bar is made here.
                if (my_bar_timebars.Count < 1)
                {
                    my_timerbar = new BarTimerBar("Vehicle Health");
                    myPool.Add(my_timerbar);
                    my_bar_timebars.Add(my_timerbar);
                }

                if (my_bar_timebars.Count > 0)
                {
                    // Health 560 gives 0.56; as the last group scanned, this value stays on the
                    // bar.
                    my_bar_timebars[0].Percentage = my_vecs19[d].Health * 0.001f;
                }
            }
            // A failure here still raises the shared fail flag, whatever the earlier groups did on
            // this call.
            if (my_vecsNumber19[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && (my_vecs19[d].Health <= 10 || my_vecs19[d].IsDead))
            {
                my_vecs19[d].EngineHealth = -4000;
                my_vecs19[d].Health = -4000;
                my_vecs19[d].CurrentBlip.Scale = 0;
                my_vecs19[d].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }
            //PRIMARY RULES HERE DO NOT CLEAN
            if (my_vecsNumber19[d] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs19[d].IsAlive)
            {
                // The last prompt set on a call comes from the last matching group.
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
                bool bob = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // Same three model strings as every other group.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF")
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Vehicle.");
                        // The attach query is repeated for each group rather than stored once per
                        // call.
                        if (my_vecs19[d] == Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, Game.Player.Character.CurrentVehicle))
                        {
                            bob = true;
                        }
                    }
                }

                // Carried: the blip is removed and the checkpoint is kept at the drop-off.
                if (Game.Player.Character.IsInVehicle() && bob)
                {
                    UI.ShowSubtitle(text);
                    my_vecs19[d].CurrentBlip.Scale = 0.0f;

                    my_vecs19[d].CurrentBlip.ShowRoute = false;
                    my_vecs19[d].CurrentBlip.Remove();

                    // The checkpoint is created here if earlier groups left my_destination_points
                    // empty.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, destinationPos, destinationPos, 2.0f, System.Drawing.Color.Blue, 0, 1.0f);// type 45 = ground + x/y markers
                    }
                }
                else
                {

                    //SHOW THE MARKER LOCATION IN THE MAIN FLOW RULES for all MISSIONS
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs19[d].Position;

                    // A detached vehicle in this group removes any checkpoint an earlier group
                    // made on this call.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    //set up blip if never set
                    if (!my_vecs19[d].CurrentBlip.Exists())
                    {
                        // The blip comes back blue with a route to this vehicle.
                        my_vecs19[d].AddBlip();
                        my_vecs19[d].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs19[d].CurrentBlip.ShowRoute = true;
                    }
                }
                aliveactors++;

                //set up vector position
                float DistanceTo = World.GetDistance(pos, my_vecs19[d].Position);

                //proximity vector has been reached
                if (DistanceTo <= 5)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle.");
                }

                // The same inclusive 5-unit test ends the step for this last group.
                if (DistanceTo <= 5 && !bob)
                {

                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // The last completing group on a call sets the final MissionFlow and
                    // MisstionIndex values.
                    MissionFlow = flow;   //support for regroup file setting
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The bar is removed if one remains.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }

                }

            }

        }



    }



}
