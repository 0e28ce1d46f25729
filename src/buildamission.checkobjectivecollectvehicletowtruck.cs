/*
 * Tracks a tow-truck haul objective. Each call shows the objective text, then walks twenty pairs
 * of lists: vehicle lists my_vecs0 to my_vecs19, each with a matching tag list my_vecsNumber0 to
 * my_vecsNumber19. It looks for living vehicles whose tag equals the last entry of
 * my_Objectivepeds_Task. Those vehicles get a blue blip with a route, and dead vehicles have their
 * blips shrunk to nothing. When the player's current vehicle reports one of them attached as a tow
 * truck's load, that list's blips are hidden, MissionFlow takes the given flow value and
 * MisstionIndex goes up by one. All of this works on class fields, so the vehicle lists, tag lists
 * and task list must be filled before this runs.
 */
using System.Windows.Forms;
using GTA;
using GTA.Native;
using GTA.Math;
using System.Drawing;
using NativeUI;
using System.Xml.Serialization;

public partial class buildamission : Script
{

    /// <summary>
    /// Shows text as a subtitle and writes flow into MissionFlow on success. The twenty list passes
    /// follow one pattern, and none of them returns early, so every list is still scanned after a
    /// success in an earlier one.
    /// </summary>
    private void CheckObjectiveCollectVehicleTowTruck(int flow, string type, string text, float x, float y, float z, float destinationPosx,
    float destinationPosy, float destinationPosz, bool my_objective_has_destination, bool my_objective_has_pickup, string my_Objectiveped_Pickup_Type,
     bool kill_all_actors, string Objectiveped_Pickup_Text, int tasks, float heading)
    {
        // The subtitle is shown at the start of every call, before any vehicle check, so it
        // appears even when no list holds a matching vehicle.
        UI.ShowSubtitle(text);
        // Tallies living vehicles whose tag matches the current task, across all twenty lists. It
        // goes up once per match, whether or not that vehicle is hooked.
        int count = 0;

        // my_vecsNumber0 is read at the same index i as my_vecs0, so it must hold at least as many
        // entries as my_vecs0. An empty my_vecs0 skips the body and reads nothing.
        for (int i = 0; i < my_vecs0.Count; i++)
        {
            // The death check runs for every vehicle in the list, not only for those tagged with
            // the current task.
            if (!my_vecs0[i].IsAlive)
            {

                // A scale of zero leaves the blip in place but hides it on the map. This is
                // repeated on each call for as long as the vehicle stays in the list.
                my_vecs0[i].CurrentBlip.Scale = 0f;

            }
            // The current task is the last entry of my_Objectivepeds_Task, read again for every
            // vehicle, so that list needs at least one entry whenever any vehicle list is
            // non-empty. Example: with entries [2, 5], only vehicles tagged 5 pass, and a dead
            // vehicle tagged 5 is shut out by the IsAlive test.
            if (my_vecsNumber0[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs0[i].IsAlive)
            {
                // Creating the blip only when none exists keeps repeated calls from stacking
                // blips. A blip that was hidden by a zero scale still exists, so this block does
                // not bring it back.
                if (!my_vecs0[i].CurrentBlip.Exists())
                {
                    my_vecs0[i].AddBlip();
                    // Blue with ShowRoute draws the player a route to the vehicle that is to be
                    // towed.
                    my_vecs0[i].CurrentBlip.Color = BlipColor.Blue;
                    my_vecs0[i].CurrentBlip.ShowRoute = true;
                }

                // Counted before the hook test, so a vehicle that is merely waiting to be towed
                // still adds one.
                count = count + 1;

                bool inside;
                // IsInVehicle is tested first, and && skips the native call when the player is on
                // foot, so CurrentVehicle is only passed when there is one. The native takes the
                // towing vehicle first and the towed vehicle second, so this succeeds only when
                // the player's own vehicle holds this list entry.
                inside = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK, Game.Player.Character.CurrentVehicle, my_vecs0[i]);
                if (inside == true)
                {


                    // Hiding covers every entry in this list, alive or dead, including the vehicle
                    // just hooked, so its route line goes away. Blips in the other nineteen lists
                    // are left as they are.
                    for (int j = 0; j < my_vecs0.Count; j++)
                    {
                        my_vecs0[j].CurrentBlip.Scale = 0f;
                        my_vecs0[j].CurrentBlip.ShowRoute = false;

                    }
                    // The flow value is handed over here, but the outer loop keeps going, so a
                    // second hooked match later in this list or in a later list raises
                    // MisstionIndex again.
                    MissionFlow = flow;
                    // Example: MisstionIndex 4 becomes 5 after one successful hook in a call.
                    MisstionIndex = MisstionIndex + 1;
                }
            }

        }
        // Second pair of lists. The pass over my_vecs0 has already finished, so a success there
        // does not stop this list from showing blips for its own matching vehicles.
        for (int i = 0; i < my_vecs1.Count; i++)
        {

            // A dead vehicle here keeps its blip object; only its size drops to zero. Its
            // ShowRoute flag is not touched by this branch.
            if (!my_vecs1[i].IsAlive)
            {

                my_vecs1[i].CurrentBlip.Scale = 0f;

            }
            // my_vecsNumber1 must run parallel to my_vecs1, with one tag per vehicle at the same
            // position.
            if (my_vecsNumber1[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs1[i].IsAlive)
            {
                if (!my_vecs1[i].CurrentBlip.Exists())
                {
                    my_vecs1[i].AddBlip();
                    my_vecs1[i].CurrentBlip.Color = BlipColor.Blue;
                    my_vecs1[i].CurrentBlip.ShowRoute = true;
                }

                count = count + 1;

                bool inside;
                // Success depends on the attachment state at the moment of the call. If the truck
                // drops the vehicle before this runs, inside stays false and nothing changes.
                inside = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK, Game.Player.Character.CurrentVehicle, my_vecs1[i]);
                if (inside == true)
                {


                    // Only my_vecs1 blips are hidden here. A matching vehicle listed in my_vecs0
                    // that was not hooked keeps its blue route.
                    for (int j = 0; j < my_vecs1.Count; j++)
                    {
                        my_vecs1[j].CurrentBlip.Scale = 0f;
                        my_vecs1[j].CurrentBlip.ShowRoute = false;

                    }
                    // MissionFlow gets the same flow value whichever list succeeds, so the list a
                    // vehicle sits in does not change the next stage chosen.
                    MissionFlow = flow;
                    MisstionIndex = MisstionIndex + 1;
                }
            }

        }
        // Third pair of lists. As in every pass, i restarts at zero and only this list's tags are
        // compared.
        for (int i = 0; i < my_vecs2.Count; i++)
        {
            if (!my_vecs2[i].IsAlive)
            {

                my_vecs2[i].CurrentBlip.Scale = 0f;

            }
            // Example trace: task list [7], my_vecsNumber2 = [3, 7], both vehicles alive. Index 0
            // fails the tag test; index 1 passes and gets a blue blip with a route.
            if (my_vecsNumber2[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs2[i].IsAlive)
            {
                if (!my_vecs2[i].CurrentBlip.Exists())
                {
                    my_vecs2[i].AddBlip();
                    my_vecs2[i].CurrentBlip.Color = BlipColor.Blue;
                    my_vecs2[i].CurrentBlip.ShowRoute = true;
                }

                count = count + 1;

                bool inside;
                // Continuing that trace: if the player's tow truck has index 1 hooked, inside is
                // true for it and the block below runs.
                inside = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK, Game.Player.Character.CurrentVehicle, my_vecs2[i]);
                if (inside == true)
                {


                    // With two entries in my_vecs2, both blips are shrunk and both routes switched
                    // off, including the unhooked index 0.
                    for (int j = 0; j < my_vecs2.Count; j++)
                    {
                        my_vecs2[j].CurrentBlip.Scale = 0f;
                        my_vecs2[j].CurrentBlip.ShowRoute = false;

                    }
                    MissionFlow = flow;
                    MisstionIndex = MisstionIndex + 1;

                }
            }

        }
        for (int i = 0; i < my_vecs3.Count; i++)
        {
            // A dead vehicle is both shrunk here and shut out by the IsAlive part of the tag test,
            // so it never gets a new blue blip.
            if (!my_vecs3[i].IsAlive)
            {

                my_vecs3[i].CurrentBlip.Scale = 0f;

            }
            if (my_vecsNumber3[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs3[i].IsAlive)
            {
                if (!my_vecs3[i].CurrentBlip.Exists())
                {
                    my_vecs3[i].AddBlip();
                    my_vecs3[i].CurrentBlip.Color = BlipColor.Blue;
                    my_vecs3[i].CurrentBlip.ShowRoute = true;
                }

                // count keeps growing across lists. After all twenty passes it holds the number of
                // living vehicles that matched the task in this call.
                count = count + 1;

                bool inside;
                inside = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK, Game.Player.Character.CurrentVehicle, my_vecs3[i]);
                if (inside == true)
                {


                    for (int j = 0; j < my_vecs3.Count; j++)
                    {
                        my_vecs3[j].CurrentBlip.Scale = 0f;
                        my_vecs3[j].CurrentBlip.ShowRoute = false;

                    }
                    // Setting MissionFlow does not end the call. The remaining lists, down to
                    // my_vecs19, are still scanned against the same task entry.
                    MissionFlow = flow;
                    MisstionIndex = MisstionIndex + 1;

                }
            }

        }
        // Fifth pair of lists. IsAlive is read from each slot, so a null entry in my_vecs4 would
        // throw a NullReferenceException before any tag is compared.
        for (int i = 0; i < my_vecs4.Count; i++)
        {
            if (!my_vecs4[i].IsAlive)
            {

                my_vecs4[i].CurrentBlip.Scale = 0f;

            }
            if (my_vecsNumber4[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs4[i].IsAlive)
            {
                if (!my_vecs4[i].CurrentBlip.Exists())
                {
                    my_vecs4[i].AddBlip();
                    my_vecs4[i].CurrentBlip.Color = BlipColor.Blue;
                    my_vecs4[i].CurrentBlip.ShowRoute = true;
                }

                count = count + 1;

                bool inside;
                // The attachment native is called for every living matching vehicle on each call,
                // so with several matches the truck is tested against each one in turn.
                inside = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK, Game.Player.Character.CurrentVehicle, my_vecs4[i]);
                if (inside == true)
                {


                    for (int j = 0; j < my_vecs4.Count; j++)
                    {
                        my_vecs4[j].CurrentBlip.Scale = 0f;
                        my_vecs4[j].CurrentBlip.ShowRoute = false;

                    }
                    MissionFlow = flow;
                    MisstionIndex = MisstionIndex + 1;

                }
            }

        }
        // Sixth pair of lists. The task entry compared against is the same one the first five
        // lists used, since nothing in this method changes my_Objectivepeds_Task.
        for (int i = 0; i < my_vecs5.Count; i++)
        {
            if (!my_vecs5[i].IsAlive)
            {

                my_vecs5[i].CurrentBlip.Scale = 0f;

            }
            if (my_vecsNumber5[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs5[i].IsAlive)
            {
                if (!my_vecs5[i].CurrentBlip.Exists())
                {
                    my_vecs5[i].AddBlip();
                    my_vecs5[i].CurrentBlip.Color = BlipColor.Blue;
                    // Route display is switched on once, when the blip is made. Later calls leave
                    // ShowRoute alone until a hook turns it off.
                    my_vecs5[i].CurrentBlip.ShowRoute = true;
                }

                count = count + 1;

                bool inside;
                inside = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK, Game.Player.Character.CurrentVehicle, my_vecs5[i]);
                if (inside == true)
                {


                    for (int j = 0; j < my_vecs5.Count; j++)
                    {
                        my_vecs5[j].CurrentBlip.Scale = 0f;
                        my_vecs5[j].CurrentBlip.ShowRoute = false;

                    }
                    MissionFlow = flow;
                    MisstionIndex = MisstionIndex + 1;

                }
            }

        }
        // Seventh pair of lists. If my_vecsNumber6 is shorter than my_vecs6, the tag lookup throws
        // an out-of-range error; if it is longer, its extra tags are never read.
        for (int i = 0; i < my_vecs6.Count; i++)
        {
            if (!my_vecs6[i].IsAlive)
            {

                my_vecs6[i].CurrentBlip.Scale = 0f;

            }
            if (my_vecsNumber6[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs6[i].IsAlive)
            {
                if (!my_vecs6[i].CurrentBlip.Exists())
                {
                    my_vecs6[i].AddBlip();
                    my_vecs6[i].CurrentBlip.Color = BlipColor.Blue;
                    my_vecs6[i].CurrentBlip.ShowRoute = true;
                }

                count = count + 1;

                bool inside;
                inside = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK, Game.Player.Character.CurrentVehicle, my_vecs6[i]);
                if (inside == true)
                {


                    for (int j = 0; j < my_vecs6.Count; j++)
                    {
                        my_vecs6[j].CurrentBlip.Scale = 0f;
                        my_vecs6[j].CurrentBlip.ShowRoute = false;

                    }
                    MissionFlow = flow;
                    MisstionIndex = MisstionIndex + 1;

                }
            }

        }
        // Eighth pair of lists. A vehicle here with a tag other than the current task gets no new
        // blip and is never checked for a hook, though the death check still applies to it.
        for (int i = 0; i < my_vecs7.Count; i++)
        {
            if (!my_vecs7[i].IsAlive)
            {

                my_vecs7[i].CurrentBlip.Scale = 0f;

            }
            if (my_vecsNumber7[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs7[i].IsAlive)
            {
                if (!my_vecs7[i].CurrentBlip.Exists())
                {
                    my_vecs7[i].AddBlip();
                    my_vecs7[i].CurrentBlip.Color = BlipColor.Blue;
                    my_vecs7[i].CurrentBlip.ShowRoute = true;
                }

                count = count + 1;

                bool inside;
                inside = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK, Game.Player.Character.CurrentVehicle, my_vecs7[i]);
                if (inside == true)
                {


                    for (int j = 0; j < my_vecs7.Count; j++)
                    {
                        my_vecs7[j].CurrentBlip.Scale = 0f;
                        my_vecs7[j].CurrentBlip.ShowRoute = false;

                    }
                    MissionFlow = flow;
                    MisstionIndex = MisstionIndex + 1;

                }
            }

        }
        // Ninth pair of lists. After a hook, the hide loop has already shrunk every blip in
        // my_vecs8. A later entry that still matches then finds its blip existing and is not
        // re-shown, so it stays hidden.
        for (int i = 0; i < my_vecs8.Count; i++)
        {
            if (!my_vecs8[i].IsAlive)
            {

                my_vecs8[i].CurrentBlip.Scale = 0f;

            }
            if (my_vecsNumber8[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs8[i].IsAlive)
            {
                if (!my_vecs8[i].CurrentBlip.Exists())
                {
                    my_vecs8[i].AddBlip();
                    my_vecs8[i].CurrentBlip.Color = BlipColor.Blue;
                    my_vecs8[i].CurrentBlip.ShowRoute = true;
                }

                count = count + 1;

                bool inside;
                inside = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK, Game.Player.Character.CurrentVehicle, my_vecs8[i]);
                if (inside == true)
                {

                    for (int j = 0; j < my_vecs8.Count; j++)
                    {
                        my_vecs8[j].CurrentBlip.Scale = 0f;
                        my_vecs8[j].CurrentBlip.ShowRoute = false;

                    }
                    MissionFlow = flow;
                    MisstionIndex = MisstionIndex + 1;

                }
            }

        }
        // Tenth pair of lists. MisstionIndex only moves forward in this method, by one per
        // success; nothing here resets it.
        for (int i = 0; i < my_vecs9.Count; i++)
        {
            if (!my_vecs9[i].IsAlive)
            {

                my_vecs9[i].CurrentBlip.Scale = 0f;

            }
            if (my_vecsNumber9[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs9[i].IsAlive)
            {
                if (!my_vecs9[i].CurrentBlip.Exists())
                {
                    my_vecs9[i].AddBlip();
                    my_vecs9[i].CurrentBlip.Color = BlipColor.Blue;
                    my_vecs9[i].CurrentBlip.ShowRoute = true;
                }

                count = count + 1;

                bool inside;
                inside = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK, Game.Player.Character.CurrentVehicle, my_vecs9[i]);
                if (inside == true)
                {


                    for (int j = 0; j < my_vecs9.Count; j++)
                    {
                        my_vecs9[j].CurrentBlip.Scale = 0f;
                        my_vecs9[j].CurrentBlip.ShowRoute = false;

                    }
                    MissionFlow = flow;
                    MisstionIndex = MisstionIndex + 1;

                }
            }
        }
        for (int i = 0; i < my_vecs10.Count; i++)
        {
            if (!my_vecs10[i].IsAlive)
            {

                my_vecs10[i].CurrentBlip.Scale = 0f;

            }
            // Example: with a task list of [1, 4, 9], only the tag 9 counts, even if an earlier
            // entry such as 4 tags a vehicle in my_vecs10.
            if (my_vecsNumber10[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs10[i].IsAlive)
            {
                if (!my_vecs10[i].CurrentBlip.Exists())
                {
                    my_vecs10[i].AddBlip();
                    my_vecs10[i].CurrentBlip.Color = BlipColor.Blue;
                    my_vecs10[i].CurrentBlip.ShowRoute = true;
                }

                count = count + 1;

                bool inside;
                inside = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK, Game.Player.Character.CurrentVehicle, my_vecs10[i]);
                if (inside == true)
                {


                    for (int j = 0; j < my_vecs10.Count; j++)
                    {
                        my_vecs10[j].CurrentBlip.Scale = 0f;
                        my_vecs10[j].CurrentBlip.ShowRoute = false;

                    }
                    MissionFlow = flow;
                    MisstionIndex = MisstionIndex + 1;

                }
            }

        }
        // Twelfth pair of lists, handled the same way. Each list is checked in index order, from 0
        // up to Count minus one.
        for (int i = 0; i < my_vecs11.Count; i++)
        {
            if (!my_vecs11[i].IsAlive)
            {

                my_vecs11[i].CurrentBlip.Scale = 0f;

            }
            if (my_vecsNumber11[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs11[i].IsAlive)
            {
                if (!my_vecs11[i].CurrentBlip.Exists())
                {
                    my_vecs11[i].AddBlip();
                    my_vecs11[i].CurrentBlip.Color = BlipColor.Blue;
                    my_vecs11[i].CurrentBlip.ShowRoute = true;
                }

                count = count + 1;

                bool inside;
                // The player's current vehicle is read again for each match, so it is the vehicle
                // being driven at the time of this call that is tested.
                inside = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK, Game.Player.Character.CurrentVehicle, my_vecs11[i]);
                if (inside == true)
                {


                    for (int j = 0; j < my_vecs11.Count; j++)
                    {
                        my_vecs11[j].CurrentBlip.Scale = 0f;
                        my_vecs11[j].CurrentBlip.ShowRoute = false;

                    }
                    MissionFlow = flow;
                    MisstionIndex = MisstionIndex + 1;

                }
            }

        }
        // Thirteenth pair of lists. A hook found here hides only the blips of my_vecs12, even
        // though MissionFlow is shared by all lists.
        for (int i = 0; i < my_vecs12.Count; i++)
        {
            if (!my_vecs12[i].IsAlive)
            {

                my_vecs12[i].CurrentBlip.Scale = 0f;

            }
            if (my_vecsNumber12[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs12[i].IsAlive)
            {
                if (!my_vecs12[i].CurrentBlip.Exists())
                {
                    my_vecs12[i].AddBlip();
                    my_vecs12[i].CurrentBlip.Color = BlipColor.Blue;
                    my_vecs12[i].CurrentBlip.ShowRoute = true;
                }

                count = count + 1;

                bool inside;
                inside = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK, Game.Player.Character.CurrentVehicle, my_vecs12[i]);
                if (inside == true)
                {


                    for (int j = 0; j < my_vecs12.Count; j++)
                    {
                        my_vecs12[j].CurrentBlip.Scale = 0f;
                        my_vecs12[j].CurrentBlip.ShowRoute = false;

                    }
                    MissionFlow = flow;
                    MisstionIndex = MisstionIndex + 1;

                }
            }

        }
        for (int i = 0; i < my_vecs13.Count; i++)
        {
            if (!my_vecs13[i].IsAlive)
            {

                my_vecs13[i].CurrentBlip.Scale = 0f;

            }
            if (my_vecsNumber13[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs13[i].IsAlive)
            {
                if (!my_vecs13[i].CurrentBlip.Exists())
                {
                    my_vecs13[i].AddBlip();
                    my_vecs13[i].CurrentBlip.Color = BlipColor.Blue;
                    my_vecs13[i].CurrentBlip.ShowRoute = true;
                }

                count = count + 1;

                bool inside;
                inside = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK, Game.Player.Character.CurrentVehicle, my_vecs13[i]);
                if (inside == true)
                {


                    for (int j = 0; j < my_vecs13.Count; j++)
                    {
                        my_vecs13[j].CurrentBlip.Scale = 0f;
                        my_vecs13[j].CurrentBlip.ShowRoute = false;

                    }
                    MissionFlow = flow;
                    MisstionIndex = MisstionIndex + 1;

                }
            }

        }
        for (int i = 0; i < my_vecs14.Count; i++)
        {
            if (!my_vecs14[i].IsAlive)
            {

                my_vecs14[i].CurrentBlip.Scale = 0f;

            }
            if (my_vecsNumber14[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs14[i].IsAlive)
            {
                if (!my_vecs14[i].CurrentBlip.Exists())
                {
                    my_vecs14[i].AddBlip();
                    my_vecs14[i].CurrentBlip.Color = BlipColor.Blue;
                    my_vecs14[i].CurrentBlip.ShowRoute = true;
                }

                count = count + 1;

                bool inside;
                inside = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK, Game.Player.Character.CurrentVehicle, my_vecs14[i]);
                if (inside == true)
                {


                    for (int j = 0; j < my_vecs14.Count; j++)
                    {
                        my_vecs14[j].CurrentBlip.Scale = 0f;
                        my_vecs14[j].CurrentBlip.ShowRoute = false;

                    }
                    MissionFlow = flow;
                    MisstionIndex = MisstionIndex + 1;

                }
            }

        }
        // Sixteenth pair of lists. A vehicle in my_vecs15 that dies after its blue blip was added
        // has that blip shrunk on the next call, but its route flag is left as it was.
        for (int i = 0; i < my_vecs15.Count; i++)
        {
            if (!my_vecs15[i].IsAlive)
            {

                my_vecs15[i].CurrentBlip.Scale = 0f;

            }
            if (my_vecsNumber15[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs15[i].IsAlive)
            {
                if (!my_vecs15[i].CurrentBlip.Exists())
                {
                    my_vecs15[i].AddBlip();
                    my_vecs15[i].CurrentBlip.Color = BlipColor.Blue;
                    my_vecs15[i].CurrentBlip.ShowRoute = true;
                }

                count = count + 1;

                bool inside;
                inside = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK, Game.Player.Character.CurrentVehicle, my_vecs15[i]);
                if (inside == true)
                {


                    for (int j = 0; j < my_vecs15.Count; j++)
                    {
                        my_vecs15[j].CurrentBlip.Scale = 0f;
                        my_vecs15[j].CurrentBlip.ShowRoute = false;

                    }
                    MissionFlow = flow;
                    MisstionIndex = MisstionIndex + 1;

                }
            }

        }
        // Seventeenth pair of lists. Its tags are compared with the same last task entry as every
        // earlier pass in this call.
        for (int i = 0; i < my_vecs16.Count; i++)
        {
            if (!my_vecs16[i].IsAlive)
            {

                my_vecs16[i].CurrentBlip.Scale = 0f;

            }
            if (my_vecsNumber16[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs16[i].IsAlive)
            {
                if (!my_vecs16[i].CurrentBlip.Exists())
                {
                    my_vecs16[i].AddBlip();
                    my_vecs16[i].CurrentBlip.Color = BlipColor.Blue;
                    my_vecs16[i].CurrentBlip.ShowRoute = true;
                }

                count = count + 1;

                bool inside;
                inside = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK, Game.Player.Character.CurrentVehicle, my_vecs16[i]);
                if (inside == true)
                {


                    for (int j = 0; j < my_vecs16.Count; j++)
                    {
                        my_vecs16[j].CurrentBlip.Scale = 0f;
                        my_vecs16[j].CurrentBlip.ShowRoute = false;

                    }
                    MissionFlow = flow;
                    MisstionIndex = MisstionIndex + 1;

                }
            }

        }
        for (int i = 0; i < my_vecs17.Count; i++)
        {
            if (!my_vecs17[i].IsAlive)
            {

                my_vecs17[i].CurrentBlip.Scale = 0f;

            }
            if (my_vecsNumber17[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs17[i].IsAlive)
            {
                if (!my_vecs17[i].CurrentBlip.Exists())
                {
                    my_vecs17[i].AddBlip();
                    my_vecs17[i].CurrentBlip.Color = BlipColor.Blue;
                    my_vecs17[i].CurrentBlip.ShowRoute = true;
                }

                count = count + 1;

                bool inside;
                inside = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK, Game.Player.Character.CurrentVehicle, my_vecs17[i]);
                if (inside == true)
                {


                    for (int j = 0; j < my_vecs17.Count; j++)
                    {
                        my_vecs17[j].CurrentBlip.Scale = 0f;
                        my_vecs17[j].CurrentBlip.ShowRoute = false;

                    }
                    MissionFlow = flow;
                    MisstionIndex = MisstionIndex + 1;

                }
            }

        }
        // Nineteenth pair of lists. Each success below raises MisstionIndex by one more, on top of
        // any increases made by earlier lists in this call.
        for (int i = 0; i < my_vecs18.Count; i++)
        {
            if (!my_vecs18[i].IsAlive)
            {

                my_vecs18[i].CurrentBlip.Scale = 0f;

            }
            if (my_vecsNumber18[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs18[i].IsAlive)
            {
                if (!my_vecs18[i].CurrentBlip.Exists())
                {
                    my_vecs18[i].AddBlip();
                    my_vecs18[i].CurrentBlip.Color = BlipColor.Blue;
                    my_vecs18[i].CurrentBlip.ShowRoute = true;
                }

                count = count + 1;

                bool inside;
                inside = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK, Game.Player.Character.CurrentVehicle, my_vecs18[i]);
                if (inside == true)
                {


                    for (int j = 0; j < my_vecs18.Count; j++)
                    {
                        my_vecs18[j].CurrentBlip.Scale = 0f;
                        my_vecs18[j].CurrentBlip.ShowRoute = false;

                    }
                    MissionFlow = flow;
                    MisstionIndex = MisstionIndex + 1;

                }
            }

        }
        // Last pair of lists. After this loop, the call ends with MissionFlow equal to flow if any
        // hook was found in any list, and unchanged otherwise.
        for (int i = 0; i < my_vecs19.Count; i++)
        {
            if (!my_vecs19[i].IsAlive)
            {

                my_vecs19[i].CurrentBlip.Scale = 0f;

            }
            if (my_vecsNumber19[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs19[i].IsAlive)
            {
                if (!my_vecs19[i].CurrentBlip.Exists())
                {
                    my_vecs19[i].AddBlip();
                    my_vecs19[i].CurrentBlip.Color = BlipColor.Blue;
                    my_vecs19[i].CurrentBlip.ShowRoute = true;
                }

                count = count + 1;

                bool inside;
                inside = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK, Game.Player.Character.CurrentVehicle, my_vecs19[i]);
                if (inside == true)
                {


                    for (int j = 0; j < my_vecs19.Count; j++)
                    {
                        my_vecs19[j].CurrentBlip.Scale = 0f;
                        my_vecs19[j].CurrentBlip.ShowRoute = false;

                    }
                    MissionFlow = flow;
                    // Nothing is returned. Callers see the outcome only through MissionFlow,
                    // MisstionIndex and the blip changes.
                    MisstionIndex = MisstionIndex + 1;

                }
            }
        }
    }
}
