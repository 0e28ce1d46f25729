/*
 * Runs one tick of a vehicle-delivery objective. It scans twenty parallel vehicle lists for
 * entries tagged with the current task number, which is the last element of my_Objectivepeds_Task.
 * While the player is outside a target vehicle, the vehicle carries a blue map blip. Once the
 * player is inside, that blip gives way to a destination checkpoint and a "Vehicle Health" timer
 * bar fed from engine health. A living target within 2.5 units of (x, y, z) clears the markers,
 * sets MissionFlow to flow and advances MisstionIndex. Dead targets are dropped from their lists,
 * and the failure flag is raised when no tagged entry exists in any list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{
    /// <summary>
    /// Each step reacts to state left by the previous call, such as whether a vehicle still has a
    /// blip or whether a checkpoint or bar already exists. my_Objectivepeds_Task must hold at least
    /// one element whenever any vehicle list is non-empty, because indexing a List at Count - 1
    /// throws ArgumentOutOfRangeException when it is empty. Each my_vecsNumberN list must be at
    /// least as long as its my_vecsN list, since both are read with the same index i.
    /// </summary>
    private void CheckObjectiveDeliverVehicle(int flow, string type, string text,
    float x, float y, float z, float destinationPosx, float destinationPosy, float destinationPosz,
    bool my_objective_has_destination, bool my_objective_has_pickup, string my_Objectiveped_Pickup_Type,
    bool kill_all_actors, string Objectiveped_Pickup_Text, int tasks, float heading)
    {
        // Position handed to destination() for the checkpoint shown while driving: (x, y, z), the
        // same point numberv below holds for the delivery distance test.
        Vector3 destinatios;
        destinatios.X = x;
        destinatios.Y = y;
        destinatios.Z = z;
        Vector3 numberv;
        numberv.X = x;
        numberv.Y = y;
        numberv.Z = z;
        // The comparison is an exact match with the empty string, so any non-empty pickup text
        // replaces the default prompt. A null value is not equal to "" and also takes the else
        // branch.
        if (Objectiveped_Pickup_Text == "")
        {
            UI.ShowSubtitle("~g~Collect ~w~the ~b~Vehicle.");
        }
        else
        {
            UI.ShowSubtitle(Objectiveped_Pickup_Text);
        }
        // countv tallies every entry, alive or dead, whose number matches the current task across
        // all twenty lists, and it is read only after the last list. block is shared by the whole
        // call, not reset per list. Once it is set by the vehicle the player sits in, it affects
        // only the vehicles scanned after that one.
        int countv = 0;
        bool block = false;
        // First of twenty passes with the same body. Each pass reads my_vecsN, my_vecs_modleN and
        // my_vecsNumberN as parallel lists indexed by i, and the passes run in list order 0 to 19.
        for (int i = 0; i < my_vecs0.Count; i++)
        {
            // The current task number is re-read from the end of my_Objectivepeds_Task on each
            // test. Example: with my_Objectivepeds_Task holding 3 then 5, only entries numbered 5
            // are counted and handled, and entries numbered 3 are skipped entirely.
            if (my_vecsNumber0[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                countv++;
            }
            // Only living, matching targets get markers, the health bar and the delivery test. A
            // dead matching target skips all of that and reaches the removal block at the end of
            // the pass.
            if ((my_vecsNumber0[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs0[i].IsAlive)
            {
                // Seated branch: it runs on every call for as long as the player stays in this
                // vehicle. Only its blip-removal part is limited to the first such call.
                if (Game.Player.Character.IsInVehicle(my_vecs0[i]))
                {
                    // Setting block before the not-seated test below means this vehicle, and every
                    // matching vehicle scanned later in this call, cannot be re-blipped. That
                    // check is also what stops them from tearing down the checkpoint and bar.
                    block = true;
                    // text follows the pickup prompt shown at the top of the call, so while the
                    // player is seated this is the second subtitle issued in the same call.
                    UI.ShowSubtitle(text);
                    // This block removes the very blip it tests for, so it runs only on the first
                    // call after the player gets in. The checkpoint and bar are made only on that
                    // call, and the bar percentage below is written on every call while seated.
                    if (my_vecs0[i].CurrentBlip.Exists())
                    {
                        my_vecs0[i].CurrentBlip.Scale = 0f;
                        my_vecs0[i].CurrentBlip.ShowRoute = false;
                        my_vecs0[i].CurrentBlip.Remove();
                        // The Count guard stops a second checkpoint from being created when one is
                        // still listed. For example, the checkpoint may survive when the player
                        // re-enters after a delivery elsewhere left it in place.
                        if (my_destination_points.Count < 1)
                        {
                            // destinatios is passed for both vector arguments, and the literal
                            // values are handed through as they stand.
                            destination(45, destinatios, destinatios, 2.0f, Color.Blue, 0, 1f);
                        }
                        // Only one bar is ever added by this method, and every later read and
                        // removal uses index 0 or the last index, which are the same entry when
                        // there is one bar.
                        if (my_bar_timebars.Count < 1)
                        {
                            // The bar goes both into myPool, which is handed the bar for display,
                            // and into my_bar_timebars. The list keeps the handle this method
                            // later uses to update and remove the bar.
                            BarTimerBar stayAlive = new BarTimerBar("Vehicle Health");
                            myPool.Add(stayAlive);
                            my_bar_timebars.Add(stayAlive);
                        }
                    }
                    // This guard is needed because the bar may already be gone, removed on an
                    // earlier call when engine health fell below 1. Nothing in the seated branch
                    // recreates it until the player leaves and re-enters.
                    if (my_bar_timebars.Count > 0)
                    {
                        if (my_vecs0[i].EngineHealth > 1f)
                        {
                            // Engine health is scaled by 0.001 into the bar fraction. For example,
                            // 1000 gives 1.0 (a full bar), 650 gives 0.65, and 1.5 gives 0.0015.
                            my_bar_timebars[0].Percentage = my_vecs0[i].EngineHealth * 0.001f;
                        }
                        // Health below 1, including any negative value, empties and removes the
                        // bar. A value of exactly 1 matches neither test, so the bar keeps
                        // whatever percentage it showed last.
                        if (my_vecs0[i].EngineHealth < 1f)
                        {
                            my_bar_timebars[0].Percentage = 0f;
                            myPool.Remove(my_bar_timebars[0]);
                            my_bar_timebars.RemoveAt(0);
                        }
                    }
                }
                // Re-blip branch. It needs the player outside this vehicle, no seated vehicle
                // earlier in this call's scan, and no current blip. Because the blip it adds makes
                // the last condition false, it runs once after each exit rather than on every
                // call.
                if (!Game.Player.Character.IsInVehicle(my_vecs0[i]) && !block && !my_vecs0[i].CurrentBlip.Exists())
                {
                    // The new blip is blue and short-range. Its existence is what lets the seated
                    // branch rebuild the checkpoint and bar the next time the player gets in.
                    my_vecs0[i].AddBlip();
                    my_vecs0[i].CurrentBlip.IsShortRange = true;
                    my_vecs0[i].CurrentBlip.Scale = 1f;
                    my_vecs0[i].CurrentBlip.Color = BlipColor.Blue;
                    // Leaving the vehicle removes the drive-phase markers. The first checkpoint
                    // handle is deleted through the DELETE_CHECKPOINT native and dropped from the
                    // list, then the destination blip and the bar are removed.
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
                    if (my_bar_timebars.Count > 0)
                    {
                        my_bar_timebars[0].Percentage = 0f;
                        myPool.Remove(my_bar_timebars[0]);
                        my_bar_timebars.RemoveAt(0);
                    }
                }
                // The delivery test measures from numberv, which holds the same (x, y, z) as
                // destinatios. It does not check whether the player is inside, so a living target
                // brought within range by any means completes the step.
                float distance = World.GetDistance(numberv, my_vecs0[i].Position);
                // The limit is inclusive. A distance of 2.5 counts as delivered, and 2.51 does
                // not.
                if (distance <= 2.5)
                {
                    // Clears the blip on every vehicle in this list, whatever its task number.
                    // Vehicles in the other nineteen lists keep their blips.
                    for (int e = 0; e < my_vecs0.Count; e++)
                    {
                        if (my_vecs0[e].CurrentBlip.Exists())
                        {
                            my_vecs0[e].CurrentBlip.Scale = 0f;
                            my_vecs0[e].CurrentBlip.ShowRoute = false;
                            my_vecs0[e].CurrentBlip.Remove();
                        }
                    }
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
                    // MissionFlow takes the caller's flow value. MisstionIndex rises by one for
                    // each matching living vehicle found in range, so two such vehicles in range
                    // in the same call raise it by two. The delivered vehicle stays in its lists.
                    MissionFlow = flow;
                    MisstionIndex += 1;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Removes the last bar rather than index 0. With the single bar this
                        // method creates, both positions refer to the same entry.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
            // Every dead target is dropped, including one whose blip was removed when the player
            // got in. Its blip is removed first if it still has one.
            if ((my_vecsNumber0[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs0[i].IsDead)
            {
                // A dead target that still has a blip, for instance one the player never entered
                // or one re-blipped after an exit, has that blip hidden and removed before
                // release.
                if (my_vecs0[i].CurrentBlip.Exists())
                {
                    my_vecs0[i].CurrentBlip.Scale = 0f;
                    my_vecs0[i].CurrentBlip.ShowRoute = false;
                    my_vecs0[i].CurrentBlip.Remove();
                }
                // MarkAsNoLongerNeeded hands the vehicle back to the game before the same index i
                // is removed from all three lists.
                my_vecs0[i].MarkAsNoLongerNeeded();
                my_vecs0.RemoveAt(i);
                my_vecs_modle0.RemoveAt(i);
                my_vecsNumber0.RemoveAt(i);
            }
        }
        // Second pass, over my_vecs1. block may already be true from a seated vehicle in my_vecs0,
        // in which case no matching vehicle here can be re-blipped during this call.
        for (int i = 0; i < my_vecs1.Count; i++)
        {
            // Counted before the alive and dead tests, so a dead entry removed further down still
            // adds one to countv for this call.
            if (my_vecsNumber1[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                countv++;
            }
            // A living, matching vehicle in my_vecs1 gets the same marker handling as in the pass
            // over my_vecs0.
            if ((my_vecsNumber1[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs1[i].IsAlive)
            {
                // On the first seated call the blip still exists, so the checkpoint and bar are
                // built. On later seated calls only the subtitle and the bar percentage are
                // refreshed.
                if (Game.Player.Character.IsInVehicle(my_vecs1[i]))
                {
                    block = true;
                    UI.ShowSubtitle(text);
                    if (my_vecs1[i].CurrentBlip.Exists())
                    {
                        my_vecs1[i].CurrentBlip.Scale = 0f;
                        my_vecs1[i].CurrentBlip.ShowRoute = false;
                        my_vecs1[i].CurrentBlip.Remove();
                        // The checkpoint is created only on the call that removes the blip, and
                        // only when my_destination_points is empty at that moment.
                        if (my_destination_points.Count < 1)
                        {
                            destination(45, destinatios, destinatios, 2.0f, Color.Blue, 0, 1f);
                        }
                        if (my_bar_timebars.Count < 1)
                        {
                            // A new bar starts with whatever percentage BarTimerBar sets by
                            // default. The health update just below overwrites it in the same
                            // call, provided engine health is not exactly 1.
                            BarTimerBar stayAlive = new BarTimerBar("Vehicle Health");
                            myPool.Add(stayAlive);
                            my_bar_timebars.Add(stayAlive);
                        }
                    }
                    if (my_bar_timebars.Count > 0)
                    {
                        if (my_vecs1[i].EngineHealth > 1f)
                        {
                            // Example: an engine health of 300 sets the bar to 0.3, and 999 sets
                            // it to 0.999.
                            my_bar_timebars[0].Percentage = my_vecs1[i].EngineHealth * 0.001f;
                        }
                        // Once removed here, the bar stays gone while the player remains seated,
                        // because the blip that triggers its creation was already removed.
                        if (my_vecs1[i].EngineHealth < 1f)
                        {
                            my_bar_timebars[0].Percentage = 0f;
                            myPool.Remove(my_bar_timebars[0]);
                            my_bar_timebars.RemoveAt(0);
                        }
                    }
                }
                // Skipped while block is true, so a vehicle the player was seated in earlier in
                // the scan does not let a later my_vecs1 vehicle remove the checkpoint and bar it
                // just set up.
                if (!Game.Player.Character.IsInVehicle(my_vecs1[i]) && !block && !my_vecs1[i].CurrentBlip.Exists())
                {
                    my_vecs1[i].AddBlip();
                    my_vecs1[i].CurrentBlip.IsShortRange = true;
                    my_vecs1[i].CurrentBlip.Scale = 1f;
                    my_vecs1[i].CurrentBlip.Color = BlipColor.Blue;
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
                    if (my_bar_timebars.Count > 0)
                    {
                        my_bar_timebars[0].Percentage = 0f;
                        myPool.Remove(my_bar_timebars[0]);
                        my_bar_timebars.RemoveAt(0);
                    }
                }
                // The delivery test runs whether or not the seated branch ran, and it is evaluated
                // after the markers for this vehicle were updated.
                float distance = World.GetDistance(numberv, my_vecs1[i].Position);
                if (distance <= 2.5)
                {
                    // This clean-up walks all of my_vecs1, not just entries with the current task
                    // number.
                    for (int e = 0; e < my_vecs1.Count; e++)
                    {
                        if (my_vecs1[e].CurrentBlip.Exists())
                        {
                            my_vecs1[e].CurrentBlip.Scale = 0f;
                            my_vecs1[e].CurrentBlip.ShowRoute = false;
                            my_vecs1[e].CurrentBlip.Remove();
                        }
                    }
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
                    // Both state changes happen inside the loop. A later matching vehicle in
                    // range, in this list or another, repeats them during the same call.
                    MissionFlow = flow;
                    MisstionIndex += 1;
                    if (my_bar_timebars.Count > 0)
                    {
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
            // The three lists for index 1 are trimmed together. A dead target is removed whether
            // or not it still has a blip.
            if ((my_vecsNumber1[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs1[i].IsDead)
            {
                // If the player was seated when the vehicle died, its blip is already gone and
                // this test is false, but the removal below still runs.
                if (my_vecs1[i].CurrentBlip.Exists())
                {
                    my_vecs1[i].CurrentBlip.Scale = 0f;
                    my_vecs1[i].CurrentBlip.ShowRoute = false;
                    my_vecs1[i].CurrentBlip.Remove();
                }
                // Release comes first, while my_vecs1[i] still refers to the dead vehicle, and the
                // index is removed from the lists after.
                my_vecs1[i].MarkAsNoLongerNeeded();
                my_vecs1.RemoveAt(i);
                my_vecs_modle1.RemoveAt(i);
                my_vecsNumber1.RemoveAt(i);
            }
        }
        // Third pass, over my_vecs2, with the same rules. Its vehicles are visited only after all
        // of my_vecs0 and my_vecs1.
        for (int i = 0; i < my_vecs2.Count; i++)
        {
            // Any entry whose number differs from the current task is neither counted nor touched
            // here, except by the blip clean-up after a delivery from this list.
            if (my_vecsNumber2[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                countv++;
            }
            // The alive test and the dead test are separate checks on the same entry, made at
            // different points in the pass.
            if ((my_vecsNumber2[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs2[i].IsAlive)
            {
                // Seated branch for my_vecs2. Its subtitle overrides the pickup prompt shown at
                // the start of the call.
                if (Game.Player.Character.IsInVehicle(my_vecs2[i]))
                {
                    block = true;
                    UI.ShowSubtitle(text);
                    if (my_vecs2[i].CurrentBlip.Exists())
                    {
                        my_vecs2[i].CurrentBlip.Scale = 0f;
                        my_vecs2[i].CurrentBlip.ShowRoute = false;
                        my_vecs2[i].CurrentBlip.Remove();
                        // Guards against a duplicate checkpoint when my_destination_points still
                        // holds one.
                        if (my_destination_points.Count < 1)
                        {
                            destination(45, destinatios, destinatios, 2.0f, Color.Blue, 0, 1f);
                        }
                        if (my_bar_timebars.Count < 1)
                        {
                            // Bar creation is keyed to the blip-removal call, so re-entering after
                            // an exit builds a fresh bar because the exit removed the old one.
                            BarTimerBar stayAlive = new BarTimerBar("Vehicle Health");
                            myPool.Add(stayAlive);
                            my_bar_timebars.Add(stayAlive);
                        }
                    }
                    if (my_bar_timebars.Count > 0)
                    {
                        if (my_vecs2[i].EngineHealth > 1f)
                        {
                            // Example: an engine health of 820 shows as 0.82 on the bar.
                            my_bar_timebars[0].Percentage = my_vecs2[i].EngineHealth * 0.001f;
                        }
                        // A health of 0.5 falls here, which sets the fraction to 0 and removes the
                        // bar from both myPool and my_bar_timebars.
                        if (my_vecs2[i].EngineHealth < 1f)
                        {
                            my_bar_timebars[0].Percentage = 0f;
                            myPool.Remove(my_bar_timebars[0]);
                            my_bar_timebars.RemoveAt(0);
                        }
                    }
                }
                // Because the blip added below makes the third condition false on later calls, the
                // checkpoint and bar removal in this branch runs once per exit.
                if (!Game.Player.Character.IsInVehicle(my_vecs2[i]) && !block && !my_vecs2[i].CurrentBlip.Exists())
                {
                    my_vecs2[i].AddBlip();
                    my_vecs2[i].CurrentBlip.IsShortRange = true;
                    my_vecs2[i].CurrentBlip.Scale = 1f;
                    my_vecs2[i].CurrentBlip.Color = BlipColor.Blue;
                    // Each removal is guarded by a Count check, so an exit with no checkpoint,
                    // blip or bar present does nothing further.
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
                    if (my_bar_timebars.Count > 0)
                    {
                        my_bar_timebars[0].Percentage = 0f;
                        myPool.Remove(my_bar_timebars[0]);
                        my_bar_timebars.RemoveAt(0);
                    }
                }
                // Measured from the vehicle's current Position to the fixed target (x, y, z), not
                // from the player.
                float distance = World.GetDistance(numberv, my_vecs2[i].Position);
                if (distance <= 2.5)
                {
                    // Clears every blip in my_vecs2, including those of vehicles with other task
                    // numbers.
                    for (int e = 0; e < my_vecs2.Count; e++)
                    {
                        if (my_vecs2[e].CurrentBlip.Exists())
                        {
                            my_vecs2[e].CurrentBlip.Scale = 0f;
                            my_vecs2[e].CurrentBlip.ShowRoute = false;
                            my_vecs2[e].CurrentBlip.Remove();
                        }
                    }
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
                    // MissionFlow is assigned the flow argument as given. MisstionIndex is
                    // incremented, not set, so repeated deliveries accumulate.
                    MissionFlow = flow;
                    MisstionIndex += 1;
                    if (my_bar_timebars.Count > 0)
                    {
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
            // Dead-target removal for my_vecs2. It runs after the alive-branch work for the same
            // index, so an entry is never both processed and removed in one step.
            if ((my_vecsNumber2[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs2[i].IsDead)
            {
                if (my_vecs2[i].CurrentBlip.Exists())
                {
                    my_vecs2[i].CurrentBlip.Scale = 0f;
                    my_vecs2[i].CurrentBlip.ShowRoute = false;
                    my_vecs2[i].CurrentBlip.Remove();
                }
                // The vehicle is released and then index i is cut from my_vecs2, my_vecs_modle2
                // and my_vecsNumber2 together.
                my_vecs2[i].MarkAsNoLongerNeeded();
                my_vecs2.RemoveAt(i);
                my_vecs_modle2.RemoveAt(i);
                my_vecsNumber2.RemoveAt(i);
            }
        }
        // Fourth pass, over my_vecs3. block carries over from the earlier passes of this same
        // call.
        for (int i = 0; i < my_vecs3.Count; i++)
        {
            // Contributes to countv, which decides mission failure only after the last pass.
            if (my_vecsNumber3[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                countv++;
            }
            if ((my_vecsNumber3[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs3[i].IsAlive)
            {
                // While seated, this runs every call. With text set, the subtitle is refreshed on
                // each call.
                if (Game.Player.Character.IsInVehicle(my_vecs3[i]))
                {
                    block = true;
                    UI.ShowSubtitle(text);
                    // The blip check turns the rebuild into a one-time step per entry into the
                    // vehicle.
                    if (my_vecs3[i].CurrentBlip.Exists())
                    {
                        my_vecs3[i].CurrentBlip.Scale = 0f;
                        my_vecs3[i].CurrentBlip.ShowRoute = false;
                        my_vecs3[i].CurrentBlip.Remove();
                        // When my_destination_points is empty, destination() is called with
                        // destinatios.
                        if (my_destination_points.Count < 1)
                        {
                            destination(45, destinatios, destinatios, 2.0f, Color.Blue, 0, 1f);
                        }
                        if (my_bar_timebars.Count < 1)
                        {
                            // The "Vehicle Health" label names the bar this method creates;
                            // my_bar_timebars keeps the handle for later updates and removal.
                            BarTimerBar stayAlive = new BarTimerBar("Vehicle Health");
                            myPool.Add(stayAlive);
                            my_bar_timebars.Add(stayAlive);
                        }
                    }
                    if (my_bar_timebars.Count > 0)
                    {
                        if (my_vecs3[i].EngineHealth > 1f)
                        {
                            // Example: an engine health of 100 gives a bar fraction of 0.1.
                            my_bar_timebars[0].Percentage = my_vecs3[i].EngineHealth * 0.001f;
                        }
                        // Removal uses index 0 and RemoveAt(0), and it needs the Count > 0 guard
                        // above to avoid indexing an empty list.
                        if (my_vecs3[i].EngineHealth < 1f)
                        {
                            my_bar_timebars[0].Percentage = 0f;
                            myPool.Remove(my_bar_timebars[0]);
                            my_bar_timebars.RemoveAt(0);
                        }
                    }
                }
                // A vehicle scanned after a seated one in the same call is held back by block from
                // being re-blipped.
                if (!Game.Player.Character.IsInVehicle(my_vecs3[i]) && !block && !my_vecs3[i].CurrentBlip.Exists())
                {
                    my_vecs3[i].AddBlip();
                    my_vecs3[i].CurrentBlip.IsShortRange = true;
                    my_vecs3[i].CurrentBlip.Scale = 1f;
                    my_vecs3[i].CurrentBlip.Color = BlipColor.Blue;
                    // The checkpoint handle is deleted in the game through the DELETE_CHECKPOINT
                    // native before it is removed from the list, so list and game stay in step.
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
                    if (my_bar_timebars.Count > 0)
                    {
                        my_bar_timebars[0].Percentage = 0f;
                        myPool.Remove(my_bar_timebars[0]);
                        my_bar_timebars.RemoveAt(0);
                    }
                }
                // Example: a vehicle at distance 2.4 from (x, y, z) completes the step, while one
                // at 3.0 keeps the objective running.
                float distance = World.GetDistance(numberv, my_vecs3[i].Position);
                if (distance <= 2.5)
                {
                    // Only my_vecs3 blips are cleared; other lists keep theirs.
                    for (int e = 0; e < my_vecs3.Count; e++)
                    {
                        if (my_vecs3[e].CurrentBlip.Exists())
                        {
                            my_vecs3[e].CurrentBlip.Scale = 0f;
                            my_vecs3[e].CurrentBlip.ShowRoute = false;
                            my_vecs3[e].CurrentBlip.Remove();
                        }
                    }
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
                    // Completing the step here does not remove the delivered vehicle, and it keeps
                    // being processed on any later call.
                    MissionFlow = flow;
                    MisstionIndex += 1;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The last-index removal gives the same result as index 0 when the list
                        // holds the single bar made here.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
            // Dead-target removal for my_vecs3.
            if ((my_vecsNumber3[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs3[i].IsDead)
            {
                // Only an existing blip is hidden and removed; otherwise the vehicle goes straight
                // to release.
                if (my_vecs3[i].CurrentBlip.Exists())
                {
                    my_vecs3[i].CurrentBlip.Scale = 0f;
                    my_vecs3[i].CurrentBlip.ShowRoute = false;
                    my_vecs3[i].CurrentBlip.Remove();
                }
                // The three lists lose index i in one step, so my_vecs_modle3 and my_vecsNumber3
                // still line up with my_vecs3.
                my_vecs3[i].MarkAsNoLongerNeeded();
                my_vecs3.RemoveAt(i);
                my_vecs_modle3.RemoveAt(i);
                my_vecsNumber3.RemoveAt(i);
            }
        }
        // Fifth pass, over my_vecs4, identical in behaviour to the passes before it.
        for (int i = 0; i < my_vecs4.Count; i++)
        {
            // An entry that is matched but dead is still counted here, before being removed below.
            if (my_vecsNumber4[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                countv++;
            }
            if ((my_vecsNumber4[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs4[i].IsAlive)
            {
                // Seated branch for my_vecs4. It repeats every call while the player stays in.
                if (Game.Player.Character.IsInVehicle(my_vecs4[i]))
                {
                    // From here on in this call, block suppresses the re-blip branch for this and
                    // all later matching vehicles.
                    block = true;
                    UI.ShowSubtitle(text);
                    if (my_vecs4[i].CurrentBlip.Exists())
                    {
                        my_vecs4[i].CurrentBlip.Scale = 0f;
                        my_vecs4[i].CurrentBlip.ShowRoute = false;
                        my_vecs4[i].CurrentBlip.Remove();
                        // The checkpoint is skipped if one is already listed.
                        if (my_destination_points.Count < 1)
                        {
                            destination(45, destinatios, destinatios, 2.0f, Color.Blue, 0, 1f);
                        }
                        if (my_bar_timebars.Count < 1)
                        {
                            // Created once per entry into the vehicle, provided no bar is listed
                            // at that moment.
                            BarTimerBar stayAlive = new BarTimerBar("Vehicle Health");
                            myPool.Add(stayAlive);
                            my_bar_timebars.Add(stayAlive);
                        }
                    }
                    if (my_bar_timebars.Count > 0)
                    {
                        if (my_vecs4[i].EngineHealth > 1f)
                        {
                            // Example: an engine health of 450 puts the bar at 0.45.
                            my_bar_timebars[0].Percentage = my_vecs4[i].EngineHealth * 0.001f;
                        }
                        // At a health of 0.9 the bar is emptied and dropped. It is not shown again
                        // until the player exits and re-enters.
                        if (my_vecs4[i].EngineHealth < 1f)
                        {
                            my_bar_timebars[0].Percentage = 0f;
                            myPool.Remove(my_bar_timebars[0]);
                            my_bar_timebars.RemoveAt(0);
                        }
                    }
                }
                // Re-blip runs only on the first call after the player leaves, since the blip
                // added below blocks it on later calls.
                if (!Game.Player.Character.IsInVehicle(my_vecs4[i]) && !block && !my_vecs4[i].CurrentBlip.Exists())
                {
                    my_vecs4[i].AddBlip();
                    my_vecs4[i].CurrentBlip.IsShortRange = true;
                    my_vecs4[i].CurrentBlip.Scale = 1f;
                    my_vecs4[i].CurrentBlip.Color = BlipColor.Blue;
                    // The exit removes the checkpoint created on entry; it is rebuilt only when
                    // the player gets back in.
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
                    if (my_bar_timebars.Count > 0)
                    {
                        my_bar_timebars[0].Percentage = 0f;
                        myPool.Remove(my_bar_timebars[0]);
                        my_bar_timebars.RemoveAt(0);
                    }
                }
                // The delivery distance is taken from this vehicle's Position.
                float distance = World.GetDistance(numberv, my_vecs4[i].Position);
                // Example: at exactly 2.5 units the step completes.
                if (distance <= 2.5)
                {
                    // Blip clean-up is limited to my_vecs4.
                    for (int e = 0; e < my_vecs4.Count; e++)
                    {
                        if (my_vecs4[e].CurrentBlip.Exists())
                        {
                            my_vecs4[e].CurrentBlip.Scale = 0f;
                            my_vecs4[e].CurrentBlip.ShowRoute = false;
                            my_vecs4[e].CurrentBlip.Remove();
                        }
                    }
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
                    // MissionFlow receives the caller's flow. MisstionIndex gains one for this
                    // vehicle.
                    MissionFlow = flow;
                    MisstionIndex += 1;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Removes the bar from myPool before dropping it from my_bar_timebars.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
            // Dead targets in my_vecs4 are released and dropped from all three parallel lists at
            // once.
            if ((my_vecsNumber4[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs4[i].IsDead)
            {
                // The dead vehicle's blip, if any, is hidden and removed before release.
                if (my_vecs4[i].CurrentBlip.Exists())
                {
                    my_vecs4[i].CurrentBlip.Scale = 0f;
                    my_vecs4[i].CurrentBlip.ShowRoute = false;
                    my_vecs4[i].CurrentBlip.Remove();
                }
                // Released to the game, then cut from the three lists at the same index.
                my_vecs4[i].MarkAsNoLongerNeeded();
                my_vecs4.RemoveAt(i);
                my_vecs_modle4.RemoveAt(i);
                my_vecsNumber4.RemoveAt(i);
            }
        }
        // Sixth pass, over my_vecs5.
        for (int i = 0; i < my_vecs5.Count; i++)
        {
            // The matching test uses the same current task number as every other pass in this
            // call.
            if (my_vecsNumber5[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                countv++;
            }
            if ((my_vecsNumber5[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs5[i].IsAlive)
            {
                // Seated branch for my_vecs5. Its bar and checkpoint steps hinge on whether the
                // blip still exists.
                if (Game.Player.Character.IsInVehicle(my_vecs5[i]))
                {
                    block = true;
                    UI.ShowSubtitle(text);
                    // The blip exists only on the first call after entry, since this block removes
                    // it.
                    if (my_vecs5[i].CurrentBlip.Exists())
                    {
                        my_vecs5[i].CurrentBlip.Scale = 0f;
                        my_vecs5[i].CurrentBlip.ShowRoute = false;
                        my_vecs5[i].CurrentBlip.Remove();
                        // A fresh checkpoint is created only if none is listed.
                        if (my_destination_points.Count < 1)
                        {
                            destination(45, destinatios, destinatios, 2.0f, Color.Blue, 0, 1f);
                        }
                        if (my_bar_timebars.Count < 1)
                        {
                            // The bar is registered in both myPool and my_bar_timebars.
                            BarTimerBar stayAlive = new BarTimerBar("Vehicle Health");
                            myPool.Add(stayAlive);
                            my_bar_timebars.Add(stayAlive);
                        }
                    }
                    if (my_bar_timebars.Count > 0)
                    {
                        if (my_vecs5[i].EngineHealth > 1f)
                        {
                            // Example: an engine health of 720 gives 0.72.
                            my_bar_timebars[0].Percentage = my_vecs5[i].EngineHealth * 0.001f;
                        }
                        // Below 1 the bar is zeroed and removed from both holders. It is not
                        // recreated while the player stays seated.
                        if (my_vecs5[i].EngineHealth < 1f)
                        {
                            my_bar_timebars[0].Percentage = 0f;
                            myPool.Remove(my_bar_timebars[0]);
                            my_bar_timebars.RemoveAt(0);
                        }
                    }
                }
                // A matching vehicle with no blip and no seated vehicle earlier in the scan gets a
                // new blip here.
                if (!Game.Player.Character.IsInVehicle(my_vecs5[i]) && !block && !my_vecs5[i].CurrentBlip.Exists())
                {
                    my_vecs5[i].AddBlip();
                    my_vecs5[i].CurrentBlip.IsShortRange = true;
                    my_vecs5[i].CurrentBlip.Scale = 1f;
                    my_vecs5[i].CurrentBlip.Color = BlipColor.Blue;
                    // On exit the checkpoint, destination blip and bar are removed, each only if
                    // present.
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
                    if (my_bar_timebars.Count > 0)
                    {
                        my_bar_timebars[0].Percentage = 0f;
                        myPool.Remove(my_bar_timebars[0]);
                        my_bar_timebars.RemoveAt(0);
                    }
                }
                // The distance check is independent of the seated state.
                float distance = World.GetDistance(numberv, my_vecs5[i].Position);
                if (distance <= 2.5)
                {
                    // All blips in my_vecs5 are cleared on delivery.
                    for (int e = 0; e < my_vecs5.Count; e++)
                    {
                        if (my_vecs5[e].CurrentBlip.Exists())
                        {
                            my_vecs5[e].CurrentBlip.Scale = 0f;
                            my_vecs5[e].CurrentBlip.ShowRoute = false;
                            my_vecs5[e].CurrentBlip.Remove();
                        }
                    }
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
                    // A delivery here sets MissionFlow and adds one to MisstionIndex.
                    MissionFlow = flow;
                    MisstionIndex += 1;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The bar at the last index is removed, which is the only bar when one
                        // exists.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
            // Dead-target removal for my_vecs5.
            if ((my_vecsNumber5[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs5[i].IsDead)
            {
                // A blip is removed only if it still exists.
                if (my_vecs5[i].CurrentBlip.Exists())
                {
                    my_vecs5[i].CurrentBlip.Scale = 0f;
                    my_vecs5[i].CurrentBlip.ShowRoute = false;
                    my_vecs5[i].CurrentBlip.Remove();
                }
                // Release, then removal from the three lists at index i.
                my_vecs5[i].MarkAsNoLongerNeeded();
                my_vecs5.RemoveAt(i);
                my_vecs_modle5.RemoveAt(i);
                my_vecsNumber5.RemoveAt(i);
            }
        }
        // Seventh pass, over my_vecs6.
        for (int i = 0; i < my_vecs6.Count; i++)
        {
            // Counting happens before the alive and dead tests, so every matching entry is
            // included.
            if (my_vecsNumber6[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                countv++;
            }
            if ((my_vecsNumber6[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs6[i].IsAlive)
            {
                // Seated branch for my_vecs6.
                if (Game.Player.Character.IsInVehicle(my_vecs6[i]))
                {
                    // block set here holds for the rest of the call, across the remaining passes.
                    block = true;
                    UI.ShowSubtitle(text);
                    if (my_vecs6[i].CurrentBlip.Exists())
                    {
                        my_vecs6[i].CurrentBlip.Scale = 0f;
                        my_vecs6[i].CurrentBlip.ShowRoute = false;
                        my_vecs6[i].CurrentBlip.Remove();
                        // The checkpoint is built on the first seated call, only when none is
                        // listed.
                        if (my_destination_points.Count < 1)
                        {
                            destination(45, destinatios, destinatios, 2.0f, Color.Blue, 0, 1f);
                        }
                        if (my_bar_timebars.Count < 1)
                        {
                            // A bar is added only when my_bar_timebars is empty.
                            BarTimerBar stayAlive = new BarTimerBar("Vehicle Health");
                            myPool.Add(stayAlive);
                            my_bar_timebars.Add(stayAlive);
                        }
                    }
                    if (my_bar_timebars.Count > 0)
                    {
                        if (my_vecs6[i].EngineHealth > 1f)
                        {
                            // Example: an engine health of 50 shows 0.05.
                            my_bar_timebars[0].Percentage = my_vecs6[i].EngineHealth * 0.001f;
                        }
                        // A health of 0 or below removes the bar, because it is below 1.
                        if (my_vecs6[i].EngineHealth < 1f)
                        {
                            my_bar_timebars[0].Percentage = 0f;
                            myPool.Remove(my_bar_timebars[0]);
                            my_bar_timebars.RemoveAt(0);
                        }
                    }
                }
                // The re-blip branch runs once per exit for a vehicle still without a blip.
                if (!Game.Player.Character.IsInVehicle(my_vecs6[i]) && !block && !my_vecs6[i].CurrentBlip.Exists())
                {
                    my_vecs6[i].AddBlip();
                    my_vecs6[i].CurrentBlip.IsShortRange = true;
                    my_vecs6[i].CurrentBlip.Scale = 1f;
                    my_vecs6[i].CurrentBlip.Color = BlipColor.Blue;
                    // The exit tears down the checkpoint, destination blip and bar, where present.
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
                    if (my_bar_timebars.Count > 0)
                    {
                        my_bar_timebars[0].Percentage = 0f;
                        myPool.Remove(my_bar_timebars[0]);
                        my_bar_timebars.RemoveAt(0);
                    }
                }
                // The vehicle's position relative to (x, y, z) decides delivery.
                float distance = World.GetDistance(numberv, my_vecs6[i].Position);
                if (distance <= 2.5)
                {
                    // Blips across all of my_vecs6 are cleared.
                    for (int e = 0; e < my_vecs6.Count; e++)
                    {
                        if (my_vecs6[e].CurrentBlip.Exists())
                        {
                            my_vecs6[e].CurrentBlip.Scale = 0f;
                            my_vecs6[e].CurrentBlip.ShowRoute = false;
                            my_vecs6[e].CurrentBlip.Remove();
                        }
                    }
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
                    // Sets MissionFlow to flow and adds one to MisstionIndex.
                    MissionFlow = flow;
                    MisstionIndex += 1;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The bar is removed from the pool, then from the list.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
            // Dead-target removal for my_vecs6.
            if ((my_vecsNumber6[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs6[i].IsDead)
            {
                // A remaining blip is hidden and removed.
                if (my_vecs6[i].CurrentBlip.Exists())
                {
                    my_vecs6[i].CurrentBlip.Scale = 0f;
                    my_vecs6[i].CurrentBlip.ShowRoute = false;
                    my_vecs6[i].CurrentBlip.Remove();
                }
                // The vehicle is released, then index i is removed from all three lists.
                my_vecs6[i].MarkAsNoLongerNeeded();
                my_vecs6.RemoveAt(i);
                my_vecs_modle6.RemoveAt(i);
                my_vecsNumber6.RemoveAt(i);
            }
        }
        // Eighth pass, over my_vecs7.
        for (int i = 0; i < my_vecs7.Count; i++)
        {
            // Adds to countv for any matching entry, alive or dead.
            if (my_vecsNumber7[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                countv++;
            }
            if ((my_vecsNumber7[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs7[i].IsAlive)
            {
                // Seated branch for my_vecs7.
                if (Game.Player.Character.IsInVehicle(my_vecs7[i]))
                {
                    block = true;
                    UI.ShowSubtitle(text);
                    // The blip exists only on the first seated call after each entry.
                    if (my_vecs7[i].CurrentBlip.Exists())
                    {
                        my_vecs7[i].CurrentBlip.Scale = 0f;
                        my_vecs7[i].CurrentBlip.ShowRoute = false;
                        my_vecs7[i].CurrentBlip.Remove();
                        // The checkpoint is made only if none is listed.
                        if (my_destination_points.Count < 1)
                        {
                            destination(45, destinatios, destinatios, 2.0f, Color.Blue, 0, 1f);
                        }
                        if (my_bar_timebars.Count < 1)
                        {
                            // The bar is created only if none is listed.
                            BarTimerBar stayAlive = new BarTimerBar("Vehicle Health");
                            myPool.Add(stayAlive);
                            my_bar_timebars.Add(stayAlive);
                        }
                    }
                    if (my_bar_timebars.Count > 0)
                    {
                        if (my_vecs7[i].EngineHealth > 1f)
                        {
                            // Example: an engine health of 900 gives 0.9.
                            my_bar_timebars[0].Percentage = my_vecs7[i].EngineHealth * 0.001f;
                        }
                        // Health below 1 removes the bar.
                        if (my_vecs7[i].EngineHealth < 1f)
                        {
                            my_bar_timebars[0].Percentage = 0f;
                            myPool.Remove(my_bar_timebars[0]);
                            my_bar_timebars.RemoveAt(0);
                        }
                    }
                }
                // Once per exit, a vehicle with no blip and no earlier seated vehicle in the scan
                // gets a blip back.
                if (!Game.Player.Character.IsInVehicle(my_vecs7[i]) && !block && !my_vecs7[i].CurrentBlip.Exists())
                {
                    my_vecs7[i].AddBlip();
                    my_vecs7[i].CurrentBlip.IsShortRange = true;
                    my_vecs7[i].CurrentBlip.Scale = 1f;
                    my_vecs7[i].CurrentBlip.Color = BlipColor.Blue;
                    // The drive-phase markers are removed on exit.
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
                    if (my_bar_timebars.Count > 0)
                    {
                        my_bar_timebars[0].Percentage = 0f;
                        myPool.Remove(my_bar_timebars[0]);
                        my_bar_timebars.RemoveAt(0);
                    }
                }
                // The delivery distance is measured from (x, y, z).
                float distance = World.GetDistance(numberv, my_vecs7[i].Position);
                if (distance <= 2.5)
                {
                    // Clears all blips in my_vecs7.
                    for (int e = 0; e < my_vecs7.Count; e++)
                    {
                        if (my_vecs7[e].CurrentBlip.Exists())
                        {
                            my_vecs7[e].CurrentBlip.Scale = 0f;
                            my_vecs7[e].CurrentBlip.ShowRoute = false;
                            my_vecs7[e].CurrentBlip.Remove();
                        }
                    }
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
                    // Each in-range vehicle adds one to MisstionIndex.
                    MissionFlow = flow;
                    MisstionIndex += 1;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The last-index bar removal matches index 0 for a single bar.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
            // Removal applies to every dead target, with or without a blip.
            if ((my_vecsNumber7[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs7[i].IsDead)
            {
                // A dead vehicle's blip is removed if present.
                if (my_vecs7[i].CurrentBlip.Exists())
                {
                    my_vecs7[i].CurrentBlip.Scale = 0f;
                    my_vecs7[i].CurrentBlip.ShowRoute = false;
                    my_vecs7[i].CurrentBlip.Remove();
                }
                // The vehicle is released, then trimmed from the lists together.
                my_vecs7[i].MarkAsNoLongerNeeded();
                my_vecs7.RemoveAt(i);
                my_vecs_modle7.RemoveAt(i);
                my_vecsNumber7.RemoveAt(i);
            }
        }
        // Ninth pass, over my_vecs8.
        for (int i = 0; i < my_vecs8.Count; i++)
        {
            // A matching entry raises countv.
            if (my_vecsNumber8[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                countv++;
            }
            if ((my_vecsNumber8[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs8[i].IsAlive)
            {
                // Seated branch for my_vecs8.
                if (Game.Player.Character.IsInVehicle(my_vecs8[i]))
                {
                    // block suppresses re-blipping for the remaining vehicles in this call.
                    block = true;
                    UI.ShowSubtitle(text);
                    if (my_vecs8[i].CurrentBlip.Exists())
                    {
                        my_vecs8[i].CurrentBlip.Scale = 0f;
                        my_vecs8[i].CurrentBlip.ShowRoute = false;
                        my_vecs8[i].CurrentBlip.Remove();
                        // The checkpoint guard prevents duplicates.
                        if (my_destination_points.Count < 1)
                        {
                            destination(45, destinatios, destinatios, 2.0f, Color.Blue, 0, 1f);
                        }
                        if (my_bar_timebars.Count < 1)
                        {
                            // The bar guard keeps at most the one bar this method creates.
                            BarTimerBar stayAlive = new BarTimerBar("Vehicle Health");
                            myPool.Add(stayAlive);
                            my_bar_timebars.Add(stayAlive);
                        }
                    }
                    if (my_bar_timebars.Count > 0)
                    {
                        if (my_vecs8[i].EngineHealth > 1f)
                        {
                            // Example: an engine health of 250 gives 0.25.
                            my_bar_timebars[0].Percentage = my_vecs8[i].EngineHealth * 0.001f;
                        }
                        // Below 1 the bar is zeroed and dropped.
                        if (my_vecs8[i].EngineHealth < 1f)
                        {
                            my_bar_timebars[0].Percentage = 0f;
                            myPool.Remove(my_bar_timebars[0]);
                            my_bar_timebars.RemoveAt(0);
                        }
                    }
                }
                // Re-blip happens only after an exit, with no seated vehicle scanned before this
                // one.
                if (!Game.Player.Character.IsInVehicle(my_vecs8[i]) && !block && !my_vecs8[i].CurrentBlip.Exists())
                {
                    my_vecs8[i].AddBlip();
                    my_vecs8[i].CurrentBlip.IsShortRange = true;
                    my_vecs8[i].CurrentBlip.Scale = 1f;
                    my_vecs8[i].CurrentBlip.Color = BlipColor.Blue;
                    // The checkpoint is deleted in the game and removed from the list.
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
                    if (my_bar_timebars.Count > 0)
                    {
                        my_bar_timebars[0].Percentage = 0f;
                        myPool.Remove(my_bar_timebars[0]);
                        my_bar_timebars.RemoveAt(0);
                    }
                }
                // Distance is taken from numberv.
                float distance = World.GetDistance(numberv, my_vecs8[i].Position);
                if (distance <= 2.5)
                {
                    // Clears the blips of my_vecs8 only.
                    for (int e = 0; e < my_vecs8.Count; e++)
                    {
                        if (my_vecs8[e].CurrentBlip.Exists())
                        {
                            my_vecs8[e].CurrentBlip.Scale = 0f;
                            my_vecs8[e].CurrentBlip.ShowRoute = false;
                            my_vecs8[e].CurrentBlip.Remove();
                        }
                    }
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
                    // Sets MissionFlow to flow and advances MisstionIndex by one.
                    MissionFlow = flow;
                    MisstionIndex += 1;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Removes the bar from myPool and my_bar_timebars.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
            // Dead-target removal for my_vecs8.
            if ((my_vecsNumber8[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs8[i].IsDead)
            {
                // A blip, if present, is removed first.
                if (my_vecs8[i].CurrentBlip.Exists())
                {
                    my_vecs8[i].CurrentBlip.Scale = 0f;
                    my_vecs8[i].CurrentBlip.ShowRoute = false;
                    my_vecs8[i].CurrentBlip.Remove();
                }
                // Release, then aligned removal from the three lists.
                my_vecs8[i].MarkAsNoLongerNeeded();
                my_vecs8.RemoveAt(i);
                my_vecs_modle8.RemoveAt(i);
                my_vecsNumber8.RemoveAt(i);
            }
        }
        // Tenth pass, over my_vecs9.
        for (int i = 0; i < my_vecs9.Count; i++)
        {
            // countv includes this entry if its number matches.
            if (my_vecsNumber9[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                countv++;
            }
            if ((my_vecsNumber9[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs9[i].IsAlive)
            {
                // Seated branch for my_vecs9.
                if (Game.Player.Character.IsInVehicle(my_vecs9[i]))
                {
                    block = true;
                    UI.ShowSubtitle(text);
                    // This block runs only on the first seated call after entry.
                    if (my_vecs9[i].CurrentBlip.Exists())
                    {
                        my_vecs9[i].CurrentBlip.Scale = 0f;
                        my_vecs9[i].CurrentBlip.ShowRoute = false;
                        my_vecs9[i].CurrentBlip.Remove();
                        // A checkpoint is created when none is listed.
                        if (my_destination_points.Count < 1)
                        {
                            destination(45, destinatios, destinatios, 2.0f, Color.Blue, 0, 1f);
                        }
                        if (my_bar_timebars.Count < 1)
                        {
                            // A bar is created when none is listed.
                            BarTimerBar stayAlive = new BarTimerBar("Vehicle Health");
                            myPool.Add(stayAlive);
                            my_bar_timebars.Add(stayAlive);
                        }
                    }
                    if (my_bar_timebars.Count > 0)
                    {
                        if (my_vecs9[i].EngineHealth > 1f)
                        {
                            // Example: an engine health of 600 gives 0.6.
                            my_bar_timebars[0].Percentage = my_vecs9[i].EngineHealth * 0.001f;
                        }
                        // The bar is removed when health drops below 1.
                        if (my_vecs9[i].EngineHealth < 1f)
                        {
                            my_bar_timebars[0].Percentage = 0f;
                            myPool.Remove(my_bar_timebars[0]);
                            my_bar_timebars.RemoveAt(0);
                        }
                    }
                }
                // Re-blip runs once after an exit.
                if (!Game.Player.Character.IsInVehicle(my_vecs9[i]) && !block && !my_vecs9[i].CurrentBlip.Exists())
                {
                    my_vecs9[i].AddBlip();
                    my_vecs9[i].CurrentBlip.IsShortRange = true;
                    my_vecs9[i].CurrentBlip.Scale = 1f;
                    my_vecs9[i].CurrentBlip.Color = BlipColor.Blue;
                    // On exit the checkpoint, blip and bar are removed where present.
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
                    if (my_bar_timebars.Count > 0)
                    {
                        my_bar_timebars[0].Percentage = 0f;
                        myPool.Remove(my_bar_timebars[0]);
                        my_bar_timebars.RemoveAt(0);
                    }
                }
                // Delivery is tested by distance from (x, y, z).
                float distance = World.GetDistance(numberv, my_vecs9[i].Position);
                if (distance <= 2.5)
                {
                    // Every blip in my_vecs9 is cleared.
                    for (int e = 0; e < my_vecs9.Count; e++)
                    {
                        if (my_vecs9[e].CurrentBlip.Exists())
                        {
                            my_vecs9[e].CurrentBlip.Scale = 0f;
                            my_vecs9[e].CurrentBlip.ShowRoute = false;
                            my_vecs9[e].CurrentBlip.Remove();
                        }
                    }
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
                    // Sets MissionFlow and adds one to MisstionIndex.
                    MissionFlow = flow;
                    MisstionIndex += 1;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The last bar is removed from both holders.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
            // Dead-target removal for my_vecs9.
            if ((my_vecsNumber9[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs9[i].IsDead)
            {
                // A remaining blip is removed.
                if (my_vecs9[i].CurrentBlip.Exists())
                {
                    my_vecs9[i].CurrentBlip.Scale = 0f;
                    my_vecs9[i].CurrentBlip.ShowRoute = false;
                    my_vecs9[i].CurrentBlip.Remove();
                }
                // The vehicle is released and its index removed from all three lists.
                my_vecs9[i].MarkAsNoLongerNeeded();
                my_vecs9.RemoveAt(i);
                my_vecs_modle9.RemoveAt(i);
                my_vecsNumber9.RemoveAt(i);
            }
        }
        // Eleventh pass, over my_vecs10.
        for (int i = 0; i < my_vecs10.Count; i++)
        {
            // Counts toward countv.
            if (my_vecsNumber10[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                countv++;
            }
            if ((my_vecsNumber10[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs10[i].IsAlive)
            {
                // Seated branch for my_vecs10.
                if (Game.Player.Character.IsInVehicle(my_vecs10[i]))
                {
                    block = true;
                    UI.ShowSubtitle(text);
                    // The blip removal and rebuild happen once per entry.
                    if (my_vecs10[i].CurrentBlip.Exists())
                    {
                        my_vecs10[i].CurrentBlip.Scale = 0f;
                        my_vecs10[i].CurrentBlip.ShowRoute = false;
                        my_vecs10[i].CurrentBlip.Remove();
                        // The checkpoint is made only if none is listed.
                        if (my_destination_points.Count < 1)
                        {
                            destination(45, destinatios, destinatios, 2.0f, Color.Blue, 0, 1f);
                        }
                        if (my_bar_timebars.Count < 1)
                        {
                            // A bar is added only if none is listed.
                            BarTimerBar stayAlive = new BarTimerBar("Vehicle Health");
                            myPool.Add(stayAlive);
                            my_bar_timebars.Add(stayAlive);
                        }
                    }
                    if (my_bar_timebars.Count > 0)
                    {
                        if (my_vecs10[i].EngineHealth > 1f)
                        {
                            // Example: an engine health of 375 gives 0.375.
                            my_bar_timebars[0].Percentage = my_vecs10[i].EngineHealth * 0.001f;
                        }
                        // The bar is dropped once health falls below 1.
                        if (my_vecs10[i].EngineHealth < 1f)
                        {
                            my_bar_timebars[0].Percentage = 0f;
                            myPool.Remove(my_bar_timebars[0]);
                            my_bar_timebars.RemoveAt(0);
                        }
                    }
                }
                // Re-blip happens after an exit, when no earlier vehicle in this call was seated.
                if (!Game.Player.Character.IsInVehicle(my_vecs10[i]) && !block && !my_vecs10[i].CurrentBlip.Exists())
                {
                    my_vecs10[i].AddBlip();
                    my_vecs10[i].CurrentBlip.IsShortRange = true;
                    my_vecs10[i].CurrentBlip.Scale = 1f;
                    my_vecs10[i].CurrentBlip.Color = BlipColor.Blue;
                    // Exit clean-up removes the checkpoint, blip and bar.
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
                    if (my_bar_timebars.Count > 0)
                    {
                        my_bar_timebars[0].Percentage = 0f;
                        myPool.Remove(my_bar_timebars[0]);
                        my_bar_timebars.RemoveAt(0);
                    }
                }
                // Delivery is measured at this vehicle's position.
                float distance = World.GetDistance(numberv, my_vecs10[i].Position);
                if (distance <= 2.5)
                {
                    // Clears all my_vecs10 blips.
                    for (int e = 0; e < my_vecs10.Count; e++)
                    {
                        if (my_vecs10[e].CurrentBlip.Exists())
                        {
                            my_vecs10[e].CurrentBlip.Scale = 0f;
                            my_vecs10[e].CurrentBlip.ShowRoute = false;
                            my_vecs10[e].CurrentBlip.Remove();
                        }
                    }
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
                    // MissionFlow is set to flow and MisstionIndex advanced.
                    MissionFlow = flow;
                    MisstionIndex += 1;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Removes the last listed bar.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
            // A dead target is dropped from my_vecs10 whether or not it still has a blip.
            if ((my_vecsNumber10[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs10[i].IsDead)
            {
                // The blip is removed first if it still exists.
                if (my_vecs10[i].CurrentBlip.Exists())
                {
                    my_vecs10[i].CurrentBlip.Scale = 0f;
                    my_vecs10[i].CurrentBlip.ShowRoute = false;
                    my_vecs10[i].CurrentBlip.Remove();
                }
                // Release, then removal at index i from all three lists.
                my_vecs10[i].MarkAsNoLongerNeeded();
                my_vecs10.RemoveAt(i);
                my_vecs_modle10.RemoveAt(i);
                my_vecsNumber10.RemoveAt(i);
            }
        }
        // Twelfth pass, over my_vecs11.
        for (int i = 0; i < my_vecs11.Count; i++)
        {
            // Matching entries count toward countv.
            if (my_vecsNumber11[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                countv++;
            }
            if ((my_vecsNumber11[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs11[i].IsAlive)
            {
                // Seated branch for my_vecs11.
                if (Game.Player.Character.IsInVehicle(my_vecs11[i]))
                {
                    // block covers the remaining passes of this call.
                    block = true;
                    UI.ShowSubtitle(text);
                    if (my_vecs11[i].CurrentBlip.Exists())
                    {
                        my_vecs11[i].CurrentBlip.Scale = 0f;
                        my_vecs11[i].CurrentBlip.ShowRoute = false;
                        my_vecs11[i].CurrentBlip.Remove();
                        // The checkpoint guard stops a duplicate.
                        if (my_destination_points.Count < 1)
                        {
                            destination(45, destinatios, destinatios, 2.0f, Color.Blue, 0, 1f);
                        }
                        if (my_bar_timebars.Count < 1)
                        {
                            // The bar guard stops a second bar.
                            BarTimerBar stayAlive = new BarTimerBar("Vehicle Health");
                            myPool.Add(stayAlive);
                            my_bar_timebars.Add(stayAlive);
                        }
                    }
                    if (my_bar_timebars.Count > 0)
                    {
                        if (my_vecs11[i].EngineHealth > 1f)
                        {
                            // Example: an engine health of 150 gives 0.15.
                            my_bar_timebars[0].Percentage = my_vecs11[i].EngineHealth * 0.001f;
                        }
                        // Health below 1 removes the bar.
                        if (my_vecs11[i].EngineHealth < 1f)
                        {
                            my_bar_timebars[0].Percentage = 0f;
                            myPool.Remove(my_bar_timebars[0]);
                            my_bar_timebars.RemoveAt(0);
                        }
                    }
                }
                // Re-blip runs once per exit.
                if (!Game.Player.Character.IsInVehicle(my_vecs11[i]) && !block && !my_vecs11[i].CurrentBlip.Exists())
                {
                    my_vecs11[i].AddBlip();
                    my_vecs11[i].CurrentBlip.IsShortRange = true;
                    my_vecs11[i].CurrentBlip.Scale = 1f;
                    my_vecs11[i].CurrentBlip.Color = BlipColor.Blue;
                    // The exit removes drive-phase markers that are present.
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
                    if (my_bar_timebars.Count > 0)
                    {
                        my_bar_timebars[0].Percentage = 0f;
                        myPool.Remove(my_bar_timebars[0]);
                        my_bar_timebars.RemoveAt(0);
                    }
                }
                // Distance from (x, y, z) decides delivery.
                float distance = World.GetDistance(numberv, my_vecs11[i].Position);
                if (distance <= 2.5)
                {
                    // Clears my_vecs11 blips.
                    for (int e = 0; e < my_vecs11.Count; e++)
                    {
                        if (my_vecs11[e].CurrentBlip.Exists())
                        {
                            my_vecs11[e].CurrentBlip.Scale = 0f;
                            my_vecs11[e].CurrentBlip.ShowRoute = false;
                            my_vecs11[e].CurrentBlip.Remove();
                        }
                    }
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
                    // Sets MissionFlow and increments MisstionIndex.
                    MissionFlow = flow;
                    MisstionIndex += 1;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The bar is removed from the pool and the list.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
            // Dead-target removal for my_vecs11.
            if ((my_vecsNumber11[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs11[i].IsDead)
            {
                // A remaining blip is removed.
                if (my_vecs11[i].CurrentBlip.Exists())
                {
                    my_vecs11[i].CurrentBlip.Scale = 0f;
                    my_vecs11[i].CurrentBlip.ShowRoute = false;
                    my_vecs11[i].CurrentBlip.Remove();
                }
                // The vehicle is released and removed from the three lists.
                my_vecs11[i].MarkAsNoLongerNeeded();
                my_vecs11.RemoveAt(i);
                my_vecs_modle11.RemoveAt(i);
                my_vecsNumber11.RemoveAt(i);
            }
        }
        // Thirteenth pass, over my_vecs12.
        for (int i = 0; i < my_vecs12.Count; i++)
        {
            // Adds to countv when the number matches.
            if (my_vecsNumber12[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                countv++;
            }
            if ((my_vecsNumber12[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs12[i].IsAlive)
            {
                // Seated branch for my_vecs12.
                if (Game.Player.Character.IsInVehicle(my_vecs12[i]))
                {
                    block = true;
                    UI.ShowSubtitle(text);
                    // The rebuild happens only on the first seated call.
                    if (my_vecs12[i].CurrentBlip.Exists())
                    {
                        my_vecs12[i].CurrentBlip.Scale = 0f;
                        my_vecs12[i].CurrentBlip.ShowRoute = false;
                        my_vecs12[i].CurrentBlip.Remove();
                        // The checkpoint is built if none is listed.
                        if (my_destination_points.Count < 1)
                        {
                            destination(45, destinatios, destinatios, 2.0f, Color.Blue, 0, 1f);
                        }
                        if (my_bar_timebars.Count < 1)
                        {
                            // The bar is added if none is listed.
                            BarTimerBar stayAlive = new BarTimerBar("Vehicle Health");
                            myPool.Add(stayAlive);
                            my_bar_timebars.Add(stayAlive);
                        }
                    }
                    if (my_bar_timebars.Count > 0)
                    {
                        if (my_vecs12[i].EngineHealth > 1f)
                        {
                            // Example: an engine health of 880 gives 0.88.
                            my_bar_timebars[0].Percentage = my_vecs12[i].EngineHealth * 0.001f;
                        }
                        // The bar is removed below 1.
                        if (my_vecs12[i].EngineHealth < 1f)
                        {
                            my_bar_timebars[0].Percentage = 0f;
                            myPool.Remove(my_bar_timebars[0]);
                            my_bar_timebars.RemoveAt(0);
                        }
                    }
                }
                // Re-blip follows an exit.
                if (!Game.Player.Character.IsInVehicle(my_vecs12[i]) && !block && !my_vecs12[i].CurrentBlip.Exists())
                {
                    my_vecs12[i].AddBlip();
                    my_vecs12[i].CurrentBlip.IsShortRange = true;
                    my_vecs12[i].CurrentBlip.Scale = 1f;
                    my_vecs12[i].CurrentBlip.Color = BlipColor.Blue;
                    // Exit clean-up for the checkpoint, blip and bar.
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
                    if (my_bar_timebars.Count > 0)
                    {
                        my_bar_timebars[0].Percentage = 0f;
                        myPool.Remove(my_bar_timebars[0]);
                        my_bar_timebars.RemoveAt(0);
                    }
                }
                // Tests delivery by distance.
                float distance = World.GetDistance(numberv, my_vecs12[i].Position);
                if (distance <= 2.5)
                {
                    // Clears all my_vecs12 blips.
                    for (int e = 0; e < my_vecs12.Count; e++)
                    {
                        if (my_vecs12[e].CurrentBlip.Exists())
                        {
                            my_vecs12[e].CurrentBlip.Scale = 0f;
                            my_vecs12[e].CurrentBlip.ShowRoute = false;
                            my_vecs12[e].CurrentBlip.Remove();
                        }
                    }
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
                    // Sets MissionFlow and adds one to MisstionIndex.
                    MissionFlow = flow;
                    MisstionIndex += 1;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The last bar is removed.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
            // Releases and drops dead targets, keeping the three lists aligned.
            if ((my_vecsNumber12[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs12[i].IsDead)
            {
                // The blip is removed if it exists.
                if (my_vecs12[i].CurrentBlip.Exists())
                {
                    my_vecs12[i].CurrentBlip.Scale = 0f;
                    my_vecs12[i].CurrentBlip.ShowRoute = false;
                    my_vecs12[i].CurrentBlip.Remove();
                }
                // Release, then aligned removal.
                my_vecs12[i].MarkAsNoLongerNeeded();
                my_vecs12.RemoveAt(i);
                my_vecs_modle12.RemoveAt(i);
                my_vecsNumber12.RemoveAt(i);
            }
        }
        // Fourteenth pass, over my_vecs13.
        for (int i = 0; i < my_vecs13.Count; i++)
        {
            // Counts matching entries.
            if (my_vecsNumber13[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                countv++;
            }
            if ((my_vecsNumber13[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs13[i].IsAlive)
            {
                // Seated branch for my_vecs13.
                if (Game.Player.Character.IsInVehicle(my_vecs13[i]))
                {
                    block = true;
                    UI.ShowSubtitle(text);
                    // The blip is removed once per entry.
                    if (my_vecs13[i].CurrentBlip.Exists())
                    {
                        my_vecs13[i].CurrentBlip.Scale = 0f;
                        my_vecs13[i].CurrentBlip.ShowRoute = false;
                        my_vecs13[i].CurrentBlip.Remove();
                        // The checkpoint is created only when none is listed.
                        if (my_destination_points.Count < 1)
                        {
                            destination(45, destinatios, destinatios, 2.0f, Color.Blue, 0, 1f);
                        }
                        if (my_bar_timebars.Count < 1)
                        {
                            // The bar is created only when none is listed.
                            BarTimerBar stayAlive = new BarTimerBar("Vehicle Health");
                            myPool.Add(stayAlive);
                            my_bar_timebars.Add(stayAlive);
                        }
                    }
                    if (my_bar_timebars.Count > 0)
                    {
                        if (my_vecs13[i].EngineHealth > 1f)
                        {
                            // Example: an engine health of 330 gives 0.33.
                            my_bar_timebars[0].Percentage = my_vecs13[i].EngineHealth * 0.001f;
                        }
                        // The bar is dropped when health is below 1.
                        if (my_vecs13[i].EngineHealth < 1f)
                        {
                            my_bar_timebars[0].Percentage = 0f;
                            myPool.Remove(my_bar_timebars[0]);
                            my_bar_timebars.RemoveAt(0);
                        }
                    }
                }
                // Re-blip runs once after an exit.
                if (!Game.Player.Character.IsInVehicle(my_vecs13[i]) && !block && !my_vecs13[i].CurrentBlip.Exists())
                {
                    my_vecs13[i].AddBlip();
                    my_vecs13[i].CurrentBlip.IsShortRange = true;
                    my_vecs13[i].CurrentBlip.Scale = 1f;
                    my_vecs13[i].CurrentBlip.Color = BlipColor.Blue;
                    // The exit removes any checkpoint, blip and bar.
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
                    if (my_bar_timebars.Count > 0)
                    {
                        my_bar_timebars[0].Percentage = 0f;
                        myPool.Remove(my_bar_timebars[0]);
                        my_bar_timebars.RemoveAt(0);
                    }
                }
                // The delivery distance is measured from numberv.
                float distance = World.GetDistance(numberv, my_vecs13[i].Position);
                if (distance <= 2.5)
                {
                    // Clears my_vecs13 blips.
                    for (int e = 0; e < my_vecs13.Count; e++)
                    {
                        if (my_vecs13[e].CurrentBlip.Exists())
                        {
                            my_vecs13[e].CurrentBlip.Scale = 0f;
                            my_vecs13[e].CurrentBlip.ShowRoute = false;
                            my_vecs13[e].CurrentBlip.Remove();
                        }
                    }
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
                    // Sets MissionFlow and advances MisstionIndex.
                    MissionFlow = flow;
                    MisstionIndex += 1;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Removes the bar.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
            // Removal also covers a dead target whose blip is already gone.
            if ((my_vecsNumber13[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs13[i].IsDead)
            {
                // A remaining blip is removed.
                if (my_vecs13[i].CurrentBlip.Exists())
                {
                    my_vecs13[i].CurrentBlip.Scale = 0f;
                    my_vecs13[i].CurrentBlip.ShowRoute = false;
                    my_vecs13[i].CurrentBlip.Remove();
                }
                // The vehicle is released and trimmed from the three lists.
                my_vecs13[i].MarkAsNoLongerNeeded();
                my_vecs13.RemoveAt(i);
                my_vecs_modle13.RemoveAt(i);
                my_vecsNumber13.RemoveAt(i);
            }
        }
        // Fifteenth pass, over my_vecs14.
        for (int i = 0; i < my_vecs14.Count; i++)
        {
            // Counts toward countv.
            if (my_vecsNumber14[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                countv++;
            }
            if ((my_vecsNumber14[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs14[i].IsAlive)
            {
                // Seated branch for my_vecs14.
                if (Game.Player.Character.IsInVehicle(my_vecs14[i]))
                {
                    // block holds for the rest of the call.
                    block = true;
                    UI.ShowSubtitle(text);
                    if (my_vecs14[i].CurrentBlip.Exists())
                    {
                        my_vecs14[i].CurrentBlip.Scale = 0f;
                        my_vecs14[i].CurrentBlip.ShowRoute = false;
                        my_vecs14[i].CurrentBlip.Remove();
                        // The checkpoint guard applies here too.
                        if (my_destination_points.Count < 1)
                        {
                            destination(45, destinatios, destinatios, 2.0f, Color.Blue, 0, 1f);
                        }
                        if (my_bar_timebars.Count < 1)
                        {
                            // The bar guard applies here too.
                            BarTimerBar stayAlive = new BarTimerBar("Vehicle Health");
                            myPool.Add(stayAlive);
                            my_bar_timebars.Add(stayAlive);
                        }
                    }
                    if (my_bar_timebars.Count > 0)
                    {
                        if (my_vecs14[i].EngineHealth > 1f)
                        {
                            // Example: an engine health of 510 gives 0.51.
                            my_bar_timebars[0].Percentage = my_vecs14[i].EngineHealth * 0.001f;
                        }
                        // The bar is removed below 1.
                        if (my_vecs14[i].EngineHealth < 1f)
                        {
                            my_bar_timebars[0].Percentage = 0f;
                            myPool.Remove(my_bar_timebars[0]);
                            my_bar_timebars.RemoveAt(0);
                        }
                    }
                }
                // Re-blip follows an exit.
                if (!Game.Player.Character.IsInVehicle(my_vecs14[i]) && !block && !my_vecs14[i].CurrentBlip.Exists())
                {
                    my_vecs14[i].AddBlip();
                    my_vecs14[i].CurrentBlip.IsShortRange = true;
                    my_vecs14[i].CurrentBlip.Scale = 1f;
                    my_vecs14[i].CurrentBlip.Color = BlipColor.Blue;
                    // Exit clean-up.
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
                    if (my_bar_timebars.Count > 0)
                    {
                        my_bar_timebars[0].Percentage = 0f;
                        myPool.Remove(my_bar_timebars[0]);
                        my_bar_timebars.RemoveAt(0);
                    }
                }
                // Distance decides delivery.
                float distance = World.GetDistance(numberv, my_vecs14[i].Position);
                if (distance <= 2.5)
                {
                    // Clears my_vecs14 blips.
                    for (int e = 0; e < my_vecs14.Count; e++)
                    {
                        if (my_vecs14[e].CurrentBlip.Exists())
                        {
                            my_vecs14[e].CurrentBlip.Scale = 0f;
                            my_vecs14[e].CurrentBlip.ShowRoute = false;
                            my_vecs14[e].CurrentBlip.Remove();
                        }
                    }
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
                    // Sets MissionFlow and increments MisstionIndex.
                    MissionFlow = flow;
                    MisstionIndex += 1;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Removes the last bar.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
            // Dead-target removal for my_vecs14.
            if ((my_vecsNumber14[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs14[i].IsDead)
            {
                // A remaining blip is removed.
                if (my_vecs14[i].CurrentBlip.Exists())
                {
                    my_vecs14[i].CurrentBlip.Scale = 0f;
                    my_vecs14[i].CurrentBlip.ShowRoute = false;
                    my_vecs14[i].CurrentBlip.Remove();
                }
                // Release, then removal from all three lists.
                my_vecs14[i].MarkAsNoLongerNeeded();
                my_vecs14.RemoveAt(i);
                my_vecs_modle14.RemoveAt(i);
                my_vecsNumber14.RemoveAt(i);
            }
        }
        // Sixteenth pass, over my_vecs15.
        for (int i = 0; i < my_vecs15.Count; i++)
        {
            // Counts matching entries.
            if (my_vecsNumber15[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                countv++;
            }
            if ((my_vecsNumber15[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs15[i].IsAlive)
            {
                // Seated branch for my_vecs15.
                if (Game.Player.Character.IsInVehicle(my_vecs15[i]))
                {
                    block = true;
                    UI.ShowSubtitle(text);
                    // The blip is removed only on the first seated call.
                    if (my_vecs15[i].CurrentBlip.Exists())
                    {
                        my_vecs15[i].CurrentBlip.Scale = 0f;
                        my_vecs15[i].CurrentBlip.ShowRoute = false;
                        my_vecs15[i].CurrentBlip.Remove();
                        // A checkpoint is created if none is listed.
                        if (my_destination_points.Count < 1)
                        {
                            destination(45, destinatios, destinatios, 2.0f, Color.Blue, 0, 1f);
                        }
                        if (my_bar_timebars.Count < 1)
                        {
                            // A bar is created if none is listed.
                            BarTimerBar stayAlive = new BarTimerBar("Vehicle Health");
                            myPool.Add(stayAlive);
                            my_bar_timebars.Add(stayAlive);
                        }
                    }
                    if (my_bar_timebars.Count > 0)
                    {
                        if (my_vecs15[i].EngineHealth > 1f)
                        {
                            // Example: an engine health of 975 gives 0.975.
                            my_bar_timebars[0].Percentage = my_vecs15[i].EngineHealth * 0.001f;
                        }
                        // Health below 1 removes the bar.
                        if (my_vecs15[i].EngineHealth < 1f)
                        {
                            my_bar_timebars[0].Percentage = 0f;
                            myPool.Remove(my_bar_timebars[0]);
                            my_bar_timebars.RemoveAt(0);
                        }
                    }
                }
                // Re-blip runs once per exit.
                if (!Game.Player.Character.IsInVehicle(my_vecs15[i]) && !block && !my_vecs15[i].CurrentBlip.Exists())
                {
                    my_vecs15[i].AddBlip();
                    my_vecs15[i].CurrentBlip.IsShortRange = true;
                    my_vecs15[i].CurrentBlip.Scale = 1f;
                    my_vecs15[i].CurrentBlip.Color = BlipColor.Blue;
                    // Exit clean-up of the markers.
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
                    if (my_bar_timebars.Count > 0)
                    {
                        my_bar_timebars[0].Percentage = 0f;
                        myPool.Remove(my_bar_timebars[0]);
                        my_bar_timebars.RemoveAt(0);
                    }
                }
                // Tests the distance to (x, y, z).
                float distance = World.GetDistance(numberv, my_vecs15[i].Position);
                if (distance <= 2.5)
                {
                    // Clears my_vecs15 blips.
                    for (int e = 0; e < my_vecs15.Count; e++)
                    {
                        if (my_vecs15[e].CurrentBlip.Exists())
                        {
                            my_vecs15[e].CurrentBlip.Scale = 0f;
                            my_vecs15[e].CurrentBlip.ShowRoute = false;
                            my_vecs15[e].CurrentBlip.Remove();
                        }
                    }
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
                    // Sets MissionFlow and advances MisstionIndex.
                    MissionFlow = flow;
                    MisstionIndex += 1;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The bar is removed.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
            // Dead-target removal for my_vecs15.
            if ((my_vecsNumber15[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs15[i].IsDead)
            {
                // A blip is removed if present.
                if (my_vecs15[i].CurrentBlip.Exists())
                {
                    my_vecs15[i].CurrentBlip.Scale = 0f;
                    my_vecs15[i].CurrentBlip.ShowRoute = false;
                    my_vecs15[i].CurrentBlip.Remove();
                }
                // Release, then aligned removal.
                my_vecs15[i].MarkAsNoLongerNeeded();
                my_vecs15.RemoveAt(i);
                my_vecs_modle15.RemoveAt(i);
                my_vecsNumber15.RemoveAt(i);
            }
        }
        // Seventeenth pass, over my_vecs16.
        for (int i = 0; i < my_vecs16.Count; i++)
        {
            // Counts toward countv.
            if (my_vecsNumber16[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                countv++;
            }
            if ((my_vecsNumber16[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs16[i].IsAlive)
            {
                // Seated branch for my_vecs16.
                if (Game.Player.Character.IsInVehicle(my_vecs16[i]))
                {
                    block = true;
                    UI.ShowSubtitle(text);
                    // The rebuild happens once per entry.
                    if (my_vecs16[i].CurrentBlip.Exists())
                    {
                        my_vecs16[i].CurrentBlip.Scale = 0f;
                        my_vecs16[i].CurrentBlip.ShowRoute = false;
                        my_vecs16[i].CurrentBlip.Remove();
                        // The checkpoint is made if none is listed.
                        if (my_destination_points.Count < 1)
                        {
                            destination(45, destinatios, destinatios, 2.0f, Color.Blue, 0, 1f);
                        }
                        if (my_bar_timebars.Count < 1)
                        {
                            // The bar is made if none is listed.
                            BarTimerBar stayAlive = new BarTimerBar("Vehicle Health");
                            myPool.Add(stayAlive);
                            my_bar_timebars.Add(stayAlive);
                        }
                    }
                    if (my_bar_timebars.Count > 0)
                    {
                        if (my_vecs16[i].EngineHealth > 1f)
                        {
                            // Example: an engine health of 200 gives 0.2.
                            my_bar_timebars[0].Percentage = my_vecs16[i].EngineHealth * 0.001f;
                        }
                        // The bar is removed below 1.
                        if (my_vecs16[i].EngineHealth < 1f)
                        {
                            my_bar_timebars[0].Percentage = 0f;
                            myPool.Remove(my_bar_timebars[0]);
                            my_bar_timebars.RemoveAt(0);
                        }
                    }
                }
                // Re-blip after an exit.
                if (!Game.Player.Character.IsInVehicle(my_vecs16[i]) && !block && !my_vecs16[i].CurrentBlip.Exists())
                {
                    my_vecs16[i].AddBlip();
                    my_vecs16[i].CurrentBlip.IsShortRange = true;
                    my_vecs16[i].CurrentBlip.Scale = 1f;
                    my_vecs16[i].CurrentBlip.Color = BlipColor.Blue;
                    // Exit clean-up.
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
                    if (my_bar_timebars.Count > 0)
                    {
                        my_bar_timebars[0].Percentage = 0f;
                        myPool.Remove(my_bar_timebars[0]);
                        my_bar_timebars.RemoveAt(0);
                    }
                }
                // Delivery distance check.
                float distance = World.GetDistance(numberv, my_vecs16[i].Position);
                if (distance <= 2.5)
                {
                    // Clears my_vecs16 blips.
                    for (int e = 0; e < my_vecs16.Count; e++)
                    {
                        if (my_vecs16[e].CurrentBlip.Exists())
                        {
                            my_vecs16[e].CurrentBlip.Scale = 0f;
                            my_vecs16[e].CurrentBlip.ShowRoute = false;
                            my_vecs16[e].CurrentBlip.Remove();
                        }
                    }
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
                    // Sets MissionFlow and increments MisstionIndex.
                    MissionFlow = flow;
                    MisstionIndex += 1;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Removes the last bar.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
            // Every dead target leaves the lists, with or without a blip.
            if ((my_vecsNumber16[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs16[i].IsDead)
            {
                // A remaining blip is removed.
                if (my_vecs16[i].CurrentBlip.Exists())
                {
                    my_vecs16[i].CurrentBlip.Scale = 0f;
                    my_vecs16[i].CurrentBlip.ShowRoute = false;
                    my_vecs16[i].CurrentBlip.Remove();
                }
                // Release, then removal from the three lists.
                my_vecs16[i].MarkAsNoLongerNeeded();
                my_vecs16.RemoveAt(i);
                my_vecs_modle16.RemoveAt(i);
                my_vecsNumber16.RemoveAt(i);
            }
        }
        // Eighteenth pass, over my_vecs17.
        for (int i = 0; i < my_vecs17.Count; i++)
        {
            // Counts matching entries.
            if (my_vecsNumber17[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                countv++;
            }
            if ((my_vecsNumber17[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs17[i].IsAlive)
            {
                // Seated branch for my_vecs17.
                if (Game.Player.Character.IsInVehicle(my_vecs17[i]))
                {
                    // block suppresses re-blipping for later vehicles in this call.
                    block = true;
                    UI.ShowSubtitle(text);
                    if (my_vecs17[i].CurrentBlip.Exists())
                    {
                        my_vecs17[i].CurrentBlip.Scale = 0f;
                        my_vecs17[i].CurrentBlip.ShowRoute = false;
                        my_vecs17[i].CurrentBlip.Remove();
                        // The checkpoint guard applies.
                        if (my_destination_points.Count < 1)
                        {
                            destination(45, destinatios, destinatios, 2.0f, Color.Blue, 0, 1f);
                        }
                        if (my_bar_timebars.Count < 1)
                        {
                            // The bar guard applies.
                            BarTimerBar stayAlive = new BarTimerBar("Vehicle Health");
                            myPool.Add(stayAlive);
                            my_bar_timebars.Add(stayAlive);
                        }
                    }
                    if (my_bar_timebars.Count > 0)
                    {
                        if (my_vecs17[i].EngineHealth > 1f)
                        {
                            // Example: an engine health of 700 gives 0.7.
                            my_bar_timebars[0].Percentage = my_vecs17[i].EngineHealth * 0.001f;
                        }
                        // The bar is dropped below 1.
                        if (my_vecs17[i].EngineHealth < 1f)
                        {
                            my_bar_timebars[0].Percentage = 0f;
                            myPool.Remove(my_bar_timebars[0]);
                            my_bar_timebars.RemoveAt(0);
                        }
                    }
                }
                // Re-blip once per exit.
                if (!Game.Player.Character.IsInVehicle(my_vecs17[i]) && !block && !my_vecs17[i].CurrentBlip.Exists())
                {
                    my_vecs17[i].AddBlip();
                    my_vecs17[i].CurrentBlip.IsShortRange = true;
                    my_vecs17[i].CurrentBlip.Scale = 1f;
                    my_vecs17[i].CurrentBlip.Color = BlipColor.Blue;
                    // Exit clean-up.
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
                    if (my_bar_timebars.Count > 0)
                    {
                        my_bar_timebars[0].Percentage = 0f;
                        myPool.Remove(my_bar_timebars[0]);
                        my_bar_timebars.RemoveAt(0);
                    }
                }
                // Delivery distance check.
                float distance = World.GetDistance(numberv, my_vecs17[i].Position);
                if (distance <= 2.5)
                {
                    // Clears my_vecs17 blips.
                    for (int e = 0; e < my_vecs17.Count; e++)
                    {
                        if (my_vecs17[e].CurrentBlip.Exists())
                        {
                            my_vecs17[e].CurrentBlip.Scale = 0f;
                            my_vecs17[e].CurrentBlip.ShowRoute = false;
                            my_vecs17[e].CurrentBlip.Remove();
                        }
                    }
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
                    // Sets MissionFlow and advances MisstionIndex.
                    MissionFlow = flow;
                    MisstionIndex += 1;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Removes the bar.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
            // Dead-target removal for my_vecs17.
            if ((my_vecsNumber17[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs17[i].IsDead)
            {
                // A blip is removed if present.
                if (my_vecs17[i].CurrentBlip.Exists())
                {
                    my_vecs17[i].CurrentBlip.Scale = 0f;
                    my_vecs17[i].CurrentBlip.ShowRoute = false;
                    my_vecs17[i].CurrentBlip.Remove();
                }
                // Release, then aligned removal.
                my_vecs17[i].MarkAsNoLongerNeeded();
                my_vecs17.RemoveAt(i);
                my_vecs_modle17.RemoveAt(i);
                my_vecsNumber17.RemoveAt(i);
            }
        }
        // Nineteenth pass, over my_vecs18.
        for (int i = 0; i < my_vecs18.Count; i++)
        {
            // Counts toward countv.
            if (my_vecsNumber18[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                countv++;
            }
            if ((my_vecsNumber18[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs18[i].IsAlive)
            {
                // Seated branch for my_vecs18.
                if (Game.Player.Character.IsInVehicle(my_vecs18[i]))
                {
                    block = true;
                    UI.ShowSubtitle(text);
                    // The blip is removed only on the first seated call.
                    if (my_vecs18[i].CurrentBlip.Exists())
                    {
                        my_vecs18[i].CurrentBlip.Scale = 0f;
                        my_vecs18[i].CurrentBlip.ShowRoute = false;
                        my_vecs18[i].CurrentBlip.Remove();
                        // A checkpoint is created if none is listed.
                        if (my_destination_points.Count < 1)
                        {
                            destination(45, destinatios, destinatios, 2.0f, Color.Blue, 0, 1f);
                        }
                        if (my_bar_timebars.Count < 1)
                        {
                            // A bar is created if none is listed.
                            BarTimerBar stayAlive = new BarTimerBar("Vehicle Health");
                            myPool.Add(stayAlive);
                            my_bar_timebars.Add(stayAlive);
                        }
                    }
                    if (my_bar_timebars.Count > 0)
                    {
                        if (my_vecs18[i].EngineHealth > 1f)
                        {
                            // Example: an engine health of 425 gives 0.425.
                            my_bar_timebars[0].Percentage = my_vecs18[i].EngineHealth * 0.001f;
                        }
                        // The bar is removed below 1.
                        if (my_vecs18[i].EngineHealth < 1f)
                        {
                            my_bar_timebars[0].Percentage = 0f;
                            myPool.Remove(my_bar_timebars[0]);
                            my_bar_timebars.RemoveAt(0);
                        }
                    }
                }
                // Re-blip after an exit.
                if (!Game.Player.Character.IsInVehicle(my_vecs18[i]) && !block && !my_vecs18[i].CurrentBlip.Exists())
                {
                    my_vecs18[i].AddBlip();
                    my_vecs18[i].CurrentBlip.IsShortRange = true;
                    my_vecs18[i].CurrentBlip.Scale = 1f;
                    my_vecs18[i].CurrentBlip.Color = BlipColor.Blue;
                    // Exit clean-up.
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
                    if (my_bar_timebars.Count > 0)
                    {
                        my_bar_timebars[0].Percentage = 0f;
                        myPool.Remove(my_bar_timebars[0]);
                        my_bar_timebars.RemoveAt(0);
                    }
                }
                // Delivery distance check.
                float distance = World.GetDistance(numberv, my_vecs18[i].Position);
                if (distance <= 2.5)
                {
                    // Clears my_vecs18 blips.
                    for (int e = 0; e < my_vecs18.Count; e++)
                    {
                        if (my_vecs18[e].CurrentBlip.Exists())
                        {
                            my_vecs18[e].CurrentBlip.Scale = 0f;
                            my_vecs18[e].CurrentBlip.ShowRoute = false;
                            my_vecs18[e].CurrentBlip.Remove();
                        }
                    }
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
                    // Sets MissionFlow and increments MisstionIndex.
                    MissionFlow = flow;
                    MisstionIndex += 1;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Removes the last bar.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
            // A dead target is released, then dropped from all three lists.
            if ((my_vecsNumber18[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs18[i].IsDead)
            {
                // A remaining blip is removed.
                if (my_vecs18[i].CurrentBlip.Exists())
                {
                    my_vecs18[i].CurrentBlip.Scale = 0f;
                    my_vecs18[i].CurrentBlip.ShowRoute = false;
                    my_vecs18[i].CurrentBlip.Remove();
                }
                // Release, then removal from the three lists.
                my_vecs18[i].MarkAsNoLongerNeeded();
                my_vecs18.RemoveAt(i);
                my_vecs_modle18.RemoveAt(i);
                my_vecsNumber18.RemoveAt(i);
            }
        }
        // Twentieth and last pass, over my_vecs19. After it, countv holds the total number of
        // matching entries found in all lists during this call.
        for (int i = 0; i < my_vecs19.Count; i++)
        {
            // The last contribution to countv before the failure test.
            if (my_vecsNumber19[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                countv++;
            }
            if ((my_vecsNumber19[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs19[i].IsAlive)
            {
                // Seated branch for my_vecs19. No later pass exists, so block set here affects
                // nothing further in this call.
                if (Game.Player.Character.IsInVehicle(my_vecs19[i]))
                {
                    block = true;
                    UI.ShowSubtitle(text);
                    // The rebuild happens once per entry.
                    if (my_vecs19[i].CurrentBlip.Exists())
                    {
                        my_vecs19[i].CurrentBlip.Scale = 0f;
                        my_vecs19[i].CurrentBlip.ShowRoute = false;
                        my_vecs19[i].CurrentBlip.Remove();
                        // The checkpoint guard applies.
                        if (my_destination_points.Count < 1)
                        {
                            destination(45, destinatios, destinatios, 2.0f, Color.Blue, 0, 1f);
                        }
                        if (my_bar_timebars.Count < 1)
                        {
                            // The bar guard applies.
                            BarTimerBar stayAlive = new BarTimerBar("Vehicle Health");
                            myPool.Add(stayAlive);
                            my_bar_timebars.Add(stayAlive);
                        }
                    }
                    if (my_bar_timebars.Count > 0)
                    {
                        if (my_vecs19[i].EngineHealth > 1f)
                        {
                            // Example: an engine health of 560 gives 0.56.
                            my_bar_timebars[0].Percentage = my_vecs19[i].EngineHealth * 0.001f;
                        }
                        // The bar is removed below 1.
                        if (my_vecs19[i].EngineHealth < 1f)
                        {
                            my_bar_timebars[0].Percentage = 0f;
                            myPool.Remove(my_bar_timebars[0]);
                            my_bar_timebars.RemoveAt(0);
                        }
                    }
                }
                // Re-blip after an exit, if no earlier vehicle in this call was seated.
                if (!Game.Player.Character.IsInVehicle(my_vecs19[i]) && !block && !my_vecs19[i].CurrentBlip.Exists())
                {
                    my_vecs19[i].AddBlip();
                    my_vecs19[i].CurrentBlip.IsShortRange = true;
                    my_vecs19[i].CurrentBlip.Scale = 1f;
                    my_vecs19[i].CurrentBlip.Color = BlipColor.Blue;
                    // Exit clean-up.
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
                    if (my_bar_timebars.Count > 0)
                    {
                        my_bar_timebars[0].Percentage = 0f;
                        myPool.Remove(my_bar_timebars[0]);
                        my_bar_timebars.RemoveAt(0);
                    }
                }
                // Delivery distance check.
                float distance = World.GetDistance(numberv, my_vecs19[i].Position);
                if (distance <= 2.5)
                {
                    // Clears my_vecs19 blips.
                    for (int e = 0; e < my_vecs19.Count; e++)
                    {
                        if (my_vecs19[e].CurrentBlip.Exists())
                        {
                            my_vecs19[e].CurrentBlip.Scale = 0f;
                            my_vecs19[e].CurrentBlip.ShowRoute = false;
                            my_vecs19[e].CurrentBlip.Remove();
                        }
                    }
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
                    // Sets MissionFlow and advances MisstionIndex.
                    MissionFlow = flow;
                    MisstionIndex += 1;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Removes the last bar.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
            // Dead-target removal for my_vecs19.
            if ((my_vecsNumber19[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1]) && my_vecs19[i].IsDead)
            {
                // A blip is removed if present.
                if (my_vecs19[i].CurrentBlip.Exists())
                {
                    my_vecs19[i].CurrentBlip.Scale = 0f;
                    my_vecs19[i].CurrentBlip.ShowRoute = false;
                    my_vecs19[i].CurrentBlip.Remove();
                }
                // Release, then removal at index i from all three lists.
                my_vecs19[i].MarkAsNoLongerNeeded();
                my_vecs19.RemoveAt(i);
                my_vecs_modle19.RemoveAt(i);
                my_vecsNumber19.RemoveAt(i);
            }
        }
        // Dead entries were counted before being removed, so failure is flagged one call after the
        // last target is gone. Example: with one target that is destroyed, the call that sees it
        // dead counts 1 and removes it, and the next call counts 0 and sets
        // DisplayMissionFaildScreen. If all lists are empty, my_Objectivepeds_Task is never
        // indexed and countv stays 0.
        if (countv == 0)
        {
            DisplayMissionFaildScreen = true;
        }
    }
}
