/*
 * Checks one cargo-delivery step on each call by running the same block over twenty numbered cargo
 * lists in order, 0 to 19. Each cargo list is paired by index with a group list. Inside a block
 * the order is fixed: health bar and failure flag first, then the choice between guiding the
 * player to the loose cargo or showing the drop marker, then the 8-unit completion test at x/y/z.
 * All blocks share one health bar (my_bar_timebars, registered in myPool), one drop marker (the
 * first entries of my_destination_points and my_destination_Blips), DisplayMissionFaildScreen,
 * MissionFlow, MisstionIndex and ObjectiveDeliverVehiclesMarkerPositin. A later block in the same
 * call therefore sees, and can undo, what an earlier block did. Nothing is returned, so callers
 * see progress only through those fields across repeated calls.
 */
using GTA;
using GTA.Native;
using GTA.Math;
using System.Drawing;
using System;
using System.Collections.Generic;
using NativeUI;
using System.Windows.Forms;
using System.Media;

public partial class buildamission : Script
{
    /// <summary>
    /// Runs one pass of the deliver-the-container-by-helicopter objective over twenty parallel list
    /// pairs, my_cargobob_Props0..19 with my_cargobob_Props_gruop0..19. For each cargo whose group
    /// equals the last entry of my_Objectivepeds_Task, the pass updates the health bar, flags
    /// failure, switches map guidance between the cargo and the drop point, and advances
    /// MissionFlow/MisstionIndex once the cargo is set down unhooked. All state lives in fields, so
    /// progress comes from repeated calls. Of the parameters, only flow, text and x/y/z are read
    /// here.
    /// </summary>
    private void CheckObjectiveDeliverContainerCargobob(int flow, string type, string text, float x, float y, float z, float destinationPosx, float destinationPosy, float destinationPosz, bool my_objective_has_destination, bool my_objective_has_pickup, string my_Objectiveped_Pickup_Type, bool kill_all_actors, string Objectiveped_Pickup_Text, int tasks, float heading)
    {
        // Vector3 is a struct, so each component is assigned before the local is used as a whole.
        // C# rejects the later reads unless X, Y and Z are all set. The drop marker goes to x/y/z,
        // the drop-off where the editor draws its marker.
        Vector3 destination_position;
        destination_position.X = x;
        destination_position.Y = y;
        destination_position.Z = z;
        // The 8-unit delivery checks below compare against this position, the same point.
        Vector3 vehicle_collect_position;
        vehicle_collect_position.X = x;
        vehicle_collect_position.Y = y;
        vehicle_collect_position.Z = z;
        // The caller's text is shown first, and any later ShowSubtitle in this pass replaces it.
        // It stays on screen by itself only when no block reaches a matching live cargo. When all
        // twenty lists are empty, this subtitle is the only effect of the call.
        UI.ShowSubtitle(text, 2500);
        int status = 0;
        // List 0 is walked by index, and my_cargobob_Props_gruop0 is read with the same index, so
        // it needs at least as many entries as my_cargobob_Props0. Every group test also reads the
        // last entry of my_Objectivepeds_Task, so that list must be non-empty whenever any cargo
        // list has entries.
        for (int i = 0; i < my_cargobob_Props0.Count; i++)
        {
            // Only cargo tagged with the current step's group takes part. The same comparison
            // gates each of the three blocks below, so a cargo from another group is left
            // untouched by the whole pass, including its blip and its health.
            if (my_cargobob_Props_gruop0[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Below 10 health, the cargo's blip is scaled to nothing and the failure flag is
                // raised. This method only ever sets DisplayMissionFaildScreen to true and never
                // clears it.
                if (my_cargobob_Props0[i].Health < 10)
                {
                    my_cargobob_Props0[i].CurrentBlip.Scale = 0f;
                    DisplayMissionFaildScreen = true;
                }
                // The bar is built only while my_bar_timebars is empty, so at most one "Cargo
                // Health" bar exists at a time, however many cargos or lists match. It is added to
                // myPool and also kept in the list, so the completion step can remove the same
                // object from both.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar_timebar = new BarTimerBar("Cargo Health");
                    myPool.Add(my_bar_timebar);
                    my_bar_timebars.Add(my_bar_timebar);
                }
                // After the block above, this test always holds. Index 0 is either the bar just
                // created or the one left from an earlier pass.
                if (my_bar_timebars.Count > 0)
                {
                    // Health is scaled by 0.001, so 1000 health gives 1.0 and 350 gives 0.35.
                    // Every matching cargo writes to this one bar, so with several matching cargos
                    // the value left at the end of a pass comes from the last one visited: lists
                    // run 0 to 19, and indexes rise within each list.
                    my_bar_timebars[0].Percentage = my_cargobob_Props0[i].Health * 0.001f;
                }
            }

            // `|` binds tighter than `&&`, so this reads as group-match && (Health <= 10 |
            // IsDead). A cargo from another group never fails the mission here. `|` evaluates both
            // sides, so IsDead is read even when the health test already holds. At exactly 10
            // health this block fires while the `< 10` check above does not.
            if (my_cargobob_Props_gruop0[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props0[i].Health <= 10 | my_cargobob_Props0[i].IsDead)//mission faild
            {
                // Health is forced to -4000, well below both thresholds (< 10 and <= 10). On later
                // passes the same entity keeps meeting them while its group still matches.
                my_cargobob_Props0[i].Health = -4000;
                my_cargobob_Props0[i].CurrentBlip.Scale = 0f;
                // The entity is handed to the game's normal removal of unneeded entities. The
                // reference is not taken out of my_cargobob_Props0, so later passes still read it.
                my_cargobob_Props0[i].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }



            // Guidance and completion run only for a matching cargo that is still alive. A cargo
            // failed by the health test alone, but still alive, also reaches this block in the
            // same pass.
            if (my_cargobob_Props_gruop0[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props0[i].IsAlive)
            {
                // The subtitles in this block are shown in order, each replacing the one before.
                // What stays on screen is the last one reached: this prompt when the player is not
                // in a listed vehicle, the pickup prompt when in one, `text` while carrying, and
                // the unhook prompt within 8 units of x/y/z.
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.", 2500);
                // This starts false and becomes true only after the in-vehicle, model and
                // attachment tests all pass. Every other case falls through to the not-carried
                // branch.
                bool my_cargobob_check = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // The player's vehicle model, as text in the 0x-prefixed hex form, is compared
                    // with three fixed strings. C# string `==` is an exact, case-sensitive match,
                    // so any other model leaves my_cargobob_check false.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        // This prompt appears as soon as the player sits in a listed model,
                        // whether or not the cargo is hooked. Later subtitles in the same pass
                        // overwrite it.
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Cargo.", 2500);
                        // Inside the loop the list has at least i + 1 entries, so this test holds
                        // and the lookup always runs.
                        if (my_cargobob_Props0.Count > 0)
                        {
                            // The vehicle tested is whichever one the world lookup finds closest
                            // to the player within 10 units, not CurrentVehicle itself.
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            // The native reports whether that nearby vehicle has this cargo
                            // attached. Its answer alone decides between the carrying and
                            // not-carrying branches below.
                            my_cargobob_check = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props0[i]);
                        }
                    }
                }
                // my_cargobob_check can be true only if the in-vehicle test already passed above.
                // This branch therefore means "this cargo is attached to the nearby vehicle while
                // the player sits in a listed model".
                if (Game.Player.Character.IsInVehicle() && my_cargobob_check == true)
                {
                    UI.ShowSubtitle(text, 2500);
                    // While the cargo is carried, its blip is scaled down, its route is switched
                    // off and the blip is removed. Map guidance then moves from the cargo to the
                    // drop marker.
                    my_cargobob_Props0[i].CurrentBlip.Scale = 0f;
                    my_cargobob_Props0[i].CurrentBlip.ShowRoute = false;
                    my_cargobob_Props0[i].CurrentBlip.Remove();
                    // A marker is created only while my_destination_points is empty, so carrying
                    // the cargo over many passes does not stack markers. The list is shared by all
                    // twenty blocks, so a marker made for one cargo also stops any other block
                    // from making another.
                    if (my_destination_points.Count < 1)
                    {
                        // The drop marker sits at x/y/z, passed as both position arguments.
                        // Delivery itself is judged against the same point further down.
                        destination(46, destination_position, destination_position, 2f, Color.Blue, 0, 1.000000f);
                    }
                }
                else
                {
                    // The loose cargo's position is recorded on every pass in which it is not
                    // carried. While it is carried this assignment is skipped, so the field keeps
                    // the last position seen before pickup.
                    ObjectiveDeliverVehiclesMarkerPositin = my_cargobob_Props0[i].Position;
                    // When the cargo is loose, the drop marker is torn down. The first entry is
                    // passed to the DELETE_CHECKPOINT native as a checkpoint handle and then
                    // removed from the list. Only one entry goes per pass, so any further entries
                    // go on following passes.
                    if (my_destination_points.Count > 0)
                    {
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    // The matching drop blip is removed from the map and from
                    // my_destination_Blips, again one entry per pass.
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // A blue blip with a route is added only when the cargo has none. After a
                    // pickup and drop, the route to the cargo returns on the next not-carried
                    // pass, and an existing blip is otherwise left as it is.
                    if (!my_cargobob_Props0[i].CurrentBlip.Exists())
                    {
                        my_cargobob_Props0[i].AddBlip();
                        my_cargobob_Props0[i].CurrentBlip.Color = BlipColor.Blue;
                        my_cargobob_Props0[i].CurrentBlip.ShowRoute = true;
                    }
                }
                status++;

                // Within 8 units of x/y/z (8.0 included), the unhook prompt replaces the earlier
                // subtitles, whether or not the cargo is still attached. The completion test below
                // uses the same radius.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props0[i].Position) <= 8D)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Cargo.", 2500);
                }

                // The vehicle, model and attachment test is run again just before completion, this
                // time without the pickup subtitle. It starts false, so a player who is not in a
                // listed vehicle counts as unhooked. A player on foot with the cargo within 8
                // units therefore completes the step.
                bool my_cargobob_check2 = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        if (my_cargobob_Props0.Count > 0)
                        {
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check2 = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props0[i]);
                        }
                    }
                }
                // Completion is measured against vehicle_collect_position, built from the x/y/z
                // parameters, where the checkpoint is drawn.
                // Example: cargo 6 units from x/y/z and not attached advances; 6 units and still
                // attached only shows the unhook prompt; 9 units does nothing.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props0[i].Position) <= 8D && my_cargobob_check2 == false)
                {
                    // On completion the drop marker is cleared the same way as in the not-carried
                    // branch: one checkpoint handle and one blip are removed per pass.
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

                    // The step advances by storing the caller's flow and adding one to
                    // MisstionIndex. The loops keep running afterwards, so if two matching cargos
                    // qualify in the same pass, the index goes up twice, for example from 3 to 5.
                    MissionFlow = flow;
                    MisstionIndex++;
                    // The bar is removed from myPool and from my_bar_timebars together. Creation
                    // above waits for an empty list, so a later matching cargo, in this pass or
                    // the next, builds a fresh bar.
                    if (my_bar_timebars.Count > 0)
                    {
                        // The last entry is the one removed. The creation guard keeps at most one
                        // bar in the list, so this is the same bar that index 0 was updating.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
        }
        // List 1 is handled exactly like list 0, and after it. my_cargobob_Props_gruop1 must be at
        // least as long as my_cargobob_Props1, because each index reads both lists.
        for (int i = 0; i < my_cargobob_Props1.Count; i++)
        {
            if (my_cargobob_Props_gruop1[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Threshold example: health 9 trips this check and the failure block below; health
                // 10 trips only the failure block (<= 10); health 11 trips neither.
                if (my_cargobob_Props1[i].Health < 10)
                {
                    my_cargobob_Props1[i].CurrentBlip.Scale = 0f;
                    DisplayMissionFaildScreen = true;
                }
                // If list 0's block already built the bar in this pass, the count is 1 and nothing
                // is added, so cargos from both lists feed a single bar.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar_timebar = new BarTimerBar("Cargo Health");
                    myPool.Add(my_bar_timebar);
                    my_bar_timebars.Add(my_bar_timebar);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // A list 1 cargo at 720 health sets 0.72, overwriting whatever list 0's block
                    // wrote earlier in the same pass.
                    my_bar_timebars[0].Percentage = my_cargobob_Props1[i].Health * 0.001f;
                }
            }

            // Because `|` binds tighter than `&&`, this reads as group-match && (Health <= 10 |
            // IsDead). A list 1 cargo outside the current group never triggers failure here.
            if (my_cargobob_Props_gruop1[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props1[i].Health <= 10 | my_cargobob_Props1[i].IsDead)//mission faild
            {
                my_cargobob_Props1[i].Health = -4000;
                my_cargobob_Props1[i].CurrentBlip.Scale = 0f;
                // The entity goes to the game's normal removal of unneeded entities, but its
                // reference stays in my_cargobob_Props1 and later passes still read it.
                my_cargobob_Props1[i].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }



            // Only a matching list 1 cargo that is still alive gets guidance and a completion
            // check. A dead one stops after the failure block.
            if (my_cargobob_Props_gruop1[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props1[i].IsAlive)
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.", 2500);
                bool my_cargobob_check = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Cargo.", 2500);
                        if (my_cargobob_Props1.Count > 0)
                        {
                            // The nearest vehicle within 10 units of the player is looked up again
                            // on every pass, independent of CurrentVehicle.
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props1[i]);
                        }
                    }
                }
                // This is the carrying branch for list 1: the cargo's blip goes away and the drop
                // marker takes its place.
                if (Game.Player.Character.IsInVehicle() && my_cargobob_check == true)
                {
                    UI.ShowSubtitle(text, 2500);
                    my_cargobob_Props1[i].CurrentBlip.Scale = 0f;
                    my_cargobob_Props1[i].CurrentBlip.ShowRoute = false;
                    my_cargobob_Props1[i].CurrentBlip.Remove();
                    if (my_destination_points.Count < 1)
                    {
                        // The marker list is shared with the other blocks. If a list 0 cargo
                        // already created a marker, this call is skipped by the guard above it.
                        destination(46, destination_position, destination_position, 2f, Color.Blue, 0, 1.000000f);
                    }
                }
                else
                {
                    // While this cargo is loose, its position goes into the shared field. When
                    // cargos in several lists are loose, the last one visited in the pass decides
                    // the stored value.
                    ObjectiveDeliverVehiclesMarkerPositin = my_cargobob_Props1[i].Position;
                    if (my_destination_points.Count > 0)
                    {
                        // A marker that an earlier block created in this same pass is deleted here
                        // when this cargo is loose. With one carried and one loose matching cargo,
                        // whether a marker exists at the end of a pass depends on which of them is
                        // visited last.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    if (!my_cargobob_Props1[i].CurrentBlip.Exists())
                    {
                        my_cargobob_Props1[i].AddBlip();
                        my_cargobob_Props1[i].CurrentBlip.Color = BlipColor.Blue;
                        my_cargobob_Props1[i].CurrentBlip.ShowRoute = true;
                    }
                }
                status++;

                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props1[i].Position) <= 8D)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Cargo.", 2500);
                }

                // Recomputed for the completion test. It stays false when the player is not in a
                // listed vehicle, so being on foot with this cargo within 8 units completes the
                // step.
                bool my_cargobob_check2 = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        if (my_cargobob_Props1.Count > 0)
                        {
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check2 = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props1[i]);
                        }
                    }
                }
                // Completion needs the cargo within 8 units of x/y/z and not attached. A distance
                // of exactly 8.0 counts; 8.1 does not.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props1[i].Position) <= 8D && my_cargobob_check2 == false)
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

                    // MissionFlow takes the caller's flow value. MisstionIndex goes up by one for
                    // each list 1 cargo that qualifies in this pass.
                    MissionFlow = flow;
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Removing the bar from both myPool and my_bar_timebars empties the list.
                        // Any later block in this pass that finds a matching cargo then builds a
                        // new bar.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
        }

        // List 2 comes next in the same fixed order. Its group list is indexed alongside it, so
        // the two lists must stay aligned entry for entry.
        for (int i = 0; i < my_cargobob_Props2.Count; i++)
        {
            if (my_cargobob_Props_gruop2[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Here the check is strictly below 10. The failure block further down also catches
                // exactly 10 and dead cargo.
                if (my_cargobob_Props2[i].Health < 10)
                {
                    my_cargobob_Props2[i].CurrentBlip.Scale = 0f;
                    DisplayMissionFaildScreen = true;
                }
                // The bar is created at most once across all twenty lists. If an earlier list made
                // it, this block only updates it.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar_timebar = new BarTimerBar("Cargo Health");
                    myPool.Add(my_bar_timebar);
                    my_bar_timebars.Add(my_bar_timebar);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // A list 2 cargo at 1000 health fills the bar (1.0), and one at 90 shows 0.09.
                    my_bar_timebars[0].Percentage = my_cargobob_Props2[i].Health * 0.001f;
                }
            }

            // IsDead is evaluated even when the health test already passed, because `|` does not
            // short-circuit. The group test still gates the whole condition through `&&`.
            if (my_cargobob_Props_gruop2[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props2[i].Health <= 10 | my_cargobob_Props2[i].IsDead)//mission faild
            {
                // The -4000 value keeps this cargo below both health thresholds on every later
                // pass while its group still matches.
                my_cargobob_Props2[i].Health = -4000;
                my_cargobob_Props2[i].CurrentBlip.Scale = 0f;
                my_cargobob_Props2[i].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }



            // The alive test keeps a dead list 2 cargo from getting a blip, a route or a
            // completion check.
            if (my_cargobob_Props_gruop2[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props2[i].IsAlive)
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.", 2500);
                bool my_cargobob_check = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // The same three model strings are used in every block. Adding a model means
                    // changing each of these comparisons in all twenty lists, in both the pickup
                    // and completion tests.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Cargo.", 2500);
                        if (my_cargobob_Props2.Count > 0)
                        {
                            // Whether the cargo counts as hooked depends only on the nearest
                            // vehicle found within 10 units of the player.
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props2[i]);
                        }
                    }
                }
                // When the player is in a listed model and that vehicle has the list 2 cargo
                // attached, the caller's text becomes the subtitle and the drop marker is shown.
                if (Game.Player.Character.IsInVehicle() && my_cargobob_check == true)
                {
                    UI.ShowSubtitle(text, 2500);
                    my_cargobob_Props2[i].CurrentBlip.Scale = 0f;
                    my_cargobob_Props2[i].CurrentBlip.ShowRoute = false;
                    my_cargobob_Props2[i].CurrentBlip.Remove();
                    // The marker is created only when no block has one in my_destination_points.
                    // It is drawn at x/y/z, the same point the 8-unit test measures against.
                    if (my_destination_points.Count < 1)
                    {
                        destination(46, destination_position, destination_position, 2f, Color.Blue, 0, 1.000000f);
                    }
                }
                else
                {
                    // Only a loose list 2 cargo writes its position to
                    // ObjectiveDeliverVehiclesMarkerPositin. While it is carried, the field is
                    // left unchanged.
                    ObjectiveDeliverVehiclesMarkerPositin = my_cargobob_Props2[i].Position;
                    if (my_destination_points.Count > 0)
                    {
                        // Tearing down the drop marker whenever this cargo is loose keeps the
                        // marker tied to carrying. Only the first checkpoint handle is deleted per
                        // pass.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // The blue route blip comes back only when the cargo lacks one, for example
                    // after the carrying branch removed it on an earlier pass.
                    if (!my_cargobob_Props2[i].CurrentBlip.Exists())
                    {
                        my_cargobob_Props2[i].AddBlip();
                        my_cargobob_Props2[i].CurrentBlip.Color = BlipColor.Blue;
                        my_cargobob_Props2[i].CurrentBlip.ShowRoute = true;
                    }
                }
                status++;

                // Example: a cargo hanging 6 units from x/y/z shows the unhook prompt but does not
                // complete while it is still attached.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props2[i].Position) <= 8D)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Cargo.", 2500);
                }

                // This second attachment result ignores my_cargobob_check and reads the game state
                // again right before the completion test.
                bool my_cargobob_check2 = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        if (my_cargobob_Props2.Count > 0)
                        {
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check2 = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props2[i]);
                        }
                    }
                }
                // Completion: within 8 units and not attached to the nearby vehicle. A cargo
                // released at 7.9 units completes on this pass; one released at 8.5 units only
                // shows its route again.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props2[i].Position) <= 8D && my_cargobob_check2 == false)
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

                    // Each qualifying list 2 cargo sets MissionFlow to flow and adds one to
                    // MisstionIndex. Completion in several lists during one pass adds several.
                    MissionFlow = flow;
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The bar at the end of my_bar_timebars is taken out of myPool first and
                        // then out of the list, so both always hold the same bar.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
        }

        // List 3 repeats the pattern. All of its reads use index i in both my_cargobob_Props3 and
        // my_cargobob_Props_gruop3.
        for (int i = 0; i < my_cargobob_Props3.Count; i++)
        {
            if (my_cargobob_Props_gruop3[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // A list 3 cargo below 10 health loses its visible blip and sets the failure flag,
                // even while it is still alive.
                if (my_cargobob_Props3[i].Health < 10)
                {
                    my_cargobob_Props3[i].CurrentBlip.Scale = 0f;
                    DisplayMissionFaildScreen = true;
                }
                // Count below 1 means no earlier block in this pass or any previous pass has left
                // a bar standing, so one is built and registered here.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar_timebar = new BarTimerBar("Cargo Health");
                    myPool.Add(my_bar_timebar);
                    my_bar_timebars.Add(my_bar_timebar);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Every matching cargo writes the same bar. If lists 3 and 7 both match, the
                    // list 7 value is the one showing after the pass.
                    my_bar_timebars[0].Percentage = my_cargobob_Props3[i].Health * 0.001f;
                }
            }

            // The failure test runs after the health-bar update, so the bar reflects the cargo's
            // health from just before it is forced to -4000.
            if (my_cargobob_Props_gruop3[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props3[i].Health <= 10 | my_cargobob_Props3[i].IsDead)//mission faild
            {
                my_cargobob_Props3[i].Health = -4000;
                my_cargobob_Props3[i].CurrentBlip.Scale = 0f;
                // The cargo is released to the game, but the list still holds it and later passes
                // keep reading its health and state.
                my_cargobob_Props3[i].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }



            // A live list 3 cargo in the current group gets all of the guidance and completion
            // handling below.
            if (my_cargobob_Props_gruop3[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props3[i].IsAlive)
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.", 2500);
                bool my_cargobob_check = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // If the player's vehicle model matches none of the three strings,
                    // my_cargobob_check stays false and the not-carried branch runs.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Cargo.", 2500);
                        if (my_cargobob_Props3.Count > 0)
                        {
                            // The nearest vehicle within 10 units is not necessarily the one the
                            // player is sitting in. Only the attachment native's answer matters.
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props3[i]);
                        }
                    }
                }
                // With the list 3 cargo attached, its blip is removed and the drop marker is
                // shown, unless one already exists.
                if (Game.Player.Character.IsInVehicle() && my_cargobob_check == true)
                {
                    UI.ShowSubtitle(text, 2500);
                    my_cargobob_Props3[i].CurrentBlip.Scale = 0f;
                    my_cargobob_Props3[i].CurrentBlip.ShowRoute = false;
                    my_cargobob_Props3[i].CurrentBlip.Remove();
                    // The guard is shared with every other list, so once any block creates a
                    // marker, this one leaves it alone.
                    if (my_destination_points.Count < 1)
                    {
                        destination(46, destination_position, destination_position, 2f, Color.Blue, 0, 1.000000f);
                    }
                }
                else
                {
                    // While the cargo is unhooked, its live position is copied on each pass, so
                    // the field follows the cargo as it moves.
                    ObjectiveDeliverVehiclesMarkerPositin = my_cargobob_Props3[i].Position;
                    if (my_destination_points.Count > 0)
                    {
                        // The shared marker's first checkpoint is deleted by handle through the
                        // DELETE_CHECKPOINT native before its list entry is removed, so the handle
                        // is not lost before the delete.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // The blip is added, coloured blue and given a route in that order, and only
                    // when the cargo's current blip no longer exists.
                    if (!my_cargobob_Props3[i].CurrentBlip.Exists())
                    {
                        my_cargobob_Props3[i].AddBlip();
                        my_cargobob_Props3[i].CurrentBlip.Color = BlipColor.Blue;
                        my_cargobob_Props3[i].CurrentBlip.ShowRoute = true;
                    }
                }
                status++;

                // The unhook prompt depends only on distance. It also shows when the cargo rests
                // within 8 units without ever having been carried.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props3[i].Position) <= 8D)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Cargo.", 2500);
                }

                // The attachment result is recomputed here. If the player has left the vehicle, it
                // stays false, and that counts as unhooked.
                bool my_cargobob_check2 = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        if (my_cargobob_Props3.Count > 0)
                        {
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check2 = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props3[i]);
                        }
                    }
                }
                // A list 3 cargo within 8 units of x/y/z and not attached ends the step on this
                // pass.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props3[i].Position) <= 8D && my_cargobob_check2 == false)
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

                    // The caller's flow value becomes MissionFlow. The index increment is
                    // relative, so it builds on whatever value the field already holds.
                    MissionFlow = flow;
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // Removing the list's last entry removes the only bar, given the creation
                        // guard, and also takes it out of myPool.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
        }

        // List 4 follows the same order: health first, then guidance, then completion. Earlier
        // lists' changes to the shared bar and marker are already visible here.
        for (int i = 0; i < my_cargobob_Props4.Count; i++)
        {
            if (my_cargobob_Props_gruop4[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Health 9 or lower trips this; the failure block below also covers exactly 10 and
                // a dead cargo.
                if (my_cargobob_Props4[i].Health < 10)
                {
                    my_cargobob_Props4[i].CurrentBlip.Scale = 0f;
                    DisplayMissionFaildScreen = true;
                }
                // The bar is only built if no bar is present, so the list 4 block reuses a bar
                // made by lists 0 to 3.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar_timebar = new BarTimerBar("Cargo Health");
                    myPool.Add(my_bar_timebar);
                    my_bar_timebars.Add(my_bar_timebar);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Example: 480 health becomes 0.48 on the shared bar.
                    my_bar_timebars[0].Percentage = my_cargobob_Props4[i].Health * 0.001f;
                }
            }

            // The condition is group-match && (Health <= 10 | IsDead). A non-matching list 4 cargo
            // that is dead is ignored here.
            if (my_cargobob_Props_gruop4[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props4[i].Health <= 10 | my_cargobob_Props4[i].IsDead)//mission faild
            {
                // Setting health to -4000 keeps this cargo on the failure path on every later pass
                // while its group matches.
                my_cargobob_Props4[i].Health = -4000;
                my_cargobob_Props4[i].CurrentBlip.Scale = 0f;
                my_cargobob_Props4[i].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }



            // A matching list 4 cargo that is still alive continues into guidance and completion.
            if (my_cargobob_Props_gruop4[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props4[i].IsAlive)
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.", 2500);
                bool my_cargobob_check = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // The three model strings are compared exactly. A model whose text differs
                    // only by letter case would not match.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Cargo.", 2500);
                        if (my_cargobob_Props4.Count > 0)
                        {
                            // The nearest vehicle within 10 units of the player's position is the
                            // one tested for the attachment.
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props4[i]);
                        }
                    }
                }
                // When the cargo is hooked, the caller's text is shown and the cargo blip is
                // removed, which switches guidance to the drop point.
                if (Game.Player.Character.IsInVehicle() && my_cargobob_check == true)
                {
                    UI.ShowSubtitle(text, 2500);
                    my_cargobob_Props4[i].CurrentBlip.Scale = 0f;
                    my_cargobob_Props4[i].CurrentBlip.ShowRoute = false;
                    my_cargobob_Props4[i].CurrentBlip.Remove();
                    // The marker is created only while my_destination_points is empty, whichever
                    // list created the current one.
                    if (my_destination_points.Count < 1)
                    {
                        destination(46, destination_position, destination_position, 2f, Color.Blue, 0, 1.000000f);
                    }
                }
                else
                {
                    // When list 4's cargo is loose, its current position goes into the shared
                    // field, replacing any value written by lists 0 to 3 this pass.
                    ObjectiveDeliverVehiclesMarkerPositin = my_cargobob_Props4[i].Position;
                    if (my_destination_points.Count > 0)
                    {
                        // The first checkpoint is deleted and its entry dropped. This happens on
                        // every loose pass, so the marker cannot outlive a drop.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // The cargo gets a new blue blip and route only if the carrying branch removed
                    // its previous one.
                    if (!my_cargobob_Props4[i].CurrentBlip.Exists())
                    {
                        my_cargobob_Props4[i].AddBlip();
                        my_cargobob_Props4[i].CurrentBlip.Color = BlipColor.Blue;
                        my_cargobob_Props4[i].CurrentBlip.ShowRoute = true;
                    }
                }
                status++;

                // Example: at 7 units the unhook prompt shows; at 8.2 units it does not.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props4[i].Position) <= 8D)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Cargo.", 2500);
                }

                // The completion attachment test is recomputed. A player who is not in a listed
                // vehicle makes it false.
                bool my_cargobob_check2 = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        if (my_cargobob_Props4.Count > 0)
                        {
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check2 = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props4[i]);
                        }
                    }
                }
                // Within 8 units and not attached, the step completes for list 4.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props4[i].Position) <= 8D && my_cargobob_check2 == false)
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

                    // MissionFlow and MisstionIndex are updated here; every further list 4 cargo
                    // that qualifies in this pass adds one more to the index.
                    MissionFlow = flow;
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The shared bar is removed from myPool and my_bar_timebars, so no bar is
                        // registered until a matching cargo is seen again.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
        }

        // List 5 gets the same treatment. Its group list must have at least as many entries as
        // my_cargobob_Props5.
        for (int i = 0; i < my_cargobob_Props5.Count; i++)
        {
            if (my_cargobob_Props_gruop5[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Under 10 health, the blip is scaled to zero and the failure flag is set.
                if (my_cargobob_Props5[i].Health < 10)
                {
                    my_cargobob_Props5[i].CurrentBlip.Scale = 0f;
                    DisplayMissionFaildScreen = true;
                }
                // No new bar is made if one already exists from this or an earlier pass.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar_timebar = new BarTimerBar("Cargo Health");
                    myPool.Add(my_bar_timebar);
                    my_bar_timebars.Add(my_bar_timebar);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // A list 5 cargo at 1000 fills the bar; one at 0 empties it.
                    my_bar_timebars[0].Percentage = my_cargobob_Props5[i].Health * 0.001f;
                }
            }

            // The failure path also covers a dead cargo at any health, because IsDead is ORed with
            // the health test.
            if (my_cargobob_Props_gruop5[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props5[i].Health <= 10 | my_cargobob_Props5[i].IsDead)//mission faild
            {
                my_cargobob_Props5[i].Health = -4000;
                my_cargobob_Props5[i].CurrentBlip.Scale = 0f;
                // The cargo is marked no longer needed, but its entry stays in my_cargobob_Props5.
                my_cargobob_Props5[i].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }



            // Only a live, matching list 5 cargo continues into guidance and completion.
            if (my_cargobob_Props_gruop5[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props5[i].IsAlive)
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.", 2500);
                bool my_cargobob_check = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // This is the first attachment test, used to choose between the carrying and
                    // not-carrying branches.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Cargo.", 2500);
                        if (my_cargobob_Props5.Count > 0)
                        {
                            // The vehicle tested is the closest one to the player within 10 units.
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props5[i]);
                        }
                    }
                }
                // Carried: the cargo's blip is hidden and removed, and the drop marker is
                // requested if there is none.
                if (Game.Player.Character.IsInVehicle() && my_cargobob_check == true)
                {
                    UI.ShowSubtitle(text, 2500);
                    my_cargobob_Props5[i].CurrentBlip.Scale = 0f;
                    my_cargobob_Props5[i].CurrentBlip.ShowRoute = false;
                    my_cargobob_Props5[i].CurrentBlip.Remove();
                    // The marker is requested only when none exists, across all lists.
                    if (my_destination_points.Count < 1)
                    {
                        destination(46, destination_position, destination_position, 2f, Color.Blue, 0, 1.000000f);
                    }
                }
                else
                {
                    // When loose, the list 5 cargo's position is stored in the shared field.
                    ObjectiveDeliverVehiclesMarkerPositin = my_cargobob_Props5[i].Position;
                    if (my_destination_points.Count > 0)
                    {
                        // The first drop checkpoint is deleted and its entry removed, then the
                        // same is done for the first drop blip.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // A blue route blip is re-added only when the cargo has none.
                    if (!my_cargobob_Props5[i].CurrentBlip.Exists())
                    {
                        my_cargobob_Props5[i].AddBlip();
                        my_cargobob_Props5[i].CurrentBlip.Color = BlipColor.Blue;
                        my_cargobob_Props5[i].CurrentBlip.ShowRoute = true;
                    }
                }
                status++;

                // The unhook prompt shows inside 8 units of x/y/z, attached or not.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props5[i].Position) <= 8D)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Cargo.", 2500);
                }

                // A second, fresh attachment test is made for the completion check.
                bool my_cargobob_check2 = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        if (my_cargobob_Props5.Count > 0)
                        {
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check2 = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props5[i]);
                        }
                    }
                }
                // The list 5 cargo completes the step when it is within 8 units and not attached.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props5[i].Position) <= 8D && my_cargobob_check2 == false)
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

                    // MissionFlow takes the flow argument, and MisstionIndex rises by one.
                    MissionFlow = flow;
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The health bar is dropped from the pool and from the list together.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
        }

        // List 6 is processed exactly as the lists before it.
        for (int i = 0; i < my_cargobob_Props6.Count; i++)
        {
            if (my_cargobob_Props_gruop6[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Health below 10 hides the blip and flags failure. Health of exactly 10 reaches
                // only the failure block below.
                if (my_cargobob_Props6[i].Health < 10)
                {
                    my_cargobob_Props6[i].CurrentBlip.Scale = 0f;
                    DisplayMissionFaildScreen = true;
                }
                // The shared bar is created here only if no earlier block left one.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar_timebar = new BarTimerBar("Cargo Health");
                    myPool.Add(my_bar_timebar);
                    my_bar_timebars.Add(my_bar_timebar);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // A list 6 cargo at 600 health sets 0.6, and later lists in this pass may
                    // overwrite it.
                    my_bar_timebars[0].Percentage = my_cargobob_Props6[i].Health * 0.001f;
                }
            }

            // `|` binds tighter than `&&`, so the group test gates both the health test and
            // IsDead.
            if (my_cargobob_Props_gruop6[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props6[i].Health <= 10 | my_cargobob_Props6[i].IsDead)//mission faild
            {
                // Forcing -4000 keeps the cargo below the thresholds on later passes.
                my_cargobob_Props6[i].Health = -4000;
                my_cargobob_Props6[i].CurrentBlip.Scale = 0f;
                my_cargobob_Props6[i].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }



            // Live, matching list 6 cargo continues past this point.
            if (my_cargobob_Props_gruop6[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props6[i].IsAlive)
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.", 2500);
                bool my_cargobob_check = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // The model test compares the player's vehicle model text against three fixed
                    // values.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Cargo.", 2500);
                        if (my_cargobob_Props6.Count > 0)
                        {
                            // The nearest vehicle within 10 units of the player is looked up for
                            // the attachment native.
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props6[i]);
                        }
                    }
                }
                // If the cargo is hooked, guidance switches from the cargo blip to the drop
                // marker.
                if (Game.Player.Character.IsInVehicle() && my_cargobob_check == true)
                {
                    UI.ShowSubtitle(text, 2500);
                    my_cargobob_Props6[i].CurrentBlip.Scale = 0f;
                    my_cargobob_Props6[i].CurrentBlip.ShowRoute = false;
                    my_cargobob_Props6[i].CurrentBlip.Remove();
                    // The marker is only created when my_destination_points is empty.
                    if (my_destination_points.Count < 1)
                    {
                        destination(46, destination_position, destination_position, 2f, Color.Blue, 0, 1.000000f);
                    }
                }
                else
                {
                    // When not carried, the list 6 cargo's position replaces the shared field
                    // value.
                    ObjectiveDeliverVehiclesMarkerPositin = my_cargobob_Props6[i].Position;
                    if (my_destination_points.Count > 0)
                    {
                        // The drop checkpoint is deleted by handle, and its list entry is removed
                        // afterwards.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // The cargo's route blip is restored only when it no longer exists.
                    if (!my_cargobob_Props6[i].CurrentBlip.Exists())
                    {
                        my_cargobob_Props6[i].AddBlip();
                        my_cargobob_Props6[i].CurrentBlip.Color = BlipColor.Blue;
                        my_cargobob_Props6[i].CurrentBlip.ShowRoute = true;
                    }
                }
                status++;

                // The unhook prompt depends only on distance, 8 units or less.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props6[i].Position) <= 8D)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Cargo.", 2500);
                }

                // The completion attachment test is recomputed and stays false when the player is
                // not in a listed model.
                bool my_cargobob_check2 = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        if (my_cargobob_Props6.Count > 0)
                        {
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check2 = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props6[i]);
                        }
                    }
                }
                // Completion for list 6 requires 8 units or less and no attachment.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props6[i].Position) <= 8D && my_cargobob_check2 == false)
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

                    // MissionFlow is set from flow and MisstionIndex goes up by one per qualifying
                    // cargo.
                    MissionFlow = flow;
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The bar is removed from myPool and from my_bar_timebars.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
        }

        // List 7 repeats the block; its paired group list must match it in length or be longer.
        for (int i = 0; i < my_cargobob_Props7.Count; i++)
        {
            if (my_cargobob_Props_gruop7[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // A list 7 cargo at health 5 loses its blip's size and sets the failure flag.
                if (my_cargobob_Props7[i].Health < 10)
                {
                    my_cargobob_Props7[i].CurrentBlip.Scale = 0f;
                    DisplayMissionFaildScreen = true;
                }
                // The health bar is only made when none is registered.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar_timebar = new BarTimerBar("Cargo Health");
                    myPool.Add(my_bar_timebar);
                    my_bar_timebars.Add(my_bar_timebar);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Example: 250 health shows a quarter-filled bar (0.25).
                    my_bar_timebars[0].Percentage = my_cargobob_Props7[i].Health * 0.001f;
                }
            }

            // The group test gates the combined health-or-dead test, because `|` binds tighter
            // than `&&`.
            if (my_cargobob_Props_gruop7[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props7[i].Health <= 10 | my_cargobob_Props7[i].IsDead)//mission faild
            {
                my_cargobob_Props7[i].Health = -4000;
                my_cargobob_Props7[i].CurrentBlip.Scale = 0f;
                // The entity is released to the game but is still referenced by
                // my_cargobob_Props7.
                my_cargobob_Props7[i].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }



            // The remaining steps run only for a live list 7 cargo in the current group.
            if (my_cargobob_Props_gruop7[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props7[i].IsAlive)
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.", 2500);
                bool my_cargobob_check = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // Only vehicles whose model text matches one of the three strings can count as
                    // carrying.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Cargo.", 2500);
                        if (my_cargobob_Props7.Count > 0)
                        {
                            // The vehicle for the attachment test is the nearest one within 10
                            // units of the player.
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props7[i]);
                        }
                    }
                }
                // Carrying list 7 cargo: the caller's text is shown, the blip is removed and the
                // marker is requested.
                if (Game.Player.Character.IsInVehicle() && my_cargobob_check == true)
                {
                    UI.ShowSubtitle(text, 2500);
                    my_cargobob_Props7[i].CurrentBlip.Scale = 0f;
                    my_cargobob_Props7[i].CurrentBlip.ShowRoute = false;
                    my_cargobob_Props7[i].CurrentBlip.Remove();
                    // The shared marker is made only if no block has one.
                    if (my_destination_points.Count < 1)
                    {
                        destination(46, destination_position, destination_position, 2f, Color.Blue, 0, 1.000000f);
                    }
                }
                else
                {
                    // A loose list 7 cargo writes its position to
                    // ObjectiveDeliverVehiclesMarkerPositin.
                    ObjectiveDeliverVehiclesMarkerPositin = my_cargobob_Props7[i].Position;
                    if (my_destination_points.Count > 0)
                    {
                        // The first checkpoint handle is deleted through the native, and then its
                        // list entry is removed.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // The route blip is re-created only if the cargo has none.
                    if (!my_cargobob_Props7[i].CurrentBlip.Exists())
                    {
                        my_cargobob_Props7[i].AddBlip();
                        my_cargobob_Props7[i].CurrentBlip.Color = BlipColor.Blue;
                        my_cargobob_Props7[i].CurrentBlip.ShowRoute = true;
                    }
                }
                status++;

                // Inside 8 units, the unhook prompt replaces earlier subtitles.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props7[i].Position) <= 8D)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Cargo.", 2500);
                }

                // The second attachment result is used only by the completion check.
                bool my_cargobob_check2 = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        if (my_cargobob_Props7.Count > 0)
                        {
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check2 = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props7[i]);
                        }
                    }
                }
                // Completion for list 7 requires 8 units or less from x/y/z and no attachment.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props7[i].Position) <= 8D && my_cargobob_check2 == false)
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

                    // The step index moves forward by one, and MissionFlow takes flow.
                    MissionFlow = flow;
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The health bar is removed so the next step starts with none.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
        }

        // List 8 follows, in the same order and with the same index alignment to its group list.
        for (int i = 0; i < my_cargobob_Props8.Count; i++)
        {
            if (my_cargobob_Props_gruop8[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Below 10 health, the blip is hidden and DisplayMissionFaildScreen is set.
                if (my_cargobob_Props8[i].Health < 10)
                {
                    my_cargobob_Props8[i].CurrentBlip.Scale = 0f;
                    DisplayMissionFaildScreen = true;
                }
                // The shared bar is only built when absent.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar_timebar = new BarTimerBar("Cargo Health");
                    myPool.Add(my_bar_timebar);
                    my_bar_timebars.Add(my_bar_timebar);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // The bar value is health × 0.001; for example, 820 gives 0.82.
                    my_bar_timebars[0].Percentage = my_cargobob_Props8[i].Health * 0.001f;
                }
            }

            // A matching list 8 cargo fails at 10 health or less, or when it is dead.
            if (my_cargobob_Props_gruop8[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props8[i].Health <= 10 | my_cargobob_Props8[i].IsDead)//mission faild
            {
                // The -4000 health keeps the cargo on the failure path.
                my_cargobob_Props8[i].Health = -4000;
                my_cargobob_Props8[i].CurrentBlip.Scale = 0f;
                my_cargobob_Props8[i].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }



            // Only a live list 8 cargo in the current group is guided.
            if (my_cargobob_Props_gruop8[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props8[i].IsAlive)
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.", 2500);
                bool my_cargobob_check = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // The vehicle must match one of the three model strings for the cargo to count
                    // as carried.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Cargo.", 2500);
                        if (my_cargobob_Props8.Count > 0)
                        {
                            // The closest vehicle within 10 units is the one checked for
                            // attachment.
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props8[i]);
                        }
                    }
                }
                // If the cargo is attached, guidance moves to the drop marker.
                if (Game.Player.Character.IsInVehicle() && my_cargobob_check == true)
                {
                    UI.ShowSubtitle(text, 2500);
                    my_cargobob_Props8[i].CurrentBlip.Scale = 0f;
                    my_cargobob_Props8[i].CurrentBlip.ShowRoute = false;
                    my_cargobob_Props8[i].CurrentBlip.Remove();
                    // Guarded by the shared list, so only one marker is made.
                    if (my_destination_points.Count < 1)
                    {
                        destination(46, destination_position, destination_position, 2f, Color.Blue, 0, 1.000000f);
                    }
                }
                else
                {
                    // While loose, the cargo's position is written to the shared field on each
                    // pass.
                    ObjectiveDeliverVehiclesMarkerPositin = my_cargobob_Props8[i].Position;
                    if (my_destination_points.Count > 0)
                    {
                        // The first drop checkpoint is deleted by handle and then removed from the
                        // list.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // A missing cargo blip is re-added, blue, with a route.
                    if (!my_cargobob_Props8[i].CurrentBlip.Exists())
                    {
                        my_cargobob_Props8[i].AddBlip();
                        my_cargobob_Props8[i].CurrentBlip.Color = BlipColor.Blue;
                        my_cargobob_Props8[i].CurrentBlip.ShowRoute = true;
                    }
                }
                status++;

                // The unhook prompt appears within 8 units of x/y/z.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props8[i].Position) <= 8D)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Cargo.", 2500);
                }

                // The attachment is re-tested for completion; a player outside a listed model
                // reads as unhooked.
                bool my_cargobob_check2 = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        if (my_cargobob_Props8.Count > 0)
                        {
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check2 = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props8[i]);
                        }
                    }
                }
                // A list 8 cargo at 8 units or less and not attached completes the step.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props8[i].Position) <= 8D && my_cargobob_check2 == false)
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

                    // MissionFlow is set and MisstionIndex rises by one for this cargo.
                    MissionFlow = flow;
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The bar is taken out of both myPool and my_bar_timebars.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
        }

        // List 9 is handled the same way; both it and my_cargobob_Props_gruop9 are indexed by i.
        for (int i = 0; i < my_cargobob_Props9.Count; i++)
        {
            if (my_cargobob_Props_gruop9[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // A list 9 cargo below 10 health hides its blip and flags failure.
                if (my_cargobob_Props9[i].Health < 10)
                {
                    my_cargobob_Props9[i].CurrentBlip.Scale = 0f;
                    DisplayMissionFaildScreen = true;
                }
                // The bar is built once, then reused by every later list in this pass.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar_timebar = new BarTimerBar("Cargo Health");
                    myPool.Add(my_bar_timebar);
                    my_bar_timebars.Add(my_bar_timebar);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // A list 9 cargo at 150 health shows 0.15 unless a later list overwrites it.
                    my_bar_timebars[0].Percentage = my_cargobob_Props9[i].Health * 0.001f;
                }
            }

            // A matching cargo that is dead, or at 10 health or less, takes the failure path.
            if (my_cargobob_Props_gruop9[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props9[i].Health <= 10 | my_cargobob_Props9[i].IsDead)//mission faild
            {
                my_cargobob_Props9[i].Health = -4000;
                my_cargobob_Props9[i].CurrentBlip.Scale = 0f;
                // The cargo is released to the game and stays in my_cargobob_Props9.
                my_cargobob_Props9[i].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }



            // Only a live, matching list 9 cargo continues.
            if (my_cargobob_Props_gruop9[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props9[i].IsAlive)
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.", 2500);
                bool my_cargobob_check = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // The exact model string comparison decides whether the attachment test runs
                    // at all.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Cargo.", 2500);
                        if (my_cargobob_Props9.Count > 0)
                        {
                            // The nearest vehicle within 10 units of the player's position is
                            // found for the native.
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props9[i]);
                        }
                    }
                }
                // Hooked list 9 cargo: its blip is removed and the shared drop marker is shown.
                if (Game.Player.Character.IsInVehicle() && my_cargobob_check == true)
                {
                    UI.ShowSubtitle(text, 2500);
                    my_cargobob_Props9[i].CurrentBlip.Scale = 0f;
                    my_cargobob_Props9[i].CurrentBlip.ShowRoute = false;
                    my_cargobob_Props9[i].CurrentBlip.Remove();
                    // No marker is created if any block has already made one.
                    if (my_destination_points.Count < 1)
                    {
                        destination(46, destination_position, destination_position, 2f, Color.Blue, 0, 1.000000f);
                    }
                }
                else
                {
                    // Loose list 9 cargo: its position overwrites the shared field.
                    ObjectiveDeliverVehiclesMarkerPositin = my_cargobob_Props9[i].Position;
                    if (my_destination_points.Count > 0)
                    {
                        // The first checkpoint is deleted by handle, and its list entry is
                        // removed.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // A blue route blip is restored if the cargo has none.
                    if (!my_cargobob_Props9[i].CurrentBlip.Exists())
                    {
                        my_cargobob_Props9[i].AddBlip();
                        my_cargobob_Props9[i].CurrentBlip.Color = BlipColor.Blue;
                        my_cargobob_Props9[i].CurrentBlip.ShowRoute = true;
                    }
                }
                status++;

                // At 8 units or less, the unhook prompt is shown.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props9[i].Position) <= 8D)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Cargo.", 2500);
                }

                // A fresh attachment test is made for completion, independent of
                // my_cargobob_check.
                bool my_cargobob_check2 = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        if (my_cargobob_Props9.Count > 0)
                        {
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check2 = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props9[i]);
                        }
                    }
                }
                // List 9 completes the step when its cargo is within 8 units and not attached.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props9[i].Position) <= 8D && my_cargobob_check2 == false)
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

                    // MissionFlow and MisstionIndex advance on completion.
                    MissionFlow = flow;
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The shared bar is removed from the pool and from the list.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
        }

        // List 10 is processed next; its group entries must align by index.
        for (int i = 0; i < my_cargobob_Props10.Count; i++)
        {
            if (my_cargobob_Props_gruop10[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Health below 10 scales the blip to zero and flags failure.
                if (my_cargobob_Props10[i].Health < 10)
                {
                    my_cargobob_Props10[i].CurrentBlip.Scale = 0f;
                    DisplayMissionFaildScreen = true;
                }
                // A bar is only created if none is registered.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar_timebar = new BarTimerBar("Cargo Health");
                    myPool.Add(my_bar_timebar);
                    my_bar_timebars.Add(my_bar_timebar);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Example: 900 health becomes 0.9.
                    my_bar_timebars[0].Percentage = my_cargobob_Props10[i].Health * 0.001f;
                }
            }

            // The group test gates the combined health-or-dead test, because `|` binds tighter
            // than `&&`.
            if (my_cargobob_Props_gruop10[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props10[i].Health <= 10 | my_cargobob_Props10[i].IsDead)//mission faild
            {
                // Health is set to -4000, so the cargo stays below both thresholds.
                my_cargobob_Props10[i].Health = -4000;
                my_cargobob_Props10[i].CurrentBlip.Scale = 0f;
                my_cargobob_Props10[i].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }



            // Guidance and completion apply only to a live list 10 cargo in the current group.
            if (my_cargobob_Props_gruop10[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props10[i].IsAlive)
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.", 2500);
                bool my_cargobob_check = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // Only the three listed model strings let the attachment test run.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Cargo.", 2500);
                        if (my_cargobob_Props10.Count > 0)
                        {
                            // The nearest vehicle within 10 units is used for the attachment
                            // check.
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props10[i]);
                        }
                    }
                }
                // Attached list 10 cargo: the caller's text is shown, the cargo blip goes, and the
                // drop marker comes up.
                if (Game.Player.Character.IsInVehicle() && my_cargobob_check == true)
                {
                    UI.ShowSubtitle(text, 2500);
                    my_cargobob_Props10[i].CurrentBlip.Scale = 0f;
                    my_cargobob_Props10[i].CurrentBlip.ShowRoute = false;
                    my_cargobob_Props10[i].CurrentBlip.Remove();
                    // The marker is created only when the shared list is empty.
                    if (my_destination_points.Count < 1)
                    {
                        destination(46, destination_position, destination_position, 2f, Color.Blue, 0, 1.000000f);
                    }
                }
                else
                {
                    // A loose list 10 cargo records its current position in the shared field.
                    ObjectiveDeliverVehiclesMarkerPositin = my_cargobob_Props10[i].Position;
                    if (my_destination_points.Count > 0)
                    {
                        // The first checkpoint handle is deleted, then removed from the list.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // A blue route blip is re-added only if the cargo's blip is gone.
                    if (!my_cargobob_Props10[i].CurrentBlip.Exists())
                    {
                        my_cargobob_Props10[i].AddBlip();
                        my_cargobob_Props10[i].CurrentBlip.Color = BlipColor.Blue;
                        my_cargobob_Props10[i].CurrentBlip.ShowRoute = true;
                    }
                }
                status++;

                // The unhook prompt shows within 8 units, whether or not the cargo is attached.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props10[i].Position) <= 8D)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Cargo.", 2500);
                }

                // The attachment is re-tested for the completion condition.
                bool my_cargobob_check2 = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        if (my_cargobob_Props10.Count > 0)
                        {
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check2 = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props10[i]);
                        }
                    }
                }
                // A list 10 cargo completes at 8 units or less when not attached.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props10[i].Position) <= 8D && my_cargobob_check2 == false)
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

                    // MissionFlow takes flow, and MisstionIndex increments.
                    MissionFlow = flow;
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The bar is removed from myPool and from my_bar_timebars.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
        }

        // List 11 follows the same pattern, with group entries read by the same index.
        for (int i = 0; i < my_cargobob_Props11.Count; i++)
        {
            if (my_cargobob_Props_gruop11[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Health below 10 hides the blip and sets the failure flag.
                if (my_cargobob_Props11[i].Health < 10)
                {
                    my_cargobob_Props11[i].CurrentBlip.Scale = 0f;
                    DisplayMissionFaildScreen = true;
                }
                // The bar is built here only if no earlier block or pass left one.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar_timebar = new BarTimerBar("Cargo Health");
                    myPool.Add(my_bar_timebar);
                    my_bar_timebars.Add(my_bar_timebar);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // A list 11 cargo at 400 health shows 0.4.
                    my_bar_timebars[0].Percentage = my_cargobob_Props11[i].Health * 0.001f;
                }
            }

            // Failure is triggered by health of 10 or less, or by death, for a matching cargo.
            if (my_cargobob_Props_gruop11[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props11[i].Health <= 10 | my_cargobob_Props11[i].IsDead)//mission faild
            {
                my_cargobob_Props11[i].Health = -4000;
                my_cargobob_Props11[i].CurrentBlip.Scale = 0f;
                // The cargo is released to the game; the list reference stays.
                my_cargobob_Props11[i].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }



            // Only a live list 11 cargo in the current group gets guidance.
            if (my_cargobob_Props_gruop11[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props11[i].IsAlive)
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.", 2500);
                bool my_cargobob_check = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // The exact model string match gates the attachment test.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Cargo.", 2500);
                        if (my_cargobob_Props11.Count > 0)
                        {
                            // The vehicle tested is the closest one within 10 units of the player.
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props11[i]);
                        }
                    }
                }
                // When hooked, the cargo blip is removed and the drop marker is requested.
                if (Game.Player.Character.IsInVehicle() && my_cargobob_check == true)
                {
                    UI.ShowSubtitle(text, 2500);
                    my_cargobob_Props11[i].CurrentBlip.Scale = 0f;
                    my_cargobob_Props11[i].CurrentBlip.ShowRoute = false;
                    my_cargobob_Props11[i].CurrentBlip.Remove();
                    // The marker is skipped if one already exists from any list.
                    if (my_destination_points.Count < 1)
                    {
                        destination(46, destination_position, destination_position, 2f, Color.Blue, 0, 1.000000f);
                    }
                }
                else
                {
                    // While loose, the cargo's position goes into the shared field.
                    ObjectiveDeliverVehiclesMarkerPositin = my_cargobob_Props11[i].Position;
                    if (my_destination_points.Count > 0)
                    {
                        // The first drop checkpoint is deleted by handle and removed from the
                        // list.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // A blue route blip is added back if none exists.
                    if (!my_cargobob_Props11[i].CurrentBlip.Exists())
                    {
                        my_cargobob_Props11[i].AddBlip();
                        my_cargobob_Props11[i].CurrentBlip.Color = BlipColor.Blue;
                        my_cargobob_Props11[i].CurrentBlip.ShowRoute = true;
                    }
                }
                status++;

                // Within 8 units of x/y/z, the unhook prompt appears.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props11[i].Position) <= 8D)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Cargo.", 2500);
                }

                // The attachment state is re-read for completion.
                bool my_cargobob_check2 = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        if (my_cargobob_Props11.Count > 0)
                        {
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check2 = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props11[i]);
                        }
                    }
                }
                // Completion for list 11 requires 8 units or less and no attachment.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props11[i].Position) <= 8D && my_cargobob_check2 == false)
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

                    // MissionFlow is set and the index advances by one.
                    MissionFlow = flow;
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The bar is removed from both collections.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
        }

        // List 12 is handled the same way, in order after list 11.
        for (int i = 0; i < my_cargobob_Props12.Count; i++)
        {
            if (my_cargobob_Props_gruop12[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // A list 12 cargo below 10 health hides its blip and flags failure.
                if (my_cargobob_Props12[i].Health < 10)
                {
                    my_cargobob_Props12[i].CurrentBlip.Scale = 0f;
                    DisplayMissionFaildScreen = true;
                }
                // Only one bar ever exists; this creates it if it is absent.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar_timebar = new BarTimerBar("Cargo Health");
                    myPool.Add(my_bar_timebar);
                    my_bar_timebars.Add(my_bar_timebar);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Example: 50 health shows 0.05.
                    my_bar_timebars[0].Percentage = my_cargobob_Props12[i].Health * 0.001f;
                }
            }

            // The group test gates both the health test and IsDead, because `|` binds tighter than
            // `&&`.
            if (my_cargobob_Props_gruop12[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props12[i].Health <= 10 | my_cargobob_Props12[i].IsDead)//mission faild
            {
                // The -4000 health keeps this cargo failing on later passes.
                my_cargobob_Props12[i].Health = -4000;
                my_cargobob_Props12[i].CurrentBlip.Scale = 0f;
                my_cargobob_Props12[i].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }



            // Only a live, matching list 12 cargo continues.
            if (my_cargobob_Props_gruop12[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props12[i].IsAlive)
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.", 2500);
                bool my_cargobob_check = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // Without a listed model, my_cargobob_check stays false.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Cargo.", 2500);
                        if (my_cargobob_Props12.Count > 0)
                        {
                            // The nearest vehicle within 10 units is tested for attachment.
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props12[i]);
                        }
                    }
                }
                // Hooked list 12 cargo switches guidance to the drop marker.
                if (Game.Player.Character.IsInVehicle() && my_cargobob_check == true)
                {
                    UI.ShowSubtitle(text, 2500);
                    my_cargobob_Props12[i].CurrentBlip.Scale = 0f;
                    my_cargobob_Props12[i].CurrentBlip.ShowRoute = false;
                    my_cargobob_Props12[i].CurrentBlip.Remove();
                    // The marker is created only when none exists.
                    if (my_destination_points.Count < 1)
                    {
                        destination(46, destination_position, destination_position, 2f, Color.Blue, 0, 1.000000f);
                    }
                }
                else
                {
                    // A loose list 12 cargo writes its position to the shared field.
                    ObjectiveDeliverVehiclesMarkerPositin = my_cargobob_Props12[i].Position;
                    if (my_destination_points.Count > 0)
                    {
                        // The first checkpoint is deleted by handle and its entry removed.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // The cargo blip is restored only when it no longer exists.
                    if (!my_cargobob_Props12[i].CurrentBlip.Exists())
                    {
                        my_cargobob_Props12[i].AddBlip();
                        my_cargobob_Props12[i].CurrentBlip.Color = BlipColor.Blue;
                        my_cargobob_Props12[i].CurrentBlip.ShowRoute = true;
                    }
                }
                status++;

                // Within 8 units, the unhook subtitle is shown.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props12[i].Position) <= 8D)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Cargo.", 2500);
                }

                // The attachment is re-tested just before completion.
                bool my_cargobob_check2 = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        if (my_cargobob_Props12.Count > 0)
                        {
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check2 = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props12[i]);
                        }
                    }
                }
                // A list 12 cargo at 8 units or less and not attached completes the step.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props12[i].Position) <= 8D && my_cargobob_check2 == false)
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

                    // MissionFlow takes flow, and MisstionIndex goes up by one.
                    MissionFlow = flow;
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The shared health bar is removed.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
        }

        // List 13 gets the same block, aligned by index with my_cargobob_Props_gruop13.
        for (int i = 0; i < my_cargobob_Props13.Count; i++)
        {
            if (my_cargobob_Props_gruop13[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Below 10 health, the blip is shrunk and failure is flagged.
                if (my_cargobob_Props13[i].Health < 10)
                {
                    my_cargobob_Props13[i].CurrentBlip.Scale = 0f;
                    DisplayMissionFaildScreen = true;
                }
                // A bar is created only if none is present.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar_timebar = new BarTimerBar("Cargo Health");
                    myPool.Add(my_bar_timebar);
                    my_bar_timebars.Add(my_bar_timebar);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // A list 13 cargo at 300 health shows 0.3.
                    my_bar_timebars[0].Percentage = my_cargobob_Props13[i].Health * 0.001f;
                }
            }

            // A dead cargo, or one at 10 health or less, fails the mission when its group matches.
            if (my_cargobob_Props_gruop13[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props13[i].Health <= 10 | my_cargobob_Props13[i].IsDead)//mission faild
            {
                my_cargobob_Props13[i].Health = -4000;
                my_cargobob_Props13[i].CurrentBlip.Scale = 0f;
                // The cargo is released to the game but stays in the list.
                my_cargobob_Props13[i].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }



            // A live, matching list 13 cargo gets guidance and the completion test.
            if (my_cargobob_Props_gruop13[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props13[i].IsAlive)
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.", 2500);
                bool my_cargobob_check = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // The attachment test runs only inside one of the three listed models.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Cargo.", 2500);
                        if (my_cargobob_Props13.Count > 0)
                        {
                            // The nearest vehicle within 10 units of the player is the one
                            // checked.
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props13[i]);
                        }
                    }
                }
                // When the cargo is hooked, the caller's text shows and guidance moves to the drop
                // marker.
                if (Game.Player.Character.IsInVehicle() && my_cargobob_check == true)
                {
                    UI.ShowSubtitle(text, 2500);
                    my_cargobob_Props13[i].CurrentBlip.Scale = 0f;
                    my_cargobob_Props13[i].CurrentBlip.ShowRoute = false;
                    my_cargobob_Props13[i].CurrentBlip.Remove();
                    // A shared guard stops duplicate markers across lists.
                    if (my_destination_points.Count < 1)
                    {
                        destination(46, destination_position, destination_position, 2f, Color.Blue, 0, 1.000000f);
                    }
                }
                else
                {
                    // A loose list 13 cargo stores its position in the shared field.
                    ObjectiveDeliverVehiclesMarkerPositin = my_cargobob_Props13[i].Position;
                    if (my_destination_points.Count > 0)
                    {
                        // The first checkpoint is deleted by handle, then its entry is removed.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // A blue blip with a route is re-added when the cargo's blip is gone.
                    if (!my_cargobob_Props13[i].CurrentBlip.Exists())
                    {
                        my_cargobob_Props13[i].AddBlip();
                        my_cargobob_Props13[i].CurrentBlip.Color = BlipColor.Blue;
                        my_cargobob_Props13[i].CurrentBlip.ShowRoute = true;
                    }
                }
                status++;

                // The unhook prompt appears within 8 units of x/y/z.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props13[i].Position) <= 8D)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Cargo.", 2500);
                }

                // The attachment is recomputed for completion.
                bool my_cargobob_check2 = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        if (my_cargobob_Props13.Count > 0)
                        {
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check2 = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props13[i]);
                        }
                    }
                }
                // List 13 completes at 8 units or less when not attached.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props13[i].Position) <= 8D && my_cargobob_check2 == false)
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

                    // MissionFlow is set from flow, and MisstionIndex increments.
                    MissionFlow = flow;
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The bar is removed from myPool and from my_bar_timebars.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
        }

        // List 14 follows, with the same index pairing to its group list.
        for (int i = 0; i < my_cargobob_Props14.Count; i++)
        {
            if (my_cargobob_Props_gruop14[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // A list 14 cargo below 10 health hides its blip and flags failure.
                if (my_cargobob_Props14[i].Health < 10)
                {
                    my_cargobob_Props14[i].CurrentBlip.Scale = 0f;
                    DisplayMissionFaildScreen = true;
                }
                // The shared bar is created only when absent.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar_timebar = new BarTimerBar("Cargo Health");
                    myPool.Add(my_bar_timebar);
                    my_bar_timebars.Add(my_bar_timebar);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Example: 750 health shows 0.75.
                    my_bar_timebars[0].Percentage = my_cargobob_Props14[i].Health * 0.001f;
                }
            }

            // The group test gates the combined health-or-dead test, because `|` binds tighter
            // than `&&`.
            if (my_cargobob_Props_gruop14[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props14[i].Health <= 10 | my_cargobob_Props14[i].IsDead)//mission faild
            {
                // -4000 keeps the cargo below both thresholds.
                my_cargobob_Props14[i].Health = -4000;
                my_cargobob_Props14[i].CurrentBlip.Scale = 0f;
                my_cargobob_Props14[i].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }



            // Only a live list 14 cargo in the current group continues.
            if (my_cargobob_Props_gruop14[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props14[i].IsAlive)
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.", 2500);
                bool my_cargobob_check = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // The three exact model strings gate the attachment test.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Cargo.", 2500);
                        if (my_cargobob_Props14.Count > 0)
                        {
                            // The closest vehicle within 10 units is tested for attachment to this
                            // cargo.
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props14[i]);
                        }
                    }
                }
                // Hooked list 14 cargo: its blip is hidden and removed.
                if (Game.Player.Character.IsInVehicle() && my_cargobob_check == true)
                {
                    UI.ShowSubtitle(text, 2500);
                    my_cargobob_Props14[i].CurrentBlip.Scale = 0f;
                    my_cargobob_Props14[i].CurrentBlip.ShowRoute = false;
                    my_cargobob_Props14[i].CurrentBlip.Remove();
                    // The shared marker list is checked before creating another marker.
                    if (my_destination_points.Count < 1)
                    {
                        // The checkpoint goes to x/y/z, the point the completion test in this
                        // loop uses.
                        destination(46, destination_position, destination_position, 2f, Color.Blue, 0, 1.000000f);
                    }
                }
                else
                {
                    // While loose, the list 14 cargo's position is recorded.
                    ObjectiveDeliverVehiclesMarkerPositin = my_cargobob_Props14[i].Position;
                    if (my_destination_points.Count > 0)
                    {
                        // The first checkpoint handle is deleted and removed from the list.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // A blue route blip is re-added if the cargo lacks one.
                    if (!my_cargobob_Props14[i].CurrentBlip.Exists())
                    {
                        my_cargobob_Props14[i].AddBlip();
                        my_cargobob_Props14[i].CurrentBlip.Color = BlipColor.Blue;
                        my_cargobob_Props14[i].CurrentBlip.ShowRoute = true;
                    }
                }
                status++;

                // At 8 units or less, the unhook prompt is shown.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props14[i].Position) <= 8D)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Cargo.", 2500);
                }

                // A fresh attachment test is made for completion.
                bool my_cargobob_check2 = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        if (my_cargobob_Props14.Count > 0)
                        {
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check2 = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props14[i]);
                        }
                    }
                }
                // A list 14 cargo within 8 units and not attached completes the step.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props14[i].Position) <= 8D && my_cargobob_check2 == false)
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

                    // MissionFlow takes flow and MisstionIndex increments.
                    MissionFlow = flow;
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The bar is removed from the pool and from the list.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
        }

        // List 15 is processed next, with the same index pairing.
        for (int i = 0; i < my_cargobob_Props15.Count; i++)
        {
            if (my_cargobob_Props_gruop15[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Below 10 health, the blip is hidden and failure is flagged.
                if (my_cargobob_Props15[i].Health < 10)
                {
                    my_cargobob_Props15[i].CurrentBlip.Scale = 0f;
                    DisplayMissionFaildScreen = true;
                }
                // A bar is created only if none exists.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar_timebar = new BarTimerBar("Cargo Health");
                    myPool.Add(my_bar_timebar);
                    my_bar_timebars.Add(my_bar_timebar);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // A list 15 cargo at 1000 health fills the bar.
                    my_bar_timebars[0].Percentage = my_cargobob_Props15[i].Health * 0.001f;
                }
            }

            // A matching cargo fails at 10 health or less, or when dead.
            if (my_cargobob_Props_gruop15[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props15[i].Health <= 10 | my_cargobob_Props15[i].IsDead)//mission faild
            {
                my_cargobob_Props15[i].Health = -4000;
                my_cargobob_Props15[i].CurrentBlip.Scale = 0f;
                // The cargo is released but kept in my_cargobob_Props15.
                my_cargobob_Props15[i].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }



            // Only a live, matching list 15 cargo continues.
            if (my_cargobob_Props_gruop15[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props15[i].IsAlive)
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.", 2500);
                bool my_cargobob_check = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // Only the three listed models allow the attachment test.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Cargo.", 2500);
                        if (my_cargobob_Props15.Count > 0)
                        {
                            // The nearest vehicle within 10 units is used.
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props15[i]);
                        }
                    }
                }
                // When hooked, guidance switches to the drop marker.
                if (Game.Player.Character.IsInVehicle() && my_cargobob_check == true)
                {
                    UI.ShowSubtitle(text, 2500);
                    my_cargobob_Props15[i].CurrentBlip.Scale = 0f;
                    my_cargobob_Props15[i].CurrentBlip.ShowRoute = false;
                    my_cargobob_Props15[i].CurrentBlip.Remove();
                    // The marker is created only if none exists.
                    if (my_destination_points.Count < 1)
                    {
                        destination(46, destination_position, destination_position, 2f, Color.Blue, 0, 1.000000f);
                    }
                }
                else
                {
                    // A loose list 15 cargo's position is stored.
                    ObjectiveDeliverVehiclesMarkerPositin = my_cargobob_Props15[i].Position;
                    if (my_destination_points.Count > 0)
                    {
                        // The first checkpoint is deleted by handle and removed from the list.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // The route blip is restored if it is gone.
                    if (!my_cargobob_Props15[i].CurrentBlip.Exists())
                    {
                        my_cargobob_Props15[i].AddBlip();
                        my_cargobob_Props15[i].CurrentBlip.Color = BlipColor.Blue;
                        my_cargobob_Props15[i].CurrentBlip.ShowRoute = true;
                    }
                }
                status++;

                // The unhook prompt shows within 8 units.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props15[i].Position) <= 8D)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Cargo.", 2500);
                }

                // The attachment is re-tested for completion.
                bool my_cargobob_check2 = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        if (my_cargobob_Props15.Count > 0)
                        {
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check2 = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props15[i]);
                        }
                    }
                }
                // List 15 completes at 8 units or less when not attached.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props15[i].Position) <= 8D && my_cargobob_check2 == false)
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

                    // MissionFlow is set and MisstionIndex advances by one.
                    MissionFlow = flow;
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The shared bar is removed.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
        }

        // List 16 repeats the block, paired by index with its group list.
        for (int i = 0; i < my_cargobob_Props16.Count; i++)
        {
            if (my_cargobob_Props_gruop16[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Health below 10 hides the blip and sets the failure flag.
                if (my_cargobob_Props16[i].Health < 10)
                {
                    my_cargobob_Props16[i].CurrentBlip.Scale = 0f;
                    DisplayMissionFaildScreen = true;
                }
                // The bar is built only when none is registered.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar_timebar = new BarTimerBar("Cargo Health");
                    myPool.Add(my_bar_timebar);
                    my_bar_timebars.Add(my_bar_timebar);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Example: 200 health shows 0.2.
                    my_bar_timebars[0].Percentage = my_cargobob_Props16[i].Health * 0.001f;
                }
            }

            // The group test gates both the health test and IsDead, because `|` binds tighter than
            // `&&`.
            if (my_cargobob_Props_gruop16[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props16[i].Health <= 10 | my_cargobob_Props16[i].IsDead)//mission faild
            {
                // -4000 keeps the cargo failing on later passes.
                my_cargobob_Props16[i].Health = -4000;
                my_cargobob_Props16[i].CurrentBlip.Scale = 0f;
                my_cargobob_Props16[i].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }



            // Only a live, matching list 16 cargo is guided.
            if (my_cargobob_Props_gruop16[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props16[i].IsAlive)
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.", 2500);
                bool my_cargobob_check = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // The exact model string match is required before the attachment test.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Cargo.", 2500);
                        if (my_cargobob_Props16.Count > 0)
                        {
                            // The nearest vehicle within 10 units of the player is checked.
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props16[i]);
                        }
                    }
                }
                // Hooked cargo: the caller's text shows and the cargo blip is removed.
                if (Game.Player.Character.IsInVehicle() && my_cargobob_check == true)
                {
                    UI.ShowSubtitle(text, 2500);
                    my_cargobob_Props16[i].CurrentBlip.Scale = 0f;
                    my_cargobob_Props16[i].CurrentBlip.ShowRoute = false;
                    my_cargobob_Props16[i].CurrentBlip.Remove();
                    // No new marker is made if one exists from any list.
                    if (my_destination_points.Count < 1)
                    {
                        destination(46, destination_position, destination_position, 2f, Color.Blue, 0, 1.000000f);
                    }
                }
                else
                {
                    // A loose list 16 cargo records its position.
                    ObjectiveDeliverVehiclesMarkerPositin = my_cargobob_Props16[i].Position;
                    if (my_destination_points.Count > 0)
                    {
                        // The first checkpoint is deleted by handle and its entry removed.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // A blue route blip is re-added if none exists.
                    if (!my_cargobob_Props16[i].CurrentBlip.Exists())
                    {
                        my_cargobob_Props16[i].AddBlip();
                        my_cargobob_Props16[i].CurrentBlip.Color = BlipColor.Blue;
                        my_cargobob_Props16[i].CurrentBlip.ShowRoute = true;
                    }
                }
                status++;

                // Within 8 units of x/y/z, the unhook prompt shows.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props16[i].Position) <= 8D)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Cargo.", 2500);
                }

                // The attachment is recomputed for the completion test.
                bool my_cargobob_check2 = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        if (my_cargobob_Props16.Count > 0)
                        {
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check2 = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props16[i]);
                        }
                    }
                }
                // List 16 completes at 8 units or less when not attached.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props16[i].Position) <= 8D && my_cargobob_check2 == false)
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

                    // MissionFlow takes flow; MisstionIndex rises by one.
                    MissionFlow = flow;
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The bar is removed from myPool and from my_bar_timebars.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
        }

        // List 17 follows, indexed together with my_cargobob_Props_gruop17.
        for (int i = 0; i < my_cargobob_Props17.Count; i++)
        {
            if (my_cargobob_Props_gruop17[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Below 10 health, the blip is hidden and failure is flagged.
                if (my_cargobob_Props17[i].Health < 10)
                {
                    my_cargobob_Props17[i].CurrentBlip.Scale = 0f;
                    DisplayMissionFaildScreen = true;
                }
                // The shared bar is built only when absent.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar_timebar = new BarTimerBar("Cargo Health");
                    myPool.Add(my_bar_timebar);
                    my_bar_timebars.Add(my_bar_timebar);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // A list 17 cargo at 550 health shows 0.55.
                    my_bar_timebars[0].Percentage = my_cargobob_Props17[i].Health * 0.001f;
                }
            }

            // A dead cargo, or one at 10 health or less, takes the failure path when its group
            // matches.
            if (my_cargobob_Props_gruop17[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props17[i].Health <= 10 | my_cargobob_Props17[i].IsDead)//mission faild
            {
                my_cargobob_Props17[i].Health = -4000;
                my_cargobob_Props17[i].CurrentBlip.Scale = 0f;
                // The cargo is released to the game, and its list reference remains.
                my_cargobob_Props17[i].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }



            // Only a live list 17 cargo in the current group continues.
            if (my_cargobob_Props_gruop17[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props17[i].IsAlive)
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.", 2500);
                bool my_cargobob_check = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // The three model strings gate the attachment test.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Cargo.", 2500);
                        if (my_cargobob_Props17.Count > 0)
                        {
                            // The closest vehicle within 10 units is checked for attachment.
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props17[i]);
                        }
                    }
                }
                // When hooked, guidance moves from the cargo to the drop marker.
                if (Game.Player.Character.IsInVehicle() && my_cargobob_check == true)
                {
                    UI.ShowSubtitle(text, 2500);
                    my_cargobob_Props17[i].CurrentBlip.Scale = 0f;
                    my_cargobob_Props17[i].CurrentBlip.ShowRoute = false;
                    my_cargobob_Props17[i].CurrentBlip.Remove();
                    // The marker is created only when the shared list is empty.
                    if (my_destination_points.Count < 1)
                    {
                        destination(46, destination_position, destination_position, 2f, Color.Blue, 0, 1.000000f);
                    }
                }
                else
                {
                    // A loose list 17 cargo's position goes into the shared field.
                    ObjectiveDeliverVehiclesMarkerPositin = my_cargobob_Props17[i].Position;
                    if (my_destination_points.Count > 0)
                    {
                        // The first checkpoint handle is deleted and removed from the list.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // A blue route blip is re-added if none exists.
                    if (!my_cargobob_Props17[i].CurrentBlip.Exists())
                    {
                        my_cargobob_Props17[i].AddBlip();
                        my_cargobob_Props17[i].CurrentBlip.Color = BlipColor.Blue;
                        my_cargobob_Props17[i].CurrentBlip.ShowRoute = true;
                    }
                }
                status++;

                // Within 8 units, the unhook prompt appears.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props17[i].Position) <= 8D)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Cargo.", 2500);
                }

                // The attachment is re-read before completion.
                bool my_cargobob_check2 = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        if (my_cargobob_Props17.Count > 0)
                        {
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check2 = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props17[i]);
                        }
                    }
                }
                // List 17 completes at 8 units or less when not attached.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props17[i].Position) <= 8D && my_cargobob_check2 == false)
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

                    // MissionFlow is set and the index advances.
                    MissionFlow = flow;
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The shared bar is removed.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
        }

        // List 18 is handled the same way, paired by index.
        for (int i = 0; i < my_cargobob_Props18.Count; i++)
        {
            if (my_cargobob_Props_gruop18[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Health below 10 hides the blip and flags failure.
                if (my_cargobob_Props18[i].Health < 10)
                {
                    my_cargobob_Props18[i].CurrentBlip.Scale = 0f;
                    DisplayMissionFaildScreen = true;
                }
                // A bar is created only if none is present.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar_timebar = new BarTimerBar("Cargo Health");
                    myPool.Add(my_bar_timebar);
                    my_bar_timebars.Add(my_bar_timebar);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // Example: 100 health shows 0.1.
                    my_bar_timebars[0].Percentage = my_cargobob_Props18[i].Health * 0.001f;
                }
            }

            // The group test gates the combined health-or-dead test, because `|` binds tighter
            // than `&&`.
            if (my_cargobob_Props_gruop18[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props18[i].Health <= 10 | my_cargobob_Props18[i].IsDead)//mission faild
            {
                // -4000 keeps the cargo below both thresholds.
                my_cargobob_Props18[i].Health = -4000;
                my_cargobob_Props18[i].CurrentBlip.Scale = 0f;
                my_cargobob_Props18[i].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }



            // Only a live, matching list 18 cargo continues.
            if (my_cargobob_Props_gruop18[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props18[i].IsAlive)
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.", 2500);
                bool my_cargobob_check = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // Only the three listed model strings allow the attachment test.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Cargo.", 2500);
                        if (my_cargobob_Props18.Count > 0)
                        {
                            // The nearest vehicle within 10 units is checked.
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props18[i]);
                        }
                    }
                }
                // When hooked, the cargo blip is removed and the marker is requested.
                if (Game.Player.Character.IsInVehicle() && my_cargobob_check == true)
                {
                    UI.ShowSubtitle(text, 2500);
                    my_cargobob_Props18[i].CurrentBlip.Scale = 0f;
                    my_cargobob_Props18[i].CurrentBlip.ShowRoute = false;
                    my_cargobob_Props18[i].CurrentBlip.Remove();
                    // The marker is not created again if one exists.
                    if (my_destination_points.Count < 1)
                    {
                        destination(46, destination_position, destination_position, 2f, Color.Blue, 0, 1.000000f);
                    }
                }
                else
                {
                    // A loose list 18 cargo stores its position.
                    ObjectiveDeliverVehiclesMarkerPositin = my_cargobob_Props18[i].Position;
                    if (my_destination_points.Count > 0)
                    {
                        // The first checkpoint is deleted by handle and removed.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // A blue route blip is restored if it is gone.
                    if (!my_cargobob_Props18[i].CurrentBlip.Exists())
                    {
                        my_cargobob_Props18[i].AddBlip();
                        my_cargobob_Props18[i].CurrentBlip.Color = BlipColor.Blue;
                        my_cargobob_Props18[i].CurrentBlip.ShowRoute = true;
                    }
                }
                status++;

                // The unhook prompt shows within 8 units.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props18[i].Position) <= 8D)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Cargo.", 2500);
                }

                // The attachment is recomputed for completion.
                bool my_cargobob_check2 = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        if (my_cargobob_Props18.Count > 0)
                        {
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check2 = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props18[i]);
                        }
                    }
                }
                // List 18 completes at 8 units or less when not attached.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props18[i].Position) <= 8D && my_cargobob_check2 == false)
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

                    // MissionFlow takes flow and MisstionIndex increments.
                    MissionFlow = flow;
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The bar is removed from the pool and from the list.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
        }

        // List 19 is the last block. Whatever it leaves in the shared bar, marker and position
        // field is what the next call starts from.
        for (int i = 0; i < my_cargobob_Props19.Count; i++)
        {
            if (my_cargobob_Props_gruop19[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Health below 10 hides the blip and flags failure.
                if (my_cargobob_Props19[i].Health < 10)
                {
                    my_cargobob_Props19[i].CurrentBlip.Scale = 0f;
                    DisplayMissionFaildScreen = true;
                }
                // The bar is built only if no earlier block left one, including a bar rebuilt
                // after a completion earlier in this pass.
                if (my_bar_timebars.Count < 1)
                {
                    BarTimerBar my_bar_timebar = new BarTimerBar("Cargo Health");
                    myPool.Add(my_bar_timebar);
                    my_bar_timebars.Add(my_bar_timebar);
                }
                if (my_bar_timebars.Count > 0)
                {
                    // As the last writer in a pass, a matching list 19 cargo sets the value the
                    // bar ends with; for example, 640 health gives 0.64.
                    my_bar_timebars[0].Percentage = my_cargobob_Props19[i].Health * 0.001f;
                }
            }

            // A matching cargo fails at 10 health or less, or when dead.
            if (my_cargobob_Props_gruop19[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props19[i].Health <= 10 | my_cargobob_Props19[i].IsDead)//mission faild
            {
                my_cargobob_Props19[i].Health = -4000;
                my_cargobob_Props19[i].CurrentBlip.Scale = 0f;
                // The cargo is released to the game but remains in my_cargobob_Props19.
                my_cargobob_Props19[i].MarkAsNoLongerNeeded();
                DisplayMissionFaildScreen = true;
            }



            // Only a live, matching list 19 cargo continues.
            if (my_cargobob_Props_gruop19[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_cargobob_Props19[i].IsAlive)
            {
                UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.", 2500);
                bool my_cargobob_check = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    // The three exact model strings gate the attachment test.
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        UI.ShowSubtitle("~y~Pickup ~w~the ~b~Cargo.", 2500);
                        if (my_cargobob_Props19.Count > 0)
                        {
                            // The nearest vehicle within 10 units is the one tested.
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props19[i]);
                        }
                    }
                }
                // A hooked list 19 cargo makes the drop marker the active guidance at the end of
                // the pass.
                if (Game.Player.Character.IsInVehicle() && my_cargobob_check == true)
                {
                    UI.ShowSubtitle(text, 2500);
                    my_cargobob_Props19[i].CurrentBlip.Scale = 0f;
                    my_cargobob_Props19[i].CurrentBlip.ShowRoute = false;
                    my_cargobob_Props19[i].CurrentBlip.Remove();
                    // The marker is created only when no block has one.
                    if (my_destination_points.Count < 1)
                    {
                        destination(46, destination_position, destination_position, 2f, Color.Blue, 0, 1.000000f);
                    }
                }
                else
                {
                    // As the last block, a loose list 19 cargo sets the final value of
                    // ObjectiveDeliverVehiclesMarkerPositin for this call.
                    ObjectiveDeliverVehiclesMarkerPositin = my_cargobob_Props19[i].Position;
                    if (my_destination_points.Count > 0)
                    {
                        // A marker created earlier in this pass is deleted here if this cargo is
                        // loose, so no drop marker remains at the end of the call.
                        Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                        my_destination_points.RemoveAt(0);
                    }
                    if (my_destination_Blips.Count > 0)
                    {
                        my_destination_Blips[0].Remove();
                        my_destination_Blips.RemoveAt(0);
                    }
                    // A blue route blip is re-added if the cargo has none.
                    if (!my_cargobob_Props19[i].CurrentBlip.Exists())
                    {
                        my_cargobob_Props19[i].AddBlip();
                        my_cargobob_Props19[i].CurrentBlip.Color = BlipColor.Blue;
                        my_cargobob_Props19[i].CurrentBlip.ShowRoute = true;
                    }
                }
                status++;

                // Within 8 units of x/y/z, the unhook prompt is the final subtitle of the pass.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props19[i].Position) <= 8D)
                {
                    UI.ShowSubtitle("~y~Unhook~w~ the ~b~Cargo.", 2500);
                }

                // The attachment is re-read for the completion test.
                bool my_cargobob_check2 = false;
                if (Game.Player.Character.IsInVehicle())
                {
                    if (Game.Player.Character.CurrentVehicle.Model.ToString() == "0xFCFCB68B" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x60A7EA10" ||
                        Game.Player.Character.CurrentVehicle.Model.ToString() == "0x53174EEF"
                        )
                    {
                        if (my_cargobob_Props19.Count > 0)
                        {
                            Vehicle my_cargobob = World.GetClosestVehicle(Game.Player.Character.Position, 10f);
                            my_cargobob_check2 = Function.Call<bool>(Hash.IS_ENTITY_ATTACHED_TO_ENTITY, my_cargobob, my_cargobob_Props19[i]);
                        }
                    }
                }
                // List 19 completes the step at 8 units or less when not attached.
                if (World.GetDistance(vehicle_collect_position, my_cargobob_Props19[i].Position) <= 8D && my_cargobob_check2 == false)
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

                    // MissionFlow takes flow and MisstionIndex rises by one; this is the last
                    // place in the call where either changes.
                    MissionFlow = flow;
                    MisstionIndex++;
                    if (my_bar_timebars.Count > 0)
                    {
                        // The bar is removed from myPool and my_bar_timebars, so the call ends
                        // with no health bar registered.
                        myPool.Remove(my_bar_timebars[my_bar_timebars.Count - 1]);
                        my_bar_timebars.RemoveAt(my_bar_timebars.Count - 1);
                    }
                }
            }
        }
    }
}
