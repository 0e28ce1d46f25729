/*
 * Runs one check of a "go to an actor" mission objective. It first shows the objective text. It
 * then walks twenty pairs of parallel lists, my_peds0 to my_peds19 with my_peds_group_numb0 to
 * my_peds_group_numb19, and picks out every ped whose group number equals the last entry of
 * my_Objectivepeds_Task. Each such ped gets a white cone drawn above it and has a yellow blip
 * turned white once, and it is counted. When the player is closer than the heading argument to
 * such a ped, the method writes the shared fields MissionFlow and MisstionIndex, and it recruits
 * the ped into the player's group if the objective has a destination. If no ped matched in any
 * list, the method sets DisplayMissionFaildScreen.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq.Expressions;
using GTA;
using GTA.Math;
using System.Windows.Forms;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{
    /// <summary>
    /// heading is used only as a distance threshold in world units, compared against the
    /// player-to-ped distance. flow is the value copied into MissionFlow whenever the player is
    /// within that threshold of a target ped.
    /// </summary>
    private void CheckObjectiveGoToActor(int flow,string type,string text,float x,float y,float z,float destinationPosx,float destinationPosy,float destinationPosz
                                        ,bool my_objective_has_destination,bool my_objective_has_pickup,string my_Objectiveped_Pickup_Type,bool kill_all_actors
                                        ,string Objectiveped_Pickup_Text,int tasks,float heading)
    {
        // The subtitle is issued again on every call, before any list is scanned, so the text
        // shows even on a call that ends by raising the failure flag.
        UI.ShowSubtitle(text);
        // num counts every ped in all twenty lists whose group number matches the target. It is
        // the only input to the failure test at the end, and distance plays no part in it.
        int num = 0;
        // my_peds0 and my_peds_group_numb0 share one index. The group number for my_peds0[index]
        // sits at the same index in my_peds_group_numb0, so the number list must be at least as
        // long as the ped list.
        for (int index = 0; index < my_peds0.Count; ++index)
        {
            // The target group is the last element of my_Objectivepeds_Task, read at index Count -
            // 1, so that list needs at least one entry. This method never changes it, so all
            // twenty lists are matched against the same value. Example: if my_Objectivepeds_Task
            // holds 3 then 7, only peds tagged 7 are handled.
            if (my_peds_group_numb0[index] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Position gives a Vector3 value, so raising Z on this local copy moves only the
                // marker and never the ped itself.
                Vector3 position = my_peds0[index].Position;
                // Lifting the point by 1.5 puts the cone above the ped, and a scale of 0.35 on
                // every axis keeps it small.
                position.Z += 1.5f;
                Vector3 scale;
                scale.X = 0.35f;
                scale.Y = 0.35f;
                scale.Z = 0.35f;
                // This zero vector is passed as both the direction and the rotation arguments of
                // DrawMarker.
                Vector3 zero;
                zero.X = 0f;
                zero.Y = 0f;
                zero.Z = 0f;
                // A marker drawn this way lasts for the current frame only, so the cone stays
                // visible only while this method keeps being called for the objective.
                World.DrawMarker(MarkerType.UpsideDownCone, position, zero, zero, scale, Color.White, true, true, 2, true, "", "", false);
                // This block works as a one-time conversion. Once the blip is set to white at its
                // end, the Yellow test fails on later calls and the block is skipped for this ped.
                if (my_peds0[index].CurrentBlip.Color == BlipColor.Yellow)
                {
                    // The blip is removed first. The raw-hash calls that follow all act on num1,
                    // which the first of them returns when given the ped's handle.
                    my_peds0[index].CurrentBlip.Remove();
                    int num1 = Function.Call<int>((Hash)0x5CDE92C702A8FCE7, new InputArgument[1]
                    {
          my_peds0[index].Handle
                    });
                    Function.Call((Hash)0x03D7FB09E75D6B7E, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x4F7D8A9BFB0B43E9, new InputArgument[2]
                    {
          num1,
          true
                    });
                    Function.Call((Hash)0x837155CD2F63DA09, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x6F6F290102C02AB4, new InputArgument[2]
                    {
          num1,
          true
                    });
                    // After the calls on num1, CurrentBlip is read again and set to White. That
                    // color is what keeps this block from running a second time.
                    my_peds0[index].CurrentBlip.Color = BlipColor.White;
                }
                // The count happens before the range test, so a matching ped far from the player
                // still keeps the failure flag from being set.
                ++num;
                // World.GetDistance returns a float, which is widened to double along with
                // heading, and the comparison is strict. Example: with heading 5, a ped 4.9 units
                // away passes and one exactly 5 units away does not.
                if ((double)World.GetDistance(Game.Player.Character.Position, my_peds0[index].Position) < (double)heading)
                {
                    // Without a destination the ped is left as it is, and only the mission state
                    // further down is advanced.
                    if (my_objective_has_destination)
                    {

                        // Tasks are cleared at once so the ped drops whatever it was doing before
                        // it joins the player's group.
                        my_peds0[index].Task.ClearAllImmediately();
                        my_peds0[index].RelationshipGroup = player_Relationship_group;

                        // player_group is a class field. It is refreshed here from
                        // GET_PLAYER_GROUP on each recruit, so after the call it holds the
                        // player's current group handle.
                        player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, new InputArgument[1]
                        {
            Game.Player.Handle
                        });
                        // The ped is added to the group handle just fetched, so the fetch above
                        // has to come first.
                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, new InputArgument[2]
                        {
            my_peds0[index],
            player_group
                        });
                        // Passing true here keeps the ped attached to the player's group.
                        Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, new InputArgument[2]
                        {
            my_peds0[index],
            true
                        });
                        // Formation 0 is applied to the whole player group, and it is set again on
                        // every recruit from any list.
                        Function.Call(Hash.SET_GROUP_FORMATION, new InputArgument[2]
                        {
            player_group,
            0
                        });
                        // setBlipText receives the ped's current blip, this label key and 2. The
                        // green color is applied after the label.
                        string const_Buddy = "BLIP_FRIEND";
                        setBlipText(my_peds0[index].CurrentBlip, const_Buddy, 2);
                        my_peds0[index].CurrentBlip.Color = BlipColor.Green;
                        // This second assignment replaces the player_Relationship_group set above,
                        // so the ped ends up in the relationship group of the player's character.
                        my_peds0[index].RelationshipGroup = Game.Player.Character.RelationshipGroup;
                    }
                    // MissionFlow and MisstionIndex change once for every ped found within range,
                    // not once per call. Example: two target peds in range during one call raise
                    // MisstionIndex by 2, while MissionFlow ends as flow either way.
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }
        // The second pair, my_peds1 with my_peds_group_numb1, gets the same treatment. Nothing
        // breaks out of the earlier loop, so this list is still scanned even after my_peds0 has
        // already advanced MissionFlow in the same call.
        for (int index = 0; index < my_peds1.Count; ++index)
        {
            // A ped whose group number differs from the target gets no marker, no blip change and
            // no count.
            if (my_peds_group_numb1[index] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                Vector3 position = my_peds1[index].Position;
                position.Z += 1.5f;
                Vector3 scale;
                scale.X = 0.35f;
                scale.Y = 0.35f;
                scale.Z = 0.35f;
                Vector3 zero;
                zero.X = 0f;
                zero.Y = 0f;
                zero.Z = 0f;
                World.DrawMarker(MarkerType.UpsideDownCone, position, zero, zero, scale, Color.White, true, true, 2, true, "", "", false);
                // A blip of any color other than yellow skips the block, and that includes the
                // white and green this method sets itself.
                if (my_peds1[index].CurrentBlip.Color == BlipColor.Yellow)
                {
                    my_peds1[index].CurrentBlip.Remove();
                    int num1 = Function.Call<int>((Hash)0x5CDE92C702A8FCE7, new InputArgument[1]
                    {
          my_peds1[index].Handle
                    });
                    Function.Call((Hash)0x03D7FB09E75D6B7E, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x4F7D8A9BFB0B43E9, new InputArgument[2]
                    {
          num1,
          true
                    });
                    Function.Call((Hash)0x837155CD2F63DA09, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x6F6F290102C02AB4, new InputArgument[2]
                    {
          num1,
          true
                    });
                    my_peds1[index].CurrentBlip.Color = BlipColor.White;
                }
                // Each match adds one to num, whichever of the twenty lists it comes from.
                ++num;
                // Example: with heading 10, a ped 12 units away is counted and marked but does not
                // advance the mission. Once the player comes within 10 units, the branch below
                // runs.
                if ((double)World.GetDistance(Game.Player.Character.Position, my_peds1[index].Position) < (double)heading)
                {
                    if (my_objective_has_destination)
                    {

                        my_peds1[index].Task.ClearAllImmediately();
                        my_peds1[index].RelationshipGroup = player_Relationship_group;

                        player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, new InputArgument[1]
                        {
            Game.Player.Handle
                        });
                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, new InputArgument[2]
                        {
            my_peds1[index],
            player_group
                        });
                        Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, new InputArgument[2]
                        {
            my_peds1[index],
            true
                        });
                        Function.Call(Hash.SET_GROUP_FORMATION, new InputArgument[2]
                        {
            player_group,
            0
                        });
                        string const_Buddy = "BLIP_FRIEND";
                        setBlipText(my_peds1[index].CurrentBlip, const_Buddy, 2);
                        my_peds1[index].CurrentBlip.Color = BlipColor.Green;
                        my_peds1[index].RelationshipGroup = Game.Player.Character.RelationshipGroup;
                    }
                    // flow is simply assigned, so several advances in one call all write the same
                    // value, and only MisstionIndex builds up.
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }
        // my_peds2 pairs with my_peds_group_numb2. A ped object that sits in more than one list
        // with the target number is handled once per list. It is counted twice, marked twice, and
        // can advance MisstionIndex twice.
        for (int index = 0; index < my_peds2.Count; ++index)
        {
            if (my_peds_group_numb2[index] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // Example: a ped standing at Z = 30 gets its cone drawn at Z = 31.5, with X and Y
                // unchanged.
                Vector3 position = my_peds2[index].Position;
                position.Z += 1.5f;
                Vector3 scale;
                scale.X = 0.35f;
                scale.Y = 0.35f;
                scale.Z = 0.35f;
                Vector3 zero;
                zero.X = 0f;
                zero.Y = 0f;
                zero.Z = 0f;
                World.DrawMarker(MarkerType.UpsideDownCone, position, zero, zero, scale, Color.White, true, true, 2, true, "", "", false);
                if (my_peds2[index].CurrentBlip.Color == BlipColor.Yellow)
                {
                    // Removal comes before the raw-hash calls and the recolor comes after them, so
                    // the ped briefly has no yellow blip while num1 is being worked on.
                    my_peds2[index].CurrentBlip.Remove();
                    int num1 = Function.Call<int>((Hash)0x5CDE92C702A8FCE7, new InputArgument[1]
                    {
          my_peds2[index].Handle
                    });
                    Function.Call((Hash)0x03D7FB09E75D6B7E, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x4F7D8A9BFB0B43E9, new InputArgument[2]
                    {
          num1,
          true
                    });
                    Function.Call((Hash)0x837155CD2F63DA09, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x6F6F290102C02AB4, new InputArgument[2]
                    {
          num1,
          true
                    });
                    my_peds2[index].CurrentBlip.Color = BlipColor.White;
                }
                ++num;
                // The player's position is read again for every matching ped rather than once per
                // call.
                if ((double)World.GetDistance(Game.Player.Character.Position, my_peds2[index].Position) < (double)heading)
                {
                    if (my_objective_has_destination)
                    {

                        // Clearing tasks here comes before the group calls, so the ped has no
                        // earlier task left when it is made a group member.
                        my_peds2[index].Task.ClearAllImmediately();
                        my_peds2[index].RelationshipGroup = player_Relationship_group;

                        player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, new InputArgument[1]
                        {
            Game.Player.Handle
                        });
                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, new InputArgument[2]
                        {
            my_peds2[index],
            player_group
                        });
                        Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, new InputArgument[2]
                        {
            my_peds2[index],
            true
                        });
                        Function.Call(Hash.SET_GROUP_FORMATION, new InputArgument[2]
                        {
            player_group,
            0
                        });
                        string const_Buddy = "BLIP_FRIEND";
                        setBlipText(my_peds2[index].CurrentBlip, const_Buddy, 2);
                        my_peds2[index].CurrentBlip.Color = BlipColor.Green;
                        my_peds2[index].RelationshipGroup = Game.Player.Character.RelationshipGroup;
                    }
                    // These two writes sit outside the destination test, so an objective without a
                    // destination still advances on proximity alone.
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }
        // The fourth pair is my_peds3 with my_peds_group_numb3. The order inside each match stays
        // the same: draw, convert a yellow blip, count, then test range.
        for (int index = 0; index < my_peds3.Count; ++index)
        {
            if (my_peds_group_numb3[index] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                // The marker point is rebuilt from the ped's live position on each call, so the
                // cone follows a ped that moves.
                Vector3 position = my_peds3[index].Position;
                position.Z += 1.5f;
                Vector3 scale;
                scale.X = 0.35f;
                scale.Y = 0.35f;
                scale.Z = 0.35f;
                Vector3 zero;
                zero.X = 0f;
                zero.Y = 0f;
                zero.Z = 0f;
                World.DrawMarker(MarkerType.UpsideDownCone, position, zero, zero, scale, Color.White, true, true, 2, true, "", "", false);
                // A ped that has already been recruited carries a green blip, so this conversion
                // is not repeated for it.
                if (my_peds3[index].CurrentBlip.Color == BlipColor.Yellow)
                {
                    my_peds3[index].CurrentBlip.Remove();
                    int num1 = Function.Call<int>((Hash)0x5CDE92C702A8FCE7, new InputArgument[1]
                    {
          my_peds3[index].Handle
                    });
                    Function.Call((Hash)0x03D7FB09E75D6B7E, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x4F7D8A9BFB0B43E9, new InputArgument[2]
                    {
          num1,
          true
                    });
                    Function.Call((Hash)0x837155CD2F63DA09, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x6F6F290102C02AB4, new InputArgument[2]
                    {
          num1,
          true
                    });
                    my_peds3[index].CurrentBlip.Color = BlipColor.White;
                }

                // Example: three matching peds found across all lists leave num at 3, and the
                // method returns before the failure flag is touched.
                ++num;
                // The range test runs on every call. A ped that is still in range on the next call
                // goes through the branch again and advances MisstionIndex again, because nothing
                // here records that it was already handled.
                if ((double)World.GetDistance(Game.Player.Character.Position, my_peds3[index].Position) < (double)heading)
                {
                    if (my_objective_has_destination)
                    {

                        my_peds3[index].Task.ClearAllImmediately();
                        my_peds3[index].RelationshipGroup = player_Relationship_group;

                        player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, new InputArgument[1]
                        {
            Game.Player.Handle
                        });
                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, new InputArgument[2]
                        {
            my_peds3[index],
            player_group
                        });
                        Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, new InputArgument[2]
                        {
            my_peds3[index],
            true
                        });
                        Function.Call(Hash.SET_GROUP_FORMATION, new InputArgument[2]
                        {
            player_group,
            0
                        });
                        string const_Buddy = "BLIP_FRIEND";
                        setBlipText(my_peds3[index].CurrentBlip, const_Buddy, 2);
                        my_peds3[index].CurrentBlip.Color = BlipColor.Green;
                        my_peds3[index].RelationshipGroup = Game.Player.Character.RelationshipGroup;
                    }
                    // MissionFlow is overwritten with flow even when it already holds that value.
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }
        // my_peds4 with my_peds_group_numb4. An empty ped list skips the body entirely and adds
        // nothing to num.
        for (int index = 0; index < my_peds4.Count; ++index)
        {
            if (my_peds_group_numb4[index] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                Vector3 position = my_peds4[index].Position;
                position.Z += 1.5f;
                Vector3 scale;
                scale.X = 0.35f;
                scale.Y = 0.35f;
                scale.Z = 0.35f;
                Vector3 zero;
                zero.X = 0f;
                zero.Y = 0f;
                zero.Z = 0f;
                World.DrawMarker(MarkerType.UpsideDownCone, position, zero, zero, scale, Color.White, true, true, 2, true, "", "", false);
                // In one call a ped can pass through this conversion to white and then, if it is
                // in range with a destination, be turned green further down.
                if (my_peds4[index].CurrentBlip.Color == BlipColor.Yellow)
                {
                    my_peds4[index].CurrentBlip.Remove();
                    int num1 = Function.Call<int>((Hash)0x5CDE92C702A8FCE7, new InputArgument[1]
                    {
          my_peds4[index].Handle
                    });
                    Function.Call((Hash)0x03D7FB09E75D6B7E, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x4F7D8A9BFB0B43E9, new InputArgument[2]
                    {
          num1,
          true
                    });
                    Function.Call((Hash)0x837155CD2F63DA09, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x6F6F290102C02AB4, new InputArgument[2]
                    {
          num1,
          true
                    });
                    my_peds4[index].CurrentBlip.Color = BlipColor.White;
                }
                // num only grows inside this method and starts at 0 on each call, so a match from
                // an earlier call does not carry over.
                ++num;
                // Distance is measured between two Vector3 points in all three axes. Example: a
                // ped standing 4 units straight above the player is 4 units away.
                if ((double)World.GetDistance(Game.Player.Character.Position, my_peds4[index].Position) < (double)heading)
                {
                    if (my_objective_has_destination)
                    {

                        my_peds4[index].Task.ClearAllImmediately();
                        my_peds4[index].RelationshipGroup = player_Relationship_group;

                        // Calling GET_PLAYER_GROUP with the player's handle gives the player's own
                        // group, and each recruit joins that group.
                        player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, new InputArgument[1]
                        {
            Game.Player.Handle
                        });
                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, new InputArgument[2]
                        {
            my_peds4[index],
            player_group
                        });
                        Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, new InputArgument[2]
                        {
            my_peds4[index],
            true
                        });
                        Function.Call(Hash.SET_GROUP_FORMATION, new InputArgument[2]
                        {
            player_group,
            0
                        });
                        string const_Buddy = "BLIP_FRIEND";
                        setBlipText(my_peds4[index].CurrentBlip, const_Buddy, 2);
                        my_peds4[index].CurrentBlip.Color = BlipColor.Green;
                        my_peds4[index].RelationshipGroup = Game.Player.Character.RelationshipGroup;
                    }
                    // Advancing here does not stop the later lists from being scanned with the
                    // same target group in the same call.
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }
        // my_peds5 with my_peds_group_numb5. The matching test uses the element type's == on the
        // group number and the last target entry.
        for (int index = 0; index < my_peds5.Count; ++index)
        {
            if (my_peds_group_numb5[index] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                Vector3 position = my_peds5[index].Position;
                position.Z += 1.5f;
                Vector3 scale;
                scale.X = 0.35f;
                scale.Y = 0.35f;
                scale.Z = 0.35f;
                Vector3 zero;
                zero.X = 0f;
                zero.Y = 0f;
                zero.Z = 0f;
                World.DrawMarker(MarkerType.UpsideDownCone, position, zero, zero, scale, Color.White, true, true, 2, true, "", "", false);
                // The test reads CurrentBlip.Color, so the ped is expected to have a blip when it
                // reaches this point.
                if (my_peds5[index].CurrentBlip.Color == BlipColor.Yellow)
                {
                    my_peds5[index].CurrentBlip.Remove();
                    int num1 = Function.Call<int>((Hash)0x5CDE92C702A8FCE7, new InputArgument[1]
                    {
          my_peds5[index].Handle
                    });
                    Function.Call((Hash)0x03D7FB09E75D6B7E, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x4F7D8A9BFB0B43E9, new InputArgument[2]
                    {
          num1,
          true
                    });
                    Function.Call((Hash)0x837155CD2F63DA09, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x6F6F290102C02AB4, new InputArgument[2]
                    {
          num1,
          true
                    });
                    my_peds5[index].CurrentBlip.Color = BlipColor.White;
                }
                // Counting sits before the range test, so num reflects how many target peds exist
                // in the lists, whether or not any is near the player.
                ++num;
                // Example: with heading 0 no ped can pass, since a distance of 0 is not less than
                // 0, so peds are only marked and counted.
                if ((double)World.GetDistance(Game.Player.Character.Position, my_peds5[index].Position) < (double)heading)
                {
                    if (my_objective_has_destination)
                    {

                        // Clearing tasks happens again on each call where this ped is in range,
                        // because nothing here records that the ped was already recruited.
                        my_peds5[index].Task.ClearAllImmediately();
                        my_peds5[index].RelationshipGroup = player_Relationship_group;

                        player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, new InputArgument[1]
                        {
            Game.Player.Handle
                        });
                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, new InputArgument[2]
                        {
            my_peds5[index],
            player_group
                        });
                        Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, new InputArgument[2]
                        {
            my_peds5[index],
            true
                        });
                        Function.Call(Hash.SET_GROUP_FORMATION, new InputArgument[2]
                        {
            player_group,
            0
                        });
                        string const_Buddy = "BLIP_FRIEND";
                        setBlipText(my_peds5[index].CurrentBlip, const_Buddy, 2);
                        my_peds5[index].CurrentBlip.Color = BlipColor.Green;
                        my_peds5[index].RelationshipGroup = Game.Player.Character.RelationshipGroup;
                    }
                    MissionFlow = flow;
                    // MisstionIndex is incremented without any bound here, so its range is left to
                    // the code that reads it.
                    MisstionIndex++;
                }
            }
        }
        // my_peds6 with my_peds_group_numb6. Each list keeps its own count, yet all of them are
        // matched against the one target value taken from my_Objectivepeds_Task.
        for (int index = 0; index < my_peds6.Count; ++index)
        {
            if (my_peds_group_numb6[index] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                Vector3 position = my_peds6[index].Position;
                position.Z += 1.5f;
                Vector3 scale;
                scale.X = 0.35f;
                scale.Y = 0.35f;
                scale.Z = 0.35f;
                Vector3 zero;
                zero.X = 0f;
                zero.Y = 0f;
                zero.Z = 0f;
                // The white cone uses the same call arguments for every ped in every list, so all
                // target peds look alike.
                World.DrawMarker(MarkerType.UpsideDownCone, position, zero, zero, scale, Color.White, true, true, 2, true, "", "", false);
                if (my_peds6[index].CurrentBlip.Color == BlipColor.Yellow)
                {
                    my_peds6[index].CurrentBlip.Remove();
                    int num1 = Function.Call<int>((Hash)0x5CDE92C702A8FCE7, new InputArgument[1]
                    {
          my_peds6[index].Handle
                    });
                    Function.Call((Hash)0x03D7FB09E75D6B7E, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x4F7D8A9BFB0B43E9, new InputArgument[2]
                    {
          num1,
          true
                    });
                    Function.Call((Hash)0x837155CD2F63DA09, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x6F6F290102C02AB4, new InputArgument[2]
                    {
          num1,
          true
                    });
                    my_peds6[index].CurrentBlip.Color = BlipColor.White;
                }
                // A negative heading also means no ped can pass the range test, because a distance
                // is never below 0; matches are still counted.
                ++num;
                if ((double)World.GetDistance(Game.Player.Character.Position, my_peds6[index].Position) < (double)heading)
                {
                    if (my_objective_has_destination)
                    {

                        my_peds6[index].Task.ClearAllImmediately();
                        my_peds6[index].RelationshipGroup = player_Relationship_group;

                        player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, new InputArgument[1]
                        {
            Game.Player.Handle
                        });
                        // The ped joins the group held in player_group, which was set just above
                        // from this same call.
                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, new InputArgument[2]
                        {
            my_peds6[index],
            player_group
                        });
                        Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, new InputArgument[2]
                        {
            my_peds6[index],
            true
                        });
                        Function.Call(Hash.SET_GROUP_FORMATION, new InputArgument[2]
                        {
            player_group,
            0
                        });
                        string const_Buddy = "BLIP_FRIEND";
                        // The blip label is set before the color turns green, and both act on the
                        // ped's CurrentBlip as it is after the earlier recolor.
                        setBlipText(my_peds6[index].CurrentBlip, const_Buddy, 2);
                        my_peds6[index].CurrentBlip.Color = BlipColor.Green;
                        my_peds6[index].RelationshipGroup = Game.Player.Character.RelationshipGroup;
                    }
                    // These writes happen for each matching ped in range, so the number of
                    // in-range peds across all lists decides how far MisstionIndex moves in one
                    // call.
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }
        // my_peds7 with my_peds_group_numb7. The target group is looked up once per ped inside the
        // test, not cached before the loop.
        for (int index = 0; index < my_peds7.Count; ++index)
        {
            if (my_peds_group_numb7[index] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                Vector3 position = my_peds7[index].Position;
                position.Z += 1.5f;
                Vector3 scale;
                scale.X = 0.35f;
                scale.Y = 0.35f;
                scale.Z = 0.35f;
                Vector3 zero;
                zero.X = 0f;
                zero.Y = 0f;
                zero.Z = 0f;
                World.DrawMarker(MarkerType.UpsideDownCone, position, zero, zero, scale, Color.White, true, true, 2, true, "", "", false);
                // If this ped's blip is yellow, the recolor to white at the end of this block
                // happens before the range test further down.
                if (my_peds7[index].CurrentBlip.Color == BlipColor.Yellow)
                {
                    my_peds7[index].CurrentBlip.Remove();
                    int num1 = Function.Call<int>((Hash)0x5CDE92C702A8FCE7, new InputArgument[1]
                    {
          my_peds7[index].Handle
                    });
                    Function.Call((Hash)0x03D7FB09E75D6B7E, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x4F7D8A9BFB0B43E9, new InputArgument[2]
                    {
          num1,
          true
                    });
                    Function.Call((Hash)0x837155CD2F63DA09, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x6F6F290102C02AB4, new InputArgument[2]
                    {
          num1,
          true
                    });
                    my_peds7[index].CurrentBlip.Color = BlipColor.White;
                }
                ++num;
                if ((double)World.GetDistance(Game.Player.Character.Position, my_peds7[index].Position) < (double)heading)
                {
                    if (my_objective_has_destination)
                    {

                        my_peds7[index].Task.ClearAllImmediately();
                        // Relationship group is set twice for a recruit. The later assignment, to
                        // the player's character group, is the one that stays once the branch
                        // ends.
                        my_peds7[index].RelationshipGroup = player_Relationship_group;

                        // Each recruit in any list overwrites player_group, so its final value
                        // comes from the last ped recruited in this call.
                        player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, new InputArgument[1]
                        {
            Game.Player.Handle
                        });
                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, new InputArgument[2]
                        {
            my_peds7[index],
            player_group
                        });
                        Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, new InputArgument[2]
                        {
            my_peds7[index],
            true
                        });
                        Function.Call(Hash.SET_GROUP_FORMATION, new InputArgument[2]
                        {
            player_group,
            0
                        });
                        string const_Buddy = "BLIP_FRIEND";
                        setBlipText(my_peds7[index].CurrentBlip, const_Buddy, 2);
                        my_peds7[index].CurrentBlip.Color = BlipColor.Green;
                        my_peds7[index].RelationshipGroup = Game.Player.Character.RelationshipGroup;
                    }
                    MissionFlow = flow;
                    // Example: one in-range ped in my_peds0 and one in my_peds7 during the same
                    // call raise MisstionIndex by 2.
                    MisstionIndex++;
                }
            }
        }
        // my_peds8 with my_peds_group_numb8. Lists whose group numbers never equal the target
        // contribute nothing, neither marker nor count.
        for (int index = 0; index < my_peds8.Count; ++index)
        {
            if (my_peds_group_numb8[index] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                Vector3 position = my_peds8[index].Position;
                position.Z += 1.5f;
                Vector3 scale;
                scale.X = 0.35f;
                scale.Y = 0.35f;
                scale.Z = 0.35f;
                Vector3 zero;
                zero.X = 0f;
                zero.Y = 0f;
                zero.Z = 0f;
                World.DrawMarker(MarkerType.UpsideDownCone, position, zero, zero, scale, Color.White, true, true, 2, true, "", "", false);
                if (my_peds8[index].CurrentBlip.Color == BlipColor.Yellow)
                {
                    my_peds8[index].CurrentBlip.Remove();
                    int num1 = Function.Call<int>((Hash)0x5CDE92C702A8FCE7, new InputArgument[1]
                    {
          my_peds8[index].Handle
                    });
                    Function.Call((Hash)0x03D7FB09E75D6B7E, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x4F7D8A9BFB0B43E9, new InputArgument[2]
                    {
          num1,
          true
                    });
                    Function.Call((Hash)0x837155CD2F63DA09, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x6F6F290102C02AB4, new InputArgument[2]
                    {
          num1,
          true
                    });
                    my_peds8[index].CurrentBlip.Color = BlipColor.White;
                }
                // The count does not look at a ped's health or state, only at its list membership
                // and group number.
                ++num;
                if ((double)World.GetDistance(Game.Player.Character.Position, my_peds8[index].Position) < (double)heading)
                {
                    // With no destination, the ped keeps its current blip color, tasks and group,
                    // and only the mission state below moves.
                    if (my_objective_has_destination)
                    {

                        my_peds8[index].Task.ClearAllImmediately();
                        my_peds8[index].RelationshipGroup = player_Relationship_group;

                        player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, new InputArgument[1]
                        {
            Game.Player.Handle
                        });
                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, new InputArgument[2]
                        {
            my_peds8[index],
            player_group
                        });
                        Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, new InputArgument[2]
                        {
            my_peds8[index],
            true
                        });
                        // Formation 0 is set on the same group each time a ped joins, so the
                        // formation in force after this call is always 0.
                        Function.Call(Hash.SET_GROUP_FORMATION, new InputArgument[2]
                        {
            player_group,
            0
                        });
                        string const_Buddy = "BLIP_FRIEND";
                        setBlipText(my_peds8[index].CurrentBlip, const_Buddy, 2);
                        my_peds8[index].CurrentBlip.Color = BlipColor.Green;
                        my_peds8[index].RelationshipGroup = Game.Player.Character.RelationshipGroup;
                    }
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }
        // my_peds9 with my_peds_group_numb9. The scan order runs from list 0 to list 19, so
        // earlier lists recruit and advance first within a call.
        for (int index = 0; index < my_peds9.Count; ++index)
        {
            if (my_peds_group_numb9[index] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                Vector3 position = my_peds9[index].Position;
                position.Z += 1.5f;
                Vector3 scale;
                scale.X = 0.35f;
                scale.Y = 0.35f;
                scale.Z = 0.35f;
                Vector3 zero;
                zero.X = 0f;
                zero.Y = 0f;
                zero.Z = 0f;
                World.DrawMarker(MarkerType.UpsideDownCone, position, zero, zero, scale, Color.White, true, true, 2, true, "", "", false);
                // The yellow test compares against BlipColor.Yellow exactly, so other colors,
                // including ones set elsewhere, leave the blip unchanged here.
                if (my_peds9[index].CurrentBlip.Color == BlipColor.Yellow)
                {
                    my_peds9[index].CurrentBlip.Remove();
                    int num1 = Function.Call<int>((Hash)0x5CDE92C702A8FCE7, new InputArgument[1]
                    {
          my_peds9[index].Handle
                    });
                    Function.Call((Hash)0x03D7FB09E75D6B7E, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x4F7D8A9BFB0B43E9, new InputArgument[2]
                    {
          num1,
          true
                    });
                    Function.Call((Hash)0x837155CD2F63DA09, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x6F6F290102C02AB4, new InputArgument[2]
                    {
          num1,
          true
                    });
                    my_peds9[index].CurrentBlip.Color = BlipColor.White;
                }
                ++num;
                // Example: with heading 3.5 and the player 3.2 units from this ped, the branch
                // runs and MissionFlow becomes flow.
                if ((double)World.GetDistance(Game.Player.Character.Position, my_peds9[index].Position) < (double)heading)
                {
                    if (my_objective_has_destination)
                    {

                        my_peds9[index].Task.ClearAllImmediately();
                        my_peds9[index].RelationshipGroup = player_Relationship_group;

                        player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, new InputArgument[1]
                        {
            Game.Player.Handle
                        });
                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, new InputArgument[2]
                        {
            my_peds9[index],
            player_group
                        });
                        Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, new InputArgument[2]
                        {
            my_peds9[index],
            true
                        });
                        Function.Call(Hash.SET_GROUP_FORMATION, new InputArgument[2]
                        {
            player_group,
            0
                        });
                        // The label key is the same for every recruit in every list.
                        string const_Buddy = "BLIP_FRIEND";
                        setBlipText(my_peds9[index].CurrentBlip, const_Buddy, 2);
                        my_peds9[index].CurrentBlip.Color = BlipColor.Green;
                        my_peds9[index].RelationshipGroup = Game.Player.Character.RelationshipGroup;
                    }
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }
        // my_peds10 with my_peds_group_numb10. It is checked the same way as the earlier lists,
        // and its matches add to the same running num.
        for (int index = 0; index < my_peds10.Count; ++index)
        {
            if (my_peds_group_numb10[index] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                Vector3 position = my_peds10[index].Position;
                position.Z += 1.5f;
                Vector3 scale;
                scale.X = 0.35f;
                scale.Y = 0.35f;
                scale.Z = 0.35f;
                Vector3 zero;
                zero.X = 0f;
                zero.Y = 0f;
                zero.Z = 0f;
                // The marker is drawn before the blip test and before the range test, so every
                // target ped shows a cone whether or not it is near the player.
                World.DrawMarker(MarkerType.UpsideDownCone, position, zero, zero, scale, Color.White, true, true, 2, true, "", "", false);
                if (my_peds10[index].CurrentBlip.Color == BlipColor.Yellow)
                {
                    my_peds10[index].CurrentBlip.Remove();
                    int num1 = Function.Call<int>((Hash)0x5CDE92C702A8FCE7, new InputArgument[1]
                    {
          my_peds10[index].Handle
                    });
                    Function.Call((Hash)0x03D7FB09E75D6B7E, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x4F7D8A9BFB0B43E9, new InputArgument[2]
                    {
          num1,
          true
                    });
                    Function.Call((Hash)0x837155CD2F63DA09, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x6F6F290102C02AB4, new InputArgument[2]
                    {
          num1,
          true
                    });
                    my_peds10[index].CurrentBlip.Color = BlipColor.White;
                }
                // A match here is enough on its own to keep the failure flag unset for this call.
                ++num;
                if ((double)World.GetDistance(Game.Player.Character.Position, my_peds10[index].Position) < (double)heading)
                {
                    if (my_objective_has_destination)
                    {

                        // The ped is stopped and then grouped within the same call, so it leaves
                        // its earlier task and follows the player at once.
                        my_peds10[index].Task.ClearAllImmediately();
                        my_peds10[index].RelationshipGroup = player_Relationship_group;

                        player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, new InputArgument[1]
                        {
            Game.Player.Handle
                        });
                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, new InputArgument[2]
                        {
            my_peds10[index],
            player_group
                        });
                        Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, new InputArgument[2]
                        {
            my_peds10[index],
            true
                        });
                        Function.Call(Hash.SET_GROUP_FORMATION, new InputArgument[2]
                        {
            player_group,
            0
                        });
                        string const_Buddy = "BLIP_FRIEND";
                        setBlipText(my_peds10[index].CurrentBlip, const_Buddy, 2);
                        my_peds10[index].CurrentBlip.Color = BlipColor.Green;
                        my_peds10[index].RelationshipGroup = Game.Player.Character.RelationshipGroup;
                    }
                    MissionFlow = flow;
                    // MissionFlow is written with flow again here, even if an earlier list in this
                    // call already set it.
                    MisstionIndex++;
                }
            }
        }
        // my_peds11 with my_peds_group_numb11. When the group number list is shorter than the ped
        // list, the parallel index here has no partner, so the two must stay the same length.
        for (int index = 0; index < my_peds11.Count; ++index)
        {
            if (my_peds_group_numb11[index] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                Vector3 position = my_peds11[index].Position;
                position.Z += 1.5f;
                Vector3 scale;
                scale.X = 0.35f;
                scale.Y = 0.35f;
                scale.Z = 0.35f;
                Vector3 zero;
                zero.X = 0f;
                zero.Y = 0f;
                zero.Z = 0f;
                World.DrawMarker(MarkerType.UpsideDownCone, position, zero, zero, scale, Color.White, true, true, 2, true, "", "", false);
                if (my_peds11[index].CurrentBlip.Color == BlipColor.Yellow)
                {
                    // Removing the blip before the raw-hash calls matches the order used for every
                    // list. Changing the order for one list would make it behave differently from
                    // the others.
                    my_peds11[index].CurrentBlip.Remove();
                    int num1 = Function.Call<int>((Hash)0x5CDE92C702A8FCE7, new InputArgument[1]
                    {
          my_peds11[index].Handle
                    });
                    Function.Call((Hash)0x03D7FB09E75D6B7E, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x4F7D8A9BFB0B43E9, new InputArgument[2]
                    {
          num1,
          true
                    });
                    Function.Call((Hash)0x837155CD2F63DA09, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x6F6F290102C02AB4, new InputArgument[2]
                    {
          num1,
          true
                    });
                    my_peds11[index].CurrentBlip.Color = BlipColor.White;
                }
                ++num;
                // Distance uses the player character's position, so a player in a vehicle is
                // measured from where the character is.
                if ((double)World.GetDistance(Game.Player.Character.Position, my_peds11[index].Position) < (double)heading)
                {
                    if (my_objective_has_destination)
                    {

                        my_peds11[index].Task.ClearAllImmediately();
                        my_peds11[index].RelationshipGroup = player_Relationship_group;

                        player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, new InputArgument[1]
                        {
            Game.Player.Handle
                        });
                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, new InputArgument[2]
                        {
            my_peds11[index],
            player_group
                        });
                        Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, new InputArgument[2]
                        {
            my_peds11[index],
            true
                        });
                        Function.Call(Hash.SET_GROUP_FORMATION, new InputArgument[2]
                        {
            player_group,
            0
                        });
                        string const_Buddy = "BLIP_FRIEND";
                        // The label call needs a blip, and it receives the one read from
                        // CurrentBlip right here.
                        setBlipText(my_peds11[index].CurrentBlip, const_Buddy, 2);
                        my_peds11[index].CurrentBlip.Color = BlipColor.Green;
                        my_peds11[index].RelationshipGroup = Game.Player.Character.RelationshipGroup;
                    }
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }
        // my_peds12 with my_peds_group_numb12. Its matches share num and the mission fields with
        // every other list.
        for (int index = 0; index < my_peds12.Count; ++index)
        {
            if (my_peds_group_numb12[index] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                Vector3 position = my_peds12[index].Position;
                position.Z += 1.5f;
                Vector3 scale;
                scale.X = 0.35f;
                scale.Y = 0.35f;
                scale.Z = 0.35f;
                Vector3 zero;
                zero.X = 0f;
                zero.Y = 0f;
                zero.Z = 0f;
                World.DrawMarker(MarkerType.UpsideDownCone, position, zero, zero, scale, Color.White, true, true, 2, true, "", "", false);
                // The yellow to white step runs on the first call that finds this ped with a
                // yellow blip, even before the player comes near.
                if (my_peds12[index].CurrentBlip.Color == BlipColor.Yellow)
                {
                    my_peds12[index].CurrentBlip.Remove();
                    int num1 = Function.Call<int>((Hash)0x5CDE92C702A8FCE7, new InputArgument[1]
                    {
          my_peds12[index].Handle
                    });
                    Function.Call((Hash)0x03D7FB09E75D6B7E, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x4F7D8A9BFB0B43E9, new InputArgument[2]
                    {
          num1,
          true
                    });
                    Function.Call((Hash)0x837155CD2F63DA09, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x6F6F290102C02AB4, new InputArgument[2]
                    {
          num1,
          true
                    });
                    my_peds12[index].CurrentBlip.Color = BlipColor.White;
                }
                ++num;
                // The same heading threshold applies to every list. No list has a separate range.
                if ((double)World.GetDistance(Game.Player.Character.Position, my_peds12[index].Position) < (double)heading)
                {
                    if (my_objective_has_destination)
                    {

                        my_peds12[index].Task.ClearAllImmediately();
                        // This assignment is followed later in the branch by the player
                        // character's relationship group, which replaces it.
                        my_peds12[index].RelationshipGroup = player_Relationship_group;

                        player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, new InputArgument[1]
                        {
            Game.Player.Handle
                        });
                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, new InputArgument[2]
                        {
            my_peds12[index],
            player_group
                        });
                        Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, new InputArgument[2]
                        {
            my_peds12[index],
            true
                        });
                        Function.Call(Hash.SET_GROUP_FORMATION, new InputArgument[2]
                        {
            player_group,
            0
                        });
                        string const_Buddy = "BLIP_FRIEND";
                        setBlipText(my_peds12[index].CurrentBlip, const_Buddy, 2);
                        my_peds12[index].CurrentBlip.Color = BlipColor.Green;
                        my_peds12[index].RelationshipGroup = Game.Player.Character.RelationshipGroup;
                    }
                    // Both fields are class state, so any code that reads MissionFlow sees flow as
                    // soon as one ped in any list is in range.
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }
        // my_peds13 with my_peds_group_numb13. The body matches the earlier lists, so a change to
        // the objective logic has to be made in all twenty places to keep the lists in step.
        for (int index = 0; index < my_peds13.Count; ++index)
        {
            if (my_peds_group_numb13[index] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                Vector3 position = my_peds13[index].Position;
                position.Z += 1.5f;
                Vector3 scale;
                scale.X = 0.35f;
                scale.Y = 0.35f;
                scale.Z = 0.35f;
                Vector3 zero;
                zero.X = 0f;
                zero.Y = 0f;
                zero.Z = 0f;
                World.DrawMarker(MarkerType.UpsideDownCone, position, zero, zero, scale, Color.White, true, true, 2, true, "", "", false);
                if (my_peds13[index].CurrentBlip.Color == BlipColor.Yellow)
                {
                    my_peds13[index].CurrentBlip.Remove();
                    int num1 = Function.Call<int>((Hash)0x5CDE92C702A8FCE7, new InputArgument[1]
                    {
          my_peds13[index].Handle
                    });
                    Function.Call((Hash)0x03D7FB09E75D6B7E, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x4F7D8A9BFB0B43E9, new InputArgument[2]
                    {
          num1,
          true
                    });
                    Function.Call((Hash)0x837155CD2F63DA09, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x6F6F290102C02AB4, new InputArgument[2]
                    {
          num1,
          true
                    });
                    my_peds13[index].CurrentBlip.Color = BlipColor.White;
                }
                // num is a plain int and grows by one for each match, so its final value equals
                // the total number of matching entries across all lists.
                ++num;
                if ((double)World.GetDistance(Game.Player.Character.Position, my_peds13[index].Position) < (double)heading)
                {
                    // A destination decides only whether the ped is recruited. The mission advance
                    // just after it happens in both cases.
                    if (my_objective_has_destination)
                    {

                        my_peds13[index].Task.ClearAllImmediately();
                        my_peds13[index].RelationshipGroup = player_Relationship_group;

                        player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, new InputArgument[1]
                        {
            Game.Player.Handle
                        });
                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, new InputArgument[2]
                        {
            my_peds13[index],
            player_group
                        });
                        // Setting this flag on every recruit means a ped recruited on an earlier
                        // call gets it set again on each later call while it stays in range.
                        Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, new InputArgument[2]
                        {
            my_peds13[index],
            true
                        });
                        Function.Call(Hash.SET_GROUP_FORMATION, new InputArgument[2]
                        {
            player_group,
            0
                        });
                        string const_Buddy = "BLIP_FRIEND";
                        setBlipText(my_peds13[index].CurrentBlip, const_Buddy, 2);
                        my_peds13[index].CurrentBlip.Color = BlipColor.Green;
                        my_peds13[index].RelationshipGroup = Game.Player.Character.RelationshipGroup;
                    }
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }
        // my_peds14 with my_peds_group_numb14. It is scanned after the thirteen earlier pairs, so
        // any ped here is recruited after those of lower-numbered lists in the same call.
        for (int index = 0; index < my_peds14.Count; ++index)
        {
            if (my_peds_group_numb14[index] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                Vector3 position = my_peds14[index].Position;
                position.Z += 1.5f;
                Vector3 scale;
                scale.X = 0.35f;
                scale.Y = 0.35f;
                scale.Z = 0.35f;
                Vector3 zero;
                zero.X = 0f;
                zero.Y = 0f;
                zero.Z = 0f;
                World.DrawMarker(MarkerType.UpsideDownCone, position, zero, zero, scale, Color.White, true, true, 2, true, "", "", false);
                // The color check and recolor are skipped entirely for a ped whose blip has
                // already turned green from an earlier recruit.
                if (my_peds14[index].CurrentBlip.Color == BlipColor.Yellow)
                {
                    my_peds14[index].CurrentBlip.Remove();
                    int num1 = Function.Call<int>((Hash)0x5CDE92C702A8FCE7, new InputArgument[1]
                    {
          my_peds14[index].Handle
                    });
                    Function.Call((Hash)0x03D7FB09E75D6B7E, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x4F7D8A9BFB0B43E9, new InputArgument[2]
                    {
          num1,
          true
                    });
                    Function.Call((Hash)0x837155CD2F63DA09, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x6F6F290102C02AB4, new InputArgument[2]
                    {
          num1,
          true
                    });
                    my_peds14[index].CurrentBlip.Color = BlipColor.White;
                }
                ++num;
                // Example: with heading 8, a ped 7.99 units away passes and one 8.01 units away
                // does not, though both are counted.
                if ((double)World.GetDistance(Game.Player.Character.Position, my_peds14[index].Position) < (double)heading)
                {
                    if (my_objective_has_destination)
                    {

                        my_peds14[index].Task.ClearAllImmediately();
                        my_peds14[index].RelationshipGroup = player_Relationship_group;

                        player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, new InputArgument[1]
                        {
            Game.Player.Handle
                        });
                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, new InputArgument[2]
                        {
            my_peds14[index],
            player_group
                        });
                        Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, new InputArgument[2]
                        {
            my_peds14[index],
            true
                        });
                        Function.Call(Hash.SET_GROUP_FORMATION, new InputArgument[2]
                        {
            player_group,
            0
                        });
                        string const_Buddy = "BLIP_FRIEND";
                        // setBlipText gets the blip, the label and 2 in that order, just as for
                        // every other list.
                        setBlipText(my_peds14[index].CurrentBlip, const_Buddy, 2);
                        my_peds14[index].CurrentBlip.Color = BlipColor.Green;
                        my_peds14[index].RelationshipGroup = Game.Player.Character.RelationshipGroup;
                    }
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }
        // my_peds15 with my_peds_group_numb15. It uses the same target value from
        // my_Objectivepeds_Task as every other list in this call.
        for (int index = 0; index < my_peds15.Count; ++index)
        {
            if (my_peds_group_numb15[index] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                Vector3 position = my_peds15[index].Position;
                position.Z += 1.5f;
                Vector3 scale;
                scale.X = 0.35f;
                scale.Y = 0.35f;
                scale.Z = 0.35f;
                Vector3 zero;
                zero.X = 0f;
                zero.Y = 0f;
                zero.Z = 0f;
                World.DrawMarker(MarkerType.UpsideDownCone, position, zero, zero, scale, Color.White, true, true, 2, true, "", "", false);
                if (my_peds15[index].CurrentBlip.Color == BlipColor.Yellow)
                {
                    my_peds15[index].CurrentBlip.Remove();
                    int num1 = Function.Call<int>((Hash)0x5CDE92C702A8FCE7, new InputArgument[1]
                    {
          my_peds15[index].Handle
                    });
                    Function.Call((Hash)0x03D7FB09E75D6B7E, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x4F7D8A9BFB0B43E9, new InputArgument[2]
                    {
          num1,
          true
                    });
                    Function.Call((Hash)0x837155CD2F63DA09, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x6F6F290102C02AB4, new InputArgument[2]
                    {
          num1,
          true
                    });
                    my_peds15[index].CurrentBlip.Color = BlipColor.White;
                }
                // Counting here has no effect on the range test or the recruit path. It is read
                // only by the final failure check.
                ++num;
                if ((double)World.GetDistance(Game.Player.Character.Position, my_peds15[index].Position) < (double)heading)
                {
                    if (my_objective_has_destination)
                    {

                        my_peds15[index].Task.ClearAllImmediately();
                        my_peds15[index].RelationshipGroup = player_Relationship_group;

                        player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, new InputArgument[1]
                        {
            Game.Player.Handle
                        });
                        // The ped becomes a member of the group in player_group, which was fetched
                        // just above.
                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, new InputArgument[2]
                        {
            my_peds15[index],
            player_group
                        });
                        Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, new InputArgument[2]
                        {
            my_peds15[index],
            true
                        });
                        Function.Call(Hash.SET_GROUP_FORMATION, new InputArgument[2]
                        {
            player_group,
            0
                        });
                        string const_Buddy = "BLIP_FRIEND";
                        setBlipText(my_peds15[index].CurrentBlip, const_Buddy, 2);
                        my_peds15[index].CurrentBlip.Color = BlipColor.Green;
                        my_peds15[index].RelationshipGroup = Game.Player.Character.RelationshipGroup;
                    }
                    MissionFlow = flow;
                    // Each in-range ped in this list adds one to MisstionIndex, on top of any
                    // advances already made by earlier lists.
                    MisstionIndex++;
                }
            }
        }
        // my_peds16 with my_peds_group_numb16. Matches are marked each call, so the cones stay
        // visible as long as the objective keeps calling this method.
        for (int index = 0; index < my_peds16.Count; ++index)
        {
            if (my_peds_group_numb16[index] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                Vector3 position = my_peds16[index].Position;
                position.Z += 1.5f;
                Vector3 scale;
                scale.X = 0.35f;
                scale.Y = 0.35f;
                scale.Z = 0.35f;
                Vector3 zero;
                zero.X = 0f;
                zero.Y = 0f;
                zero.Z = 0f;
                World.DrawMarker(MarkerType.UpsideDownCone, position, zero, zero, scale, Color.White, true, true, 2, true, "", "", false);
                // The blip on this ped turns white here only if it is currently yellow.
                if (my_peds16[index].CurrentBlip.Color == BlipColor.Yellow)
                {
                    my_peds16[index].CurrentBlip.Remove();
                    int num1 = Function.Call<int>((Hash)0x5CDE92C702A8FCE7, new InputArgument[1]
                    {
          my_peds16[index].Handle
                    });
                    Function.Call((Hash)0x03D7FB09E75D6B7E, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x4F7D8A9BFB0B43E9, new InputArgument[2]
                    {
          num1,
          true
                    });
                    Function.Call((Hash)0x837155CD2F63DA09, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x6F6F290102C02AB4, new InputArgument[2]
                    {
          num1,
          true
                    });
                    my_peds16[index].CurrentBlip.Color = BlipColor.White;
                }
                ++num;
                // As everywhere, proximity is judged by a strict less-than against heading.
                if ((double)World.GetDistance(Game.Player.Character.Position, my_peds16[index].Position) < (double)heading)
                {
                    if (my_objective_has_destination)
                    {

                        my_peds16[index].Task.ClearAllImmediately();
                        my_peds16[index].RelationshipGroup = player_Relationship_group;

                        player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, new InputArgument[1]
                        {
            Game.Player.Handle
                        });
                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, new InputArgument[2]
                        {
            my_peds16[index],
            player_group
                        });
                        Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, new InputArgument[2]
                        {
            my_peds16[index],
            true
                        });
                        Function.Call(Hash.SET_GROUP_FORMATION, new InputArgument[2]
                        {
            player_group,
            0
                        });
                        string const_Buddy = "BLIP_FRIEND";
                        // The green color set after the label is what keeps the yellow conversion
                        // from running on this ped again.
                        setBlipText(my_peds16[index].CurrentBlip, const_Buddy, 2);
                        my_peds16[index].CurrentBlip.Color = BlipColor.Green;
                        my_peds16[index].RelationshipGroup = Game.Player.Character.RelationshipGroup;
                    }
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }
        // my_peds17 with my_peds_group_numb17. Its matches feed the same num, and it is processed
        // before the last two pairs.
        for (int index = 0; index < my_peds17.Count; ++index)
        {
            if (my_peds_group_numb17[index] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                Vector3 position = my_peds17[index].Position;
                position.Z += 1.5f;
                Vector3 scale;
                scale.X = 0.35f;
                scale.Y = 0.35f;
                scale.Z = 0.35f;
                Vector3 zero;
                zero.X = 0f;
                zero.Y = 0f;
                zero.Z = 0f;
                World.DrawMarker(MarkerType.UpsideDownCone, position, zero, zero, scale, Color.White, true, true, 2, true, "", "", false);
                if (my_peds17[index].CurrentBlip.Color == BlipColor.Yellow)
                {
                    my_peds17[index].CurrentBlip.Remove();
                    int num1 = Function.Call<int>((Hash)0x5CDE92C702A8FCE7, new InputArgument[1]
                    {
          my_peds17[index].Handle
                    });
                    Function.Call((Hash)0x03D7FB09E75D6B7E, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x4F7D8A9BFB0B43E9, new InputArgument[2]
                    {
          num1,
          true
                    });
                    Function.Call((Hash)0x837155CD2F63DA09, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x6F6F290102C02AB4, new InputArgument[2]
                    {
          num1,
          true
                    });
                    my_peds17[index].CurrentBlip.Color = BlipColor.White;
                }
                // With at least one match in any list, num is at least 1 at the end and the method
                // returns without setting the failure flag.
                ++num;
                if ((double)World.GetDistance(Game.Player.Character.Position, my_peds17[index].Position) < (double)heading)
                {
                    if (my_objective_has_destination)
                    {

                        my_peds17[index].Task.ClearAllImmediately();
                        my_peds17[index].RelationshipGroup = player_Relationship_group;

                        player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, new InputArgument[1]
                        {
            Game.Player.Handle
                        });
                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, new InputArgument[2]
                        {
            my_peds17[index],
            player_group
                        });
                        Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, new InputArgument[2]
                        {
            my_peds17[index],
            true
                        });
                        // The player group's formation is set again here after the new member
                        // joins.
                        Function.Call(Hash.SET_GROUP_FORMATION, new InputArgument[2]
                        {
            player_group,
            0
                        });
                        string const_Buddy = "BLIP_FRIEND";
                        setBlipText(my_peds17[index].CurrentBlip, const_Buddy, 2);
                        my_peds17[index].CurrentBlip.Color = BlipColor.Green;
                        my_peds17[index].RelationshipGroup = Game.Player.Character.RelationshipGroup;
                    }
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }
        // my_peds18 with my_peds_group_numb18. It is checked the same way as the earlier lists,
        // and it runs before my_peds19.
        for (int index = 0; index < my_peds18.Count; ++index)
        {
            if (my_peds_group_numb18[index] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                Vector3 position = my_peds18[index].Position;
                position.Z += 1.5f;
                Vector3 scale;
                scale.X = 0.35f;
                scale.Y = 0.35f;
                scale.Z = 0.35f;
                Vector3 zero;
                zero.X = 0f;
                zero.Y = 0f;
                zero.Z = 0f;
                World.DrawMarker(MarkerType.UpsideDownCone, position, zero, zero, scale, Color.White, true, true, 2, true, "", "", false);
                if (my_peds18[index].CurrentBlip.Color == BlipColor.Yellow)
                {
                    my_peds18[index].CurrentBlip.Remove();
                    int num1 = Function.Call<int>((Hash)0x5CDE92C702A8FCE7, new InputArgument[1]
                    {
          my_peds18[index].Handle
                    });
                    Function.Call((Hash)0x03D7FB09E75D6B7E, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x4F7D8A9BFB0B43E9, new InputArgument[2]
                    {
          num1,
          true
                    });
                    Function.Call((Hash)0x837155CD2F63DA09, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x6F6F290102C02AB4, new InputArgument[2]
                    {
          num1,
          true
                    });
                    my_peds18[index].CurrentBlip.Color = BlipColor.White;
                }
                // This list's matches count toward num exactly like every other list's.
                ++num;
                if ((double)World.GetDistance(Game.Player.Character.Position, my_peds18[index].Position) < (double)heading)
                {
                    if (my_objective_has_destination)
                    {

                        my_peds18[index].Task.ClearAllImmediately();
                        my_peds18[index].RelationshipGroup = player_Relationship_group;
                        player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, new InputArgument[1]
                        {
            Game.Player.Handle
                        });
                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, new InputArgument[2]
                        {
            my_peds18[index],
            player_group
                        });
                        Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, new InputArgument[2]
                        {
            my_peds18[index],
            true
                        });
                        Function.Call(Hash.SET_GROUP_FORMATION, new InputArgument[2]
                        {
            player_group,
            0
                        });
                        string const_Buddy = "BLIP_FRIEND";
                        // This call is followed by a blank line before the green color is set, but
                        // the order stays the same: label first, then color.
                        setBlipText(my_peds18[index].CurrentBlip, const_Buddy, 2);

                        my_peds18[index].CurrentBlip.Color = BlipColor.Green;
                        my_peds18[index].RelationshipGroup = Game.Player.Character.RelationshipGroup;
                    }
                    MissionFlow = flow;
                    MisstionIndex++;
                }
            }
        }
        // The last pair is my_peds19 with my_peds_group_numb19. After this loop, num holds the
        // total number of matches across all twenty lists.
        for (int index = 0; index < my_peds19.Count; ++index)
        {
            if (my_peds_group_numb19[index] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1])
            {
                Vector3 position = my_peds19[index].Position;
                position.Z += 1.5f;
                Vector3 scale;
                scale.X = 0.35f;
                scale.Y = 0.35f;
                scale.Z = 0.35f;
                Vector3 zero;
                zero.X = 0f;
                zero.Y = 0f;
                zero.Z = 0f;
                World.DrawMarker(MarkerType.UpsideDownCone, position, zero, zero, scale, Color.White, true, true, 2, true, "", "", false);
                if (my_peds19[index].CurrentBlip.Color == BlipColor.Yellow)
                {
                    my_peds19[index].CurrentBlip.Remove();
                    int num1 = Function.Call<int>((Hash)0x5CDE92C702A8FCE7, new InputArgument[1]
                    {
          my_peds19[index].Handle
                    });
                    Function.Call((Hash)0x03D7FB09E75D6B7E, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x4F7D8A9BFB0B43E9, new InputArgument[2]
                    {
          num1,
          true
                    });
                    Function.Call((Hash)0x837155CD2F63DA09, new InputArgument[2]
                    {
          num1,
          0
                    });
                    Function.Call((Hash)0x6F6F290102C02AB4, new InputArgument[2]
                    {
          num1,
          true
                    });
                    my_peds19[index].CurrentBlip.Color = BlipColor.White;
                }
                ++num;
                // Being in range of a ped in this last list still advances the mission, after all
                // earlier lists have had their turn in the same call.
                if ((double)World.GetDistance(Game.Player.Character.Position, my_peds19[index].Position) < (double)heading)
                {
                    if (my_objective_has_destination)
                    {

                        my_peds19[index].Task.ClearAllImmediately();
                        my_peds19[index].RelationshipGroup = player_Relationship_group;

                        player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, new InputArgument[1]
                        {
            Game.Player.Handle
                        });
                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, new InputArgument[2]
                        {
            my_peds19[index],
            player_group
                        });
                        Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, new InputArgument[2]
                        {
            my_peds19[index],
            true
                        });
                        Function.Call(Hash.SET_GROUP_FORMATION, new InputArgument[2]
                        {
            player_group,
            0
                        });
                        string const_Buddy = "BLIP_FRIEND";
                        setBlipText(my_peds19[index].CurrentBlip, const_Buddy, 2);
                        my_peds19[index].CurrentBlip.Color = BlipColor.Green;
                        my_peds19[index].RelationshipGroup = Game.Player.Character.RelationshipGroup;
                    }
                    MissionFlow = flow;
                    // Once this last loop ends, the accumulated MisstionIndex increase for the
                    // call equals the number of matching peds found within range.
                    MisstionIndex++;
                }
            }
        }
        // The early return skips the failure step whenever at least one ped in any list carried
        // the target group number, near the player or not.
        if (num >= 1)
            return;
        // This is reached only when num is 0, meaning no list held a ped with the target group
        // number. The flag is only set here and never cleared, so resetting it is left to other
        // code.
        DisplayMissionFaildScreen = true;
    }
}
