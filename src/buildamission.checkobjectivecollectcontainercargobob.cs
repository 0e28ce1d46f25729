/*
 * Runs one check of a hauling objective per call: it shows the objective text, then walks twenty
 * pairs of parallel lists (a prop list and a list of group numbers at the same indexes), acting
 * only on props whose group number equals the last entry of my_Objectivepeds_Task. For each such
 * prop it feeds one shared "Cargo Health" bar and sets the mission-failure flag when health drops
 * under 10. A matching prop that is still alive gets a route blip, and the code asks a native
 * whether it is attached to the vehicle nearest the player. An attachment hides that group's
 * blips, writes the caller's flow value into MissionFlow and advances MisstionIndex. Groups run in
 * order 0 to 19 within one call, so later groups can overwrite the bar value and advance the index
 * again in the same call.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

public partial class buildamission : Script
{
    /// <summary>
    /// Among the parameters, text drives the subtitle and flow is the value written to MissionFlow
    /// on completion. The method returns nothing and keeps no state between calls, so each call
    /// re-evaluates everything from the current game state and the current lists. All of its
    /// effects land on shared fields (DisplayMissionFaildScreen, MissionFlow, MisstionIndex,
    /// my_bar_timebars, myPool) and on prop blips.
    /// </summary>
    private void CheckObjectiveCollectContainerCargobob(int flow, string type, string text, float x, float y, float z, float destinationPosx, float destinationPosy, float destinationPosz, bool my_objective_has_destination, bool my_objective_has_pickup, string my_Objectiveped_Pickup_Type, bool kill_all_actors, string Objectiveped_Pickup_Text, int tasks, float heading)
    {
        // The subtitle is issued on every call before any list is read, so the objective text
        // stays on screen even when no prop matches the current group.
        UI.ShowSubtitle(text);
        int collected = 0;
        // Haul cargo with cargobob props group0
        for (int i0 = 0; i0 < my_cargobob_Props0.Count; i0++)
        {
            // my_cargobob_Props_gruop0 is read at the same index as my_cargobob_Props0, so it must
            // hold at least as many entries. The target group is the last element of
            // my_Objectivepeds_Task, which must be non-empty, because Count - 1 would otherwise be
            // -1, an index out of range.
            if (my_cargobob_Props_gruop0[i0] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // This failure test does not require IsAlive and does not stop the rest of the
                // pass: a prop at health 5 sets the flag and, if the game still reports it alive,
                // is still checked for attachment below.
                if (my_cargobob_Props0[i0].Health < 10)
                {
                    // Only this prop's blip is shrunk on failure; other props keep their blips
                    // until a completion step hides them.
                    my_cargobob_Props0[i0].CurrentBlip.Scale = 0;
                    DisplayMissionFaildScreen = true;
                }
                // Only one bar is ever created. Because of the Count < 1 guard, the first matching
                // prop in any group creates it, and every later match, in this group or another,
                // reuses index 0.
                if (my_bar_timebars.Count < 1)
                {
                    var timeBar0 = new BarTimerBar("Cargo Health");
                    // Registering the bar with myPool (the NativeUI timer bar pool) and also
                    // keeping it in my_bar_timebars is what lets the guard above see it on later
                    // calls.
                    myPool.Add(timeBar0);
                    my_bar_timebars.Add(timeBar0);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Health maps onto the bar through a factor of 0.001, so 1000 fills it (1.0),
                    // 450 gives 0.45 and 9 gives 0.009. When several props match, the last one
                    // processed in the call sets the value that stays.
                    my_bar_timebars[0].Percentage = my_cargobob_Props0[i0].Health * 0.001f;
                }
            }
            // This second test repeats the group match and adds IsAlive, so the blip, the counting
            // and the attachment check apply only to props the game still reports alive.
            if (my_cargobob_Props_gruop0[i0] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props0[i0].IsAlive)
            {
                // The blip is made once and then left alone. Later calls find that it exists and
                // skip this setup, so its route stays on until the completion step turns it off.
                if (!my_cargobob_Props0[i0].CurrentBlip.Exists())
                {
                    my_cargobob_Props0[i0].AddBlip();
                    my_cargobob_Props0[i0].CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_cargobob_Props0[i0].CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props0[i0].CurrentBlip.ShowRoute = true;
                }
                collected++;
                // The flag starts false for each prop, so a prop counts as attached only when the
                // native check below runs and returns true for it.
                bool cargobobAttYes0 = false;
                // The player must be in a vehicle whose Model.ToString() text equals one of three
                // fixed strings. The test compares the string form, so it depends on that exact
                // formatting. On foot, or in any other vehicle, the attachment check is skipped.
                if (Game.Player.Character.IsInVehicle() && (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"))
                {
                    // Inside the loop the list already holds at least one entry, so this test
                    // always passes here.
                    if (my_cargobob_Props0.Count > 0)
                    {
                        // The vehicle is found by distance from the player's position within 10
                        // units rather than taken from CurrentVehicle, so it is whichever vehicle
                        // the game reports as nearest.
                        Vehicle att0 = World.GetClosestVehicle(Game.Player.Character.Position, 10.0f);
                        // The native identified by this hash receives the nearby vehicle first and
                        // the prop second, and its bool result alone decides whether this group
                        // completes.
                        bool IsVehicleAttachedToTowTruck0 = Function.Call<bool>((Hash)17275370056189556520, new InputArgument[2] { att0, my_cargobob_Props0[i0] });
                        cargobobAttYes0 = IsVehicleAttachedToTowTruck0;
                    }
                }
                // The loop does not break on completion, so if two matching props both report
                // attached in the same call, MisstionIndex rises by two.
                if (cargobobAttYes0)
                {
                    // Every prop in the group list has its blip shrunk and its route cleared,
                    // including props whose group number does not match the current task.
                    for (int i0b = 0; i0b < my_cargobob_Props0.Count; i0b++)
                    {
                        my_cargobob_Props0[i0b].CurrentBlip.Scale = 0;
                        my_cargobob_Props0[i0b].CurrentBlip.ShowRoute = false;
                    }
                    // MissionFlow takes the caller's flow value. my_Objectivepeds_Task is not
                    // changed here, so the remaining groups in this same call still compare
                    // against the same target group.
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }
        // Haul cargo with cargobob props group1
        for (int i1 = 0; i1 < my_cargobob_Props1.Count; i1++)
        {
            // The pairing rule of group 0 holds here as well: my_cargobob_Props_gruop1 is indexed
            // alongside my_cargobob_Props1, and the target is still the final entry of
            // my_Objectivepeds_Task.
            if (my_cargobob_Props_gruop1[i1] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // The test is strict, so a group 1 prop at health 9 sets the failure flag, while
                // one at exactly 10 does not.
                if (my_cargobob_Props1[i1].Health < 10)
                {
                    my_cargobob_Props1[i1].CurrentBlip.Scale = 0;
                    DisplayMissionFaildScreen = true;
                }
                // If group 0 already created the bar, Count is 1 and this branch is skipped, so
                // group 1 writes into that same bar.
                if (my_bar_timebars.Count < 1)
                {
                    var timeBar1 = new BarTimerBar("Cargo Health");
                    myPool.Add(timeBar1);
                    my_bar_timebars.Add(timeBar1);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Health 720 becomes 0.72 here. This loop runs after group 0, so a matching
                    // group 1 prop overwrites whatever group 0 wrote in this call.
                    my_bar_timebars[0].Percentage = my_cargobob_Props1[i1].Health * 0.001f;
                }
            }
            if (my_cargobob_Props_gruop1[i1] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props1[i1].IsAlive)
            {
                if (!my_cargobob_Props1[i1].CurrentBlip.Exists())
                {
                    my_cargobob_Props1[i1].AddBlip();
                    my_cargobob_Props1[i1].CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_cargobob_Props1[i1].CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props1[i1].CurrentBlip.ShowRoute = true;
                }
                collected++;
                bool cargobobAttYes1 = false;
                if (Game.Player.Character.IsInVehicle() && (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"))
                {
                    if (my_cargobob_Props1.Count > 0)
                    {
                        // This is the nearest vehicle within 10 units of the player, which is not
                        // necessarily the one the player is sitting in.
                        Vehicle att1 = World.GetClosestVehicle(Game.Player.Character.Position, 10.0f);
                        bool IsVehicleAttachedToTowTruck1 = Function.Call<bool>((Hash)17275370056189556520, new InputArgument[2] { att1, my_cargobob_Props1[i1] });
                        cargobobAttYes1 = IsVehicleAttachedToTowTruck1;
                    }
                }
                if (cargobobAttYes1)
                {
                    for (int i1b = 0; i1b < my_cargobob_Props1.Count; i1b++)
                    {
                        my_cargobob_Props1[i1b].CurrentBlip.Scale = 0;
                        my_cargobob_Props1[i1b].CurrentBlip.ShowRoute = false;
                    }
                    // A group 1 completion writes the same flow value into MissionFlow again, so
                    // after a group 0 completion in the same call MissionFlow is unchanged, while
                    // MisstionIndex still increases.
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }
        // Haul cargo with cargobob props group2
        for (int i2 = 0; i2 < my_cargobob_Props2.Count; i2++)
        {
            // Group 2 props are considered only when their paired group number equals the current
            // task's last entry. A prop numbered 3 while that entry is 2 is skipped by both tests.
            if (my_cargobob_Props_gruop2[i2] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                if (my_cargobob_Props2[i2].Health < 10)
                {
                    my_cargobob_Props2[i2].CurrentBlip.Scale = 0;
                    // This method only ever sets the failure flag to true and nothing in it clears
                    // the flag, so once any matching prop drops under 10 the flag stays set for
                    // the rest of the call.
                    DisplayMissionFaildScreen = true;
                }
                if (my_bar_timebars.Count < 1)
                {
                    var timeBar2 = new BarTimerBar("Cargo Health");
                    myPool.Add(timeBar2);
                    my_bar_timebars.Add(timeBar2);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // The percentage is not clamped: a health above 1000, such as 1200, gives 1.2.
                    my_bar_timebars[0].Percentage = my_cargobob_Props2[i2].Health * 0.001f;
                }
            }
            if (my_cargobob_Props_gruop2[i2] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props2[i2].IsAlive)
            {
                if (!my_cargobob_Props2[i2].CurrentBlip.Exists())
                {
                    // The setup uses the CrateDrop sprite, blue colour and a route. ShowRoute is
                    // the setting the completion loop later switches off.
                    my_cargobob_Props2[i2].AddBlip();
                    my_cargobob_Props2[i2].CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_cargobob_Props2[i2].CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props2[i2].CurrentBlip.ShowRoute = true;
                }
                collected++;
                bool cargobobAttYes2 = false;
                if (Game.Player.Character.IsInVehicle() && (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"))
                {
                    if (my_cargobob_Props2.Count > 0)
                    {
                        // The 10-unit radius limits which vehicle can be handed to the native; a
                        // vehicle farther from the player is never considered.
                        Vehicle att2 = World.GetClosestVehicle(Game.Player.Character.Position, 10.0f);
                        bool IsVehicleAttachedToTowTruck2 = Function.Call<bool>((Hash)17275370056189556520, new InputArgument[2] { att2, my_cargobob_Props2[i2] });
                        cargobobAttYes2 = IsVehicleAttachedToTowTruck2;
                    }
                }
                if (cargobobAttYes2)
                {
                    // Hiding covers the whole group 2 list, so a second prop in this group that
                    // was never attached also loses its route.
                    for (int i2b = 0; i2b < my_cargobob_Props2.Count; i2b++)
                    {
                        my_cargobob_Props2[i2b].CurrentBlip.Scale = 0;
                        my_cargobob_Props2[i2b].CurrentBlip.ShowRoute = false;
                    }
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }

        // Haul cargo with cargobob props group3
        for (int i3 = 0; i3 < my_cargobob_Props3.Count; i3++)
        {
            // The target is re-read from my_Objectivepeds_Task at every comparison. If that list
            // is empty and this group has props, reading index -1 fails here.
            if (my_cargobob_Props_gruop3[i3] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Health is read before IsAlive is checked, so a prop that is no longer alive
                // still reaches this failure test, while the blip and attachment branch below
                // skips it.
                if (my_cargobob_Props3[i3].Health < 10)
                {
                    my_cargobob_Props3[i3].CurrentBlip.Scale = 0;
                    DisplayMissionFaildScreen = true;
                }
                if (my_bar_timebars.Count < 1)
                {
                    var timeBar3 = new BarTimerBar("Cargo Health");
                    myPool.Add(timeBar3);
                    my_bar_timebars.Add(timeBar3);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // A group 3 prop at health 300 shows as 0.3 on the shared bar.
                    my_bar_timebars[0].Percentage = my_cargobob_Props3[i3].Health * 0.001f;
                }
            }
            if (my_cargobob_Props_gruop3[i3] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props3[i3].IsAlive)
            {
                if (!my_cargobob_Props3[i3].CurrentBlip.Exists())
                {
                    my_cargobob_Props3[i3].AddBlip();
                    my_cargobob_Props3[i3].CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_cargobob_Props3[i3].CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props3[i3].CurrentBlip.ShowRoute = true;
                }
                collected++;
                bool cargobobAttYes3 = false;
                // The vehicle condition is evaluated once per prop, so with three matching props
                // in group 3 the model strings, the closest-vehicle lookup and the native call
                // each run three times in one call.
                if (Game.Player.Character.IsInVehicle() && (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"))
                {
                    if (my_cargobob_Props3.Count > 0)
                    {
                        Vehicle att3 = World.GetClosestVehicle(Game.Player.Character.Position, 10.0f);
                        bool IsVehicleAttachedToTowTruck3 = Function.Call<bool>((Hash)17275370056189556520, new InputArgument[2] { att3, my_cargobob_Props3[i3] });
                        cargobobAttYes3 = IsVehicleAttachedToTowTruck3;
                    }
                }
                if (cargobobAttYes3)
                {
                    for (int i3b = 0; i3b < my_cargobob_Props3.Count; i3b++)
                    {
                        my_cargobob_Props3[i3b].CurrentBlip.Scale = 0;
                        my_cargobob_Props3[i3b].CurrentBlip.ShowRoute = false;
                    }
                    // The completion step increments once per attached prop, so any reader of
                    // MisstionIndex sees one step for each success found in this call.
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }

        // Haul cargo with cargobob props group4
        for (int i4 = 0; i4 < my_cargobob_Props4.Count; i4++)
        {
            if (my_cargobob_Props_gruop4[i4] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // The threshold is compared against the integer health: 10 passes, and 9 sets the
                // failure flag.
                if (my_cargobob_Props4[i4].Health < 10)
                {
                    my_cargobob_Props4[i4].CurrentBlip.Scale = 0;
                    DisplayMissionFaildScreen = true;
                }
                // Creation and registration must stay together. If the bar went into myPool but
                // not into my_bar_timebars, the Count guard would create a new bar on every call.
                if (my_bar_timebars.Count < 1)
                {
                    var timeBar4 = new BarTimerBar("Cargo Health");
                    myPool.Add(timeBar4);
                    my_bar_timebars.Add(timeBar4);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Health 50 shows as 0.05 here.
                    my_bar_timebars[0].Percentage = my_cargobob_Props4[i4].Health * 0.001f;
                }
            }
            if (my_cargobob_Props_gruop4[i4] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props4[i4].IsAlive)
            {
                // A prop whose blip was shrunk by an earlier completion still has an existing
                // blip, so it keeps the shrunk blip rather than getting a new one.
                if (!my_cargobob_Props4[i4].CurrentBlip.Exists())
                {
                    my_cargobob_Props4[i4].AddBlip();
                    my_cargobob_Props4[i4].CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_cargobob_Props4[i4].CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props4[i4].CurrentBlip.ShowRoute = true;
                }
                collected++;
                bool cargobobAttYes4 = false;
                if (Game.Player.Character.IsInVehicle() && (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"))
                {
                    if (my_cargobob_Props4.Count > 0)
                    {
                        Vehicle att4 = World.GetClosestVehicle(Game.Player.Character.Position, 10.0f);
                        // The arguments go in the order nearby vehicle, then group 4 prop.
                        // Swapping them changes the question put to the native.
                        bool IsVehicleAttachedToTowTruck4 = Function.Call<bool>((Hash)17275370056189556520, new InputArgument[2] { att4, my_cargobob_Props4[i4] });
                        cargobobAttYes4 = IsVehicleAttachedToTowTruck4;
                    }
                }
                if (cargobobAttYes4)
                {
                    for (int i4b = 0; i4b < my_cargobob_Props4.Count; i4b++)
                    {
                        my_cargobob_Props4[i4b].CurrentBlip.Scale = 0;
                        my_cargobob_Props4[i4b].CurrentBlip.ShowRoute = false;
                    }
                    // Groups 5 to 19 still run after this in the same call.
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }

        // Haul cargo with cargobob props group5
        for (int i5 = 0; i5 < my_cargobob_Props5.Count; i5++)
        {
            // group 5 follows the same two-test pattern, with my_cargobob_Props_gruop5 giving the
            // group number for each entry of my_cargobob_Props5 at the same index.
            if (my_cargobob_Props_gruop5[i5] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                if (my_cargobob_Props5[i5].Health < 10)
                {
                    my_cargobob_Props5[i5].CurrentBlip.Scale = 0;
                    // Setting DisplayMissionFaildScreen is the only failure action taken here; the
                    // bar update and the attachment check still run afterwards in this pass.
                    DisplayMissionFaildScreen = true;
                }
                if (my_bar_timebars.Count < 1)
                {
                    var timeBar5 = new BarTimerBar("Cargo Health");
                    myPool.Add(timeBar5);
                    my_bar_timebars.Add(timeBar5);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Health 875 gives 0.875 on the bar.
                    my_bar_timebars[0].Percentage = my_cargobob_Props5[i5].Health * 0.001f;
                }
            }
            if (my_cargobob_Props_gruop5[i5] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props5[i5].IsAlive)
            {
                if (!my_cargobob_Props5[i5].CurrentBlip.Exists())
                {
                    my_cargobob_Props5[i5].AddBlip();
                    my_cargobob_Props5[i5].CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_cargobob_Props5[i5].CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props5[i5].CurrentBlip.ShowRoute = true;
                }
                collected++;
                bool cargobobAttYes5 = false;
                // If the player leaves the vehicle between calls this check becomes false. Nothing
                // is reset, so the blip and route stay until an attachment is seen.
                if (Game.Player.Character.IsInVehicle() && (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"))
                {
                    if (my_cargobob_Props5.Count > 0)
                    {
                        Vehicle att5 = World.GetClosestVehicle(Game.Player.Character.Position, 10.0f);
                        bool IsVehicleAttachedToTowTruck5 = Function.Call<bool>((Hash)17275370056189556520, new InputArgument[2] { att5, my_cargobob_Props5[i5] });
                        cargobobAttYes5 = IsVehicleAttachedToTowTruck5;
                    }
                }
                if (cargobobAttYes5)
                {
                    for (int i5b = 0; i5b < my_cargobob_Props5.Count; i5b++)
                    {
                        // A scale of 0 together with ShowRoute false hides both the marker and its
                        // route for each group 5 prop.
                        my_cargobob_Props5[i5b].CurrentBlip.Scale = 0;
                        my_cargobob_Props5[i5b].CurrentBlip.ShowRoute = false;
                    }
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }

        // Haul cargo with cargobob props group6
        for (int i6 = 0; i6 < my_cargobob_Props6.Count; i6++)
        {
            // When my_cargobob_Props6 is empty the loop body never runs, so neither
            // my_cargobob_Props_gruop6 nor my_Objectivepeds_Task is read for this group.
            if (my_cargobob_Props_gruop6[i6] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Failure here affects only the mission flag and this prop's blip; the other group
                // 6 blips keep their size.
                if (my_cargobob_Props6[i6].Health < 10)
                {
                    my_cargobob_Props6[i6].CurrentBlip.Scale = 0;
                    DisplayMissionFaildScreen = true;
                }
                if (my_bar_timebars.Count < 1)
                {
                    var timeBar6 = new BarTimerBar("Cargo Health");
                    myPool.Add(timeBar6);
                    my_bar_timebars.Add(timeBar6);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Health 100 shows as 0.1. The bar at index 0 is the only one written, no
                    // matter which group the prop is in.
                    my_bar_timebars[0].Percentage = my_cargobob_Props6[i6].Health * 0.001f;
                }
            }
            if (my_cargobob_Props_gruop6[i6] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props6[i6].IsAlive)
            {
                if (!my_cargobob_Props6[i6].CurrentBlip.Exists())
                {
                    // The blip is added only once the prop both matches the group and is alive, so
                    // props of other groups get no marker from this method.
                    my_cargobob_Props6[i6].AddBlip();
                    my_cargobob_Props6[i6].CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_cargobob_Props6[i6].CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props6[i6].CurrentBlip.ShowRoute = true;
                }
                collected++;
                bool cargobobAttYes6 = false;
                if (Game.Player.Character.IsInVehicle() && (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"))
                {
                    if (my_cargobob_Props6.Count > 0)
                    {
                        Vehicle att6 = World.GetClosestVehicle(Game.Player.Character.Position, 10.0f);
                        // The native is asked about this prop alone; the attachment state of other
                        // props in the group plays no part in this result.
                        bool IsVehicleAttachedToTowTruck6 = Function.Call<bool>((Hash)17275370056189556520, new InputArgument[2] { att6, my_cargobob_Props6[i6] });
                        cargobobAttYes6 = IsVehicleAttachedToTowTruck6;
                    }
                }
                if (cargobobAttYes6)
                {
                    for (int i6b = 0; i6b < my_cargobob_Props6.Count; i6b++)
                    {
                        my_cargobob_Props6[i6b].CurrentBlip.Scale = 0;
                        my_cargobob_Props6[i6b].CurrentBlip.ShowRoute = false;
                    }
                    // With flow equal to the current MissionFlow, this assignment changes nothing,
                    // and only the MisstionIndex increment shows the completion.
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }


        // Haul cargo with cargobob props group7
        for (int i7 = 0; i7 < my_cargobob_Props7.Count; i7++)
        {
            // Group 7 uses the same parallel lists, so my_cargobob_Props_gruop7 must stay the same
            // length as my_cargobob_Props7 or at least longer.
            if (my_cargobob_Props_gruop7[i7] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                if (my_cargobob_Props7[i7].Health < 10)
                {
                    // Before the failure flag is raised, only this failing prop is hidden; the
                    // completion loop below hides the whole group.
                    my_cargobob_Props7[i7].CurrentBlip.Scale = 0;
                    DisplayMissionFaildScreen = true;
                }
                if (my_bar_timebars.Count < 1)
                {
                    var timeBar7 = new BarTimerBar("Cargo Health");
                    myPool.Add(timeBar7);
                    my_bar_timebars.Add(timeBar7);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Health 990 gives 0.99, just short of a full bar.
                    my_bar_timebars[0].Percentage = my_cargobob_Props7[i7].Health * 0.001f;
                }
            }
            if (my_cargobob_Props_gruop7[i7] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props7[i7].IsAlive)
            {
                if (!my_cargobob_Props7[i7].CurrentBlip.Exists())
                {
                    my_cargobob_Props7[i7].AddBlip();
                    my_cargobob_Props7[i7].CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_cargobob_Props7[i7].CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props7[i7].CurrentBlip.ShowRoute = true;
                }
                collected++;
                bool cargobobAttYes7 = false;
                // The model test runs only while the player is in a vehicle; the IsInVehicle check
                // comes first so that CurrentVehicle is read only when there is one.
                if (Game.Player.Character.IsInVehicle() && (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"))
                {
                    if (my_cargobob_Props7.Count > 0)
                    {
                        // GetClosestVehicle takes the player's current position, so the result can
                        // change from call to call as the player moves.
                        Vehicle att7 = World.GetClosestVehicle(Game.Player.Character.Position, 10.0f);
                        bool IsVehicleAttachedToTowTruck7 = Function.Call<bool>((Hash)17275370056189556520, new InputArgument[2] { att7, my_cargobob_Props7[i7] });
                        cargobobAttYes7 = IsVehicleAttachedToTowTruck7;
                    }
                }
                if (cargobobAttYes7)
                {
                    for (int i7b = 0; i7b < my_cargobob_Props7.Count; i7b++)
                    {
                        // This hiding loop runs only after a true attachment result, never on
                        // failure.
                        my_cargobob_Props7[i7b].CurrentBlip.Scale = 0;
                        my_cargobob_Props7[i7b].CurrentBlip.ShowRoute = false;
                    }
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }

        // Haul cargo with cargobob props group8
        for (int i8 = 0; i8 < my_cargobob_Props8.Count; i8++)
        {
            // Group 8 matches on the same target as every other group in this call, so one target
            // group number can select props in several lists at once.
            if (my_cargobob_Props_gruop8[i8] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                if (my_cargobob_Props8[i8].Health < 10)
                {
                    // Shrinking happens on every call while the health stays below 10, so the blip
                    // remains at scale 0.
                    my_cargobob_Props8[i8].CurrentBlip.Scale = 0;
                    DisplayMissionFaildScreen = true;
                }
                if (my_bar_timebars.Count < 1)
                {
                    var timeBar8 = new BarTimerBar("Cargo Health");
                    myPool.Add(timeBar8);
                    my_bar_timebars.Add(timeBar8);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Health 600 shows as 0.6. If a group 9 or later prop also matches, its value
                    // replaces this one before the call ends.
                    my_bar_timebars[0].Percentage = my_cargobob_Props8[i8].Health * 0.001f;
                }
            }
            if (my_cargobob_Props_gruop8[i8] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props8[i8].IsAlive)
            {
                if (!my_cargobob_Props8[i8].CurrentBlip.Exists())
                {
                    my_cargobob_Props8[i8].AddBlip();
                    my_cargobob_Props8[i8].CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_cargobob_Props8[i8].CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props8[i8].CurrentBlip.ShowRoute = true;
                }
                collected++;
                bool cargobobAttYes8 = false;
                // When this condition is false, cargobobAttYes8 stays false and the completion
                // block below is skipped.
                if (Game.Player.Character.IsInVehicle() && (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"))
                {
                    if (my_cargobob_Props8.Count > 0)
                    {
                        // The search radius of 10.0 is in world units around the player's
                        // position.
                        Vehicle att8 = World.GetClosestVehicle(Game.Player.Character.Position, 10.0f);
                        bool IsVehicleAttachedToTowTruck8 = Function.Call<bool>((Hash)17275370056189556520, new InputArgument[2] { att8, my_cargobob_Props8[i8] });
                        cargobobAttYes8 = IsVehicleAttachedToTowTruck8;
                    }
                }
                if (cargobobAttYes8)
                {
                    for (int i8b = 0; i8b < my_cargobob_Props8.Count; i8b++)
                    {
                        my_cargobob_Props8[i8b].CurrentBlip.Scale = 0;
                        my_cargobob_Props8[i8b].CurrentBlip.ShowRoute = false;
                    }
                    // Completion does not touch the bar or the failure flag; both stay as they
                    // were set earlier in the call.
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }

        // Haul cargo with cargobob props group9
        for (int i9 = 0; i9 < my_cargobob_Props9.Count; i9++)
        {
            // Group 9 is evaluated only after groups 0 to 8, so any MissionFlow and MisstionIndex
            // changes they made in this call are already in place.
            if (my_cargobob_Props_gruop9[i9] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                if (my_cargobob_Props9[i9].Health < 10)
                {
                    // The failure branch may run for a prop whose blip was never created, because
                    // it does not require the alive branch to have run first.
                    my_cargobob_Props9[i9].CurrentBlip.Scale = 0;
                    DisplayMissionFaildScreen = true;
                }
                if (my_bar_timebars.Count < 1)
                {
                    var timeBar9 = new BarTimerBar("Cargo Health");
                    myPool.Add(timeBar9);
                    my_bar_timebars.Add(timeBar9);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Health 25 gives 0.025, close to an empty bar.
                    my_bar_timebars[0].Percentage = my_cargobob_Props9[i9].Health * 0.001f;
                }
            }
            if (my_cargobob_Props_gruop9[i9] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props9[i9].IsAlive)
            {
                if (!my_cargobob_Props9[i9].CurrentBlip.Exists())
                {
                    my_cargobob_Props9[i9].AddBlip();
                    my_cargobob_Props9[i9].CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_cargobob_Props9[i9].CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props9[i9].CurrentBlip.ShowRoute = true;
                }
                collected++;
                bool cargobobAttYes9 = false;
                // A player on foot, or in any vehicle whose model string is not one of the three
                // listed, never triggers completion for group 9.
                if (Game.Player.Character.IsInVehicle() && (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"))
                {
                    if (my_cargobob_Props9.Count > 0)
                    {
                        Vehicle att9 = World.GetClosestVehicle(Game.Player.Character.Position, 10.0f);
                        // The bool result is copied straight into the flag that gates completion.
                        bool IsVehicleAttachedToTowTruck9 = Function.Call<bool>((Hash)17275370056189556520, new InputArgument[2] { att9, my_cargobob_Props9[i9] });
                        cargobobAttYes9 = IsVehicleAttachedToTowTruck9;
                    }
                }
                if (cargobobAttYes9)
                {
                    for (int i9b = 0; i9b < my_cargobob_Props9.Count; i9b++)
                    {
                        my_cargobob_Props9[i9b].CurrentBlip.Scale = 0;
                        my_cargobob_Props9[i9b].CurrentBlip.ShowRoute = false;
                    }
                    // After completion, later calls still evaluate group 9 unless the caller stops
                    // invoking this method. Their blips stay shrunk because the blip already
                    // exists.
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }

        // Haul cargo with cargobob props group10
        for (int i10 = 0; i10 < my_cargobob_Props10.Count; i10++)
        {
            // For group 10 the same last-entry target applies. The comparison uses ==, so it
            // matches exactly on whatever type the two lists hold.
            if (my_cargobob_Props_gruop10[i10] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                if (my_cargobob_Props10[i10].Health < 10)
                {
                    // Failure leaves this prop in the list, so the health test fires again on each
                    // later call while it stays below 10.
                    my_cargobob_Props10[i10].CurrentBlip.Scale = 0;
                    DisplayMissionFaildScreen = true;
                }
                if (my_bar_timebars.Count < 1)
                {
                    var timeBar10 = new BarTimerBar("Cargo Health");
                    myPool.Add(timeBar10);
                    my_bar_timebars.Add(timeBar10);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Health 500 fills half the bar (0.5).
                    my_bar_timebars[0].Percentage = my_cargobob_Props10[i10].Health * 0.001f;
                }
            }
            if (my_cargobob_Props_gruop10[i10] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props10[i10].IsAlive)
            {
                if (!my_cargobob_Props10[i10].CurrentBlip.Exists())
                {
                    my_cargobob_Props10[i10].AddBlip();
                    my_cargobob_Props10[i10].CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_cargobob_Props10[i10].CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props10[i10].CurrentBlip.ShowRoute = true;
                }
                collected++;
                bool cargobobAttYes10 = false;
                // The three allowed model strings are checked by OR, so any single match is enough
                // to run the attachment test.
                if (Game.Player.Character.IsInVehicle() && (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"))
                {
                    if (my_cargobob_Props10.Count > 0)
                    {
                        // The lookup runs once per matching living prop, even though the player's
                        // position is the same for all of them within one call.
                        Vehicle att10 = World.GetClosestVehicle(Game.Player.Character.Position, 10.0f);
                        bool IsVehicleAttachedToTowTruck10 = Function.Call<bool>((Hash)17275370056189556520, new InputArgument[2] { att10, my_cargobob_Props10[i10] });
                        cargobobAttYes10 = IsVehicleAttachedToTowTruck10;
                    }
                }
                if (cargobobAttYes10)
                {
                    for (int i10b = 0; i10b < my_cargobob_Props10.Count; i10b++)
                    {
                        my_cargobob_Props10[i10b].CurrentBlip.Scale = 0;
                        my_cargobob_Props10[i10b].CurrentBlip.ShowRoute = false;
                    }
                    MissionFlow = flow;
                    // A completion here advances MisstionIndex by one per attached prop; it does
                    // not move on to another group list.
                    MisstionIndex++;
                }
            }
        }

        // Haul cargo with cargobob props group11
        for (int i11 = 0; i11 < my_cargobob_Props11.Count; i11++)
        {
            // Group 11 follows the same rules; its props are inspected only when their paired
            // number equals the final entry of my_Objectivepeds_Task.
            if (my_cargobob_Props_gruop11[i11] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                if (my_cargobob_Props11[i11].Health < 10)
                {
                    // Scale 0 leaves the blip in place, so the Exists check below still sees it on
                    // later calls.
                    my_cargobob_Props11[i11].CurrentBlip.Scale = 0;
                    DisplayMissionFaildScreen = true;
                }
                if (my_bar_timebars.Count < 1)
                {
                    var timeBar11 = new BarTimerBar("Cargo Health");
                    myPool.Add(timeBar11);
                    my_bar_timebars.Add(timeBar11);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Health 333 shows as 0.333 on the bar.
                    my_bar_timebars[0].Percentage = my_cargobob_Props11[i11].Health * 0.001f;
                }
            }
            if (my_cargobob_Props_gruop11[i11] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props11[i11].IsAlive)
            {
                if (!my_cargobob_Props11[i11].CurrentBlip.Exists())
                {
                    my_cargobob_Props11[i11].AddBlip();
                    my_cargobob_Props11[i11].CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_cargobob_Props11[i11].CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props11[i11].CurrentBlip.ShowRoute = true;
                }
                collected++;
                bool cargobobAttYes11 = false;
                // The vehicle condition is read fresh on every call, so the attachment check
                // starts working as soon as the player boards a vehicle with a listed model.
                if (Game.Player.Character.IsInVehicle() && (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"))
                {
                    if (my_cargobob_Props11.Count > 0)
                    {
                        Vehicle att11 = World.GetClosestVehicle(Game.Player.Character.Position, 10.0f);
                        // This is the only place where this group's completion is decided; the
                        // prop's distance to any destination is not checked.
                        bool IsVehicleAttachedToTowTruck11 = Function.Call<bool>((Hash)17275370056189556520, new InputArgument[2] { att11, my_cargobob_Props11[i11] });
                        cargobobAttYes11 = IsVehicleAttachedToTowTruck11;
                    }
                }
                if (cargobobAttYes11)
                {
                    for (int i11b = 0; i11b < my_cargobob_Props11.Count; i11b++)
                    {
                        my_cargobob_Props11[i11b].CurrentBlip.Scale = 0;
                        my_cargobob_Props11[i11b].CurrentBlip.ShowRoute = false;
                    }
                    MissionFlow = flow;
                    // Completion for group 11 still leaves groups 12 to 19 to be evaluated in this
                    // call.
                    MisstionIndex++;
                }
            }
        }

        // Haul cargo with cargobob props group12
        for (int i12 = 0; i12 < my_cargobob_Props12.Count; i12++)
        {
            // Group 12's lists are paired by index just like the others; a shorter
            // my_cargobob_Props_gruop12 would make the lookup at i12 go out of range.
            if (my_cargobob_Props_gruop12[i12] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                if (my_cargobob_Props12[i12].Health < 10)
                {
                    // Health under 10 is the failure condition for group 12 too, and it runs
                    // before the bar update.
                    my_cargobob_Props12[i12].CurrentBlip.Scale = 0;
                    DisplayMissionFaildScreen = true;
                }
                if (my_bar_timebars.Count < 1)
                {
                    var timeBar12 = new BarTimerBar("Cargo Health");
                    myPool.Add(timeBar12);
                    my_bar_timebars.Add(timeBar12);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Health 150 gives 0.15 here.
                    my_bar_timebars[0].Percentage = my_cargobob_Props12[i12].Health * 0.001f;
                }
            }
            if (my_cargobob_Props_gruop12[i12] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props12[i12].IsAlive)
            {
                if (!my_cargobob_Props12[i12].CurrentBlip.Exists())
                {
                    // A newly added blip gets its sprite, colour and route in the same call, so it
                    // is never shown with default settings.
                    my_cargobob_Props12[i12].AddBlip();
                    my_cargobob_Props12[i12].CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_cargobob_Props12[i12].CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props12[i12].CurrentBlip.ShowRoute = true;
                }
                collected++;
                bool cargobobAttYes12 = false;
                if (Game.Player.Character.IsInVehicle() && (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"))
                {
                    if (my_cargobob_Props12.Count > 0)
                    {
                        // The nearest vehicle can differ between props within one call only if the
                        // player's position changes, which this method does not do.
                        Vehicle att12 = World.GetClosestVehicle(Game.Player.Character.Position, 10.0f);
                        bool IsVehicleAttachedToTowTruck12 = Function.Call<bool>((Hash)17275370056189556520, new InputArgument[2] { att12, my_cargobob_Props12[i12] });
                        cargobobAttYes12 = IsVehicleAttachedToTowTruck12;
                    }
                }
                if (cargobobAttYes12)
                {
                    for (int i12b = 0; i12b < my_cargobob_Props12.Count; i12b++)
                    {
                        my_cargobob_Props12[i12b].CurrentBlip.Scale = 0;
                        my_cargobob_Props12[i12b].CurrentBlip.ShowRoute = false;
                    }
                    MissionFlow = flow;
                    // MisstionIndex rises each time a group 12 prop reports attached, so two
                    // attached props give +2.
                    MisstionIndex++;
                }
            }
        }

        // Haul cargo with cargobob props group13
        for (int i13 = 0; i13 < my_cargobob_Props13.Count; i13++)
        {
            // Group 13 repeats the pattern; nothing here depends on the results of groups 0 to 12
            // except the shared bar and the flags.
            if (my_cargobob_Props_gruop13[i13] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                if (my_cargobob_Props13[i13].Health < 10)
                {
                    // The failure blip is shrunk before the flag is set, so the marker is gone in
                    // the same call that raises the flag.
                    my_cargobob_Props13[i13].CurrentBlip.Scale = 0;
                    DisplayMissionFaildScreen = true;
                }
                if (my_bar_timebars.Count < 1)
                {
                    var timeBar13 = new BarTimerBar("Cargo Health");
                    myPool.Add(timeBar13);
                    my_bar_timebars.Add(timeBar13);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Health 800 shows as 0.8.
                    my_bar_timebars[0].Percentage = my_cargobob_Props13[i13].Health * 0.001f;
                }
            }
            if (my_cargobob_Props_gruop13[i13] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props13[i13].IsAlive)
            {
                if (!my_cargobob_Props13[i13].CurrentBlip.Exists())
                {
                    my_cargobob_Props13[i13].AddBlip();
                    my_cargobob_Props13[i13].CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_cargobob_Props13[i13].CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props13[i13].CurrentBlip.ShowRoute = true;
                }
                collected++;
                bool cargobobAttYes13 = false;
                // Each of the three string comparisons calls Model.ToString() again, once for each
                // listed model.
                if (Game.Player.Character.IsInVehicle() && (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"))
                {
                    if (my_cargobob_Props13.Count > 0)
                    {
                        Vehicle att13 = World.GetClosestVehicle(Game.Player.Character.Position, 10.0f);
                        // The nearby vehicle is passed even when it is the prop's own vehicle
                        // entity, since the code does not check which vehicle it found.
                        bool IsVehicleAttachedToTowTruck13 = Function.Call<bool>((Hash)17275370056189556520, new InputArgument[2] { att13, my_cargobob_Props13[i13] });
                        cargobobAttYes13 = IsVehicleAttachedToTowTruck13;
                    }
                }
                if (cargobobAttYes13)
                {
                    for (int i13b = 0; i13b < my_cargobob_Props13.Count; i13b++)
                    {
                        my_cargobob_Props13[i13b].CurrentBlip.Scale = 0;
                        my_cargobob_Props13[i13b].CurrentBlip.ShowRoute = false;
                    }
                    MissionFlow = flow;
                    // Completion here sets MissionFlow to flow and increments MisstionIndex, with
                    // the same effect as in every other group.
                    MisstionIndex++;
                }
            }
        }

        // Haul cargo with cargobob props group14
        for (int i14 = 0; i14 < my_cargobob_Props14.Count; i14++)
        {
            // For group 14, as for all groups, a prop is considered only when its group number
            // equals the final entry of my_Objectivepeds_Task.
            if (my_cargobob_Props_gruop14[i14] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                if (my_cargobob_Props14[i14].Health < 10)
                {
                    // A failing prop keeps its place in the list and is tested again on later
                    // calls.
                    my_cargobob_Props14[i14].CurrentBlip.Scale = 0;
                    DisplayMissionFaildScreen = true;
                }
                if (my_bar_timebars.Count < 1)
                {
                    var timeBar14 = new BarTimerBar("Cargo Health");
                    myPool.Add(timeBar14);
                    my_bar_timebars.Add(timeBar14);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Health 1000 fills the bar completely (1.0).
                    my_bar_timebars[0].Percentage = my_cargobob_Props14[i14].Health * 0.001f;
                }
            }
            if (my_cargobob_Props_gruop14[i14] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props14[i14].IsAlive)
            {
                if (!my_cargobob_Props14[i14].CurrentBlip.Exists())
                {
                    my_cargobob_Props14[i14].AddBlip();
                    my_cargobob_Props14[i14].CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_cargobob_Props14[i14].CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props14[i14].CurrentBlip.ShowRoute = true;
                }
                collected++;
                bool cargobobAttYes14 = false;
                // The attachment check only runs for living, matching props, and only while the
                // player is in a listed vehicle.
                if (Game.Player.Character.IsInVehicle() && (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"))
                {
                    if (my_cargobob_Props14.Count > 0)
                    {
                        Vehicle att14 = World.GetClosestVehicle(Game.Player.Character.Position, 10.0f);
                        // The native is called once for each qualifying group 14 prop.
                        bool IsVehicleAttachedToTowTruck14 = Function.Call<bool>((Hash)17275370056189556520, new InputArgument[2] { att14, my_cargobob_Props14[i14] });
                        cargobobAttYes14 = IsVehicleAttachedToTowTruck14;
                    }
                }
                if (cargobobAttYes14)
                {
                    for (int i14b = 0; i14b < my_cargobob_Props14.Count; i14b++)
                    {
                        my_cargobob_Props14[i14b].CurrentBlip.Scale = 0;
                        my_cargobob_Props14[i14b].CurrentBlip.ShowRoute = false;
                    }
                    MissionFlow = flow;
                    // Groups 15 to 19 are still evaluated after this completion in the same call.
                    MisstionIndex++;
                }
            }
        }

        // Haul cargo with cargobob props group15
        for (int i15 = 0; i15 < my_cargobob_Props15.Count; i15++)
        {
            // Group 15 is checked the same way as the others; its group numbers sit at the same
            // indexes as its props.
            if (my_cargobob_Props_gruop15[i15] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                if (my_cargobob_Props15[i15].Health < 10)
                {
                    // The blip is hidden by scale, not removed, so it still exists for later
                    // Exists checks.
                    my_cargobob_Props15[i15].CurrentBlip.Scale = 0;
                    DisplayMissionFaildScreen = true;
                }
                if (my_bar_timebars.Count < 1)
                {
                    var timeBar15 = new BarTimerBar("Cargo Health");
                    myPool.Add(timeBar15);
                    my_bar_timebars.Add(timeBar15);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Health 400 gives 0.4 on the shared bar.
                    my_bar_timebars[0].Percentage = my_cargobob_Props15[i15].Health * 0.001f;
                }
            }
            if (my_cargobob_Props_gruop15[i15] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props15[i15].IsAlive)
            {
                if (!my_cargobob_Props15[i15].CurrentBlip.Exists())
                {
                    my_cargobob_Props15[i15].AddBlip();
                    my_cargobob_Props15[i15].CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_cargobob_Props15[i15].CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props15[i15].CurrentBlip.ShowRoute = true;
                }
                collected++;
                bool cargobobAttYes15 = false;
                // If the player is in a vehicle that is not one of the listed models, the flag
                // stays false and there is no completion.
                if (Game.Player.Character.IsInVehicle() && (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"))
                {
                    if (my_cargobob_Props15.Count > 0)
                    {
                        Vehicle att15 = World.GetClosestVehicle(Game.Player.Character.Position, 10.0f);
                        // The result of the native alone decides completion, with no extra
                        // distance or timer condition.
                        bool IsVehicleAttachedToTowTruck15 = Function.Call<bool>((Hash)17275370056189556520, new InputArgument[2] { att15, my_cargobob_Props15[i15] });
                        cargobobAttYes15 = IsVehicleAttachedToTowTruck15;
                    }
                }
                if (cargobobAttYes15)
                {
                    for (int i15b = 0; i15b < my_cargobob_Props15.Count; i15b++)
                    {
                        my_cargobob_Props15[i15b].CurrentBlip.Scale = 0;
                        my_cargobob_Props15[i15b].CurrentBlip.ShowRoute = false;
                    }
                    MissionFlow = flow;
                    // Each attached prop adds one to MisstionIndex.
                    MisstionIndex++;
                }
            }
        }

        // Haul cargo with cargobob props group16
        for (int i16 = 0; i16 < my_cargobob_Props16.Count; i16++)
        {
            // Group 16 follows the same rules, with my_cargobob_Props_gruop16 at least as long as
            // my_cargobob_Props16.
            if (my_cargobob_Props_gruop16[i16] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                if (my_cargobob_Props16[i16].Health < 10)
                {
                    // Failure for group 16 sets the same shared flag as every other group.
                    my_cargobob_Props16[i16].CurrentBlip.Scale = 0;
                    DisplayMissionFaildScreen = true;
                }
                if (my_bar_timebars.Count < 1)
                {
                    var timeBar16 = new BarTimerBar("Cargo Health");
                    myPool.Add(timeBar16);
                    my_bar_timebars.Add(timeBar16);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Health 200 shows as 0.2.
                    my_bar_timebars[0].Percentage = my_cargobob_Props16[i16].Health * 0.001f;
                }
            }
            if (my_cargobob_Props_gruop16[i16] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props16[i16].IsAlive)
            {
                if (!my_cargobob_Props16[i16].CurrentBlip.Exists())
                {
                    my_cargobob_Props16[i16].AddBlip();
                    my_cargobob_Props16[i16].CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_cargobob_Props16[i16].CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props16[i16].CurrentBlip.ShowRoute = true;
                }
                collected++;
                bool cargobobAttYes16 = false;
                // The model strings are compared by their text, so the vehicle must match one of
                // them exactly.
                if (Game.Player.Character.IsInVehicle() && (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"))
                {
                    if (my_cargobob_Props16.Count > 0)
                    {
                        Vehicle att16 = World.GetClosestVehicle(Game.Player.Character.Position, 10.0f);
                        // The nearby vehicle comes first in the argument array and the group 16
                        // prop second.
                        bool IsVehicleAttachedToTowTruck16 = Function.Call<bool>((Hash)17275370056189556520, new InputArgument[2] { att16, my_cargobob_Props16[i16] });
                        cargobobAttYes16 = IsVehicleAttachedToTowTruck16;
                    }
                }
                if (cargobobAttYes16)
                {
                    for (int i16b = 0; i16b < my_cargobob_Props16.Count; i16b++)
                    {
                        my_cargobob_Props16[i16b].CurrentBlip.Scale = 0;
                        my_cargobob_Props16[i16b].CurrentBlip.ShowRoute = false;
                    }
                    MissionFlow = flow;
                    // After this, groups 17 to 19 still run in the same call.
                    MisstionIndex++;
                }
            }
        }

        // Haul cargo with cargobob props group17
        for (int i17 = 0; i17 < my_cargobob_Props17.Count; i17++)
        {
            // Group 17 matches on the same target as every other group in this call.
            if (my_cargobob_Props_gruop17[i17] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                if (my_cargobob_Props17[i17].Health < 10)
                {
                    // The blip is shrunk only for this prop, not for the whole group.
                    my_cargobob_Props17[i17].CurrentBlip.Scale = 0;
                    DisplayMissionFaildScreen = true;
                }
                if (my_bar_timebars.Count < 1)
                {
                    var timeBar17 = new BarTimerBar("Cargo Health");
                    myPool.Add(timeBar17);
                    my_bar_timebars.Add(timeBar17);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Health 950 gives 0.95.
                    my_bar_timebars[0].Percentage = my_cargobob_Props17[i17].Health * 0.001f;
                }
            }
            if (my_cargobob_Props_gruop17[i17] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props17[i17].IsAlive)
            {
                if (!my_cargobob_Props17[i17].CurrentBlip.Exists())
                {
                    my_cargobob_Props17[i17].AddBlip();
                    my_cargobob_Props17[i17].CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_cargobob_Props17[i17].CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props17[i17].CurrentBlip.ShowRoute = true;
                }
                collected++;
                bool cargobobAttYes17 = false;
                // The vehicle test is read fresh on every call.
                if (Game.Player.Character.IsInVehicle() && (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"))
                {
                    if (my_cargobob_Props17.Count > 0)
                    {
                        Vehicle att17 = World.GetClosestVehicle(Game.Player.Character.Position, 10.0f);
                        // The bool result goes straight into the flag that gates completion.
                        bool IsVehicleAttachedToTowTruck17 = Function.Call<bool>((Hash)17275370056189556520, new InputArgument[2] { att17, my_cargobob_Props17[i17] });
                        cargobobAttYes17 = IsVehicleAttachedToTowTruck17;
                    }
                }
                if (cargobobAttYes17)
                {
                    for (int i17b = 0; i17b < my_cargobob_Props17.Count; i17b++)
                    {
                        my_cargobob_Props17[i17b].CurrentBlip.Scale = 0;
                        my_cargobob_Props17[i17b].CurrentBlip.ShowRoute = false;
                    }
                    MissionFlow = flow;
                    // One increment per attached prop.
                    MisstionIndex++;
                }
            }
        }

        // Haul cargo with cargobob props group18
        for (int i18 = 0; i18 < my_cargobob_Props18.Count; i18++)
        {
            // Group 18's props are inspected only when their paired group number equals the final
            // task entry.
            if (my_cargobob_Props_gruop18[i18] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                if (my_cargobob_Props18[i18].Health < 10)
                {
                    // The failure flag stays set for the rest of the call.
                    my_cargobob_Props18[i18].CurrentBlip.Scale = 0;
                    DisplayMissionFaildScreen = true;
                }
                if (my_bar_timebars.Count < 1)
                {
                    var timeBar18 = new BarTimerBar("Cargo Health");
                    myPool.Add(timeBar18);
                    my_bar_timebars.Add(timeBar18);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Health 700 gives 0.7.
                    my_bar_timebars[0].Percentage = my_cargobob_Props18[i18].Health * 0.001f;
                }
            }
            if (my_cargobob_Props_gruop18[i18] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props18[i18].IsAlive)
            {
                if (!my_cargobob_Props18[i18].CurrentBlip.Exists())
                {
                    my_cargobob_Props18[i18].AddBlip();
                    my_cargobob_Props18[i18].CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_cargobob_Props18[i18].CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props18[i18].CurrentBlip.ShowRoute = true;
                }
                collected++;
                bool cargobobAttYes18 = false;
                // On foot, or in a vehicle that is not one of the listed models, the check is
                // skipped.
                if (Game.Player.Character.IsInVehicle() && (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"))
                {
                    if (my_cargobob_Props18.Count > 0)
                    {
                        Vehicle att18 = World.GetClosestVehicle(Game.Player.Character.Position, 10.0f);
                        // The native is asked about this prop and the nearest vehicle only.
                        bool IsVehicleAttachedToTowTruck18 = Function.Call<bool>((Hash)17275370056189556520, new InputArgument[2] { att18, my_cargobob_Props18[i18] });
                        cargobobAttYes18 = IsVehicleAttachedToTowTruck18;
                    }
                }
                if (cargobobAttYes18)
                {
                    for (int i18b = 0; i18b < my_cargobob_Props18.Count; i18b++)
                    {
                        my_cargobob_Props18[i18b].CurrentBlip.Scale = 0;
                        my_cargobob_Props18[i18b].CurrentBlip.ShowRoute = false;
                    }
                    MissionFlow = flow;
                    // Group 19 still runs after this completion.
                    MisstionIndex++;
                }
            }
        }

        // Haul cargo with cargobob props group19
        for (int i19 = 0; i19 < my_cargobob_Props19.Count; i19++)
        {
            // Group 19 is processed last, so its matching props decide the bar's final value for
            // this call.
            if (my_cargobob_Props_gruop19[i19] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                if (my_cargobob_Props19[i19].Health < 10)
                {
                    // The failure flag is set here too, and nothing in this method clears it.
                    my_cargobob_Props19[i19].CurrentBlip.Scale = 0;
                    DisplayMissionFaildScreen = true;
                }
                if (my_bar_timebars.Count < 1)
                {
                    var timeBar19 = new BarTimerBar("Cargo Health");
                    myPool.Add(timeBar19);
                    my_bar_timebars.Add(timeBar19);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Health 300 gives 0.3, and because this group runs last, that value is the
                    // one left on screen for this call.
                    my_bar_timebars[0].Percentage = my_cargobob_Props19[i19].Health * 0.001f;
                }
            }
            if (my_cargobob_Props_gruop19[i19] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props19[i19].IsAlive)
            {
                if (!my_cargobob_Props19[i19].CurrentBlip.Exists())
                {
                    my_cargobob_Props19[i19].AddBlip();
                    my_cargobob_Props19[i19].CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_cargobob_Props19[i19].CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props19[i19].CurrentBlip.ShowRoute = true;
                }
                collected++;
                bool cargobobAttYes19 = false;
                // The vehicle condition is checked once for each qualifying group 19 prop.
                if (Game.Player.Character.IsInVehicle() && (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"))
                {
                    if (my_cargobob_Props19.Count > 0)
                    {
                        Vehicle att19 = World.GetClosestVehicle(Game.Player.Character.Position, 10.0f);
                        // The arguments are the nearby vehicle first and the group 19 prop second.
                        bool IsVehicleAttachedToTowTruck19 = Function.Call<bool>((Hash)17275370056189556520, new InputArgument[2] { att19, my_cargobob_Props19[i19] });
                        cargobobAttYes19 = IsVehicleAttachedToTowTruck19;
                    }
                }
                if (cargobobAttYes19)
                {
                    for (int i19b = 0; i19b < my_cargobob_Props19.Count; i19b++)
                    {
                        my_cargobob_Props19[i19b].CurrentBlip.Scale = 0;
                        my_cargobob_Props19[i19b].CurrentBlip.ShowRoute = false;
                    }
                    MissionFlow = flow;
                    // The final possible increment of MisstionIndex in this call happens here.
                    MisstionIndex++;
                }
            }
        }
    }
}
