/*
 * Plays scripted camera cutscenes for the current mission. Each of the seven methods reads its own
 * numbered Cutscenes file from the mission folder named by TITLE and steps through the camera
 * shots listed there. They all run the same steps in the same order: load the file into the shared
 * missioncamPropData field, freeze the player and any vehicle they sit in, then for each shot
 * build a camera, blend to it, show its subtitle and block for the shot's duration. After the last
 * shot every camera is destroyed, the view returns to the game camera, and the player is unfrozen.
 */
using System;
using System.Windows.Forms;

using GTA;
using GTA.Math;
using GTA.Native;
using System.IO;
using System.Windows;
using Vector3 = GTA.Math.Vector3;




public partial class buildamission : Script
{

    #region BuildAmission Global variables



    #endregion
    #region Method My Stuff
    /// <summary>
    /// Plays the shots in Cutscenes7.txt. The calling script stays blocked until every shot has
    /// run, because each shot ends with a Script.Wait.
    /// </summary>
    private void Cutscenes7()
    {

        // A missing file is not an error. The method returns before touching the player or any
        // camera, so a mission can leave out any cutscene it does not use.
        if (!File.Exists(@"scripts//bam//missions//" + TITLE + @"//Cutscenes7.txt"))

        { return; }
        // Overwrites the shared missioncamPropData field. After this method returns, the field
        // still holds the Cutscenes7 data, so any other reader sees whichever cutscene file was
        // loaded last.
        missioncamPropData = ScriptSettings.Load(@"scripts//bam//missions//" + TITLE + @"//Cutscenes7.txt");



        // The shot count comes from the Cutscenescount key in the "settings" section, and a
        // missing key yields 0.
        var my_cams_arraysize = missioncamPropData.GetValue("settings", "Cutscenescount", 0);

        // Returning here, before the freeze, means a zero or negative count leaves the player
        // untouched and needs no cleanup.
        if (my_cams_arraysize < 1) { return; }



        var chetrit = Game.Player.Character;

        // The freeze is undone only at the end of this method, so any return added after this
        // point would leave the player frozen.
        chetrit.FreezePosition = true;

        // If the player is in a vehicle, that vehicle is frozen too. The same check is made again
        // at the end to unfreeze it.
        if (chetrit.IsInVehicle())

        {

            chetrit.CurrentVehicle.FreezePosition = true;

        }



        // Shot indices run from 0 to count minus 1. Each key is built as "my_cams_Props[" + index
        // + "]" plus a field name, so index 2 reads my_cams_Props[2]Positionx. Keys absent from
        // the file fall back to the default passed to each GetValue call.
        for (var my_cams_count = 0; my_cams_count < my_cams_arraysize; my_cams_count++)

        {

            var TargetCam_RotationYaxis = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Heading", 0f);

            var TargetCam_x = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Positionx", 0f);

            var TargetCam_y = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Positiony", 0f);

            var TargetCam_z = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Positionz", 0f);



            var my_cams_Texto = missioncamPropData.GetValue<string>("settings", "my_cams_Props[" + my_cams_count + "]my_cams_Text", "");

            // The duration is in whole seconds, with a default of 2. It is multiplied by 1000
            // below to match the millisecond game timer and the Wait call.
            var my_cams_Duracion = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]my_cams_Duration", 2);

            // When the keys are missing, the shake type defaults to Hand and the amplitude to 0.
            var my_cams_Shake = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]my_cams_CameraShake", CameraShake.Hand);

