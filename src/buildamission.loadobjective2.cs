/*
 * Spawns the world content for the mission's next objective, reading every value from INI-style
 * text files under scripts//bam//missions//<TITLE>. It runs only while MissionFlow is 4 and the
 * passed screen is not showing. It first reads the objective settings and applies a wanted-level
 * rule, then creates props, cargobob props, vehicles, peds, and health and armour pickups. Each
 * created entity, with its settings, is appended to class-level lists that the rest of the partial
 * class reads by index. Every spawn waits on Script.Wait until its model loads, so one call spans
 * several game ticks. The method ends by moving MissionFlow to 5 and starting the stage's
 * cutscene, music and text messages.
 */
using System;
using System.Threading.Tasks;
using GTA;
using GTA.Native;
using System.Drawing;
using NativeUI;
using GTA.Math;
using System.Windows.Forms;
using System.IO;


public partial class buildamission : Script {



    /// <summary>
    /// Loads objective index 2 from Objectives.txt together with the spawn files whose names end in
    /// 1. The settings go to Objevtives, and the created entities go into the shared lists. Nothing
    /// is returned; all results are field changes and game-world entities.
    /// </summary>
    private void LoadObjective2() {
        // Both conditions must hold. Because MissionFlow is set to 5 near the end of the body, a
        // second call in the same pass finds 5 and does nothing, so the spawning runs once each
        // time the flow reaches 4.
        if (MissionFlow.Equals(4) && DisplayMissionPassedScreen == false) {


            // missionData is a field, and this Load replaces whatever file it held before. Every
            // GetValue call below falls back to its third argument when a key is absent, so a
            // missing Objectives.txt entry yields the default rather than an exception.
            missionData = GTA.ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");

            // All objective keys use the "[2]" index inside the "settings" section. The
            // empty-string default means an unlisted objective type reaches Objevtives as "".
            string my_Objective_text1Proto = missionData.GetValue<string>("settings", "Objectives[2]Type", "");


            // Model and task for the objective's own ped. The task falls back to 1, not 0, when
            // the key is missing.
            string my_modelHashProto = missionData.GetValue<string>("settings", "my_Objective_pedsModel[2]Type", "");
            int my_taskProto = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[2]Type", 1);


            // Both vehicle colours default to PearlescentWhite. GetValue converts the stored text
            // to the VehicleColor enum.
            VehicleColor my_vecsPrimaryColorProto = missionData.GetValue<VehicleColor>("settings", "my_vecs[2]PrimaryColor", VehicleColor.PearlescentWhite);
            VehicleColor my_vecsSecondaryColorProto = missionData.GetValue<VehicleColor>("settings", "my_vecs[2]SecondaryColor", VehicleColor.PearlescentWhite);


            // Weapon, display text and heading for objective 2. The heading defaults to 0 when the
            // key is absent.
            string my_HashWeaponProto = missionData.GetValue<string>("settings", "Objectives[2]Weapon", "");
            string text2Proto = missionData.GetValue<string>("settings", "Objectives[2]Text", "");
            float headingProto = missionData.GetValue<float>("settings", "Objectives[2]Heading", 0);


            // The destination is stored as three separate float keys, and each defaults to 0. With
            // no keys present the destination becomes the origin (0, 0, 0).
            float my_objective_destination_xProto = missionData.GetValue<float>("settings", "Objectives[2]my_destinationPosx", 0);
            float my_objective_destination_yProto = missionData.GetValue<float>("settings", "Objectives[2]my_destinationPosy", 0);
            float my_objective_destination_zProto = missionData.GetValue<float>("settings", "Objectives[2]my_destinationPosz", 0);
            // This flag decides load_destinationPos below, and it is also passed to Objevtives.
            // The coordinates are read whether or not the flag is set.
            bool my_objective_has_destinationxyzProto = missionData.GetValue<bool>("settings", "Objectives[2]my_objective_has_destinationPos", false);

            // Pickup and kill-all settings for the objective ped. They are read here only to be
            // handed on to Objevtives unchanged.
            bool my_objective_has_pickup2Proto = missionData.GetValue<bool>("settings", "Objectives[2]my_Objectiveped_Has_Pickup", false);
            string my_objective_pickup_type2Proto = missionData.GetValue<string>("settings", "Objectives[2]my_Objectiveped_Pickup_Type", "");
            bool my_objective_kill_all_actors2Proto = missionData.GetValue<bool>("settings", "Objectives[2]my_Objectiveped_kill_all_actors", false);
            string my_objective_pickup_textProto = missionData.GetValue<string>("settings", "Objectives[2]my_Objectiveped_Pickup_Text", "");

            // Two wanted-level keys are read. The Objectives[2] value is passed on to Objevtives
            // at the end of the objective setup, while the Objectives[1] value is the one applied
            // by the switch below.
            string ObjectiveWantedLevel = missionData.GetValue<string>("settings", "Objectives[2]ObjectiveWantedLevel", "No Change");
            string ObjectiveWantedLevel2 = missionData.GetValue<string>("settings", "Objectives[1]ObjectiveWantedLevel", "No Change");
            // An empty stored value is treated the same as a missing key, so it lands in the "No
            // Change" case instead of the default case.
            if (ObjectiveWantedLevel2 == "") {
                ObjectiveWantedLevel2 = "No Change";
            }

            // Plain digits "0" to "5" only set the player's current wanted level. The "Change +
            // Max n" forms also cap Game.MaxWantedLevel and record the cap in max_Wanted. For
            // example, "3" leaves the cap alone and sets wanted to 3, while "Change + Max 2" sets
            // the cap to 2, wanted to 2 and max_Wanted to 2.
            switch (ObjectiveWantedLevel2) {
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
                // The cap is set before the current level in each capped case, so the current
                // level is assigned within the new limit. max_Wanted keeps the same number for
                // other members of the class.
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

                // Any other text, such as "6" or a misspelt label, matches no case and leaves both
                // wanted values untouched.
                default:
                    break;
            }


            // Vector3 is a struct. All three fields are assigned before use, which satisfies C#
            // definite assignment without calling a constructor.
            Vector3 my_objective_vectorProto;
            my_objective_vectorProto.X = my_objective_destination_xProto;
            my_objective_vectorProto.Y = my_objective_destination_yProto;
            my_objective_vectorProto.Z = my_objective_destination_zProto;

            // load_destinationPos simply mirrors the file flag. A missing key gives false.
            if (my_objective_has_destinationxyzProto) {
                load_destinationPos = true;

            } else {
                load_destinationPos = false;
            }
            // The vector is appended on every run, even when the flag is false, so
            // my_destinationPos grows by one entry per objective load regardless of whether a
            // destination exists.
            my_destinationPos.Add(my_objective_vectorProto);



            // temp is a class field, not a local, so these reads overwrite shared state. Each
            // coordinate defaults to 0.
            temp.X = missionData.GetValue<float>("settings", "Objectives[2]Positionx", 0);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[2]Positiony", 0);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[2]Positionz", 0);





            // Vector3 is a value type, so coordsConverted is an independent copy. Later writes to
            // temp do not change the position passed to Objevtives.
            Vector3 coordsConverted;
            coordsConverted.X = temp.X;
            coordsConverted.Y = temp.Y;
            coordsConverted.Z = temp.Z;


            // Plain props come from my_Props1.txt. missionPropData is reloaded several times in
            // this method, and each Load replaces the previous file.
            missionPropData = GTA.ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_Props1.txt");

            // A missing count gives 0, so the loop body never runs and my_Props1 gains nothing.
            int my_props1NumberProto = missionPropData.GetValue<int>("settings", "my_props1Count", 0);
            for (int my_props1CounterProto = 0; my_props1CounterProto < my_props1NumberProto; my_props1CounterProto++) {


                float my_props1XProto = missionPropData.GetValue<float>("settings", "my_props1[" + my_props1CounterProto + "]Positionx", 0);
                float my_props1YProto = missionPropData.GetValue<float>("settings", "my_props1[" + my_props1CounterProto + "]Positiony", 0);
                float my_props1ZProto = missionPropData.GetValue<float>("settings", "my_props1[" + my_props1CounterProto + "]Positionz", 0);
                string my_props1ModelProto = missionPropData.GetValue<string>("settings", "my_props1[" + my_props1CounterProto + "]Model", "");
                float my_props1HeadingProto = missionPropData.GetValue<float>("settings", "my_props1[" + my_props1CounterProto + "]Heading", 0);

              
                // Prop models in this file are stored as a numeric hash, not a name. int.Parse
                // throws if the text is not a decimal integer, including the empty default, and
                // the exception leaves this method before any later stage runs.
                int hashitmProto = (int.Parse(my_props1ModelProto));
                Vector3 my_center_of_mapProto;
                my_center_of_mapProto.X = my_props1XProto;
                my_center_of_mapProto.Y = my_props1YProto;
                my_center_of_mapProto.Z = my_props1ZProto;


                // Request asks the game to stream the model, and the 250 is the wait budget passed
                // to that call. The IsLoaded loop below is what actually waits for it.
                Model myItemModelProto = new Model(hashitmProto);
                myItemModelProto.Request(250);

                // A model that is not in the game archive or is not valid is skipped silently.
                // Nothing is created or added to the list, and the next entry proceeds.
                if (myItemModelProto.IsInCdImage && myItemModelProto.IsValid) {
                    // Polls every 50 ms, yielding a game tick each time, until the model reports
                    // loaded. This loop has no upper bound on how long it waits.
                    while (!myItemModelProto.IsLoaded) {
                        Script.Wait(50);
                    }
                    // Props are only rotated about the vertical axis: pitch and roll are 0 and yaw
                    // is the stored heading.
                    Vector3 paintingRotProto;
                    paintingRotProto.X = 0;
                    paintingRotProto.Y = 0;
                    paintingRotProto.Z = my_props1HeadingProto;
                    // The two true arguments are ScriptHookVDotNet's dynamic and placeOnGround
                    // flags for CreateProp.
                    Prop myNewItemProto = World.CreateProp(myItemModelProto, my_center_of_mapProto, paintingRotProto, true, true);

                    // Only props that were actually created are added, so my_Props1 can be shorter
                    // than the count in the file.
                    my_Props1.Add(myNewItemProto);
                }
                // Runs whether or not a prop was created, releasing this script's hold on the
                // model it requested.
                myItemModelProto.MarkAsNoLongerNeeded();
            }






            // The cargobob prop file is optional. When it is absent, the count is forced to 0 and
            // missionPropData still holds my_Props1.txt, but the loop below then never reads from
            // it.
            if (System.IO.File.Exists("scripts//bam//missions//" + TITLE + "//my_cargobob_Props1.txt")) {

                missionPropData = GTA.ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_cargobob_Props1.txt");

                // The count variable from the plain-prop loop is reused here for the cargobob
                // entries.
                my_props1NumberProto = missionPropData.GetValue<int>("settings", "my_cargobob_Props1Count", 0);

            } else {

                my_props1NumberProto = 0;

            }

            // Each cargobob prop that is created adds one item to each of three parallel lists, so
            // index i in my_cargobob_Props1, my_cargobob_Props_gruop1 and my_cargobob_Props_model1
            // describes the same prop.
            for (int my_props1CounterProto = 0; my_props1CounterProto < my_props1NumberProto; my_props1CounterProto++) {


                float my_cargobob_Props1XProto = missionPropData.GetValue<float>("settings", "my_cargobob_Props1[" + my_props1CounterProto + "]Positionx", 0);
                float my_cargobob_Props1YProto = missionPropData.GetValue<float>("settings", "my_cargobob_Props1[" + my_props1CounterProto + "]Positiony", 0);
                float my_cargobob_Props1ZProto = missionPropData.GetValue<float>("settings", "my_cargobob_Props1[" + my_props1CounterProto + "]Positionz", 0);
                string my_cargobob_Props1ModelProto = missionPropData.GetValue<string>("settings", "my_cargobob_Props1[" + my_props1CounterProto + "]my_cargobob_Props_model", "");
                float my_cargobob_Props1HeadingProto = missionPropData.GetValue<float>("settings", "my_cargobob_Props1[" + my_props1CounterProto + "]Heading", 0);
                // The group number defaults to 1 when the key is absent. The key is spelled
                // "gruop" in the file and must be matched exactly.
                int my_cargobob_Props1groupProto = missionPropData.GetValue<int>("settings", "my_cargobob_Props1[" + my_props1CounterProto + "]my_cargobob_Props_gruop", 1);

                // Unlike my_Props1, this file stores a model name, which GET_HASH_KEY turns into
                // the hash used to build the Model.
                int hashitmProto = Function.Call<int>(Hash.GET_HASH_KEY, my_cargobob_Props1ModelProto);
                Vector3 my_center_of_mapProto;
                my_center_of_mapProto.X = my_cargobob_Props1XProto;
                my_center_of_mapProto.Y = my_cargobob_Props1YProto;
                my_center_of_mapProto.Z = my_cargobob_Props1ZProto;


                Model myItemModelProto = new Model(hashitmProto);
                myItemModelProto.Request(250);

                if (myItemModelProto.IsInCdImage && myItemModelProto.IsValid) {
                    while (!myItemModelProto.IsLoaded) {
                        Script.Wait(50);
                    }
                    Vector3 paintingRotProto;
                    paintingRotProto.X = 0;
                    paintingRotProto.Y = 0;
                    paintingRotProto.Z = my_cargobob_Props1HeadingProto;
                    Prop myNewItemProto = World.CreateProp(myItemModelProto, my_center_of_mapProto, paintingRotProto, true, true);
                    // Each cargobob prop gets a blue CrateDrop blip. The blip stays reachable
                    // through the prop's CurrentBlip.
                    myNewItemProto.AddBlip();
                    myNewItemProto.CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    myNewItemProto.CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props1.Add(myNewItemProto);
                    // The group and the model name are stored next to the prop. The model is kept
                    // as the original name string, not as the hash.
                    my_cargobob_Props_gruop1.Add(my_cargobob_Props1groupProto);
                    my_cargobob_Props_model1.Add(my_cargobob_Props1ModelProto);

                }
                myItemModelProto.MarkAsNoLongerNeeded();
            }



        // Vehicles come from my_vecs1.txt through their own settings field, missionVecData.
        missionVecData = GTA.ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_vecs1.txt");     
            // TotalVehicles1 is a field, so the count read from the file stays visible to the rest
            // of the class after this method returns.
            TotalVehicles1 = missionVecData.GetValue<int>("settings", "my_vecs1Count", 0);

            // As with props and peds, CREATE_VEHICLE and the three list adds sit inside the model
            // check, so an entry whose model fails it is skipped. my_vecs1, my_vecs_modle1 and
            // my_vecsNumber1 each gain one item per vehicle created, in file order.
            for (int my_vecs1CounterProto = 0; my_vecs1CounterProto < TotalVehicles1; my_vecs1CounterProto++) {


                float my_vecs1XProto = missionVecData.GetValue<float>("settings", "my_vecs1[" + my_vecs1CounterProto + "]Positionx", 0);
                float my_vecs1YProto = missionVecData.GetValue<float>("settings", "my_vecs1[" + my_vecs1CounterProto + "]Positiony", 0);
                float my_vecs1ZProto = missionVecData.GetValue<float>("settings", "my_vecs1[" + my_vecs1CounterProto + "]Positionz", 0);
                // The model is a name string. It becomes a Model directly and is also saved in
                // my_vecs_modle1.
                string my_vecs1ModleProto = missionVecData.GetValue<string>("settings", "my_vecs1[" + my_vecs1CounterProto + "]Model", "");
                float my_vecs1HeadingProto = missionVecData.GetValue<float>("settings", "my_vecs1[" + my_vecs1CounterProto + "]Heading", 0);
                int my_vecs1LiveryProto = missionVecData.GetValue<int>("settings", "my_vecs1[" + my_vecs1CounterProto + "]Livery", 0);
                VehicleColor my_vecs1PrimaryColorProto = missionVecData.GetValue<VehicleColor>("settings", "my_vecs1[" + my_vecs1CounterProto + "]PrimaryColor", VehicleColor.PearlescentWhite);
                VehicleColor my_vecs1SecondaryColorProto = missionVecData.GetValue<VehicleColor>("settings", "my_vecs1[" + my_vecs1CounterProto + "]SecondaryColor", VehicleColor.PearlescentWhite);
                // The per-vehicle my_vecsNumber value defaults to 0. It is only stored in
                // my_vecsNumber1; this method makes no other use of it.
                int my_vecs1NoProto = missionVecData.GetValue<int>("settings", "my_vecs1[" + my_vecs1CounterProto + "]my_vecsNumber", 0);

               
                
                Vector3 my_vecs1PositionProto;
                my_vecs1PositionProto.X = my_vecs1XProto;
                my_vecs1PositionProto.Y = my_vecs1YProto;
                my_vecs1PositionProto.Z = my_vecs1ZProto;
              

                // Built from the name string, unlike the numeric parse used for plain props.
                // Request and the IsLoaded loop then follow the same pattern as the props.
                Model my_vecs1ModelProto = new Model(my_vecs1ModleProto);
                my_vecs1ModelProto.Request(250);
                if (my_vecs1ModelProto.IsInCdImage && my_vecs1ModelProto.IsValid) {
                    while (!my_vecs1ModelProto.IsLoaded) {
                        Script.Wait(50);
                    }

                // The vehicle is created through the CREATE_VEHICLE native with the stored heading
                // and two trailing 0 arguments. The result is read back as a Vehicle wrapper.
                Vehicle my_new_vecs1Proto = Function.Call<Vehicle>(Hash.CREATE_VEHICLE, my_vecs1ModelProto, my_vecs1PositionProto.X, my_vecs1PositionProto.Y, my_vecs1PositionProto.Z, my_vecs1HeadingProto, 0, 0);
                // Marks the vehicle as a mission entity owned by this script.
                Function.Call(Hash.SET_ENTITY_AS_MISSION_ENTITY, my_new_vecs1Proto.Handle, true, false);
                Function.Call(Hash.SET_VEHICLE_AUTOMATICALLY_ATTACHES, my_new_vecs1Proto.Handle, 1, 1);
                Function.Call((Hash)0x75DBEC174AEEAD10, my_new_vecs1Proto.Handle, true);
                // Asks the game to load collision around the vehicle. Health is then set to 1000
                // before any file settings are applied.
                Function.Call(Hash.SET_ENTITY_LOAD_COLLISION_FLAG, (Entity)my_new_vecs1Proto, true);
                my_new_vecs1Proto.Health = 1000;

                // Colours and livery come from this vehicle's entry in my_vecs1.txt. They are
                // separate from the objective-level colours read earlier, which only go to
                // Objevtives.
                my_new_vecs1Proto.PrimaryColor = my_vecs1PrimaryColorProto;
                my_new_vecs1Proto.SecondaryColor = my_vecs1SecondaryColorProto;
                my_new_vecs1Proto.Livery = my_vecs1LiveryProto;

                my_vecs1.Add(my_new_vecs1Proto);
                my_vecs_modle1.Add(my_vecs1ModleProto);
                my_vecsNumber1.Add(my_vecs1NoProto);
                }


                // Called for every entry, including skipped ones, after the model check block has
                // closed.
                my_vecs1ModelProto.MarkAsNoLongerNeeded();



            }

            // Objevtives is called after all vehicles from my_vecs1.txt exist and before any ped
            // from my_peds1.txt is created. It receives the objective-2 values read above, the
            // copied position, and the Objectives[2] wanted-level text; the literal 0 and true are
            // passed as they stand.
            Objevtives(my_Objective_text1Proto, my_modelHashProto, my_taskProto, my_HashWeaponProto, my_vecsPrimaryColorProto, my_vecsSecondaryColorProto, 0, coordsConverted, true, text2Proto, headingProto, my_objective_vectorProto, my_objective_has_destinationxyzProto, my_objective_has_pickup2Proto, my_objective_pickup_type2Proto, my_objective_kill_all_actors2Proto, my_objective_pickup_textProto, ObjectiveWantedLevel);


            // Peds come from my_peds1.txt. Each entry supplies many keys, each with its own
            // default.
            missionPedData = GTA.ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_peds1.txt");

            // TotalPeds is a field holding the entry count from the file, not the number of peds
            // actually created.
            TotalPeds = missionPedData.GetValue<int>("settings", "my_peds1Count", 0);

            for (int my_peds1CounterProto = 0; my_peds1CounterProto < TotalPeds; my_peds1CounterProto++) {

                
                float my_peds1XProto = missionPedData.GetValue<float>("settings", "my_peds1[" + my_peds1CounterProto + "]Positionx", 0);
                float my_peds1YProto = missionPedData.GetValue<float>("settings", "my_peds1[" + my_peds1CounterProto + "]Positiony", 0);
                float my_peds1ZProto = missionPedData.GetValue<float>("settings", "my_peds1[" + my_peds1CounterProto + "]Positionz", 0);
                string my_peds1ModelProto = missionPedData.GetValue<string>("settings", "my_peds1[" + my_peds1CounterProto + "]Model", "");
                float my_peds1HeadingProto = missionPedData.GetValue<float>("settings", "my_peds1[" + my_peds1CounterProto + "]Heading", 0);
                int my_peds1waypointProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]my_peds_waypoint", 0);
                int my_peds1taskProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]Task", 0);
                // The default "PICKUP_WEAPON_PISTOL" matches none of the weapon case labels below,
                // so a ped with no Weapon key falls to the default case and is given nothing
                // there.
                string my_peds1WeaponProto = missionPedData.GetValue<string>("settings", "my_peds1[" + my_peds1CounterProto + "]Weapon", "PICKUP_WEAPON_PISTOL");
                int my_peds1groupProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]Group", 0);
                int my_peds1seatindexProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]SeatPosition", 0);
                // The variation mode is "Default", "Random" or "Custom". Only "Custom" uses the
                // component and prop numbers read below.
                string my_peds_variationProto = missionPedData.GetValue<string>("settings", "my_peds1[" + my_peds1CounterProto + "]my_peds_variation", "Default");
                int my_peds_AccuracyProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]my_peds_Accuracy", 60);
                int my_peds_HealthProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]my_peds_Health", 100);
                int my_peds_ArmourProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]my_peds_Armour", 0);
                // Invincible and CanLeaveGuardRange are stored as text and compared to exactly
                // "True" or "False". Any other spelling leaves those behaviours at their
                // fallbacks.
                string my_peds_InvincibleProto = missionPedData.GetValue<string>("settings", "my_peds1[" + my_peds1CounterProto + "]my_peds_Invincible", "False");
                float my_peds_DrivingSpeedProto = missionPedData.GetValue<float>("settings", "my_peds1[" + my_peds1CounterProto + "]my_peds_DrivingSpeed", 60);
                string my_peds_DrivingStyleProto = missionPedData.GetValue<string>("settings", "my_peds1[" + my_peds1CounterProto + "]my_peds_DrivingStyle", "Normal");
                float my_peds_CombatEngaugeRangeProto = missionPedData.GetValue<float>("settings", "my_peds1[" + my_peds1CounterProto + "]my_peds_CombatEngaugeRange", 30);
                float my_peds_Combat_AbilityProto = missionPedData.GetValue<float>("settings", "my_peds1[" + my_peds1CounterProto + "]my_peds_Combat_Ability", 10);
                // The default "True" makes blip_1_enabledProto false in the switch below.
                string my_peds_CanLeaveGuardRangeProto = missionPedData.GetValue<string>("settings", "my_peds1[" + my_peds1CounterProto + "]my_peds_CanLeaveGuardRange", "True");
                float my_peds_GuardRangeProto = missionPedData.GetValue<float>("settings", "my_peds1[" + my_peds1CounterProto + "]my_peds_GuardRange", 15);
                int my_peds_VecFallowDistProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]my_peds_VecFallowDist", 5);
                float my_peds_seeingRangeProto = missionPedData.GetValue<float>("settings", "my_peds1[" + my_peds1CounterProto + "]my_peds_seeingRange", 30);
                float my_peds_hearingRangeProto = missionPedData.GetValue<float>("settings", "my_peds1[" + my_peds1CounterProto + "]my_peds_hearingRange", 60);
                int my_peds_group_numbProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]my_peds_group_numb", 0);
                string my_peds_senarioProto = missionPedData.GetValue<string>("settings", "my_peds1[" + my_peds1CounterProto + "]my_peds_senario", "WORLD_HUMAN_SMOKING");
                bool my_peds_can_exit_vehicleProto = missionPedData.GetValue<bool>("settings", "my_peds1[" + my_peds1CounterProto + "]my_peds_can_exit_vehicle", false);
                // Each drawable and texture pair is applied to one component slot, numbered 0 to
                // 11 in the order read here, but only in Custom mode.
                int COMPONENT_FACE_DRAWABLEProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_FACE_DRAWABLE", 0);
                int COMPONENT_FACE_TEXTUREProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_FACE_TEXTURE", 0);

                int COMPONENT_HEAD_DRAWABLEProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_HEAD_DRAWABLE", 0);
                int COMPONENT_HEAD_TEXTUREProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_HEAD_TEXTURE", 0);

                int COMPONENT_HAIR_DRAWABLEProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_HAIR_DRAWABLE", 0);
                int COMPONENT_HAIR_TEXTUREProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_HAIR_TEXTURE", 0);

                int COMPONENT_TORSO_DRAWABLEProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_TORSO_DRAWABLE", 0);
                int COMPONENT_TORSO_TEXTUREProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_TORSO_TEXTURE", 0);

                int COMPONENT_LEGS_DRAWABLEProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_LEGS_DRAWABLE", 0);
                int COMPONENT_LEGS_TEXTUREProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_LEGS_TEXTURE", 0);

                int COMPONENT_HANDS_DRAWABLEProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_HANDS_DRAWABLE", 0);
                int COMPONENT_HANDS_TEXTUREProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_HANDS_TEXTURE", 0);

                int COMPONENT_FEET_DRAWABLEProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_FEET_DRAWABLE", 0);
                int COMPONENT_FEET_TEXTUREProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_FEET_TEXTURE", 0);

                int COMPONENT_EYES_DRAWABLEProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_EYES_DRAWABLE", 0);
                int COMPONENT_EYES_TEXTUREProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_EYES_TEXTURE", 0);

                int COMPONENT_ACCESSORIES_DRAWABLEProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_ACCESSORIES_DRAWABLE", 0);
                int COMPONENT_ACCESSORIES_TEXTUREProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_ACCESSORIES_TEXTURE", 0);

                int COMPONENT_TASKS_DRAWABLEProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_TASKS_DRAWABLE", 0);
                int COMPONENT_TASKS_TEXTUREProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_TASKS_TEXTURE", 0);

                int COMPONENT_TEXTURES_DRAWABLEProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_TEXTURES_DRAWABLE", 0);
                int COMPONENT_TEXTURES_TEXTUREProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_TEXTURES_TEXTURE", 0);

                int COMPONENT_TORSO2_DRAWABLEProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_TORSO2_DRAWABLE", 0);
                int COMPONENT_TORSO2_TEXTUREProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]COMPONENT_TORSO2_TEXTURE", 0);

                // Prop slots default to -1, unlike the component slots, which default to 0.
                int PROP_HATS_INDEXProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]PROP_HATS_INDEX", -1);
                int PROP_HATS_TEXTUREProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]PROP_HATS_TEXTURE", -1);

                int PROP_GLASSES_INDEXProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]PROP_GLASSES_INDEX", -1);
                int PROP_GLASSES_TEXTUREProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]PROP_GLASSES_TEXTURE", -1);

                int PROP_EARS_INDEXProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]PROP_EARS_INDEX", -1);
                int PROP_EARS_TEXTUREProto = missionPedData.GetValue<int>("settings", "my_peds1[" + my_peds1CounterProto + "]PROP_EARS_TEXTURE", -1);








                // Inverts the guard-range text into a flag: "True" gives false and "False" gives
                // true. Any other value keeps the initial true. The flag is only passed to tasks.
                bool blip_1_enabledProto = true;
                switch (my_peds_CanLeaveGuardRangeProto) {
                    case "True":
                        blip_1_enabledProto = false;
                        break;
                    case "False":
                        blip_1_enabledProto = true;
                        break;
                    default:
                        break;
                }


                Vector3 my_peds1PositionProto;
                my_peds1PositionProto.X = my_peds1XProto;
                my_peds1PositionProto.Y = my_peds1YProto;
                my_peds1PositionProto.Z = my_peds1ZProto;

                // The same request, validity check and wait pattern as the vehicles. A ped whose
                // model fails the check is skipped and added to no list.
                Model my_peds1LoadedModelProto = new Model(my_peds1ModelProto);
                my_peds1LoadedModelProto.Request(250);
                if (my_peds1LoadedModelProto.IsInCdImage && my_peds1LoadedModelProto.IsValid) {
                    while (!my_peds1LoadedModelProto.IsLoaded) {
                        Script.Wait(50);
                    }

                    // The ped spawns at the stored position and heading. MaxHealth is raised to
                    // 1000 straight away, so the Health value set later from the file, default
                    // 100, can go up to 1000.
                    Ped my_new_peds1Proto = World.CreatePed(my_peds1LoadedModelProto, my_peds1PositionProto, my_peds1HeadingProto);
                    my_new_peds1Proto.MaxHealth = 1000;

                    // "Default" and "Random" call the corresponding natives. "Custom" sets each
                    // slot one by one. Any other text leaves the variation the ped was created
                    // with.
                    switch (my_peds_variationProto) {
                        case "Default":
                            Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, my_new_peds1Proto);
                            break;
                        case "Random":
                            Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, my_new_peds1Proto, true);
                            break;
                        case "Custom":
                            // Each component is set only when IS_PED_COMPONENT_VARIATION_VALID
                            // returns true for that slot, drawable and texture. A rejected pair
                            // leaves that slot as it was at creation.
                            bool modelProto1 = (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_new_peds1Proto, 0, COMPONENT_FACE_DRAWABLEProto, COMPONENT_FACE_TEXTUREProto, 2));
                            if (modelProto1) {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_new_peds1Proto, 0, COMPONENT_FACE_DRAWABLEProto, COMPONENT_FACE_TEXTUREProto, 2);
                            }
                            bool modelProto2 = (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_new_peds1Proto, 1, COMPONENT_HEAD_DRAWABLEProto, COMPONENT_HEAD_TEXTUREProto, 2));
                            if (modelProto2) {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_new_peds1Proto, 1, COMPONENT_HEAD_DRAWABLEProto, COMPONENT_HEAD_TEXTUREProto, 2);
                            }
                            bool modelProto3 = (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_new_peds1Proto, 2, COMPONENT_HAIR_DRAWABLEProto, COMPONENT_HAIR_TEXTUREProto, 2));
                            if (modelProto3) {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_new_peds1Proto, 2, COMPONENT_HAIR_DRAWABLEProto, COMPONENT_HAIR_TEXTUREProto, 2);
                            }
                            bool modelProto4 = (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_new_peds1Proto, 3, COMPONENT_TORSO_DRAWABLEProto, COMPONENT_TORSO_TEXTUREProto, 2));
                            if (modelProto4) {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_new_peds1Proto, 3, COMPONENT_TORSO_DRAWABLEProto, COMPONENT_TORSO_TEXTUREProto, 2);
                            }
                            bool modelProto5 = (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_new_peds1Proto, 4, COMPONENT_LEGS_DRAWABLEProto, COMPONENT_LEGS_TEXTUREProto, 2));
                            if (modelProto5) {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_new_peds1Proto, 4, COMPONENT_LEGS_DRAWABLEProto, COMPONENT_LEGS_TEXTUREProto, 2);
                            }
                            bool modelProto6 = (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_new_peds1Proto, 5, COMPONENT_HANDS_DRAWABLEProto, COMPONENT_HANDS_TEXTUREProto, 2));
                            if (modelProto6) {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_new_peds1Proto, 5, COMPONENT_HANDS_DRAWABLEProto, COMPONENT_HANDS_TEXTUREProto, 2);
                            }
                            bool modelProto7 = (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_new_peds1Proto, 6, COMPONENT_FEET_DRAWABLEProto, COMPONENT_FEET_TEXTUREProto, 2));
                            if (modelProto7) {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_new_peds1Proto, 6, COMPONENT_FEET_DRAWABLEProto, COMPONENT_FEET_TEXTUREProto, 2);
                            }
                            bool modelProto8 = (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_new_peds1Proto, 7, COMPONENT_EYES_DRAWABLEProto, COMPONENT_EYES_TEXTUREProto, 2));
                            if (modelProto8) {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_new_peds1Proto, 7, COMPONENT_EYES_DRAWABLEProto, COMPONENT_EYES_TEXTUREProto, 2);
                            }
                            bool modelProto9 = (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_new_peds1Proto, 8, COMPONENT_ACCESSORIES_DRAWABLEProto, COMPONENT_ACCESSORIES_TEXTUREProto, 2));
                            if (modelProto9) {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_new_peds1Proto, 8, COMPONENT_ACCESSORIES_DRAWABLEProto, COMPONENT_ACCESSORIES_TEXTUREProto, 2);
                            }
                            bool modelProto10 = (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_new_peds1Proto, 9, COMPONENT_TASKS_DRAWABLEProto, COMPONENT_TASKS_TEXTUREProto, 2));
                            if (modelProto10) {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_new_peds1Proto, 9, COMPONENT_TASKS_DRAWABLEProto, COMPONENT_TASKS_TEXTUREProto, 2);
                            }
                            bool modelProto11 = (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_new_peds1Proto, 10, COMPONENT_TEXTURES_DRAWABLEProto, COMPONENT_TEXTURES_TEXTUREProto, 2));
                            if (modelProto11) {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_new_peds1Proto, 10, COMPONENT_TEXTURES_DRAWABLEProto, COMPONENT_TEXTURES_TEXTUREProto, 2);
                            }
                            bool modelProto12 = (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_new_peds1Proto, 11, COMPONENT_TORSO2_DRAWABLEProto, COMPONENT_TORSO2_TEXTUREProto, 2));
                            if (modelProto12) {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_new_peds1Proto, 11, COMPONENT_TORSO2_DRAWABLEProto, COMPONENT_TORSO2_TEXTUREProto, 2);
                            }
                            // All props are removed before the three prop slots are applied. A
                            // prop slot whose check fails therefore ends up empty rather than
                            // keeping its creation-time prop.
                            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_new_peds1Proto);

                            // Prop anchors 0, 1 and 2 take the hat, glasses and ear values in that
                            // order. Each is applied only if IS_PED_PROP_VALID accepts it.
                            bool model2Proto1 = (Function.Call<bool>(Hash.IS_PED_PROP_VALID, my_new_peds1Proto, 0, PROP_HATS_INDEXProto, PROP_HATS_TEXTUREProto, 2));
                            if (model2Proto1) {
                                Function.Call(Hash.SET_PED_PROP_INDEX, my_new_peds1Proto, 0, PROP_HATS_INDEXProto, PROP_HATS_TEXTUREProto, 2);
                            }
                            bool model2Proto2 = (Function.Call<bool>(Hash.IS_PED_PROP_VALID, my_new_peds1Proto, 1, PROP_GLASSES_INDEXProto, PROP_GLASSES_TEXTUREProto, 2));
                            if (model2Proto2) {
                                Function.Call(Hash.SET_PED_PROP_INDEX, my_new_peds1Proto, 1, PROP_GLASSES_INDEXProto, PROP_GLASSES_TEXTUREProto, 2);
                            }
                            bool model2Proto3 = (Function.Call<bool>(Hash.IS_PED_PROP_VALID, my_new_peds1Proto, 2, PROP_EARS_INDEXProto, PROP_EARS_TEXTUREProto, 2));
                            if (model2Proto3) {
                                Function.Call(Hash.SET_PED_PROP_INDEX, my_new_peds1Proto, 2, PROP_EARS_INDEXProto, PROP_EARS_TEXTUREProto, 2);
                            }
                            break;




                        default:
                            break;
                    }
                    // Persistent, so the game does not clean the ped up once this script stops
                    // referencing it.
                    my_new_peds1Proto.IsPersistent = true;


                    // The weapon string must equal a case label exactly, for example
                    // "CombatPistol". Each match gives that weapon with 1000 rounds, equipped
                    // immediately with ammo loaded.
                    switch (my_peds1WeaponProto) {
                        case "Unarmed":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            break;
                        case "Knife":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Knife, 1000, true, true);
                            break;
                        case "Dagger":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Dagger, 1000, true, true);
                            break;
                        case "Hatchet":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Hatchet, 1000, true, true);
                            break;
                        case "Nightstick":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Nightstick, 1000, true, true);
                            break;
                        case "Hammer":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Hammer, 1000, true, true);
                            break;
                        case "Bat":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Bat, 1000, true, true);
                            break;
                        case "GolfClub":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.GolfClub, 1000, true, true);
                            break;
                        case "Crowbar":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Crowbar, 1000, true, true);
                            break;
                        case "Pistol":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Pistol, 1000, true, true);
                            break;
                        case "CombatPistol":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.CombatPistol, 1000, true, true);
                            break;
                        case "APPistol":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.APPistol, 1000, true, true);
                            break;
                        case "Pistol50":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Pistol50, 1000, true, true);
                            break;
                        case "SNSPistol":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.SNSPistol, 1000, true, true);
                            break;
                        case "HeavyPistol":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.HeavyPistol, 1000, true, true);
                            break;
                        case "VintagePistol":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.VintagePistol, 1000, true, true);
                            break;
                        case "MicroSMG":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.MicroSMG, 1000, true, true);
                            break;
                        case "SMG":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.SMG, 1000, true, true);
                            break;
                        case "AssaultSMG":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.AssaultSMG, 1000, true, true);
                            break;
                        case "CombatPDW":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.CombatPDW, 1000, true, true);
                            break;
                        case "AssaultRifle":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.AssaultRifle, 1000, true, true);
                            break;
                        case "CarbineRifle":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.CarbineRifle, 1000, true, true);
                            break;
                        case "AdvancedRifle":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.AdvancedRifle, 1000, true, true);
                            break;
                        case "BullpupRifle":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.BullpupRifle, 1000, true, true);
                            break;
                        case "SpecialCarbine":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.SpecialCarbine, 1000, true, true);
                            break;
                        case "Musket":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Musket, 1000, true, true);
                            break;
                        case "MG":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.MG, 1000, true, true);
                            break;
                        case "CombatMG":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.CombatMG, 1000, true, true);
                            break;
                        case "Gusenberg":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Gusenberg, 1000, true, true);
                            break;
                        case "PumpShotgun":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.PumpShotgun, 1000, true, true);
                            break;
                        case "SawnOffShotgun":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.SawnOffShotgun, 1000, true, true);
                            break;
                        case "AssaultShotgun":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.AssaultShotgun, 1000, true, true);
                            break;
                        case "BullpupShotgun":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.BullpupShotgun, 1000, true, true);
                            break;
                        case "HeavyShotgun":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.HeavyShotgun, 1000, true, true);
                            break;
                        case "Railgun":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Railgun, 1000, true, true);
                            break;
                        case "StunGun":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.StunGun, 1000, true, true);
                            break;
                        case "SniperRifle":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.SniperRifle, 1000, true, true);
                            break;
                        case "HeavySniper":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.HeavySniper, 1000, true, true);
                            break;
                        case "MarksmanRifle":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.MarksmanRifle, 1000, true, true);
                            break;
                        case "GrenadeLauncher":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.GrenadeLauncher, 1000, true, true);
                            break;
                        case "GrenadeLauncherSmoke":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.GrenadeLauncherSmoke, 1000, true, true);
                            break;
                        case "HomingLauncher":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.HomingLauncher, 1000, true, true);
                            break;
                        case "Firework":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Firework, 1000, true, true);
                            break;
                        case "RPG":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.RPG, 1000, true, true);
                            break;
                        case "Minigun":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Minigun, 1000, true, true);
                            break;
                        case "Grenade":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Grenade, 1000, true, true);
                            break;
                        case "StickyBomb":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.StickyBomb, 1000, true, true);
                            break;
                        case "SmokeGrenade":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.SmokeGrenade, 1000, true, true);
                            break;
                        case "BZGas":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.BZGas, 1000, true, true);
                            break;
                        case "Molotov":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Molotov, 1000, true, true);
                            break;
                        case "ProximityMine":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.ProximityMine, 1000, true, true);
                            break;
                        case "Snowball":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Snowball, 1000, true, true);
                            break;
                        case "FireExtinguisher":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.FireExtinguisher, 1000, true, true);
                            break;
                        case "PetrolCan":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);
                            break;
                        case "Bottle":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Bottle, 1000, true, true);
                            break;
                        case "SwitchBlade":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.SwitchBlade, 1000, true, true);
                            break;
                        case "FlareGun":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.FlareGun, 1000, true, true);
                            break;
                        case "MarksmanPistol":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.MarksmanPistol, 1000, true, true);
                            break;
                        case "Revolver":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Revolver, 1000, true, true);
                            break;
                        case "CompactRifle":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.CompactRifle, 1000, true, true);
                            break;
                        case "DoubleBarrelShotgun":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.DoubleBarrelShotgun, 1000, true, true);
                            break;
                        case "KnuckleDuster":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.KnuckleDuster, 1000, true, true);
                            break;
                        case "Machete":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Machete, 1000, true, true);
                            break;
                        case "MachinePistol":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.MachinePistol, 1000, true, true);
                            break;
                        case "Flashlight":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Flashlight, 1000, true, true);
                            break;
                        case "Ball":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Ball, 1000, true, true);
                            break;
                        case "Flare":
                            my_new_peds1Proto.Weapons.Give(WeaponHash.Flare, 1000, true, true);
                            break;

                        // Unmatched names, including the file default, leave the ped without a
                        // weapon from this switch.
                        default:
                            break;
                    }
                    // Relationship groups, combat attributes, fighting and blips are applied only
                    // while modActivated is true. Otherwise the ped keeps its default group and
                    // gets no blip here.
                    if (modActivated == true) {

                        // The group number picks a side: 0 is player-side with a yellow blip, 1 is
                        // enemy with a red blip, 2 joins the player's group with a green blip, and
                        // 3 is the respect group with a yellow blip. Any other number gets none of
                        // these.
                        switch (my_peds1groupProto) {
                            case 0:
                                my_new_peds1Proto.RelationshipGroup = player_Relationship_group;
                                // Combat attribute 46 is set true, and attribute 3 takes the
                                // file's can-exit-vehicle flag. Cases 0, 1 and 2 make the same two
                                // calls.
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_new_peds1Proto, 46, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_new_peds1Proto, 3, my_peds_can_exit_vehicleProto);
                                my_new_peds1Proto.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRangeProto);

                                my_new_peds1Proto.AddBlip();
                                my_new_peds1Proto.CurrentBlip.Scale = 0.7f;


                                string iconTextProto1 = "BLIP_FRIEND";
                                // The helper receives the ped's blip, the "BLIP_FRIEND" string and
                                // 2. Case 0 sets the colour after the helper returns.
                                setBlipText(my_new_peds1Proto.CurrentBlip, iconTextProto1, 2);
                                my_new_peds1Proto.CurrentBlip.Color = BlipColor.Yellow;





                                break;
                            // Enemy peds join enemy_group_Relationship_group and are told to fight
                            // hated targets within the engage range read from the file.
                            case 1:
                                my_new_peds1Proto.RelationshipGroup = enemy_group_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_new_peds1Proto, 46, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_new_peds1Proto, 3, my_peds_can_exit_vehicleProto);
                                my_new_peds1Proto.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRangeProto);

                                my_new_peds1Proto.AddBlip();
                                my_new_peds1Proto.CurrentBlip.Scale = 0.7f;
                                my_new_peds1Proto.CurrentBlip.Color = BlipColor.Red;
                                // The scale is first set to 0.7 and then to 0, so the blip exists
                                // with a red colour but ends at zero scale.
                                my_new_peds1Proto.CurrentBlip.Scale = 0f;
                                break;
                            // Besides the player relationship group, the ped joins the player's
                            // own group as a member that never leaves it, using the file's seat
                            // position as its passenger index.
                            case 2:

                                my_new_peds1Proto.RelationshipGroup = player_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_new_peds1Proto, 46, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_new_peds1Proto, 3, my_peds_can_exit_vehicleProto);
                                // player_group is a field, so the looked-up group handle stays
                                // available to other members of the class.
                                player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, Game.Player.Handle);
                                Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, my_new_peds1Proto, player_group);
                                Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, my_new_peds1Proto, true);
                                Function.Call(Hash.SET_PED_GROUP_MEMBER_PASSENGER_INDEX, my_new_peds1Proto, my_peds1seatindexProto);
                                // Sets the player group's formation to 0 each time a case-2 ped is
                                // added.
                                Function.Call(Hash.SET_GROUP_FORMATION, player_group, 0);
                                my_new_peds1Proto.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRangeProto);

                                my_new_peds1Proto.AddBlip();
                                my_new_peds1Proto.CurrentBlip.Scale = 0.7f;

                                string iconTextProto2 = "BLIP_FRIEND";
                                setBlipText(my_new_peds1Proto.CurrentBlip, iconTextProto2, 2);

                                my_new_peds1Proto.CurrentBlip.Color = BlipColor.Green;
                                break;

                            // Case 3 sets no combat attributes and no fight task. It gives Unarmed
                            // equipped immediately, after any weapon from the switch above.
                            case 3:
                                my_new_peds1Proto.RelationshipGroup = Respect_group_Relationship_group;
                                my_new_peds1Proto.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);

                                my_new_peds1Proto.AddBlip();
                                my_new_peds1Proto.CurrentBlip.Scale = 0.7f;


                                string iconText3Proto = "BLIP_FRIEND";
                                setBlipText(my_new_peds1Proto.CurrentBlip, iconText3Proto, 2);
                                my_new_peds1Proto.CurrentBlip.Color = BlipColor.Yellow;
                                break;

                            default:
                                break;
                        }
                    }

                 
    
                    // tasks receives the task number, waypoint, ranges, health, armour and the
                    // guard-range blip flag. The Health, Armor and DrivingSpeed assignments below
                    // come after it returns, so they are the last values this method writes to
                    // those properties.
                    tasks(my_peds1taskProto, my_new_peds1Proto, my_peds1waypointProto, my_peds_VecFallowDistProto, my_peds_can_exit_vehicleProto, my_peds_senarioProto, my_peds_seeingRangeProto, my_peds1seatindexProto, my_peds_hearingRangeProto, my_peds_HealthProto, my_peds_GuardRangeProto, my_peds_DrivingSpeedProto, my_peds_CombatEngaugeRangeProto, my_peds_Combat_AbilityProto, blip_1_enabledProto, my_peds_ArmourProto);
                    my_new_peds1Proto.CanSwitchWeapons = true;

                    // Health is set after MaxHealth was raised to 1000, so a file value up to 1000
                    // is kept as given.
                    my_new_peds1Proto.Health = my_peds_HealthProto;
                    my_new_peds1Proto.Armor = my_peds_ArmourProto;
                    my_new_peds1Proto.DrivingSpeed = my_peds_DrivingSpeedProto;
                    // Seeing and hearing ranges are set through natives with the file values,
                    // which default to 30 and 60.
                    Function.Call(Hash.SET_PED_SEEING_RANGE, my_new_peds1Proto, my_peds_seeingRangeProto);
                    Function.Call(Hash.SET_PED_HEARING_RANGE, my_new_peds1Proto, my_peds_hearingRangeProto);

                    // Only the exact strings "True" and "False" change invincibility. Anything
                    // else keeps the creation default.
                    switch (my_peds_InvincibleProto) {
                        case "True":
                            my_new_peds1Proto.IsInvincible = true;
                            break;
                        case "False":
                            my_new_peds1Proto.IsInvincible = false;
                            break;
                        default:
                            break;
                    }

                    



                    // The style text must match one of six DrivingStyle names. Unmatched text
                    // leaves the ped's driving style unchanged.
                    switch (my_peds_DrivingStyleProto) {
                        case "AvoidTraffic":
                            my_new_peds1Proto.DrivingStyle = DrivingStyle.AvoidTraffic;
                            break;
                        case "AvoidTrafficExtremely":
                            my_new_peds1Proto.DrivingStyle = DrivingStyle.AvoidTrafficExtremely;
                            break;
                        case "IgnoreLights":
                            my_new_peds1Proto.DrivingStyle = DrivingStyle.IgnoreLights;
                            break;
                        case "Normal":
                            my_new_peds1Proto.DrivingStyle = DrivingStyle.Normal;
                            break;
                        case "Rushed":
                            my_new_peds1Proto.DrivingStyle = DrivingStyle.Rushed;
                            break;
                        case "SometimesOvertakeTraffic":
                            my_new_peds1Proto.DrivingStyle = DrivingStyle.SometimesOvertakeTraffic;
                            break;
                        default:
                            break;
                    }



                    // Each created ped adds exactly one entry to every list below, in file order,
                    // so index i in all of them refers to the same ped. A skipped ped adds to none
                    // of them, keeping the lists aligned.
                    my_peds1.Add(my_new_peds1Proto);
                    my_peds_modle1.Add(my_peds1ModelProto);
                    my_peds_Accuracy1.Add(my_peds_AccuracyProto);
                    // Accuracy is stored in its list and then applied to the ped.
                    my_new_peds1Proto.Accuracy = my_peds_AccuracyProto;
                    my_peds_Health1.Add(my_peds_HealthProto);
                    my_peds_Armour1.Add(my_peds_ArmourProto);
                    my_peds_Invincible1.Add(my_peds_InvincibleProto);
                    my_peds_DrivingSpeed1.Add(my_peds_DrivingSpeedProto);
                    my_peds_DrivingStyle1.Add(my_peds_DrivingStyleProto);
                    my_peds_CombatEngaugeRange1.Add(my_peds_CombatEngaugeRangeProto);
                    my_peds_Combat_Ability1.Add(my_peds_Combat_AbilityProto);
                    my_peds_CanLeaveGuardRange1.Add(my_peds_CanLeaveGuardRangeProto);
                    my_peds_GuardRange1.Add(my_peds_GuardRangeProto);
                    my_peds_VecFallowDist1.Add(my_peds_VecFallowDistProto);
                    my_peds_seeingRange1.Add(my_peds_seeingRangeProto);
                    my_peds_hearingRange1.Add(my_peds_hearingRangeProto);
                    my_peds_group_numb1.Add(my_peds_group_numbProto);
                    my_peds_group_1.Add(my_peds1groupProto);
                    my_peds_seatpos1.Add(my_peds1seatindexProto);
                    my_peds_variation1.Add(my_peds_variationProto);
                    my_peds_task1.Add(my_peds1taskProto);
                    my_peds_senario1.Add(my_peds_senarioProto);
                    my_peds_can_exit_vehicle1.Add(my_peds_can_exit_vehicleProto);
                }

                // Releases the ped model for every entry, whether or not a ped was created.
                my_peds1LoadedModelProto.MarkAsNoLongerNeeded();
            }

            // Health pickups reuse missionPropData and the prop-style loading pattern. The model
            // is fixed as prop_ld_health_pack instead of being read from the file.
            missionPropData = GTA.ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_pickups_health1.txt");

            // The count key is pickups_health1Count. A missing key gives 0, which creates no
            // pickups and no blips.
            int my_pickups_health1NumberProto = missionPropData.GetValue<int>("settings", "pickups_health1Count", 0);
            for (int my_pickups_health1CounterProto = 0; my_pickups_health1CounterProto < my_pickups_health1NumberProto; my_pickups_health1CounterProto++) {


                float my_pickups_health1XProto = missionPropData.GetValue<float>("settings", "pickups_health1[" + my_pickups_health1CounterProto + "]Positionx", 0);
                float my_pickups_health1YProto = missionPropData.GetValue<float>("settings", "pickups_health1[" + my_pickups_health1CounterProto + "]Positiony", 0);
                float my_pickups_health1ZProto = missionPropData.GetValue<float>("settings", "pickups_health1[" + my_pickups_health1CounterProto + "]Positionz", 0);

                int hashitmProto = Function.Call<int>(Hash.GET_HASH_KEY, "PICKUP_HEALTH_STANDARD");
                string hashitm2Proto = "prop_ld_health_pack";
                Vector3 my_center_of_mapProto;
                my_center_of_mapProto.X = my_pickups_health1XProto;
                my_center_of_mapProto.Y = my_pickups_health1YProto;
                my_center_of_mapProto.Z = my_pickups_health1ZProto;


                // The model is built from the fixed name string, and the same validity check and
                // wait loop decide whether a pickup is created.
                Model myItemModelProto = new Model(hashitm2Proto);
                myItemModelProto.Request(250);

                if (myItemModelProto.IsInCdImage && myItemModelProto.IsValid) {
                    while (!myItemModelProto.IsLoaded) {
                        Script.Wait(50);
                    }
                    Vector3 paintingRotProto;
                    paintingRotProto.X = my_pickups_health1XProto;
                    paintingRotProto.Y = my_pickups_health1YProto;
                    paintingRotProto.Z = my_pickups_health1ZProto;
                    // The pickup type comes from an integer cast. The pickup is created at the
                    // stored position with the loaded model and the value 100.
                    Pickup myNewItemProto = World.CreatePickup((PickupType)(-1888453608), my_center_of_mapProto, paintingRotProto, myItemModelProto, 100);

                    my_pickups_health1.Add(myNewItemProto);


                }
                myItemModelProto.MarkAsNoLongerNeeded();


                // The blip is created outside the model check. Each file entry gets a green health
                // blip even when no pickup was made, so my_health_Blips1 can be longer than
                // my_pickups_health1.
                Blip blipProto1 = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, my_pickups_health1XProto, my_pickups_health1YProto, my_pickups_health1ZProto);
                blipProto1.Sprite = BlipSprite.HealthIcon;
                blipProto1.Color = BlipColor.Green;
                blipProto1.Scale = 1f;
                my_health_Blips1.Add(blipProto1);
            }

            // Armour pickups follow the same steps as the health pickups, reading
            // my_pickups_armor1.txt with the key prefix pickups_armor1.
            missionPropData = GTA.ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_pickups_armor1.txt");

            // The health counter variable is reused for the armour count. A missing
            // pickups_armor1Count gives 0.
            my_pickups_health1NumberProto = missionPropData.GetValue<int>("settings", "pickups_armor1Count", 0);
            for (int my_pickups_health1CounterProto = 0; my_pickups_health1CounterProto < my_pickups_health1NumberProto; my_pickups_health1CounterProto++) {


                float my_pickups_health1XProto = missionPropData.GetValue<float>("settings", "pickups_armor1[" + my_pickups_health1CounterProto + "]Positionx", 0);
                float my_pickups_health1YProto = missionPropData.GetValue<float>("settings", "pickups_armor1[" + my_pickups_health1CounterProto + "]Positiony", 0);
                float my_pickups_health1ZProto = missionPropData.GetValue<float>("settings", "pickups_armor1[" + my_pickups_health1CounterProto + "]Positionz", 0);

                int hashitmProto = Function.Call<int>(Hash.GET_HASH_KEY, "prop_armour_pickup");
                string hashitm2Proto = "prop_armour_pickup";
                Vector3 my_center_of_mapProto;
                my_center_of_mapProto.X = my_pickups_health1XProto;
                my_center_of_mapProto.Y = my_pickups_health1YProto;
                my_center_of_mapProto.Z = my_pickups_health1ZProto;


                Model myItemModelProto = new Model(hashitm2Proto);
                myItemModelProto.Request(250);

                if (myItemModelProto.IsInCdImage && myItemModelProto.IsValid) {
                    while (!myItemModelProto.IsLoaded) {
                        Script.Wait(50);
                    }
                    Vector3 paintingRotProto;
                    paintingRotProto.X = my_pickups_health1XProto;
                    paintingRotProto.Y = my_pickups_health1YProto;
                    paintingRotProto.Z = my_pickups_health1ZProto;
                    // The armour pickup is created from another integer-cast pickup type with the
                    // prop_armour_pickup model and the value 100.
                    Pickup myNewItemProto = World.CreatePickup((PickupType)1274757841, my_center_of_mapProto, paintingRotProto, myItemModelProto, 100);

                    my_armor_pickups1.Add(myNewItemProto);


                }
                myItemModelProto.MarkAsNoLongerNeeded();


                // As with health, the blue armour blip is added for every entry whether or not the
                // pickup was created, and it goes into my_armor_Blips1.
                Blip blipProto1 = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, my_pickups_health1XProto, my_pickups_health1YProto, my_pickups_health1ZProto);
                blipProto1.Sprite = BlipSprite.ArmorIcon;
                blipProto1.Color = BlipColor.Blue;
                blipProto1.Scale = 1f;
                my_armor_Blips1.Add(blipProto1);
            }







            // The state moves to 5 before the follow-up calls run, so the guard at the top blocks
            // a repeat load even while those calls are still in progress.
            MissionFlow = 5;
            // After spawning, the cutscene, then the objective music from the objective_music1
            // setting and file, then the first text message set are started, in that order.
            Cutscenes1();
            PlayObjectiveMusic(objective_music1.Setting, objective_music1.File);
            PlayTextMessageSet1();
        }
    }
}
