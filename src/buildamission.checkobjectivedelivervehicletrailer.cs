/*
 * Runs one pass of a deliver-the-trailer objective over twenty pairs of parallel lists: my_vecs0
 * to my_vecs19 hold vehicles and my_vecsNumber0 to my_vecsNumber19 hold their numbers. Only
 * vehicles whose number equals the last entry of my_Objectivepeds_Task are touched. For each such
 * vehicle the pass updates one shared "Trailer Health" bar, raises DisplayMissionFaildScreen when
 * the trailer is wrecked, and moves the subtitles from finding a cab, to hooking the trailer, to
 * dropping it. While an accepted cab tows an accepted trailer in range, the trailer's blip gives
 * way to a destination checkpoint at (x, y, z); otherwise that checkpoint and its blip are torn
 * down and the trailer is blipped again. Leaving the trailer within 4 units of (x, y, z) while
 * unhooked sets MissionFlow to flow, advances MisstionIndex and removes the bar.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{
    /// <summary>
    /// A single call makes one check. Progress carries between calls only through class fields: the
    /// bar list and myPool, the checkpoint and blip lists, ObjectiveDeliverVehiclesMarkerPositin,
    /// MissionFlow, MisstionIndex and the failure flag. flow is the value MissionFlow takes on
    /// delivery, and text is the subtitle shown while the trailer is hooked and in range.
    /// my_Objectivepeds_Task must hold at least one entry, because every loop reads its last
    /// element. Each my_vecsNumberN list must be at least as long as its my_vecsN list, because
    /// both are read with the same index.
    /// </summary>
    void CheckObjectiveDeliverVehicleTrailer(int flow, string type, string text, float x, float y, float z, float destinationPosx, float destinationPosy, float destinationPosz,
    bool my_objective_has_destination
    , bool my_objective_has_pickup
    , string my_Objectiveped_Pickup_Type
    , bool kill_all_actors
    , string Objectiveped_Pickup_Text
    , int tasks
    , float heading
    )
    {
        // myVector3 is the destination marker position: (x, y, z), the drop-off where the editor
        // draws its marker. Every field is assigned before use, which satisfies definite
        // assignment for this struct without a constructor call.
        Vector3 myVector3;
        myVector3.X = x;
        myVector3.Y = y;
        myVector3.Z = z;

        // positionRef is the point the delivery distance check uses. It holds the same destination
        // point as the marker position built above.
        Vector3 positionRef = myVector3;
        // attachRange is declared without a value. Each loop sets all three components to 8 right
        // before IsNearEntity reads it, which meets definite assignment on every path that uses
        // it.
        Vector3 attachRange;
        int myTasker = 0;

        // The first vehicle list. my_vecsNumber0[i] supplies the number of my_vecs0[i], so the two
        // lists act as one list of pairs. An empty my_vecs0 skips the loop entirely. The nineteen
        // loops that follow repeat these steps for the other lists, in a fixed order.
        for (int i = 0; i < my_vecs0.Count; i++)
        {
            // The current objective number is the last element of my_Objectivepeds_Task. A vehicle
            // whose number differs passes through every test in this loop with no effect, whatever
            // its health or position.
            if (my_vecsNumber0[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // A bar is created only while my_bar_timebars is empty, so at most one exists
                // across all twenty loops. It goes into myPool and into my_bar_timebars, so the
                // completion step below can find the same object and remove it from both.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar0 = new BarTimerBar("Trailer Health");
                    myPool.Add(my_bar0);
                    my_bar_timebars.Add(my_bar0);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Health is scaled by 0.001 into the bar's fraction, with no clamping: a
                    // Health of 750 shows 0.75, and 1000 shows 1.0. Index 0 is always the bar
                    // written, so if several vehicles carry the current number, the last one
                    // processed in the pass sets what is shown.
                    my_bar_timebars[0].Percentage = my_vecs0[i].Health * 0.001f;
                }
            }

            // The operator | binds tighter than &&, so this reads as number-matches AND (Health <=
            // 10 OR IsDead), and both health tests are evaluated. A Health of 10 counts as wrecked
            // and 11 does not. A vehicle with another number is never failed here, however low its
            // health.
            if (my_vecsNumber0[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs0[i].Health <= 10 | my_vecs0[i].IsDead)
            {
                // EngineHealth and Health are both forced to -4000, so later calls keep seeing the
                // vehicle below the threshold. The blip is shrunk to scale 0 but not removed, and
                // MarkAsNoLongerNeeded releases the script's hold on the vehicle.
                my_vecs0[i].EngineHealth = -4000;
                my_vecs0[i].Health = -4000;
                my_vecs0[i].CurrentBlip.Scale = 0f;
                my_vecs0[i].MarkAsNoLongerNeeded();
                // Setting the flag does not end the pass. The rest of this loop and the remaining
                // loops still run, and only the IsAlive gate below keeps a dead vehicle out of the
                // hook and delivery logic.
                DisplayMissionFaildScreen = true;
            }

            // Reset on every iteration so one vehicle's cab result never carries over to the next.
            // Only the accepted-cab test below can set it to true.
            bool iamInside0 = false;

            if (my_vecsNumber0[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // The subtitles are written from least to most specific. A later ShowSubtitle in
                // the same pass (in a vehicle, hooked, or near the drop point) replaces this
                // prompt, so a player on foot sees only this one.
                UI.ShowSubtitle("~y~Get ~w~A ~b~Truck.");

                // The & evaluates both operands. Inside this block the number test is already
                // known to be true, so the outcome rests on IsInVehicle alone.
                if (my_vecsNumber0[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] & Game.Player.Character.IsInVehicle())
                {
                    UI.ShowSubtitle("~y~Pickup ~w~the ~b~Trailer.");

                    // The cab test compares the model's string form with nine fixed hex strings,
                    // and any other model leaves iamInside0 false. CurrentVehicle is read only
                    // inside the IsInVehicle branch, so a player on foot never reaches this line.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0x4008EABB"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFEFD644F"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x7B8297C5"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x67B3F020"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x3FC5D440"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xCB44B1CA"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x5A82F9AE"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x21EEE87D"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x809AA4CB")
                    {
                        iamInside0 = true;
                    }
                }
            }

            // Hooking, blips and delivery need both the current number and a live vehicle. A dead
            // trailer stops here, so its blip and any destination checkpoint are left as the last
            // call set them.
            if (my_vecsNumber0[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs0[i].IsAlive)
            {
                // IsInVehicle is tested first and && short-circuits, so the native is called only
                // with the vehicle of a player who is actually in one. On foot, weAttached is
                // false. The value is computed once here and used by both the hooked test and the
                // delivery test.
                bool weAttached = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);

                bool iCanAttach = false;

                // iCanAttach becomes true when this vehicle's model string matches one of eighteen
                // fixed hex strings. A vehicle with any other model can never take the hooked
                // branch, so this loop never requests a destination for it.
                if (my_vecs0[i].Model.ToString() == "0xA7FF33F5"
                || my_vecs0[i].Model.ToString() == "0xB8081009"
                || my_vecs0[i].Model.ToString() == "0x9E6B14D6"
                || my_vecs0[i].Model.ToString() == "0x806EFBEE"
                || my_vecs0[i].Model.ToString() == "0xD1ABB666"
                || my_vecs0[i].Model.ToString() == "0xD46F4737"
                || my_vecs0[i].Model.ToString() == "0x74998082"
                || my_vecs0[i].Model.ToString() == "0x7BE032C6"
                || my_vecs0[i].Model.ToString() == "0x6A59902D"
                || my_vecs0[i].Model.ToString() == "0x7CAB34D0"
                || my_vecs0[i].Model.ToString() == "0xCBB2BE0E"
                || my_vecs0[i].Model.ToString() == "0xA1DA3C91"
                || my_vecs0[i].Model.ToString() == "0x8548036D"
                || my_vecs0[i].Model.ToString() == "0xAF62F6B2"
                || my_vecs0[i].Model.ToString() == "0x967620BE"
                || my_vecs0[i].Model.ToString() == "0x22EDDC30"
                || my_vecs0[i].Model.ToString() == "0x1F3D44B5"
                || my_vecs0[i].Model.ToString() == "0x2A72BEAB")
                {
                    iCanAttach = true;
                }
                // The range is reset to 8 on each axis before every proximity test. It is the
                // bounds argument IsNearEntity uses between the player and this vehicle.
                attachRange.X = 8;
                attachRange.Y = 8;
                attachRange.Z = 8;
                // The hooked state needs four things at once: an accepted cab (iamInside0), a
                // trailer on the player's vehicle (weAttached), an accepted model for this vehicle
                // (iCanAttach), and the player within attachRange of it. The repeated weAttached
                // and iCanAttach inside the parentheses do not change the result. The proximity
                // call runs only when the first three are true.
                if (iamInside0 && weAttached && iCanAttach && (weAttached && iCanAttach && Game.Player.Character.IsNearEntity(my_vecs0[i], attachRange)))
                {
                    // The caller's text replaces the pickup prompt while the trailer is hooked and
                    // in range. The unhook prompt below replaces it in turn once the trailer is
                    // within 4 units of the drop point.
                    UI.ShowSubtitle(text);

                    // The trailer's blip is hidden, its route cleared and then removed, so the map
                    // points to the destination rather than the trailer. Removing it is also what
                    // lets the Exists check in the else branch add a fresh one later.
                    my_vecs0[i].CurrentBlip.Scale = 0f;
                    my_vecs0[i].CurrentBlip.ShowRoute = false;
                    my_vecs0[i].CurrentBlip.Remove();
                    // destination is called only while my_destination_points is empty, and both
                    // position arguments are the same (x, y, z). Once any loop has an entry in
                    // that shared list, later hooked passes skip the call.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, myVector3, myVector3, 2f, Color.Blue, 0, 1f);
                    }
                }
                else
                {
                    // Every case that is not hooked-and-in-range lands here: unhooked, too far,
                    // wrong cab or wrong trailer model. The trailer's current position is
                    // published to the shared marker field, and the destination is torn down.
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs0[i].Position;

                    if (my_destination_points.Count > 0)
                    {
                        // The native deletes the checkpoint by the handle stored at index 0 before
                        // RemoveAt drops that entry, so the handle is still read from the list. An
                        // empty list skips both steps.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        // The destination blip is removed from the map and then from the list, as
                        // a pair with the checkpoint above. Only the first entry of each list goes
                        // per call.
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }

                    // A blue route blip is added only when the trailer has none. This keeps
                    // repeated unhooked calls from stacking blips, and it restores the blip after
                    // the hooked branch removed it.
                    if (!my_vecs0[i].CurrentBlip.Exists())
                    {
                        my_vecs0[i].AddBlip();
                        my_vecs0[i].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs0[i].CurrentBlip.ShowRoute = true;
                    }


                }

                myTasker++;

                // The distance is measured from the destination point the marker is drawn at. For
                // example, a trailer 3.5 units from that point passes.
                float disCheck = World.GetDistance(positionRef, my_vecs0[i].Position);

                // 4 is the drop radius. A trailer exactly 4.0 units from (x, y, z) counts, and 4.2
                // does not. The prompt also shows while the trailer is still hooked, telling the
                // player how to finish.
                if (disCheck <= 4)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Trailer.\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                }

                // Delivery needs the trailer inside the radius and weAttached false. That happens
                // when the trailer is unhooked or when the player leaves the cab, since weAttached
                // requires being in a vehicle. The & evaluates both sides but gives the same
                // result as &&.
                if (disCheck <= 4 & !weAttached)
                {
                    // !weAttached also fails the hooked test, so the else branch above has already
                    // removed index 0 of each list in this same pass. These guarded deletes act
                    // only if further entries remain.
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
                    // Completion sets MissionFlow to the caller's flow and adds one to
                    // MisstionIndex. The failure path above touches neither.
                    MissionFlow = flow;
                    MisstionIndex++;
                    // The bar is removed from myPool and from my_bar_timebars using the same last
                    // index. With the single bar made above, a Count of 1 means index 0 is read
                    // and then removed. An empty list skips the step.
                    if (my_bar_timebars.Count > 0)
                    {
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }

            }


        }

        // The second list, my_vecs1, goes through the same steps as my_vecs0. It shares the bar,
        // checkpoint and blip lists with every other loop, so a checkpoint requested here can be
        // deleted by a later loop in the same pass whose matching vehicle is not hooked.
        for (int i = 0; i < my_vecs1.Count; i++)
        {
            // The comparison is against the last element of my_Objectivepeds_Task, read again on
            // each test. An empty list would throw here on the first vehicle.
            if (my_vecsNumber1[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // If loop 0 already made the health bar, Count is 1 here and no second bar is
                // added to myPool.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar0 = new BarTimerBar("Trailer Health");
                    myPool.Add(my_bar0);
                    my_bar_timebars.Add(my_bar0);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // A Health of 400 fills the shared bar to 0.4. This overwrites whatever an
                    // earlier loop wrote to index 0 in the same pass.
                    my_bar_timebars[0].Percentage = my_vecs1[i].Health * 0.001f;
                }
            }

            // Because | binds tighter than &&, the number match is required and either health
            // condition then suffices. A live vehicle at Health 7 fails just as a dead one does.
            if (my_vecsNumber1[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs1[i].Health <= 10 | my_vecs1[i].IsDead)
            {
                my_vecs1[i].EngineHealth = -4000;
                my_vecs1[i].Health = -4000;
                my_vecs1[i].CurrentBlip.Scale = 0f;
                my_vecs1[i].MarkAsNoLongerNeeded();
                // DisplayMissionFaildScreen is only ever set to true in this method, and nothing
                // here clears it again.
                DisplayMissionFaildScreen = true;
            }

            // A fresh false for each vehicle. The value feeds only the hooked test of this same
            // iteration.
            bool iamInside1 = false;

            if (my_vecsNumber1[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // This prompt for a player without a vehicle is written first, so the more
                // specific prompts below can override it.
                UI.ShowSubtitle("~y~Get ~w~A ~b~Truck.");

                if (my_vecsNumber1[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] & Game.Player.Character.IsInVehicle())
                {
                    // Shown as soon as the player is in any vehicle. The nine-model test below
                    // decides whether that vehicle counts as a cab.
                    UI.ShowSubtitle("~y~Pickup ~w~the ~b~Trailer.");

                    // The same nine accepted cab strings as in every other loop. A vehicle whose
                    // model string is not among them leaves iamInside1 false and keeps the hooked
                    // branch closed.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0x4008EABB"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFEFD644F"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x7B8297C5"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x67B3F020"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x3FC5D440"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xCB44B1CA"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x5A82F9AE"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x21EEE87D"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x809AA4CB")
                    {
                        iamInside1 = true;
                    }
                }
            }

            // Only a live vehicle with the current number reaches the hook and delivery checks. A
            // dead one keeps whatever blip and destination state it had.
            if (my_vecsNumber1[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs1[i].IsAlive)
            {
                // When the player is on foot the && stops before the native call, so the result is
                // false and, if the trailer is in the radius, delivery can complete.
                bool weAttached = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);
                bool iCanAttach = false;

                // The eighteen accepted trailer strings, identical across all twenty loops.
                if (my_vecs1[i].Model.ToString() == "0xA7FF33F5"
                || my_vecs1[i].Model.ToString() == "0xB8081009"
                || my_vecs1[i].Model.ToString() == "0x9E6B14D6"
                || my_vecs1[i].Model.ToString() == "0x806EFBEE"
                || my_vecs1[i].Model.ToString() == "0xD1ABB666"
                || my_vecs1[i].Model.ToString() == "0xD46F4737"
                || my_vecs1[i].Model.ToString() == "0x74998082"
                || my_vecs1[i].Model.ToString() == "0x7BE032C6"
                || my_vecs1[i].Model.ToString() == "0x6A59902D"
                || my_vecs1[i].Model.ToString() == "0x7CAB34D0"
                || my_vecs1[i].Model.ToString() == "0xCBB2BE0E"
                || my_vecs1[i].Model.ToString() == "0xA1DA3C91"
                || my_vecs1[i].Model.ToString() == "0x8548036D"
                || my_vecs1[i].Model.ToString() == "0xAF62F6B2"
                || my_vecs1[i].Model.ToString() == "0x967620BE"
                || my_vecs1[i].Model.ToString() == "0x22EDDC30"
                || my_vecs1[i].Model.ToString() == "0x1F3D44B5"
                || my_vecs1[i].Model.ToString() == "0x2A72BEAB")
                { iCanAttach = true; }

                // (8, 8, 8) is written again here. The value never differs between loops.
                attachRange.X = 8;
                attachRange.Y = 8;
                attachRange.Z = 8;

                // If any of the four conditions fails, control goes to the else branch and the
                // destination is removed. Losing the hook mid-route therefore drops the checkpoint
                // until the trailer is hooked again.
                if (iamInside1 && weAttached && iCanAttach && (weAttached && iCanAttach && Game.Player.Character.IsNearEntity(my_vecs1[i], attachRange)))
                {
                    UI.ShowSubtitle(text);

                    // Scale 0 and ShowRoute false come before Remove, so the blip is hidden and
                    // its route cleared before it goes.
                    my_vecs1[i].CurrentBlip.Scale = 0f;
                    my_vecs1[i].CurrentBlip.ShowRoute = false;
                    my_vecs1[i].CurrentBlip.Remove();
                    // The destination checkpoint and the drop point tested below are the same (x,
                    // y, z), so the player is led to the exact spot the distance test measures.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, myVector3, myVector3, 2f, Color.Blue, 0, 1f);
                    }
                }
                else
                {
                    // The shared marker position follows the trailer on every call in which it is
                    // not hooked and in range.
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs1[i].Position;

                    if (my_destination_points.Count > 0)
                    {
                        // The checkpoint handle at index 0 is deleted natively first, then dropped
                        // from the list, keeping the list and the world in step.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }

                    // Checking Exists means the route blip is recreated after the hooked branch
                    // removed it, and never duplicated otherwise.
                    if (!my_vecs1[i].CurrentBlip.Exists())
                    {
                        my_vecs1[i].AddBlip();
                        my_vecs1[i].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs1[i].CurrentBlip.ShowRoute = true;
                    }


                }
                myTasker++;

                // Measured from the destination marker point.
                float disCheck = World.GetDistance(positionRef, my_vecs1[i].Position);

                // The radius test ignores the hook state. A trailer 2 units away still hooked
                // shows the unhook prompt but does not yet complete.
                if (disCheck <= 4)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Trailer.\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                }

                // Both conditions must hold in the same call. Dropping at 4.5 units, or staying
                // hooked at 2 units, does not complete the objective.
                if (disCheck <= 4 & !weAttached)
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
                    // flow becomes MissionFlow only here, at delivery.
                    MissionFlow = flow;
                    MisstionIndex++;
                    // Removing the last entry works for any non-empty list, and an empty list
                    // skips the step.
                    if (my_bar_timebars.Count > 0)
                    {
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }


        }

        // The third vehicle list. A vehicle whose number differs from the current task number goes
        // through every check below without effect.
        for (int i = 0; i < my_vecs2.Count; i++)
        {
            if (my_vecsNumber2[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Creation depends only on the list being empty. After a delivery has removed the
                // bar, the next vehicle with the current number gets a fresh one.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar0 = new BarTimerBar("Trailer Health");
                    myPool.Add(my_bar0);
                    my_bar_timebars.Add(my_bar0);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // The fraction is Health times 0.001 with no clamping, so a Health of 1200
                    // would give 1.2.
                    my_bar_timebars[0].Percentage = my_vecs2[i].Health * 0.001f;
                }
            }

            // A still-alive vehicle at Health 5 fails here as well, because the test is Health <=
            // 10 or IsDead.
            if (my_vecsNumber2[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs2[i].Health <= 10 | my_vecs2[i].IsDead)
            {
                // Setting EngineHealth and Health to -4000 leaves both far below the threshold of
                // 10, so every later call fails this vehicle again too.
                my_vecs2[i].EngineHealth = -4000;
                my_vecs2[i].Health = -4000;
                my_vecs2[i].CurrentBlip.Scale = 0f;
                my_vecs2[i].MarkAsNoLongerNeeded();
                // After the release, the flag is raised. The loop still continues to the cab and
                // trailer checks below.
                DisplayMissionFaildScreen = true;
            }

            // Cleared per vehicle, so one vehicle's cab result never influences another's.
            bool iamInside2 = false;

            if (my_vecsNumber2[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // When the player is on foot, only this first prompt survives the pass.
                UI.ShowSubtitle("~y~Get ~w~A ~b~Truck.");

                if (my_vecsNumber2[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] & Game.Player.Character.IsInVehicle())
                {
                    // In any vehicle this replaces the first prompt. The trailer's hooked state
                    // then decides whether the caller's text replaces it in turn.
                    UI.ShowSubtitle("~y~Pickup ~w~the ~b~Trailer.");

                    // The match is on the exact text of Model.ToString(), here a 0x prefix with
                    // upper-case hex digits. A different text form of the same model would not
                    // match.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0x4008EABB"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFEFD644F"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x7B8297C5"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x67B3F020"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x3FC5D440"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xCB44B1CA"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x5A82F9AE"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x21EEE87D"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x809AA4CB")
                    {
                        iamInside2 = true;
                    }
                }
            }

            // The IsAlive half of the gate keeps the else branch from running for a destroyed
            // trailer, so its blip is not re-added after the failure block hid it.
            if (my_vecsNumber2[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs2[i].IsAlive)
            {
                // The native is reached only for a player in a vehicle. It receives the player's
                // current vehicle.
                bool weAttached = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);
                bool iCanAttach = false;

                // A vehicle outside this list never enters the hooked branch, so this loop always
                // sends it to the else branch.
                if (my_vecs2[i].Model.ToString() == "0xA7FF33F5"
                || my_vecs2[i].Model.ToString() == "0xB8081009"
                || my_vecs2[i].Model.ToString() == "0x9E6B14D6"
                || my_vecs2[i].Model.ToString() == "0x806EFBEE"
                || my_vecs2[i].Model.ToString() == "0xD1ABB666"
                || my_vecs2[i].Model.ToString() == "0xD46F4737"
                || my_vecs2[i].Model.ToString() == "0x74998082"
                || my_vecs2[i].Model.ToString() == "0x7BE032C6"
                || my_vecs2[i].Model.ToString() == "0x6A59902D"
                || my_vecs2[i].Model.ToString() == "0x7CAB34D0"
                || my_vecs2[i].Model.ToString() == "0xCBB2BE0E"
                || my_vecs2[i].Model.ToString() == "0xA1DA3C91"
                || my_vecs2[i].Model.ToString() == "0x8548036D"
                || my_vecs2[i].Model.ToString() == "0xAF62F6B2"
                || my_vecs2[i].Model.ToString() == "0x967620BE"
                || my_vecs2[i].Model.ToString() == "0x22EDDC30"
                || my_vecs2[i].Model.ToString() == "0x1F3D44B5"
                || my_vecs2[i].Model.ToString() == "0x2A72BEAB")
                { iCanAttach = true; }

                attachRange.X = 8;
                attachRange.Y = 8;
                attachRange.Z = 8;

                // Trace: in an accepted cab, hooked, with a listed trailer model and the player
                // well within the 8-unit range, the hooked branch runs. The same setup far outside
                // that range runs the else branch.
                if (iamInside2 && weAttached && iCanAttach && (weAttached && iCanAttach && Game.Player.Character.IsNearEntity(my_vecs2[i], attachRange)))
                {
                    UI.ShowSubtitle(text);

                    // The blip is hidden first, so even before Remove takes effect it shows
                    // nothing on the map.
                    my_vecs2[i].CurrentBlip.Scale = 0f;
                    my_vecs2[i].CurrentBlip.ShowRoute = false;
                    my_vecs2[i].CurrentBlip.Remove();
                    // my_destination_points is shared by all twenty loops. An entry added through
                    // any loop stops every loop from calling destination again until the entry is
                    // deleted.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, myVector3, myVector3, 2f, Color.Blue, 0, 1f);
                    }
                }
                else
                {
                    // The field is written on every unhooked call, so it tracks the trailer while
                    // it is towed off or pushed around.
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs2[i].Position;

                    if (my_destination_points.Count > 0)
                    {
                        // Only the first checkpoint handle is deleted per call. Any further
                        // entries stay until later calls or other loops remove them.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }

                    // The blip is colored blue and given a route, so the map leads the player back
                    // to the trailer.
                    if (!my_vecs2[i].CurrentBlip.Exists())
                    {
                        my_vecs2[i].AddBlip();
                        my_vecs2[i].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs2[i].CurrentBlip.ShowRoute = true;
                    }


                }
                myTasker++;

                // The distance runs from the destination point to the trailer.
                float disCheck = World.GetDistance(positionRef, my_vecs2[i].Position);

                // This check runs whether or not the trailer is hooked, so the hint appears as
                // soon as the trailer enters the 4-unit radius.
                if (disCheck <= 4)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Trailer.\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                }

                // The trailer must be alive (from the gate above), within 4 units, and not on the
                // player's vehicle.
                if (disCheck <= 4 & !weAttached)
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
                    MissionFlow = flow;
                    // MisstionIndex is incremented, not set, so each completing pass adds one.
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The bar at index Count - 1 is taken out of myPool before RemoveAt, so
                        // the pool and the list lose the same bar.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }


        }

        // The fourth list. The loops run in a fixed order, so a later loop's subtitle or bar value
        // overrides an earlier one within the same pass.
        for (int i = 0; i < my_vecs3.Count; i++)
        {
            if (my_vecsNumber3[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Bar creation and update are tied only to the number match, not to IsAlive, so a
                // dead trailer with the current number still gets its bar.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar0 = new BarTimerBar("Trailer Health");
                    myPool.Add(my_bar0);
                    my_bar_timebars.Add(my_bar0);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // A Health of 0 empties the bar. The failure block just below also fires for
                    // that value.
                    my_bar_timebars[0].Percentage = my_vecs3[i].Health * 0.001f;
                }
            }

            // The number match keeps unrelated vehicles, even wrecked ones, from raising the
            // failure flag.
            if (my_vecsNumber3[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs3[i].Health <= 10 | my_vecs3[i].IsDead)
            {
                // Both health values go to -4000 together, so neither reads as above the failure
                // threshold on later calls.
                my_vecs3[i].EngineHealth = -4000;
                my_vecs3[i].Health = -4000;
                // Scale 0 hides the blip without removing it. The Exists check in the else branch
                // therefore still sees a blip there.
                my_vecs3[i].CurrentBlip.Scale = 0f;
                my_vecs3[i].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }

            // Only the cab test below can set this flag.
            bool iamInside3 = false;

            if (my_vecsNumber3[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~Truck.");

                // The & evaluates the repeated number test and IsInVehicle together. The number
                // test is already known true inside this block.
                if (my_vecsNumber3[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] & Game.Player.Character.IsInVehicle())
                {
                    UI.ShowSubtitle("~y~Pickup ~w~the ~b~Trailer.");

                    // Any of the accepted cabs counts. The code does not tie a particular cab to a
                    // particular trailer.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0x4008EABB"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFEFD644F"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x7B8297C5"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x67B3F020"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x3FC5D440"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xCB44B1CA"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x5A82F9AE"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x21EEE87D"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x809AA4CB")
                    {
                        iamInside3 = true;
                    }
                }
            }

            if (my_vecsNumber3[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs3[i].IsAlive)
            {
                // The value reflects the player's vehicle at the moment of this call. Switching
                // vehicles changes it on the next call.
                bool weAttached = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);
                bool iCanAttach = false;

                // Each alternative calls Model.ToString() again. The outcome is just whether any
                // of the eighteen strings equals it.
                if (my_vecs3[i].Model.ToString() == "0xA7FF33F5"
                || my_vecs3[i].Model.ToString() == "0xB8081009"
                || my_vecs3[i].Model.ToString() == "0x9E6B14D6"
                || my_vecs3[i].Model.ToString() == "0x806EFBEE"
                || my_vecs3[i].Model.ToString() == "0xD1ABB666"
                || my_vecs3[i].Model.ToString() == "0xD46F4737"
                || my_vecs3[i].Model.ToString() == "0x74998082"
                || my_vecs3[i].Model.ToString() == "0x7BE032C6"
                || my_vecs3[i].Model.ToString() == "0x6A59902D"
                || my_vecs3[i].Model.ToString() == "0x7CAB34D0"
                || my_vecs3[i].Model.ToString() == "0xCBB2BE0E"
                || my_vecs3[i].Model.ToString() == "0xA1DA3C91"
                || my_vecs3[i].Model.ToString() == "0x8548036D"
                || my_vecs3[i].Model.ToString() == "0xAF62F6B2"
                || my_vecs3[i].Model.ToString() == "0x967620BE"
                || my_vecs3[i].Model.ToString() == "0x22EDDC30"
                || my_vecs3[i].Model.ToString() == "0x1F3D44B5"
                || my_vecs3[i].Model.ToString() == "0x2A72BEAB")
                { iCanAttach = true; }

                attachRange.X = 8;
                attachRange.Y = 8;
                attachRange.Z = 8;

                // && stops at the first false, so the proximity test runs only when the cab, hook
                // and model checks have all passed.
                if (iamInside3 && weAttached && iCanAttach && (weAttached && iCanAttach && Game.Player.Character.IsNearEntity(my_vecs3[i], attachRange)))
                {
                    // Shown while hooked. The unhook prompt below replaces it once the trailer is
                    // within 4 units.
                    UI.ShowSubtitle(text);

                    my_vecs3[i].CurrentBlip.Scale = 0f;
                    my_vecs3[i].CurrentBlip.ShowRoute = false;
                    my_vecs3[i].CurrentBlip.Remove();
                    // The fixed arguments 45, 2f, Color.Blue, 0 and 1f are the same in every loop.
                    // Only (x, y, z) comes from the caller.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, myVector3, myVector3, 2f, Color.Blue, 0, 1f);
                    }
                }
                else
                {
                    // The trailer's live position goes into the shared field whenever the hooked
                    // test fails.
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs3[i].Position;

                    // Tearing the checkpoint down whenever the trailer is not towed in range means
                    // the player sees the destination only while towing.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    // The destination blip list is trimmed in step with the checkpoint list, one
                    // entry per call.
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }

                    // If the hooked branch removed the blip on an earlier call, this recreates it
                    // on the first call in which the trailer is no longer hooked.
                    if (!my_vecs3[i].CurrentBlip.Exists())
                    {
                        my_vecs3[i].AddBlip();
                        my_vecs3[i].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs3[i].CurrentBlip.ShowRoute = true;
                    }


                }
                myTasker++;

                // Distance from the destination marker point.
                float disCheck = World.GetDistance(positionRef, my_vecs3[i].Position);

                // Example: a trailer at (x + 3, y, z) is 3 units from the drop point and shows the
                // prompt.
                if (disCheck <= 4)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Trailer.\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                }

                // Leaving the cab with the trailer 3 units from the drop point also completes,
                // because weAttached is then false even if the trailer is still coupled.
                if (disCheck <= 4 & !weAttached)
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
                    // After this, the caller's flow value governs what the mission does next.
                    MissionFlow = flow;
                    MisstionIndex++;
                    // The bar is removed only on delivery. The failure path leaves it in place.
                    if (my_bar_timebars.Count > 0)
                    {
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }


        }

        // The fifth list. Its entries are paired by index with my_vecsNumber4.
        for (int i = 0; i < my_vecs4.Count; i++)
        {
            if (my_vecsNumber4[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // The bar title "Trailer Health" is fixed. Only its fill changes between calls.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar0 = new BarTimerBar("Trailer Health");
                    myPool.Add(my_bar0);
                    my_bar_timebars.Add(my_bar0);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Example: a Health of 300 gives a Percentage of 0.3.
                    my_bar_timebars[0].Percentage = my_vecs4[i].Health * 0.001f;
                }
            }

            // A destroyed vehicle with the current number fails even if its Health reads above 10,
            // because IsDead alone is enough.
            if (my_vecsNumber4[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs4[i].Health <= 10 | my_vecs4[i].IsDead)
            {
                my_vecs4[i].EngineHealth = -4000;
                my_vecs4[i].Health = -4000;
                my_vecs4[i].CurrentBlip.Scale = 0f;
                my_vecs4[i].MarkAsNoLongerNeeded();
                // Raising the failure flag does not stop the loop. The remaining loops still run
                // in this call.
                DisplayMissionFaildScreen = true;
            }

            // Starts false for this vehicle. Only the cab test below can set it.
            bool iamInside4 = false;

            if (my_vecsNumber4[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~Truck.");

                // Inside this block the number already matched, so the result depends on
                // IsInVehicle alone.
                if (my_vecsNumber4[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] & Game.Player.Character.IsInVehicle())
                {
                    UI.ShowSubtitle("~y~Pickup ~w~the ~b~Trailer.");

                    // Any model outside the nine strings keeps iamInside4 false, and that alone
                    // blocks the hooked branch for this vehicle.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0x4008EABB"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFEFD644F"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x7B8297C5"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x67B3F020"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x3FC5D440"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xCB44B1CA"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x5A82F9AE"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x21EEE87D"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x809AA4CB")
                    {
                        iamInside4 = true;
                    }
                }
            }

            // Dead vehicles stop here, so the else branch does not re-add their blip or tear down
            // a destination on their account.
            if (my_vecsNumber4[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs4[i].IsAlive)
            {
                // False whenever the player is on foot, which is also one of the two ways to
                // satisfy the delivery condition.
                bool weAttached = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);
                bool iCanAttach = false;

                // The towed vehicle's model string is checked against the eighteen accepted
                // strings.
                if (my_vecs4[i].Model.ToString() == "0xA7FF33F5"
                || my_vecs4[i].Model.ToString() == "0xB8081009"
                || my_vecs4[i].Model.ToString() == "0x9E6B14D6"
                || my_vecs4[i].Model.ToString() == "0x806EFBEE"
                || my_vecs4[i].Model.ToString() == "0xD1ABB666"
                || my_vecs4[i].Model.ToString() == "0xD46F4737"
                || my_vecs4[i].Model.ToString() == "0x74998082"
                || my_vecs4[i].Model.ToString() == "0x7BE032C6"
                || my_vecs4[i].Model.ToString() == "0x6A59902D"
                || my_vecs4[i].Model.ToString() == "0x7CAB34D0"
                || my_vecs4[i].Model.ToString() == "0xCBB2BE0E"
                || my_vecs4[i].Model.ToString() == "0xA1DA3C91"
                || my_vecs4[i].Model.ToString() == "0x8548036D"
                || my_vecs4[i].Model.ToString() == "0xAF62F6B2"
                || my_vecs4[i].Model.ToString() == "0x967620BE"
                || my_vecs4[i].Model.ToString() == "0x22EDDC30"
                || my_vecs4[i].Model.ToString() == "0x1F3D44B5"
                || my_vecs4[i].Model.ToString() == "0x2A72BEAB")
                { iCanAttach = true; }

                attachRange.X = 8;
                attachRange.Y = 8;
                attachRange.Z = 8;

                // All four conditions true leads to the hooked branch, and any one false leads to
                // the else branch. One of the two runs on every call for a live matching vehicle,
                // so the checkpoint and blip toggle as the hook state changes.
                if (iamInside4 && weAttached && iCanAttach && (weAttached && iCanAttach && Game.Player.Character.IsNearEntity(my_vecs4[i], attachRange)))
                {
                    UI.ShowSubtitle(text);

                    my_vecs4[i].CurrentBlip.Scale = 0f;
                    my_vecs4[i].CurrentBlip.ShowRoute = false;
                    // Removing the blip here is what lets the Exists check in the else branch add
                    // a fresh one later.
                    my_vecs4[i].CurrentBlip.Remove();
                    // The destination is requested only while the shared checkpoint list is empty.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, myVector3, myVector3, 2f, Color.Blue, 0, 1f);
                    }
                }
                else
                {
                    // Written only in the else branch, so while hooked and in range the shared
                    // field keeps the last position stored before that.
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs4[i].Position;

                    // Guarded, so an empty list is left alone.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    // The blip and the checkpoint are removed as a pair from their two lists.
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }

                    // A blue route blip goes back on the trailer, unless one already exists.
                    if (!my_vecs4[i].CurrentBlip.Exists())
                    {
                        my_vecs4[i].AddBlip();
                        my_vecs4[i].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs4[i].CurrentBlip.ShowRoute = true;
                    }


                }
                myTasker++;

                // The delivery distance is taken from the destination point.
                float disCheck = World.GetDistance(positionRef, my_vecs4[i].Position);

                // The radius is 4 units around the destination point, measured in three
                // dimensions.
                if (disCheck <= 4)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Trailer.\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                }

                // The completion condition. Unlike the hooked test, it does not look at the cab or
                // trailer model lists.
                if (disCheck <= 4 & !weAttached)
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
                    // MissionFlow takes the caller's flow only on this path.
                    MissionFlow = flow;
                    MisstionIndex++;
                    // Cleanup of the one bar, keyed on the list rather than on this vehicle.
                    if (my_bar_timebars.Count > 0)
                    {
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }


        }

        // The sixth list, processed after the first five, with the same shared state.
        for (int i = 0; i < my_vecs5.Count; i++)
        {
            // Vehicles are picked by number only. Their position in the list has no meaning beyond
            // pairing with my_vecsNumber5.
            if (my_vecsNumber5[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // The empty-list guard keeps the health bar single even when many lists carry a
                // matching vehicle.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar0 = new BarTimerBar("Trailer Health");
                    myPool.Add(my_bar0);
                    my_bar_timebars.Add(my_bar0);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // A Health of 900 displays as 0.9. The same index 0 bar is written by every
                    // loop.
                    my_bar_timebars[0].Percentage = my_vecs5[i].Health * 0.001f;
                }
            }

            // A Health of 11 keeps the objective running, and 10 or less ends it through the
            // failure flag.
            if (my_vecsNumber5[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs5[i].Health <= 10 | my_vecs5[i].IsDead)
            {
                // The -4000 values keep the vehicle wrecked; its blip is hidden and its hold
                // released on the lines that follow.
                my_vecs5[i].EngineHealth = -4000;
                my_vecs5[i].Health = -4000;
                my_vecs5[i].CurrentBlip.Scale = 0f;
                my_vecs5[i].MarkAsNoLongerNeeded();
                // The flag is set on every call in which this vehicle still matches and stays
                // wrecked.
                DisplayMissionFaildScreen = true;
            }

            // Resets the cab flag for this vehicle.
            bool iamInside5 = false;

            if (my_vecsNumber5[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // The baseline prompt for this pass.
                UI.ShowSubtitle("~y~Get ~w~A ~b~Truck.");

                // The & with the already-true number test reduces to IsInVehicle.
                if (my_vecsNumber5[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] & Game.Player.Character.IsInVehicle())
                {
                    // Any vehicle triggers this prompt. The cab list is checked only afterward.
                    UI.ShowSubtitle("~y~Pickup ~w~the ~b~Trailer.");

                    // Nine accepted cab strings. CurrentVehicle is read only after IsInVehicle was
                    // confirmed.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0x4008EABB"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFEFD644F"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x7B8297C5"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x67B3F020"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x3FC5D440"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xCB44B1CA"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x5A82F9AE"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x21EEE87D"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x809AA4CB")
                    {
                        iamInside5 = true;
                    }
                }
            }

            // The IsAlive check here comes after the failure block, so it reads the vehicle's
            // state after any -4000 writes made above.
            if (my_vecsNumber5[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs5[i].IsAlive)
            {
                // Short-circuit && avoids reading CurrentVehicle for a player on foot.
                bool weAttached = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);
                bool iCanAttach = false;

                // The trailer must be one of eighteen listed models to count as hooked.
                if (my_vecs5[i].Model.ToString() == "0xA7FF33F5"
                || my_vecs5[i].Model.ToString() == "0xB8081009"
                || my_vecs5[i].Model.ToString() == "0x9E6B14D6"
                || my_vecs5[i].Model.ToString() == "0x806EFBEE"
                || my_vecs5[i].Model.ToString() == "0xD1ABB666"
                || my_vecs5[i].Model.ToString() == "0xD46F4737"
                || my_vecs5[i].Model.ToString() == "0x74998082"
                || my_vecs5[i].Model.ToString() == "0x7BE032C6"
                || my_vecs5[i].Model.ToString() == "0x6A59902D"
                || my_vecs5[i].Model.ToString() == "0x7CAB34D0"
                || my_vecs5[i].Model.ToString() == "0xCBB2BE0E"
                || my_vecs5[i].Model.ToString() == "0xA1DA3C91"
                || my_vecs5[i].Model.ToString() == "0x8548036D"
                || my_vecs5[i].Model.ToString() == "0xAF62F6B2"
                || my_vecs5[i].Model.ToString() == "0x967620BE"
                || my_vecs5[i].Model.ToString() == "0x22EDDC30"
                || my_vecs5[i].Model.ToString() == "0x1F3D44B5"
                || my_vecs5[i].Model.ToString() == "0x2A72BEAB")
                { iCanAttach = true; }

                // The proximity range of 8 on each axis.
                attachRange.X = 8;
                attachRange.Y = 8;
                attachRange.Z = 8;

                // This decides which of the two branches below runs. Exactly one runs on each call
                // for a live matching vehicle.
                if (iamInside5 && weAttached && iCanAttach && (weAttached && iCanAttach && Game.Player.Character.IsNearEntity(my_vecs5[i], attachRange)))
                {
                    // The caller's message, shown only while towing in range.
                    UI.ShowSubtitle(text);

                    // The trailer blip is cleared so the route now goes to the destination.
                    my_vecs5[i].CurrentBlip.Scale = 0f;
                    my_vecs5[i].CurrentBlip.ShowRoute = false;
                    my_vecs5[i].CurrentBlip.Remove();
                    // An empty shared list is the only trigger for requesting the destination.
                    if (my_destination_points.Count < 1)
                    {
                        // The marker sits at the same point the 4-unit test uses.
                        destination(45, myVector3, myVector3, 2f, Color.Blue, 0, 1f);
                    }
                }
                else
                {
                    // The trailer position is stored for the rest of the script while the trailer
                    // is not being towed.
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs5[i].Position;

                    // The checkpoint is deleted only if one is listed.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    // The destination blip is deleted only if one is listed.
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }

                    // The blip is restored only if it is missing.
                    if (!my_vecs5[i].CurrentBlip.Exists())
                    {
                        my_vecs5[i].AddBlip();
                        my_vecs5[i].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs5[i].CurrentBlip.ShowRoute = true;
                    }


                }
                myTasker++;

                // Measured from the destination marker point.
                float disCheck = World.GetDistance(positionRef, my_vecs5[i].Position);

                // Example: a trailer 1 unit from the point shows the prompt, even while still
                // hooked.
                if (disCheck <= 4)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Trailer.\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                }

                // Example: 1 unit away and unhooked completes. 1 unit away and hooked does not.
                if (disCheck <= 4 & !weAttached)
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
                    // Hands control to flow.
                    MissionFlow = flow;
                    // One more than before. Each completing pass adds one.
                    MisstionIndex++;
                    // Removes the last bar from both myPool and the list.
                    if (my_bar_timebars.Count > 0)
                    {
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }


        }

        // The seventh list. A vehicle here with a number other than the current one is ignored.
        for (int i = 0; i < my_vecs6.Count; i++)
        {
            // Comparing with the last task entry ties this loop to whatever objective was added
            // most recently to my_Objectivepeds_Task.
            if (my_vecsNumber6[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // A bar is created here only if every earlier loop and earlier call left the list
                // empty.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar0 = new BarTimerBar("Trailer Health");
                    myPool.Add(my_bar0);
                    my_bar_timebars.Add(my_bar0);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // The bar reflects this vehicle's Health scaled by 0.001, for example 650
                    // becomes 0.65.
                    my_bar_timebars[0].Percentage = my_vecs6[i].Health * 0.001f;
                }
            }

            // A number match plus either low health or death fails the mission. Position and hook
            // state play no part.
            if (my_vecsNumber6[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs6[i].Health <= 10 | my_vecs6[i].IsDead)
            {
                // The vehicle is pushed to -4000 on both health values, its blip hidden and its
                // hold released.
                my_vecs6[i].EngineHealth = -4000;
                my_vecs6[i].Health = -4000;
                my_vecs6[i].CurrentBlip.Scale = 0f;
                my_vecs6[i].MarkAsNoLongerNeeded();
                // The failure flag is the only outcome of this block. MissionFlow and
                // MisstionIndex stay as they are.
                DisplayMissionFaildScreen = true;
            }

            // The cab flag, false until proven.
            bool iamInside6 = false;

            if (my_vecsNumber6[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // The on-foot prompt.
                UI.ShowSubtitle("~y~Get ~w~A ~b~Truck.");

                if (my_vecsNumber6[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] & Game.Player.Character.IsInVehicle())
                {
                    // The in-vehicle prompt.
                    UI.ShowSubtitle("~y~Pickup ~w~the ~b~Trailer.");

                    // The accepted-cab check, by exact model string.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0x4008EABB"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFEFD644F"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x7B8297C5"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x67B3F020"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x3FC5D440"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xCB44B1CA"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x5A82F9AE"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x21EEE87D"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x809AA4CB")
                    {
                        iamInside6 = true;
                    }
                }
            }

            // The gate for hook and delivery handling.
            if (my_vecsNumber6[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs6[i].IsAlive)
            {
                // True only if the player is in a vehicle and the native reports a trailer
                // attached to it.
                bool weAttached = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);
                bool iCanAttach = false;

                // The accepted-trailer check, by exact model string.
                if (my_vecs6[i].Model.ToString() == "0xA7FF33F5"
                || my_vecs6[i].Model.ToString() == "0xB8081009"
                || my_vecs6[i].Model.ToString() == "0x9E6B14D6"
                || my_vecs6[i].Model.ToString() == "0x806EFBEE"
                || my_vecs6[i].Model.ToString() == "0xD1ABB666"
                || my_vecs6[i].Model.ToString() == "0xD46F4737"
                || my_vecs6[i].Model.ToString() == "0x74998082"
                || my_vecs6[i].Model.ToString() == "0x7BE032C6"
                || my_vecs6[i].Model.ToString() == "0x6A59902D"
                || my_vecs6[i].Model.ToString() == "0x7CAB34D0"
                || my_vecs6[i].Model.ToString() == "0xCBB2BE0E"
                || my_vecs6[i].Model.ToString() == "0xA1DA3C91"
                || my_vecs6[i].Model.ToString() == "0x8548036D"
                || my_vecs6[i].Model.ToString() == "0xAF62F6B2"
                || my_vecs6[i].Model.ToString() == "0x967620BE"
                || my_vecs6[i].Model.ToString() == "0x22EDDC30"
                || my_vecs6[i].Model.ToString() == "0x1F3D44B5"
                || my_vecs6[i].Model.ToString() == "0x2A72BEAB")
                { iCanAttach = true; }

                // Range 8 on each axis for IsNearEntity.
                attachRange.X = 8;
                attachRange.Y = 8;
                attachRange.Z = 8;

                // The four-part hooked test. A wrong cab, no hook, a wrong trailer model or too
                // much distance each send control to the else branch.
                if (iamInside6 && weAttached && iCanAttach && (weAttached && iCanAttach && Game.Player.Character.IsNearEntity(my_vecs6[i], attachRange)))
                {
                    // Shows the caller's text.
                    UI.ShowSubtitle(text);

                    // The trailer blip is hidden, un-routed and removed over three lines.
                    my_vecs6[i].CurrentBlip.Scale = 0f;
                    my_vecs6[i].CurrentBlip.ShowRoute = false;
                    my_vecs6[i].CurrentBlip.Remove();
                    // Creates the destination only if none is listed.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, myVector3, myVector3, 2f, Color.Blue, 0, 1f);
                    }
                }
                else
                {
                    // Publishes the trailer's position.
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs6[i].Position;

                    // Removes the first checkpoint, if any.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    // Removes the first destination blip, if any.
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }

                    // Re-adds the trailer blip if it is missing.
                    if (!my_vecs6[i].CurrentBlip.Exists())
                    {
                        my_vecs6[i].AddBlip();
                        my_vecs6[i].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs6[i].CurrentBlip.ShowRoute = true;
                    }


                }
                myTasker++;

                // Distance from the destination point to the trailer.
                float disCheck = World.GetDistance(positionRef, my_vecs6[i].Position);

                // The 4-unit radius prompt.
                if (disCheck <= 4)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Trailer.\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                }

                // Delivery happens inside 4 units with the player's vehicle not towing.
                if (disCheck <= 4 & !weAttached)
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
                    // MissionFlow becomes flow.
                    MissionFlow = flow;
                    // Advances the index by one.
                    MisstionIndex++;
                    // Removes the bar if one is listed.
                    if (my_bar_timebars.Count > 0)
                    {
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }


        }

        // The eighth list, with the same steps as the ones before.
        for (int i = 0; i < my_vecs7.Count; i++)
        {
            // Each of the twenty loops repeats this number test independently for every vehicle.
            if (my_vecsNumber7[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Single-bar guard.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar0 = new BarTimerBar("Trailer Health");
                    myPool.Add(my_bar0);
                    my_bar_timebars.Add(my_bar0);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Example: a Health of 200 shows 0.2 on the shared bar.
                    my_bar_timebars[0].Percentage = my_vecs7[i].Health * 0.001f;
                }
            }

            // The failure test, read as match AND (Health <= 10 OR IsDead).
            if (my_vecsNumber7[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs7[i].Health <= 10 | my_vecs7[i].IsDead)
            {
                // Wreck values of -4000 for engine and body.
                my_vecs7[i].EngineHealth = -4000;
                my_vecs7[i].Health = -4000;
                my_vecs7[i].CurrentBlip.Scale = 0f;
                my_vecs7[i].MarkAsNoLongerNeeded();
                // Raises the failure flag; the pass continues.
                DisplayMissionFaildScreen = true;
            }

            // Starts the cab flag at false.
            bool iamInside7 = false;

            if (my_vecsNumber7[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // The prompt for a player without a vehicle.
                UI.ShowSubtitle("~y~Get ~w~A ~b~Truck.");

                if (my_vecsNumber7[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] & Game.Player.Character.IsInVehicle())
                {
                    // The prompt for a player in any vehicle.
                    UI.ShowSubtitle("~y~Pickup ~w~the ~b~Trailer.");

                    // Nine allowed cab strings.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0x4008EABB"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFEFD644F"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x7B8297C5"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x67B3F020"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x3FC5D440"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xCB44B1CA"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x5A82F9AE"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x21EEE87D"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x809AA4CB")
                    {
                        iamInside7 = true;
                    }
                }
            }

            // A live vehicle with the current number continues.
            if (my_vecsNumber7[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs7[i].IsAlive)
            {
                // The hook state of the player's current vehicle.
                bool weAttached = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);
                bool iCanAttach = false;

                // Eighteen allowed trailer strings.
                if (my_vecs7[i].Model.ToString() == "0xA7FF33F5"
                || my_vecs7[i].Model.ToString() == "0xB8081009"
                || my_vecs7[i].Model.ToString() == "0x9E6B14D6"
                || my_vecs7[i].Model.ToString() == "0x806EFBEE"
                || my_vecs7[i].Model.ToString() == "0xD1ABB666"
                || my_vecs7[i].Model.ToString() == "0xD46F4737"
                || my_vecs7[i].Model.ToString() == "0x74998082"
                || my_vecs7[i].Model.ToString() == "0x7BE032C6"
                || my_vecs7[i].Model.ToString() == "0x6A59902D"
                || my_vecs7[i].Model.ToString() == "0x7CAB34D0"
                || my_vecs7[i].Model.ToString() == "0xCBB2BE0E"
                || my_vecs7[i].Model.ToString() == "0xA1DA3C91"
                || my_vecs7[i].Model.ToString() == "0x8548036D"
                || my_vecs7[i].Model.ToString() == "0xAF62F6B2"
                || my_vecs7[i].Model.ToString() == "0x967620BE"
                || my_vecs7[i].Model.ToString() == "0x22EDDC30"
                || my_vecs7[i].Model.ToString() == "0x1F3D44B5"
                || my_vecs7[i].Model.ToString() == "0x2A72BEAB")
                { iCanAttach = true; }

                // The 8-unit range.
                attachRange.X = 8;
                attachRange.Y = 8;
                attachRange.Z = 8;

                // Hooked and in range, or not.
                if (iamInside7 && weAttached && iCanAttach && (weAttached && iCanAttach && Game.Player.Character.IsNearEntity(my_vecs7[i], attachRange)))
                {
                    // The caller's text while hooked.
                    UI.ShowSubtitle(text);

                    my_vecs7[i].CurrentBlip.Scale = 0f;
                    my_vecs7[i].CurrentBlip.ShowRoute = false;
                    // Removing the trailer blip here clears the way for a destination blip.
                    my_vecs7[i].CurrentBlip.Remove();
                    // The destination request is guarded by the shared list being empty.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, myVector3, myVector3, 2f, Color.Blue, 0, 1f);
                    }
                }
                else
                {
                    // The marker field follows the trailer.
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs7[i].Position;

                    // Drops the first checkpoint entry after deleting it natively.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    // Drops the first destination blip.
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }

                    // Re-blips the trailer with a blue route.
                    if (!my_vecs7[i].CurrentBlip.Exists())
                    {
                        my_vecs7[i].AddBlip();
                        my_vecs7[i].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs7[i].CurrentBlip.ShowRoute = true;
                    }


                }
                myTasker++;

                // The delivery distance is measured from the destination point.
                float disCheck = World.GetDistance(positionRef, my_vecs7[i].Position);

                // The unhook hint inside 4 units.
                if (disCheck <= 4)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Trailer.\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                }

                // Completes when inside 4 units and not towing.
                if (disCheck <= 4 & !weAttached)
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
                    // Sets MissionFlow to flow.
                    MissionFlow = flow;
                    // Moves MisstionIndex on by one.
                    MisstionIndex++;
                    // Removes the bar from the pool and the list.
                    if (my_bar_timebars.Count > 0)
                    {
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }


        }

        // The ninth list, handled exactly as the others.
        for (int i = 0; i < my_vecs8.Count; i++)
        {
            // The number test, against the last task entry.
            if (my_vecsNumber8[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Creates the bar only if none is listed.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar0 = new BarTimerBar("Trailer Health");
                    myPool.Add(my_bar0);
                    my_bar_timebars.Add(my_bar0);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Bar fill equals Health times 0.001, for example 1000 gives a full bar.
                    my_bar_timebars[0].Percentage = my_vecs8[i].Health * 0.001f;
                }
            }

            // Low health or death of the current vehicle fails the objective.
            if (my_vecsNumber8[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs8[i].Health <= 10 | my_vecs8[i].IsDead)
            {
                // Pushes the vehicle to -4000 and hides its blip on the following lines.
                my_vecs8[i].EngineHealth = -4000;
                my_vecs8[i].Health = -4000;
                my_vecs8[i].CurrentBlip.Scale = 0f;
                my_vecs8[i].MarkAsNoLongerNeeded();
                // The failure flag goes up; no cleanup of the bar or the checkpoint happens here.
                DisplayMissionFaildScreen = true;
            }

            // The cab flag for this vehicle.
            bool iamInside8 = false;

            if (my_vecsNumber8[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // On-foot prompt, overridden later in the pass where it applies.
                UI.ShowSubtitle("~y~Get ~w~A ~b~Truck.");

                if (my_vecsNumber8[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] & Game.Player.Character.IsInVehicle())
                {
                    // In-vehicle prompt.
                    UI.ShowSubtitle("~y~Pickup ~w~the ~b~Trailer.");

                    // Checks the player's vehicle against the cab list.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0x4008EABB"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFEFD644F"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x7B8297C5"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x67B3F020"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x3FC5D440"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xCB44B1CA"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x5A82F9AE"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x21EEE87D"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x809AA4CB")
                    {
                        iamInside8 = true;
                    }
                }
            }

            // Dead vehicles go no further.
            if (my_vecsNumber8[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs8[i].IsAlive)
            {
                // Reads the hook state once for both tests below.
                bool weAttached = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);
                bool iCanAttach = false;

                // Checks this vehicle against the trailer list.
                if (my_vecs8[i].Model.ToString() == "0xA7FF33F5"
                || my_vecs8[i].Model.ToString() == "0xB8081009"
                || my_vecs8[i].Model.ToString() == "0x9E6B14D6"
                || my_vecs8[i].Model.ToString() == "0x806EFBEE"
                || my_vecs8[i].Model.ToString() == "0xD1ABB666"
                || my_vecs8[i].Model.ToString() == "0xD46F4737"
                || my_vecs8[i].Model.ToString() == "0x74998082"
                || my_vecs8[i].Model.ToString() == "0x7BE032C6"
                || my_vecs8[i].Model.ToString() == "0x6A59902D"
                || my_vecs8[i].Model.ToString() == "0x7CAB34D0"
                || my_vecs8[i].Model.ToString() == "0xCBB2BE0E"
                || my_vecs8[i].Model.ToString() == "0xA1DA3C91"
                || my_vecs8[i].Model.ToString() == "0x8548036D"
                || my_vecs8[i].Model.ToString() == "0xAF62F6B2"
                || my_vecs8[i].Model.ToString() == "0x967620BE"
                || my_vecs8[i].Model.ToString() == "0x22EDDC30"
                || my_vecs8[i].Model.ToString() == "0x1F3D44B5"
                || my_vecs8[i].Model.ToString() == "0x2A72BEAB")
                { iCanAttach = true; }

                // Sets the proximity bounds.
                attachRange.X = 8;
                attachRange.Y = 8;
                attachRange.Z = 8;

                // Chooses between the towing and not-towing handling.
                if (iamInside8 && weAttached && iCanAttach && (weAttached && iCanAttach && Game.Player.Character.IsNearEntity(my_vecs8[i], attachRange)))
                {
                    // The caller's text.
                    UI.ShowSubtitle(text);

                    my_vecs8[i].CurrentBlip.Scale = 0f;
                    my_vecs8[i].CurrentBlip.ShowRoute = false;
                    // The trailer blip is removed.
                    my_vecs8[i].CurrentBlip.Remove();
                    // The destination checkpoint is created once, while the shared list stays
                    // empty.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, myVector3, myVector3, 2f, Color.Blue, 0, 1f);
                    }
                }
                else
                {
                    // The trailer's position goes to the shared field.
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs8[i].Position;

                    // The destination checkpoint is torn down.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    // The destination blip is torn down.
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }

                    // The trailer blip is restored.
                    if (!my_vecs8[i].CurrentBlip.Exists())
                    {
                        my_vecs8[i].AddBlip();
                        my_vecs8[i].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs8[i].CurrentBlip.ShowRoute = true;
                    }


                }
                myTasker++;

                // Distance from the destination point.
                float disCheck = World.GetDistance(positionRef, my_vecs8[i].Position);

                // The hint inside the drop radius.
                if (disCheck <= 4)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Trailer.\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                }

                // The delivery test.
                if (disCheck <= 4 & !weAttached)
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
                    // Applies flow.
                    MissionFlow = flow;
                    // Advances the index.
                    MisstionIndex++;
                    // Clears the bar.
                    if (my_bar_timebars.Count > 0)
                    {
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }


        }

        // The tenth list. Blank lines aside, its steps match the other loops.
        for (int i = 0; i < my_vecs9.Count; i++)
        {
            // Matches against the current task number.
            if (my_vecsNumber9[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // The health bar is created only once across all loops.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar0 = new BarTimerBar("Trailer Health");
                    myPool.Add(my_bar0);
                    my_bar_timebars.Add(my_bar0);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Health 850 shows as 0.85.
                    my_bar_timebars[0].Percentage = my_vecs9[i].Health * 0.001f;
                }

            }

            // Number match plus Health of 10 or less, or dead, means failure.
            if (my_vecsNumber9[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs9[i].Health <= 10 | my_vecs9[i].IsDead)
            {
                // Wrecks the vehicle at -4000 engine and body health.
                my_vecs9[i].EngineHealth = -4000;
                my_vecs9[i].Health = -4000;
                my_vecs9[i].CurrentBlip.Scale = 0f;
                my_vecs9[i].MarkAsNoLongerNeeded();
                // The mission failure flag.
                DisplayMissionFaildScreen = true;
            }

            // Starts the cab flag as false.
            bool iamInside9 = false;

            if (my_vecsNumber9[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Find-a-truck prompt for a player on foot.
                UI.ShowSubtitle("~y~Get ~w~A ~b~Truck.");

                // Evaluates IsInVehicle together with the repeated number test.
                if (my_vecsNumber9[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] & Game.Player.Character.IsInVehicle())
                {
                    // Pickup prompt once in a vehicle.
                    UI.ShowSubtitle("~y~Pickup ~w~the ~b~Trailer.");

                    // The player's vehicle must be one of the nine cab strings.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0x4008EABB"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFEFD644F"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x7B8297C5"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x67B3F020"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x3FC5D440"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xCB44B1CA"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x5A82F9AE"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x21EEE87D"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x809AA4CB")
                    {
                        iamInside9 = true;
                    }
                }
            }

            // Continues only for a live matching vehicle.
            if (my_vecsNumber9[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs9[i].IsAlive)
            {
                // Attached-trailer state of the player's vehicle, false on foot.
                bool weAttached = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);
                bool iCanAttach = false;

                // This vehicle must be one of the eighteen trailer strings.
                if (my_vecs9[i].Model.ToString() == "0xA7FF33F5"
                || my_vecs9[i].Model.ToString() == "0xB8081009"
                || my_vecs9[i].Model.ToString() == "0x9E6B14D6"
                || my_vecs9[i].Model.ToString() == "0x806EFBEE"
                || my_vecs9[i].Model.ToString() == "0xD1ABB666"
                || my_vecs9[i].Model.ToString() == "0xD46F4737"
                || my_vecs9[i].Model.ToString() == "0x74998082"
                || my_vecs9[i].Model.ToString() == "0x7BE032C6"
                || my_vecs9[i].Model.ToString() == "0x6A59902D"
                || my_vecs9[i].Model.ToString() == "0x7CAB34D0"
                || my_vecs9[i].Model.ToString() == "0xCBB2BE0E"
                || my_vecs9[i].Model.ToString() == "0xA1DA3C91"
                || my_vecs9[i].Model.ToString() == "0x8548036D"
                || my_vecs9[i].Model.ToString() == "0xAF62F6B2"
                || my_vecs9[i].Model.ToString() == "0x967620BE"
                || my_vecs9[i].Model.ToString() == "0x22EDDC30"
                || my_vecs9[i].Model.ToString() == "0x1F3D44B5"
                || my_vecs9[i].Model.ToString() == "0x2A72BEAB")
                {
                    // Marks the vehicle as an accepted trailer model.
                    iCanAttach = true;
                }

                // Range 8 on each axis.
                attachRange.X = 8;
                attachRange.Y = 8;
                attachRange.Z = 8;

                // Towing in range leads to the destination handling; otherwise control returns to
                // trailer tracking.
                if (iamInside9 && weAttached && iCanAttach && (weAttached && iCanAttach && Game.Player.Character.IsNearEntity(my_vecs9[i], attachRange)))
                {
                    // The caller's text.
                    UI.ShowSubtitle(text);

                    my_vecs9[i].CurrentBlip.Scale = 0f;
                    my_vecs9[i].CurrentBlip.ShowRoute = false;
                    // The trailer blip is removed, so the map no longer routes to it.
                    my_vecs9[i].CurrentBlip.Remove();
                    // Destination creation is guarded by the shared list.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, myVector3, myVector3, 2f, Color.Blue, 0, 1f);
                    }
                }
                else
                {
                    // The trailer's position goes to the shared marker field.
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs9[i].Position;

                    // The first checkpoint handle is deleted and dropped.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    // The first destination blip is removed and dropped.
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }

                    // A blue route blip is added when missing.
                    if (!my_vecs9[i].CurrentBlip.Exists())
                    {
                        my_vecs9[i].AddBlip();
                        my_vecs9[i].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs9[i].CurrentBlip.ShowRoute = true;
                    }


                }
                myTasker++;

                // Measured from the destination point.
                float disCheck = World.GetDistance(positionRef, my_vecs9[i].Position);

                // The hint for unhooking or leaving the cab.
                if (disCheck <= 4)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Trailer.\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                }

                // Delivery: inside 4 units and not towing.
                if (disCheck <= 4 & !weAttached)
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
                    // flow takes over.
                    MissionFlow = flow;
                    // MisstionIndex rises by one.
                    MisstionIndex++;
                    // The last bar is removed.
                    if (my_bar_timebars.Count > 0)
                    {
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }


        }

        // The eleventh list.
        for (int i = 0; i < my_vecs10.Count; i++)
        {
            // Only the current task number is acted on.
            if (my_vecsNumber10[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Creates the health bar if the list is empty.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar0 = new BarTimerBar("Trailer Health");
                    myPool.Add(my_bar0);
                    my_bar_timebars.Add(my_bar0);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Example: Health 500 gives a half-full bar.
                    my_bar_timebars[0].Percentage = my_vecs10[i].Health * 0.001f;
                }
            }

            // The failure test on the current vehicle.
            if (my_vecsNumber10[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs10[i].Health <= 10 | my_vecs10[i].IsDead)
            {
                // Sets the wreck values.
                my_vecs10[i].EngineHealth = -4000;
                my_vecs10[i].Health = -4000;
                my_vecs10[i].CurrentBlip.Scale = 0f;
                my_vecs10[i].MarkAsNoLongerNeeded();
                // Signals mission failure.
                DisplayMissionFaildScreen = true;
            }

            // The cab flag for this iteration.
            bool iamInside10 = false;

            if (my_vecsNumber10[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // The on-foot prompt.
                UI.ShowSubtitle("~y~Get ~w~A ~b~Truck.");

                // The in-vehicle branch.
                if (my_vecsNumber10[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] & Game.Player.Character.IsInVehicle())
                {
                    // The pickup prompt.
                    UI.ShowSubtitle("~y~Pickup ~w~the ~b~Trailer.");

                    // Accepted cab models.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0x4008EABB"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFEFD644F"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x7B8297C5"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x67B3F020"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x3FC5D440"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xCB44B1CA"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x5A82F9AE"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x21EEE87D"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x809AA4CB")
                    {
                        iamInside10 = true;
                    }
                }
            }

            // The live-vehicle gate.
            if (my_vecsNumber10[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs10[i].IsAlive)
            {
                // Hook state.
                bool weAttached = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);
                bool iCanAttach = false;

                // Accepted trailer models.
                if (my_vecs10[i].Model.ToString() == "0xA7FF33F5"
                || my_vecs10[i].Model.ToString() == "0xB8081009"
                || my_vecs10[i].Model.ToString() == "0x9E6B14D6"
                || my_vecs10[i].Model.ToString() == "0x806EFBEE"
                || my_vecs10[i].Model.ToString() == "0xD1ABB666"
                || my_vecs10[i].Model.ToString() == "0xD46F4737"
                || my_vecs10[i].Model.ToString() == "0x74998082"
                || my_vecs10[i].Model.ToString() == "0x7BE032C6"
                || my_vecs10[i].Model.ToString() == "0x6A59902D"
                || my_vecs10[i].Model.ToString() == "0x7CAB34D0"
                || my_vecs10[i].Model.ToString() == "0xCBB2BE0E"
                || my_vecs10[i].Model.ToString() == "0xA1DA3C91"
                || my_vecs10[i].Model.ToString() == "0x8548036D"
                || my_vecs10[i].Model.ToString() == "0xAF62F6B2"
                || my_vecs10[i].Model.ToString() == "0x967620BE"
                || my_vecs10[i].Model.ToString() == "0x22EDDC30"
                || my_vecs10[i].Model.ToString() == "0x1F3D44B5"
                || my_vecs10[i].Model.ToString() == "0x2A72BEAB")
                { iCanAttach = true; }

                // Proximity bounds.
                attachRange.X = 8;
                attachRange.Y = 8;
                attachRange.Z = 8;

                // The hooked-and-in-range test.
                if (iamInside10 && weAttached && iCanAttach && (weAttached && iCanAttach && Game.Player.Character.IsNearEntity(my_vecs10[i], attachRange)))
                {
                    // Caller's message.
                    UI.ShowSubtitle(text);

                    my_vecs10[i].CurrentBlip.Scale = 0f;
                    my_vecs10[i].CurrentBlip.ShowRoute = false;
                    // Drops the trailer blip.
                    my_vecs10[i].CurrentBlip.Remove();
                    // Requests the destination while none is listed.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, myVector3, myVector3, 2f, Color.Blue, 0, 1f);
                    }
                }
                else
                {
                    // Records the trailer position.
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs10[i].Position;

                    // Deletes the first checkpoint.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    // Deletes the first destination blip.
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }

                    // Restores the trailer blip.
                    if (!my_vecs10[i].CurrentBlip.Exists())
                    {
                        my_vecs10[i].AddBlip();
                        my_vecs10[i].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs10[i].CurrentBlip.ShowRoute = true;
                    }


                }
                myTasker++;

                // Distance from the destination point to the trailer.
                float disCheck = World.GetDistance(positionRef, my_vecs10[i].Position);

                // The 4-unit hint.
                if (disCheck <= 4)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Trailer.\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                }

                // Delivery condition.
                if (disCheck <= 4 & !weAttached)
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
                    // Sets MissionFlow.
                    MissionFlow = flow;
                    // Increments MisstionIndex.
                    MisstionIndex++;
                    // Removes the bar.
                    if (my_bar_timebars.Count > 0)
                    {
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }


        }

        // The twelfth list, sharing the same bar and destination lists.
        for (int i = 0; i < my_vecs11.Count; i++)
        {
            // Number match against the last task entry.
            if (my_vecsNumber11[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Bar created on first need.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar0 = new BarTimerBar("Trailer Health");
                    myPool.Add(my_bar0);
                    my_bar_timebars.Add(my_bar0);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Health 100 shows 0.1, a nearly empty bar that warns of failure at 10 or
                    // less.
                    my_bar_timebars[0].Percentage = my_vecs11[i].Health * 0.001f;
                }
            }

            // Failure when the current vehicle is dead or at Health 10 or less.
            if (my_vecsNumber11[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs11[i].Health <= 10 | my_vecs11[i].IsDead)
            {
                // The vehicle is kept at -4000.
                my_vecs11[i].EngineHealth = -4000;
                my_vecs11[i].Health = -4000;
                my_vecs11[i].CurrentBlip.Scale = 0f;
                my_vecs11[i].MarkAsNoLongerNeeded();
                // The failure flag.
                DisplayMissionFaildScreen = true;
            }

            // Cab flag reset.
            bool iamInside11 = false;

            if (my_vecsNumber11[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Truck prompt.
                UI.ShowSubtitle("~y~Get ~w~A ~b~Truck.");

                // In-vehicle check.
                if (my_vecsNumber11[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] & Game.Player.Character.IsInVehicle())
                {
                    // Trailer pickup prompt.
                    UI.ShowSubtitle("~y~Pickup ~w~the ~b~Trailer.");

                    // Cab model check.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0x4008EABB"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFEFD644F"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x7B8297C5"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x67B3F020"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x3FC5D440"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xCB44B1CA"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x5A82F9AE"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x21EEE87D"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x809AA4CB")
                    {
                        iamInside11 = true;
                    }
                }
            }

            // Live-vehicle gate.
            if (my_vecsNumber11[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs11[i].IsAlive)
            {
                // Attached-trailer query.
                bool weAttached = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);
                bool iCanAttach = false;

                // Trailer model check.
                if (my_vecs11[i].Model.ToString() == "0xA7FF33F5"
                || my_vecs11[i].Model.ToString() == "0xB8081009"
                || my_vecs11[i].Model.ToString() == "0x9E6B14D6"
                || my_vecs11[i].Model.ToString() == "0x806EFBEE"
                || my_vecs11[i].Model.ToString() == "0xD1ABB666"
                || my_vecs11[i].Model.ToString() == "0xD46F4737"
                || my_vecs11[i].Model.ToString() == "0x74998082"
                || my_vecs11[i].Model.ToString() == "0x7BE032C6"
                || my_vecs11[i].Model.ToString() == "0x6A59902D"
                || my_vecs11[i].Model.ToString() == "0x7CAB34D0"
                || my_vecs11[i].Model.ToString() == "0xCBB2BE0E"
                || my_vecs11[i].Model.ToString() == "0xA1DA3C91"
                || my_vecs11[i].Model.ToString() == "0x8548036D"
                || my_vecs11[i].Model.ToString() == "0xAF62F6B2"
                || my_vecs11[i].Model.ToString() == "0x967620BE"
                || my_vecs11[i].Model.ToString() == "0x22EDDC30"
                || my_vecs11[i].Model.ToString() == "0x1F3D44B5"
                || my_vecs11[i].Model.ToString() == "0x2A72BEAB")
                { iCanAttach = true; }

                // Proximity range.
                attachRange.X = 8;
                attachRange.Y = 8;
                attachRange.Z = 8;

                // Towing test.
                if (iamInside11 && weAttached && iCanAttach && (weAttached && iCanAttach && Game.Player.Character.IsNearEntity(my_vecs11[i], attachRange)))
                {
                    // Caller's text.
                    UI.ShowSubtitle(text);

                    my_vecs11[i].CurrentBlip.Scale = 0f;
                    my_vecs11[i].CurrentBlip.ShowRoute = false;
                    // Trailer blip removed.
                    my_vecs11[i].CurrentBlip.Remove();
                    // Destination requested once.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, myVector3, myVector3, 2f, Color.Blue, 0, 1f);
                    }
                }
                else
                {
                    // Trailer position recorded.
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs11[i].Position;

                    // Checkpoint deleted.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    // Destination blip deleted.
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }

                    // Trailer blip re-added.
                    if (!my_vecs11[i].CurrentBlip.Exists())
                    {
                        my_vecs11[i].AddBlip();
                        my_vecs11[i].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs11[i].CurrentBlip.ShowRoute = true;
                    }


                }
                myTasker++;

                // Measured from the destination marker point.
                float disCheck = World.GetDistance(positionRef, my_vecs11[i].Position);

                // Unhook hint.
                if (disCheck <= 4)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Trailer.\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                }

                // Delivery test.
                if (disCheck <= 4 & !weAttached)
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
                    // MissionFlow set to flow.
                    MissionFlow = flow;
                    // Index advanced.
                    MisstionIndex++;
                    // Bar removed.
                    if (my_bar_timebars.Count > 0)
                    {
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }


        }

        // The thirteenth list.
        for (int i = 0; i < my_vecs12.Count; i++)
        {
            // The current task number decides which vehicles count.
            if (my_vecsNumber12[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Single-bar guard.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar0 = new BarTimerBar("Trailer Health");
                    myPool.Add(my_bar0);
                    my_bar_timebars.Add(my_bar0);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Bar fill from Health, 0.001 per point.
                    my_bar_timebars[0].Percentage = my_vecs12[i].Health * 0.001f;
                }
            }

            // Failure condition.
            if (my_vecsNumber12[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs12[i].Health <= 10 | my_vecs12[i].IsDead)
            {
                // Wreck values.
                my_vecs12[i].EngineHealth = -4000;
                my_vecs12[i].Health = -4000;
                my_vecs12[i].CurrentBlip.Scale = 0f;
                my_vecs12[i].MarkAsNoLongerNeeded();
                // Failure flag.
                DisplayMissionFaildScreen = true;
            }

            // Cab flag.
            bool iamInside12 = false;

            if (my_vecsNumber12[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // On-foot prompt.
                UI.ShowSubtitle("~y~Get ~w~A ~b~Truck.");

                // In-vehicle branch.
                if (my_vecsNumber12[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] & Game.Player.Character.IsInVehicle())
                {
                    // Pickup prompt.
                    UI.ShowSubtitle("~y~Pickup ~w~the ~b~Trailer.");

                    // Cab list.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0x4008EABB"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFEFD644F"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x7B8297C5"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x67B3F020"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x3FC5D440"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xCB44B1CA"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x5A82F9AE"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x21EEE87D"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x809AA4CB")
                    {
                        iamInside12 = true;
                    }
                }
            }

            // Alive and matching.
            if (my_vecsNumber12[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs12[i].IsAlive)
            {
                // Hook state.
                bool weAttached = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);
                bool iCanAttach = false;

                // Trailer list.
                if (my_vecs12[i].Model.ToString() == "0xA7FF33F5"
                || my_vecs12[i].Model.ToString() == "0xB8081009"
                || my_vecs12[i].Model.ToString() == "0x9E6B14D6"
                || my_vecs12[i].Model.ToString() == "0x806EFBEE"
                || my_vecs12[i].Model.ToString() == "0xD1ABB666"
                || my_vecs12[i].Model.ToString() == "0xD46F4737"
                || my_vecs12[i].Model.ToString() == "0x74998082"
                || my_vecs12[i].Model.ToString() == "0x7BE032C6"
                || my_vecs12[i].Model.ToString() == "0x6A59902D"
                || my_vecs12[i].Model.ToString() == "0x7CAB34D0"
                || my_vecs12[i].Model.ToString() == "0xCBB2BE0E"
                || my_vecs12[i].Model.ToString() == "0xA1DA3C91"
                || my_vecs12[i].Model.ToString() == "0x8548036D"
                || my_vecs12[i].Model.ToString() == "0xAF62F6B2"
                || my_vecs12[i].Model.ToString() == "0x967620BE"
                || my_vecs12[i].Model.ToString() == "0x22EDDC30"
                || my_vecs12[i].Model.ToString() == "0x1F3D44B5"
                || my_vecs12[i].Model.ToString() == "0x2A72BEAB")
                { iCanAttach = true; }

                // Range of 8.
                attachRange.X = 8;
                attachRange.Y = 8;
                attachRange.Z = 8;

                // Hooked test.
                if (iamInside12 && weAttached && iCanAttach && (weAttached && iCanAttach && Game.Player.Character.IsNearEntity(my_vecs12[i], attachRange)))
                {
                    // Caller's text.
                    UI.ShowSubtitle(text);

                    my_vecs12[i].CurrentBlip.Scale = 0f;
                    my_vecs12[i].CurrentBlip.ShowRoute = false;
                    // Trailer blip removed.
                    my_vecs12[i].CurrentBlip.Remove();
                    // Destination, if none is listed.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, myVector3, myVector3, 2f, Color.Blue, 0, 1f);
                    }
                }
                else
                {
                    // Marker position updated.
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs12[i].Position;

                    // Checkpoint removed.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    // Destination blip removed.
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }

                    // Trailer blip restored.
                    if (!my_vecs12[i].CurrentBlip.Exists())
                    {
                        my_vecs12[i].AddBlip();
                        my_vecs12[i].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs12[i].CurrentBlip.ShowRoute = true;
                    }


                }

                myTasker++;

                // Distance from the destination point.
                float disCheck = World.GetDistance(positionRef, my_vecs12[i].Position);

                // Within 4 units.
                if (disCheck <= 4)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Trailer.\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                }

                // Delivered.
                if (disCheck <= 4 & !weAttached)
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
                    // Flow applied.
                    MissionFlow = flow;
                    // Index advanced.
                    MisstionIndex++;
                    // Bar removed.
                    if (my_bar_timebars.Count > 0)
                    {
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }


        }

        // The fourteenth list.
        for (int i = 0; i < my_vecs13.Count; i++)
        {
            // Current task number test.
            if (my_vecsNumber13[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Bar creation guard.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar0 = new BarTimerBar("Trailer Health");
                    myPool.Add(my_bar0);
                    my_bar_timebars.Add(my_bar0);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Health to bar fraction.
                    my_bar_timebars[0].Percentage = my_vecs13[i].Health * 0.001f;
                }
            }

            // Failure test.
            if (my_vecsNumber13[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs13[i].Health <= 10 | my_vecs13[i].IsDead)
            {
                // Wreck values.
                my_vecs13[i].EngineHealth = -4000;
                my_vecs13[i].Health = -4000;
                my_vecs13[i].CurrentBlip.Scale = 0f;
                my_vecs13[i].MarkAsNoLongerNeeded();
                // Failure flag.
                DisplayMissionFaildScreen = true;
            }

            // Cab flag.
            bool iamInside13 = false;

            if (my_vecsNumber13[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Truck prompt.
                UI.ShowSubtitle("~y~Get ~w~A ~b~Truck.");

                // In a vehicle.
                if (my_vecsNumber13[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] & Game.Player.Character.IsInVehicle())
                {
                    // Pickup prompt.
                    UI.ShowSubtitle("~y~Pickup ~w~the ~b~Trailer.");

                    // Cab models.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0x4008EABB"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFEFD644F"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x7B8297C5"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x67B3F020"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x3FC5D440"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xCB44B1CA"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x5A82F9AE"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x21EEE87D"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x809AA4CB")
                    {
                        iamInside13 = true;
                    }
                }
            }

            // Gate.
            if (my_vecsNumber13[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs13[i].IsAlive)
            {
                // Hook state.
                bool weAttached = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);
                bool iCanAttach = false;

                // Trailer models.
                if (my_vecs13[i].Model.ToString() == "0xA7FF33F5"
                || my_vecs13[i].Model.ToString() == "0xB8081009"
                || my_vecs13[i].Model.ToString() == "0x9E6B14D6"
                || my_vecs13[i].Model.ToString() == "0x806EFBEE"
                || my_vecs13[i].Model.ToString() == "0xD1ABB666"
                || my_vecs13[i].Model.ToString() == "0xD46F4737"
                || my_vecs13[i].Model.ToString() == "0x74998082"
                || my_vecs13[i].Model.ToString() == "0x7BE032C6"
                || my_vecs13[i].Model.ToString() == "0x6A59902D"
                || my_vecs13[i].Model.ToString() == "0x7CAB34D0"
                || my_vecs13[i].Model.ToString() == "0xCBB2BE0E"
                || my_vecs13[i].Model.ToString() == "0xA1DA3C91"
                || my_vecs13[i].Model.ToString() == "0x8548036D"
                || my_vecs13[i].Model.ToString() == "0xAF62F6B2"
                || my_vecs13[i].Model.ToString() == "0x967620BE"
                || my_vecs13[i].Model.ToString() == "0x22EDDC30"
                || my_vecs13[i].Model.ToString() == "0x1F3D44B5"
                || my_vecs13[i].Model.ToString() == "0x2A72BEAB")
                { iCanAttach = true; }

                // Range.
                attachRange.X = 8;
                attachRange.Y = 8;
                attachRange.Z = 8;

                // Hooked and in range.
                if (iamInside13 && weAttached && iCanAttach && (weAttached && iCanAttach && Game.Player.Character.IsNearEntity(my_vecs13[i], attachRange)))
                {
                    // Caller's text.
                    UI.ShowSubtitle(text);

                    my_vecs13[i].CurrentBlip.Scale = 0f;
                    my_vecs13[i].CurrentBlip.ShowRoute = false;
                    // Blip removed.
                    my_vecs13[i].CurrentBlip.Remove();
                    // Destination requested.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, myVector3, myVector3, 2f, Color.Blue, 0, 1f);
                    }
                }
                else
                {
                    // Position recorded.
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs13[i].Position;

                    // Checkpoint deleted.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    // Blip deleted.
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }

                    // Blip restored.
                    if (!my_vecs13[i].CurrentBlip.Exists())
                    {
                        my_vecs13[i].AddBlip();
                        my_vecs13[i].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs13[i].CurrentBlip.ShowRoute = true;
                    }


                }
                myTasker++;

                // Measured from the destination point to the trailer.
                float disCheck = World.GetDistance(positionRef, my_vecs13[i].Position);

                // Unhook hint.
                if (disCheck <= 4)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Trailer.\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                }

                // Delivery.
                if (disCheck <= 4 & !weAttached)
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
                    // MissionFlow.
                    MissionFlow = flow;
                    // MisstionIndex.
                    MisstionIndex++;
                    // Bar cleanup.
                    if (my_bar_timebars.Count > 0)
                    {
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }


        }

        // The fifteenth list.
        for (int i = 0; i < my_vecs14.Count; i++)
        {
            // Number match.
            if (my_vecsNumber14[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Bar guard.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar0 = new BarTimerBar("Trailer Health");
                    myPool.Add(my_bar0);
                    my_bar_timebars.Add(my_bar0);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Bar fill.
                    my_bar_timebars[0].Percentage = my_vecs14[i].Health * 0.001f;
                }
            }

            // Failure test.
            if (my_vecsNumber14[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs14[i].Health <= 10 | my_vecs14[i].IsDead)
            {
                // Wreck values.
                my_vecs14[i].EngineHealth = -4000;
                my_vecs14[i].Health = -4000;
                my_vecs14[i].CurrentBlip.Scale = 0f;
                my_vecs14[i].MarkAsNoLongerNeeded();
                // Failure flag.
                DisplayMissionFaildScreen = true;
            }

            // Cab flag.
            bool iamInside14 = false;

            if (my_vecsNumber14[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Truck prompt.
                UI.ShowSubtitle("~y~Get ~w~A ~b~Truck.");

                // Vehicle check.
                if (my_vecsNumber14[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] & Game.Player.Character.IsInVehicle())
                {
                    // Pickup prompt.
                    UI.ShowSubtitle("~y~Pickup ~w~the ~b~Trailer.");

                    // Cab models.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0x4008EABB"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFEFD644F"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x7B8297C5"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x67B3F020"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x3FC5D440"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xCB44B1CA"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x5A82F9AE"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x21EEE87D"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x809AA4CB")
                    {
                        iamInside14 = true;
                    }
                }
            }

            // Gate.
            if (my_vecsNumber14[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs14[i].IsAlive)
            {
                // Hook state.
                bool weAttached = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);
                bool iCanAttach = false;

                // Trailer models.
                if (my_vecs14[i].Model.ToString() == "0xA7FF33F5"
                || my_vecs14[i].Model.ToString() == "0xB8081009"
                || my_vecs14[i].Model.ToString() == "0x9E6B14D6"
                || my_vecs14[i].Model.ToString() == "0x806EFBEE"
                || my_vecs14[i].Model.ToString() == "0xD1ABB666"
                || my_vecs14[i].Model.ToString() == "0xD46F4737"
                || my_vecs14[i].Model.ToString() == "0x74998082"
                || my_vecs14[i].Model.ToString() == "0x7BE032C6"
                || my_vecs14[i].Model.ToString() == "0x6A59902D"
                || my_vecs14[i].Model.ToString() == "0x7CAB34D0"
                || my_vecs14[i].Model.ToString() == "0xCBB2BE0E"
                || my_vecs14[i].Model.ToString() == "0xA1DA3C91"
                || my_vecs14[i].Model.ToString() == "0x8548036D"
                || my_vecs14[i].Model.ToString() == "0xAF62F6B2"
                || my_vecs14[i].Model.ToString() == "0x967620BE"
                || my_vecs14[i].Model.ToString() == "0x22EDDC30"
                || my_vecs14[i].Model.ToString() == "0x1F3D44B5"
                || my_vecs14[i].Model.ToString() == "0x2A72BEAB")
                { iCanAttach = true; }

                // Range.
                attachRange.X = 8;
                attachRange.Y = 8;
                attachRange.Z = 8;

                // Hooked test.
                if (iamInside14 && weAttached && iCanAttach && (weAttached && iCanAttach && Game.Player.Character.IsNearEntity(my_vecs14[i], attachRange)))
                {
                    // Text.
                    UI.ShowSubtitle(text);

                    my_vecs14[i].CurrentBlip.Scale = 0f;
                    my_vecs14[i].CurrentBlip.ShowRoute = false;
                    // Blip removed.
                    my_vecs14[i].CurrentBlip.Remove();
                    // Destination.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, myVector3, myVector3, 2f, Color.Blue, 0, 1f);
                    }
                }
                else
                {
                    // Position.
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs14[i].Position;

                    // Checkpoint.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    // Blip.
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }

                    // Re-blip.
                    if (!my_vecs14[i].CurrentBlip.Exists())
                    {
                        my_vecs14[i].AddBlip();
                        my_vecs14[i].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs14[i].CurrentBlip.ShowRoute = true;
                    }


                }
                myTasker++;

                // Distance from the destination point.
                float disCheck = World.GetDistance(positionRef, my_vecs14[i].Position);

                // Hint.
                if (disCheck <= 4)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Trailer.\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                }

                // Delivery.
                if (disCheck <= 4 & !weAttached)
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
                    // Flow.
                    MissionFlow = flow;
                    // Index.
                    MisstionIndex++;
                    // Bar.
                    if (my_bar_timebars.Count > 0)
                    {
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }


        }

        // The sixteenth list.
        for (int i = 0; i < my_vecs15.Count; i++)
        {
            // Number match.
            if (my_vecsNumber15[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Bar guard.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar0 = new BarTimerBar("Trailer Health");
                    myPool.Add(my_bar0);
                    my_bar_timebars.Add(my_bar0);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Bar fill.
                    my_bar_timebars[0].Percentage = my_vecs15[i].Health * 0.001f;
                }
            }

            // Failure test.
            if (my_vecsNumber15[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs15[i].Health <= 10 | my_vecs15[i].IsDead)
            {
                // Wreck values.
                my_vecs15[i].EngineHealth = -4000;
                my_vecs15[i].Health = -4000;
                my_vecs15[i].CurrentBlip.Scale = 0f;
                my_vecs15[i].MarkAsNoLongerNeeded();
                // Failure flag.
                DisplayMissionFaildScreen = true;
            }

            // Cab flag.
            bool iamInside15 = false;

            if (my_vecsNumber15[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Truck prompt.
                UI.ShowSubtitle("~y~Get ~w~A ~b~Truck.");

                // Vehicle check.
                if (my_vecsNumber15[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] & Game.Player.Character.IsInVehicle())
                {
                    // Pickup prompt.
                    UI.ShowSubtitle("~y~Pickup ~w~the ~b~Trailer.");

                    // Cab models.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0x4008EABB"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFEFD644F"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x7B8297C5"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x67B3F020"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x3FC5D440"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xCB44B1CA"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x5A82F9AE"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x21EEE87D"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x809AA4CB")
                    {
                        iamInside15 = true;
                    }
                }
            }

            // Gate.
            if (my_vecsNumber15[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs15[i].IsAlive)
            {
                // Hook state.
                bool weAttached = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);
                bool iCanAttach = false;

                // Trailer models.
                if (my_vecs15[i].Model.ToString() == "0xA7FF33F5"
                || my_vecs15[i].Model.ToString() == "0xB8081009"
                || my_vecs15[i].Model.ToString() == "0x9E6B14D6"
                || my_vecs15[i].Model.ToString() == "0x806EFBEE"
                || my_vecs15[i].Model.ToString() == "0xD1ABB666"
                || my_vecs15[i].Model.ToString() == "0xD46F4737"
                || my_vecs15[i].Model.ToString() == "0x74998082"
                || my_vecs15[i].Model.ToString() == "0x7BE032C6"
                || my_vecs15[i].Model.ToString() == "0x6A59902D"
                || my_vecs15[i].Model.ToString() == "0x7CAB34D0"
                || my_vecs15[i].Model.ToString() == "0xCBB2BE0E"
                || my_vecs15[i].Model.ToString() == "0xA1DA3C91"
                || my_vecs15[i].Model.ToString() == "0x8548036D"
                || my_vecs15[i].Model.ToString() == "0xAF62F6B2"
                || my_vecs15[i].Model.ToString() == "0x967620BE"
                || my_vecs15[i].Model.ToString() == "0x22EDDC30"
                || my_vecs15[i].Model.ToString() == "0x1F3D44B5"
                || my_vecs15[i].Model.ToString() == "0x2A72BEAB")
                { iCanAttach = true; }

                // Range.
                attachRange.X = 8;
                attachRange.Y = 8;
                attachRange.Z = 8;

                // Hooked test.
                if (iamInside15 && weAttached && iCanAttach && (weAttached && iCanAttach && Game.Player.Character.IsNearEntity(my_vecs15[i], attachRange)))
                {
                    // Text.
                    UI.ShowSubtitle(text);

                    my_vecs15[i].CurrentBlip.Scale = 0f;
                    my_vecs15[i].CurrentBlip.ShowRoute = false;
                    // Blip removed.
                    my_vecs15[i].CurrentBlip.Remove();
                    // Destination.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, myVector3, myVector3, 2f, Color.Blue, 0, 1f);
                    }
                }
                else
                {
                    // Position.
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs15[i].Position;

                    // Checkpoint.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    // Blip.
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }

                    // Re-blip.
                    if (!my_vecs15[i].CurrentBlip.Exists())
                    {
                        my_vecs15[i].AddBlip();
                        my_vecs15[i].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs15[i].CurrentBlip.ShowRoute = true;
                    }


                }
                myTasker++;

                // Measured from the destination point.
                float disCheck = World.GetDistance(positionRef, my_vecs15[i].Position);

                // Hint.
                if (disCheck <= 4)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Trailer.\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                }

                // Delivery.
                if (disCheck <= 4 & !weAttached)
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
                    // Flow.
                    MissionFlow = flow;
                    // Index.
                    MisstionIndex++;
                    // Bar.
                    if (my_bar_timebars.Count > 0)
                    {
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }


        }

        // The seventeenth list.
        for (int i = 0; i < my_vecs16.Count; i++)
        {
            // Number match.
            if (my_vecsNumber16[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Bar guard.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar0 = new BarTimerBar("Trailer Health");
                    myPool.Add(my_bar0);
                    my_bar_timebars.Add(my_bar0);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Bar fill.
                    my_bar_timebars[0].Percentage = my_vecs16[i].Health * 0.001f;
                }
            }

            // Failure test.
            if (my_vecsNumber16[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs16[i].Health <= 10 | my_vecs16[i].IsDead)
            {
                // Wreck values.
                my_vecs16[i].EngineHealth = -4000;
                my_vecs16[i].Health = -4000;
                my_vecs16[i].CurrentBlip.Scale = 0f;
                my_vecs16[i].MarkAsNoLongerNeeded();
                // Failure flag.
                DisplayMissionFaildScreen = true;
            }

            // Cab flag.
            bool iamInside16 = false;

            if (my_vecsNumber16[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Truck prompt.
                UI.ShowSubtitle("~y~Get ~w~A ~b~Truck.");

                // Vehicle check.
                if (my_vecsNumber16[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] & Game.Player.Character.IsInVehicle())
                {
                    // Pickup prompt.
                    UI.ShowSubtitle("~y~Pickup ~w~the ~b~Trailer.");

                    // Cab models.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0x4008EABB"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFEFD644F"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x7B8297C5"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x67B3F020"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x3FC5D440"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xCB44B1CA"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x5A82F9AE"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x21EEE87D"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x809AA4CB")
                    {
                        iamInside16 = true;
                    }
                }
            }

            // Gate.
            if (my_vecsNumber16[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs16[i].IsAlive)
            {
                // Hook state.
                bool weAttached = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);
                bool iCanAttach = false;

                // Trailer models.
                if (my_vecs16[i].Model.ToString() == "0xA7FF33F5"
                || my_vecs16[i].Model.ToString() == "0xB8081009"
                || my_vecs16[i].Model.ToString() == "0x9E6B14D6"
                || my_vecs16[i].Model.ToString() == "0x806EFBEE"
                || my_vecs16[i].Model.ToString() == "0xD1ABB666"
                || my_vecs16[i].Model.ToString() == "0xD46F4737"
                || my_vecs16[i].Model.ToString() == "0x74998082"
                || my_vecs16[i].Model.ToString() == "0x7BE032C6"
                || my_vecs16[i].Model.ToString() == "0x6A59902D"
                || my_vecs16[i].Model.ToString() == "0x7CAB34D0"
                || my_vecs16[i].Model.ToString() == "0xCBB2BE0E"
                || my_vecs16[i].Model.ToString() == "0xA1DA3C91"
                || my_vecs16[i].Model.ToString() == "0x8548036D"
                || my_vecs16[i].Model.ToString() == "0xAF62F6B2"
                || my_vecs16[i].Model.ToString() == "0x967620BE"
                || my_vecs16[i].Model.ToString() == "0x22EDDC30"
                || my_vecs16[i].Model.ToString() == "0x1F3D44B5"
                || my_vecs16[i].Model.ToString() == "0x2A72BEAB")
                { iCanAttach = true; }

                // Range.
                attachRange.X = 8;
                attachRange.Y = 8;
                attachRange.Z = 8;

                // Hooked test.
                if (iamInside16 && weAttached && iCanAttach && (weAttached && iCanAttach && Game.Player.Character.IsNearEntity(my_vecs16[i], attachRange)))
                {
                    // Text.
                    UI.ShowSubtitle(text);

                    my_vecs16[i].CurrentBlip.Scale = 0f;
                    my_vecs16[i].CurrentBlip.ShowRoute = false;
                    // Blip removed.
                    my_vecs16[i].CurrentBlip.Remove();
                    // Destination.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, myVector3, myVector3, 2f, Color.Blue, 0, 1f);
                    }
                }
                else
                {
                    // Position.
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs16[i].Position;

                    // Checkpoint.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    // Blip.
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }

                    // Re-blip.
                    if (!my_vecs16[i].CurrentBlip.Exists())
                    {
                        my_vecs16[i].AddBlip();
                        my_vecs16[i].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs16[i].CurrentBlip.ShowRoute = true;
                    }


                }
                myTasker++;

                // Distance from the destination marker point.
                float disCheck = World.GetDistance(positionRef, my_vecs16[i].Position);

                // Hint.
                if (disCheck <= 4)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Trailer.\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                }

                // Delivery.
                if (disCheck <= 4 & !weAttached)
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
                    // Flow.
                    MissionFlow = flow;
                    // Index.
                    MisstionIndex++;
                    // Bar.
                    if (my_bar_timebars.Count > 0)
                    {
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }


        }

        // The eighteenth list.
        for (int i = 0; i < my_vecs17.Count; i++)
        {
            // Number match.
            if (my_vecsNumber17[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Bar guard.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar0 = new BarTimerBar("Trailer Health");
                    myPool.Add(my_bar0);
                    my_bar_timebars.Add(my_bar0);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Bar fill.
                    my_bar_timebars[0].Percentage = my_vecs17[i].Health * 0.001f;
                }
            }

            // Failure test.
            if (my_vecsNumber17[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs17[i].Health <= 10 | my_vecs17[i].IsDead)
            {
                // Wreck values.
                my_vecs17[i].EngineHealth = -4000;
                my_vecs17[i].Health = -4000;
                my_vecs17[i].CurrentBlip.Scale = 0f;
                my_vecs17[i].MarkAsNoLongerNeeded();
                // Failure flag.
                DisplayMissionFaildScreen = true;
            }

            // Cab flag.
            bool iamInside17 = false;

            if (my_vecsNumber17[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Truck prompt.
                UI.ShowSubtitle("~y~Get ~w~A ~b~Truck.");

                // Vehicle check.
                if (my_vecsNumber17[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] & Game.Player.Character.IsInVehicle())
                {
                    // Pickup prompt.
                    UI.ShowSubtitle("~y~Pickup ~w~the ~b~Trailer.");

                    // Cab models.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0x4008EABB"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFEFD644F"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x7B8297C5"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x67B3F020"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x3FC5D440"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xCB44B1CA"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x5A82F9AE"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x21EEE87D"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x809AA4CB")
                    {
                        iamInside17 = true;
                    }
                }
            }

            // Gate.
            if (my_vecsNumber17[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs17[i].IsAlive)
            {
                // Hook state.
                bool weAttached = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);
                bool iCanAttach = false;

                // Trailer models.
                if (my_vecs17[i].Model.ToString() == "0xA7FF33F5"
                || my_vecs17[i].Model.ToString() == "0xB8081009"
                || my_vecs17[i].Model.ToString() == "0x9E6B14D6"
                || my_vecs17[i].Model.ToString() == "0x806EFBEE"
                || my_vecs17[i].Model.ToString() == "0xD1ABB666"
                || my_vecs17[i].Model.ToString() == "0xD46F4737"
                || my_vecs17[i].Model.ToString() == "0x74998082"
                || my_vecs17[i].Model.ToString() == "0x7BE032C6"
                || my_vecs17[i].Model.ToString() == "0x6A59902D"
                || my_vecs17[i].Model.ToString() == "0x7CAB34D0"
                || my_vecs17[i].Model.ToString() == "0xCBB2BE0E"
                || my_vecs17[i].Model.ToString() == "0xA1DA3C91"
                || my_vecs17[i].Model.ToString() == "0x8548036D"
                || my_vecs17[i].Model.ToString() == "0xAF62F6B2"
                || my_vecs17[i].Model.ToString() == "0x967620BE"
                || my_vecs17[i].Model.ToString() == "0x22EDDC30"
                || my_vecs17[i].Model.ToString() == "0x1F3D44B5"
                || my_vecs17[i].Model.ToString() == "0x2A72BEAB")
                { iCanAttach = true; }

                // Range.
                attachRange.X = 8;
                attachRange.Y = 8;
                attachRange.Z = 8;

                // Hooked test.
                if (iamInside17 && weAttached && iCanAttach && (weAttached && iCanAttach && Game.Player.Character.IsNearEntity(my_vecs17[i], attachRange)))
                {
                    // Text.
                    UI.ShowSubtitle(text);

                    my_vecs17[i].CurrentBlip.Scale = 0f;
                    my_vecs17[i].CurrentBlip.ShowRoute = false;
                    // Blip removed.
                    my_vecs17[i].CurrentBlip.Remove();
                    // Destination.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, myVector3, myVector3, 2f, Color.Blue, 0, 1f);
                    }
                }
                else
                {
                    // Position.
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs17[i].Position;

                    // Checkpoint.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    // Blip.
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }

                    // Re-blip.
                    if (!my_vecs17[i].CurrentBlip.Exists())
                    {
                        my_vecs17[i].AddBlip();
                        my_vecs17[i].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs17[i].CurrentBlip.ShowRoute = true;
                    }


                }
                myTasker++;

                // Measured from the destination point.
                float disCheck = World.GetDistance(positionRef, my_vecs17[i].Position);

                // Hint.
                if (disCheck <= 4)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Trailer.\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                }

                // Delivery.
                if (disCheck <= 4 & !weAttached)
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
                    // Flow.
                    MissionFlow = flow;
                    // Index.
                    MisstionIndex++;
                    // Bar.
                    if (my_bar_timebars.Count > 0)
                    {
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }


        }

        // The nineteenth list.
        for (int i = 0; i < my_vecs18.Count; i++)
        {
            // Number match.
            if (my_vecsNumber18[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Bar guard.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar0 = new BarTimerBar("Trailer Health");
                    myPool.Add(my_bar0);
                    my_bar_timebars.Add(my_bar0);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Bar fill.
                    my_bar_timebars[0].Percentage = my_vecs18[i].Health * 0.001f;
                }
            }

            // Failure test.
            if (my_vecsNumber18[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs18[i].Health <= 10 | my_vecs18[i].IsDead)
            {
                // Wreck values.
                my_vecs18[i].EngineHealth = -4000;
                my_vecs18[i].Health = -4000;
                my_vecs18[i].CurrentBlip.Scale = 0f;
                my_vecs18[i].MarkAsNoLongerNeeded();
                // Failure flag.
                DisplayMissionFaildScreen = true;
            }

            // Cab flag.
            bool iamInside18 = false;

            if (my_vecsNumber18[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Truck prompt.
                UI.ShowSubtitle("~y~Get ~w~A ~b~Truck.");

                // Vehicle check.
                if (my_vecsNumber18[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] & Game.Player.Character.IsInVehicle())
                {
                    // Pickup prompt.
                    UI.ShowSubtitle("~y~Pickup ~w~the ~b~Trailer.");

                    // Cab models.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0x4008EABB"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFEFD644F"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x7B8297C5"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x67B3F020"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x3FC5D440"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xCB44B1CA"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x5A82F9AE"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x21EEE87D"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x809AA4CB")
                    {
                        iamInside18 = true;
                    }
                }
            }

            // Gate.
            if (my_vecsNumber18[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs18[i].IsAlive)
            {
                // Hook state.
                bool weAttached = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);
                bool iCanAttach = false;

                // Trailer models.
                if (my_vecs18[i].Model.ToString() == "0xA7FF33F5"
                || my_vecs18[i].Model.ToString() == "0xB8081009"
                || my_vecs18[i].Model.ToString() == "0x9E6B14D6"
                || my_vecs18[i].Model.ToString() == "0x806EFBEE"
                || my_vecs18[i].Model.ToString() == "0xD1ABB666"
                || my_vecs18[i].Model.ToString() == "0xD46F4737"
                || my_vecs18[i].Model.ToString() == "0x74998082"
                || my_vecs18[i].Model.ToString() == "0x7BE032C6"
                || my_vecs18[i].Model.ToString() == "0x6A59902D"
                || my_vecs18[i].Model.ToString() == "0x7CAB34D0"
                || my_vecs18[i].Model.ToString() == "0xCBB2BE0E"
                || my_vecs18[i].Model.ToString() == "0xA1DA3C91"
                || my_vecs18[i].Model.ToString() == "0x8548036D"
                || my_vecs18[i].Model.ToString() == "0xAF62F6B2"
                || my_vecs18[i].Model.ToString() == "0x967620BE"
                || my_vecs18[i].Model.ToString() == "0x22EDDC30"
                || my_vecs18[i].Model.ToString() == "0x1F3D44B5"
                || my_vecs18[i].Model.ToString() == "0x2A72BEAB")
                { iCanAttach = true; }

                // Range.
                attachRange.X = 8;
                attachRange.Y = 8;
                attachRange.Z = 8;

                // Hooked test.
                if (iamInside18 && weAttached && iCanAttach && (weAttached && iCanAttach && Game.Player.Character.IsNearEntity(my_vecs18[i], attachRange)))
                {
                    // Text.
                    UI.ShowSubtitle(text);

                    my_vecs18[i].CurrentBlip.Scale = 0f;
                    my_vecs18[i].CurrentBlip.ShowRoute = false;
                    // Blip removed.
                    my_vecs18[i].CurrentBlip.Remove();
                    // Destination.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, myVector3, myVector3, 2f, Color.Blue, 0, 1f);
                    }
                }
                else
                {
                    // Position.
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs18[i].Position;

                    // Checkpoint.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    // Blip.
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }

                    // Re-blip.
                    if (!my_vecs18[i].CurrentBlip.Exists())
                    {
                        my_vecs18[i].AddBlip();
                        my_vecs18[i].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs18[i].CurrentBlip.ShowRoute = true;
                    }


                }
                myTasker++;

                // Distance from the destination point to the trailer.
                float disCheck = World.GetDistance(positionRef, my_vecs18[i].Position);

                // Hint.
                if (disCheck <= 4)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Trailer.\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                }

                // Delivery.
                if (disCheck <= 4 & !weAttached)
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
                    // Flow.
                    MissionFlow = flow;
                    // Index.
                    MisstionIndex++;
                    // Bar.
                    if (my_bar_timebars.Count > 0)
                    {
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }


        }

        // The twentieth and last list. Once it finishes, the pass is over, and the subtitle, bar
        // value and shared lists hold whatever the last acting vehicle left.
        for (int i = 0; i < my_vecs19.Count; i++)
        {
            // Number match against the last task entry.
            if (my_vecsNumber19[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Bar guard.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar0 = new BarTimerBar("Trailer Health");
                    myPool.Add(my_bar0);
                    my_bar_timebars.Add(my_bar0);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Bar fill, for example Health 600 gives 0.6.
                    my_bar_timebars[0].Percentage = my_vecs19[i].Health * 0.001f;
                }
            }

            // Failure test.
            if (my_vecsNumber19[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs19[i].Health <= 10 | my_vecs19[i].IsDead)
            {
                // Wreck values.
                my_vecs19[i].EngineHealth = -4000;
                my_vecs19[i].Health = -4000;
                my_vecs19[i].CurrentBlip.Scale = 0f;
                my_vecs19[i].MarkAsNoLongerNeeded();
                // Failure flag.
                DisplayMissionFaildScreen = true;
            }

            // Cab flag.
            bool iamInside19 = false;

            if (my_vecsNumber19[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Truck prompt.
                UI.ShowSubtitle("~y~Get ~w~A ~b~Truck.");

                // Vehicle check.
                if (my_vecsNumber19[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] & Game.Player.Character.IsInVehicle())
                {
                    // Pickup prompt.
                    UI.ShowSubtitle("~y~Pickup ~w~the ~b~Trailer.");

                    // Cab models.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0x4008EABB"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFEFD644F"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x7B8297C5"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x67B3F020"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x3FC5D440"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0xCB44B1CA"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x5A82F9AE"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x21EEE87D"
                    || Game.Player.Character.CurrentVehicle.Model.ToString() == "0x809AA4CB")
                    {
                        iamInside19 = true;
                    }
                }
            }

            // Gate.
            if (my_vecsNumber19[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs19[i].IsAlive)
            {
                // Hook state.
                bool weAttached = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);
                bool iCanAttach = false;

                // Trailer models.
                if (my_vecs19[i].Model.ToString() == "0xA7FF33F5"
                || my_vecs19[i].Model.ToString() == "0xB8081009"
                || my_vecs19[i].Model.ToString() == "0x9E6B14D6"
                || my_vecs19[i].Model.ToString() == "0x806EFBEE"
                || my_vecs19[i].Model.ToString() == "0xD1ABB666"
                || my_vecs19[i].Model.ToString() == "0xD46F4737"
                || my_vecs19[i].Model.ToString() == "0x74998082"
                || my_vecs19[i].Model.ToString() == "0x7BE032C6"
                || my_vecs19[i].Model.ToString() == "0x6A59902D"
                || my_vecs19[i].Model.ToString() == "0x7CAB34D0"
                || my_vecs19[i].Model.ToString() == "0xCBB2BE0E"
                || my_vecs19[i].Model.ToString() == "0xA1DA3C91"
                || my_vecs19[i].Model.ToString() == "0x8548036D"
                || my_vecs19[i].Model.ToString() == "0xAF62F6B2"
                || my_vecs19[i].Model.ToString() == "0x967620BE"
                || my_vecs19[i].Model.ToString() == "0x22EDDC30"
                || my_vecs19[i].Model.ToString() == "0x1F3D44B5"
                || my_vecs19[i].Model.ToString() == "0x2A72BEAB")
                { iCanAttach = true; }

                // Range.
                attachRange.X = 8;
                attachRange.Y = 8;
                attachRange.Z = 8;

                // Hooked test.
                if (iamInside19 && weAttached && iCanAttach && (weAttached && iCanAttach && Game.Player.Character.IsNearEntity(my_vecs19[i], attachRange)))
                {
                    // Text.
                    UI.ShowSubtitle(text);

                    my_vecs19[i].CurrentBlip.Scale = 0f;
                    my_vecs19[i].CurrentBlip.ShowRoute = false;
                    // Blip removed.
                    my_vecs19[i].CurrentBlip.Remove();
                    // Destination.
                    if (my_destination_points.Count < 1)
                    {
                        destination(45, myVector3, myVector3, 2f, Color.Blue, 0, 1f);
                    }
                }
                else
                {
                    // Position.
                    ObjectiveDeliverVehiclesMarkerPositin = my_vecs19[i].Position;

                    // Checkpoint.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    // Blip.
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }

                    // Re-blip.
                    if (!my_vecs19[i].CurrentBlip.Exists())
                    {
                        my_vecs19[i].AddBlip();
                        my_vecs19[i].CurrentBlip.Color = BlipColor.Blue;
                        my_vecs19[i].CurrentBlip.ShowRoute = true;
                    }


                }
                myTasker++;

                // Measured from the destination marker point.
                float disCheck = World.GetDistance(positionRef, my_vecs19[i].Position);

                // Hint.
                if (disCheck <= 4)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Trailer.\n~w~Or ~y~Exit ~w~The ~b~Truck.");
                }

                // Delivery.
                if (disCheck <= 4 & !weAttached)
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
                    // Flow.
                    MissionFlow = flow;
                    // Index.
                    MisstionIndex++;
                    // Bar removed; the next call would create a new bar only if another vehicle
                    // matches the task number then.
                    if (my_bar_timebars.Count > 0)
                    {
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }


        }
    }
}
