/*
 * Runs a mission objective in which the player must reach a marked entity while driving a vehicle
 * that is towing a trailer, and advances the mission once they do.
 * CheckObjectiveCollectVehicleTrailer first shows the objective text, then walks twenty pairs of
 * parallel lists in order: my_vecs0 to my_vecs19, each paired with my_vecsNumber0 to
 * my_vecsNumber19. In each pair, the entries whose number equals the last element of
 * my_Objectivepeds_Task are the current targets, and each living target gets a blue blip with a
 * route. A target whose model text is in a fixed list completes the objective when the player's
 * vehicle has a trailer attached and the player is near that target. Completion hides every blip
 * in that target's list, copies the flow argument into the shared MissionFlow field and increments
 * the shared MisstionIndex field.
 */
using GTA;
using GTA.Math;
using GTA.Native;

public partial class buildamission : Script
{
    /// <summary>
    /// Returns nothing. Its results are blip changes on entities in my_vecs0 to my_vecs19 and, on
    /// completion, updates to MissionFlow and MisstionIndex. Each my_vecsNumberN must hold at least
    /// as many entries as the matching my_vecsN, because both are read with the same index.
    /// my_Objectivepeds_Task must be non-empty whenever any my_vecsN has an entry, because its
    /// element at Count - 1 is read for every entry.
    /// </summary>
    private void CheckObjectiveCollectVehicleTrailer(int flow, string type, string text, float x, float y, float z, float destinationPosx, float destinationPosy, float destinationPosz, bool my_objective_has_destination, bool my_objective_has_pickup, string my_Objectiveped_Pickup_Type, bool kill_all_actors, string Objectiveped_Pickup_Text, int tasks, float heading)
    {

        {

            // The objective text is shown again on every call, before any list is scanned. It
            // therefore appears even when no target exists yet, and also in the call that
            // completes the objective.
            UI.ShowSubtitle(text);

            {
                // Counts the living targets found in my_vecs0 during this call. It restarts at
                // zero on each call and is raised only inside the alive-target branch.
                int current_ped = 0;
                // Walks my_vecs0 by index, and the same index reads my_vecsNumber0, so position i
                // in one list belongs to position i in the other. When my_vecs0 is empty, the
                // whole block is skipped without reading my_Objectivepeds_Task.
                for (int current_ped_PNI = 0; current_ped_PNI < my_vecs0.Count; current_ped_PNI++)
                {
                    // Dead entries are shrunk to scale 0 first, whether or not they are the
                    // current target. A target that dies therefore stops showing on the map, and
                    // the alive test below keeps it from getting a new blip or completing the
                    // objective.
                    if (my_vecs0[current_ped_PNI].IsAlive == false)
                    {
                        my_vecs0[current_ped_PNI].CurrentBlip.Scale = 0;
                    }

                    // An entry is a current target when its number equals the last element of
                    // my_Objectivepeds_Task. For example, with my_Objectivepeds_Task holding 2, 4,
                    // 6 and my_vecsNumber0 holding 6, 4, 6, entries 0 and 2 are targets and entry
                    // 1 is left alone. This method never changes my_Objectivepeds_Task, so all
                    // twenty lists compare against the same value within one call.
                    if (my_vecsNumber0[current_ped_PNI] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                    {
                        // Only living targets can receive a blip or finish the objective. A target
                        // that is no longer alive is skipped from here on.
                        if (my_vecs0[current_ped_PNI].IsAlive == true)
                        {
                            // The blip is created only when none exists, so repeated calls keep a
                            // single blip per target. A blip that the completion step below has
                            // already scaled to 0 stays hidden instead of being recreated.
                            if (my_vecs0[current_ped_PNI].CurrentBlip.Exists() == false)
                            {
                                my_vecs0[current_ped_PNI].AddBlip();
                                // Blue marks the entity as the objective to reach, and the route
                                // set on the next line guides the player to it on the map.
                                my_vecs0[current_ped_PNI].CurrentBlip.Color = BlipColor.Blue;
                                my_vecs0[current_ped_PNI].CurrentBlip.ShowRoute = true;
                            }
                            current_ped++;

                            // This is read from the player's current vehicle only while IsInVehicle
                            // holds, so it is false while the player is on foot.
                            bool playerIsInVehicle = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);

                            // Starts false for each target, so one entry's model result never
                            // carries over to the next entry.
                            bool currentPedModalIsCorrect = false;
                            // The entity passes only if its Model.ToString() text equals one of
                            // the sixteen strings here. String equality is case-sensitive, so a
                            // listed value must match that text character for character. The chain
                            // of || stops at the first match.
                            if ((my_vecs0[current_ped_PNI].Model.ToString() == "0xA7FF33F5") || (my_vecs0[current_ped_PNI].Model.ToString() == "0xB8081009") || (my_vecs0[current_ped_PNI].Model.ToString() == "0x9E6B14D6") || (my_vecs0[current_ped_PNI].Model.ToString() == "0x806EFBEE") || (my_vecs0[current_ped_PNI].Model.ToString() == "0xD1ABB666") || (my_vecs0[current_ped_PNI].Model.ToString() == "0xD46F4737") || (my_vecs0[current_ped_PNI].Model.ToString() == "0x74998082") || (my_vecs0[current_ped_PNI].Model.ToString() == "0x7BE032C6") || (my_vecs0[current_ped_PNI].Model.ToString() == "0x6A59902D") || (my_vecs0[current_ped_PNI].Model.ToString() == "0x7CAB34D0") || (my_vecs0[current_ped_PNI].Model.ToString() == "0xCBB2BE0E") || (my_vecs0[current_ped_PNI].Model.ToString() == "0xA1DA3C91") || (my_vecs0[current_ped_PNI].Model.ToString() == "0x8548036D") || (my_vecs0[current_ped_PNI].Model.ToString() == "0xAF62F6B2") || (my_vecs0[current_ped_PNI].Model.ToString() == "0x967620BE") || (my_vecs0[current_ped_PNI].Model.ToString() == "0x22EDDC30"))
                            {
                                currentPedModalIsCorrect = true;
                            }

                            // Four parts must all hold in this one call: the player is in a
                            // vehicle, that vehicle has a trailer attached, the target's model is
                            // listed, and the player is within the 8, 8, 8 bounds of this target.
                            // Because && short-circuits, the distance test runs only when the
                            // first three pass. For example, a player beside the target with no
                            // trailer attached leaves the objective open.
                            if ((Game.Player.Character.IsInVehicle() == true) && (playerIsInVehicle == true) && (currentPedModalIsCorrect == true) && (Game.Player.Character.IsNearEntity(my_vecs0[current_ped_PNI], new Vector3(8, 8, 8)) == true))
                            {
                                {
                                    // Hides every blip in my_vecs0 by scaling it to 0 and turning
                                    // off its route. This includes dead entries and entries for
                                    // other task numbers, while blips in the other nineteen lists
                                    // are left as they are.
                                    int i = 0;
                                    for (i = 0; i < my_vecs0.Count; i++)
                                    {
                                        my_vecs0[i].CurrentBlip.Scale = 0;
                                        my_vecs0[i].CurrentBlip.ShowRoute = false;
                                    }
                                }

                                // The caller-supplied flow becomes the mission state only on
                                // completion. If no target in any list qualifies, MissionFlow
                                // keeps its previous value.
                                MissionFlow = flow;
                                // Each completion adds exactly one. The loops keep running
                                // afterward, so if MisstionIndex was 4 and two targets qualify in
                                // this call, it ends at 6.
                                MisstionIndex++;
                            }
                        }
                    }
                }

                // Counts the living targets of my_vecs1 in this call only, starting again from
                // zero each time.
                int current_ped2 = 0;
                // Applies the same walk to my_vecs1 paired with my_vecsNumber1. It runs even when
                // the block above has already completed the objective in this call.
                for (int current_ped2_PNI = 0; current_ped2_PNI < my_vecs1.Count; current_ped2_PNI++)
                {
                    // Dead entries of my_vecs1 have their blip scale zeroed before the target
                    // test, as in the first block.
                    if (my_vecs1[current_ped2_PNI].IsAlive == false)
                    {
                        my_vecs1[current_ped2_PNI].CurrentBlip.Scale = 0;
                    }

                    // Compares against the same last element of my_Objectivepeds_Task that
                    // my_vecs0 used. An entry whose number differs is neither marked nor checked
                    // for completion.
                    if (my_vecsNumber1[current_ped2_PNI] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                    {
                        if (my_vecs1[current_ped2_PNI].IsAlive == true)
                        {
                            // A missing blip is created blue with a route. An existing blip is
                            // left as it is, whatever its current scale.
                            if (my_vecs1[current_ped2_PNI].CurrentBlip.Exists() == false)
                            {
                                my_vecs1[current_ped2_PNI].AddBlip();
                                my_vecs1[current_ped2_PNI].CurrentBlip.Color = BlipColor.Blue;
                                my_vecs1[current_ped2_PNI].CurrentBlip.ShowRoute = true;
                            }
                            current_ped2++;

                            // As above, this is read only while the player is in a
                            // vehicle.
                            bool playerIsInVehicle2 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);

                            bool currentPedModalIsCorrect2 = false;
                            // Sixteen model strings, compared as text against Model.ToString(). A
                            // target whose model text is not among them can still get a blip but
                            // can never complete the objective.
                            if ((my_vecs1[current_ped2_PNI].Model.ToString() == "0xA7FF33F5") || (my_vecs1[current_ped2_PNI].Model.ToString() == "0xB8081009") || (my_vecs1[current_ped2_PNI].Model.ToString() == "0x9E6B14D6") || (my_vecs1[current_ped2_PNI].Model.ToString() == "0x806EFBEE") || (my_vecs1[current_ped2_PNI].Model.ToString() == "0xD1ABB666") || (my_vecs1[current_ped2_PNI].Model.ToString() == "0xD46F4737") || (my_vecs1[current_ped2_PNI].Model.ToString() == "0x74998082") || (my_vecs1[current_ped2_PNI].Model.ToString() == "0x7BE032C6") || (my_vecs1[current_ped2_PNI].Model.ToString() == "0x6A59902D") || (my_vecs1[current_ped2_PNI].Model.ToString() == "0x7CAB34D0") || (my_vecs1[current_ped2_PNI].Model.ToString() == "0xCBB2BE0E") || (my_vecs1[current_ped2_PNI].Model.ToString() == "0xA1DA3C91") || (my_vecs1[current_ped2_PNI].Model.ToString() == "0x8548036D") || (my_vecs1[current_ped2_PNI].Model.ToString() == "0xAF62F6B2") || (my_vecs1[current_ped2_PNI].Model.ToString() == "0x967620BE") || (my_vecs1[current_ped2_PNI].Model.ToString() == "0x22EDDC30"))
                            {
                                currentPedModalIsCorrect2 = true;
                            }

                            // The parts are checked in order: player in a vehicle, that vehicle
                            // attached to a trailer, target model listed, then the player within
                            // 8, 8, 8 of this target. The distance check is skipped as soon as an
                            // earlier part fails.
                            if ((Game.Player.Character.IsInVehicle() == true) && (playerIsInVehicle2 == true) && (currentPedModalIsCorrect2 == true) && (Game.Player.Character.IsNearEntity(my_vecs1[current_ped2_PNI], new Vector3(8, 8, 8)) == true))
                            {
                                {
                                    int i = 0;
                                    // Only the blips of my_vecs1 are hidden here. A completion
                                    // found in this list leaves the blips of my_vecs0 and of later
                                    // lists unchanged.
                                    for (i = 0; i < my_vecs1.Count; i++)
                                    {
                                        my_vecs1[i].CurrentBlip.Scale = 0;
                                        my_vecs1[i].CurrentBlip.ShowRoute = false;
                                    }
                                }

                                // If an earlier block already stored flow during this call,
                                // storing it again leaves MissionFlow with the same value.
                                MissionFlow = flow;
                                // Adds one more for this list's completion, on top of any
                                // increments from earlier blocks in the same call.
                                MisstionIndex++;
                            }
                        }
                    }
                }

                // Counts the living targets met in my_vecs2 during this call.
                int current_ped3 = 0;
                // Third pair: my_vecs2 read together with my_vecsNumber2 at the same index.
                for (int current_ped3_PNI = 0; current_ped3_PNI < my_vecs2.Count; current_ped3_PNI++)
                {
                    if (my_vecs2[current_ped3_PNI].IsAlive == false)
                    {
                        // A dead entry of my_vecs2 is scaled to 0 here even if it was never a
                        // target and never had a visible blip added by this method.
                        my_vecs2[current_ped3_PNI].CurrentBlip.Scale = 0;
                    }

                    // my_vecsNumber2 must be at least as long as my_vecs2. A shorter list makes
                    // this indexed read fail once the loop passes its end.
                    if (my_vecsNumber2[current_ped3_PNI] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                    {
                        if (my_vecs2[current_ped3_PNI].IsAlive == true)
                        {
                            if (my_vecs2[current_ped3_PNI].CurrentBlip.Exists() == false)
                            {
                                // The blip is added the first time a living target is seen without
                                // one. Color and route are set right after, so they apply only to
                                // the blip created here.
                                my_vecs2[current_ped3_PNI].AddBlip();
                                my_vecs2[current_ped3_PNI].CurrentBlip.Color = BlipColor.Blue;
                                my_vecs2[current_ped3_PNI].CurrentBlip.ShowRoute = true;
                            }
                            current_ped3++;

                            // Despite its name, this flag is true only when the player is in a
                            // vehicle and that vehicle reports an attached trailer. Sitting in a
                            // vehicle with no trailer leaves it false.
                            bool playerIsInVehicle3 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);

                            bool currentPedModalIsCorrect3 = false;
                            // Any of the sixteen listed strings sets the flag, and evaluation
                            // stops at the first one that matches.
                            if ((my_vecs2[current_ped3_PNI].Model.ToString() == "0xA7FF33F5") || (my_vecs2[current_ped3_PNI].Model.ToString() == "0xB8081009") || (my_vecs2[current_ped3_PNI].Model.ToString() == "0x9E6B14D6") || (my_vecs2[current_ped3_PNI].Model.ToString() == "0x806EFBEE") || (my_vecs2[current_ped3_PNI].Model.ToString() == "0xD1ABB666") || (my_vecs2[current_ped3_PNI].Model.ToString() == "0xD46F4737") || (my_vecs2[current_ped3_PNI].Model.ToString() == "0x74998082") || (my_vecs2[current_ped3_PNI].Model.ToString() == "0x7BE032C6") || (my_vecs2[current_ped3_PNI].Model.ToString() == "0x6A59902D") || (my_vecs2[current_ped3_PNI].Model.ToString() == "0x7CAB34D0") || (my_vecs2[current_ped3_PNI].Model.ToString() == "0xCBB2BE0E") || (my_vecs2[current_ped3_PNI].Model.ToString() == "0xA1DA3C91") || (my_vecs2[current_ped3_PNI].Model.ToString() == "0x8548036D") || (my_vecs2[current_ped3_PNI].Model.ToString() == "0xAF62F6B2") || (my_vecs2[current_ped3_PNI].Model.ToString() == "0x967620BE") || (my_vecs2[current_ped3_PNI].Model.ToString() == "0x22EDDC30"))
                            {
                                currentPedModalIsCorrect3 = true;
                            }

                            // Completion for my_vecs2 uses the trailer flag and the model flag
                            // computed just above, plus closeness to this very entry. Reaching a
                            // different entry in the same list therefore does not count for this
                            // one.
                            if ((Game.Player.Character.IsInVehicle() == true) && (playerIsInVehicle3 == true) && (currentPedModalIsCorrect3 == true) && (Game.Player.Character.IsNearEntity(my_vecs2[current_ped3_PNI], new Vector3(8, 8, 8)) == true))
                            {
                                {
                                    int i = 0;
                                    // Hides every my_vecs2 blip once this target is reached,
                                    // whether or not each entry was a target.
                                    for (i = 0; i < my_vecs2.Count; i++)
                                    {
                                        my_vecs2[i].CurrentBlip.Scale = 0;
                                        my_vecs2[i].CurrentBlip.ShowRoute = false;
                                    }
                                }

                                // Hands the caller's flow value to MissionFlow, exactly as the
                                // earlier blocks do.
                                MissionFlow = flow;
                                MisstionIndex++;
                            }
                        }
                    }
                }

                // Counts the living targets of my_vecs3 in this call only.
                int k = 0;
                // Fourth pair: my_vecs3 with my_vecsNumber3.
                for (int k_PNI = 0; k_PNI < my_vecs3.Count; k_PNI++)
                {
                    // A dead entry's blip is scaled to 0 on every call in which the entry is seen,
                    // not only once.
                    if (my_vecs3[k_PNI].IsAlive == false)
                    {
                        my_vecs3[k_PNI].CurrentBlip.Scale = 0;
                    }
                    // The target value is the final element of my_Objectivepeds_Task. For a task
                    // list of 1, 3, every my_vecs3 entry numbered 3 is a target.
                    if (my_vecsNumber3[k_PNI] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                    {
                        if (my_vecs3[k_PNI].IsAlive == true)
                        {
                            // Because the blip is added here, a new target appears on the map on
                            // the first call after its number becomes the last task entry.
                            if (my_vecs3[k_PNI].CurrentBlip.Exists() == false)
                            {
                                my_vecs3[k_PNI].AddBlip();
                                my_vecs3[k_PNI].CurrentBlip.Color = BlipColor.Blue;
                                my_vecs3[k_PNI].CurrentBlip.ShowRoute = true;
                            }
                            k++;

                            // Computed once per living target, so it reflects the player's vehicle
                            // at the moment this entry is checked.
                            bool playerIsInVehicle4 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);

                            bool currentPedModalIsCorrect4 = false;
                            if ((my_vecs3[k_PNI].Model.ToString() == "0xA7FF33F5") || (my_vecs3[k_PNI].Model.ToString() == "0xB8081009") || (my_vecs3[k_PNI].Model.ToString() == "0x9E6B14D6") || (my_vecs3[k_PNI].Model.ToString() == "0x806EFBEE") || (my_vecs3[k_PNI].Model.ToString() == "0xD1ABB666") || (my_vecs3[k_PNI].Model.ToString() == "0xD46F4737") || (my_vecs3[k_PNI].Model.ToString() == "0x74998082") || (my_vecs3[k_PNI].Model.ToString() == "0x7BE032C6") || (my_vecs3[k_PNI].Model.ToString() == "0x6A59902D") || (my_vecs3[k_PNI].Model.ToString() == "0x7CAB34D0") || (my_vecs3[k_PNI].Model.ToString() == "0xCBB2BE0E") || (my_vecs3[k_PNI].Model.ToString() == "0xA1DA3C91") || (my_vecs3[k_PNI].Model.ToString() == "0x8548036D") || (my_vecs3[k_PNI].Model.ToString() == "0xAF62F6B2") || (my_vecs3[k_PNI].Model.ToString() == "0x967620BE") || (my_vecs3[k_PNI].Model.ToString() == "0x22EDDC30"))
                            {
                                currentPedModalIsCorrect4 = true;
                            }

                            // All four parts must hold together in this one call. Being near the
                            // target on foot, or in a vehicle with no trailer, does not complete
                            // it.
                            if ((Game.Player.Character.IsInVehicle() == true) && (playerIsInVehicle4 == true) && (currentPedModalIsCorrect4 == true) && (Game.Player.Character.IsNearEntity(my_vecs3[k_PNI], new Vector3(8, 8, 8)) == true))
                            {
                                {
                                    int i = 0;
                                    // Scales every blip of my_vecs3 to 0 and turns its route off,
                                    // so the list no longer guides the player.
                                    for (i = 0; i < my_vecs3.Count; i++)
                                    {
                                        my_vecs3[i].CurrentBlip.Scale = 0;
                                        my_vecs3[i].CurrentBlip.ShowRoute = false;
                                    }
                                }
                                // Only reached on completion, so MissionFlow takes the flow
                                // argument only when a my_vecs3 target qualifies.
                                MissionFlow = flow;
                                MisstionIndex++;
                            }
                        }
                    }
                }

                // Counts the living targets of my_vecs4 found in this call.
                int k2 = 0;
                // Fifth pair: my_vecs4 and my_vecsNumber4.
                for (int k2_PNI = 0; k2_PNI < my_vecs4.Count; k2_PNI++)
                {
                    if (my_vecs4[k2_PNI].IsAlive == false)
                    {
                        my_vecs4[k2_PNI].CurrentBlip.Scale = 0;
                    }
                    // Entries with a number other than the last task value get nothing from this
                    // branch. Only the dead check above can change their blips.
                    if (my_vecsNumber4[k2_PNI] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                    {
                        if (my_vecs4[k2_PNI].IsAlive == true)
                        {
                            // Skipped when the target already carries a blip, so its blue color
                            // and route are set only once.
                            if (my_vecs4[k2_PNI].CurrentBlip.Exists() == false)
                            {
                                my_vecs4[k2_PNI].AddBlip();
                                my_vecs4[k2_PNI].CurrentBlip.Color = BlipColor.Blue;
                                my_vecs4[k2_PNI].CurrentBlip.ShowRoute = true;
                            }
                            k2++;

                            bool playerIsInVehicle5 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);

                            bool currentPedModalIsCorrect5 = false;
                            // The model test works on text, so it depends on Model.ToString()
                            // producing exactly the forms written here.
                            if ((my_vecs4[k2_PNI].Model.ToString() == "0xA7FF33F5") || (my_vecs4[k2_PNI].Model.ToString() == "0xB8081009") || (my_vecs4[k2_PNI].Model.ToString() == "0x9E6B14D6") || (my_vecs4[k2_PNI].Model.ToString() == "0x806EFBEE") || (my_vecs4[k2_PNI].Model.ToString() == "0xD1ABB666") || (my_vecs4[k2_PNI].Model.ToString() == "0xD46F4737") || (my_vecs4[k2_PNI].Model.ToString() == "0x74998082") || (my_vecs4[k2_PNI].Model.ToString() == "0x7BE032C6") || (my_vecs4[k2_PNI].Model.ToString() == "0x6A59902D") || (my_vecs4[k2_PNI].Model.ToString() == "0x7CAB34D0") || (my_vecs4[k2_PNI].Model.ToString() == "0xCBB2BE0E") || (my_vecs4[k2_PNI].Model.ToString() == "0xA1DA3C91") || (my_vecs4[k2_PNI].Model.ToString() == "0x8548036D") || (my_vecs4[k2_PNI].Model.ToString() == "0xAF62F6B2") || (my_vecs4[k2_PNI].Model.ToString() == "0x967620BE") || (my_vecs4[k2_PNI].Model.ToString() == "0x22EDDC30"))
                            {
                                currentPedModalIsCorrect5 = true;
                            }

                            // The 8, 8, 8 vector is the bounds passed to IsNearEntity. A larger
                            // value would let the player complete the objective from farther away.
                            if ((Game.Player.Character.IsInVehicle() == true) && (playerIsInVehicle5 == true) && (currentPedModalIsCorrect5 == true) && (Game.Player.Character.IsNearEntity(my_vecs4[k2_PNI], new Vector3(8, 8, 8)) == true))
                            {
                                {
                                    int i = 0;
                                    // Hides all my_vecs4 blips in one pass before the mission
                                    // state is advanced.
                                    for (i = 0; i < my_vecs4.Count; i++)
                                    {
                                        my_vecs4[i].CurrentBlip.Scale = 0;
                                        my_vecs4[i].CurrentBlip.ShowRoute = false;
                                    }
                                }
                                MissionFlow = flow;
                                // One more step of MisstionIndex for each qualifying target met
                                // during the call.
                                MisstionIndex++;
                            }
                        }
                    }
                }

                // Counts the living targets in my_vecs5 during this call.
                int k3 = 0;
                // Sixth pair: my_vecs5 with my_vecsNumber5, walked from index 0 up to its count.
                for (int k3_PNI = 0; k3_PNI < my_vecs5.Count; k3_PNI++)
                {
                    // As in each block, the dead check comes before the target test for my_vecs5.
                    if (my_vecs5[k3_PNI].IsAlive == false)
                    {
                        my_vecs5[k3_PNI].CurrentBlip.Scale = 0;
                    }
                    // A my_vecs5 entry is a target only when its number matches the last task
                    // entry. With a task list of 7 and an entry numbered 5, the entry is ignored.
                    if (my_vecsNumber5[k3_PNI] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                    {
                        if (my_vecs5[k3_PNI].IsAlive == true)
                        {
                            // A living target with no blip gets one here, blue and with a route.
                            if (my_vecs5[k3_PNI].CurrentBlip.Exists() == false)
                            {
                                my_vecs5[k3_PNI].AddBlip();
                                my_vecs5[k3_PNI].CurrentBlip.Color = BlipColor.Blue;
                                my_vecs5[k3_PNI].CurrentBlip.ShowRoute = true;
                            }
                            k3++;

                            bool playerIsInVehicle6 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);

                            bool currentPedModalIsCorrect6 = false;
                            // Sets the model flag when any listed string matches Model.ToString()
                            // for this entry.
                            if ((my_vecs5[k3_PNI].Model.ToString() == "0xA7FF33F5") || (my_vecs5[k3_PNI].Model.ToString() == "0xB8081009") || (my_vecs5[k3_PNI].Model.ToString() == "0x9E6B14D6") || (my_vecs5[k3_PNI].Model.ToString() == "0x806EFBEE") || (my_vecs5[k3_PNI].Model.ToString() == "0xD1ABB666") || (my_vecs5[k3_PNI].Model.ToString() == "0xD46F4737") || (my_vecs5[k3_PNI].Model.ToString() == "0x74998082") || (my_vecs5[k3_PNI].Model.ToString() == "0x7BE032C6") || (my_vecs5[k3_PNI].Model.ToString() == "0x6A59902D") || (my_vecs5[k3_PNI].Model.ToString() == "0x7CAB34D0") || (my_vecs5[k3_PNI].Model.ToString() == "0xCBB2BE0E") || (my_vecs5[k3_PNI].Model.ToString() == "0xA1DA3C91") || (my_vecs5[k3_PNI].Model.ToString() == "0x8548036D") || (my_vecs5[k3_PNI].Model.ToString() == "0xAF62F6B2") || (my_vecs5[k3_PNI].Model.ToString() == "0x967620BE") || (my_vecs5[k3_PNI].Model.ToString() == "0x22EDDC30"))
                            {
                                currentPedModalIsCorrect6 = true;
                            }

                            // Requires the trailer flag, the model flag and closeness to this
                            // entry within 8, 8, 8. Any one failing leaves the objective open for
                            // this call.
                            if ((Game.Player.Character.IsInVehicle() == true) && (playerIsInVehicle6 == true) && (currentPedModalIsCorrect6 == true) && (Game.Player.Character.IsNearEntity(my_vecs5[k3_PNI], new Vector3(8, 8, 8)) == true))
                            {
                                {
                                    int i = 0;
                                    // Clears scale and route on every entry of my_vecs5, including
                                    // ones whose blip was already hidden.
                                    for (i = 0; i < my_vecs5.Count; i++)
                                    {
                                        my_vecs5[i].CurrentBlip.Scale = 0;
                                        my_vecs5[i].CurrentBlip.ShowRoute = false;
                                    }
                                }
                                // Stores flow as the new mission state once this list's target is
                                // reached.
                                MissionFlow = flow;
                                MisstionIndex++;
                            }
                        }
                    }
                }

                // c counts the living targets of my_vecs6 in this call.
                int c = 0;
                // Seventh pair: my_vecs6 read alongside my_vecsNumber6 by shared index.
                for (int c_PNI = 0; c_PNI < my_vecs6.Count; c_PNI++)
                {
                    if (my_vecs6[c_PNI].IsAlive == false)
                    {
                        // Zeroes the blip scale of dead my_vecs6 entries before the target test.
                        my_vecs6[c_PNI].CurrentBlip.Scale = 0;
                    }
                    // Targets in my_vecs6 are the entries numbered like the last element of
                    // my_Objectivepeds_Task, the same value used by every other block.
                    if (my_vecsNumber6[c_PNI] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                    {
                        if (my_vecs6[c_PNI].IsAlive == true)
                        {
                            // Adds the blip only once, so the route shown for a target stays the
                            // one created here.
                            if (my_vecs6[c_PNI].CurrentBlip.Exists() == false)
                            {
                                my_vecs6[c_PNI].AddBlip();
                                my_vecs6[c_PNI].CurrentBlip.Color = BlipColor.Blue;
                                my_vecs6[c_PNI].CurrentBlip.ShowRoute = true;
                            }
                            c++;

                            bool playerIsInVehicle7 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);

                            bool currentPedModalIsCorrect7 = false;
                            // Sixteen listed model strings. A target matching none of them is
                            // marked on the map but cannot finish the objective.
                            if ((my_vecs6[c_PNI].Model.ToString() == "0xA7FF33F5") || (my_vecs6[c_PNI].Model.ToString() == "0xB8081009") || (my_vecs6[c_PNI].Model.ToString() == "0x9E6B14D6") || (my_vecs6[c_PNI].Model.ToString() == "0x806EFBEE") || (my_vecs6[c_PNI].Model.ToString() == "0xD1ABB666") || (my_vecs6[c_PNI].Model.ToString() == "0xD46F4737") || (my_vecs6[c_PNI].Model.ToString() == "0x74998082") || (my_vecs6[c_PNI].Model.ToString() == "0x7BE032C6") || (my_vecs6[c_PNI].Model.ToString() == "0x6A59902D") || (my_vecs6[c_PNI].Model.ToString() == "0x7CAB34D0") || (my_vecs6[c_PNI].Model.ToString() == "0xCBB2BE0E") || (my_vecs6[c_PNI].Model.ToString() == "0xA1DA3C91") || (my_vecs6[c_PNI].Model.ToString() == "0x8548036D") || (my_vecs6[c_PNI].Model.ToString() == "0xAF62F6B2") || (my_vecs6[c_PNI].Model.ToString() == "0x967620BE") || (my_vecs6[c_PNI].Model.ToString() == "0x22EDDC30"))
                            {
                                currentPedModalIsCorrect7 = true;
                            }

                            // The player's vehicle must have a trailer attached, this target's
                            // model must be listed, and the player must be within the 8, 8, 8
                            // bounds of this target.
                            if ((Game.Player.Character.IsInVehicle() == true) && (playerIsInVehicle7 == true) && (currentPedModalIsCorrect7 == true) && (Game.Player.Character.IsNearEntity(my_vecs6[c_PNI], new Vector3(8, 8, 8)) == true))
                            {
                                {
                                    int i = 0;
                                    // Hides every my_vecs6 blip, not just the reached target's.
                                    for (i = 0; i < my_vecs6.Count; i++)
                                    {
                                        my_vecs6[i].CurrentBlip.Scale = 0;
                                        my_vecs6[i].CurrentBlip.ShowRoute = false;
                                    }
                                }

                                // MissionFlow receives flow only on this completion path.
                                MissionFlow = flow;
                                // Increments once per qualifying target. The loop continues, so
                                // another qualifying entry later in this call adds again.
                                MisstionIndex++;
                            }
                        }
                    }
                }

                // c2 counts the living targets of my_vecs7 in this call.
                int c2 = 0;
                // Eighth pair: my_vecs7 and my_vecsNumber7.
                for (int c2_PNI = 0; c2_PNI < my_vecs7.Count; c2_PNI++)
                {
                    if (my_vecs7[c2_PNI].IsAlive == false)
                    {
                        // A dead my_vecs7 entry is hidden at scale 0 whether or not it is a
                        // target.
                        my_vecs7[c2_PNI].CurrentBlip.Scale = 0;
                    }
                    // Same target rule as the other blocks, using the last element of
                    // my_Objectivepeds_Task.
                    if (my_vecsNumber7[c2_PNI] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                    {
                        if (my_vecs7[c2_PNI].IsAlive == true)
                        {
                            // Existing blips are left alone, so a target hidden by an earlier
                            // completion is not shown again by this branch.
                            if (my_vecs7[c2_PNI].CurrentBlip.Exists() == false)
                            {
                                my_vecs7[c2_PNI].AddBlip();
                                my_vecs7[c2_PNI].CurrentBlip.Color = BlipColor.Blue;
                                my_vecs7[c2_PNI].CurrentBlip.ShowRoute = true;
                            }
                            c2++;

                            bool playerIsInVehicle8 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);

                            bool currentPedModalIsCorrect8 = false;
                            // Text comparison against the sixteen listed model strings; the first
                            // match ends the chain.
                            if ((my_vecs7[c2_PNI].Model.ToString() == "0xA7FF33F5") || (my_vecs7[c2_PNI].Model.ToString() == "0xB8081009") || (my_vecs7[c2_PNI].Model.ToString() == "0x9E6B14D6") || (my_vecs7[c2_PNI].Model.ToString() == "0x806EFBEE") || (my_vecs7[c2_PNI].Model.ToString() == "0xD1ABB666") || (my_vecs7[c2_PNI].Model.ToString() == "0xD46F4737") || (my_vecs7[c2_PNI].Model.ToString() == "0x74998082") || (my_vecs7[c2_PNI].Model.ToString() == "0x7BE032C6") || (my_vecs7[c2_PNI].Model.ToString() == "0x6A59902D") || (my_vecs7[c2_PNI].Model.ToString() == "0x7CAB34D0") || (my_vecs7[c2_PNI].Model.ToString() == "0xCBB2BE0E") || (my_vecs7[c2_PNI].Model.ToString() == "0xA1DA3C91") || (my_vecs7[c2_PNI].Model.ToString() == "0x8548036D") || (my_vecs7[c2_PNI].Model.ToString() == "0xAF62F6B2") || (my_vecs7[c2_PNI].Model.ToString() == "0x967620BE") || (my_vecs7[c2_PNI].Model.ToString() == "0x22EDDC30"))
                            {
                                currentPedModalIsCorrect8 = true;
                            }

                            // Completion needs a trailer on the player's vehicle and closeness to
                            // this target, not merely being in any vehicle nearby.
                            if ((Game.Player.Character.IsInVehicle() == true) && (playerIsInVehicle8 == true) && (currentPedModalIsCorrect8 == true) && (Game.Player.Character.IsNearEntity(my_vecs7[c2_PNI], new Vector3(8, 8, 8)) == true))
                            {
                                {
                                    int i = 0;
                                    // Scales all my_vecs7 blips to 0 and removes their routes once
                                    // the target is reached.
                                    for (i = 0; i < my_vecs7.Count; i++)
                                    {
                                        my_vecs7[i].CurrentBlip.Scale = 0;
                                        my_vecs7[i].CurrentBlip.ShowRoute = false;
                                    }
                                }

                                // Records flow as the mission state for this completion.
                                MissionFlow = flow;
                                MisstionIndex++;
                            }
                        }
                    }
                }

                // c3 counts the living targets of my_vecs8 in this call.
                int c3 = 0;
                // Ninth pair: my_vecs8 with my_vecsNumber8.
                for (int c3_PNI = 0; c3_PNI < my_vecs8.Count; c3_PNI++)
                {
                    if (my_vecs8[c3_PNI].IsAlive == false)
                    {
                        // Dead entries in my_vecs8 lose their visible blip first.
                        my_vecs8[c3_PNI].CurrentBlip.Scale = 0;
                    }
                    // For example, with my_Objectivepeds_Task ending in 12, only my_vecs8 entries
                    // numbered 12 pass here.
                    if (my_vecsNumber8[c3_PNI] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                    {
                        if (my_vecs8[c3_PNI].IsAlive == true)
                        {
                            // Creates the target's blip if it has none, then colors it blue and
                            // turns on its route.
                            if (my_vecs8[c3_PNI].CurrentBlip.Exists() == false)
                            {
                                my_vecs8[c3_PNI].AddBlip();
                                my_vecs8[c3_PNI].CurrentBlip.Color = BlipColor.Blue;
                                my_vecs8[c3_PNI].CurrentBlip.ShowRoute = true;
                            }
                            c3++;

                            bool playerIsInVehicle9 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);

                            bool currentPedModalIsCorrect9 = false;
                            // The flag is set when Model.ToString() for this entry equals any
                            // listed string exactly.
                            if ((my_vecs8[c3_PNI].Model.ToString() == "0xA7FF33F5") || (my_vecs8[c3_PNI].Model.ToString() == "0xB8081009") || (my_vecs8[c3_PNI].Model.ToString() == "0x9E6B14D6") || (my_vecs8[c3_PNI].Model.ToString() == "0x806EFBEE") || (my_vecs8[c3_PNI].Model.ToString() == "0xD1ABB666") || (my_vecs8[c3_PNI].Model.ToString() == "0xD46F4737") || (my_vecs8[c3_PNI].Model.ToString() == "0x74998082") || (my_vecs8[c3_PNI].Model.ToString() == "0x7BE032C6") || (my_vecs8[c3_PNI].Model.ToString() == "0x6A59902D") || (my_vecs8[c3_PNI].Model.ToString() == "0x7CAB34D0") || (my_vecs8[c3_PNI].Model.ToString() == "0xCBB2BE0E") || (my_vecs8[c3_PNI].Model.ToString() == "0xA1DA3C91") || (my_vecs8[c3_PNI].Model.ToString() == "0x8548036D") || (my_vecs8[c3_PNI].Model.ToString() == "0xAF62F6B2") || (my_vecs8[c3_PNI].Model.ToString() == "0x967620BE") || (my_vecs8[c3_PNI].Model.ToString() == "0x22EDDC30"))
                            {
                                currentPedModalIsCorrect9 = true;
                            }

                            // All four parts are required, and the distance test runs last, only
                            // after the vehicle, trailer and model parts pass.
                            if ((Game.Player.Character.IsInVehicle() == true) && (playerIsInVehicle9 == true) && (currentPedModalIsCorrect9 == true) && (Game.Player.Character.IsNearEntity(my_vecs8[c3_PNI], new Vector3(8, 8, 8)) == true))
                            {
                                {
                                    int i = 0;
                                    // Hides every blip in my_vecs8 after this list's target is
                                    // reached.
                                    for (i = 0; i < my_vecs8.Count; i++)
                                    {
                                        my_vecs8[i].CurrentBlip.Scale = 0;
                                        my_vecs8[i].CurrentBlip.ShowRoute = false;
                                    }
                                }

                                // Advances MissionFlow to the caller's flow value.
                                MissionFlow = flow;
                                MisstionIndex++;
                            }
                        }
                    }
                }

                // c4 counts the living targets of my_vecs9 in this call.
                int c4 = 0;
                // Tenth pair: my_vecs9 with my_vecsNumber9.
                for (int c4_PNI = 0; c4_PNI < my_vecs9.Count; c4_PNI++)
                {
                    if (my_vecs9[c4_PNI].IsAlive == false)
                    {
                        // A dead entry's blip is scaled to 0 before anything else is checked for
                        // that entry.
                        my_vecs9[c4_PNI].CurrentBlip.Scale = 0;
                    }
                    // Entries in my_vecs9 become targets when their number equals the last task
                    // value.
                    if (my_vecsNumber9[c4_PNI] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                    {
                        if (my_vecs9[c4_PNI].IsAlive == true)
                        {
                            // Only a target lacking a blip gets one, so each target keeps a single
                            // blip across calls.
                            if (my_vecs9[c4_PNI].CurrentBlip.Exists() == false)
                            {
                                my_vecs9[c4_PNI].AddBlip();
                                my_vecs9[c4_PNI].CurrentBlip.Color = BlipColor.Blue;
                                my_vecs9[c4_PNI].CurrentBlip.ShowRoute = true;
                            }
                            c4++;

                            bool playerIsInVehicle10 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);

                            bool currentPedModalIsCorrect10 = false;
                            // The model flag depends on exact text equality with one of the
                            // sixteen listed strings.
                            if ((my_vecs9[c4_PNI].Model.ToString() == "0xA7FF33F5") || (my_vecs9[c4_PNI].Model.ToString() == "0xB8081009") || (my_vecs9[c4_PNI].Model.ToString() == "0x9E6B14D6") || (my_vecs9[c4_PNI].Model.ToString() == "0x806EFBEE") || (my_vecs9[c4_PNI].Model.ToString() == "0xD1ABB666") || (my_vecs9[c4_PNI].Model.ToString() == "0xD46F4737") || (my_vecs9[c4_PNI].Model.ToString() == "0x74998082") || (my_vecs9[c4_PNI].Model.ToString() == "0x7BE032C6") || (my_vecs9[c4_PNI].Model.ToString() == "0x6A59902D") || (my_vecs9[c4_PNI].Model.ToString() == "0x7CAB34D0") || (my_vecs9[c4_PNI].Model.ToString() == "0xCBB2BE0E") || (my_vecs9[c4_PNI].Model.ToString() == "0xA1DA3C91") || (my_vecs9[c4_PNI].Model.ToString() == "0x8548036D") || (my_vecs9[c4_PNI].Model.ToString() == "0xAF62F6B2") || (my_vecs9[c4_PNI].Model.ToString() == "0x967620BE") || (my_vecs9[c4_PNI].Model.ToString() == "0x22EDDC30"))
                            {
                                currentPedModalIsCorrect10 = true;
                            }

                            // A player towing a trailer within 8, 8, 8 of a living, listed-model
                            // target completes the objective here.
                            if ((Game.Player.Character.IsInVehicle() == true) && (playerIsInVehicle10 == true) && (currentPedModalIsCorrect10 == true) && (Game.Player.Character.IsNearEntity(my_vecs9[c4_PNI], new Vector3(8, 8, 8)) == true))
                            {
                                {
                                    int i = 0;
                                    // Clears every my_vecs9 blip's scale and route.
                                    for (i = 0; i < my_vecs9.Count; i++)
                                    {
                                        my_vecs9[i].CurrentBlip.Scale = 0;
                                        my_vecs9[i].CurrentBlip.ShowRoute = false;
                                    }
                                }

                                // MissionFlow is set to flow on this completion.
                                MissionFlow = flow;
                                MisstionIndex++;
                            }
                        }
                    }
                }

                // c5 counts the living targets of my_vecs10 in this call.
                int c5 = 0;
                // Eleventh pair: my_vecs10 with my_vecsNumber10.
                for (int c5_PNI = 0; c5_PNI < my_vecs10.Count; c5_PNI++)
                {
                    if (my_vecs10[c5_PNI].IsAlive == false)
                    {
                        // Dead my_vecs10 entries are hidden before the target test.
                        my_vecs10[c5_PNI].CurrentBlip.Scale = 0;
                    }
                    // Same target rule: the number must equal the last element of
                    // my_Objectivepeds_Task.
                    if (my_vecsNumber10[c5_PNI] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                    {
                        if (my_vecs10[c5_PNI].IsAlive == true)
                        {
                            // Adds a blue routed blip to a target that has none.
                            if (my_vecs10[c5_PNI].CurrentBlip.Exists() == false)
                            {
                                my_vecs10[c5_PNI].AddBlip();
                                my_vecs10[c5_PNI].CurrentBlip.Color = BlipColor.Blue;
                                my_vecs10[c5_PNI].CurrentBlip.ShowRoute = true;
                            }
                            c5++;

                            bool playerIsInVehicle11 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);

                            bool currentPedModalIsCorrect11 = false;
                            // Sixteen listed strings checked against Model.ToString() for this
                            // entry.
                            if ((my_vecs10[c5_PNI].Model.ToString() == "0xA7FF33F5") || (my_vecs10[c5_PNI].Model.ToString() == "0xB8081009") || (my_vecs10[c5_PNI].Model.ToString() == "0x9E6B14D6") || (my_vecs10[c5_PNI].Model.ToString() == "0x806EFBEE") || (my_vecs10[c5_PNI].Model.ToString() == "0xD1ABB666") || (my_vecs10[c5_PNI].Model.ToString() == "0xD46F4737") || (my_vecs10[c5_PNI].Model.ToString() == "0x74998082") || (my_vecs10[c5_PNI].Model.ToString() == "0x7BE032C6") || (my_vecs10[c5_PNI].Model.ToString() == "0x6A59902D") || (my_vecs10[c5_PNI].Model.ToString() == "0x7CAB34D0") || (my_vecs10[c5_PNI].Model.ToString() == "0xCBB2BE0E") || (my_vecs10[c5_PNI].Model.ToString() == "0xA1DA3C91") || (my_vecs10[c5_PNI].Model.ToString() == "0x8548036D") || (my_vecs10[c5_PNI].Model.ToString() == "0xAF62F6B2") || (my_vecs10[c5_PNI].Model.ToString() == "0x967620BE") || (my_vecs10[c5_PNI].Model.ToString() == "0x22EDDC30"))
                            {
                                currentPedModalIsCorrect11 = true;
                            }

                            // The same completion test as the other blocks. The IsNearEntity
                            // result is used directly rather than compared with true, which gives
                            // the same outcome.
                            if ((Game.Player.Character.IsInVehicle() == true) && (playerIsInVehicle11 == true) && (currentPedModalIsCorrect11 == true) && (Game.Player.Character.IsNearEntity(my_vecs10[c5_PNI], new Vector3(8, 8, 8))))
                            {
                                {
                                    int i = 0;
                                    // Hides all my_vecs10 blips once the target is reached.
                                    for (i = 0; i < my_vecs10.Count; i++)
                                    {
                                        my_vecs10[i].CurrentBlip.Scale = 0;
                                        my_vecs10[i].CurrentBlip.ShowRoute = false;
                                    }
                                }

                                // Stores flow into MissionFlow for this completion.
                                MissionFlow = flow;
                                MisstionIndex++;
                            }
                        }
                    }
                }

                // c6 counts the living targets of my_vecs11 in this call.
                int c6 = 0;
                // Twelfth pair: my_vecs11 with my_vecsNumber11.
                for (int c6_PNI = 0; c6_PNI < my_vecs11.Count; c6_PNI++)
                {
                    if (my_vecs11[c6_PNI].IsAlive == false)
                    {
                        // Dead entries of my_vecs11 are scaled to 0 on each call.
                        my_vecs11[c6_PNI].CurrentBlip.Scale = 0;
                    }
                    // Only entries numbered like the final task entry are handled further.
                    if (my_vecsNumber11[c6_PNI] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                    {
                        if (my_vecs11[c6_PNI].IsAlive == true)
                        {
                            // Creates the blip only when the target has none.
                            if (my_vecs11[c6_PNI].CurrentBlip.Exists() == false)
                            {
                                my_vecs11[c6_PNI].AddBlip();
                                my_vecs11[c6_PNI].CurrentBlip.Color = BlipColor.Blue;
                                my_vecs11[c6_PNI].CurrentBlip.ShowRoute = true;
                            }
                            c6++;

                            bool playerIsInVehicle12 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);

                            bool currentPedModalIsCorrect12 = false;
                            // Sets the model flag on an exact text match with any listed string.
                            if ((my_vecs11[c6_PNI].Model.ToString() == "0xA7FF33F5") || (my_vecs11[c6_PNI].Model.ToString() == "0xB8081009") || (my_vecs11[c6_PNI].Model.ToString() == "0x9E6B14D6") || (my_vecs11[c6_PNI].Model.ToString() == "0x806EFBEE") || (my_vecs11[c6_PNI].Model.ToString() == "0xD1ABB666") || (my_vecs11[c6_PNI].Model.ToString() == "0xD46F4737") || (my_vecs11[c6_PNI].Model.ToString() == "0x74998082") || (my_vecs11[c6_PNI].Model.ToString() == "0x7BE032C6") || (my_vecs11[c6_PNI].Model.ToString() == "0x6A59902D") || (my_vecs11[c6_PNI].Model.ToString() == "0x7CAB34D0") || (my_vecs11[c6_PNI].Model.ToString() == "0xCBB2BE0E") || (my_vecs11[c6_PNI].Model.ToString() == "0xA1DA3C91") || (my_vecs11[c6_PNI].Model.ToString() == "0x8548036D") || (my_vecs11[c6_PNI].Model.ToString() == "0xAF62F6B2") || (my_vecs11[c6_PNI].Model.ToString() == "0x967620BE") || (my_vecs11[c6_PNI].Model.ToString() == "0x22EDDC30"))
                            {
                                currentPedModalIsCorrect12 = true;
                            }

                            // Needs the player's vehicle attached to a trailer, a listed model and
                            // closeness to this entry within 8, 8, 8.
                            if ((Game.Player.Character.IsInVehicle() == true) && (playerIsInVehicle12 == true) && (currentPedModalIsCorrect12 == true) && (Game.Player.Character.IsNearEntity(my_vecs11[c6_PNI], new Vector3(8, 8, 8)) == true))
                            {
                                {
                                    int i = 0;
                                    // Zeroes scale and removes the route for every my_vecs11 blip.
                                    for (i = 0; i < my_vecs11.Count; i++)
                                    {
                                        my_vecs11[i].CurrentBlip.Scale = 0;
                                        my_vecs11[i].CurrentBlip.ShowRoute = false;
                                    }
                                }
                                // MissionFlow takes the flow argument when a my_vecs11 target
                                // qualifies.
                                MissionFlow = flow;
                                MisstionIndex++;
                            }
                        }
                    }
                }

                // c7 counts the living targets of my_vecs12 in this call.
                int c7 = 0;
                // Thirteenth pair: my_vecs12 with my_vecsNumber12.
                for (int c7_PNI = 0; c7_PNI < my_vecs12.Count; c7_PNI++)
                {
                    if (my_vecs12[c7_PNI].IsAlive == false)
                    {
                        // Hides the blip of any dead my_vecs12 entry.
                        my_vecs12[c7_PNI].CurrentBlip.Scale = 0;
                    }
                    // The current target number is the last element of my_Objectivepeds_Task.
                    if (my_vecsNumber12[c7_PNI] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                    {
                        if (my_vecs12[c7_PNI].IsAlive == true)
                        {
                            // A target gains its blue routed blip here the first time it is seen
                            // without one.
                            if (my_vecs12[c7_PNI].CurrentBlip.Exists() == false)
                            {
                                my_vecs12[c7_PNI].AddBlip();
                                my_vecs12[c7_PNI].CurrentBlip.Color = BlipColor.Blue;
                                my_vecs12[c7_PNI].CurrentBlip.ShowRoute = true;
                            }
                            c7++;

                            bool playerIsInVehicle13 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);

                            bool currentPedModalIsCorrect13 = false;
                            // Same sixteen-string model test as the other blocks.
                            if ((my_vecs12[c7_PNI].Model.ToString() == "0xA7FF33F5") || (my_vecs12[c7_PNI].Model.ToString() == "0xB8081009") || (my_vecs12[c7_PNI].Model.ToString() == "0x9E6B14D6") || (my_vecs12[c7_PNI].Model.ToString() == "0x806EFBEE") || (my_vecs12[c7_PNI].Model.ToString() == "0xD1ABB666") || (my_vecs12[c7_PNI].Model.ToString() == "0xD46F4737") || (my_vecs12[c7_PNI].Model.ToString() == "0x74998082") || (my_vecs12[c7_PNI].Model.ToString() == "0x7BE032C6") || (my_vecs12[c7_PNI].Model.ToString() == "0x6A59902D") || (my_vecs12[c7_PNI].Model.ToString() == "0x7CAB34D0") || (my_vecs12[c7_PNI].Model.ToString() == "0xCBB2BE0E") || (my_vecs12[c7_PNI].Model.ToString() == "0xA1DA3C91") || (my_vecs12[c7_PNI].Model.ToString() == "0x8548036D") || (my_vecs12[c7_PNI].Model.ToString() == "0xAF62F6B2") || (my_vecs12[c7_PNI].Model.ToString() == "0x967620BE") || (my_vecs12[c7_PNI].Model.ToString() == "0x22EDDC30"))
                            {
                                currentPedModalIsCorrect13 = true;
                            }

                            // All four parts must hold in one call for my_vecs12 to complete the
                            // objective.
                            if ((Game.Player.Character.IsInVehicle() == true) && (playerIsInVehicle13 == true) && (currentPedModalIsCorrect13 == true) && (Game.Player.Character.IsNearEntity(my_vecs12[c7_PNI], new Vector3(8, 8, 8)) == true))
                            {
                                {
                                    int i = 0;
                                    // Hides every my_vecs12 blip after completion.
                                    for (i = 0; i < my_vecs12.Count; i++)
                                    {
                                        my_vecs12[i].CurrentBlip.Scale = 0;
                                        my_vecs12[i].CurrentBlip.ShowRoute = false;
                                    }
                                }

                                // Sets MissionFlow to flow.
                                MissionFlow = flow;
                                MisstionIndex++;
                            }
                        }
                    }
                }

                // c8 counts the living targets of my_vecs13 in this call.
                int c8 = 0;
                // Fourteenth pair: my_vecs13 with my_vecsNumber13.
                for (int c8_PNI = 0; c8_PNI < my_vecs13.Count; c8_PNI++)
                {
                    if (my_vecs13[c8_PNI].IsAlive == false)
                    {
                        // Dead entries lose their visible blip before the target test.
                        my_vecs13[c8_PNI].CurrentBlip.Scale = 0;
                    }
                    // Entries numbered like the last task entry are the targets in my_vecs13.
                    if (my_vecsNumber13[c8_PNI] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                    {
                        if (my_vecs13[c8_PNI].IsAlive == true)
                        {
                            // Adds a blip only when the target has none, leaving existing blips
                            // untouched.
                            if (my_vecs13[c8_PNI].CurrentBlip.Exists() == false)
                            {
                                my_vecs13[c8_PNI].AddBlip();
                                my_vecs13[c8_PNI].CurrentBlip.Color = BlipColor.Blue;
                                my_vecs13[c8_PNI].CurrentBlip.ShowRoute = true;
                            }
                            c8++;

                            bool playerIsInVehicle14 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);

                            bool currentPedModalIsCorrect14 = false;
                            // Exact text comparison of the model against sixteen strings.
                            if ((my_vecs13[c8_PNI].Model.ToString() == "0xA7FF33F5") || (my_vecs13[c8_PNI].Model.ToString() == "0xB8081009") || (my_vecs13[c8_PNI].Model.ToString() == "0x9E6B14D6") || (my_vecs13[c8_PNI].Model.ToString() == "0x806EFBEE") || (my_vecs13[c8_PNI].Model.ToString() == "0xD1ABB666") || (my_vecs13[c8_PNI].Model.ToString() == "0xD46F4737") || (my_vecs13[c8_PNI].Model.ToString() == "0x74998082") || (my_vecs13[c8_PNI].Model.ToString() == "0x7BE032C6") || (my_vecs13[c8_PNI].Model.ToString() == "0x6A59902D") || (my_vecs13[c8_PNI].Model.ToString() == "0x7CAB34D0") || (my_vecs13[c8_PNI].Model.ToString() == "0xCBB2BE0E") || (my_vecs13[c8_PNI].Model.ToString() == "0xA1DA3C91") || (my_vecs13[c8_PNI].Model.ToString() == "0x8548036D") || (my_vecs13[c8_PNI].Model.ToString() == "0xAF62F6B2") || (my_vecs13[c8_PNI].Model.ToString() == "0x967620BE") || (my_vecs13[c8_PNI].Model.ToString() == "0x22EDDC30"))
                            {
                                currentPedModalIsCorrect14 = true;
                            }

                            // Completes when the player tows a trailer and is within 8, 8, 8 of
                            // this target, whose model must be listed.
                            if ((Game.Player.Character.IsInVehicle() == true) && (playerIsInVehicle14 == true) && (currentPedModalIsCorrect14 == true) && (Game.Player.Character.IsNearEntity(my_vecs13[c8_PNI], new Vector3(8, 8, 8)) == true))
                            {
                                {
                                    int i = 0;
                                    // Scales every my_vecs13 blip to 0 and turns its route off.
                                    for (i = 0; i < my_vecs13.Count; i++)
                                    {
                                        my_vecs13[i].CurrentBlip.Scale = 0;
                                        my_vecs13[i].CurrentBlip.ShowRoute = false;
                                    }
                                }

                                // Records flow as the mission state.
                                MissionFlow = flow;
                                MisstionIndex++;
                            }
                        }
                    }
                }

                // c9 counts the living targets of my_vecs14 in this call.
                int c9 = 0;
                // Fifteenth pair: my_vecs14 with my_vecsNumber14.
                for (int c9_PNI = 0; c9_PNI < my_vecs14.Count; c9_PNI++)
                {
                    if (my_vecs14[c9_PNI].IsAlive == false)
                    {
                        // Scales dead my_vecs14 entries' blips to 0.
                        my_vecs14[c9_PNI].CurrentBlip.Scale = 0;
                    }
                    // Target test against the last element of my_Objectivepeds_Task.
                    if (my_vecsNumber14[c9_PNI] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                    {
                        if (my_vecs14[c9_PNI].IsAlive == true)
                        {
                            // A target with no blip gets a blue one with a route.
                            if (my_vecs14[c9_PNI].CurrentBlip.Exists() == false)
                            {
                                my_vecs14[c9_PNI].AddBlip();
                                my_vecs14[c9_PNI].CurrentBlip.Color = BlipColor.Blue;
                                my_vecs14[c9_PNI].CurrentBlip.ShowRoute = true;
                            }
                            c9++;

                            bool playerIsInVehicle15 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);

                            bool currentPedModalIsCorrect15 = false;
                            // The model flag is set by any exact match in this list of sixteen
                            // strings.
                            if ((my_vecs14[c9_PNI].Model.ToString() == "0xA7FF33F5") || (my_vecs14[c9_PNI].Model.ToString() == "0xB8081009") || (my_vecs14[c9_PNI].Model.ToString() == "0x9E6B14D6") || (my_vecs14[c9_PNI].Model.ToString() == "0x806EFBEE") || (my_vecs14[c9_PNI].Model.ToString() == "0xD1ABB666") || (my_vecs14[c9_PNI].Model.ToString() == "0xD46F4737") || (my_vecs14[c9_PNI].Model.ToString() == "0x74998082") || (my_vecs14[c9_PNI].Model.ToString() == "0x7BE032C6") || (my_vecs14[c9_PNI].Model.ToString() == "0x6A59902D") || (my_vecs14[c9_PNI].Model.ToString() == "0x7CAB34D0") || (my_vecs14[c9_PNI].Model.ToString() == "0xCBB2BE0E") || (my_vecs14[c9_PNI].Model.ToString() == "0xA1DA3C91") || (my_vecs14[c9_PNI].Model.ToString() == "0x8548036D") || (my_vecs14[c9_PNI].Model.ToString() == "0xAF62F6B2") || (my_vecs14[c9_PNI].Model.ToString() == "0x967620BE") || (my_vecs14[c9_PNI].Model.ToString() == "0x22EDDC30"))
                            {
                                currentPedModalIsCorrect15 = true;
                            }

                            // All parts must pass, with the distance test evaluated last.
                            if ((Game.Player.Character.IsInVehicle() == true) && (playerIsInVehicle15 == true) && (currentPedModalIsCorrect15 == true) && (Game.Player.Character.IsNearEntity(my_vecs14[c9_PNI], new Vector3(8, 8, 8)) == true))
                            {
                                {
                                    int i = 0;
                                    // Hides all my_vecs14 blips after completion.
                                    for (i = 0; i < my_vecs14.Count; i++)
                                    {
                                        my_vecs14[i].CurrentBlip.Scale = 0;
                                        my_vecs14[i].CurrentBlip.ShowRoute = false;
                                    }
                                }

                                // Stores flow in MissionFlow.
                                MissionFlow = flow;
                                MisstionIndex++;
                            }
                        }
                    }
                }

                // c10 counts the living targets of my_vecs15 in this call.
                int c10 = 0;
                // Sixteenth pair: my_vecs15 with my_vecsNumber15.
                for (int c10_PNI = 0; c10_PNI < my_vecs15.Count; c10_PNI++)
                {
                    if (my_vecs15[c10_PNI].IsAlive == false)
                    {
                        // Hides dead my_vecs15 entries before the target test.
                        my_vecs15[c10_PNI].CurrentBlip.Scale = 0;
                    }
                    // Only entries whose number matches the last task entry continue.
                    if (my_vecsNumber15[c10_PNI] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                    {
                        if (my_vecs15[c10_PNI].IsAlive == true)
                        {
                            // Creates the blip once per target.
                            if (my_vecs15[c10_PNI].CurrentBlip.Exists() == false)
                            {
                                my_vecs15[c10_PNI].AddBlip();
                                my_vecs15[c10_PNI].CurrentBlip.Color = BlipColor.Blue;
                                my_vecs15[c10_PNI].CurrentBlip.ShowRoute = true;
                            }
                            c10++;

                            bool playerIsInVehicle16 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);

                            bool currentPedModalIsCorrect16 = false;
                            // Exact text match of Model.ToString() against the listed strings.
                            if ((my_vecs15[c10_PNI].Model.ToString() == "0xA7FF33F5") || (my_vecs15[c10_PNI].Model.ToString() == "0xB8081009") || (my_vecs15[c10_PNI].Model.ToString() == "0x9E6B14D6") || (my_vecs15[c10_PNI].Model.ToString() == "0x806EFBEE") || (my_vecs15[c10_PNI].Model.ToString() == "0xD1ABB666") || (my_vecs15[c10_PNI].Model.ToString() == "0xD46F4737") || (my_vecs15[c10_PNI].Model.ToString() == "0x74998082") || (my_vecs15[c10_PNI].Model.ToString() == "0x7BE032C6") || (my_vecs15[c10_PNI].Model.ToString() == "0x6A59902D") || (my_vecs15[c10_PNI].Model.ToString() == "0x7CAB34D0") || (my_vecs15[c10_PNI].Model.ToString() == "0xCBB2BE0E") || (my_vecs15[c10_PNI].Model.ToString() == "0xA1DA3C91") || (my_vecs15[c10_PNI].Model.ToString() == "0x8548036D") || (my_vecs15[c10_PNI].Model.ToString() == "0xAF62F6B2") || (my_vecs15[c10_PNI].Model.ToString() == "0x967620BE") || (my_vecs15[c10_PNI].Model.ToString() == "0x22EDDC30"))
                            {
                                currentPedModalIsCorrect16 = true;
                            }

                            // Completes only with a trailer attached to the player's vehicle and
                            // the player near this listed-model target.
                            if ((Game.Player.Character.IsInVehicle() == true) && (playerIsInVehicle16 == true) && (currentPedModalIsCorrect16 == true) && (Game.Player.Character.IsNearEntity(my_vecs15[c10_PNI], new Vector3(8, 8, 8)) == true))
                            {
                                {
                                    int i = 0;
                                    // Clears every my_vecs15 blip's scale and route.
                                    for (i = 0; i < my_vecs15.Count; i++)
                                    {
                                        my_vecs15[i].CurrentBlip.Scale = 0;
                                        my_vecs15[i].CurrentBlip.ShowRoute = false;
                                    }
                                }

                                // Sets MissionFlow to flow.
                                MissionFlow = flow;
                                MisstionIndex++;
                            }
                        }
                    }
                }

                // c11 counts the living targets of my_vecs16 in this call.
                int c11 = 0;
                // Seventeenth pair: my_vecs16 with my_vecsNumber16.
                for (int c11_PNI = 0; c11_PNI < my_vecs16.Count; c11_PNI++)
                {
                    if (my_vecs16[c11_PNI].IsAlive == false)
                    {
                        // A dead my_vecs16 entry's blip is scaled to 0.
                        my_vecs16[c11_PNI].CurrentBlip.Scale = 0;
                    }
                    // Target rule as before: the number must equal the last task element.
                    if (my_vecsNumber16[c11_PNI] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                    {
                        if (my_vecs16[c11_PNI].IsAlive == true)
                        {
                            // Adds a blue routed blip to a target that lacks one.
                            if (my_vecs16[c11_PNI].CurrentBlip.Exists() == false)
                            {
                                my_vecs16[c11_PNI].AddBlip();
                                my_vecs16[c11_PNI].CurrentBlip.Color = BlipColor.Blue;
                                my_vecs16[c11_PNI].CurrentBlip.ShowRoute = true;
                            }
                            c11++;

                            bool playerIsInVehicle17 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);

                            bool currentPedModalIsCorrect17 = false;
                            // Sixteen-string model test for this entry.
                            if ((my_vecs16[c11_PNI].Model.ToString() == "0xA7FF33F5") || (my_vecs16[c11_PNI].Model.ToString() == "0xB8081009") || (my_vecs16[c11_PNI].Model.ToString() == "0x9E6B14D6") || (my_vecs16[c11_PNI].Model.ToString() == "0x806EFBEE") || (my_vecs16[c11_PNI].Model.ToString() == "0xD1ABB666") || (my_vecs16[c11_PNI].Model.ToString() == "0xD46F4737") || (my_vecs16[c11_PNI].Model.ToString() == "0x74998082") || (my_vecs16[c11_PNI].Model.ToString() == "0x7BE032C6") || (my_vecs16[c11_PNI].Model.ToString() == "0x6A59902D") || (my_vecs16[c11_PNI].Model.ToString() == "0x7CAB34D0") || (my_vecs16[c11_PNI].Model.ToString() == "0xCBB2BE0E") || (my_vecs16[c11_PNI].Model.ToString() == "0xA1DA3C91") || (my_vecs16[c11_PNI].Model.ToString() == "0x8548036D") || (my_vecs16[c11_PNI].Model.ToString() == "0xAF62F6B2") || (my_vecs16[c11_PNI].Model.ToString() == "0x967620BE") || (my_vecs16[c11_PNI].Model.ToString() == "0x22EDDC30"))
                            {
                                currentPedModalIsCorrect17 = true;
                            }

                            // Vehicle, trailer, model and 8, 8, 8 closeness must all hold.
                            if ((Game.Player.Character.IsInVehicle() == true) && (playerIsInVehicle17 == true) && (currentPedModalIsCorrect17 == true) && (Game.Player.Character.IsNearEntity(my_vecs16[c11_PNI], new Vector3(8, 8, 8)) == true))
                            {
                                {
                                    int i = 0;
                                    // Hides all my_vecs16 blips.
                                    for (i = 0; i < my_vecs16.Count; i++)
                                    {
                                        my_vecs16[i].CurrentBlip.Scale = 0;
                                        my_vecs16[i].CurrentBlip.ShowRoute = false;
                                    }
                                }

                                // MissionFlow takes flow on completion.
                                MissionFlow = flow;
                                MisstionIndex++;
                            }
                        }
                    }
                }

                // c12 counts the living targets of my_vecs17 in this call.
                int c12 = 0;
                // Eighteenth pair: my_vecs17 with my_vecsNumber17.
                for (int c12_PNI = 0; c12_PNI < my_vecs17.Count; c12_PNI++)
                {
                    if (my_vecs17[c12_PNI].IsAlive == false)
                    {
                        // Dead entries are hidden first.
                        my_vecs17[c12_PNI].CurrentBlip.Scale = 0;
                    }
                    // Only my_vecs17 entries numbered like the last task entry are targets.
                    if (my_vecsNumber17[c12_PNI] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                    {
                        if (my_vecs17[c12_PNI].IsAlive == true)
                        {
                            // Creates a blip for a target that has none.
                            if (my_vecs17[c12_PNI].CurrentBlip.Exists() == false)
                            {
                                my_vecs17[c12_PNI].AddBlip();
                                my_vecs17[c12_PNI].CurrentBlip.Color = BlipColor.Blue;
                                my_vecs17[c12_PNI].CurrentBlip.ShowRoute = true;
                            }
                            c12++;

                            bool playerIsInVehicle18 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);

                            bool currentPedModalIsCorrect18 = false;
                            // Model text compared with the listed strings.
                            if ((my_vecs17[c12_PNI].Model.ToString() == "0xA7FF33F5") || (my_vecs17[c12_PNI].Model.ToString() == "0xB8081009") || (my_vecs17[c12_PNI].Model.ToString() == "0x9E6B14D6") || (my_vecs17[c12_PNI].Model.ToString() == "0x806EFBEE") || (my_vecs17[c12_PNI].Model.ToString() == "0xD1ABB666") || (my_vecs17[c12_PNI].Model.ToString() == "0xD46F4737") || (my_vecs17[c12_PNI].Model.ToString() == "0x74998082") || (my_vecs17[c12_PNI].Model.ToString() == "0x7BE032C6") || (my_vecs17[c12_PNI].Model.ToString() == "0x6A59902D") || (my_vecs17[c12_PNI].Model.ToString() == "0x7CAB34D0") || (my_vecs17[c12_PNI].Model.ToString() == "0xCBB2BE0E") || (my_vecs17[c12_PNI].Model.ToString() == "0xA1DA3C91") || (my_vecs17[c12_PNI].Model.ToString() == "0x8548036D") || (my_vecs17[c12_PNI].Model.ToString() == "0xAF62F6B2") || (my_vecs17[c12_PNI].Model.ToString() == "0x967620BE") || (my_vecs17[c12_PNI].Model.ToString() == "0x22EDDC30"))
                            {
                                currentPedModalIsCorrect18 = true;
                            }

                            // All four parts are required for completion from my_vecs17.
                            if ((Game.Player.Character.IsInVehicle() == true) && (playerIsInVehicle18 == true) && (currentPedModalIsCorrect18 == true) && (Game.Player.Character.IsNearEntity(my_vecs17[c12_PNI], new Vector3(8, 8, 8)) == true))
                            {
                                {
                                    int i = 0;
                                    // Scales every my_vecs17 blip to 0 and removes its route.
                                    for (i = 0; i < my_vecs17.Count; i++)
                                    {
                                        my_vecs17[i].CurrentBlip.Scale = 0;
                                        my_vecs17[i].CurrentBlip.ShowRoute = false;
                                    }
                                }

                                // Stores flow into MissionFlow.
                                MissionFlow = flow;
                                MisstionIndex++;
                            }
                        }
                    }
                }

                // c13 counts the living targets of my_vecs18 in this call.
                int c13 = 0;
                // Nineteenth pair: my_vecs18 with my_vecsNumber18.
                for (int c13_PNI = 0; c13_PNI < my_vecs18.Count; c13_PNI++)
                {
                    if (my_vecs18[c13_PNI].IsAlive == false)
                    {
                        // Hides the blip of a dead my_vecs18 entry.
                        my_vecs18[c13_PNI].CurrentBlip.Scale = 0;
                    }
                    // Target test against the final element of my_Objectivepeds_Task.
                    if (my_vecsNumber18[c13_PNI] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                    {
                        if (my_vecs18[c13_PNI].IsAlive == true)
                        {
                            // Blue routed blip created only when the target has none.
                            if (my_vecs18[c13_PNI].CurrentBlip.Exists() == false)
                            {
                                my_vecs18[c13_PNI].AddBlip();
                                my_vecs18[c13_PNI].CurrentBlip.Color = BlipColor.Blue;
                                my_vecs18[c13_PNI].CurrentBlip.ShowRoute = true;
                            }
                            c13++;

                            bool playerIsInVehicle19 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);

                            bool currentPedModalIsCorrect19 = false;
                            // Exact text match against the sixteen listed model strings.
                            if ((my_vecs18[c13_PNI].Model.ToString() == "0xA7FF33F5") || (my_vecs18[c13_PNI].Model.ToString() == "0xB8081009") || (my_vecs18[c13_PNI].Model.ToString() == "0x9E6B14D6") || (my_vecs18[c13_PNI].Model.ToString() == "0x806EFBEE") || (my_vecs18[c13_PNI].Model.ToString() == "0xD1ABB666") || (my_vecs18[c13_PNI].Model.ToString() == "0xD46F4737") || (my_vecs18[c13_PNI].Model.ToString() == "0x74998082") || (my_vecs18[c13_PNI].Model.ToString() == "0x7BE032C6") || (my_vecs18[c13_PNI].Model.ToString() == "0x6A59902D") || (my_vecs18[c13_PNI].Model.ToString() == "0x7CAB34D0") || (my_vecs18[c13_PNI].Model.ToString() == "0xCBB2BE0E") || (my_vecs18[c13_PNI].Model.ToString() == "0xA1DA3C91") || (my_vecs18[c13_PNI].Model.ToString() == "0x8548036D") || (my_vecs18[c13_PNI].Model.ToString() == "0xAF62F6B2") || (my_vecs18[c13_PNI].Model.ToString() == "0x967620BE") || (my_vecs18[c13_PNI].Model.ToString() == "0x22EDDC30"))
                            {
                                currentPedModalIsCorrect19 = true;
                            }

                            // Completion requires a trailer on the player's vehicle, a listed
                            // model and closeness to this entry.
                            if ((Game.Player.Character.IsInVehicle() == true) && (playerIsInVehicle19 == true) && (currentPedModalIsCorrect19 == true) && (Game.Player.Character.IsNearEntity(my_vecs18[c13_PNI], new Vector3(8, 8, 8)) == true))
                            {
                                {
                                    int i = 0;
                                    // Hides every my_vecs18 blip.
                                    for (i = 0; i < my_vecs18.Count; i++)
                                    {
                                        my_vecs18[i].CurrentBlip.Scale = 0;
                                        my_vecs18[i].CurrentBlip.ShowRoute = false;
                                    }
                                }

                                // Sets MissionFlow to flow.
                                MissionFlow = flow;
                                MisstionIndex++;
                            }
                        }
                    }
                }

                // c14 counts the living targets of my_vecs19 in this call.
                int c14 = 0;
                // Twentieth and final pair: my_vecs19 with my_vecsNumber19.
                for (int c14_PNI = 0; c14_PNI < my_vecs19.Count; c14_PNI++)
                {
                    if (my_vecs19[c14_PNI].IsAlive == false)
                    {
                        // Dead my_vecs19 entries are scaled to 0 before the target test.
                        my_vecs19[c14_PNI].CurrentBlip.Scale = 0;
                    }
                    // Same target rule, using the last element of my_Objectivepeds_Task.
                    if (my_vecsNumber19[c14_PNI] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                    {
                        if (my_vecs19[c14_PNI].IsAlive == true)
                        {
                            // Adds the target's blip if none exists yet.
                            if (my_vecs19[c14_PNI].CurrentBlip.Exists() == false)
                            {
                                my_vecs19[c14_PNI].AddBlip();
                                my_vecs19[c14_PNI].CurrentBlip.Color = BlipColor.Blue;
                                my_vecs19[c14_PNI].CurrentBlip.ShowRoute = true;
                            }
                            c14++;

                            bool playerIsInVehicle20 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, Game.Player.Character.CurrentVehicle);

                            bool currentPedModalIsCorrect20 = false;
                            // Model text checked against the sixteen listed strings.
                            if ((my_vecs19[c14_PNI].Model.ToString() == "0xA7FF33F5") || (my_vecs19[c14_PNI].Model.ToString() == "0xB8081009") || (my_vecs19[c14_PNI].Model.ToString() == "0x9E6B14D6") || (my_vecs19[c14_PNI].Model.ToString() == "0x806EFBEE") || (my_vecs19[c14_PNI].Model.ToString() == "0xD1ABB666") || (my_vecs19[c14_PNI].Model.ToString() == "0xD46F4737") || (my_vecs19[c14_PNI].Model.ToString() == "0x74998082") || (my_vecs19[c14_PNI].Model.ToString() == "0x7BE032C6") || (my_vecs19[c14_PNI].Model.ToString() == "0x6A59902D") || (my_vecs19[c14_PNI].Model.ToString() == "0x7CAB34D0") || (my_vecs19[c14_PNI].Model.ToString() == "0xCBB2BE0E") || (my_vecs19[c14_PNI].Model.ToString() == "0xA1DA3C91") || (my_vecs19[c14_PNI].Model.ToString() == "0x8548036D") || (my_vecs19[c14_PNI].Model.ToString() == "0xAF62F6B2") || (my_vecs19[c14_PNI].Model.ToString() == "0x967620BE") || (my_vecs19[c14_PNI].Model.ToString() == "0x22EDDC30"))
                            {
                                currentPedModalIsCorrect20 = true;
                            }

                            // The last completion test of the call, with the same four parts as
                            // the other blocks.
                            if ((Game.Player.Character.IsInVehicle() == true) && (playerIsInVehicle20 == true) && (currentPedModalIsCorrect20 == true) && (Game.Player.Character.IsNearEntity(my_vecs19[c14_PNI], new Vector3(8, 8, 8)) == true))
                            {
                                {
                                    int i = 0;
                                    // Hides all my_vecs19 blips after completion.
                                    for (i = 0; i < my_vecs19.Count; i++)
                                    {
                                        my_vecs19[i].CurrentBlip.Scale = 0;
                                        my_vecs19[i].CurrentBlip.ShowRoute = false;
                                    }
                                }

                                MissionFlow = flow;
                                // This is the last of the twenty blocks. After it the method
                                // returns, and any MissionFlow or MisstionIndex change made during
                                // the call stands.
                                MisstionIndex++;
                            }
                        }
                    }
                }
            }
        }


    }

}
