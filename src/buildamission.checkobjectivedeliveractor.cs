/*
 * Decides, for a deliver-actor objective, whether any tracked ped has reached a destination point.
 * It shows the objective text and asks destination for a marker when my_destination_points is
 * empty. It then scans twenty parallel list pairs, my_peds0 to my_peds19 with my_peds_group_numb0
 * to my_peds_group_numb19, for peds whose group number equals the last entry of
 * my_Objectivepeds_Task. A matching ped closer than heading to the point clears the first
 * checkpoint and blip, may get a new group, weapon, blip colour and wander task, and sets
 * MissionFlow and advances MisstionIndex. When no ped in any list matches,
 * DisplayMissionFaildScreen is set instead.
 */
using System;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using Control = GTA.Control;
using System.Drawing;
using System.Collections.Generic;

public partial class buildamission : Script
{
    /// <summary>
    /// flow is the value MissionFlow takes when a matching ped arrives, and text is the subtitle.
    /// destinationPosx, destinationPosy and destinationPosz give the drop-off point. heading is the
    /// arrival radius compared against World.GetDistance. my_objective_has_destination decides
    /// whether an arriving ped gets a new group, weapon, blip colour and wander task.
    /// </summary>
    private void CheckObjectiveDeliverActor(int flow, string type, string text, float x, float y, float z, float destinationPosx, float destinationPosy, float destinationPosz, bool my_objective_has_destination, bool my_objective_has_pickup, string my_Objectiveped_Pickup_Type, bool kill_all_actors, string Objectiveped_Pickup_Text, int tasks, float heading)
    {
        // Built once from the three destination coordinates and shared by the destination request
        // and all twenty distance checks below.
        Vector3 my_distination = new Vector3(destinationPosx, destinationPosy, destinationPosz);

        // Shown on every call before any check, so the objective text appears even in a call that
        // ends by setting the failure flag.
        UI.ShowSubtitle(text);

        // Count < 1 is the empty case. Only then is destination called, so a call that finds
        // entries in my_destination_points leaves them as they are.
        if (my_destination_points.Count < 1)
        {
            // The same vector is passed twice, with fixed numeric arguments and Color.Blue.
            // Arrivals below remove entries from my_destination_points, so a later call that finds
            // the list empty reaches this line again.
            destination(45, my_distination, my_distination, 1.0f, Color.Blue, 0, 0.5f);
        }

        // Running total of peds, across all twenty lists, whose group number matches the target.
        // It starts at zero on each call and drives the failure check at the end.
        int deter_if_any_one_not_compleate_objective = 0;

            // First of twenty scans of the same shape. xxx indexes my_peds0 and
            // my_peds_group_numb0 together, so the two are read as parallel lists. If
            // my_peds_group_numb0 is shorter than my_peds0, its indexer throws
            // ArgumentOutOfRangeException once xxx passes its end.
            for (int xxx = 0; xxx < my_peds0.Count; xxx++)
            {
                // The target group is the last element of my_Objectivepeds_Task, read again on
                // every iteration. That list must hold at least one entry whenever a ped list is
                // non-empty. With Count 0 the index becomes -1 and the List indexer throws
                // ArgumentOutOfRangeException. Example: if my_Objectivepeds_Task holds 2, 5, 3,
                // only peds whose group number is 3 count.
                if (my_peds_group_numb0[xxx] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                {
                    // The count is taken before the distance check, so a matching ped anywhere in
                    // the world keeps the failure flag at the end from being set. The counter
                    // measures matches, not arrivals.
                    deter_if_any_one_not_compleate_objective++;

                    // World.GetDistance gives the straight-line distance in three dimensions
                    // between the destination and the ped's current position, so height difference
                    // counts. Example: a ped offset by (3, 4, 0) from the point is 5 units away.
                    float distanceSqd5 = World.GetDistance(my_distination, my_peds0[xxx].Position);
                    // heading acts as the arrival radius, and the test is strict. With heading 5,
                    // a ped 5 units away is not inside but one at 4.9 is. A heading of zero or
                    // less can never be met, because a distance is never negative.
                    if (distanceSqd5 < heading)
                    {
                        // The guard matters because several peds may arrive in the same call and
                        // the list may already be empty. DELETE_CHECKPOINT is handed the stored
                        // handle before RemoveAt drops it, because after RemoveAt index 0 names a
                        // different entry or none.
                        if (my_destination_points.Count > 0)
                        {
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }
                        // Blips are cleared the same way: Remove takes the blip off the map, then
                        // RemoveAt drops it from the list. Each arriving ped removes only the
                        // first entry of each list. With one checkpoint and one blip listed, the
                        // first arrival clears both, and later arrivals in the same call find the
                        // lists empty and skip.
                        if (my_destination_Blips.Count > 0)
                        {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        // Only when my_objective_has_destination is true is the arriving ped
                        // itself changed. Otherwise only the markers and the mission counters
                        // below are touched.
                        if (my_objective_has_destination)
                        {
                            // A native invoked by raw hash value with the ped and false. It and
                            // the next call run before the group, weapon, blip and task changes.
                            Function.Call((Hash)(4449491961641677895L), my_peds0[xxx], false);
                            // unchecked lets the negative long constant convert to Hash without a
                            // constant-overflow error. The ped is the only argument.
                            Function.Call(unchecked((Hash)(-1336442639748928574L)), my_peds0[xxx]);
                            // Respect_group_Relationship_group is one shared field, so every
                            // arriving ped, whichever list it comes from, ends up in the same
                            // group.
                            my_peds0[xxx].RelationshipGroup = Respect_group_Relationship_group;
                            // Gives WeaponHash.Unarmed with 1000 ammo. The two true flags ask for
                            // it to be equipped now and loaded, so the ped is left empty-handed.
                            my_peds0[xxx].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            // Recolours the blip attached to the ped itself. The destination blip
                            // was already taken out of my_destination_Blips above.
                            my_peds0[xxx].CurrentBlip.Color = BlipColor.Yellow;
                            // The wander centre is the ped's position read at this moment, with
                            // radius 50. The ped therefore roams within 50 units of where it stood
                            // when it came inside the arrival radius.
                            my_peds0[xxx].Task.WanderAround(my_peds0[xxx].Position, 50);
                        }

                        // MissionFlow takes the caller's flow value. Repeated arrivals in one call
                        // assign the same value again, so the final value does not depend on how
                        // many peds arrived.
                        MissionFlow = flow;
                        // MisstionIndex rises once per arriving ped, not once per call. Example:
                        // starting at 3, two matching peds inside the radius in the same call
                        // leave it at 5.
                        MisstionIndex++;
                    }
                }
            }

        // Scan of my_peds1 with my_peds_group_numb1. It runs even when the previous scan already
        // recorded an arrival, because no scan returns early.
        for (int xxx = 0; xxx < my_peds1.Count; xxx++)
            {
                if (my_peds_group_numb1[xxx] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                {
                    deter_if_any_one_not_compleate_objective++;

                    float distanceSqd6 = World.GetDistance(my_distination, my_peds1[xxx].Position);
                    if (distanceSqd6 < heading)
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

                        if (my_objective_has_destination)
                        {
                            Function.Call((Hash)(4449491961641677895L), my_peds1[xxx], false);
                            Function.Call(unchecked((Hash)(-1336442639748928574L)), my_peds1[xxx]);
                            my_peds1[xxx].RelationshipGroup = Respect_group_Relationship_group;
                            my_peds1[xxx].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            my_peds1[xxx].CurrentBlip.Color = BlipColor.Yellow;
                            my_peds1[xxx].Task.WanderAround(my_peds1[xxx].Position, 50);
                        }


                        MissionFlow = flow;
                        MisstionIndex++;
                    }
                }
            }

        // Scan of my_peds2. Checkpoint and blip removal always targets index 0, so markers are
        // cleared in list order whichever ped arrived.
        for (int xxx = 0; xxx < my_peds2.Count; xxx++)
            {
                if (my_peds_group_numb2[xxx] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                {
                    deter_if_any_one_not_compleate_objective++;

                    float distanceSqd4 = World.GetDistance(my_distination, my_peds2[xxx].Position);
                    if (distanceSqd4 < heading)
                    {
                        if (my_destination_points.Count > 0)
                        {
                            // If a ped in my_peds0 or my_peds1 already arrived in this call, this
                            // may find the list empty and do nothing.
                            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
                            my_destination_points.RemoveAt(0);
                        }
                        if (my_destination_Blips.Count > 0)
                        {
                            my_destination_Blips[0].Remove();
                            my_destination_Blips.RemoveAt(0);
                        }

                        if (my_objective_has_destination)
                        {
                            Function.Call((Hash)(4449491961641677895L), my_peds2[xxx], false);
                            Function.Call(unchecked((Hash)(-1336442639748928574L)), my_peds2[xxx]);
                            my_peds2[xxx].RelationshipGroup = Respect_group_Relationship_group;
                            my_peds2[xxx].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            my_peds2[xxx].CurrentBlip.Color = BlipColor.Yellow;
                            my_peds2[xxx].Task.WanderAround(my_peds2[xxx].Position, 50);
                        }


                        MissionFlow = flow;
                        MisstionIndex++;
                    }
                }
            }

        // Scan of my_peds3. my_peds_group_numb3 must have at least my_peds3.Count entries, or the
        // indexing below throws once xxx runs past its end.
        for (int xxx = 0; xxx < my_peds3.Count; xxx++)
            {
                if (my_peds_group_numb3[xxx] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                {
                    deter_if_any_one_not_compleate_objective++;

                    float distanceSqd3 = World.GetDistance(my_distination, my_peds3[xxx].Position);
                    if (distanceSqd3 < heading)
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

                        if (my_objective_has_destination)
                        {
                            Function.Call((Hash)(4449491961641677895L), my_peds3[xxx], false);
                            Function.Call(unchecked((Hash)(-1336442639748928574L)), my_peds3[xxx]);
                            my_peds3[xxx].RelationshipGroup = Respect_group_Relationship_group;
                            my_peds3[xxx].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            my_peds3[xxx].CurrentBlip.Color = BlipColor.Yellow;
                            my_peds3[xxx].Task.WanderAround(my_peds3[xxx].Position, 50);
                        }


                        MissionFlow = flow;
                        MisstionIndex++;
                    }
                }
            }

        // Scan of my_peds4. Worked case for the radius test with heading 10: a ped 12 units from
        // the point is counted but does nothing else, while one at 9.5 units clears markers and
        // advances the counters.
        for (int xxx = 0; xxx < my_peds4.Count; xxx++)
            {
                if (my_peds_group_numb4[xxx] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                {
                    deter_if_any_one_not_compleate_objective++;

                    float distanceSqd2 = World.GetDistance(my_distination, my_peds4[xxx].Position);
                    if (distanceSqd2 < heading)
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

                        if (my_objective_has_destination)
                        {
                            Function.Call((Hash)(4449491961641677895L), my_peds4[xxx], false);
                            Function.Call(unchecked((Hash)(-1336442639748928574L)), my_peds4[xxx]);
                            my_peds4[xxx].RelationshipGroup = Respect_group_Relationship_group;
                            my_peds4[xxx].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            my_peds4[xxx].CurrentBlip.Color = BlipColor.Yellow;
                            my_peds4[xxx].Task.WanderAround(my_peds4[xxx].Position, 50);
                        }

                        MissionFlow = flow;
                        MisstionIndex++;
                    }
                }
            }

        // Scan of my_peds5. A matching ped that is far away still raises the counter, which keeps
        // the failure flag off even when nobody has arrived.
        for (int xxx = 0; xxx < my_peds5.Count; xxx++)
            {
                if (my_peds_group_numb5[xxx] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                {
                    deter_if_any_one_not_compleate_objective++;

                    float distanceSqd7 = World.GetDistance(my_distination, my_peds5[xxx].Position);
                    if (distanceSqd7 < heading)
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

                        if (my_objective_has_destination)
                        {
                            Function.Call((Hash)(4449491961641677895L), my_peds5[xxx], false);
                            Function.Call(unchecked((Hash)(-1336442639748928574L)), my_peds5[xxx]);
                            my_peds5[xxx].RelationshipGroup = Respect_group_Relationship_group;
                            my_peds5[xxx].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            my_peds5[xxx].CurrentBlip.Color = BlipColor.Yellow;
                            my_peds5[xxx].Task.WanderAround(my_peds5[xxx].Position, 50);
                        }


                        MissionFlow = flow;
                        MisstionIndex++;
                    }
                }
            }

        // Scan of my_peds6. The target group number is read from the end of my_Objectivepeds_Task
        // here too. If that list changes between calls, a different set of peds counts in every
        // list.
        for (int xxx = 0; xxx < my_peds6.Count; xxx++)
            {
                if (my_peds_group_numb6[xxx] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                {
                    deter_if_any_one_not_compleate_objective++;

                    float distanceSqd = World.GetDistance(my_distination, my_peds6[xxx].Position);
                    if (distanceSqd < heading)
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

                        if (my_objective_has_destination)
                        {
                            Function.Call((Hash)(4449491961641677895L), my_peds6[xxx], false);
                            Function.Call(unchecked((Hash)(-1336442639748928574L)), my_peds6[xxx]);
                            my_peds6[xxx].RelationshipGroup = Respect_group_Relationship_group;
                            my_peds6[xxx].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            my_peds6[xxx].CurrentBlip.Color = BlipColor.Yellow;
                            my_peds6[xxx].Task.WanderAround(my_peds6[xxx].Position, 50);
                        }

                        MissionFlow = flow;
                        MisstionIndex++;
                    }
                }
            }

        // Scan of my_peds7. Peds changed on arrival stay in my_peds7. In a later call with the
        // same lists, they are matched and distance-checked again.
        for (int xxx = 0; xxx < my_peds7.Count; xxx++)
            {
                if (my_peds_group_numb7[xxx] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                {
                    deter_if_any_one_not_compleate_objective++;

                    float distanceSqd11 = World.GetDistance(my_distination, my_peds7[xxx].Position);
                    if (distanceSqd11 < heading)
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

                        if (my_objective_has_destination)
                        {
                            Function.Call((Hash)(4449491961641677895L), my_peds7[xxx], false);
                            Function.Call(unchecked((Hash)(-1336442639748928574L)), my_peds7[xxx]);
                            my_peds7[xxx].RelationshipGroup = Respect_group_Relationship_group;
                            my_peds7[xxx].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            my_peds7[xxx].CurrentBlip.Color = BlipColor.Yellow;
                            my_peds7[xxx].Task.WanderAround(my_peds7[xxx].Position, 50);
                        }


                        MissionFlow = flow;
                        MisstionIndex++;
                    }
                }
            }

        // Scan of my_peds8. When my_objective_has_destination is false the ped is left as it is.
        // Only the markers, MissionFlow and MisstionIndex change.
        for (int xxx = 0; xxx < my_peds8.Count; xxx++)
            {
                if (my_peds_group_numb8[xxx] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                {
                    deter_if_any_one_not_compleate_objective++;

                    float distanceSqd13 = World.GetDistance(my_distination, my_peds8[xxx].Position);
                    if (distanceSqd13 < heading)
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

                        if (my_objective_has_destination)
                        {
                            Function.Call((Hash)(4449491961641677895L), my_peds8[xxx], false);
                            Function.Call(unchecked((Hash)(-1336442639748928574L)), my_peds8[xxx]);
                            my_peds8[xxx].RelationshipGroup = Respect_group_Relationship_group;
                            my_peds8[xxx].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            my_peds8[xxx].CurrentBlip.Color = BlipColor.Yellow;
                            my_peds8[xxx].Task.WanderAround(my_peds8[xxx].Position, 50);
                        }

                        MissionFlow = flow;
                        MisstionIndex++;
                    }
                }
            }

        // Scan of my_peds9. Lists are scanned in order from 0 to 19. When several peds arrive in
        // one call, the ped in the lowest-numbered list is the one whose arrival removes the first
        // checkpoint and blip.
        for (int xxx = 0; xxx < my_peds9.Count; xxx++)
            {
                if (my_peds_group_numb9[xxx] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                {
                    deter_if_any_one_not_compleate_objective++;

                    float distanceSqd14 = World.GetDistance(my_distination, my_peds9[xxx].Position);
                    if (distanceSqd14 < heading)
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

                        if (my_objective_has_destination)
                        {
                            Function.Call((Hash)(4449491961641677895L), my_peds9[xxx], false);
                            Function.Call(unchecked((Hash)(-1336442639748928574L)), my_peds9[xxx]);
                            my_peds9[xxx].RelationshipGroup = Respect_group_Relationship_group;
                            my_peds9[xxx].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            my_peds9[xxx].CurrentBlip.Color = BlipColor.Yellow;
                            my_peds9[xxx].Task.WanderAround(my_peds9[xxx].Position, 50);
                        }

                        MissionFlow = flow;
                        MisstionIndex++;
                    }
                }
            }

        // Scan of my_peds10. Each ped's Position is read at the moment of its own check, not
        // cached from an earlier scan.
        for (int xxx = 0; xxx < my_peds10.Count; xxx++)
            {
                if (my_peds_group_numb10[xxx] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                {
                    deter_if_any_one_not_compleate_objective++;

                    float distanceSqd15 = World.GetDistance(my_distination, my_peds10[xxx].Position);
                    if (distanceSqd15 < heading)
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

                        if (my_objective_has_destination)
                        {
                            Function.Call((Hash)(4449491961641677895L), my_peds10[xxx], false);
                            Function.Call(unchecked((Hash)(-1336442639748928574L)), my_peds10[xxx]);
                            my_peds10[xxx].RelationshipGroup = Respect_group_Relationship_group;
                            my_peds10[xxx].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            my_peds10[xxx].CurrentBlip.Color = BlipColor.Yellow;
                            my_peds10[xxx].Task.WanderAround(my_peds10[xxx].Position, 50);
                        }


                        MissionFlow = flow;
                        MisstionIndex++;
                    }
                }
            }

        // Scan of my_peds11. With heading zero or negative, no ped here or elsewhere can pass the
        // distance test. Matches still count, so neither an arrival nor the failure flag happens.
        for (int xxx = 0; xxx < my_peds11.Count; xxx++)
            {
                if (my_peds_group_numb11[xxx] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                {
                    deter_if_any_one_not_compleate_objective++;

                    float distanceSqd16 = World.GetDistance(my_distination, my_peds11[xxx].Position);
                    if (distanceSqd16 < heading)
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

                        if (my_objective_has_destination)
                        {
                            Function.Call((Hash)(4449491961641677895L), my_peds11[xxx], false);
                            Function.Call(unchecked((Hash)(-1336442639748928574L)), my_peds11[xxx]);
                            my_peds11[xxx].RelationshipGroup = Respect_group_Relationship_group;
                            my_peds11[xxx].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            my_peds11[xxx].CurrentBlip.Color = BlipColor.Yellow;
                            my_peds11[xxx].Task.WanderAround(my_peds11[xxx].Position, 50);
                        }

                        MissionFlow = flow;
                        MisstionIndex++;
                    }
                }
            }

        // Scan of my_peds12. The group, weapon, blip and task changes apply only to the ped at
        // index xxx of this list and leave other matching peds as they were.
        for (int xxx = 0; xxx < my_peds12.Count; xxx++)
            {
                if (my_peds_group_numb12[xxx] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                {
                    deter_if_any_one_not_compleate_objective++;

                    float distanceSqd17 = World.GetDistance(my_distination, my_peds12[xxx].Position);
                    if (distanceSqd17 < heading)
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

                        if (my_objective_has_destination)
                        {
                            Function.Call((Hash)(4449491961641677895L), my_peds12[xxx], false);
                            Function.Call(unchecked((Hash)(-1336442639748928574L)), my_peds12[xxx]);
                            my_peds12[xxx].RelationshipGroup = Respect_group_Relationship_group;
                            my_peds12[xxx].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            my_peds12[xxx].CurrentBlip.Color = BlipColor.Yellow;
                            my_peds12[xxx].Task.WanderAround(my_peds12[xxx].Position, 50);
                        }

                        MissionFlow = flow;
                        MisstionIndex++;
                    }
                }
            }

        // Scan of my_peds13. An empty list skips the loop without reading my_Objectivepeds_Task,
        // so it adds nothing to the counter.
        for (int xxx = 0; xxx < my_peds13.Count; xxx++)
            {
                if (my_peds_group_numb13[xxx] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                {
                    deter_if_any_one_not_compleate_objective++;

                    float distanceSqd18 = World.GetDistance(my_distination, my_peds13[xxx].Position);
                    if (distanceSqd18 < heading)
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

                        if (my_objective_has_destination)
                        {
                            Function.Call((Hash)(4449491961641677895L), my_peds13[xxx], false);
                            Function.Call(unchecked((Hash)(-1336442639748928574L)), my_peds13[xxx]);
                            my_peds13[xxx].RelationshipGroup = Respect_group_Relationship_group;
                            my_peds13[xxx].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            my_peds13[xxx].CurrentBlip.Color = BlipColor.Yellow;
                            my_peds13[xxx].Task.WanderAround(my_peds13[xxx].Position, 50);
                        }

                        MissionFlow = flow;
                        MisstionIndex++;
                    }
                }
            }

        // Scan of my_peds14. Worked case across lists: MisstionIndex starts at 3, and one ped
        // arrives here and one in my_peds0. The call ends with MisstionIndex at 5 and MissionFlow
        // equal to flow.
        for (int xxx = 0; xxx < my_peds14.Count; xxx++)
            {
                if (my_peds_group_numb14[xxx] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                {
                    deter_if_any_one_not_compleate_objective++;

                    float distanceSqd19 = World.GetDistance(my_distination, my_peds14[xxx].Position);
                    if (distanceSqd19 < heading)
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

                        if (my_objective_has_destination)
                        {
                            Function.Call((Hash)(4449491961641677895L), my_peds14[xxx], false);
                            Function.Call(unchecked((Hash)(-1336442639748928574L)), my_peds14[xxx]);
                            my_peds14[xxx].RelationshipGroup = Respect_group_Relationship_group;
                            my_peds14[xxx].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            my_peds14[xxx].CurrentBlip.Color = BlipColor.Yellow;
                            my_peds14[xxx].Task.WanderAround(my_peds14[xxx].Position, 50);
                        }

                        MissionFlow = flow;
                        MisstionIndex++;
                    }
                }
            }

        // Scan of my_peds15. It affects the failure check only through the counter, which every
        // scan updates before the final test.
        for (int xxx = 0; xxx < my_peds15.Count; xxx++)
            {
                if (my_peds_group_numb15[xxx] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                {
                    deter_if_any_one_not_compleate_objective++;

                    float distanceSqd10 = World.GetDistance(my_distination, my_peds15[xxx].Position);
                    if (distanceSqd10 < heading)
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

                        if (my_objective_has_destination)
                        {
                            Function.Call((Hash)(4449491961641677895L), my_peds15[xxx], false);
                            Function.Call(unchecked((Hash)(-1336442639748928574L)), my_peds15[xxx]);
                            my_peds15[xxx].RelationshipGroup = Respect_group_Relationship_group;
                            my_peds15[xxx].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            my_peds15[xxx].CurrentBlip.Color = BlipColor.Yellow;
                            my_peds15[xxx].Task.WanderAround(my_peds15[xxx].Position, 50);
                        }


                        MissionFlow = flow;
                        MisstionIndex++;
                    }
                }
            }

        // Scan of my_peds16. Each arrival removes at most one checkpoint and one blip. With three
        // checkpoints listed and two arrivals in one call, one checkpoint remains afterwards.
        for (int xxx = 0; xxx < my_peds16.Count; xxx++)
            {
                if (my_peds_group_numb16[xxx] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                {
                    deter_if_any_one_not_compleate_objective++;

                    float distanceSqd21 = World.GetDistance(my_distination, my_peds16[xxx].Position);
                    if (distanceSqd21 < heading)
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

                        if (my_objective_has_destination)
                        {
                            Function.Call((Hash)(4449491961641677895L), my_peds16[xxx], false);
                            Function.Call(unchecked((Hash)(-1336442639748928574L)), my_peds16[xxx]);
                            my_peds16[xxx].RelationshipGroup = Respect_group_Relationship_group;
                            my_peds16[xxx].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            my_peds16[xxx].CurrentBlip.Color = BlipColor.Yellow;
                            my_peds16[xxx].Task.WanderAround(my_peds16[xxx].Position, 50);
                        }


                        MissionFlow = flow;
                        MisstionIndex++;
                    }
                }
            }

        // Scan of my_peds17. heading is compared in the same world units that World.GetDistance
        // returns.
        for (int xxx = 0; xxx < my_peds17.Count; xxx++)
            {
                if (my_peds_group_numb17[xxx] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                {
                    deter_if_any_one_not_compleate_objective++;

                    float distanceSqd20 = World.GetDistance(my_distination, my_peds17[xxx].Position);
                    if (distanceSqd20 < heading)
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

                        if (my_objective_has_destination)
                        {
                            Function.Call((Hash)(4449491961641677895L), my_peds17[xxx], false);
                            Function.Call(unchecked((Hash)(-1336442639748928574L)), my_peds17[xxx]);
                            my_peds17[xxx].RelationshipGroup = Respect_group_Relationship_group;
                            my_peds17[xxx].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            my_peds17[xxx].CurrentBlip.Color = BlipColor.Yellow;
                            my_peds17[xxx].Task.WanderAround(my_peds17[xxx].Position, 50);
                        }

                        MissionFlow = flow;
                        MisstionIndex++;
                    }
                }
            }

        // Scan of my_peds18, with the same test as the others. The ped must match the last task
        // entry, it is counted, and it acts only if strictly inside heading of the destination.
        for (int xxx = 0; xxx < my_peds18.Count; xxx++)
            {
                if (my_peds_group_numb18[xxx] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                {
                    deter_if_any_one_not_compleate_objective++;

                    float distanceSqd9 = World.GetDistance(my_distination, my_peds18[xxx].Position);
                    if (distanceSqd9 < heading)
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

                        if (my_objective_has_destination)
                        {
                            Function.Call((Hash)(4449491961641677895L), my_peds18[xxx], false);
                            Function.Call(unchecked((Hash)(-1336442639748928574L)), my_peds18[xxx]);
                            my_peds18[xxx].RelationshipGroup = Respect_group_Relationship_group;
                            my_peds18[xxx].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            my_peds18[xxx].CurrentBlip.Color = BlipColor.Yellow;
                            my_peds18[xxx].Task.WanderAround(my_peds18[xxx].Position, 50);
                        }


                        MissionFlow = flow;
                        MisstionIndex++;
                    }
                }
            }

        // Last scan, over my_peds19. When it ends, the counter holds the number of matching peds
        // across all twenty lists.
        for (int xxx = 0; xxx < my_peds19.Count; xxx++)
            {
                if (my_peds_group_numb19[xxx] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
                {
                    deter_if_any_one_not_compleate_objective++;

                    float distanceSqd8 = World.GetDistance(my_distination, my_peds19[xxx].Position);
                    if (distanceSqd8 < heading)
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

                        if (my_objective_has_destination)
                        {
                            Function.Call((Hash)(4449491961641677895L), my_peds19[xxx], false);
                            Function.Call(unchecked((Hash)(-1336442639748928574L)), my_peds19[xxx]);
                            my_peds19[xxx].RelationshipGroup = Respect_group_Relationship_group;
                            my_peds19[xxx].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            my_peds19[xxx].CurrentBlip.Color = BlipColor.Yellow;
                            my_peds19[xxx].Task.WanderAround(my_peds19[xxx].Position, 50);
                        }

                        // This is the last place MissionFlow can change in this call. Nothing
                        // after the scans resets it.
                        MissionFlow = flow;
                        MisstionIndex++;
                    }
                }
            }

            // Zero means no ped in any of the twenty lists carries the target group number. The
            // counter rises on every match whatever the distance, so this branch cannot run in a
            // call where a ped arrived. Example: one matching ped far away gives 1 and no failure,
            // while no match anywhere gives 0.
            if (deter_if_any_one_not_compleate_objective < 1)
            {
                // This method sets the flag but never sets it back to false. The subtitle, the
                // destination request and all twenty scans have already run in this call.
                DisplayMissionFaildScreen = true;
            }
        }
    }
