/*
 * Loads the setup for objective 19 of a saved mission and creates its world contents. It reads
 * settings files stored under scripts//bam//missions/<TITLE>/, then spawns props, cargobob props,
 * vehicles, peds and health pickups. Each spawned entity and its saved attributes go into parallel
 * class-level lists, so the same index in each list refers to one entity. The method is gated on
 * the shared MissionFlow counter and moves it from 38 to 39 when it finishes, which keeps it from
 * running twice. Objective 19's own settings use the index [19], but every entity file it reads
 * carries the number 18.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using Control = GTA.Control;

public partial class buildamission : Script
{
    /// <summary>
    /// Runs only while MissionFlow is 38 and no mission-passed screen is shown. It blocks the
    /// script with Wait calls while models stream in, so it should be called from the script's tick
    /// flow rather than from an event handler that must return at once.
    /// </summary>
    private void LoadObjective19()
    {
        // MissionFlow is set to 39 near the end of this block, so later calls skip all loading
        // even though this method may be invoked repeatedly.
        if (MissionFlow.Equals(38))
        {
            // Nothing loads while the mission-passed screen is up. The next call then finds
            // MissionFlow still at 38 and performs the load.
            if (!DisplayMissionPassedScreen)
            {
                // Objectives.txt holds every objective's settings in one "settings" section, with
                // keys told apart by the bracketed index. This method reads the [19] keys, plus
                // one [18] key for the wanted level.
                missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
                string type = missionData.GetValue("settings", "Objectives[19]Type", "");
                string model = missionData.GetValue("settings", "my_Objective_pedsModel[19]Type", "");
                // The task defaults to 1, not 0, when the key is absent. The value is passed
                // unchanged to Objevtives below.
                int task = missionData.GetValue("settings", "my_Objectivepeds_Task[19]Type", 1);
                VehicleColor primaryColor = missionData.GetValue("settings", "my_vecs[19]PrimaryColor", VehicleColor.Blue);
                VehicleColor secondaryColor = missionData.GetValue("settings", "my_vecs[19]SecondaryColor", VehicleColor.Blue);
                string weapon = missionData.GetValue("settings", "Objectives[19]Weapon", "");
                string text = missionData.GetValue("settings", "Objectives[19]Text", "");
                // All three destination coordinates default to 0 when absent. A missing
                // destination therefore becomes the world origin, and has_destinationPos is what
                // tells a real destination from that default.
                float heading = missionData.GetValue("settings", "Objectives[19]Heading", 0.0f);
                float destinationPosx = missionData.GetValue("settings", "Objectives[19]my_destinationPosx", 0.0f);
                float destinationPosy = missionData.GetValue("settings", "Objectives[19]my_destinationPosy", 0.0f);
                float destinationPosz = missionData.GetValue("settings", "Objectives[19]my_destinationPosz", 0.0f);
                bool has_destinationPos = missionData.GetValue("settings", "Objectives[19]my_objective_has_destinationPos", false);
                bool has_Pickup = missionData.GetValue("settings", "Objectives[19]my_Objectiveped_Has_Pickup", false);
                string pickup_Type = missionData.GetValue("settings", "Objectives[19]my_Objectiveped_Pickup_Type", "");
                bool kill_all_actors = missionData.GetValue("settings", "Objectives[19]my_Objectiveped_kill_all_actors", false);
                string pickup_Text = missionData.GetValue("settings", "Objectives[19]my_Objectiveped_Pickup_Text", "");
                // Objective 19's own wanted-level setting is not applied here. It is forwarded to
                // Objevtives below.
                string ObjectiveWantedLevel = missionData.GetValue("settings", "Objectives[19]ObjectiveWantedLevel", "No Change");
                // The wanted-level change applied at this point comes from the [18] key, so it
                // takes effect as objective 19 is being set up.
                string CurrentObjectiveWantedLevel = missionData.GetValue("settings", "Objectives[18]ObjectiveWantedLevel", "No Change");

                // A key that exists but is empty is treated the same as a missing key: "No
                // Change".
                if (CurrentObjectiveWantedLevel == "")
                {
                    CurrentObjectiveWantedLevel = "No Change";
                }

                // The string is matched exactly. "3" sets wanted level 3, and "Change + Max 3"
                // also caps it at 3. Any other text, such as " 3" or "Max 3", matches no case and
                // leaves the wanted level as it is.
                switch (CurrentObjectiveWantedLevel)
                {
                    case "No Change":
                        break;
                    case "0":
                        Game.Player.WantedLevel = 0;
                        break;
                    case "1":
                        Game.Player.WantedLevel = 1;
                        break;
                    case "2":
                        Game.Player.WantedLevel = 2;
                        break;
                    case "3":
                        Game.Player.WantedLevel = 3;
                        break;
                    case "4":
                        Game.Player.WantedLevel = 4;
                        break;
                    case "5":
                        Game.Player.WantedLevel = 5;
                        break;
                    // The "Change + Max" cases set the game's cap before the level, so the new
                    // level is not above the cap. They also store the cap in the max_Wanted field
                    // for later use by the rest of the class.
                    case "Change + Max 0":
                        Game.MaxWantedLevel = 0;
                        Game.Player.WantedLevel = 0;
                        max_Wanted = 0;
                        break;
                    case "Change + Max 1":
                        Game.MaxWantedLevel = 1;
                        Game.Player.WantedLevel = 1;
                        max_Wanted = 1;
                        break;
                    case "Change + Max 2":
                        Game.MaxWantedLevel = 2;
                        Game.Player.WantedLevel = 2;
                        max_Wanted = 2;
                        break;
                    case "Change + Max 3":
                        Game.MaxWantedLevel = 3;
                        Game.Player.WantedLevel = 3;
                        max_Wanted = 3;
                        break;
                    case "Change + Max 4":
                        Game.MaxWantedLevel = 4;
                        Game.Player.WantedLevel = 4;
                        max_Wanted = 4;
                        break;
                    case "Change + Max 5":
                        Game.MaxWantedLevel = 5;
                        Game.Player.WantedLevel = 5;
                        max_Wanted = 5;
                        break;
                }

                // The destination vector is built from the three floats whether or not the
                // objective has a destination.
                Vector3 destinationPos_temp;
                destinationPos_temp.X = destinationPosx;
                destinationPos_temp.Y = destinationPosy;
                destinationPos_temp.Z = destinationPosz;

                // Copies the saved flag into the load_destinationPos field, which the class reads
                // elsewhere.
                if (has_destinationPos)
                {
                    load_destinationPos = true;
                }
                else
                {
                    load_destinationPos = false;
                }

                // One entry is appended on every load, including when has_destinationPos is false,
                // so entries in my_destinationPos stay in step with the objectives loaded.
                my_destinationPos.Add(destinationPos_temp);
                // temp is a class field and is overwritten here. The values are copied into a
                // local vector right away, so a later change to temp does not move this
                // objective's waypoint.
                temp.X = missionData.GetValue("settings", "Objectives[19]Positionx", 0.0f);
                temp.Y = missionData.GetValue("settings", "Objectives[19]Positiony", 0.0f);
                temp.Z = missionData.GetValue("settings", "Objectives[19]Positionz", 0.0f);
                Vector3 my_waypoint_Pos_temp;
                my_waypoint_Pos_temp.X = temp.X;
                my_waypoint_Pos_temp.Y = temp.Y;
                my_waypoint_Pos_temp.Z = temp.Z;
                // Static props for this objective. This file is loaded without an existence check,
                // unlike the cargobob file further down.
                missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_Props18.txt");
                // A missing count key yields 0, which skips the loop and spawns no props.
                int TotalPocketObjects = missionPropData.GetValue("settings", "my_props18Count", 0);

                for (int i = 0; i < TotalPocketObjects; i++)
                {
                    float Posx = missionPropData.GetValue("settings", "my_props18[" + i + "]Positionx", 0.0f);
                    float Posy = missionPropData.GetValue("settings", "my_props18[" + i + "]Positiony", 0.0f);
                    float Posz = missionPropData.GetValue("settings", "my_props18[" + i + "]Positionz", 0.0f);
                    string modelname = missionPropData.GetValue("settings", "my_props18[" + i + "]Model", "");
                    float Heading = missionPropData.GetValue("settings", "my_props18[" + i + "]Heading", 0.0f);
                    // The prop model is stored as a decimal number string here, not as a name. An
                    // empty or non-numeric value makes int.Parse throw a FormatException, which
                    // stops the method before anything after it is loaded and before MissionFlow
                    // advances.
                    int modelHex = int.Parse(modelname);
                    Vector3 PocketPos;
                    PocketPos.X = Posx;
                    PocketPos.Y = Posy;
                    PocketPos.Z = Posz;
                    Model PropHash = modelHex;
                    // The 250 ms request starts streaming the model. The loop below does the
                    // actual waiting.
                    PropHash.Request(250);

                    // Models that are not in the game archive or are invalid are skipped without a
                    // spawn. MarkAsNoLongerNeeded still runs for them after this block.
                    if (PropHash.IsInCdImage && PropHash.IsValid)
                    {
                        // Polls every 50 ms and yields to the game between checks. The method does
                        // not continue until the model reports loaded.
                        while (!PropHash.IsLoaded)
                        {
                            Wait(50);
                        }

                        // Only the Z rotation is set, taken from the saved heading, so the prop
                        // stands level and is turned about its vertical axis.
                        Vector3 actzero1;
                        actzero1.X = 0.0f;
                        actzero1.Y = 0.0f;
                        actzero1.Z = Heading;
                        Prop ThePocketProp = World.CreateProp(PropHash, PocketPos, actzero1, true, true);
                        // Only props that were actually created are added, so an index in
                        // my_Props18 can differ from the entry's index in the file when a model is
                        // skipped.
                        my_Props18.Add(ThePocketProp);
                    }

                    // Releases this script's hold on the model after the prop exists. The spawned
                    // prop itself stays in the world.
                    PropHash.MarkAsNoLongerNeeded();
                }

                // The cargobob prop file is optional. Its existence decides whether this second
                // spawn pass runs at all.
                string loadPath = "scripts//bam//missions//" + TITLE + "//my_cargobob_Props18.txt";

                if (File.Exists(loadPath))
                {
                    missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_cargobob_Props18.txt");
                    TotalPocketObjects = missionPropData.GetValue("settings", "my_cargobob_Props18Count", 0);
                }
                else
                {
                    // With no file, the count becomes 0 and the loop is skipped. missionPropData
                    // still holds the static prop file, but it is not read in that case.
                    TotalPocketObjects = 0;
                }

                for (int i = 0; i < TotalPocketObjects; i++)
                {
                    float Posx = missionPropData.GetValue("settings", "my_cargobob_Props18[" + i + "]Positionx", 0.0f);
                    float Posy = missionPropData.GetValue("settings", "my_cargobob_Props18[" + i + "]Positiony", 0.0f);
                    float Posz = missionPropData.GetValue("settings", "my_cargobob_Props18[" + i + "]Positionz", 0.0f);
                    string modelname = missionPropData.GetValue("settings", "my_cargobob_Props18[" + i + "]my_cargobob_Props_model", "");
                    float Heading = missionPropData.GetValue("settings", "my_cargobob_Props18[" + i + "]Heading", 0.0f);
                    // Group number defaults to 1. It is stored alongside each cargobob prop so
                    // other code can tell the props' groups apart.
                    int my_cargobob_Props_gruop_number = missionPropData.GetValue("settings", "my_cargobob_Props18[" + i + "]my_cargobob_Props_gruop", 1);
                    Vector3 PocketPos;
                    PocketPos.X = Posx;
                    PocketPos.Y = Posy;
                    PocketPos.Z = Posz;
                    // Unlike the static props, cargobob props store a model name. The game hashes
                    // the name with GET_HASH_KEY to get the model.
                    int modelHex = Function.Call<int>(Hash.GET_HASH_KEY, unchecked((InputArgument)modelname));
                    Model PropHash = modelHex;
                    PropHash.Request(250);

                    if (PropHash.IsInCdImage && PropHash.IsValid)
                    {
                        while (!PropHash.IsLoaded)
                        {
                            Wait(50);
                        }

                        Vector3 actzero1;
                        actzero1.X = 0.0f;
                        actzero1.Y = 0.0f;
                        actzero1.Z = Heading;
                        Prop ThePocketProp = World.CreateProp(PropHash, PocketPos, actzero1, true, true);
                        // Each cargobob prop gets its own blue map blip, using a fixed sprite
                        // number, so the player can find it. The static props above get no blip.
                        ThePocketProp.AddBlip();
                        ThePocketProp.CurrentBlip.Sprite = (BlipSprite)306;
                        ThePocketProp.CurrentBlip.Color = BlipColor.Blue;
                        // These three lists are appended together and only when the prop exists.
                        // That keeps each prop aligned with its group number and model name at the
                        // same index.
                        my_cargobob_Props18.Add(ThePocketProp);
                        my_cargobob_Props_gruop18.Add(my_cargobob_Props_gruop_number);
                        my_cargobob_Props_model18.Add(modelname);
                    }

                    PropHash.MarkAsNoLongerNeeded();
                }

                // Vehicles for this objective. The count is stored in the class field
                // TotalVehicles8, not in a local variable.
                missionVecData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_vecs18.txt");
                TotalVehicles8 = missionVecData.GetValue("settings", "my_vecs18Count", 0);

                for (int i = 0; i < TotalVehicles8; i++)
                {
                    float Posx = missionVecData.GetValue("settings", "my_vecs18[" + i + "]Positionx", 0.0f);
                    float Posy = missionVecData.GetValue("settings", "my_vecs18[" + i + "]Positiony", 0.0f);
                    float Posz = missionVecData.GetValue("settings", "my_vecs18[" + i + "]Positionz", 0.0f);
                    string modelname = missionVecData.GetValue("settings", "my_vecs18[" + i + "]Model", "");
                    float Heading = missionVecData.GetValue("settings", "my_vecs18[" + i + "]Heading", 0.0f);
                    // Livery defaults to 0, and both colors default to Blue, when the keys are
                    // absent.
                    int Livery = missionVecData.GetValue("settings", "my_vecs18[" + i + "]Livery", 0);
                    VehicleColor PrimaryColor = missionVecData.GetValue("settings", "my_vecs18[" + i + "]PrimaryColor", VehicleColor.Blue);
                    VehicleColor SecondaryColor = missionVecData.GetValue("settings", "my_vecs18[" + i + "]SecondaryColor", VehicleColor.Blue);
                    int my_vecsNumber = missionVecData.GetValue("settings", "my_vecs18[" + i + "]my_vecsNumber", 0);
                    Vector3 VecVec;
                    VecVec.X = Posx;
                    VecVec.Y = Posy;
                    VecVec.Z = Posz;
                    // The vehicle model is stored by name, and the implicit conversion from string
                    // to Model hashes it.
                    Model VehicleHash = modelname;
                    VehicleHash.Request(250);

                    if (VehicleHash.IsInCdImage && VehicleHash.IsValid)
                    {
                        while (!VehicleHash.IsLoaded)
                        {
                            Wait(50);
                        }

                    // The vehicle is created through the native call with the saved heading,
                    // rather than World.CreateVehicle. The handle is then flagged as a mission
                    // entity so the game keeps it instead of cleaning it up like ambient traffic.
                    Vehicle SpecVec = Function.Call<Vehicle>(Hash.CREATE_VEHICLE, unchecked((InputArgument)VehicleHash), (InputArgument)VecVec.X, (InputArgument)VecVec.Y, (InputArgument)VecVec.Z, (InputArgument)Heading, (InputArgument)false, (InputArgument)false);
                    Function.Call(Hash.SET_ENTITY_AS_MISSION_ENTITY, unchecked((InputArgument)SpecVec.Handle), (InputArgument)true, (InputArgument)false);
                    Function.Call(Hash.SET_VEHICLE_AUTOMATICALLY_ATTACHES, unchecked((InputArgument)SpecVec.Handle), (InputArgument)1, (InputArgument)1);
                    Function.Call((Hash)0x75DBEC174AEEAD10, unchecked((InputArgument)SpecVec.Handle), (InputArgument)true);
                    // Asks the game to load collision around the vehicle, so it rests on the
                    // ground where it is placed.
                    Function.Call(Hash.SET_ENTITY_LOAD_COLLISION_FLAG, unchecked((InputArgument)SpecVec), (InputArgument)true);
                    // Health is reset to 1000 after creation. Colors and livery come from the
                    // file, with the Blue and 0 defaults applying when keys are missing.
                    SpecVec.Health = 1000;
                    SpecVec.PrimaryColor = PrimaryColor;
                    SpecVec.SecondaryColor = SecondaryColor;
                    SpecVec.Livery = Livery;
                    // my_vecs18, my_vecs_modle18 and my_vecsNumber18 are filled together. Index i
                    // in each describes the same spawned vehicle, and vehicles whose model failed
                    // are skipped in all three lists.
                    my_vecs18.Add(SpecVec);
                    my_vecs_modle18.Add(modelname);
                    my_vecsNumber18.Add(my_vecsNumber);
                    }
                    VehicleHash.MarkAsNoLongerNeeded();
                }

                // The objective itself is set up from the [19] settings after props and vehicles
                // exist but before the peds are spawned. The saved wanted-level text for objective
                // 19 goes along with it.
                Objevtives(type, model, task, weapon, primaryColor, secondaryColor, 0, my_waypoint_Pos_temp, true, text, heading, destinationPos_temp, has_destinationPos, has_Pickup, pickup_Type, kill_all_actors, pickup_Text, ObjectiveWantedLevel);
                // Peds for this objective. Their count goes into the shared TotalPeds field, which
                // this load overwrites.
                missionPedData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_peds18.txt");
                TotalPeds = missionPedData.GetValue("settings", "my_peds18Count", 0);

                for (int i = 0; i < TotalPeds; i++)
                {
                    float Posx = missionPedData.GetValue("settings", "my_peds18[" + i + "]Positionx", 0.0f);
                    float Posy = missionPedData.GetValue("settings", "my_peds18[" + i + "]Positiony", 0.0f);
                    float Posz = missionPedData.GetValue("settings", "my_peds18[" + i + "]Positionz", 0.0f);
                    string modelname = missionPedData.GetValue("settings", "my_peds18[" + i + "]Model", "");
                    float Heading = missionPedData.GetValue("settings", "my_peds18[" + i + "]Heading", 0.0f);
                    int my_peds_waypoint = missionPedData.GetValue("settings", "my_peds18[" + i + "]my_peds_waypoint", 0);
                    int peds_task = missionPedData.GetValue("settings", "my_peds18[" + i + "]Task", 0);
                    // A missing Weapon key yields "PICKUP_WEAPON_PISTOL". That string matches no
                    // case of the weapon switch below, so such a ped gets no weapon from it.
                    string weapon_name = missionPedData.GetValue("settings", "my_peds18[" + i + "]Weapon", "PICKUP_WEAPON_PISTOL");
                    int peds_group = missionPedData.GetValue("settings", "my_peds18[" + i + "]Group", 0);
                    int peds_seatpos = missionPedData.GetValue("settings", "my_peds18[" + i + "]SeatPosition", 0);
                    // The variation mode is "Default", "Random" or "Custom". The component and
                    // prop values read below are used only for "Custom".
                    string peds_variation = missionPedData.GetValue("settings", "my_peds18[" + i + "]my_peds_variation", "Default");
                    int peds_Accuracy = missionPedData.GetValue("settings", "my_peds18[" + i + "]my_peds_Accuracy", 60);
                    int peds_Health = missionPedData.GetValue("settings", "my_peds18[" + i + "]my_peds_Health", 100);
                    int peds_Armour = missionPedData.GetValue("settings", "my_peds18[" + i + "]my_peds_Armour", 0);
                    // Invincibility, leaving the guard range and driving style are stored as
                    // strings and compared exactly later. Values other than the listed cases leave
                    // the game's default.
                    string peds_Invincible = missionPedData.GetValue("settings", "my_peds18[" + i + "]my_peds_Invincible", "False");
                    float peds_DrivingSpeed = missionPedData.GetValue("settings", "my_peds18[" + i + "]my_peds_DrivingSpeed", 60.0f);
                    string peds_DrivingStyle = missionPedData.GetValue("settings", "my_peds18[" + i + "]my_peds_DrivingStyle", "Normal");
                    float peds_CombatEngaugeRange = missionPedData.GetValue("settings", "my_peds18[" + i + "]my_peds_CombatEngaugeRange", 30.0f);
                    float peds_Combat_Ability = missionPedData.GetValue("settings", "my_peds18[" + i + "]my_peds_Combat_Ability", 10.0f);
                    string peds_CanLeaveGuardRange = missionPedData.GetValue("settings", "my_peds18[" + i + "]my_peds_CanLeaveGuardRange", "True");
                    float peds_GuardRange = missionPedData.GetValue("settings", "my_peds18[" + i + "]my_peds_GuardRange", 15.0f);
                    int peds_VecFallowDist = missionPedData.GetValue("settings", "my_peds18[" + i + "]my_peds_VecFallowDist", 5);
                    float peds_seeingRange = missionPedData.GetValue("settings", "my_peds18[" + i + "]my_peds_seeingRange", 30.0f);
                    float peds_hearingRange = missionPedData.GetValue("settings", "my_peds18[" + i + "]my_peds_hearingRange", 60.0f);
                    int peds_group_numb = missionPedData.GetValue("settings", "my_peds18[" + i + "]my_peds_group_numb", 0);
                    string my_peds_senario = missionPedData.GetValue("settings", "my_peds18[" + i + "]my_peds_senario", "WORLD_HUMAN_SMOKING");
                    // Passed both as a combat attribute and to tasks, and also kept in
                    // my_peds_can_exit_vehicle18.
                    bool peds_can_exit_vehicle = missionPedData.GetValue("settings", "my_peds18[" + i + "]my_peds_can_exit_vehicle", false);
                    // The twelve component slots are read as drawable/texture pairs in slot order.
                    // comp_0/comp_1 go to slot 0, comp_2/comp_3 to slot 1, and so on up to
                    // comp_22/comp_23 for slot 11.
                    int my_peds_comp_0 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_FACE_DRAWABLE", 0);
                    int my_peds_comp_1 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_FACE_TEXTURE", 0);
                    int my_peds_comp_2 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_HEAD_DRAWABLE", 0);
                    int my_peds_comp_3 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_HEAD_TEXTURE", 0);
                    int my_peds_comp_4 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_HAIR_DRAWABLE", 0);
                    int my_peds_comp_5 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_HAIR_TEXTURE", 0);
                    int my_peds_comp_6 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_TORSO_DRAWABLE", 0);
                    int my_peds_comp_7 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_TORSO_TEXTURE", 0);
                    int my_peds_comp_8 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_LEGS_DRAWABLE", 0);
                    int my_peds_comp_9 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_LEGS_TEXTURE", 0);
                    int my_peds_comp_10 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_HANDS_DRAWABLE", 0);
                    int my_peds_comp_11 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_HANDS_TEXTURE", 0);
                    int my_peds_comp_12 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_FEET_DRAWABLE", 0);
                    int my_peds_comp_13 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_FEET_TEXTURE", 0);
                    int my_peds_comp_14 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_EYES_DRAWABLE", 0);
                    int my_peds_comp_15 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_EYES_TEXTURE", 0);
                    int my_peds_comp_16 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_ACCESSORIES_DRAWABLE", 0);
                    int my_peds_comp_17 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_ACCESSORIES_TEXTURE", 0);
                    int my_peds_comp_18 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_TASKS_DRAWABLE", 0);
                    int my_peds_comp_19 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_TASKS_TEXTURE", 0);
                    int my_peds_comp_20 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_TEXTURES_DRAWABLE", 0);
                    int my_peds_comp_21 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_TEXTURES_TEXTURE", 0);
                    int my_peds_comp_22 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_TORSO2_DRAWABLE", 0);
                    int my_peds_comp_23 = missionPedData.GetValue("settings", "my_peds18[" + i + "]COMPONENT_TORSO2_TEXTURE", 0);
                    // The three prop anchors (hats, glasses, ears) use index/texture pairs that
                    // default to -1 rather than 0.
                    int my_peds_comp_24 = missionPedData.GetValue("settings", "my_peds18[" + i + "]PROP_HATS_INDEX", -1);
                    int my_peds_comp_25 = missionPedData.GetValue("settings", "my_peds18[" + i + "]PROP_HATS_TEXTURE", -1);
                    int my_peds_comp_26 = missionPedData.GetValue("settings", "my_peds18[" + i + "]PROP_GLASSES_INDEX", -1);
                    int my_peds_comp_27 = missionPedData.GetValue("settings", "my_peds18[" + i + "]PROP_GLASSES_TEXTURE", -1);
                    int my_peds_comp_28 = missionPedData.GetValue("settings", "my_peds18[" + i + "]PROP_EARS_INDEX", -1);
                    int my_peds_comp_29 = missionPedData.GetValue("settings", "my_peds18[" + i + "]PROP_EARS_TEXTURE", -1);
                    // The file says whether the ped may leave its guard range, and GuardInLocation
                    // is the inverse of that. "True" gives false and "False" gives true, and any
                    // other text keeps the initial true.
                    bool GuardInLocation = true;

                    if (peds_CanLeaveGuardRange == "True")
                    {
                        GuardInLocation = false;
                    }
                    else if (peds_CanLeaveGuardRange == "False")
                    {
                        GuardInLocation = true;
                    }

                    Vector3 PedPos;
                    PedPos.X = Posx;
                    PedPos.Y = Posy;
                    PedPos.Z = Posz;
                    Model PedHash = new Model(modelname);
                    PedHash.Request(250);

                    if (PedHash.IsInCdImage && PedHash.IsValid)
                    {
                        while (!PedHash.IsLoaded)
                        {
                            Wait(50);
                        }

                        // MaxHealth is raised to 1000 right after creation. That lets the Health
                        // value from the file, set later, exceed the game's usual cap.
                        Ped ThePed = World.CreatePed(PedHash, PedPos, Heading);
                        ThePed.MaxHealth = 1000;

                        // A variation string other than the three cases matches nothing, and the
                        // ped keeps whatever variation it spawned with.
                        switch (peds_variation)
                        {
                            case "Default":
                                Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, unchecked((InputArgument)ThePed));
                                break;
                            case "Random":
                                Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, unchecked((InputArgument)ThePed), (InputArgument)true);
                                break;
                            case "Custom":
                                // Each slot's drawable/texture pair is checked with
                                // IS_PED_COMPONENT_VARIATION_VALID before it is set. An invalid
                                // pair in one slot is skipped while the other slots still apply.
                                bool fa_draw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, unchecked((InputArgument)ThePed), (InputArgument)0, my_peds_comp_0, my_peds_comp_1, 2);

                                if (fa_draw)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, unchecked((InputArgument)ThePed), (InputArgument)0, my_peds_comp_0, my_peds_comp_1, 2);
                                }

                                bool he_draw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, unchecked((InputArgument)ThePed), (InputArgument)1, my_peds_comp_2, my_peds_comp_3, 2);

                                if (he_draw)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, unchecked((InputArgument)ThePed), (InputArgument)1, my_peds_comp_2, my_peds_comp_3, 2);
                                }

                                bool ha_draw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, unchecked((InputArgument)ThePed), (InputArgument)2, my_peds_comp_4, my_peds_comp_5, 2);

                                if (ha_draw)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, unchecked((InputArgument)ThePed), (InputArgument)2, my_peds_comp_4, my_peds_comp_5, 2);
                                }

                                bool to_draw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, unchecked((InputArgument)ThePed), (InputArgument)3, my_peds_comp_6, my_peds_comp_7, 2);

                                if (to_draw)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, unchecked((InputArgument)ThePed), (InputArgument)3, my_peds_comp_6, my_peds_comp_7, 2);
                                }

                                bool le_draw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, unchecked((InputArgument)ThePed), (InputArgument)4, my_peds_comp_8, my_peds_comp_9, 2);

                                if (le_draw)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, unchecked((InputArgument)ThePed), (InputArgument)4, my_peds_comp_8, my_peds_comp_9, 2);
                                }

                                bool h_draw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, unchecked((InputArgument)ThePed), (InputArgument)5, my_peds_comp_10, my_peds_comp_11, 2);

                                if (h_draw)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, unchecked((InputArgument)ThePed), (InputArgument)5, my_peds_comp_10, my_peds_comp_11, 2);
                                }

                                bool fe_draw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, unchecked((InputArgument)ThePed), (InputArgument)6, my_peds_comp_12, my_peds_comp_13, 2);

                                if (fe_draw)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, unchecked((InputArgument)ThePed), (InputArgument)6, my_peds_comp_12, my_peds_comp_13, 2);
                                }

                                bool ey_draw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, unchecked((InputArgument)ThePed), (InputArgument)7, my_peds_comp_14, my_peds_comp_15, 2);

                                if (ey_draw)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, unchecked((InputArgument)ThePed), (InputArgument)7, my_peds_comp_14, my_peds_comp_15, 2);
                                }

                                bool xl_draw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, unchecked((InputArgument)ThePed), (InputArgument)8, my_peds_comp_16, my_peds_comp_17, 2);

                                if (xl_draw)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, unchecked((InputArgument)ThePed), (InputArgument)8, my_peds_comp_16, my_peds_comp_17, 2);
                                }

                                bool s_draw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, unchecked((InputArgument)ThePed), (InputArgument)9, my_peds_comp_18, my_peds_comp_19, 2);

                                if (s_draw)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, unchecked((InputArgument)ThePed), (InputArgument)9, my_peds_comp_18, my_peds_comp_19, 2);
                                }

                                bool m_draw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, unchecked((InputArgument)ThePed), (InputArgument)10, my_peds_comp_20, my_peds_comp_21, 2);

                                if (m_draw)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, unchecked((InputArgument)ThePed), (InputArgument)10, my_peds_comp_20, my_peds_comp_21, 2);
                                }

                                bool xn_draw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, unchecked((InputArgument)ThePed), (InputArgument)11, my_peds_comp_22, my_peds_comp_23, 2);

                                if (xn_draw)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, unchecked((InputArgument)ThePed), (InputArgument)11, my_peds_comp_22, my_peds_comp_23, 2);
                                }

                                // All props are removed first, so only the hats, glasses and ears
                                // entries that pass their validity check appear on a custom ped.
                                Function.Call(Hash.CLEAR_ALL_PED_PROPS, unchecked((InputArgument)ThePed));
                                bool ha_prop = Function.Call<bool>(Hash._IS_PED_PROP_VALID, unchecked((InputArgument)ThePed), (InputArgument)0, my_peds_comp_24, my_peds_comp_25, 2);

                                if (ha_prop)
                                {
                                    Function.Call(Hash.SET_PED_PROP_INDEX, unchecked((InputArgument)ThePed), (InputArgument)0, my_peds_comp_24, my_peds_comp_25, 2);
                                }

                                bool gl_prop = Function.Call<bool>(Hash._IS_PED_PROP_VALID, unchecked((InputArgument)ThePed), (InputArgument)1, my_peds_comp_26, my_peds_comp_27, 2);

                                if (gl_prop)
                                {
                                    Function.Call(Hash.SET_PED_PROP_INDEX, unchecked((InputArgument)ThePed), (InputArgument)1, my_peds_comp_26, my_peds_comp_27, 2);
                                }

                                bool ea_prop = Function.Call<bool>(Hash._IS_PED_PROP_VALID, unchecked((InputArgument)ThePed), (InputArgument)2, my_peds_comp_28, my_peds_comp_29, 2);

                                if (ea_prop)
                                {
                                    Function.Call(Hash.SET_PED_PROP_INDEX, unchecked((InputArgument)ThePed), (InputArgument)2, my_peds_comp_28, my_peds_comp_29, 2);
                                }

                                break;
                        }

                        // Marked persistent so the game keeps the ped instead of removing it as an
                        // ambient ped.
                        ThePed.IsPersistent = true;

                        // The saved weapon name must exactly match one of these case labels. Each
                        // matching case gives 1000 rounds of that weapon and equips it. Any
                        // unmatched name, including the file default, gives nothing.
                        switch (weapon_name)
                        {
                            case "Unarmed":
                                ThePed.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                                break;
                            case "Knife":
                                ThePed.Weapons.Give(WeaponHash.Knife, 1000, true, true);
                                break;
                            case "Dagger":
                                ThePed.Weapons.Give(WeaponHash.Dagger, 1000, true, true);
                                break;
                            case "Hatchet":
                                ThePed.Weapons.Give(WeaponHash.Hatchet, 1000, true, true);
                                break;
                            case "Nightstick":
                                ThePed.Weapons.Give(WeaponHash.Nightstick, 1000, true, true);
                                break;
                            case "Hammer":
                                ThePed.Weapons.Give(WeaponHash.Hammer, 1000, true, true);
                                break;
                            case "Bat":
                                ThePed.Weapons.Give(WeaponHash.Bat, 1000, true, true);
                                break;
                            case "GolfClub":
                                ThePed.Weapons.Give(WeaponHash.GolfClub, 1000, true, true);
                                break;
                            case "Crowbar":
                                ThePed.Weapons.Give(WeaponHash.Crowbar, 1000, true, true);
                                break;
                            case "Pistol":
                                ThePed.Weapons.Give(WeaponHash.Pistol, 1000, true, true);
                                break;
                            case "CombatPistol":
                                ThePed.Weapons.Give(WeaponHash.CombatPistol, 1000, true, true);
                                break;
                            case "APPistol":
                                ThePed.Weapons.Give(WeaponHash.APPistol, 1000, true, true);
                                break;
                            case "Pistol50":
                                ThePed.Weapons.Give(WeaponHash.Pistol50, 1000, true, true);
                                break;
                            case "SNSPistol":
                                ThePed.Weapons.Give(WeaponHash.SNSPistol, 1000, true, true);
                                break;
                            case "HeavyPistol":
                                ThePed.Weapons.Give(WeaponHash.HeavyPistol, 1000, true, true);
                                break;
                            case "VintagePistol":
                                ThePed.Weapons.Give(WeaponHash.VintagePistol, 1000, true, true);
                                break;
                            case "MicroSMG":
                                ThePed.Weapons.Give(WeaponHash.MicroSMG, 1000, true, true);
                                break;
                            case "SMG":
                                ThePed.Weapons.Give(WeaponHash.SMG, 1000, true, true);
                                break;
                            case "AssaultSMG":
                                ThePed.Weapons.Give(WeaponHash.AssaultSMG, 1000, true, true);
                                break;
                            case "CombatPDW":
                                ThePed.Weapons.Give(WeaponHash.CombatPDW, 1000, true, true);
                                break;
                            case "AssaultRifle":
                                ThePed.Weapons.Give(WeaponHash.AssaultRifle, 1000, true, true);
                                break;
                            case "CarbineRifle":
                                ThePed.Weapons.Give(WeaponHash.CarbineRifle, 1000, true, true);
                                break;
                            case "AdvancedRifle":
                                ThePed.Weapons.Give(WeaponHash.AdvancedRifle, 1000, true, true);
                                break;
                            case "BullpupRifle":
                                ThePed.Weapons.Give(WeaponHash.BullpupRifle, 1000, true, true);
                                break;
                            case "SpecialCarbine":
                                ThePed.Weapons.Give(WeaponHash.SpecialCarbine, 1000, true, true);
                                break;
                            case "Musket":
                                ThePed.Weapons.Give(WeaponHash.Musket, 1000, true, true);
                                break;
                            case "MG":
                                ThePed.Weapons.Give(WeaponHash.MG, 1000, true, true);
                                break;
                            case "CombatMG":
                                ThePed.Weapons.Give(WeaponHash.CombatMG, 1000, true, true);
                                break;
                            case "Gusenberg":
                                ThePed.Weapons.Give(WeaponHash.Gusenberg, 1000, true, true);
                                break;
                            case "PumpShotgun":
                                ThePed.Weapons.Give(WeaponHash.PumpShotgun, 1000, true, true);
                                break;
                            case "SawnOffShotgun":
                                ThePed.Weapons.Give(WeaponHash.SawnOffShotgun, 1000, true, true);
                                break;
                            case "AssaultShotgun":
                                ThePed.Weapons.Give(WeaponHash.AssaultShotgun, 1000, true, true);
                                break;
                            case "BullpupShotgun":
                                ThePed.Weapons.Give(WeaponHash.BullpupShotgun, 1000, true, true);
                                break;
                            case "HeavyShotgun":
                                ThePed.Weapons.Give(WeaponHash.HeavyShotgun, 1000, true, true);
                                break;
                            case "Railgun":
                                ThePed.Weapons.Give(WeaponHash.Railgun, 1000, true, true);
                                break;
                            case "StunGun":
                                ThePed.Weapons.Give(WeaponHash.StunGun, 1000, true, true);
                                break;
                            case "SniperRifle":
                                ThePed.Weapons.Give(WeaponHash.SniperRifle, 1000, true, true);
                                break;
                            case "HeavySniper":
                                ThePed.Weapons.Give(WeaponHash.HeavySniper, 1000, true, true);
                                break;
                            case "MarksmanRifle":
                                ThePed.Weapons.Give(WeaponHash.MarksmanRifle, 1000, true, true);
                                break;
                            case "GrenadeLauncher":
                                ThePed.Weapons.Give(WeaponHash.GrenadeLauncher, 1000, true, true);
                                break;
                            case "GrenadeLauncherSmoke":
                                ThePed.Weapons.Give(WeaponHash.GrenadeLauncherSmoke, 1000, true, true);
                                break;
                            case "HomingLauncher":
                                ThePed.Weapons.Give(WeaponHash.HomingLauncher, 1000, true, true);
                                break;
                            case "Firework":
                                ThePed.Weapons.Give(WeaponHash.Firework, 1000, true, true);
                                break;
                            case "RPG":
                                ThePed.Weapons.Give(WeaponHash.RPG, 1000, true, true);
                                break;
                            case "Minigun":
                                ThePed.Weapons.Give(WeaponHash.Minigun, 1000, true, true);
                                break;
                            case "Grenade":
                                ThePed.Weapons.Give(WeaponHash.Grenade, 1000, true, true);
                                break;
                            case "StickyBomb":
                                ThePed.Weapons.Give(WeaponHash.StickyBomb, 1000, true, true);
                                break;
                            case "SmokeGrenade":
                                ThePed.Weapons.Give(WeaponHash.SmokeGrenade, 1000, true, true);
                                break;
                            case "BZGas":
                                ThePed.Weapons.Give(WeaponHash.BZGas, 1000, true, true);
                                break;
                            case "Molotov":
                                ThePed.Weapons.Give(WeaponHash.Molotov, 1000, true, true);
                                break;
                            case "ProximityMine":
                                ThePed.Weapons.Give(WeaponHash.ProximityMine, 1000, true, true);
                                break;
                            case "Snowball":
                                ThePed.Weapons.Give(WeaponHash.Snowball, 1000, true, true);
                                break;
                            case "FireExtinguisher":
                                ThePed.Weapons.Give(WeaponHash.FireExtinguisher, 1000, true, true);
                                break;
                            case "PetrolCan":
                                ThePed.Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);
                                break;
                            case "Bottle":
                                ThePed.Weapons.Give(WeaponHash.Bottle, 1000, true, true);
                                break;
                            case "SwitchBlade":
                                ThePed.Weapons.Give(WeaponHash.SwitchBlade, 1000, true, true);
                                break;
                            case "FlareGun":
                                ThePed.Weapons.Give(WeaponHash.FlareGun, 1000, true, true);
                                break;
                            case "MarksmanPistol":
                                ThePed.Weapons.Give(WeaponHash.MarksmanPistol, 1000, true, true);
                                break;
                            case "Revolver":
                                ThePed.Weapons.Give(WeaponHash.Revolver, 1000, true, true);
                                break;
                            case "CompactRifle":
                                ThePed.Weapons.Give(WeaponHash.CompactRifle, 1000, true, true);
                                break;
                            case "DoubleBarrelShotgun":
                                ThePed.Weapons.Give(WeaponHash.DoubleBarrelShotgun, 1000, true, true);
                                break;
                            case "KnuckleDuster":
                                ThePed.Weapons.Give(WeaponHash.KnuckleDuster, 1000, true, true);
                                break;
                            case "Machete":
                                ThePed.Weapons.Give(WeaponHash.Machete, 1000, true, true);
                                break;
                            case "MachinePistol":
                                ThePed.Weapons.Give(WeaponHash.MachinePistol, 1000, true, true);
                                break;
                            case "Flashlight":
                                ThePed.Weapons.Give(WeaponHash.Flashlight, 1000, true, true);
                                break;
                            case "Ball":
                                ThePed.Weapons.Give(WeaponHash.Ball, 1000, true, true);
                                break;
                            case "Flare":
                                ThePed.Weapons.Give(WeaponHash.Flare, 1000, true, true);
                                break;
                        }

                        // Relationship groups, combat attributes, blips and player-group
                        // membership are applied only while modActivated is set. Otherwise the ped
                        // goes straight to tasks with none of them.
                        if (modActivated)
                        {

                            switch (peds_group)
                            {
                                // Group 0 joins the player's relationship group, fights hated
                                // targets within the engage range and gets a small yellow friendly
                                // blip, without joining the player's squad.
                                case 0:
                                    ThePed.RelationshipGroup = player_Relationship_group;
                                    Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, unchecked((InputArgument)ThePed), (InputArgument)46, (InputArgument)true);
                                    Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, unchecked((InputArgument)ThePed), (InputArgument)3, (InputArgument)peds_can_exit_vehicle);
                                    ThePed.Task.FightAgainstHatedTargets(peds_CombatEngaugeRange);
                                    ThePed.AddBlip();
                                    ThePed.CurrentBlip.Scale = 0.7f;
                                    setBlipText(ThePed.CurrentBlip, "BLIP_FRIEND", 2);
                                    ThePed.CurrentBlip.Color = BlipColor.Yellow;
                                    break;
                                // Group 1 joins the enemy relationship group and fights hated
                                // targets within the engage range. Its red blip ends with scale
                                // 0.0, set after the 0.7.
                                case 1:
                                    ThePed.RelationshipGroup = enemy_group_Relationship_group;
                                    Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, unchecked((InputArgument)ThePed), (InputArgument)46, (InputArgument)true);
                                    Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, unchecked((InputArgument)ThePed), (InputArgument)3, (InputArgument)peds_can_exit_vehicle);
                                    ThePed.Task.FightAgainstHatedTargets(peds_CombatEngaugeRange);
                                    ThePed.AddBlip();
                                    ThePed.CurrentBlip.Scale = 0.7f;
                                    ThePed.CurrentBlip.Color = BlipColor.Red;
                                    ThePed.CurrentBlip.Scale = 0.0f;
                                    break;
                                // Group 2 joins the player's squad. The saved seat position
                                // becomes the ped's passenger index in vehicles, the group is set
                                // to formation 0, and the ped gets a green friendly blip.
                                case 2:
                                    ThePed.RelationshipGroup = player_Relationship_group;
                                    Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, unchecked((InputArgument)ThePed), (InputArgument)46, (InputArgument)true);
                                    Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, unchecked((InputArgument)ThePed), (InputArgument)3, (InputArgument)peds_can_exit_vehicle);
                                    player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, unchecked((InputArgument)Game.Player.Handle));
                                    Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, unchecked((InputArgument)ThePed), (InputArgument)player_group);
                                    Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, unchecked((InputArgument)ThePed), (InputArgument)true);
                                    Function.Call(Hash.SET_PED_GROUP_MEMBER_PASSENGER_INDEX, unchecked((InputArgument)ThePed), (InputArgument)peds_seatpos);
                                    Function.Call(Hash.SET_GROUP_FORMATION, unchecked((InputArgument)player_group), (InputArgument)0);
                                    ThePed.Task.FightAgainstHatedTargets(peds_CombatEngaugeRange);
                                    ThePed.AddBlip();
                                    ThePed.CurrentBlip.Scale = 0.7f;
                                    setBlipText(ThePed.CurrentBlip, "BLIP_FRIEND", 2);
                                    ThePed.CurrentBlip.Color = BlipColor.Green;
                                    break;
                                case 3:
                                    ThePed.RelationshipGroup = Respect_group_Relationship_group;
                                    // Group 3 is given Unarmed and equips it, replacing the weapon
                                    // in hand from the switch above while keeping its yellow
                                    // friendly blip. Unlike the other groups, it gets no fight
                                    // task here.
                                    ThePed.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                                    ThePed.AddBlip();
                                    ThePed.CurrentBlip.Scale = 0.7f;
                                    setBlipText(ThePed.CurrentBlip, "BLIP_FRIEND", 2);
                                    ThePed.CurrentBlip.Color = BlipColor.Yellow;
                                    break;
                            }
                        }

                        // tasks receives every per-ped setting, including health and armour,
                        // before the lines below set Health, Armor, driving speed and the sensing
                        // ranges on the ped directly.
                        tasks(peds_task, ThePed, my_peds_waypoint, peds_VecFallowDist, peds_can_exit_vehicle, my_peds_senario, peds_seeingRange, peds_seatpos, peds_hearingRange, peds_Health, peds_GuardRange, peds_DrivingSpeed, peds_CombatEngaugeRange, peds_Combat_Ability, GuardInLocation, peds_Armour);
                        ThePed.CanSwitchWeapons = true;
                        // With MaxHealth at 1000, a saved health of, say, 500 is kept as written.
                        // The default is 100.
                        ThePed.Health = peds_Health;
                        ThePed.Armor = peds_Armour;
                        ThePed.DrivingSpeed = peds_DrivingSpeed;
                        // Seeing and hearing ranges default to 30 and 60 when the keys are absent.
                        Function.Call(Hash.SET_PED_SEEING_RANGE, unchecked((InputArgument)ThePed), (InputArgument)peds_seeingRange);
                        Function.Call(Hash.SET_PED_HEARING_RANGE, unchecked((InputArgument)ThePed), (InputArgument)peds_hearingRange);

                        // Only the exact strings "True" and "False" change invincibility.
                        switch (peds_Invincible)
                        {
                            case "True":
                                ThePed.IsInvincible = true;
                                break;
                            case "False":
                                ThePed.IsInvincible = false;
                                break;
                        }

                        // Only these six exact names change the driving style. The default
                        // "Normal" maps to DrivingStyle.Normal.
                        switch (peds_DrivingStyle)
                        {
                            case "AvoidTraffic":
                                ThePed.DrivingStyle = DrivingStyle.AvoidTraffic;
                                break;
                            case "AvoidTrafficExtremely":
                                ThePed.DrivingStyle = DrivingStyle.AvoidTrafficExtremely;
                                break;
                            case "IgnoreLights":
                                ThePed.DrivingStyle = DrivingStyle.IgnoreLights;
                                break;
                            case "Normal":
                                ThePed.DrivingStyle = DrivingStyle.Normal;
                                break;
                            case "Rushed":
                                ThePed.DrivingStyle = DrivingStyle.Rushed;
                                break;
                            case "SometimesOvertakeTraffic":
                                ThePed.DrivingStyle = DrivingStyle.SometimesOvertakeTraffic;
                                break;
                        }

                        // my_peds18 and the my_peds_*18 lists are appended together for created
                        // peds only. Index i in every list refers to the same ped, so code that
                        // removes from one list must remove from all of them.
                        my_peds18.Add(ThePed);
                        my_peds_modle18.Add(modelname);
                        ThePed.Accuracy = peds_Accuracy;
                        my_peds_Accuracy18.Add(peds_Accuracy);
                        my_peds_Health18.Add(peds_Health);
                        my_peds_Armour18.Add(peds_Armour);
                        my_peds_Invincible18.Add(peds_Invincible);
                        my_peds_DrivingSpeed18.Add(peds_DrivingSpeed);
                        my_peds_DrivingStyle18.Add(peds_DrivingStyle);
                        my_peds_CombatEngaugeRange18.Add(peds_CombatEngaugeRange);
                        my_peds_Combat_Ability18.Add(peds_Combat_Ability);
                        my_peds_CanLeaveGuardRange18.Add(peds_CanLeaveGuardRange);
                        my_peds_GuardRange18.Add(peds_GuardRange);
                        my_peds_VecFallowDist18.Add(peds_VecFallowDist);
                        my_peds_seeingRange18.Add(peds_seeingRange);
                        my_peds_hearingRange18.Add(peds_hearingRange);
                        my_peds_group_numb18.Add(peds_group_numb);
                        my_peds_group_18.Add(peds_group);
                        my_peds_seatpos18.Add(peds_seatpos);
                        my_peds_variation18.Add(peds_variation);
                        my_peds_task18.Add(peds_task);
                        my_peds_senario18.Add(my_peds_senario);
                        my_peds_can_exit_vehicle18.Add(peds_can_exit_vehicle);
                    }

                    // Runs for skipped models too, so every requested ped model is released.
                    PedHash.MarkAsNoLongerNeeded();
                }

                // Health pickups for this objective. The shared missionPropData is reused here,
                // replacing the prop data it held before.
                missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_pickups_health18.txt");
                int pickups_health_numb = missionPropData.GetValue("settings", "pickups_health18Count", 0);

                for (int i = 0; i < pickups_health_numb; i++)
                {
                    float Posx = missionPropData.GetValue("settings", "pickups_health18[" + i + "]Positionx", 0.0f);
                    float Posy = missionPropData.GetValue("settings", "pickups_health18[" + i + "]Positiony", 0.0f);
                    float Posz = missionPropData.GetValue("settings", "pickups_health18[" + i + "]Positionz", 0.0f);
                    Function.Call<int>(Hash.GET_HASH_KEY, "PICKUP_HEALTH_STANDARD");
                    // Every health pickup uses the same health pack model, so only the positions
                    // come from the file.
                    Model PickupHash = new Model("prop_ld_health_pack");
                    PickupHash.Request(250);

                    if (PickupHash.IsInCdImage && PickupHash.IsValid)
                    {
                        while (!PickupHash.IsLoaded)
                        {
                            Wait(50);
                        }

                        Vector3 PickupPos;
                        PickupPos.X = Posx;
                        PickupPos.Y = Posy;
                        PickupPos.Z = Posz;
                        // Creates a standard health pickup worth 100, using the same vector for
                        // position and rotation.
                        Pickup ThePickup = World.CreatePickup(PickupType.HealthStandard, PickupPos, PickupPos, PickupHash, 100);
                        my_pickups_health18.Add(ThePickup);
                    }

                    PickupHash.MarkAsNoLongerNeeded();
                    // The green health blip is added for every file entry, even when the pickup
                    // model failed and no pickup was created. That makes my_health_Blips18 and
                    // my_pickups_health18 differ in length in that case.
                    Blip HealthBlip = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, unchecked((InputArgument)Posx), (InputArgument)Posy, (InputArgument)Posz);
                    HealthBlip.Sprite = BlipSprite.Health;
                    HealthBlip.Color = BlipColor.Green;
                    HealthBlip.Scale = 1f;
                    my_health_Blips18.Add(HealthBlip);
                }

                // Moves the mission to the next step before the cutscene, music and message. A
                // later call then fails the MissionFlow == 38 check and does not reload this
                // objective.
                MissionFlow = 39;
                // Runs after every entity for the objective exists. The cutscene, the objective's
                // music setting and file, and the text message are started in that order.
                Cutscenes18();
                PlayObjectiveMusic(objective_music18.Setting, objective_music18.File);
                TxtMsg18();
            }
        }
    }
}
