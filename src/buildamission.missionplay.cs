/*
 * Runs a mission once it is playing. PlayMission sets up the player, enemy and respect
 * relationship groups the first time a titled mission is seen at MissionFlow 0, and then polls all
 * twenty objective loaders. loadTaskSeq turns one of twenty stored lists of TaskSegment steps into
 * a single native task sequence and gives it to an actor. Cutscenes(n) and TxtMsg(n) read
 * per-objective settings files from the folder named by TITLE into the shared missioncamPropData
 * field. They then play camera shots or post phone notifications, holding the script with
 * Script.Wait until they finish.
 */
using System.Collections.Generic;
using System.IO;
using GTA;
using GTA.Math;
using GTA.Native;

// Mission play: a loaded mission starts and its objectives load in turn; an actor's task sequence;
// the cutscenes of objectives 15 to 20 and the text messages of objectives 19 and 20.
public partial class buildamission : Script
{
    /// <summary>
    /// Every tick: a mission just loaded from the menu starts at objective 1's step, and each
    /// loader acts only at its own step, so one objective loads after the check before it moved
    /// the flow on.
    /// </summary>
    partial void PlayMission()
    {
        // The block needs a loaded TITLE and MissionFlow at 0, and it ends by setting MissionFlow
        // to 2, so the group setup does not run again while MissionFlow stays nonzero.
        if (modActivated && TITLE != "" && MissionFlow == 0)
        {
            // The groups the loaders give actors: 0 and 2 the player's, 1 enemies, 3 respected.
            player_Relationship_group = Game.Player.Character.RelationshipGroup;
            enemy_group_Relationship_group = World.AddRelationshipGroup("BAM_ENEMY");
            Respect_group_Relationship_group = World.AddRelationshipGroup("BAM_RESPECT");
            // The player's current relationship group is read first so that both the Hate and the
            // Respect relation are set against it.
            World.SetRelationshipBetweenGroups(Relationship.Hate, enemy_group_Relationship_group, player_Relationship_group);
            World.SetRelationshipBetweenGroups(Relationship.Respect, Respect_group_Relationship_group, player_Relationship_group);
            MissionFlow = 2;
        }
        // The loaders run in ascending order within one call. A loader that moves MissionFlow on
        // to the next objective's step therefore lets the loaders after it in this list act on the
        // new step in the same call.
        LoadObjective1();
        LoadObjective2();
        LoadObjective3();
        LoadObjective4();
        LoadObjective5();
        LoadObjective6();
        LoadObjective7();
        LoadObjective8();
        LoadObjective9();
        LoadObjective10();
        LoadObjective11();
        LoadObjective12();
        LoadObjective13();
        LoadObjective14();
        LoadObjective15();
        LoadObjective16();
        LoadObjective17();
        LoadObjective18();
        LoadObjective19();
        LoadObjective20();
    }

