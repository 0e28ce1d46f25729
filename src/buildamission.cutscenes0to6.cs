/*
 * Plays scripted camera cutscenes for the current mission. Each of the seven methods reads one
 * numbered settings file, Cutscenes0 to Cutscenes6, from the mission folder under
 * scripts/bam/missions named by the TITLE field. Every method runs the same sequence: load the
 * file into the shared missioncamPropData field, freeze the player and any vehicle they occupy,
 * then for each configured shot create a camera, blend to it, show its subtitle and block the
 * script with Wait for the shot's duration. After the last shot, all cameras are destroyed,
 * rendering returns to the game view and the freeze is lifted. Because every call overwrites
 * missioncamPropData, later readers of that field see the last file loaded.
 */
using System.IO;
using GTA;
using GTA.Native;
using GTA.Math;

public partial class buildamission : Script {

  /// <summary>
  /// Plays the shots listed in Cutscenes0.txt and returns only after all of them finish, because
  /// the per-shot Wait calls block this script. With no file, or a Cutscenescount of zero or less,
  /// it returns without freezing the player or touching any camera.
  /// </summary>
  void Cutscenes0()
  {
    // A missing file means this slot has no cutscene, and returning here leaves the player free to
    // move.
    if (!File.Exists("scripts//bam//missions//" + TITLE + "//Cutscenes0.txt"))
    {
      return;
    }
    // Stored in the shared field rather than a local, so this replaces whatever settings another
    // cutscene method loaded earlier.
    missioncamPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Cutscenes0.txt");
    // All keys live in the "settings" section, and a missing Cutscenescount reads as 0, which
    // skips the whole cutscene.
    int Cutscenescount = missioncamPropData.GetValue<int>("settings", "Cutscenescount", 0);
    if (Cutscenescount >= 1) {
      // The ped is captured once, and this same reference is unfrozen after the last shot.
      Ped MyPlayerPed = Game.Player.Character;
      // Freezing before the first camera appears keeps the player from moving during the blocking
      // waits.
      MyPlayerPed.FreezePosition = true;
      if (MyPlayerPed.IsInVehicle()) {
        MyPlayerPed.CurrentVehicle.FreezePosition = true;
      }
      // Shots are read by index, so Cutscenescount=3 expects keys for my_cams_Props[0], [1] and
      // [2]. An index with no keys still plays, using the defaults below: position 0,0,0, two
      // seconds, no text.
      for (int c = 0; c < Cutscenescount; c ++) {
        Vector3 Position;
        // Each key is "my_cams_Props[" plus the index plus "]" plus the field name; for example,
        // my_cams_Props[1]Positionx is the second shot's X coordinate.
        float Heading = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Heading", 0.0f);
        Position.X = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Positionx", 0.0f);
        Position.Y = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Positiony", 0.0f);
        Position.Z = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Positionz", 0.0f);
        string my_cams_Text = missioncamPropData.GetValue<string>("settings", "my_cams_Props["+c+"]my_cams_Text", "");
        // Duration is in whole seconds and defaults to 2, which becomes 2000 ms for both the
        // subtitle and the wait below.
        int my_cams_Duration = missioncamPropData.GetValue<int>("settings", "my_cams_Props["+c+"]my_cams_Duration", 2);
        // Shake type and amplitude both default to 0 and are passed straight to Camera.Shake.
        CameraShake my_cams_CameraShake = missioncamPropData.GetValue<CameraShake>("settings", "my_cams_Props["+c+"]my_cams_CameraShake", 0);
        float my_cams_Amplitude = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]my_cams_Amplitude", 0.0f);
        // Decides whether this shot's camera is torn down before the next shot starts.
        bool my_cams_Trans = missioncamPropData.GetValue<bool>("settings", "my_cams_Props["+c+"]my_cams_Trans", false);
        {
          Vector3 toObject;
          toObject.X = Position.X;
          toObject.Y = Position.Y;
          toObject.Z = Position.Z;
          Vector3 Rotation;
          Rotation.X = 0;
          Rotation.Y = 0;
          // Only yaw comes from the file; pitch and roll stay 0.
          Rotation.Z = Heading;
          // Yaw is Heading minus 90. For example, heading 180 gives yaw 90, and heading 0 gives
          // yaw -90.
          Rotation.Z += -90f;
          toObject.Z += 0;
          // Field of view is fixed at 60 degrees for every shot.
          Camera MyCam = World.CreateCamera(toObject, Rotation, 60f);
          MyCam.Shake(my_cams_CameraShake, my_cams_Amplitude);
          MyCam.PointAt(toObject);
          // Reads whichever camera is rendering now. On the first shot that is the game camera; on
          // a later shot it is the previous camera if that one was kept because its Trans was
          // false.
          Camera GamePlayCam = Function.Call<Camera>(Hash.GET_RENDERING_CAM);
          // Blends from that camera into the new one over 1500 ms, so the first one and a half
          // seconds of each shot are the transition.
          Function.Call(Hash.SET_CAM_ACTIVE_WITH_INTERP, MyCam, GamePlayCam, 1500, false, false);
          // Switches rendering over to script cameras so the new camera is actually shown.
          Function.Call(Hash.RENDER_SCRIPT_CAMS, 1, 1, MyCam, 1, 1);
          // The deadline is in game milliseconds. For example, GameTime 50000 with duration 2
          // gives 52000.
          int GameTime = Game.GameTime + (my_cams_Duration * 1000);
          // One pass normally reaches the deadline, because Wait covers the full duration. A
          // duration of 0 or less makes the condition false at once, so that shot shows no
          // subtitle and the next shot begins right after the blend starts.
          while (GameTime > Game.GameTime) {
            // The subtitle gets the same length as the wait, so it stays up for the whole shot.
            UI.ShowSubtitle(my_cams_Text, my_cams_Duration * 1000);
            Wait(my_cams_Duration * 1000);
          }
          // With Trans true, the next shot blends from the game view instead of from this camera.
          // With Trans false, cameras build up until the cleanup after the loop.
          if (my_cams_Trans) {
            World.DestroyAllCameras();
            World.RenderingCamera = null;
          }
        }
      }
      // Runs once after the last shot, whatever the Trans flags were, so no script camera outlives
      // the cutscene.
      World.DestroyAllCameras();
      World.RenderingCamera = null;
      // The vehicle is looked up again here, so it is the vehicle the player occupies now that
      // gets unfrozen.
      MyPlayerPed.FreezePosition = false;
      if (MyPlayerPed.IsInVehicle()) {
        MyPlayerPed.CurrentVehicle.FreezePosition = false;
      }
    }
    return;
  }

  /// <summary>
  /// Same sequence as Cutscenes0, driven by Cutscenes1.txt. The seven methods differ only in the
  /// file name, so any change to the shot format must be made in all of them.
  /// </summary>
  void Cutscenes1()
  {
    if (!File.Exists("scripts//bam//missions//" + TITLE + "//Cutscenes1.txt"))
    {
      return;
    }
    // Replaces any settings an earlier cutscene method left in missioncamPropData.
    missioncamPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Cutscenes1.txt");
    int Cutscenescount = missioncamPropData.GetValue<int>("settings", "Cutscenescount", 0);
    if (Cutscenescount >= 1) {
      Ped MyPlayerPed = Game.Player.Character;
      MyPlayerPed.FreezePosition = true;
      if (MyPlayerPed.IsInVehicle()) {
        MyPlayerPed.CurrentVehicle.FreezePosition = true;
      }
      // Runs Cutscenescount times; each shot's values are read fresh at the top of its pass.
      for (int c = 0; c < Cutscenescount; c ++) {
        Vector3 Position;
        float Heading = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Heading", 0.0f);
        Position.X = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Positionx", 0.0f);
        Position.Y = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Positiony", 0.0f);
        Position.Z = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Positionz", 0.0f);
        string my_cams_Text = missioncamPropData.GetValue<string>("settings", "my_cams_Props["+c+"]my_cams_Text", "");
        int my_cams_Duration = missioncamPropData.GetValue<int>("settings", "my_cams_Props["+c+"]my_cams_Duration", 2);
        CameraShake my_cams_CameraShake = missioncamPropData.GetValue<CameraShake>("settings", "my_cams_Props["+c+"]my_cams_CameraShake", 0);
        float my_cams_Amplitude = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]my_cams_Amplitude", 0.0f);
        bool my_cams_Trans = missioncamPropData.GetValue<bool>("settings", "my_cams_Props["+c+"]my_cams_Trans", false);
        {
          Vector3 toObject;
          toObject.X = Position.X;
          toObject.Y = Position.Y;
          toObject.Z = Position.Z;
          Vector3 Rotation;
          Rotation.X = 0;
          Rotation.Y = 0;
          // Example: heading 270 in the file gives a yaw of 180 after the offset on the next line.
          Rotation.Z = Heading;
          Rotation.Z += -90f;
          toObject.Z += 0;
          Camera MyCam = World.CreateCamera(toObject, Rotation, 60f);
          MyCam.Shake(my_cams_CameraShake, my_cams_Amplitude);
          MyCam.PointAt(toObject);
          Camera GamePlayCam = Function.Call<Camera>(Hash.GET_RENDERING_CAM);
          Function.Call(Hash.SET_CAM_ACTIVE_WITH_INTERP, MyCam, GamePlayCam, 1500, false, false);
          // Script-camera rendering is switched on again for every shot, since the previous shot
          // may have cleared the rendering camera.
          Function.Call(Hash.RENDER_SCRIPT_CAMS, 1, 1, MyCam, 1, 1);
          // Example: duration 5 at GameTime 10000 sets a deadline of 15000.
          int GameTime = Game.GameTime + (my_cams_Duration * 1000);
          while (GameTime > Game.GameTime) {
            UI.ShowSubtitle(my_cams_Text, my_cams_Duration * 1000);
            Wait(my_cams_Duration * 1000);
          }
          if (my_cams_Trans) {
            World.DestroyAllCameras();
            World.RenderingCamera = null;
          }
        }
      }
      // Final cleanup, reached only when at least one shot was configured.
      World.DestroyAllCameras();
      World.RenderingCamera = null;
      MyPlayerPed.FreezePosition = false;
      if (MyPlayerPed.IsInVehicle()) {
        MyPlayerPed.CurrentVehicle.FreezePosition = false;
      }
    }
    return;
  }

  /// <summary>
  /// Same sequence, driven by Cutscenes2.txt; it has no effect when that file is absent.
  /// </summary>
  void Cutscenes2()
  {
    if (!File.Exists("scripts//bam//missions//" + TITLE + "//Cutscenes2.txt"))
    {
      return;
    }
    missioncamPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Cutscenes2.txt");
    int Cutscenescount = missioncamPropData.GetValue<int>("settings", "Cutscenescount", 0);
    if (Cutscenescount >= 1) {
      Ped MyPlayerPed = Game.Player.Character;
      // The freeze holds for the full cutscene, that is, the sum of all shot durations.
      MyPlayerPed.FreezePosition = true;
      if (MyPlayerPed.IsInVehicle()) {
        MyPlayerPed.CurrentVehicle.FreezePosition = true;
      }
      for (int c = 0; c < Cutscenescount; c ++) {
        Vector3 Position;
        float Heading = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Heading", 0.0f);
        Position.X = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Positionx", 0.0f);
        Position.Y = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Positiony", 0.0f);
        Position.Z = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Positionz", 0.0f);
        string my_cams_Text = missioncamPropData.GetValue<string>("settings", "my_cams_Props["+c+"]my_cams_Text", "");
        // A duration of 3 keeps this shot on screen for 3000 ms, including the 1500 ms blend.
        int my_cams_Duration = missioncamPropData.GetValue<int>("settings", "my_cams_Props["+c+"]my_cams_Duration", 2);
        CameraShake my_cams_CameraShake = missioncamPropData.GetValue<CameraShake>("settings", "my_cams_Props["+c+"]my_cams_CameraShake", 0);
        float my_cams_Amplitude = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]my_cams_Amplitude", 0.0f);
        bool my_cams_Trans = missioncamPropData.GetValue<bool>("settings", "my_cams_Props["+c+"]my_cams_Trans", false);
        {
          Vector3 toObject;
          toObject.X = Position.X;
          toObject.Y = Position.Y;
          toObject.Z = Position.Z;
          Vector3 Rotation;
          Rotation.X = 0;
          Rotation.Y = 0;
          Rotation.Z = Heading;
          Rotation.Z += -90f;
          toObject.Z += 0;
          Camera MyCam = World.CreateCamera(toObject, Rotation, 60f);
          MyCam.Shake(my_cams_CameraShake, my_cams_Amplitude);
          MyCam.PointAt(toObject);
          // Returns the kept previous camera when the prior shot's Trans was false, giving a
          // camera-to-camera blend.
          Camera GamePlayCam = Function.Call<Camera>(Hash.GET_RENDERING_CAM);
          Function.Call(Hash.SET_CAM_ACTIVE_WITH_INTERP, MyCam, GamePlayCam, 1500, false, false);
          Function.Call(Hash.RENDER_SCRIPT_CAMS, 1, 1, MyCam, 1, 1);
          int GameTime = Game.GameTime + (my_cams_Duration * 1000);
          while (GameTime > Game.GameTime) {
            UI.ShowSubtitle(my_cams_Text, my_cams_Duration * 1000);
            Wait(my_cams_Duration * 1000);
          }
          // True clears every camera in the world, not only this one, and sets the rendering
          // camera to none.
          if (my_cams_Trans) {
            World.DestroyAllCameras();
            World.RenderingCamera = null;
          }
        }
      }
      World.DestroyAllCameras();
      World.RenderingCamera = null;
      MyPlayerPed.FreezePosition = false;
      if (MyPlayerPed.IsInVehicle()) {
        MyPlayerPed.CurrentVehicle.FreezePosition = false;
      }
    }
    return;
  }

  /// <summary>
  /// Same sequence, driven by Cutscenes3.txt.
  /// </summary>
  void Cutscenes3()
  {
    if (!File.Exists("scripts//bam//missions//" + TITLE + "//Cutscenes3.txt"))
    {
      return;
    }
    missioncamPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Cutscenes3.txt");
    int Cutscenescount = missioncamPropData.GetValue<int>("settings", "Cutscenescount", 0);
    if (Cutscenescount >= 1) {
      Ped MyPlayerPed = Game.Player.Character;
      MyPlayerPed.FreezePosition = true;
      if (MyPlayerPed.IsInVehicle()) {
        MyPlayerPed.CurrentVehicle.FreezePosition = true;
      }
      // Zero or negative counts never reach this loop, because of the count check above.
      for (int c = 0; c < Cutscenescount; c ++) {
        Vector3 Position;
        float Heading = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Heading", 0.0f);
        Position.X = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Positionx", 0.0f);
        Position.Y = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Positiony", 0.0f);
        Position.Z = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Positionz", 0.0f);
        string my_cams_Text = missioncamPropData.GetValue<string>("settings", "my_cams_Props["+c+"]my_cams_Text", "");
        int my_cams_Duration = missioncamPropData.GetValue<int>("settings", "my_cams_Props["+c+"]my_cams_Duration", 2);
        CameraShake my_cams_CameraShake = missioncamPropData.GetValue<CameraShake>("settings", "my_cams_Props["+c+"]my_cams_CameraShake", 0);
        float my_cams_Amplitude = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]my_cams_Amplitude", 0.0f);
        bool my_cams_Trans = missioncamPropData.GetValue<bool>("settings", "my_cams_Props["+c+"]my_cams_Trans", false);
        {
          Vector3 toObject;
          toObject.X = Position.X;
          toObject.Y = Position.Y;
          toObject.Z = Position.Z;
          Vector3 Rotation;
          Rotation.X = 0;
          Rotation.Y = 0;
          Rotation.Z = Heading;
          // Example: heading 90 gives yaw 0.
          Rotation.Z += -90f;
          toObject.Z += 0;
          Camera MyCam = World.CreateCamera(toObject, Rotation, 60f);
          MyCam.Shake(my_cams_CameraShake, my_cams_Amplitude);
          MyCam.PointAt(toObject);
          Camera GamePlayCam = Function.Call<Camera>(Hash.GET_RENDERING_CAM);
          Function.Call(Hash.SET_CAM_ACTIVE_WITH_INTERP, MyCam, GamePlayCam, 1500, false, false);
          Function.Call(Hash.RENDER_SCRIPT_CAMS, 1, 1, MyCam, 1, 1);
          int GameTime = Game.GameTime + (my_cams_Duration * 1000);
          while (GameTime > Game.GameTime) {
            UI.ShowSubtitle(my_cams_Text, my_cams_Duration * 1000);
            // Blocks this script for the shot's length; no other code in this script runs until it
            // returns.
            Wait(my_cams_Duration * 1000);
          }
          if (my_cams_Trans) {
            World.DestroyAllCameras();
            World.RenderingCamera = null;
          }
        }
      }
      World.DestroyAllCameras();
      World.RenderingCamera = null;
      // Releases the player only after rendering has returned to the game view.
      MyPlayerPed.FreezePosition = false;
      if (MyPlayerPed.IsInVehicle()) {
        MyPlayerPed.CurrentVehicle.FreezePosition = false;
      }
    }
    return;
  }

  /// <summary>
  /// Same sequence, driven by Cutscenes4.txt.
  /// </summary>
  void Cutscenes4()
  {
    if (!File.Exists("scripts//bam//missions//" + TITLE + "//Cutscenes4.txt"))
    {
      return;
    }
    // Any key missing from this file falls back to the default given in its own GetValue call.
    missioncamPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Cutscenes4.txt");
    int Cutscenescount = missioncamPropData.GetValue<int>("settings", "Cutscenescount", 0);
    if (Cutscenescount >= 1) {
      Ped MyPlayerPed = Game.Player.Character;
      MyPlayerPed.FreezePosition = true;
      if (MyPlayerPed.IsInVehicle()) {
        MyPlayerPed.CurrentVehicle.FreezePosition = true;
      }
      for (int c = 0; c < Cutscenescount; c ++) {
        Vector3 Position;
        float Heading = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Heading", 0.0f);
        Position.X = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Positionx", 0.0f);
        Position.Y = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Positiony", 0.0f);
        Position.Z = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Positionz", 0.0f);
        string my_cams_Text = missioncamPropData.GetValue<string>("settings", "my_cams_Props["+c+"]my_cams_Text", "");
        int my_cams_Duration = missioncamPropData.GetValue<int>("settings", "my_cams_Props["+c+"]my_cams_Duration", 2);
        CameraShake my_cams_CameraShake = missioncamPropData.GetValue<CameraShake>("settings", "my_cams_Props["+c+"]my_cams_CameraShake", 0);
        float my_cams_Amplitude = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]my_cams_Amplitude", 0.0f);
        bool my_cams_Trans = missioncamPropData.GetValue<bool>("settings", "my_cams_Props["+c+"]my_cams_Trans", false);
        {
          Vector3 toObject;
          toObject.X = Position.X;
          toObject.Y = Position.Y;
          toObject.Z = Position.Z;
          Vector3 Rotation;
          Rotation.X = 0;
          Rotation.Y = 0;
          Rotation.Z = Heading;
          Rotation.Z += -90f;
          toObject.Z += 0;
          Camera MyCam = World.CreateCamera(toObject, Rotation, 60f);
          MyCam.Shake(my_cams_CameraShake, my_cams_Amplitude);
          MyCam.PointAt(toObject);
          Camera GamePlayCam = Function.Call<Camera>(Hash.GET_RENDERING_CAM);
          // The 1500 ms blend is fixed, independent of the shot's duration.
          Function.Call(Hash.SET_CAM_ACTIVE_WITH_INTERP, MyCam, GamePlayCam, 1500, false, false);
          Function.Call(Hash.RENDER_SCRIPT_CAMS, 1, 1, MyCam, 1, 1);
          int GameTime = Game.GameTime + (my_cams_Duration * 1000);
          while (GameTime > Game.GameTime) {
            UI.ShowSubtitle(my_cams_Text, my_cams_Duration * 1000);
            Wait(my_cams_Duration * 1000);
          }
          // With Trans false, this camera stays alive and is the source of the next shot's blend.
          if (my_cams_Trans) {
            World.DestroyAllCameras();
            World.RenderingCamera = null;
          }
        }
      }
      World.DestroyAllCameras();
      World.RenderingCamera = null;
      MyPlayerPed.FreezePosition = false;
      if (MyPlayerPed.IsInVehicle()) {
        MyPlayerPed.CurrentVehicle.FreezePosition = false;
      }
    }
    return;
  }

  /// <summary>
  /// Same sequence, driven by Cutscenes5.txt.
  /// </summary>
  void Cutscenes5()
  {
    if (!File.Exists("scripts//bam//missions//" + TITLE + "//Cutscenes5.txt"))
    {
      return;
    }
    missioncamPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Cutscenes5.txt");
    int Cutscenescount = missioncamPropData.GetValue<int>("settings", "Cutscenescount", 0);
    if (Cutscenescount >= 1) {
      // Taken from Game.Player at call time, so it is whichever ped the player controls when the
      // cutscene starts.
      Ped MyPlayerPed = Game.Player.Character;
      MyPlayerPed.FreezePosition = true;
      if (MyPlayerPed.IsInVehicle()) {
        MyPlayerPed.CurrentVehicle.FreezePosition = true;
      }
      for (int c = 0; c < Cutscenescount; c ++) {
        Vector3 Position;
        float Heading = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Heading", 0.0f);
        Position.X = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Positionx", 0.0f);
        Position.Y = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Positiony", 0.0f);
        Position.Z = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Positionz", 0.0f);
        string my_cams_Text = missioncamPropData.GetValue<string>("settings", "my_cams_Props["+c+"]my_cams_Text", "");
        int my_cams_Duration = missioncamPropData.GetValue<int>("settings", "my_cams_Props["+c+"]my_cams_Duration", 2);
        CameraShake my_cams_CameraShake = missioncamPropData.GetValue<CameraShake>("settings", "my_cams_Props["+c+"]my_cams_CameraShake", 0);
        float my_cams_Amplitude = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]my_cams_Amplitude", 0.0f);
        bool my_cams_Trans = missioncamPropData.GetValue<bool>("settings", "my_cams_Props["+c+"]my_cams_Trans", false);
        {
          Vector3 toObject;
          toObject.X = Position.X;
          toObject.Y = Position.Y;
          toObject.Z = Position.Z;
          Vector3 Rotation;
          Rotation.X = 0;
          Rotation.Y = 0;
          Rotation.Z = Heading;
          Rotation.Z += -90f;
          toObject.Z += 0;
          Camera MyCam = World.CreateCamera(toObject, Rotation, 60f);
          MyCam.Shake(my_cams_CameraShake, my_cams_Amplitude);
          MyCam.PointAt(toObject);
          Camera GamePlayCam = Function.Call<Camera>(Hash.GET_RENDERING_CAM);
          Function.Call(Hash.SET_CAM_ACTIVE_WITH_INTERP, MyCam, GamePlayCam, 1500, false, false);
          Function.Call(Hash.RENDER_SCRIPT_CAMS, 1, 1, MyCam, 1, 1);
          // Example: duration 4 at GameTime 8000 gives a deadline of 12000, and Wait(4000) reaches
          // it in one pass.
          int GameTime = Game.GameTime + (my_cams_Duration * 1000);
          while (GameTime > Game.GameTime) {
            UI.ShowSubtitle(my_cams_Text, my_cams_Duration * 1000);
            Wait(my_cams_Duration * 1000);
          }
          if (my_cams_Trans) {
            World.DestroyAllCameras();
            World.RenderingCamera = null;
          }
        }
      }
      // Clears every camera, including ones kept from shots whose Trans was false.
      World.DestroyAllCameras();
      World.RenderingCamera = null;
      MyPlayerPed.FreezePosition = false;
      if (MyPlayerPed.IsInVehicle()) {
        MyPlayerPed.CurrentVehicle.FreezePosition = false;
      }
    }
    return;
  }

  /// <summary>
  /// Same sequence, driven by Cutscenes6.txt, the highest-numbered cutscene file read by these
  /// methods.
  /// </summary>
  void Cutscenes6()
  {
    if (!File.Exists("scripts//bam//missions//" + TITLE + "//Cutscenes6.txt"))
    {
      return;
    }
    // Overwrites missioncamPropData, the same shared field the other six methods use.
    missioncamPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Cutscenes6.txt");
    int Cutscenescount = missioncamPropData.GetValue<int>("settings", "Cutscenescount", 0);
    if (Cutscenescount >= 1) {
      Ped MyPlayerPed = Game.Player.Character;
      MyPlayerPed.FreezePosition = true;
      if (MyPlayerPed.IsInVehicle()) {
        MyPlayerPed.CurrentVehicle.FreezePosition = true;
      }
      for (int c = 0; c < Cutscenescount; c ++) {
        Vector3 Position;
        float Heading = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Heading", 0.0f);
        Position.X = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Positionx", 0.0f);
        Position.Y = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Positiony", 0.0f);
        Position.Z = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]Positionz", 0.0f);
        string my_cams_Text = missioncamPropData.GetValue<string>("settings", "my_cams_Props["+c+"]my_cams_Text", "");
        int my_cams_Duration = missioncamPropData.GetValue<int>("settings", "my_cams_Props["+c+"]my_cams_Duration", 2);
        CameraShake my_cams_CameraShake = missioncamPropData.GetValue<CameraShake>("settings", "my_cams_Props["+c+"]my_cams_CameraShake", 0);
        float my_cams_Amplitude = missioncamPropData.GetValue<float>("settings", "my_cams_Props["+c+"]my_cams_Amplitude", 0.0f);
        // Missing or unparsable Trans values read as false, keeping the camera for the next blend.
        bool my_cams_Trans = missioncamPropData.GetValue<bool>("settings", "my_cams_Props["+c+"]my_cams_Trans", false);
        {
          Vector3 toObject;
          toObject.X = Position.X;
          toObject.Y = Position.Y;
          toObject.Z = Position.Z;
          Vector3 Rotation;
          Rotation.X = 0;
          Rotation.Y = 0;
          Rotation.Z = Heading;
          Rotation.Z += -90f;
          toObject.Z += 0;
          Camera MyCam = World.CreateCamera(toObject, Rotation, 60f);
          MyCam.Shake(my_cams_CameraShake, my_cams_Amplitude);
          MyCam.PointAt(toObject);
          Camera GamePlayCam = Function.Call<Camera>(Hash.GET_RENDERING_CAM);
          Function.Call(Hash.SET_CAM_ACTIVE_WITH_INTERP, MyCam, GamePlayCam, 1500, false, false);
          Function.Call(Hash.RENDER_SCRIPT_CAMS, 1, 1, MyCam, 1, 1);
          int GameTime = Game.GameTime + (my_cams_Duration * 1000);
          while (GameTime > Game.GameTime) {
            UI.ShowSubtitle(my_cams_Text, my_cams_Duration * 1000);
            Wait(my_cams_Duration * 1000);
          }
          if (my_cams_Trans) {
            World.DestroyAllCameras();
            World.RenderingCamera = null;
          }
        }
      }
      // Ends script-camera rendering so the game view returns before the player is released.
      World.DestroyAllCameras();
      World.RenderingCamera = null;
      MyPlayerPed.FreezePosition = false;
      // Only a vehicle the player occupies at this moment is unfrozen.
      if (MyPlayerPed.IsInVehicle()) {
        MyPlayerPed.CurrentVehicle.FreezePosition = false;
      }
    }
    return;
  }

}
