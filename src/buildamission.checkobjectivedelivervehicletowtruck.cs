/*
 * Runs the tow-truck delivery objective of a mission inside the buildamission script. Each call
 * reads live game state and keeps nothing of its own beyond the shared fields it touches. For the
 * target vehicle it keeps a NativeUI health bar in step with the vehicle's health, raises a
 * failure flag when the vehicle is wrecked, and picks the prompt to show on screen. While the
 * vehicle is off the hook it carries a routed blip; once the player's tow hook holds it, that blip
 * is removed and a drop-off checkpoint is placed. Bringing it within 3 units of the drop-off and
 * then unhooking it, or leaving the truck, clears the checkpoint, blip and bar and advances
 * MissionFlow and MisstionIndex. The lists my_bar_timebars, my_destination_points and
 * my_destination_Blips carry what one call built into the next, and Count guards on them decide
 * whether a call builds or tears down.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using System.Drawing;
using MenuItem = NativeUI.UIMenuItem;
using MenuCheckboxItem = NativeUI.UIMenuCheckboxItem;
using MenuListItem = NativeUI.UIMenuListItem;
using MenuSublist = NativeUI.UIMenuItem;
using Control = GTA.Control;
using ListItem = NativeUI.UIMenuListItem;

public partial class buildamission : Script {

  
        //Mission Checkpoint
        private void CheckObjectiveDeliverVehicleTowTruck(int flow, string type, string text, float x, float y,
            float z, float destinationPosx, float destinationPosy, float destinationPosz, bool my_objective_has_destination,
            bool my_objective_has_pickup, string my_Objectiveped_Pickup_Type, bool kill_all_actors, string Objectiveped_Pickup_Text,
            int tasks, float heading) 
        {

            // Runs one tow-truck delivery step for the vehicle whose number equals the last entry
            // of my_Objectivepeds_Task. It scans twenty parallel list pairs, my_vecs0 to my_vecs19
            // with my_vecsNumber0 to my_vecsNumber19. For the matching vehicle it drives the
            // health bar, the failure check, the on-screen prompts, the hook state and the
            // completion test. The body reads only flow, text, x, y and z: x, y, z is the drop-off,
            // where the editor draws its marker, and the checkpoint is placed there.
            Vector3 destinationPos = new Vector3(x, y, z);
            // The completion radius is measured from Location, the drop-off point, so completion
            // happens where the checkpoint is drawn.
            Vector3 Location = destinationPos;

            // peds counts the matched vehicles that are still alive in this call. It restarts at
            // zero on every call and is not read again in the body.
            int peds = 0;

            // This is the first of twenty scans with the same structure. my_vecs0 holds vehicles,
            // and my_vecsNumber0 holds, at the same index, the number each vehicle was tagged
            // with, so my_vecsNumber0 must be at least as long as my_vecs0. An empty list skips
            // the whole block.
            for (int i = 0; i < my_vecs0.Count; i++) {
                // The current target is the last entry of my_Objectivepeds_Task. If that list is
                // empty while my_vecs0 has entries, index Count - 1 is -1 and the lookup throws
                // ArgumentOutOfRangeException. Vehicles tagged with any other number fall through
                // every block below untouched.
                if (my_vecsNumber0[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // The health bar is created lazily, the first time any list matches, and kept
                    // in my_bar_timebars. Later calls then reuse it instead of adding a fresh bar
                    // to myPool each time.
                    if (my_bar_timebars.Count < 1) {
                        BarTimerBar bar_health = new BarTimerBar("Vehicle Health");
                        // Adding the bar to myPool is what makes NativeUI draw it. Keeping it only
                        // in my_bar_timebars would leave it off screen.
                        myPool.Add(bar_health);
                        my_bar_timebars.Add(bar_health);
                    }

                    if (my_bar_timebars.Count > 0) {
                        // Health is scaled by 0.001 into the bar's fraction: 1000 gives 1.0 (a
                        // full bar), 650 gives 0.65 and 0 gives an empty bar. Only the first bar
                        // in the list is ever updated.
                        my_bar_timebars[0].Percentage = my_vecs0[i].Health * 0.001f;
                    }
                }

                if (my_vecsNumber0[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // The single | evaluates both sides every time. Health of 10 or lower, or
                    // IsDead, counts as failure, so a vehicle at Health 11 passes while one at 10
                    // fails.
                    if (my_vecs0[i].Health <= 10 | my_vecs0[i].IsDead) {
                        // Both health values go to -4000, so on the next call Health is still far
                        // below 10 and this branch fires again. Because the bar is updated before
                        // this check, the bar shows -4000 * 0.001 = -4 from the next call on.
                        my_vecs0[i].EngineHealth = -4000;
                        my_vecs0[i].Health = -4000;
                        // Scale 0 shrinks the vehicle's blip to nothing rather than removing it.
                        // MarkAsNoLongerNeeded releases the script's hold on the entity so the
                        // game may clean it up.
                        my_vecs0[i].CurrentBlip.Scale = 0;
                        my_vecs0[i].MarkAsNoLongerNeeded();
                        // This sets the shared DisplayMissionFaildScreen flag. The method does not
                        // return here, so the rest of this scan and all later scans still run in
                        // the same call.
                        DisplayMissionFaildScreen = true;
                    }
                }

                if (my_vecsNumber0[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {

                    // A later ShowSubtitle call replaces this text. It is therefore only the
                    // default, left on screen when none of the prompts further down is shown in
                    // the same pass.
                    UI.ShowSubtitle("~y~Get ~w~A ~b~Tow Truck.");

                    if (Game.Player.Character.IsInVehicle()) {
                        // The model string is compared against two fixed hex strings.
                        // CurrentVehicle is read only after IsInVehicle succeeds, and the | tests
                        // both strings every time.
                        if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xB12314E0"
                            | Game.Player.Character.CurrentVehicle.Model.ToString() == "0xE5A2D6C6") {

                            // This replaces the default prompt while the player sits in a vehicle
                            // of one of the two matched models.
                            UI.ShowSubtitle("~g~Pickup ~w~the ~b~Vehicle.");
                        }
                    }
                }

                // Adding IsAlive to the match means a dead vehicle skips hook tracking and
                // completion, though the failure block above still ran for it.
                if (my_vecsNumber0[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs0[i].IsAlive) {

                    // The && short-circuits, so on foot the native is never called with a missing
                    // CurrentVehicle. The native asks whether the matched vehicle hangs on the tow
                    // hook of the vehicle the player is in.
                    bool hooked = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK
                        , Game.Player.Character.CurrentVehicle, my_vecs0[i]);

                    // In the hooked state the vehicle's own blip and route go away, and the
                    // drop-off checkpoint takes over the guidance.
                    if (hooked) {
                        // The caller's objective text replaces the earlier prompts for this pass,
                        // unless the 3-unit prompt below overrides it.
                        UI.ShowSubtitle(text);
                        my_vecs0[i].CurrentBlip.Scale = 0;
                        my_vecs0[i].CurrentBlip.ShowRoute = false;
                        // After Remove, CurrentBlip.Exists() is false. That lets the unhooked
                        // branch add a fresh blip if the vehicle is dropped before the drop-off.
                        my_vecs0[i].CurrentBlip.Remove();
                        // destination is called only while my_destination_points is empty.
                        // Whatever that list holds therefore decides whether later passes call it
                        // again; destinationPos is passed in both position slots.
                        if (my_destination_points.Count < 1) {
                            destination(45, destinationPos, destinationPos, 2.0f, Color.Blue, 0, 1f);
                        }
                    }
                    else {
                        // While the vehicle is unhooked, its current position is copied into the
                        // shared ObjectiveDeliverVehiclesMarkerPositin on every pass, so that
                        // field follows the vehicle as it moves.
                        ObjectiveDeliverVehiclesMarkerPositin = my_vecs0[i].Position;

                        // Dropping the hook takes away the drop-off checkpoint. The stored handle
                        // goes to the DELETE_CHECKPOINT native and is then removed from the list;
                        // only the first entry is removed per pass.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        // The drop-off blip is removed the same way, first entry only, so the map
                        // no longer points at the drop-off while the vehicle is loose.
                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // A new blue routed blip is added only when none exists, so a blip that
                        // survives between passes is not stacked. After the hooked branch removed
                        // it, unhooking brings it back.
                        if (!my_vecs0[i].CurrentBlip.Exists()) {
                            my_vecs0[i].AddBlip();
                            my_vecs0[i].CurrentBlip.Color = BlipColor.Blue;
                            my_vecs0[i].CurrentBlip.ShowRoute = true;
                        }
                    }

                    peds++;

                    // This is the straight-line distance from the drop-off point to the towed
                    // vehicle, not to the player or the truck.
                    float distance3 = World.GetDistance(Location, my_vecs0[i].Position);

                    // Within 3 units this prompt overrides every earlier one in the pass,
                    // including the objective text shown while hooked.
                    if (distance3 <= 3.0) {
                        UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle." + "\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                    }


                    // Completion needs the vehicle within 3 units and hooked false. For example,
                    // if the truck tows it to 2.4 units away, hooked stays true and only the
                    // prompt shows. Once the player detaches it or steps out, IsInVehicle turns
                    // false, hooked turns false and this branch runs.
                    if (distance3 <= 3.0 & hooked == false) { 

                        // The drop-off checkpoint and blip are cleared before moving on, using the
                        // same first-entry removal as the unhooked branch.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // Control passes to the next step: MissionFlow takes the caller's flow
                        // value, then MisstionIndex goes up by one.
                        MissionFlow = flow;

                        MisstionIndex++;

                        // This removes the last bar in the list. Because of the Count < 1 guard,
                        // this code builds at most one bar, so it is the same bar whose Percentage
                        // was being set; a later match would build a new one.
                        if (my_bar_timebars.Count > 0) {
                            myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                            my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                        }
                    }
                }
            }
            // The second scan covers my_vecs1, with my_vecsNumber1 as its parallel number list. It
            // runs after the my_vecs0 scan in the same call, so a bar built there is reused here.
            for (int i = 0; i < my_vecs1.Count; i++) {
                if (my_vecsNumber1[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // Bar creation is guarded by Count < 1, so a bar is built here only when
                    // my_bar_timebars is empty, for example on the first match or after an earlier
                    // scan in this call completed and removed its bar.
                    if (my_bar_timebars.Count < 1) {
                        BarTimerBar bar_health = new BarTimerBar("Vehicle Health");
                        myPool.Add(bar_health);
                        my_bar_timebars.Add(bar_health);
                    }

                    if (my_bar_timebars.Count > 0) {
                        // For example, Health 800 sets Percentage to 800 * 0.001 = 0.8. When
                        // several vehicles match, the last one scanned in the call sets the value
                        // that stands.
                        my_bar_timebars[0].Percentage = my_vecs1[i].Health * 0.001f;
                    }
                }

                if (my_vecsNumber1[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // A vehicle at Health 5, or one reported dead, takes the failure path. Both
                    // operands of the | are always evaluated.
                    if (my_vecs1[i].Health <= 10 | my_vecs1[i].IsDead) {
                        my_vecs1[i].EngineHealth = -4000;
                        my_vecs1[i].Health = -4000;
                        my_vecs1[i].CurrentBlip.Scale = 0;
                        // The list entry stays after MarkAsNoLongerNeeded, so the same vehicle
                        // object is still scanned on later calls.
                        my_vecs1[i].MarkAsNoLongerNeeded();
                        // This only sets the failure flag. Nothing here stops the scan or clears
                        // the drop-off checkpoint.
                        DisplayMissionFaildScreen = true;
                    }
                }

                if (my_vecsNumber1[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {

                    // This is the default prompt for the pass, replaced by any later ShowSubtitle
                    // call in the same pass.
                    UI.ShowSubtitle("~y~Get ~w~A ~b~Tow Truck.");

                    if (Game.Player.Character.IsInVehicle()) {
                        // CurrentVehicle is read twice, once per model string, and both
                        // comparisons run because | does not short-circuit.
                        if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xB12314E0"
                            | Game.Player.Character.CurrentVehicle.Model.ToString() == "0xE5A2D6C6") {

                            UI.ShowSubtitle("~g~Pickup ~w~the ~b~Vehicle.");
                        }
                    }
                }

                if (my_vecsNumber1[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs1[i].IsAlive) {

                    // The hook test is made only for a living matched vehicle. The && keeps
                    // CurrentVehicle from being read when the player is on foot.
                    bool hooked1 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK
                        , Game.Player.Character.CurrentVehicle, my_vecs1[i]);

                    // In this branch the route is switched off and the blip removed; the blip's
                    // Scale is left unchanged.
                    if (hooked1) {
                        UI.ShowSubtitle(text);
                        my_vecs1[i].CurrentBlip.ShowRoute = false;
                        my_vecs1[i].CurrentBlip.Remove();
                        // A drop-off checkpoint is requested only while my_destination_points is
                        // empty, with destinationPos passed as both position arguments.
                        if (my_destination_points.Count < 1) {
                            destination(45, destinationPos, destinationPos, 2.0f, Color.Blue, 0, 1f);
                        }
                    }
                    else {
                        // The unhooked path records the vehicle position each pass and tears down
                        // any drop-off checkpoint and blip, handing guidance back to the vehicle
                        // blip.
                        ObjectiveDeliverVehiclesMarkerPositin = my_vecs1[i].Position;
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // Exists() is false after the hooked path removed the blip, so the first
                        // unhooked pass re-adds a blue routed blip.
                        if (!my_vecs1[i].CurrentBlip.Exists()) {
                            my_vecs1[i].AddBlip();
                            my_vecs1[i].CurrentBlip.Color = BlipColor.Blue;
                            my_vecs1[i].CurrentBlip.ShowRoute = true;
                        }
                    }

                    peds++;

                    // For example, a drop-off at (100, 200, 30) and a vehicle at (102, 200, 30)
                    // give a distance of 2.0, inside the 3.0 radius.
                    float distance3 = World.GetDistance(Location, my_vecs1[i].Position);

                    if (distance3 <= 3.0) {
                        UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle." + "\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                    }

                    // A distance of exactly 3.0 still counts, while 3.1 does not. Hooked must also
                    // be false, so a vehicle still on the hook never completes.
                    if (distance3 <= 3.0 & hooked1 == false) {

                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // On completion the caller's flow goes into MissionFlow and MisstionIndex
                        // is incremented, in that order.
                        MissionFlow = flow;

                        MisstionIndex++;

                        // The bar is removed from both myPool and my_bar_timebars so the two stay
                        // in step. Removing it only from the list would leave NativeUI drawing it.
                        if (my_bar_timebars.Count > 0) {
                            myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                            my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                        }
                    }
                }
            }
            // The third scan covers my_vecs2 and my_vecsNumber2, matched index by index against
            // the same target number as the earlier scans.
            for (int i = 0; i < my_vecs2.Count; i++) {
                if (my_vecsNumber2[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // If an earlier scan in this call completed and removed the bar, this guard
                    // builds a new "Vehicle Health" bar for the vehicle matched here.
                    if (my_bar_timebars.Count < 1) {
                        BarTimerBar bar_health = new BarTimerBar("Vehicle Health");
                        myPool.Add(bar_health);
                        my_bar_timebars.Add(bar_health);
                    }

                    if (my_bar_timebars.Count > 0) {
                        // For example, Health 250 shows as 0.25, a quarter-full bar.
                        my_bar_timebars[0].Percentage = my_vecs2[i].Health * 0.001f;
                    }
                }

                if (my_vecsNumber2[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // A matched vehicle with Health exactly 10 fails here, and one with 11 does
                    // not, unless IsDead is true.
                    if (my_vecs2[i].Health <= 10 | my_vecs2[i].IsDead) {
                        // Setting both health values to -4000 keeps Health at or below 10, so this
                        // branch repeats on every later call that still matches the vehicle.
                        my_vecs2[i].EngineHealth = -4000;
                        my_vecs2[i].Health = -4000;
                        // The blip is hidden through Scale; this is done before
                        // MarkAsNoLongerNeeded releases the vehicle.
                        my_vecs2[i].CurrentBlip.Scale = 0;
                        my_vecs2[i].MarkAsNoLongerNeeded();
                        // The failure flag is raised without an early return, so the hook and
                        // completion blocks below still run in this call for a vehicle that is
                        // alive.
                        DisplayMissionFaildScreen = true;
                    }
                }

                if (my_vecsNumber2[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {

                    // This default prompt is overwritten whenever a later subtitle call in this
                    // pass runs, including calls from later scans.
                    UI.ShowSubtitle("~y~Get ~w~A ~b~Tow Truck.");

                    if (Game.Player.Character.IsInVehicle()) {
                        // The match depends on the text form of the current vehicle's model,
                        // compared exactly against two hex strings.
                        if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xB12314E0"
                            | Game.Player.Character.CurrentVehicle.Model.ToString() == "0xE5A2D6C6") {

                            UI.ShowSubtitle("~g~Pickup ~w~the ~b~Vehicle.");
                        }
                    }
                }

                if (my_vecsNumber2[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs2[i].IsAlive) {

                    // The hook test reads the player's vehicle and the matched vehicle. It is
                    // false whenever the player is not in a vehicle.
                    bool hooked2 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK
                        , Game.Player.Character.CurrentVehicle, my_vecs2[i]);

                    if (hooked2) {
                        // The objective text replaces the prompts shown earlier in this pass,
                        // unless the 3-unit prompt replaces it in turn.
                        UI.ShowSubtitle(text);
                        my_vecs2[i].CurrentBlip.Scale = 0;
                        my_vecs2[i].CurrentBlip.ShowRoute = false;
                        // The blip is shrunk and its route cleared before removal. After removal,
                        // Exists() is false for the unhooked branch.
                        my_vecs2[i].CurrentBlip.Remove();
                        if (my_destination_points.Count < 1) {
                            // Called only when no drop-off checkpoint is recorded; the list's
                            // contents therefore decide whether a later pass calls destination
                            // again.
                            destination(45, destinationPos, destinationPos, 2.0f, Color.Blue, 0, 1f);
                        }
                    }
                    else {
                        // This shared marker position follows the vehicle only while it is
                        // unhooked; in the hooked state it keeps the last position written.
                        ObjectiveDeliverVehiclesMarkerPositin = my_vecs2[i].Position;

                        // The first recorded checkpoint is deleted through its handle with the
                        // DELETE_CHECKPOINT native, then removed from the list.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        // The first recorded drop-off blip is removed from the map and from the
                        // list.
                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // A blue routed blip is added only when the vehicle has none, so
                        // re-entering this branch on later passes does not add duplicates.
                        if (!my_vecs2[i].CurrentBlip.Exists()) {
                            my_vecs2[i].AddBlip();
                            my_vecs2[i].CurrentBlip.Color = BlipColor.Blue;
                            my_vecs2[i].CurrentBlip.ShowRoute = true;
                        }
                    }

                    peds++;

                    // For example, a vehicle 1.5 units from the drop-off is inside the radius, and
                    // one 4.0 units away is not.
                    float distance3 = World.GetDistance(Location, my_vecs2[i].Position);

                    // Inside the radius this prompt replaces the objective text, telling the
                    // player how to finish.
                    if (distance3 <= 3.0) {
                        UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle." + "\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                    }

                    // The step finishes only when the vehicle is inside the radius and no longer
                    // hooked. Leaving the truck counts, because hooked requires the player to be
                    // in a vehicle.
                    if (distance3 <= 3.0 & hooked2 == false) {
                         // The drop-off checkpoint and blip are cleared here so they do not
                         // outlive the finished step.
                         if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // The step hand-off writes flow into MissionFlow, then advances
                        // MisstionIndex by one.
                        MissionFlow = flow;

                        MisstionIndex++;

                        // The last bar is removed from the NativeUI pool first, then from the
                        // tracking list, so the same reference is used for both.
                        if (my_bar_timebars.Count > 0) {
                            myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                            my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                        }
                    }
                }
            }
            // The fourth scan covers my_vecs3 and my_vecsNumber3. Its prompts, when shown, replace
            // any shown by the scans before it in this call.
            for (int i = 0; i < my_vecs3.Count; i++) {
                if (my_vecsNumber3[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // At most one bar exists at a time through this guard; a match here reuses the
                    // bar built by an earlier scan if one is still listed.
                    if (my_bar_timebars.Count < 1) {
                        BarTimerBar bar_health = new BarTimerBar("Vehicle Health");
                        myPool.Add(bar_health);
                        my_bar_timebars.Add(bar_health);
                    }

                    if (my_bar_timebars.Count > 0) {
                        // For example, Health 1000 fills the bar at 1.0, and Health 100 shows 0.1.
                        my_bar_timebars[0].Percentage = my_vecs3[i].Health * 0.001f;
                    }
                }

                if (my_vecsNumber3[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // Failure is checked against the health value as read now, after the bar
                    // update, so the bar still shows the pre-failure health on this pass.
                    if (my_vecs3[i].Health <= 10 | my_vecs3[i].IsDead) {
                        // Engine and body health are both forced to -4000 once the vehicle is
                        // judged lost.
                        my_vecs3[i].EngineHealth = -4000;
                        my_vecs3[i].Health = -4000;
                        my_vecs3[i].CurrentBlip.Scale = 0;
                        my_vecs3[i].MarkAsNoLongerNeeded();
                        // This raises the shared mission-failure flag for whatever code reads
                        // DisplayMissionFaildScreen.
                        DisplayMissionFaildScreen = true;
                    }
                }

                if (my_vecsNumber3[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {

                    // The prompt to get a tow truck shows unless a later prompt in this pass
                    // replaces it.
                    UI.ShowSubtitle("~y~Get ~w~A ~b~Tow Truck.");

                    if (Game.Player.Character.IsInVehicle()) {
                        // Only these two model strings switch the prompt to picking up the
                        // vehicle; any other vehicle leaves the default text.
                        if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xB12314E0"
                            | Game.Player.Character.CurrentVehicle.Model.ToString() == "0xE5A2D6C6") {

                            UI.ShowSubtitle("~g~Pickup ~w~the ~b~Vehicle.");
                        }
                    }
                }

                if (my_vecsNumber3[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs3[i].IsAlive) {

                    // The hook test needs the player in a vehicle, and the && skips the native
                    // call otherwise.
                    bool hooked3 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK
                        , Game.Player.Character.CurrentVehicle, my_vecs3[i]);

                    // While hooked, the vehicle blip is removed, and a drop-off checkpoint is
                    // requested when none is recorded.
                    if (hooked3) {
                        UI.ShowSubtitle(text);
                        my_vecs3[i].CurrentBlip.Scale = 0;
                        my_vecs3[i].CurrentBlip.ShowRoute = false;
                        my_vecs3[i].CurrentBlip.Remove();
                        // This gate on my_destination_points being empty is what keeps the hooked
                        // branch from requesting a new checkpoint whenever one is already listed.
                        if (my_destination_points.Count < 1) {
                            destination(45, destinationPos, destinationPos, 2.0f, Color.Blue, 0, 1f);
                        }
                    }
                    else {
                        // In the unhooked state the vehicle's live position is written to the
                        // shared marker field on every pass.
                        ObjectiveDeliverVehiclesMarkerPositin = my_vecs3[i].Position;

                        // Any listed drop-off checkpoint is deleted, one per pass from the front
                        // of the list.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        // Any listed drop-off blip is removed the same way, front entry only.
                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // Re-adding the blip only when missing restores guidance after an early
                        // unhook without duplicating an existing blip.
                        if (!my_vecs3[i].CurrentBlip.Exists()) {
                            my_vecs3[i].AddBlip();
                            my_vecs3[i].CurrentBlip.Color = BlipColor.Blue;
                            my_vecs3[i].CurrentBlip.ShowRoute = true;
                        }
                    }

                    peds++;

                    // The distance is measured from Location, and the 3.0 threshold below is
                    // compared against this value.
                    float distance3 = World.GetDistance(Location, my_vecs3[i].Position);

                    // This unhook-or-exit prompt shows at 3.0 units or closer, whether or not the
                    // vehicle is still hooked.
                    if (distance3 <= 3.0) {
                        UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle." + "\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                    }


                    // For example, at 2.0 units and still hooked nothing completes. Unhooking at
                    // the same spot makes hooked false on the next pass and completes the step.
                    if (distance3 <= 3.0 & hooked3 == false) {

                        // The checkpoint handle is deleted and dropped from the list before the
                        // hand-off.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // MissionFlow is set from the caller's flow value as part of finishing
                        // this step.
                        MissionFlow = flow;

                        // MisstionIndex moves forward by one after MissionFlow is written.
                        MisstionIndex++;

                        // Removing the bar here empties my_bar_timebars of the bar this code
                        // built, so a later match starts a new bar.
                        if (my_bar_timebars.Count > 0) {
                            myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                            my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                        }
                    }
                }
            }
            // The fifth scan covers my_vecs4 and my_vecsNumber4, matched against the last entry of
            // my_Objectivepeds_Task.
            for (int i = 0; i < my_vecs4.Count; i++) {
                if (my_vecsNumber4[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    if (my_bar_timebars.Count < 1) {
                        BarTimerBar bar_health = new BarTimerBar("Vehicle Health");
                        myPool.Add(bar_health);
                        my_bar_timebars.Add(bar_health);
                    }

                    if (my_bar_timebars.Count > 0) {
                        // Percentage takes Health times 0.001; for example, Health 420 gives 0.42.
                        my_bar_timebars[0].Percentage = my_vecs4[i].Health * 0.001f;
                    }
                }

                if (my_vecsNumber4[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // This failure test runs before the IsAlive check below, so it handles
                    // vehicles that are already dead.
                    if (my_vecs4[i].Health <= 10 | my_vecs4[i].IsDead) {
                        my_vecs4[i].EngineHealth = -4000;
                        // The -4000 write means a later call still sees Health at or below 10 and
                        // reports failure again.
                        my_vecs4[i].Health = -4000;
                        my_vecs4[i].CurrentBlip.Scale = 0;
                        my_vecs4[i].MarkAsNoLongerNeeded();
                        // The failure flag is set while scanning continues; the remaining blocks
                        // of this scan still run.
                        DisplayMissionFaildScreen = true;
                    }
                }

                if (my_vecsNumber4[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {

                    // This is the baseline prompt for the matched vehicle, replaced by later
                    // prompts in the same pass.
                    UI.ShowSubtitle("~y~Get ~w~A ~b~Tow Truck.");

                    if (Game.Player.Character.IsInVehicle()) {
                        // Matching either model string shows the pickup prompt in place of the
                        // baseline.
                        if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xB12314E0"
                            | Game.Player.Character.CurrentVehicle.Model.ToString() == "0xE5A2D6C6") {

                            UI.ShowSubtitle("~g~Pickup ~w~the ~b~Vehicle.");
                        }
                    }
                }

                if (my_vecsNumber4[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs4[i].IsAlive) {

                    // The hook state is computed once per matched vehicle and used by both the
                    // blip logic and the completion test.
                    bool hooked4 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK
                        , Game.Player.Character.CurrentVehicle, my_vecs4[i]);

                    // Hooked: the vehicle blip's scale, route and existence are cleared, and the
                    // drop-off takes over.
                    if (hooked4) {
                        UI.ShowSubtitle(text);
                        my_vecs4[i].CurrentBlip.Scale = 0;
                        my_vecs4[i].CurrentBlip.ShowRoute = false;
                        my_vecs4[i].CurrentBlip.Remove();
                        // The drop-off checkpoint is requested only when my_destination_points is
                        // empty.
                        if (my_destination_points.Count < 1) {
                            destination(45, destinationPos, destinationPos, 2.0f, Color.Blue, 0, 1f);
                        }
                    }
                    else {
                        // Unhooked: the marker position field tracks the vehicle.
                        ObjectiveDeliverVehiclesMarkerPositin = my_vecs4[i].Position;

                        // The first checkpoint handle is deleted with the native and removed from
                        // the list.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        // The first drop-off blip is removed from the map and from the list.
                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // A blue blip with a route is added back only if the vehicle currently has
                        // none.
                        if (!my_vecs4[i].CurrentBlip.Exists()) {
                            my_vecs4[i].AddBlip();
                            my_vecs4[i].CurrentBlip.Color = BlipColor.Blue;
                            my_vecs4[i].CurrentBlip.ShowRoute = true;
                        }
                    }

                    peds++;

                    // The vehicle's distance to the drop-off decides both the prompt and
                    // completion below.
                    float distance3 = World.GetDistance(Location, my_vecs4[i].Position);

                    // At 3.0 or closer this prompt replaces the objective text shown while hooked.
                    if (distance3 <= 3.0) {
                        UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle." + "\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                    }

                    // For example, at 3.05 units nothing happens; at 2.95 units with the player
                    // out of the truck, hooked is false and the step completes.
                    if (distance3 <= 3.0 & hooked4 == false)
                    {
                        // Checkpoint cleanup on completion mirrors the unhooked branch, deleting
                        // the front handle.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // The caller's flow value becomes the current MissionFlow.
                        MissionFlow = flow;

                        // This moves MisstionIndex on by one.
                        MisstionIndex++;

                        // The health bar leaves both the pool and the list here.
                        if (my_bar_timebars.Count > 0) {
                            myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                            my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                        }
                    }
                }
            }
            // The sixth scan covers my_vecs5 and my_vecsNumber5, using the same target number
            // taken from my_Objectivepeds_Task.
            for (int i = 0; i < my_vecs5.Count; i++) {
                if (my_vecsNumber5[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    if (my_bar_timebars.Count < 1) {
                        BarTimerBar bar_health = new BarTimerBar("Vehicle Health");
                        myPool.Add(bar_health);
                        my_bar_timebars.Add(bar_health);
                    }

                    // For example, Health 900 gives 0.9. The bar mirrors body health, not engine
                    // health.
                    if (my_bar_timebars.Count > 0) {
                        my_bar_timebars[0].Percentage = my_vecs5[i].Health * 0.001f;
                    }
                }

                if (my_vecsNumber5[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // Failure triggers when Health is 10 or lower or the game reports the vehicle
                    // dead; both are checked with the non-short-circuit |.
                    if (my_vecs5[i].Health <= 10 | my_vecs5[i].IsDead) {
                        my_vecs5[i].EngineHealth = -4000;
                        // Health is forced to -4000 along with EngineHealth, so the bar reads -4
                        // on later calls.
                        my_vecs5[i].Health = -4000;
                        my_vecs5[i].CurrentBlip.Scale = 0;
                        my_vecs5[i].MarkAsNoLongerNeeded();
                        // This marks the mission as failed through the shared flag; the method
                        // keeps going.
                        DisplayMissionFaildScreen = true;
                    }
                }

                if (my_vecsNumber5[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {

                    // The first prompt shown for the matched vehicle; later prompts in this pass
                    // replace it.
                    UI.ShowSubtitle("~y~Get ~w~A ~b~Tow Truck.");

                    if (Game.Player.Character.IsInVehicle()) {
                        // The current vehicle's model text must equal one of two hex strings for
                        // the pickup prompt.
                        if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xB12314E0"
                            | Game.Player.Character.CurrentVehicle.Model.ToString() == "0xE5A2D6C6") {

                            UI.ShowSubtitle("~g~Pickup ~w~the ~b~Vehicle.");
                        }
                    }
                }

                if (my_vecsNumber5[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs5[i].IsAlive) {

                    // The hook test is false on foot because of the IsInVehicle check ahead of the
                    // &&.
                    bool hooked5 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK
                        , Game.Player.Character.CurrentVehicle, my_vecs5[i]);

                    // When hooked, the vehicle blip is removed and the objective text shows.
                    if (hooked5) {
                        UI.ShowSubtitle(text);
                        my_vecs5[i].CurrentBlip.Scale = 0;
                        my_vecs5[i].CurrentBlip.ShowRoute = false;
                        my_vecs5[i].CurrentBlip.Remove();
                        // A checkpoint at destinationPos is requested only when none is listed.
                        if (my_destination_points.Count < 1) {
                            destination(45, destinationPos, destinationPos, 2.0f, Color.Blue, 0, 1f);
                        }
                    }
                    else {
                        // When unhooked, the marker field takes the vehicle's position.
                        ObjectiveDeliverVehiclesMarkerPositin = my_vecs5[i].Position;

                        // A listed checkpoint is deleted and removed from the list, one entry per
                        // pass.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        // A listed drop-off blip is removed, one entry per pass.
                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // If the vehicle has no blip, a blue routed one is added so the player can
                        // find it again.
                        if (!my_vecs5[i].CurrentBlip.Exists()) {
                            my_vecs5[i].AddBlip();
                            my_vecs5[i].CurrentBlip.Color = BlipColor.Blue;
                            my_vecs5[i].CurrentBlip.ShowRoute = true;
                        }
                    }

                    peds++;

                    // Distance is taken between the drop-off and the vehicle's current position.
                    float distance3 = World.GetDistance(Location, my_vecs5[i].Position);

                    // Within 3 units the player is told to unhook or exit, which is what the
                    // completion test below waits for.
                    if (distance3 <= 3.0) {
                        UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle." + "\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                    }

                    // Completion needs both conditions together: within 3 units and not hooked.
                    if (distance3 <= 3.0 & hooked5 == false) {

                         // Any listed checkpoint is cleared at completion.
                         if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // MissionFlow is set to flow.
                        MissionFlow = flow;

                        // MisstionIndex is incremented once here for this matched vehicle.
                        MisstionIndex++;

                        // The bar is taken off the pool and the list together.
                        if (my_bar_timebars.Count > 0) {
                            myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                            my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                        }
                    }
                }
            }
            // The seventh scan covers my_vecs6 and my_vecsNumber6, matched by index against the
            // target number.
            for (int i = 0; i < my_vecs6.Count; i++) {
                if (my_vecsNumber6[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    if (my_bar_timebars.Count < 1) {
                        BarTimerBar bar_health = new BarTimerBar("Vehicle Health");
                        myPool.Add(bar_health);
                        my_bar_timebars.Add(bar_health);
                    }

                    // For example, Health 560 gives a bar fraction of 0.56.
                    if (my_bar_timebars.Count > 0) {
                        my_bar_timebars[0].Percentage = my_vecs6[i].Health * 0.001f;
                    }
                }

                if (my_vecsNumber6[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // IsDead alone is enough to fail, even when Health is above 10.
                    if (my_vecs6[i].Health <= 10 | my_vecs6[i].IsDead) {
                        my_vecs6[i].EngineHealth = -4000;
                        // Health drops to -4000 alongside EngineHealth, keeping the failure test
                        // true on later calls.
                        my_vecs6[i].Health = -4000;
                        my_vecs6[i].CurrentBlip.Scale = 0;
                        my_vecs6[i].MarkAsNoLongerNeeded();
                        // The shared failure flag is set here.
                        DisplayMissionFaildScreen = true;
                    }
                }

                if (my_vecsNumber6[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {

                    // This default prompt stays only if no later subtitle call replaces it.
                    UI.ShowSubtitle("~y~Get ~w~A ~b~Tow Truck.");

                    if (Game.Player.Character.IsInVehicle()) {
                        // Either model string swaps the prompt to picking up the vehicle.
                        if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xB12314E0"
                            | Game.Player.Character.CurrentVehicle.Model.ToString() == "0xE5A2D6C6") {

                            UI.ShowSubtitle("~g~Pickup ~w~the ~b~Vehicle.");
                        }
                    }
                }

                if (my_vecsNumber6[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs6[i].IsAlive) {

                    // The native reports whether the matched vehicle is attached to the tow truck
                    // given as the player's vehicle.
                    bool hooked6 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK
                        , Game.Player.Character.CurrentVehicle, my_vecs6[i]);

                    // The hooked branch hides and removes the vehicle blip and requests the
                    // drop-off checkpoint.
                    if (hooked6) {
                        UI.ShowSubtitle(text);
                        my_vecs6[i].CurrentBlip.Scale = 0;
                        my_vecs6[i].CurrentBlip.ShowRoute = false;
                        my_vecs6[i].CurrentBlip.Remove();
                        // The checkpoint request is gated on an empty my_destination_points.
                        if (my_destination_points.Count < 1) {
                            destination(45, destinationPos, destinationPos, 2.0f, Color.Blue, 0, 1f);
                        }
                    }
                    else {
                        // The unhooked branch keeps the marker field on the vehicle's current
                        // position.
                        ObjectiveDeliverVehiclesMarkerPositin = my_vecs6[i].Position;

                        // The front checkpoint handle is deleted, then removed from the list.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        // The front drop-off blip is removed, then dropped from the list.
                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // A blue routed blip is restored when the vehicle has none.
                        if (!my_vecs6[i].CurrentBlip.Exists()) {
                            my_vecs6[i].AddBlip();
                            my_vecs6[i].CurrentBlip.Color = BlipColor.Blue;
                            my_vecs6[i].CurrentBlip.ShowRoute = true;
                        }
                    }

                    peds++;

                    // This is the distance from the drop-off to the vehicle.
                    float distance3 = World.GetDistance(Location, my_vecs6[i].Position);

                    // At 3 units or less this is the last prompt set for this vehicle in the pass.
                    if (distance3 <= 3.0) {
                        UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle." + "\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                    }


                    // For example, at 0.8 units with the hook released, the step completes on this
                    // pass.
                    if (distance3 <= 3.0 & hooked6 == false) {

                        // The checkpoint is cleared as part of completion.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // The step's flow value is applied.
                        MissionFlow = flow;

                        // The mission index advances.
                        MisstionIndex++;

                        // The bar built by this code is discarded.
                        if (my_bar_timebars.Count > 0) {
                            myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                            my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                        }
                    }
                }
            }
            // The eighth scan covers my_vecs7 and my_vecsNumber7, matched against the last task
            // number.
            for (int i = 0; i < my_vecs7.Count; i++) {
                if (my_vecsNumber7[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    if (my_bar_timebars.Count < 1) {
                        BarTimerBar bar_health = new BarTimerBar("Vehicle Health");
                        myPool.Add(bar_health);
                        my_bar_timebars.Add(bar_health);
                    }

                    // For example, Health 300 shows 0.3.
                    if (my_bar_timebars.Count > 0) {
                        my_bar_timebars[0].Percentage = my_vecs7[i].Health * 0.001f;
                    }
                }

                if (my_vecsNumber7[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // The non-short-circuit | reads both Health and IsDead each time.
                    if (my_vecs7[i].Health <= 10 | my_vecs7[i].IsDead) {
                        my_vecs7[i].EngineHealth = -4000;
                        // The vehicle's health is set to -4000, so later bar updates read -4.
                        my_vecs7[i].Health = -4000;
                        my_vecs7[i].CurrentBlip.Scale = 0;
                        my_vecs7[i].MarkAsNoLongerNeeded();
                        // DisplayMissionFaildScreen becomes true.
                        DisplayMissionFaildScreen = true;
                    }
                }

                if (my_vecsNumber7[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {

                    // This baseline prompt is overwritten by the pickup, objective or unhook
                    // prompts when they apply.
                    UI.ShowSubtitle("~y~Get ~w~A ~b~Tow Truck.");

                    if (Game.Player.Character.IsInVehicle()) {
                        // The model check reads CurrentVehicle only after IsInVehicle is true.
                        if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xB12314E0"
                            | Game.Player.Character.CurrentVehicle.Model.ToString() == "0xE5A2D6C6") {

                            UI.ShowSubtitle("~g~Pickup ~w~the ~b~Vehicle.");
                        }
                    }
                }

                if (my_vecsNumber7[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs7[i].IsAlive) {

                    // The hook state feeds both the branch below and the completion test.
                    bool hooked7 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK
                        , Game.Player.Character.CurrentVehicle, my_vecs7[i]);

                    // While hooked, the vehicle blip goes and the drop-off becomes the target.
                    if (hooked7) {
                        UI.ShowSubtitle(text);
                        my_vecs7[i].CurrentBlip.Scale = 0;
                        my_vecs7[i].CurrentBlip.ShowRoute = false;
                        my_vecs7[i].CurrentBlip.Remove();
                        // A drop-off checkpoint is requested if the list holds none.
                        if (my_destination_points.Count < 1) {
                            destination(45, destinationPos, destinationPos, 2.0f, Color.Blue, 0, 1f);
                        }
                    }
                    else {
                        // While unhooked, the vehicle's position goes into the shared marker
                        // field.
                        ObjectiveDeliverVehiclesMarkerPositin = my_vecs7[i].Position;

                        // The front checkpoint is deleted by handle and removed from the list.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        // The front drop-off blip is removed.
                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // A routed blue blip is added if the vehicle lacks one.
                        if (!my_vecs7[i].CurrentBlip.Exists()) {
                            my_vecs7[i].AddBlip();
                            my_vecs7[i].CurrentBlip.Color = BlipColor.Blue;
                            my_vecs7[i].CurrentBlip.ShowRoute = true;
                        }
                    }

                    peds++;

                    // The vehicle's distance from the drop-off is measured.
                    float distance3 = World.GetDistance(Location, my_vecs7[i].Position);

                    // This prompt applies at 3.0 units or closer.
                    if (distance3 <= 3.0) {
                        UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle." + "\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                    }

                    // For example, at exactly 3.0 units with hooked false, the step completes.
                    if (distance3 <= 3.0 & hooked7 == false) {

                         // Checkpoint cleanup runs at completion.
                         if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // MissionFlow takes flow.
                        MissionFlow = flow;

                        // MisstionIndex goes up by one.
                        MisstionIndex++;

                        // The last bar leaves the pool and the list.
                        if (my_bar_timebars.Count > 0) {
                            myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                            my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                        }
                    }
                }
            }
            // The ninth scan covers my_vecs8 and my_vecsNumber8, with the same target number as
            // the other scans.
            for (int i = 0; i < my_vecs8.Count; i++) {
                if (my_vecsNumber8[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    if (my_bar_timebars.Count < 1) {
                        BarTimerBar bar_health = new BarTimerBar("Vehicle Health");
                        myPool.Add(bar_health);
                        my_bar_timebars.Add(bar_health);
                    }

                    // For example, Health 750 shows 0.75.
                    if (my_bar_timebars.Count > 0) {
                        my_bar_timebars[0].Percentage = my_vecs8[i].Health * 0.001f;
                    }
                }

                if (my_vecsNumber8[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // Failure is judged on Health of 10 or lower or IsDead.
                    if (my_vecs8[i].Health <= 10 | my_vecs8[i].IsDead) {
                        my_vecs8[i].EngineHealth = -4000;
                        // Both health values become -4000.
                        my_vecs8[i].Health = -4000;
                        my_vecs8[i].CurrentBlip.Scale = 0;
                        my_vecs8[i].MarkAsNoLongerNeeded();
                        // The mission-failed flag is set and the scan continues.
                        DisplayMissionFaildScreen = true;
                    }
                }

                if (my_vecsNumber8[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {

                    // This is the starting prompt for the matched vehicle.
                    UI.ShowSubtitle("~y~Get ~w~A ~b~Tow Truck.");

                    if (Game.Player.Character.IsInVehicle()) {
                        // Two exact model-string matches switch to the pickup prompt.
                        if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xB12314E0"
                            | Game.Player.Character.CurrentVehicle.Model.ToString() == "0xE5A2D6C6") {

                            UI.ShowSubtitle("~g~Pickup ~w~the ~b~Vehicle.");
                        }
                    }
                }

                if (my_vecsNumber8[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs8[i].IsAlive) {

                    // The tow-hook native runs only when the player is in a vehicle.
                    bool hooked8 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK
                        , Game.Player.Character.CurrentVehicle, my_vecs8[i]);

                    // When hooked, the vehicle blip is cleared and removed.
                    if (hooked8) {
                        UI.ShowSubtitle(text);
                        my_vecs8[i].CurrentBlip.Scale = 0;
                        my_vecs8[i].CurrentBlip.ShowRoute = false;
                        my_vecs8[i].CurrentBlip.Remove();
                        // The drop-off checkpoint is requested only if none is listed.
                        if (my_destination_points.Count < 1) {
                            destination(45, destinationPos, destinationPos, 2.0f, Color.Blue, 0, 1f);
                        }
                    }
                    else {
                        // When unhooked, the vehicle's position is stored in the marker field.
                        ObjectiveDeliverVehiclesMarkerPositin = my_vecs8[i].Position;

                        // The front checkpoint is deleted and dropped.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        // The front drop-off blip is removed and dropped.
                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // The vehicle blip is restored if missing.
                        if (!my_vecs8[i].CurrentBlip.Exists()) {
                            my_vecs8[i].AddBlip();
                            my_vecs8[i].CurrentBlip.Color = BlipColor.Blue;
                            my_vecs8[i].CurrentBlip.ShowRoute = true;
                        }
                    }

                    peds++;

                    // The vehicle's distance to the drop-off is measured.
                    float distance3 = World.GetDistance(Location, my_vecs8[i].Position);

                    // At 3.0 units or less the unhook-or-exit prompt shows.
                    if (distance3 <= 3.0) {
                        UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle." + "\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                    }

                    // The step finishes when the vehicle is inside 3.0 units and not hooked.
                    if (distance3 <= 3.0 & hooked8 == false) {

                        // The checkpoint is cleared at completion.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // MissionFlow is set from flow.
                        MissionFlow = flow;

                        // MisstionIndex advances.
                        MisstionIndex++;

                        // The bar is removed from pool and list.
                        if (my_bar_timebars.Count > 0) {
                            myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                            my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                        }
                    }
                }
            }
            // The tenth scan covers my_vecs9 and my_vecsNumber9, paired by index.
            for (int i = 0; i < my_vecs9.Count; i++) {
                if (my_vecsNumber9[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    if (my_bar_timebars.Count < 1) {
                        BarTimerBar bar_health = new BarTimerBar("Vehicle Health");
                        myPool.Add(bar_health);
                        my_bar_timebars.Add(bar_health);
                    }

                    // For example, Health 50 gives 0.05, a nearly empty bar.
                    if (my_bar_timebars.Count > 0) {
                        my_bar_timebars[0].Percentage = my_vecs9[i].Health * 0.001f;
                    }
                }

                if (my_vecsNumber9[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // At Health 10 or lower, or when IsDead is true, the vehicle counts as lost.
                    if (my_vecs9[i].Health <= 10 | my_vecs9[i].IsDead) {
                        my_vecs9[i].EngineHealth = -4000;
                        // Health is forced to -4000, matching EngineHealth.
                        my_vecs9[i].Health = -4000;
                        my_vecs9[i].CurrentBlip.Scale = 0;
                        my_vecs9[i].MarkAsNoLongerNeeded();
                        // The failure flag is raised.
                        DisplayMissionFaildScreen = true;
                    }
                }

                if (my_vecsNumber9[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {

                    // The default prompt is shown first and can be replaced below.
                    UI.ShowSubtitle("~y~Get ~w~A ~b~Tow Truck.");

                    if (Game.Player.Character.IsInVehicle()) {
                        // The pickup prompt depends on the current vehicle's model string.
                        if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xB12314E0"
                            | Game.Player.Character.CurrentVehicle.Model.ToString() == "0xE5A2D6C6") {

                            UI.ShowSubtitle("~g~Pickup ~w~the ~b~Vehicle.");
                        }
                    }
                }
           
                if (my_vecsNumber9[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs9[i].IsAlive) {

                    // Hook detection uses the player's current vehicle as the tow truck.
                    bool hooked9 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK
                        , Game.Player.Character.CurrentVehicle, my_vecs9[i]);

                    // In the hooked state, the vehicle's blip is shrunk, unrouted and removed.
                    if (hooked9) {
                        UI.ShowSubtitle(text);
                        my_vecs9[i].CurrentBlip.Scale = 0;
                        my_vecs9[i].CurrentBlip.ShowRoute = false;
                        my_vecs9[i].CurrentBlip.Remove();
                        // A checkpoint is requested only when my_destination_points is empty.
                        if (my_destination_points.Count < 1) {
                            destination(45, destinationPos, destinationPos, 2.0f, Color.Blue, 0, 1f);
                        }
                    }
                    else {
                        // In the unhooked state, the marker field follows the vehicle.
                        ObjectiveDeliverVehiclesMarkerPositin = my_vecs9[i].Position;

                        // A listed checkpoint is deleted from the front.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        // A listed drop-off blip is removed from the front.
                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // A missing vehicle blip is recreated in blue with a route.
                        if (!my_vecs9[i].CurrentBlip.Exists()) {
                            my_vecs9[i].AddBlip();
                            my_vecs9[i].CurrentBlip.Color = BlipColor.Blue;
                            my_vecs9[i].CurrentBlip.ShowRoute = true;
                        }
                    }

                    peds++;

                    // The completion distance is measured from the drop-off.
                    float distance3 = World.GetDistance(Location, my_vecs9[i].Position);

                    // Within 3.0 units the unhook prompt replaces the others.
                    if (distance3 <= 3.0) {
                        UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle." + "\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                    }

                    // For example, at 2.7 units while still hooked the step waits, and after
                    // unhooking it completes.
                    if (distance3 <= 3.0 & hooked9 == false) {

                         // The checkpoint is removed on completion.
                         if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // MissionFlow takes the caller's flow.
                        MissionFlow = flow;

                        // MisstionIndex is incremented.
                        MisstionIndex++;

                        // The health bar is discarded.
                        if (my_bar_timebars.Count > 0) {
                            myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                            my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                        }
                    }
                }
            }
            // The eleventh scan covers my_vecs10 and my_vecsNumber10, matched by index.
            for (int i = 0; i < my_vecs10.Count; i++) {
                if (my_vecsNumber10[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    if (my_bar_timebars.Count < 1) {
                        BarTimerBar bar_health = new BarTimerBar("Vehicle Health");
                        myPool.Add(bar_health);
                        my_bar_timebars.Add(bar_health);
                    }

                    // For example, Health 600 gives 0.6.
                    if (my_bar_timebars.Count > 0) {
                        my_bar_timebars[0].Percentage = my_vecs10[i].Health * 0.001f;
                    }
                }

                if (my_vecsNumber10[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // The failure test is Health at or below 10, or IsDead.
                    if (my_vecs10[i].Health <= 10 | my_vecs10[i].IsDead) {
                        my_vecs10[i].EngineHealth = -4000;
                        // Health is set to -4000, well below the threshold.
                        my_vecs10[i].Health = -4000;
                        my_vecs10[i].CurrentBlip.Scale = 0;
                        my_vecs10[i].MarkAsNoLongerNeeded();
                        // The failure flag is set.
                        DisplayMissionFaildScreen = true;
                    }
                }

                if (my_vecsNumber10[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {

                    // The baseline prompt is shown, subject to replacement later in the pass.
                    UI.ShowSubtitle("~y~Get ~w~A ~b~Tow Truck.");

                    if (Game.Player.Character.IsInVehicle()) {
                        // The model string decides whether the pickup prompt shows.
                        if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xB12314E0"
                            | Game.Player.Character.CurrentVehicle.Model.ToString() == "0xE5A2D6C6") {

                            UI.ShowSubtitle("~g~Pickup ~w~the ~b~Vehicle.");
                        }
                    }
                }

                if (my_vecsNumber10[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs10[i].IsAlive) {

                    // The hook test needs the player in a vehicle.
                    bool hooked10 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK
                        , Game.Player.Character.CurrentVehicle, my_vecs10[i]);

                    // When hooked, the vehicle blip is removed.
                    if (hooked10) {
                        UI.ShowSubtitle(text);
                        my_vecs10[i].CurrentBlip.Scale = 0;
                        my_vecs10[i].CurrentBlip.ShowRoute = false;
                        my_vecs10[i].CurrentBlip.Remove();
                        // A checkpoint is requested when none is listed.
                        if (my_destination_points.Count < 1) {
                            destination(45, destinationPos, destinationPos, 2.0f, Color.Blue, 0, 1f);
                        }
                    }
                    else {
                        // When unhooked, the vehicle's position is stored.
                        ObjectiveDeliverVehiclesMarkerPositin = my_vecs10[i].Position;

                        // The front checkpoint is deleted.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        // The front drop-off blip is removed.
                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // A vehicle blip is re-added if missing.
                        if (!my_vecs10[i].CurrentBlip.Exists()) {
                            my_vecs10[i].AddBlip();
                            my_vecs10[i].CurrentBlip.Color = BlipColor.Blue;
                            my_vecs10[i].CurrentBlip.ShowRoute = true;
                        }
                    }

                    peds++;

                    // The drop-off distance is measured.
                    float distance3 = World.GetDistance(Location, my_vecs10[i].Position);

                    // Within 3.0 units the finishing prompt shows.
                    if (distance3 <= 3.0) {
                        UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle." + "\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                    }

                    // Completion needs the vehicle within 3.0 units and unhooked.
                    if (distance3 <= 3.0 & hooked10 == false) {

                        // The checkpoint is cleared.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // MissionFlow is set.
                        MissionFlow = flow;

                        // MisstionIndex advances.
                        MisstionIndex++;

                        // The bar is removed.
                        if (my_bar_timebars.Count > 0) {
                            myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                            my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                        }
                    }
                }
            }
            // The twelfth scan covers my_vecs11 and my_vecsNumber11.
            for (int i = 0; i < my_vecs11.Count; i++) {
                if (my_vecsNumber11[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    if (my_bar_timebars.Count < 1) {
                        BarTimerBar bar_health = new BarTimerBar("Vehicle Health");
                        myPool.Add(bar_health);
                        my_bar_timebars.Add(bar_health);
                    }

                    // For example, Health 350 gives 0.35.
                    if (my_bar_timebars.Count > 0) {
                        my_bar_timebars[0].Percentage = my_vecs11[i].Health * 0.001f;
                    }
                }

                if (my_vecsNumber11[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // Both failure conditions are evaluated with |.
                    if (my_vecs11[i].Health <= 10 | my_vecs11[i].IsDead) {
                        my_vecs11[i].EngineHealth = -4000;
                        // Health is pushed to -4000.
                        my_vecs11[i].Health = -4000;
                        my_vecs11[i].CurrentBlip.Scale = 0;
                        my_vecs11[i].MarkAsNoLongerNeeded();
                        // The shared failure flag is set.
                        DisplayMissionFaildScreen = true;
                    }
                }

                if (my_vecsNumber11[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {

                    // The default prompt is shown first.
                    UI.ShowSubtitle("~y~Get ~w~A ~b~Tow Truck.");

                    if (Game.Player.Character.IsInVehicle()) {
                        // Either model string selects the pickup prompt.
                        if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xB12314E0"
                            | Game.Player.Character.CurrentVehicle.Model.ToString() == "0xE5A2D6C6") {

                            UI.ShowSubtitle("~g~Pickup ~w~the ~b~Vehicle.");
                        }
                    }
                }

                if (my_vecsNumber11[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs11[i].IsAlive) {

                    // The tow-hook state of the matched vehicle is computed.
                    bool hooked11 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK
                        , Game.Player.Character.CurrentVehicle, my_vecs11[i]);

                    // In this branch the route is cleared and the blip removed, with no Scale
                    // change.
                    if (hooked11) {
                        UI.ShowSubtitle(text);
                        my_vecs11[i].CurrentBlip.ShowRoute = false;
                        my_vecs11[i].CurrentBlip.Remove();
                        // A checkpoint is requested if none is listed.
                        if (my_destination_points.Count < 1) {
                            destination(45, destinationPos, destinationPos, 2.0f, Color.Blue, 0, 1f);
                        }
                    }
                    else {
                        // The vehicle position is written to the marker field while unhooked.
                        ObjectiveDeliverVehiclesMarkerPositin = my_vecs11[i].Position;
                        // The front checkpoint is deleted by handle.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        // The front drop-off blip is removed.
                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // A blue routed blip is restored when absent.
                        if (!my_vecs11[i].CurrentBlip.Exists()) {
                            my_vecs11[i].AddBlip();
                            my_vecs11[i].CurrentBlip.Color = BlipColor.Blue;
                            my_vecs11[i].CurrentBlip.ShowRoute = true;
                        }
                    }

                    peds++;

                    // The distance to the drop-off is measured.
                    float distance3 = World.GetDistance(Location, my_vecs11[i].Position);

                    // The unhook prompt shows at 3.0 units or closer.
                    if (distance3 <= 3.0) {
                        UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle." + "\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                    }

                    // For example, at 1.0 unit after exiting the truck, hooked is false and the
                    // step completes.
                    if (distance3 <= 3.0 & hooked11 == false) {

                        // The checkpoint is removed at completion.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // MissionFlow takes flow.
                        MissionFlow = flow;

                        // MisstionIndex increments.
                        MisstionIndex++;

                        // The bar leaves pool and list.
                        if (my_bar_timebars.Count > 0) {
                            myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                            my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                        }
                    }
                }
            }
            // The thirteenth scan covers my_vecs12 and my_vecsNumber12.
            for (int i = 0; i < my_vecs12.Count; i++) {
                if (my_vecsNumber12[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    if (my_bar_timebars.Count < 1) {
                        BarTimerBar bar_health = new BarTimerBar("Vehicle Health");
                        myPool.Add(bar_health);
                        my_bar_timebars.Add(bar_health);
                    }

                    // For example, Health 480 gives 0.48.
                    if (my_bar_timebars.Count > 0) {
                        my_bar_timebars[0].Percentage = my_vecs12[i].Health * 0.001f;
                    }
                }

                if (my_vecsNumber12[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // Health of 10 or lower, or IsDead, marks failure.
                    if (my_vecs12[i].Health <= 10 | my_vecs12[i].IsDead) {
                        my_vecs12[i].EngineHealth = -4000;
                        // Health is forced to -4000.
                        my_vecs12[i].Health = -4000;
                        my_vecs12[i].CurrentBlip.Scale = 0;
                        my_vecs12[i].MarkAsNoLongerNeeded();
                        // The failure flag is raised.
                        DisplayMissionFaildScreen = true;
                    }
                }

                if (my_vecsNumber12[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {

                    // The default prompt is shown.
                    UI.ShowSubtitle("~y~Get ~w~A ~b~Tow Truck.");

                    if (Game.Player.Character.IsInVehicle()) {
                        // The pickup prompt is chosen by model string.
                        if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xB12314E0"
                            | Game.Player.Character.CurrentVehicle.Model.ToString() == "0xE5A2D6C6") {

                            UI.ShowSubtitle("~g~Pickup ~w~the ~b~Vehicle.");
                        }
                    }
                }

                if (my_vecsNumber12[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs12[i].IsAlive) {

                    // The hook state is computed with a short-circuit guard.
                    bool hooked12 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK
                        , Game.Player.Character.CurrentVehicle, my_vecs12[i]);

                    // When hooked, the vehicle blip is cleared.
                    if (hooked12) {
                        UI.ShowSubtitle(text);
                        my_vecs12[i].CurrentBlip.Scale = 0;
                        my_vecs12[i].CurrentBlip.ShowRoute = false;
                        my_vecs12[i].CurrentBlip.Remove();
                        // A checkpoint is requested when the list is empty.
                        if (my_destination_points.Count < 1) {
                            destination(45, destinationPos, destinationPos, 2.0f, Color.Blue, 0, 1f);
                        }
                    }
                    else {
                        // While unhooked, the marker follows the vehicle.
                        ObjectiveDeliverVehiclesMarkerPositin = my_vecs12[i].Position;

                        // The front checkpoint is deleted.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        // The front drop-off blip is removed.
                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // The vehicle blip is restored if missing.
                        if (!my_vecs12[i].CurrentBlip.Exists()) {
                            my_vecs12[i].AddBlip();
                            my_vecs12[i].CurrentBlip.Color = BlipColor.Blue;
                            my_vecs12[i].CurrentBlip.ShowRoute = true;
                        }
                    }

                    peds++;

                    // The drop-off distance is measured.
                    float distance3 = World.GetDistance(Location, my_vecs12[i].Position);

                    // The finishing prompt shows within 3.0 units.
                    if (distance3 <= 3.0) {
                        UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle." + "\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                    }

                    // The vehicle must be inside the radius and unhooked.
                    if (distance3 <= 3.0 & hooked12 == false) {

                         // The checkpoint is cleared.
                         if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // MissionFlow is set.
                        MissionFlow = flow;

                        // MisstionIndex advances.
                        MisstionIndex++;

                        // The bar is removed.
                        if (my_bar_timebars.Count > 0) {
                            myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                            my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                        }
                    }
                }
            }
            // The fourteenth scan covers my_vecs13 and my_vecsNumber13.
            for (int i = 0; i < my_vecs13.Count; i++) {
                if (my_vecsNumber13[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    if (my_bar_timebars.Count < 1) {
                        BarTimerBar bar_health = new BarTimerBar("Vehicle Health");
                        myPool.Add(bar_health);
                        my_bar_timebars.Add(bar_health);
                    }

                    // For example, Health 200 gives 0.2.
                    if (my_bar_timebars.Count > 0) {
                        my_bar_timebars[0].Percentage = my_vecs13[i].Health * 0.001f;
                    }
                }

                if (my_vecsNumber13[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // The vehicle fails at Health 10 or below, or when dead.
                    if (my_vecs13[i].Health <= 10 | my_vecs13[i].IsDead) {
                        my_vecs13[i].EngineHealth = -4000;
                        // Health becomes -4000.
                        my_vecs13[i].Health = -4000;
                        my_vecs13[i].CurrentBlip.Scale = 0;
                        my_vecs13[i].MarkAsNoLongerNeeded();
                        // The failure flag is set.
                        DisplayMissionFaildScreen = true;
                    }
                }

                if (my_vecsNumber13[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {

                    // The baseline prompt is shown.
                    UI.ShowSubtitle("~y~Get ~w~A ~b~Tow Truck.");

                    if (Game.Player.Character.IsInVehicle()) {
                        // The model strings select the pickup prompt.
                        if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xB12314E0"
                            | Game.Player.Character.CurrentVehicle.Model.ToString() == "0xE5A2D6C6") {

                            UI.ShowSubtitle("~g~Pickup ~w~the ~b~Vehicle.");
                        }
                    }
                }

                if (my_vecsNumber13[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs13[i].IsAlive) {

                    // The hook test runs when the player is in a vehicle.
                    bool hooked13 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK
                        , Game.Player.Character.CurrentVehicle, my_vecs13[i]);

                    // When hooked, the vehicle blip is removed.
                    if (hooked13) {
                        UI.ShowSubtitle(text);
                        my_vecs13[i].CurrentBlip.Scale = 0;
                        my_vecs13[i].CurrentBlip.ShowRoute = false;
                        my_vecs13[i].CurrentBlip.Remove();
                        // A checkpoint is requested when none is listed.
                        if (my_destination_points.Count < 1) {
                            destination(45, destinationPos, destinationPos, 2.0f, Color.Blue, 0, 1f);
                        }
                    }
                    else {
                        // While unhooked, the position is tracked.
                        ObjectiveDeliverVehiclesMarkerPositin = my_vecs13[i].Position;

                        // The front checkpoint is deleted.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        // The front blip is removed.
                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // The vehicle blip is recreated when absent.
                        if (!my_vecs13[i].CurrentBlip.Exists()) {
                            my_vecs13[i].AddBlip();
                            my_vecs13[i].CurrentBlip.Color = BlipColor.Blue;
                            my_vecs13[i].CurrentBlip.ShowRoute = true;
                        }
                    }

                    peds++;

                    // The distance from the drop-off is measured.
                    float distance3 = World.GetDistance(Location, my_vecs13[i].Position);

                    // The unhook prompt shows within 3.0 units.
                    if (distance3 <= 3.0) {
                        UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle." + "\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                    }

                    // For example, at 3.5 units the step cannot complete even when unhooked.
                    if (distance3 <= 3.0 & hooked13 == false) {

                         // The checkpoint is cleared at completion.
                         if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // MissionFlow takes flow.
                        MissionFlow = flow;

                        // MisstionIndex increments.
                        MisstionIndex++;

                        // The bar is discarded.
                        if (my_bar_timebars.Count > 0) {
                            myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                            my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                        }
                    }
                }
            }
            // The fifteenth scan covers my_vecs14 and my_vecsNumber14.
            for (int i = 0; i < my_vecs14.Count; i++) {
                if (my_vecsNumber14[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    if (my_bar_timebars.Count < 1) {
                        BarTimerBar bar_health = new BarTimerBar("Vehicle Health");
                        myPool.Add(bar_health);
                        my_bar_timebars.Add(bar_health);
                    }

                    // For example, Health 950 gives 0.95.
                    if (my_bar_timebars.Count > 0) {
                        my_bar_timebars[0].Percentage = my_vecs14[i].Health * 0.001f;
                    }
                }

                if (my_vecsNumber14[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // The failure test is the same health and IsDead check.
                    if (my_vecs14[i].Health <= 10 | my_vecs14[i].IsDead) {
                        my_vecs14[i].EngineHealth = -4000;
                        // Health is set to -4000.
                        my_vecs14[i].Health = -4000;
                        my_vecs14[i].CurrentBlip.Scale = 0;
                        my_vecs14[i].MarkAsNoLongerNeeded();
                        // The failure flag is raised.
                        DisplayMissionFaildScreen = true;
                    }
                }

                if (my_vecsNumber14[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {

                    // The default prompt is shown.
                    UI.ShowSubtitle("~y~Get ~w~A ~b~Tow Truck.");

                    if (Game.Player.Character.IsInVehicle()) {
                        // The model match switches the prompt.
                        if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xB12314E0"
                            | Game.Player.Character.CurrentVehicle.Model.ToString() == "0xE5A2D6C6") {

                            UI.ShowSubtitle("~g~Pickup ~w~the ~b~Vehicle.");
                        }
                    }
                }

                if (my_vecsNumber14[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs14[i].IsAlive) {

                    // The hook state is computed.
                    bool hooked14 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK
                        , Game.Player.Character.CurrentVehicle, my_vecs14[i]);

                    // When hooked, the blip goes and the drop-off is the target.
                    if (hooked14) {
                        UI.ShowSubtitle(text);
                        my_vecs14[i].CurrentBlip.Scale = 0;
                        my_vecs14[i].CurrentBlip.ShowRoute = false;
                        my_vecs14[i].CurrentBlip.Remove();
                        // A checkpoint is requested if the list is empty.
                        if (my_destination_points.Count < 1) {
                            destination(45, destinationPos, destinationPos, 2.0f, Color.Blue, 0, 1f);
                        }
                    }
                    else {
                        // While unhooked, the vehicle position is stored.
                        ObjectiveDeliverVehiclesMarkerPositin = my_vecs14[i].Position;

                        // The front checkpoint is deleted.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        // The front drop-off blip is removed.
                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // A routed blip is re-added when missing.
                        if (!my_vecs14[i].CurrentBlip.Exists()) {
                            my_vecs14[i].AddBlip();
                            my_vecs14[i].CurrentBlip.Color = BlipColor.Blue;
                            my_vecs14[i].CurrentBlip.ShowRoute = true;
                        }
                    }

                    peds++;

                    // The drop-off distance is measured.
                    float distance3 = World.GetDistance(Location, my_vecs14[i].Position);

                    // Within 3.0 units the finishing prompt shows.
                    if (distance3 <= 3.0) {
                        UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle." + "\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                    }

                    // Completion requires being inside the radius and unhooked.
                    if (distance3 <= 3.0 & hooked14 == false) {

                        // The checkpoint is cleared.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // MissionFlow is set.
                        MissionFlow = flow;

                        // MisstionIndex advances.
                        MisstionIndex++;

                        // The bar is removed.
                        if (my_bar_timebars.Count > 0) {
                            myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                            my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                        }
                    }
                }
            }
            // The sixteenth scan covers my_vecs15 and my_vecsNumber15.
            for (int i = 0; i < my_vecs15.Count; i++) {
                if (my_vecsNumber15[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    if (my_bar_timebars.Count < 1) {
                        BarTimerBar bar_health = new BarTimerBar("Vehicle Health");
                        myPool.Add(bar_health);
                        my_bar_timebars.Add(bar_health);
                    }

                    // For example, Health 120 gives 0.12.
                    if (my_bar_timebars.Count > 0) {
                        my_bar_timebars[0].Percentage = my_vecs15[i].Health * 0.001f;
                    }
                }

                if (my_vecsNumber15[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // Health of 10 or lower, or IsDead, fails the vehicle.
                    if (my_vecs15[i].Health <= 10 | my_vecs15[i].IsDead) {
                        my_vecs15[i].EngineHealth = -4000;
                        // Health becomes -4000.
                        my_vecs15[i].Health = -4000;
                        my_vecs15[i].CurrentBlip.Scale = 0;
                        my_vecs15[i].MarkAsNoLongerNeeded();
                        // The failure flag is set.
                        DisplayMissionFaildScreen = true;
                    }
                }

                if (my_vecsNumber15[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {

                    // The default prompt is shown.
                    UI.ShowSubtitle("~y~Get ~w~A ~b~Tow Truck.");

                    if (Game.Player.Character.IsInVehicle()) {
                        // The pickup prompt depends on the model string.
                        if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xB12314E0"
                            | Game.Player.Character.CurrentVehicle.Model.ToString() == "0xE5A2D6C6") {

                            UI.ShowSubtitle("~g~Pickup ~w~the ~b~Vehicle.");
                        }
                    }
                }

                if (my_vecsNumber15[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs15[i].IsAlive) {

                    // The hook state is tested.
                    bool hooked15 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK
                        , Game.Player.Character.CurrentVehicle, my_vecs15[i]);

                    // When hooked, the vehicle blip is removed.
                    if (hooked15) {
                        UI.ShowSubtitle(text);
                        my_vecs15[i].CurrentBlip.Scale = 0;
                        my_vecs15[i].CurrentBlip.ShowRoute = false;
                        my_vecs15[i].CurrentBlip.Remove();
                        // A checkpoint is requested when none is listed.
                        if (my_destination_points.Count < 1) {
                            destination(45, destinationPos, destinationPos, 2.0f, Color.Blue, 0, 1f);
                        }
                    }
                    else {
                        // While unhooked, the marker follows the vehicle.
                        ObjectiveDeliverVehiclesMarkerPositin = my_vecs15[i].Position;

                        // The front checkpoint is deleted.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        // The front blip is removed.
                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // The vehicle blip is restored if absent.
                        if (!my_vecs15[i].CurrentBlip.Exists()) {
                            my_vecs15[i].AddBlip();
                            my_vecs15[i].CurrentBlip.Color = BlipColor.Blue;
                            my_vecs15[i].CurrentBlip.ShowRoute = true;
                        }
                    }

                    peds++;

                    // The distance to the drop-off is measured.
                    float distance3 = World.GetDistance(Location, my_vecs15[i].Position);

                    // The unhook prompt shows within 3.0 units.
                    if (distance3 <= 3.0) {
                        UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle." + "\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                    }


                    // For example, at 2.2 units and unhooked, the step completes.
                    if (distance3 <= 3.0 & hooked15 == false) {

                        // The checkpoint is cleared.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // MissionFlow takes flow.
                        MissionFlow = flow;

                        // MisstionIndex increments.
                        MisstionIndex++;

                        // The bar is removed.
                        if (my_bar_timebars.Count > 0) {
                            myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                            my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                        }
                    }
                }
            }
            // The seventeenth scan covers my_vecs16 and my_vecsNumber16.
            for (int i = 0; i < my_vecs16.Count; i++) {
                if (my_vecsNumber16[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    if (my_bar_timebars.Count < 1) {
                        BarTimerBar bar_health = new BarTimerBar("Vehicle Health");
                        myPool.Add(bar_health);
                        my_bar_timebars.Add(bar_health);
                    }

                    // For example, Health 700 gives 0.7.
                    if (my_bar_timebars.Count > 0) {
                        my_bar_timebars[0].Percentage = my_vecs16[i].Health * 0.001f;
                    }
                }

                if (my_vecsNumber16[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // Health and IsDead are both checked.
                    if (my_vecs16[i].Health <= 10 | my_vecs16[i].IsDead) {
                        my_vecs16[i].EngineHealth = -4000;
                        // Health is forced to -4000.
                        my_vecs16[i].Health = -4000;
                        my_vecs16[i].CurrentBlip.Scale = 0;
                        my_vecs16[i].MarkAsNoLongerNeeded();
                        // The failure flag is raised.
                        DisplayMissionFaildScreen = true;
                    }
                }

                if (my_vecsNumber16[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {

                    // The baseline prompt is shown.
                    UI.ShowSubtitle("~y~Get ~w~A ~b~Tow Truck.");

                    if (Game.Player.Character.IsInVehicle()) {
                        // The pickup prompt is chosen by model.
                        if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xB12314E0"
                            | Game.Player.Character.CurrentVehicle.Model.ToString() == "0xE5A2D6C6") {

                            UI.ShowSubtitle("~g~Pickup ~w~the ~b~Vehicle.");
                        }
                    }
                }

                if (my_vecsNumber16[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs16[i].IsAlive) {

                    // The hook state is computed.
                    bool hooked16 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK
                        , Game.Player.Character.CurrentVehicle, my_vecs16[i]);

                    // When hooked, the vehicle blip is cleared.
                    if (hooked16) {
                        UI.ShowSubtitle(text);
                        my_vecs16[i].CurrentBlip.Scale = 0;
                        my_vecs16[i].CurrentBlip.ShowRoute = false;
                        my_vecs16[i].CurrentBlip.Remove();
                        // A checkpoint is requested when the list is empty.
                        if (my_destination_points.Count < 1) {
                            destination(45, destinationPos, destinationPos, 2.0f, Color.Blue, 0, 1f);
                        }
                    }
                    else {
                        // While unhooked, the position is tracked.
                        ObjectiveDeliverVehiclesMarkerPositin = my_vecs16[i].Position;

                        // The front checkpoint is deleted.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        // The front blip is removed.
                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // The blip is restored when missing.
                        if (!my_vecs16[i].CurrentBlip.Exists()) {
                            my_vecs16[i].AddBlip();
                            my_vecs16[i].CurrentBlip.Color = BlipColor.Blue;
                            my_vecs16[i].CurrentBlip.ShowRoute = true;
                        }
                    }

                    peds++;

                    // The drop-off distance is measured.
                    float distance3 = World.GetDistance(Location, my_vecs16[i].Position);

                    // The finishing prompt shows within 3.0 units.
                    if (distance3 <= 3.0) {
                        UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle." + "\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                    }

                    // The vehicle must be inside 3.0 units and unhooked.
                    if (distance3 <= 3.0 & hooked16 == false) {

                        // The checkpoint is cleared.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // MissionFlow is set.
                        MissionFlow = flow;

                        // MisstionIndex advances.
                        MisstionIndex++;

                        // The bar is removed.
                        if (my_bar_timebars.Count > 0) {
                            myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                            my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                        }
                    }
                }
            }
            // The eighteenth scan covers my_vecs17 and my_vecsNumber17.
            for (int i = 0; i < my_vecs17.Count; i++) {
                if (my_vecsNumber17[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    if (my_bar_timebars.Count < 1) {
                        BarTimerBar bar_health = new BarTimerBar("Vehicle Health");
                        myPool.Add(bar_health);
                        my_bar_timebars.Add(bar_health);
                    }

                    // For example, Health 400 gives 0.4.
                    if (my_bar_timebars.Count > 0) {
                        my_bar_timebars[0].Percentage = my_vecs17[i].Health * 0.001f;
                    }
                }

                if (my_vecsNumber17[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // The vehicle fails at Health 10 or below, or when dead.
                    if (my_vecs17[i].Health <= 10 | my_vecs17[i].IsDead) {
                        my_vecs17[i].EngineHealth = -4000;
                        // Health becomes -4000.
                        my_vecs17[i].Health = -4000;
                        my_vecs17[i].CurrentBlip.Scale = 0;
                        my_vecs17[i].MarkAsNoLongerNeeded();
                        // The failure flag is set.
                        DisplayMissionFaildScreen = true;
                    }
                }

                if (my_vecsNumber17[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {

                    // The default prompt is shown.
                    UI.ShowSubtitle("~y~Get ~w~A ~b~Tow Truck.");

                    if (Game.Player.Character.IsInVehicle()) {
                        // The model strings pick the pickup prompt.
                        if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xB12314E0"
                            | Game.Player.Character.CurrentVehicle.Model.ToString() == "0xE5A2D6C6") {

                            UI.ShowSubtitle("~g~Pickup ~w~the ~b~Vehicle.");
                        }
                    }
                }

                if (my_vecsNumber17[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs17[i].IsAlive) {

                    // The hook test is computed.
                    bool hooked17 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK
                        , Game.Player.Character.CurrentVehicle, my_vecs17[i]);

                    // When hooked, the blip is removed.
                    if (hooked17) {
                        UI.ShowSubtitle(text);
                        my_vecs17[i].CurrentBlip.Scale = 0;
                        my_vecs17[i].CurrentBlip.ShowRoute = false;
                        my_vecs17[i].CurrentBlip.Remove();
                        // A checkpoint is requested if none is listed.
                        if (my_destination_points.Count < 1) {
                            destination(45, destinationPos, destinationPos, 2.0f, Color.Blue, 0, 1f);
                        }
                    }
                    else {
                        // While unhooked, the position is stored.
                        ObjectiveDeliverVehiclesMarkerPositin = my_vecs17[i].Position;

                        // The front checkpoint is deleted.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        // The front blip is removed.
                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // The vehicle blip is re-added if missing.
                        if (!my_vecs17[i].CurrentBlip.Exists()) {
                            my_vecs17[i].AddBlip();
                            my_vecs17[i].CurrentBlip.Color = BlipColor.Blue;
                            my_vecs17[i].CurrentBlip.ShowRoute = true;
                        }
                    }

                    peds++;

                    // The distance is measured.
                    float distance3 = World.GetDistance(Location, my_vecs17[i].Position);

                    // The unhook prompt shows within 3.0 units.
                    if (distance3 <= 3.0) {
                        UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle." + "\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                    }

                    // For example, at 0.5 units while still hooked the step waits for release.
                    if (distance3 <= 3.0 & hooked17 == false) {

                        // The checkpoint is cleared.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // MissionFlow takes flow.
                        MissionFlow = flow;

                        // MisstionIndex increments.
                        MisstionIndex++;

                        // The bar is removed.
                        if (my_bar_timebars.Count > 0) {
                            myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                            my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                        }
                    }
                }
            }
            // The nineteenth scan covers my_vecs18 and my_vecsNumber18.
            for (int i = 0; i < my_vecs18.Count; i++) {
                if (my_vecsNumber18[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    if (my_bar_timebars.Count < 1) {
                        BarTimerBar bar_health = new BarTimerBar("Vehicle Health");
                        myPool.Add(bar_health);
                        my_bar_timebars.Add(bar_health);
                    }

                    // For example, Health 850 gives 0.85.
                    if (my_bar_timebars.Count > 0) {
                        my_bar_timebars[0].Percentage = my_vecs18[i].Health * 0.001f;
                    }
                }

                if (my_vecsNumber18[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // Health and IsDead decide failure.
                    if (my_vecs18[i].Health <= 10 | my_vecs18[i].IsDead) {
                        my_vecs18[i].EngineHealth = -4000;
                        // Health is set to -4000.
                        my_vecs18[i].Health = -4000;
                        my_vecs18[i].CurrentBlip.Scale = 0;
                        my_vecs18[i].MarkAsNoLongerNeeded();
                        // The failure flag is raised.
                        DisplayMissionFaildScreen = true;
                    }
                }

                if (my_vecsNumber18[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {

                    // The default prompt is shown.
                    UI.ShowSubtitle("~y~Get ~w~A ~b~Tow Truck.");

                    if (Game.Player.Character.IsInVehicle()) {
                        // The model match selects the pickup prompt.
                        if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xB12314E0"
                            | Game.Player.Character.CurrentVehicle.Model.ToString() == "0xE5A2D6C6") {

                            UI.ShowSubtitle("~g~Pickup ~w~the ~b~Vehicle.");
                        }
                    }
                }

                if (my_vecsNumber18[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs18[i].IsAlive) {

                    // The hook state is computed.
                    bool hooked18 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK
                        , Game.Player.Character.CurrentVehicle, my_vecs18[i]);

                    // When hooked, the vehicle blip is cleared.
                    if (hooked18) {
                        UI.ShowSubtitle(text);
                        my_vecs18[i].CurrentBlip.Scale = 0;
                        my_vecs18[i].CurrentBlip.ShowRoute = false;
                        my_vecs18[i].CurrentBlip.Remove();
                        // A checkpoint is requested when the list is empty.
                        if (my_destination_points.Count < 1) {
                            destination(45, destinationPos, destinationPos, 2.0f, Color.Blue, 0, 1f);
                        }
                    }
                    else {
                        // While unhooked, the marker tracks the vehicle.
                        ObjectiveDeliverVehiclesMarkerPositin = my_vecs18[i].Position;

                        // The front checkpoint is deleted.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        // The front drop-off blip is removed.
                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // The blip is restored when missing.
                        if (!my_vecs18[i].CurrentBlip.Exists()) {
                            my_vecs18[i].AddBlip();
                            my_vecs18[i].CurrentBlip.Color = BlipColor.Blue;
                            my_vecs18[i].CurrentBlip.ShowRoute = true;
                        }
                    }

                    peds++;

                    // The drop-off distance is measured.
                    float distance3 = World.GetDistance(Location, my_vecs18[i].Position);

                    // The finishing prompt shows within 3.0 units.
                    if (distance3 <= 3.0) {
                        UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle." + "\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                    }

                    // Completion needs the vehicle inside the radius and unhooked.
                    if (distance3 <= 3.0 & hooked18 == false) {

                        // The checkpoint is cleared.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // MissionFlow is set.
                        MissionFlow = flow;

                        // MisstionIndex advances.
                        MisstionIndex++;

                        // The bar is removed.
                        if (my_bar_timebars.Count > 0) {
                            myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                            my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                        }
                    }
                }
            }
            // The twentieth and last scan covers my_vecs19 and my_vecsNumber19. Any prompt it
            // shows is the final subtitle call of the call.
            for (int i = 0; i < my_vecs19.Count; i++) {
                if (my_vecsNumber19[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    if (my_bar_timebars.Count < 1) {
                        BarTimerBar bar_health = new BarTimerBar("Vehicle Health");
                        myPool.Add(bar_health);
                        my_bar_timebars.Add(bar_health);
                    }

                    // For example, Health 550 gives 0.55. The value set here is the final bar
                    // update of the call.
                    if (my_bar_timebars.Count > 0) {
                        my_bar_timebars[0].Percentage = my_vecs19[i].Health * 0.001f;
                    }
                }

                if (my_vecsNumber19[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {
                    // The last failure test of the call uses the same Health and IsDead rule.
                    if (my_vecs19[i].Health <= 10 | my_vecs19[i].IsDead) {
                        my_vecs19[i].EngineHealth = -4000;
                        // Health is forced to -4000.
                        my_vecs19[i].Health = -4000;
                        my_vecs19[i].CurrentBlip.Scale = 0;
                        my_vecs19[i].MarkAsNoLongerNeeded();
                        // The failure flag is set; the method ends after this scan.
                        DisplayMissionFaildScreen = true;
                    }
                }

                if (my_vecsNumber19[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) {

                    // The default prompt is shown, and it is the final one unless a later prompt
                    // in this scan replaces it.
                    UI.ShowSubtitle("~y~Get ~w~A ~b~Tow Truck.");

                    if (Game.Player.Character.IsInVehicle()) {
                        // The model strings pick the pickup prompt.
                        if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xB12314E0"
                            | Game.Player.Character.CurrentVehicle.Model.ToString() == "0xE5A2D6C6") {

                            UI.ShowSubtitle("~g~Pickup ~w~the ~b~Vehicle.");
                        }
                    }
                }

                if (my_vecsNumber19[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs19[i].IsAlive) {

                    // The hook state is computed for the last list.
                    bool hooked19 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK
                        , Game.Player.Character.CurrentVehicle, my_vecs19[i]);

                    // When hooked, the vehicle blip is removed.
                    if (hooked19) {
                        UI.ShowSubtitle(text);
                        my_vecs19[i].CurrentBlip.Scale = 0;
                        my_vecs19[i].CurrentBlip.ShowRoute = false;
                        my_vecs19[i].CurrentBlip.Remove();
                        // A checkpoint is requested if none is listed.
                        if (my_destination_points.Count < 1) {
                            destination(45, destinationPos, destinationPos, 2.0f, Color.Blue, 0, 1f);
                        }
                    }
                    else {
                        // While unhooked, the position is stored.
                        ObjectiveDeliverVehiclesMarkerPositin = my_vecs19[i].Position;

                        // The front checkpoint is deleted.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        // The front drop-off blip is removed.
                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // The routed blip is restored when absent.
                        if (!my_vecs19[i].CurrentBlip.Exists()) {
                            my_vecs19[i].AddBlip();
                            my_vecs19[i].CurrentBlip.Color = BlipColor.Blue;
                            my_vecs19[i].CurrentBlip.ShowRoute = true;
                        }
                    }

                    peds++;

                    // The drop-off distance is measured.
                    float distance3 = World.GetDistance(Location, my_vecs19[i].Position);

                    // Within 3.0 units this is the last prompt written in the call.
                    if (distance3 <= 3.0) {
                        UI.ShowSubtitle("~y~Unhook~w~ the ~b~Vehicle." + "\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                    }

                    // For example, at 2.8 units with the player out of the truck, the final scan
                    // completes the step.
                    if (distance3 <= 3.0 & hooked19 == false) {

                        // The checkpoint is cleared at completion.
                        if (my_destination_points.Count > 0) {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }

                        if (my_destination_Blips.Count > 0) {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // MissionFlow takes the caller's flow.
                        MissionFlow = flow;

                        // MisstionIndex is incremented.
                        MisstionIndex++;

                        // The health bar is removed from pool and list, leaving my_bar_timebars
                        // empty of the bar this method built.
                        if (my_bar_timebars.Count > 0) {
                            myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                            my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                        }
                    }
                }
            }
        }
    }