    /// <summary>
    /// Actor task 20: gives the actor task sequence seq (0 to 19, built in the task sequence menu)
    /// as one native sequence, a step for each TaskSegment in order. Vehicle steps use the
    /// vehicle nearest the last EnterVehicle step, or else the one nearest the actor.
    /// </summary>
    private unsafe void loadTaskSeq(int seq, Ped tempped)
    {
        // seq picks one of the twenty list fields. Any value outside 0 to 19 returns before a
        // sequence is opened, and the actor's current tasks stay as they are.
        List<TaskSegment> steps;
        switch (seq)
        {
            case 0: steps = my_taskSequences0; break;
            case 1: steps = my_taskSequences1; break;
            case 2: steps = my_taskSequences2; break;
            case 3: steps = my_taskSequences3; break;
            case 4: steps = my_taskSequences4; break;
            case 5: steps = my_taskSequences5; break;
            case 6: steps = my_taskSequences6; break;
            case 7: steps = my_taskSequences7; break;
            case 8: steps = my_taskSequences8; break;
            case 9: steps = my_taskSequences9; break;
            case 10: steps = my_taskSequences10; break;
            case 11: steps = my_taskSequences11; break;
            case 12: steps = my_taskSequences12; break;
            case 13: steps = my_taskSequences13; break;
            case 14: steps = my_taskSequences14; break;
            case 15: steps = my_taskSequences15; break;
            case 16: steps = my_taskSequences16; break;
            case 17: steps = my_taskSequences17; break;
            case 18: steps = my_taskSequences18; break;
            case 19: steps = my_taskSequences19; break;
            default: return;
        }
        Ped player = Game.Player.Character;
        // The default vehicle is the one nearest the actor within 100 units when the sequence is
        // built. Vehicle steps use it until an EnterVehicle step replaces it. Each step keeps
        // whichever vehicle was current when it was added, because the choice is made here and not
        // while the actor plays the sequence.
        Vehicle vehicle = World.GetClosestVehicle(tempped.Position, 100f);
        // runwayStart starts at the actor's position. A PlaneMissionLandEnd with no earlier
        // PlaneMissionLandStart therefore lands on a runway from where the actor stood to the
        // LandEnd point.
        Vector3 runwayStart = tempped.Position;
        // repeat ends as the last step's flag, since each step overwrites it at the end of the
        // loop. An empty list leaves it false and gives an empty sequence.
        bool repeat = false;
        int www = 0;
        // OPEN_SEQUENCE_TASK writes the new sequence's handle into www through its address, which
        // is why the method is unsafe. Until CLOSE_SEQUENCE_TASK, each task call passes 0 as the
        // ped, so the task is recorded into this open sequence.
        Function.Call(Hash.OPEN_SEQUENCE_TASK, &www);
        foreach (TaskSegment step in steps)
        {
            Vector3 pos = step.position;
            // Minutes and seconds become milliseconds: 1 minute 30 seconds gives (60 + 30) * 1000
            // = 90000. Only Pause, UseMoblePhone, Cower and the two HandsUp steps use this value.
            int time = (step.minutes * 60 + step.seconds) * 1000;
            // A Type with no matching case adds no task, but its repeat flag is still taken at the
            // end of the loop.
            switch (step.Type)
            {
                case "Pause":
                    Function.Call(Hash.TASK_PAUSE, 0, time);
                    break;
                case "BlockNonTemporaryEvents":
                    Function.Call(Hash.TASK_SET_BLOCKING_OF_NON_TEMPORARY_EVENTS, 0, true);
                    break;
                case "UnBlockNonTemporaryEvents":
                    Function.Call(Hash.TASK_SET_BLOCKING_OF_NON_TEMPORARY_EVENTS, 0, false);
                    break;
                case "FollowNavMeshToCoord":
                    Function.Call(Hash.TASK_FOLLOW_NAV_MESH_TO_COORD, 0, pos.X, pos.Y, pos.Z, step.walkSpeed, -1, 0f, false, 0f);
                    break;
                case "VehicleSubTaskAttack(Player)":
                    Function.Call(Hash.ADD_VEHICLE_SUBTASK_ATTACK_PED, 0, player);
                    break;
                case "EnterVehicle":
                    // The vehicle is looked up near the step's stored position, not near the
                    // actor. It becomes the vehicle for every later vehicle step in this list.
                    vehicle = World.GetClosestVehicle(pos, 100f);
                    Function.Call(Hash.TASK_ENTER_VEHICLE, 0, vehicle, -1, step.seatPos, step.walkSpeed, 1, 0);
                    break;
                case "DriveTo":
                    Function.Call(Hash.TASK_VEHICLE_DRIVE_TO_COORD_LONGRANGE, 0, vehicle, pos.X, pos.Y, pos.Z, step.vecSpeed, step.driveStyle, step.driveToStopRange);
                    break;
                case "VehicleFollow(Player)":
                    Function.Call(Hash.TASK_VEHICLE_FOLLOW, 0, vehicle, player, step.vecSpeed, step.driveStyle, step.vecFollowHeliHeight);
                    break;
                case "VehicleChase(Player)":
                    Function.Call(Hash.TASK_VEHICLE_CHASE, 0, player);
                    break;
                case "DriveWander":
                    Function.Call(Hash.TASK_VEHICLE_DRIVE_WANDER, 0, vehicle, step.vecSpeed, step.driveStyle);
                    break;
                case "HeliMission(GoTo)":
                    // The three HeliMission cases differ in the mission type number and the
                    // target. GoTo and GoTo/Land fly to the step's position, while FollowPlayer
                    // passes the player as the target ped with a zero position.
                    // vecFollowHeliHeight fills both height arguments in all three.
                    Function.Call(Hash.TASK_HELI_MISSION, 0, vehicle, 0, 0, pos.X, pos.Y, pos.Z, 4, step.vecSpeed, -1f, -1f, step.vecFollowHeliHeight, step.vecFollowHeliHeight, -1f, 0);
                    break;
                case "HeliMission(GoTo/Land)":
                    Function.Call(Hash.TASK_HELI_MISSION, 0, vehicle, 0, 0, pos.X, pos.Y, pos.Z, 19, step.vecSpeed, -1f, -1f, step.vecFollowHeliHeight, step.vecFollowHeliHeight, -1f, 0);
                    break;
                case "HeliMission(FollowPlayer)":
                    Function.Call(Hash.TASK_HELI_MISSION, 0, vehicle, 0, player, 0f, 0f, 0f, 7, step.vecSpeed, -1f, -1f, step.vecFollowHeliHeight, step.vecFollowHeliHeight, -1f, 0);
                    break;
                case "PlaneMissionFly":
                    // vecFollowHeliHeight is cast to float for this native.
                    Function.Call(Hash.TASK_PLANE_MISSION, 0, vehicle, 0, 0, pos.X, pos.Y, pos.Z, 4, step.vecSpeed, 0f, -1f, (float)step.vecFollowHeliHeight, 0f);
                    break;
                case "PlaneMissionLandStart":
                    // LandStart does two things: it flies the plane to its point, and it records
                    // that point as the runway start for a later LandEnd.
                    runwayStart = pos;
                    Function.Call(Hash.TASK_PLANE_MISSION, 0, vehicle, 0, 0, pos.X, pos.Y, pos.Z, 4, step.vecSpeed, 0f, -1f, (float)step.vecFollowHeliHeight, 0f);
                    break;
                case "PlaneMissionLandEnd":
                    // Example: a LandStart at point A followed by a LandEnd at point B has the
                    // plane land along the runway from A to B.
                    Function.Call(Hash.TASK_PLANE_LAND, 0, vehicle, runwayStart.X, runwayStart.Y, runwayStart.Z, pos.X, pos.Y, pos.Z);
                    break;
                case "PlaneChase(Player)":
                    Function.Call(Hash.TASK_PLANE_CHASE, 0, player, 100, 100, 100);
                    break;
                case "AchieveHeading":
                    Function.Call(Hash.TASK_ACHIEVE_HEADING, 0, step.heading, 0);
                    break;
                case "Jump":
                    Function.Call(Hash.TASK_JUMP, 0, true);
                    break;
                case "UseMoblePhone":
                    Function.Call(Hash.TASK_USE_MOBILE_PHONE_TIMED, 0, time);
                    break;
                case "Cower":
                    Function.Call(Hash.TASK_COWER, 0, time);
                    break;
                case "HandsUp":
                    Function.Call(Hash.TASK_HANDS_UP, 0, time, 0, -1, false);
                    break;
                case "HandsUpFacePlayer":
                    Function.Call(Hash.TASK_HANDS_UP, 0, time, player, -1, false);
                    break;
                case "StandGuard":
                    Function.Call(Hash.TASK_STAND_GUARD, 0, pos.X, pos.Y, pos.Z, step.heading, "WORLD_HUMAN_GUARD_STAND");
                    break;
                case "ReactAndFlee":
                    Function.Call(Hash.TASK_REACT_AND_FLEE_PED, 0, player);
                    break;
                case "WanderInArea":
                    Function.Call(Hash.TASK_WANDER_IN_AREA, 0, pos.X, pos.Y, pos.Z, step.WanderGuardRange, 0f, 0f);
                    break;
            }
            repeat = step.repeat;
        }
        Function.Call(Hash.SET_SEQUENCE_TO_REPEAT, www, repeat);
        Function.Call(Hash.CLOSE_SEQUENCE_TASK, www);
        // The closed sequence is given to the actor, and then the handle is cleared. Each call to
        // loadTaskSeq builds a fresh sequence from the whole list.
        Function.Call(Hash.TASK_PERFORM_SEQUENCE, tempped, www);
        Function.Call(Hash.CLEAR_SEQUENCE_TASK, &www);
        // AlwaysKeepTask asks the game to keep the actor on this task rather than drop it.
        tempped.AlwaysKeepTask = true;
    }