            var my_cams_Amplitud = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]my_cams_Amplitude", 0f);

            // Trans decides whether this shot's camera is torn down before the next shot starts;
            // see the check after the wait.
            var my_cams_Trans = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]my_cams_Trans", false);



            Vector3 testLoc;
            testLoc.X = TargetCam_x;
            testLoc.Y = TargetCam_y;
            testLoc.Z = TargetCam_z;




            // Only yaw is taken from the file. Pitch and roll stay at 0, so every shot looks
            // level.
            Vector3 camRot;
            camRot.X = 00.0f;
            camRot.Y = 00.0f;

            camRot.Z = TargetCam_RotationYaxis;
            // The stored heading is shifted by 90 degrees. For example, a heading of 180 gives a
            // camera yaw of 90, and a heading of 0 gives -90.
            camRot.Z = camRot.Z - 90;




            testLoc.Z = testLoc.Z + 00.0f;



            Camera cam;

            // The field of view is fixed at 60 for every shot.
            cam = World.CreateCamera(testLoc, camRot, 60);
            cam.Shake(my_cams_Shake, my_cams_Amplitud);
            cam.PointAt(testLoc);



            // The camera rendering right now becomes the blend source, so the 1500 ms
            // interpolation starts from what the player currently sees. After a shot with Trans
            // false, that is the previous shot's camera.
            Camera startingCam = Function.Call<Camera>(Hash.GET_RENDERING_CAM);



            Function.Call(Hash.SET_CAM_ACTIVE_WITH_INTERP, cam, startingCam, 1500, (false), (false));



            // Switches rendering over to script cameras so the new camera actually becomes the
            // view.
            Function.Call(Hash.RENDER_SCRIPT_CAMS, 1, 1, cam, 1, 1);



            // For example, a duration of 3 at GameTime 10000 gives a target of 13000. A duration
            // of 0 or less puts the target at or before the current time, so the loop body never
            // runs, no subtitle appears and the shot passes at once.
            var timetarget = Game.GameTime + my_cams_Duracion * 1000;
            while (timetarget > Game.GameTime)
            {
                UI.ShowSubtitle(my_cams_Texto, my_cams_Duracion * 1000);
                // Each pass waits the full duration in one call, so the loop normally runs once.
                // Script.Wait yields to the game, which keeps rendering the camera in the
                // meantime.
                Script.Wait(my_cams_Duracion * 1000);
            }

            // With Trans set, every camera is destroyed and the view returns to the game camera
            // between shots, so the next shot blends from the game view instead of from this one.
            // Without it, earlier shots' cameras stay alive until the final cleanup.
            if (my_cams_Trans == true)
            {
                World.DestroyAllCameras();
                World.RenderingCamera = null;


            }

        }

        // This cleanup runs whatever the Trans settings were. It releases every script camera,
        // including any not created by this method, and hands the view back to the game.
        World.DestroyAllCameras();
        World.RenderingCamera = null;



        chetrit.FreezePosition = false;

        // The vehicle is checked again at this moment rather than remembered from the start, and
        // the character is unfrozen first.
        if (chetrit.IsInVehicle())

        {

            chetrit.CurrentVehicle.FreezePosition = false;

        }

    }


    /// <summary>
    /// Plays Cutscenes8.txt with exactly the steps of Cutscenes7; only the file name differs. A
    /// change to shot handling has to be made in all seven methods to keep them matching.
    /// </summary>
    private void Cutscenes8()
    {

        if (!File.Exists(@"scripts//bam//missions//" + TITLE + @"//Cutscenes8.txt"))

        { return; }
        // Each load replaces missioncamPropData completely, so running one cutscene method after
        // another never mixes keys from two files.
        missioncamPropData = ScriptSettings.Load(@"scripts//bam//missions//" + TITLE + @"//Cutscenes8.txt");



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

            var TargetCam_RotationYaxis = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Heading", 0f);

            var TargetCam_x = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Positionx", 0f);

            var TargetCam_y = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Positiony", 0f);

            var TargetCam_z = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Positionz", 0f);



            var my_cams_Texto = missioncamPropData.GetValue<string>("settings", "my_cams_Props[" + my_cams_count + "]my_cams_Text", "");

            // For example, a value of 5 keeps this shot and its subtitle on screen for 5000 ms.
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
            // For example, a heading of 90 gives a yaw of 0.
            camRot.Z = camRot.Z - 90;

            testLoc.Z = testLoc.Z + 00.0f;


            Camera cam;

            cam = World.CreateCamera(testLoc, camRot, 60);
            cam.Shake(my_cams_Shake, my_cams_Amplitud);
            cam.PointAt(testLoc);



            Camera startingCam = Function.Call<Camera>(Hash.GET_RENDERING_CAM);



            // The blend time is 1500 ms for every shot whatever its duration. A 1-second shot
            // therefore moves on before its blend would have finished.
            Function.Call(Hash.SET_CAM_ACTIVE_WITH_INTERP, cam, startingCam, 1500, (false), (false));



            Function.Call(Hash.RENDER_SCRIPT_CAMS, 1, 1, cam, 1, 1);



            var timetarget = Game.GameTime + my_cams_Duracion * 1000;
            while (timetarget > Game.GameTime)
            {
                UI.ShowSubtitle(my_cams_Texto, my_cams_Duracion * 1000);
                Script.Wait(my_cams_Duracion * 1000);
            }

            // With Trans false on shot 0, shot 0's camera stays alive, and shot 1 blends from it.
            if (my_cams_Trans == true)
            {
                World.DestroyAllCameras();
                World.RenderingCamera = null;


            }

        }

        World.DestroyAllCameras();
        World.RenderingCamera = null;



        chetrit.FreezePosition = false;

        if (chetrit.IsInVehicle())

        {

            chetrit.CurrentVehicle.FreezePosition = false;

        }

    }

    /// <summary>
    /// Plays Cutscenes9.txt with the same sequence as the other numbered cutscene methods.
    /// </summary>
    private void Cutscenes9()
    {

        if (!File.Exists(@"scripts//bam//missions//" + TITLE + @"//Cutscenes9.txt"))

        { return; }
        missioncamPropData = ScriptSettings.Load(@"scripts//bam//missions//" + TITLE + @"//Cutscenes9.txt");



        var my_cams_arraysize = missioncamPropData.GetValue("settings", "Cutscenescount", 0);

        // A file that exists but has no Cutscenescount key counts as zero shots and ends here.
        if (my_cams_arraysize < 1) { return; }



        var chetrit = Game.Player.Character;

        chetrit.FreezePosition = true;

        if (chetrit.IsInVehicle())

        {

            chetrit.CurrentVehicle.FreezePosition = true;

        }



        // Shots play strictly in index order. A gap in the indices is not skipped: the missing
        // shot uses all defaults, which means a camera at the origin for 2 seconds with empty
        // text.
        for (var my_cams_count = 0; my_cams_count < my_cams_arraysize; my_cams_count++)

        {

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
            camRot.Z = camRot.Z - 90;

            testLoc.Z = testLoc.Z + 00.0f;


            Camera cam;

            cam = World.CreateCamera(testLoc, camRot, 60);
            cam.Shake(my_cams_Shake, my_cams_Amplitud);
            cam.PointAt(testLoc);



            Camera startingCam = Function.Call<Camera>(Hash.GET_RENDERING_CAM);



            Function.Call(Hash.SET_CAM_ACTIVE_WITH_INTERP, cam, startingCam, 1500, (false), (false));



            Function.Call(Hash.RENDER_SCRIPT_CAMS, 1, 1, cam, 1, 1);



            var timetarget = Game.GameTime + my_cams_Duracion * 1000;
            while (timetarget > Game.GameTime)
            {
                UI.ShowSubtitle(my_cams_Texto, my_cams_Duracion * 1000);
                Script.Wait(my_cams_Duracion * 1000);
            }

            // Clearing the rendering camera here, and not only at the end, is what makes the next
            // shot start from the game view.
            if (my_cams_Trans == true)
            {
                World.DestroyAllCameras();
                World.RenderingCamera = null;


            }

        }

        World.DestroyAllCameras();
        World.RenderingCamera = null;



        // Unfreezing happens only after the final shot's wait and the camera cleanup, so the
        // player regains control once the view is back.
        chetrit.FreezePosition = false;

        if (chetrit.IsInVehicle())

        {

            chetrit.CurrentVehicle.FreezePosition = false;

        }

    }

    /// <summary>
    /// Plays Cutscenes10.txt using the same shot layout and the same cleanup as the other numbered
    /// methods.
    /// </summary>
    private void Cutscenes10()
    {

        if (!File.Exists(@"scripts//bam//missions//" + TITLE + @"//Cutscenes10.txt"))

        { return; }
        missioncamPropData = ScriptSettings.Load(@"scripts//bam//missions//" + TITLE + @"//Cutscenes10.txt");



        var my_cams_arraysize = missioncamPropData.GetValue("settings", "Cutscenescount", 0);

        // A count of 0 ends the method here with no freeze, no camera and no subtitle.
        if (my_cams_arraysize < 1) { return; }



        var chetrit = Game.Player.Character;

        chetrit.FreezePosition = true;

        if (chetrit.IsInVehicle())

        {

            chetrit.CurrentVehicle.FreezePosition = true;

        }



        for (var my_cams_count = 0; my_cams_count < my_cams_arraysize; my_cams_count++)

        {

            var TargetCam_RotationYaxis = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Heading", 0f);

            var TargetCam_x = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Positionx", 0f);

            var TargetCam_y = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Positiony", 0f);

            var TargetCam_z = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Positionz", 0f);



            var my_cams_Texto = missioncamPropData.GetValue<string>("settings", "my_cams_Props[" + my_cams_count + "]my_cams_Text", "");

            var my_cams_Duracion = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]my_cams_Duration", 2);

            var my_cams_Shake = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]my_cams_CameraShake", CameraShake.Hand);

            var my_cams_Amplitud = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]my_cams_Amplitude", 0f);

            // If the Trans key is absent it reads as false, so by default cameras pile up across
            // shots until the closing DestroyAllCameras.
            var my_cams_Trans = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]my_cams_Trans", false);



            Vector3 testLoc;
            testLoc.X = TargetCam_x;
            testLoc.Y = TargetCam_y;
            testLoc.Z = TargetCam_z;


            Vector3 camRot;
            camRot.X = 00.0f;
            camRot.Y = 00.0f;

            camRot.Z = TargetCam_RotationYaxis;
            camRot.Z = camRot.Z - 90;

            testLoc.Z = testLoc.Z + 00.0f;


            Camera cam;

            cam = World.CreateCamera(testLoc, camRot, 60);
            cam.Shake(my_cams_Shake, my_cams_Amplitud);
            cam.PointAt(testLoc);



            Camera startingCam = Function.Call<Camera>(Hash.GET_RENDERING_CAM);



            Function.Call(Hash.SET_CAM_ACTIVE_WITH_INTERP, cam, startingCam, 1500, (false), (false));



            Function.Call(Hash.RENDER_SCRIPT_CAMS, 1, 1, cam, 1, 1);



            // For example, a duration of 4 read at GameTime 20000 sets the target to 24000, and
            // the single 4000 ms wait reaches it.
            var timetarget = Game.GameTime + my_cams_Duracion * 1000;
            while (timetarget > Game.GameTime)
            {
                UI.ShowSubtitle(my_cams_Texto, my_cams_Duracion * 1000);
                Script.Wait(my_cams_Duracion * 1000);
            }

            if (my_cams_Trans == true)
            {
                World.DestroyAllCameras();
                World.RenderingCamera = null;


            }

        }

        // Every script camera is removed here, including ones left over from shots with Trans
        // false.
        World.DestroyAllCameras();
        World.RenderingCamera = null;



        chetrit.FreezePosition = false;

        if (chetrit.IsInVehicle())

        {

            chetrit.CurrentVehicle.FreezePosition = false;

        }

    }
    /// <summary>
    /// Plays Cutscenes11.txt. It freezes the player for the whole sequence and releases them only
    /// at the end.
    /// </summary>
    private void Cutscenes11()
    {

        if (!File.Exists(@"scripts//bam//missions//" + TITLE + @"//Cutscenes11.txt"))

        { return; }
        // The path is built from TITLE, so the same method plays a different file for each mission
        // folder.
        missioncamPropData = ScriptSettings.Load(@"scripts//bam//missions//" + TITLE + @"//Cutscenes11.txt");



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

            var TargetCam_RotationYaxis = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Heading", 0f);

            var TargetCam_x = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Positionx", 0f);

            var TargetCam_y = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Positiony", 0f);

            var TargetCam_z = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Positionz", 0f);



            var my_cams_Texto = missioncamPropData.GetValue<string>("settings", "my_cams_Props[" + my_cams_count + "]my_cams_Text", "");

            // The whole number read here feeds both the timer target and the subtitle display
            // time.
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
            camRot.Z = camRot.Z - 90;

            testLoc.Z = testLoc.Z + 00.0f;


            Camera cam;

            cam = World.CreateCamera(testLoc, camRot, 60);
            cam.Shake(my_cams_Shake, my_cams_Amplitud);
            cam.PointAt(testLoc);



            Camera startingCam = Function.Call<Camera>(Hash.GET_RENDERING_CAM);



            Function.Call(Hash.SET_CAM_ACTIVE_WITH_INTERP, cam, startingCam, 1500, (false), (false));



            Function.Call(Hash.RENDER_SCRIPT_CAMS, 1, 1, cam, 1, 1);



            var timetarget = Game.GameTime + my_cams_Duracion * 1000;
            // The subtitle is shown with the same millisecond length as the wait, so it stays up
            // for the whole shot.
            while (timetarget > Game.GameTime)
            {
                UI.ShowSubtitle(my_cams_Texto, my_cams_Duracion * 1000);
                Script.Wait(my_cams_Duracion * 1000);
            }

            if (my_cams_Trans == true)
            {
                World.DestroyAllCameras();
                World.RenderingCamera = null;


            }

        }

        // The view is reset before the unfreeze, so the player moves again only under the game
        // camera.
        World.DestroyAllCameras();
        World.RenderingCamera = null;



        chetrit.FreezePosition = false;

        if (chetrit.IsInVehicle())

        {

            chetrit.CurrentVehicle.FreezePosition = false;

        }

    }

    /// <summary>
    /// Plays Cutscenes12.txt through the same load, freeze, shot loop and cleanup order as its
    /// sibling methods.
    /// </summary>
    private void Cutscenes12()
    {

        if (!File.Exists(@"scripts//bam//missions//" + TITLE + @"//Cutscenes12.txt"))

        { return; }
        missioncamPropData = ScriptSettings.Load(@"scripts//bam//missions//" + TITLE + @"//Cutscenes12.txt");



        var my_cams_arraysize = missioncamPropData.GetValue("settings", "Cutscenescount", 0);

        // Exiting here, before the freeze, keeps a count below 1 free of side effects.
        if (my_cams_arraysize < 1) { return; }



        var chetrit = Game.Player.Character;

        chetrit.FreezePosition = true;

        if (chetrit.IsInVehicle())

        {

            chetrit.CurrentVehicle.FreezePosition = true;

        }



        for (var my_cams_count = 0; my_cams_count < my_cams_arraysize; my_cams_count++)

        {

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

            // For example, a heading of 270 produces a yaw of 180.
            camRot.Z = TargetCam_RotationYaxis;
            camRot.Z = camRot.Z - 90;

            testLoc.Z = testLoc.Z + 00.0f;


            Camera cam;

            cam = World.CreateCamera(testLoc, camRot, 60);
            cam.Shake(my_cams_Shake, my_cams_Amplitud);
            cam.PointAt(testLoc);

            Camera startingCam = Function.Call<Camera>(Hash.GET_RENDERING_CAM);

            Function.Call(Hash.SET_CAM_ACTIVE_WITH_INTERP, cam, startingCam, 1500, (false), (false));

            Function.Call(Hash.RENDER_SCRIPT_CAMS, 1, 1, cam, 1, 1);


            var timetarget = Game.GameTime + my_cams_Duracion * 1000;
            // If the duration is negative, the target is already in the past and this loop is
            // skipped outright.
            while (timetarget > Game.GameTime)
            {
                UI.ShowSubtitle(my_cams_Texto, my_cams_Duracion * 1000);
                Script.Wait(my_cams_Duracion * 1000);
            }

            if (my_cams_Trans == true)
            {
                World.DestroyAllCameras();
                World.RenderingCamera = null;


            }

        }

        World.DestroyAllCameras();
        World.RenderingCamera = null;



        // Undoes the freeze set at the start of this method.
        chetrit.FreezePosition = false;

        if (chetrit.IsInVehicle())

        {

            chetrit.CurrentVehicle.FreezePosition = false;

        }

    }

    /// <summary>
    /// Plays Cutscenes13.txt, the highest-numbered file these methods read, with the same per-shot
    /// steps.
    /// </summary>
    private void Cutscenes13()
    {

        if (!File.Exists(@"scripts//bam//missions//" + TITLE + @"//Cutscenes13.txt"))

        { return; }
        // Loading happens only after the existence check, so no settings object is created for a
        // mission without this file.
        missioncamPropData = ScriptSettings.Load(@"scripts//bam//missions//" + TITLE + @"//Cutscenes13.txt");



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

            var TargetCam_RotationYaxis = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Heading", 0f);

            var TargetCam_x = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Positionx", 0f);

            var TargetCam_y = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Positiony", 0f);

            var TargetCam_z = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]Positionz", 0f);



            var my_cams_Texto = missioncamPropData.GetValue<string>("settings", "my_cams_Props[" + my_cams_count + "]my_cams_Text", "");

            var my_cams_Duracion = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]my_cams_Duration", 2);

            var my_cams_Shake = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]my_cams_CameraShake", CameraShake.Hand);

            var my_cams_Amplitud = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]my_cams_Amplitude", 0f);

            // If this flag is set on the final shot, the teardown happens twice in a row: once
            // inside the loop and once after it.
            var my_cams_Trans = missioncamPropData.GetValue("settings", "my_cams_Props[" + my_cams_count + "]my_cams_Trans", false);



            Vector3 testLoc;
            testLoc.X = TargetCam_x;
            testLoc.Y = TargetCam_y;
            testLoc.Z = TargetCam_z;


            Vector3 camRot;
            camRot.X = 00.0f;
            camRot.Y = 00.0f;

            camRot.Z = TargetCam_RotationYaxis;
            camRot.Z = camRot.Z - 90;

            testLoc.Z = testLoc.Z + 00.0f;


            Camera cam;

            cam = World.CreateCamera(testLoc, camRot, 60);
            cam.Shake(my_cams_Shake, my_cams_Amplitud);
            cam.PointAt(testLoc);



            Camera startingCam = Function.Call<Camera>(Hash.GET_RENDERING_CAM);



            Function.Call(Hash.SET_CAM_ACTIVE_WITH_INTERP, cam, startingCam, 1500, (false), (false));



            Function.Call(Hash.RENDER_SCRIPT_CAMS, 1, 1, cam, 1, 1);



            // For example, the default duration of 2 at GameTime 5000 targets 7000, which one 2000
            // ms wait reaches.
            var timetarget = Game.GameTime + my_cams_Duracion * 1000;
            while (timetarget > Game.GameTime)
            {
                UI.ShowSubtitle(my_cams_Texto, my_cams_Duracion * 1000);
                Script.Wait(my_cams_Duracion * 1000);
            }

            if (my_cams_Trans == true)
            {
                World.DestroyAllCameras();
                World.RenderingCamera = null;


            }

        }

        // Runs once after the last shot, whether or not any shot had Trans set.
        World.DestroyAllCameras();
        World.RenderingCamera = null;



        chetrit.FreezePosition = false;

        if (chetrit.IsInVehicle())

        {

            // This line is reached only if the player is in a vehicle at the moment the cutscene
            // ends.
            chetrit.CurrentVehicle.FreezePosition = false;

        }

    }

    #endregion
}