    // The cutscenes of objectives 15 to 20, read from Cutscenes14.txt to Cutscenes19.txt as Cutscenes13 reads its file.
    private void Cutscenes14() => Cutscenes(14);
    private void Cutscenes15() => Cutscenes(15);
    private void Cutscenes16() => Cutscenes(16);
    private void Cutscenes17() => Cutscenes(17);
    private void Cutscenes18() => Cutscenes(18);
    private void Cutscenes19() => Cutscenes(19);

    /// <summary>
    /// Plays cutscene n as a run of camera shots. The player, and any vehicle they are in, is
    /// frozen for the whole run. Each shot blends in from the camera rendering at that moment,
    /// shows its text as a subtitle and holds for its duration in seconds. At the end all cameras
    /// are destroyed and the gameplay view returns.
    /// </summary>
    private void Cutscenes(int n)
    {
        // A missing file, or a count below 1, returns before the player is frozen, so there is
        // nothing to undo.
        if (!File.Exists(@"scripts//bam//missions//" + TITLE + @"//Cutscenes" + n + ".txt"))
        { return; }
        missioncamPropData = ScriptSettings.Load(@"scripts//bam//missions//" + TITLE + @"//Cutscenes" + n + ".txt");
        var my_cams_arraysize = missioncamPropData.GetValue("settings", "Cutscenescount", 0);
        if (my_cams_arraysize < 1) { return; }
        var chetrit = Game.Player.Character;
        chetrit.FreezePosition = true;
        if (chetrit.IsInVehicle())
        {
            chetrit.CurrentVehicle.FreezePosition = true;
        }
        for (var my_cams_count = 0; my_cams_count < my_cams_arraysize; my_cams_count++)
        {
            // Each shot's keys carry its index; for example, shot 2's heading is
            // "my_cams_Props[2]Heading". A missing key falls back to its default, so a shot with
            // no position sits at the origin and a shot with no duration lasts 2 seconds.
            var TargetCam_RotationYaxis = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Heading", 0f);
            var TargetCam_x = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Positionx", 0f);
            var TargetCam_y = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Positiony", 0f);
            var TargetCam_z = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Positionz", 0f);
            var my_cams_Texto = missioncamPropData.GetValue<string>("settings", "my_cams_Props[" + my_cams_count + "]my_cams_Text", "");
            var my_cams_Duracion = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]my_cams_Duration", 2);
            var my_cams_Shake = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]my_cams_CameraShake", CameraShake.Hand);
            var my_cams_Amplitud = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]my_cams_Amplitude", 0f);
            var my_cams_Trans = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]my_cams_Trans", false);
            Vector3 testLoc;
            testLoc.X = TargetCam_x;
            testLoc.Y = TargetCam_y;
            testLoc.Z = TargetCam_z;
            Vector3 camRot;
            camRot.X = 00.0f;
            camRot.Y = 00.0f;
            camRot.Z = TargetCam_RotationYaxis;
            // The stored heading is lowered by 90 degrees to get the camera's yaw, so a heading of
            // 180 gives a yaw of 90. Pitch and roll stay at 0.
            camRot.Z = camRot.Z - 90;
            testLoc.Z = testLoc.Z + 00.0f;
            Camera cam;
            // The camera is created at the stored position with a field of view of 60, then shaken
            // with the stored shake type and amplitude.
            cam = World.CreateCamera(testLoc, camRot, 60);
            cam.Shake(my_cams_Shake, my_cams_Amplitud);
            cam.PointAt(testLoc);
            // The new camera interpolates over 1500 ms from whatever camera is rendering now. That
            // is the previous shot's camera, unless my_cams_Trans destroyed it.
            Camera startingCam = Function.Call<Camera>(Hash.GET_RENDERING_CAM);
            Function.Call(Hash.SET_CAM_ACTIVE_WITH_INTERP, cam, startingCam, 1500, (false), (false));
            Function.Call(Hash.RENDER_SCRIPT_CAMS, 1, 1, cam, 1, 1);
            // With a duration of 3, timetarget is the current game time plus 3000 ms. Script.Wait
            // holds the script for the same 3000 ms, so the loop body normally runs once and the
            // subtitle lasts for the whole shot.
            var timetarget = Game.GameTime + my_cams_Duracion * 1000;
            while (timetarget > Game.GameTime)
            {
                UI.ShowSubtitle(my_cams_Texto, my_cams_Duracion * 1000);
                Script.Wait(my_cams_Duracion * 1000);
            }
            // With my_cams_Trans set, the shot's camera is destroyed and rendering goes back to
            // gameplay. The next shot then blends in from the gameplay view instead of from this
            // shot.
            if (my_cams_Trans == true)
            {
                World.DestroyAllCameras();
                World.RenderingCamera = null;
            }
        }
        // After the last shot, cameras are destroyed and rendering is returned whether or not that
        // shot already did so.
        World.DestroyAllCameras();
        World.RenderingCamera = null;
        chetrit.FreezePosition = false;
        // The vehicle is unfrozen only if the player is still in one at this point.
        if (chetrit.IsInVehicle())
        {
            chetrit.CurrentVehicle.FreezePosition = false;
        }
    }

    // The text messages of objectives 19 and 20, read from TextMessages18.txt and TextMessages19.txt as ShowTextMessages13 reads its file.
    private void TxtMsg18() => TxtMsg(18);
    private void TxtMsg19() => TxtMsg(19);

    /// <summary>
    /// Posts each text message stored in TextMessagesn.txt as a phone notification with an arrival
    /// tone, pausing about 200 ms of game time between messages.
    /// </summary>
    private void TxtMsg(int n)
    {
        if (System.IO.File.Exists("scripts//bam//missions//" + TITLE + "//TextMessages" + n + ".txt") == false)
        {
            return;
        }
        missioncamPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//TextMessages" + n + ".txt");
        // A missing file, or a count below 1, returns without posting anything.
        int propdata5 = missioncamPropData.GetValue<int>("settings", "TextMessagescount", 0);
        if (propdata5 < 1)
        {
            return;
        }
        for (int index = 0; index < propdata5; index++)
        {
            // Missing keys fall back to the image "CHAR_MICHAEL" and the colour "Red", with an
            // empty sender, subject and message.
            string propdata0 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_image_image", "CHAR_MICHAEL");
            string propdata1 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_color_color", "Red");
            string propdata2 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_message_sender", "");
            string propdata3 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_message_subject", "");
            string propdata4 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_message_message", "");
            // textcolor is the colour token placed before the message text. A colour name with no
            // case keeps the white token "~w~" and skips the raw-hash call.
            string textcolor = "~w~";
            switch (propdata1)
            {
                case "White":
                    // Each colour case calls the same raw-hash native with the four values listed
                    // for that name. The same native is called again with 0, 0, 0, 255 once the
                    // notification is posted.
                    Function.Call((Hash)0x17430B918701C342, 255, 255, 255, 255);
                    textcolor = "~w~";
                    break;
                case "Red":
                    Function.Call((Hash)0x17430B918701C342, 255, 0, 0, 255);
                    textcolor = "~r~";
                    break;
                case "Blue":
                    Function.Call((Hash)0x17430B918701C342, 0, 0, 255, 255);
                    textcolor = "~b~";
                    break;
                case "Green":
                    Function.Call((Hash)0x17430B918701C342, 0, 255, 0, 255);
                    textcolor = "~g~";
                    break;
                case "Yellow":
                    Function.Call((Hash)0x17430B918701C342, 255, 255, 0, 255);
                    textcolor = "~y~";
                    break;
                case "Purple":
                    Function.Call((Hash)0x17430B918701C342, 128, 0, 128, 255);
                    textcolor = "~p~";
                    break;
                case "Orange":
                    Function.Call((Hash)0x17430B918701C342, 255, 165, 0, 255);
                    textcolor = "~o~";
                    break;
                case "Grey":
                    Function.Call((Hash)0x17430B918701C342, 128, 128, 128, 255);
                    textcolor = "~c~";
                    break;
                default:
                    break;
            }
            // The notification is built in order: first the text entry, then the colour-prefixed
            // message, then the sender and a "~c~"-prefixed subject. The image name is passed as
            // both the dictionary and the texture.
            Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
            Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, textcolor + propdata4);
            Function.Call(Hash._SET_NOTIFICATION_MESSAGE_CLAN_TAG, propdata0, propdata0, true, 1, propdata2, "~c~" + propdata3, 1.25f, "");
            Function.Call((Hash)0x17430B918701C342, 0, 0, 0, 255);
            // Any playing stream is stopped before the text tone is loaded and played.
            Function.Call(unchecked(Hash.STOP_STREAM));
            Function.Call(Hash.START_AUDIO_SCENE, "Text_Arrive_Tone");
            Function.Call(Hash.LOAD_STREAM, "Text_Arrive_Tone", "Phone_SoundSet_Default");
            Function.Call(Hash.PLAY_STREAM_FRONTEND);
            // The loop yields one frame at a time for 200 ms of game time, so successive messages
            // are spaced out instead of all being posted in one frame.
            int gameTimer = Game.GameTime + 200;
            while (gameTimer > Game.GameTime)
            {
                Script.Wait(0);
            }
        }
    }
}
