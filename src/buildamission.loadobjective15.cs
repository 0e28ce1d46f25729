/*
 * Loads and spawns objective 15 of a saved mission from text files in the mission's folder, then
 * moves the mission flow on to the next stage. A single method gates on the flow value, applies
 * the wanted-level setting stored for objective 14, and reads objective 15's settings. It then
 * spawns props, cargobob props, vehicles, peds and health pickups, appending the created entities
 * and their settings to shared lists with the suffix 14. The objective itself is set up through
 * Objevtives after the vehicles exist and before the peds are created. Finally it advances
 * MissionFlow from 30 to 31 and starts cutscenes, music and text messages.
 */
using GTA;
using GTA.Native;
using GTA.Math;
using NativeUI;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Media;

public partial class buildamission : Script
{

    #region BUILD A MISSION

    #region BUILD A MISSION Load Objective

    /// <summary>
    /// Runs only when the flow stage is 30 and the passed screen is not up. It sets MissionFlow to
    /// 31 before returning, so later calls fall through the gate unless something resets the stage
    /// to 30. Model loads inside it call Script.Wait, so the script yields while it runs.
    /// </summary>
    private void LoadObjective15()
    {

        // Both conditions must hold. With MissionFlow at 30 but DisplayMissionPassedScreen true,
        // nothing is read or spawned, and the stage stays at 30.
        if (MissionFlow.Equals(30) && !DisplayMissionPassedScreen)
        {


            // Paths are built from TITLE with doubled slashes. missionData is a shared field that
            // is replaced here, so any earlier contents are no longer reachable through it after
            // this load.
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");

            //--------------------------------------------Objective------------------------------

            string my_loaded_Objective_01 = missionData.GetValue<string>("settings", "Objectives[15]Type", "");
            // Keys for objective 15 embed the index in the key text, for example
            // "Objectives[15]Type", so each objective's values live side by side in one
            // Objectives.txt under the "settings" section.
            string my_loaded_Objective_pedsModel_01 = missionData.GetValue<string>("settings", "my_Objective_pedsModel[15]Type", "");
            int my_loaded_Objective_task_01 = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[15]Type", 1);
            // Missing colour keys fall back to VehicleColor 140 for both the primary and secondary
            // colour. The same default appears for spawned vehicles further down.
            VehicleColor my_loaded_Objective_col_01 = missionData.GetValue<VehicleColor>("settings", "my_vecs[15]PrimaryColor", (VehicleColor)140);
            VehicleColor my_loaded_Objective_col_02 = missionData.GetValue<VehicleColor>("settings", "my_vecs[15]SecondaryColor", (VehicleColor)140);
            string my_loaded_Objective_pedsModelpedWeapon_01 = missionData.GetValue<string>("settings", "Objectives[15]Weapon", "");
            string my_loaded_objective_text_01 = missionData.GetValue<string>("settings", "Objectives[15]Text", "");
            float my_loaded_heading_01 = missionData.GetValue<float>("settings", "Objectives[15]Heading", 0f);
            float my_destinationPos_x_01 = missionData.GetValue<float>("settings", "Objectives[15]my_destinationPosx", 0f);
            float my_destinationPos_y_01 = missionData.GetValue<float>("settings", "Objectives[15]my_destinationPosy", 0f);
            float my_destinationPos_z_01 = missionData.GetValue<float>("settings", "Objectives[15]my_destinationPosz", 0f);
            bool my_objective_has_destinationPos_01 = missionData.GetValue<bool>("settings", "Objectives[15]my_objective_has_destinationPos", false);
            bool my_Objectiveped_Has_Pickup_01 = missionData.GetValue<bool>("settings", "Objectives[15]my_Objectiveped_Has_Pickup", false);
            string my_ObjectivepedsPickup_type_01 = missionData.GetValue<string>("settings", "Objectives[15]my_Objectiveped_Pickup_Type", "");
            bool my_Objectiveped_kill_all_actors_01 = missionData.GetValue<bool>("settings", "Objectives[15]my_Objectiveped_kill_all_actors", false);
            string my_ObjectivepedsPickup_text_01 = missionData.GetValue<string>("settings", "Objectives[15]my_Objectiveped_Pickup_Text", "");
            // Despite its name, my_Objective_mustenter_vec_01 holds objective 15's
            // ObjectiveWantedLevel string. It is not applied here; it is passed through to
            // Objevtives at the end of the argument list.
            string my_Objective_mustenter_vec_01 = missionData.GetValue<string>("settings", "Objectives[15]ObjectiveWantedLevel", "No Change");
            // The wanted level applied while loading objective 15 is the one saved for objective
            // 14, read from the "Objectives[14]" key, not from objective 15.
            string my_Objective_mustenter_vec_past_01 = missionData.GetValue<string>("settings", "Objectives[14]ObjectiveWantedLevel", "No Change");


            // A key that is present but blank reads back as "" rather than the "No Change"
            // default. Mapping "" to "No Change" makes an empty value behave like a missing one,
            // so the switch below leaves the wanted level alone.
            if (my_Objective_mustenter_vec_past_01.Equals(""))
            {

                my_Objective_mustenter_vec_past_01 = "No Change";
            }


            // Plain digit strings "0" to "5" set only the current wanted level. Any string that
            // matches no case, for example "6", changes nothing.
            switch (my_Objective_mustenter_vec_past_01)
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

                // The "Change + Max" cases also cap the game's maximum wanted level and record the
                // cap in the shared max_Wanted field. For "Change + Max 2", MaxWantedLevel becomes
                // 2, the player's level becomes 2 and max_Wanted becomes 2.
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

            // The destination is assembled from three separate float keys. If any key is missing,
            // that axis defaults to 0.
            Vector3 my_destinationPos_01 = default(Vector3);

            my_destinationPos_01.X = my_destinationPos_x_01;
            my_destinationPos_01.Y = my_destinationPos_y_01;
            my_destinationPos_01.Z = my_destinationPos_z_01;

            // load_destinationPos is a shared flag that mirrors the loaded "has destination" bool
            // for this objective. It is overwritten on every load, so it reflects objective 15
            // only.
            if (my_objective_has_destinationPos_01)
            {

                load_destinationPos = true;
            }
            else
            {

                load_destinationPos = false;
            }



            // The destination vector is appended to my_destinationPos whether or not the objective
            // has a destination. Without one, the stored vector comes from the raw keys, or is
            // zero if they are absent.
            my_destinationPos.Add(my_destinationPos_01);



            // The objective position goes through the shared temp field first and is then copied
            // into a local. This leaves temp holding objective 15's position after this method
            // runs.
            temp.X = missionData.GetValue<float>("settings", "Objectives[15]Positionx", 0f);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[15]Positiony", 0f);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[15]Positionz", 0f);

            // my_position_loop_objective is a separate local copy of temp, so later writes to temp
            // elsewhere do not change the position handed to Objevtives.
            Vector3 my_position_loop_objective = default(Vector3);

            my_position_loop_objective.X = temp.X;
            my_position_loop_objective.Y = temp.Y;
            my_position_loop_objective.Z = temp.Z;


            //------------------------------------------props--------------------------

            missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_Props14.txt");

            // The prop count key defaults to 0, so a missing or empty my_Props14.txt spawns no
            // props and the loop is skipped.
            int Total_props_14 = missionPropData.GetValue<int>("settings", "my_props14Count", 0);

            // Props are read by index from 0 to count minus 1, so the file's entries must use
            // consecutive indices starting at 0 for all of them to load.
            for (int j = 0; j < Total_props_14; j++)
            {

                float my_loaded_posx_02 = missionPropData.GetValue<float>("settings", "my_props14[" + j + "]Positionx", 0f);
                float my_loaded_posy_02 = missionPropData.GetValue<float>("settings", "my_props14[" + j + "]Positiony", 0f);
                float my_loaded_posz_02 = missionPropData.GetValue<float>("settings", "my_props14[" + j + "]Positionz", 0f);
                string my_loaded_model_02 = missionPropData.GetValue<string>("settings", "my_props14[" + j + "]Model", "");
                float my_loaded_head_02 = missionPropData.GetValue<float>("settings", "my_props14[" + j + "]Heading", 0f);
                Vector3 vec_02 = default(Vector3);
                // Prop models in this file are stored as numeric hash strings and parsed with
                // int.Parse. An empty or non-numeric Model value, including the "" default, throws
                // a FormatException and stops the whole load at this point.
                int lm = int.Parse(my_loaded_model_02);

                vec_02.X = my_loaded_posx_02;
                vec_02.Y = my_loaded_posy_02;
                vec_02.Z = my_loaded_posz_02;

                // The parsed integer is converted to a Model, which makes it a model hash rather
                // than a model name.
                Model pro_02 = lm;

                // Request starts streaming the model. The validity check that follows decides
                // whether the method waits for it and spawns the prop.
                pro_02.Request(250);


                // A hash that is not in the game archive, or is not a valid model, skips the
                // spawn. The model is still released below, and nothing is added to my_Props14 for
                // that index.
                if (pro_02.IsInCdImage && pro_02.IsValid)
                {
                    // This loop yields in 50 ms steps until the model reports loaded. There is no
                    // upper bound on the wait.
                    while (!pro_02.IsLoaded)
                    {

                        Script.Wait(50);
                    }



                    // Only the Z rotation is taken from the file. For a saved heading of 90, the
                    // prop is created with rotation (0, 0, 90).
                    Vector3 Head3_2 = default(Vector3);

                    Head3_2.X = 0f;
                    Head3_2.Y = 0f;
                    Head3_2.Z = my_loaded_head_02;

                    // The two trailing true arguments are passed to World.CreateProp along with
                    // the position and the heading-only rotation.
                    Prop a_02 = World.CreateProp(pro_02, vec_02, Head3_2, true, true);

                    // my_Props14 gains one entry per prop actually created, so its count can be
                    // lower than my_props14Count when some models fail the check.
                    my_Props14.Add(a_02);


                }
                // Releasing the model after CreateProp drops the script's hold on the streamed
                // asset; the spawned prop remains in the world.
                pro_02.MarkAsNoLongerNeeded();

            }


            // Cargobob props are optional. The file is loaded only if it exists, and
            // Total_props_14 is reused as the loop count for this second section.
            string my_cargobob_Props14_file = "scripts//bam//missions//" + TITLE + "//my_cargobob_Props14.txt";

            if (File.Exists(my_cargobob_Props14_file))
            {


                missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_cargobob_Props14.txt");

                // The count key for cargobob props is my_cargobob_Props14Count, which is separate
                // from the plain prop count read earlier.
                Total_props_14 = missionPropData.GetValue<int>("settings", "my_cargobob_Props14Count", 0);
            }
            else
            {

                // With no file, the count is forced to 0. missionPropData still holds
                // my_Props14.txt in this case, but the loop below does not run, so it is never
                // read.
                Total_props_14 = 0;

            }



            // For each index, this loop reads position, model name, heading and group from the
            // cargobob prop file.
            for (int i1 = 0; i1 < Total_props_14; i1++)
            {


                float my_loaded_posx_02 = missionPropData.GetValue<float>("settings", "my_cargobob_Props14[" + i1 + "]Positionx", 0f);
                float my_loaded_posy_02 = missionPropData.GetValue<float>("settings", "my_cargobob_Props14[" + i1 + "]Positiony", 0f);
                float my_loaded_posz_02 = missionPropData.GetValue<float>("settings", "my_cargobob_Props14[" + i1 + "]Positionz", 0f);
                string my_loaded_model_02 = missionPropData.GetValue<string>("settings", "my_cargobob_Props14[" + i1 + "]my_cargobob_Props_model", "");
                float my_loaded_head_02 = missionPropData.GetValue<float>("settings", "my_cargobob_Props14[" + i1 + "]Heading", 0f);
                // The group defaults to 1 when the key is missing, unlike most other integer keys
                // here, which default to 0.
                int my_loaded_gruop_02 = missionPropData.GetValue<int>("settings", "my_cargobob_Props14[" + i1 + "]my_cargobob_Props_gruop", 1);

                Vector3 vec_02 = default(Vector3);


                vec_02.X = my_loaded_posx_02;
                vec_02.Y = my_loaded_posy_02;
                vec_02.Z = my_loaded_posz_02;

                // Unlike plain props, cargobob prop models are stored by name and turned into a
                // hash with GET_HASH_KEY, so a numeric string here would be hashed as text rather
                // than parsed.
                int lf = Function.Call<int>(Hash.GET_HASH_KEY, my_loaded_model_02);

                Model pro_02 = lf;
                pro_02.Request(250);

                if (pro_02.IsInCdImage && pro_02.IsValid)
                {
                    while (!pro_02.IsLoaded)
                    {

                        Script.Wait(50);
                    }


                    Vector3 Head3_2 = default(Vector3);

                    Head3_2.X = 0f;
                    Head3_2.Y = 0f;
                    Head3_2.Z = my_loaded_head_02;

                    Prop a_02 = World.CreateProp(pro_02, vec_02, Head3_2, true, true);

                    // Each cargobob prop gets its own blue blip with sprite 306, so it shows on
                    // the map.
                    a_02.AddBlip();
                    a_02.CurrentBlip.Sprite = (BlipSprite)306;
                    a_02.CurrentBlip.Color = BlipColor.Blue;

                    // my_cargobob_Props14, my_cargobob_Props_gruop14 and my_cargobob_Props_model14
                    // are appended together and only inside the success branch. The same index in
                    // each list therefore refers to the same prop.
                    my_cargobob_Props14.Add(a_02);

                    my_cargobob_Props_gruop14.Add(my_loaded_gruop_02);

                    my_cargobob_Props_model14.Add(my_loaded_model_02);
                }
                pro_02.MarkAsNoLongerNeeded();

            }

            //---------------Vec--------------------

            missionVecData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_vecs14.txt");

            // The vehicle count is stored in the shared field TotalVehicles4 rather than a local,
            // so the value from my_vecs14.txt remains visible to other members after this method.
            TotalVehicles4 = missionVecData.GetValue<int>("settings", "my_vecs14Count", 0);

            for (int j = 0; j < TotalVehicles4; j++)
            {

                float my_loaded_posx_02 = missionVecData.GetValue<float>("settings", "my_vecs14[" + j + "]Positionx", 0f);
                float my_loaded_posy_02 = missionVecData.GetValue<float>("settings", "my_vecs14[" + j + "]Positiony", 0f);
                float my_loaded_posz_02 = missionVecData.GetValue<float>("settings", "my_vecs14[" + j + "]Positionz", 0f);
                string my_loaded_model_02 = missionVecData.GetValue<string>("settings", "my_vecs14[" + j + "]Model", "");
                float my_loaded_head_02 = missionVecData.GetValue<float>("settings", "my_vecs14[" + j + "]Heading", 0f);
                int my_loaded_vec_livery_02 = missionVecData.GetValue<int>("settings", "my_vecs14[" + j + "]Livery", 0);
                VehicleColor my_loaded_col_01 = missionVecData.GetValue<VehicleColor>("settings", "my_vecs14[" + j + "]PrimaryColor", (VehicleColor)140);
                VehicleColor my_loaded_col_02 = missionVecData.GetValue<VehicleColor>("settings", "my_vecs14[" + j + "]SecondaryColor", (VehicleColor)140);
                // my_vecsNumber defaults to 0 when absent. It is stored in my_vecsNumber14
                // alongside the vehicle rather than being applied to it here.
                int my_loaded_vecs_number_14 = missionVecData.GetValue<int>("settings", "my_vecs14[" + j + "]my_vecsNumber", 0);



                Vector3 vec_02 = default(Vector3);


                vec_02.X = my_loaded_posx_02;
                vec_02.Y = my_loaded_posy_02;
                vec_02.Z = my_loaded_posz_02;

                // Vehicle models are read as names and converted straight to Model from the
                // string. An empty name, which is the default, yields a model that fails the check
                // below, so no vehicle is created.
                Model veh_02 = my_loaded_model_02;
                veh_02.Request(250);

                // Everything that uses the created vehicle is inside this check, so a bad model
                // adds nothing to the three vehicle lists.
                if (veh_02.IsInCdImage && veh_02.IsValid)
                {
                    while (!veh_02.IsLoaded)
                    {

                        Script.Wait(50);
                    }

                // The vehicle is created through the native call with the saved heading and two
                // trailing zero flags, rather than through World.CreateVehicle.
                Vehicle veh2_02 = Function.Call<Vehicle>(Hash.CREATE_VEHICLE, veh_02, vec_02.X, vec_02.Y, vec_02.Z, my_loaded_head_02, 0, 0);

                // Marking the vehicle as a mission entity is done first, before the other vehicle
                // settings are applied.
                Function.Call(Hash.SET_ENTITY_AS_MISSION_ENTITY, veh2_02.Handle, true, false);
                Function.Call(Hash.SET_VEHICLE_AUTOMATICALLY_ATTACHES, veh2_02.Handle, 1, 1);
                // This native is called by raw hash with the vehicle handle and true.
                Function.Call((Hash)0x75DBEC174AEEAD10, veh2_02.Handle, true);
                Function.Call(Hash.SET_ENTITY_LOAD_COLLISION_FLAG, veh2_02, true);

                // Health is reset to 1000 before colours and livery are applied. Livery takes the
                // saved integer, which defaults to 0.
                veh2_02.Health = 1000;
                veh2_02.PrimaryColor = my_loaded_col_01;
                veh2_02.SecondaryColor = my_loaded_col_02;
                veh2_02.Livery = my_loaded_vec_livery_02;




                // my_vecs14, my_vecs_modle14 and my_vecsNumber14 are parallel lists. Each gets
                // exactly one entry per vehicle created, in file order.
                my_vecs14.Add(veh2_02);

                // The model name is stored, not the Model object, so later code can re-spawn or
                // save the vehicle by name.
                my_vecs_modle14.Add(my_loaded_model_02);

                my_vecsNumber14.Add(my_loaded_vecs_number_14);
                }

                // The model is released after the vehicle is created, or after it fails the check.
                veh_02.MarkAsNoLongerNeeded();

            }

            //--------------Objectives------------------------------

            Objevtives(my_loaded_Objective_01, my_loaded_Objective_pedsModel_01, my_loaded_Objective_task_01, my_loaded_Objective_pedsModelpedWeapon_01, my_loaded_Objective_col_01, my_loaded_Objective_col_02, 0, my_position_loop_objective, true, my_loaded_objective_text_01, my_loaded_heading_01, my_destinationPos_01, my_objective_has_destinationPos_01, my_Objectiveped_Has_Pickup_01, my_ObjectivepedsPickup_type_01, my_Objectiveped_kill_all_actors_01, my_ObjectivepedsPickup_text_01, my_Objective_mustenter_vec_01);




            //---------------------------------------------Peds-------------------------


            missionPedData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_peds14.txt");
            // TotalPeds is a shared field. The ped count key defaults to 0, so with no
            // my_peds14.txt no peds are spawned.
            TotalPeds = missionPedData.GetValue<int>("settings", "my_peds14Count", 0);

            for (int n1 = 0; n1 < TotalPeds; n1++)
            {
                float my_loaded_posx = missionPedData.GetValue<float>("settings", "my_peds14[" + n1 + "]Positionx", 0f);
                float my_loaded_posy = missionPedData.GetValue<float>("settings", "my_peds14[" + n1 + "]Positiony", 0f);
                float my_loaded_posz = missionPedData.GetValue<float>("settings", "my_peds14[" + n1 + "]Positionz", 0f);
                string my_loaded_model = missionPedData.GetValue<string>("settings", "my_peds14[" + n1 + "]Model", "");
                float my_loaded_head = missionPedData.GetValue<float>("settings", "my_peds14[" + n1 + "]Heading", 0f);
                // The waypoint value is read as an int and passed to tasks as the ped's vehicle
                // reference. Only tasks shows how it is used.
                int my_loaded_vec_2 = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]my_peds_waypoint", 0);
                int my_loaded_task = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]Task", 0);
                // The default "PICKUP_WEAPON_PISTOL" matches none of the weapon case labels below.
                // A ped with no Weapon key is therefore given no weapon by that switch.
                string my_loaded_pedWeapon = missionPedData.GetValue<string>("settings", "my_peds14[" + n1 + "]Weapon", "PICKUP_WEAPON_PISTOL");
                int my_peds_group_14 = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]Group", 0);
                int my_peds_seatpos = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]SeatPosition", 0);
                string my_peds_variation = missionPedData.GetValue<string>("settings", "my_peds14[" + n1 + "]my_peds_variation", "Default");
                int my_peds_accuracy = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]my_peds_Accuracy", 60);
                int my_peds_health = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]my_peds_Health", 100);
                int my_peds_armour = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]my_peds_Armour", 0);
                // Invincible is stored as a string, not a bool. Only the exact texts "True" and
                // "False" act on the ped further down.
                string my_peds_invincible = missionPedData.GetValue<string>("settings", "my_peds14[" + n1 + "]my_peds_Invincible", "False");
                float my_peds_driving_speed = missionPedData.GetValue<float>("settings", "my_peds14[" + n1 + "]my_peds_DrivingSpeed", 60);
                string my_peds_driving_style = missionPedData.GetValue<string>("settings", "my_peds14[" + n1 + "]my_peds_DrivingStyle", "Normal");
                float my_peds_combat_engauge_range = missionPedData.GetValue<float>("settings", "my_peds14[" + n1 + "]my_peds_CombatEngaugeRange", 30f);
                float my_peds_combat_ability = missionPedData.GetValue<float>("settings", "my_peds14[" + n1 + "]my_peds_Combat_Ability", 10f);
                // The guard-range flag is also a string. It is read here and turned into
                // canswitchto below, with the sense inverted.
                string my_peds_can_leave_guard_range = missionPedData.GetValue<string>("settings", "my_peds14[" + n1 + "]my_peds_CanLeaveGuardRange", "True");
                float my_peds_guard_range = missionPedData.GetValue<float>("settings", "my_peds14[" + n1 + "]my_peds_GuardRange", 15f);
                // The value read from my_peds_VecFallowDist is held in my_peds_vec_door and passed
                // to tasks as an integer distance, defaulting to 5.
                int my_peds_vec_door = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]my_peds_VecFallowDist", 5);
                float my_peds_seeingRange = missionPedData.GetValue<float>("settings", "my_peds14[" + n1 + "]my_peds_seeingRange", 30);
                float my_peds_hearingRange = missionPedData.GetValue<float>("settings", "my_peds14[" + n1 + "]my_peds_hearingRange", 60);
                int my_peds_group_numb = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]my_peds_group_numb", 0);
                string my_peds_senario = missionPedData.GetValue<string>("settings", "my_peds14[" + n1 + "]my_peds_senario", "WORLD_HUMAN_SMOKING");
                bool my_peds_can_exit_vehicle = missionPedData.GetValue<bool>("settings", "my_peds14[" + n1 + "]my_peds_can_exit_vehicle", false);



                // Drawable and texture indices are read for twelve clothing components, in order 0
                // to 11. They are applied only when the variation mode is "Custom".
                int ped_component_drawable_c_face = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_FACE_DRAWABLE", 0);
                int ped_component_texture_c_face = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_FACE_TEXTURE", 0);

                int ped_component_drawable_c_head = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_HEAD_DRAWABLE", 0);
                int ped_component_texture_c_head = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_HEAD_TEXTURE", 0);

                int ped_component_drawable_c_hair = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_HAIR_DRAWABLE", 0);
                int ped_component_texture_c_hair = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_HAIR_TEXTURE", 0);

                int ped_component_drawable_c_torso = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_TORSO_DRAWABLE", 0);
                int ped_component_texture_c_torso = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_TORSO_TEXTURE", 0);

                int ped_component_drawable_c_legs = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_LEGS_DRAWABLE", 0);
                int ped_component_texture_c_legs = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_LEGS_TEXTURE", 0);

                int ped_component_drawable_c_hands = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_HANDS_DRAWABLE", 0);
                int ped_component_texture_c_hands = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_HANDS_TEXTURE", 0);

                int ped_component_drawable_c_feet = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_FEET_DRAWABLE", 0);
                int ped_component_texture_c_feet = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_FEET_TEXTURE", 0);

                int ped_component_drawable_c_eyes = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_EYES_DRAWABLE", 0);
                int ped_component_texture_c_eyes = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_EYES_TEXTURE", 0);

                int ped_component_drawable_c_accessories = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_ACCESSORIES_DRAWABLE", 0);
                int ped_component_texture_c_accessories = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_ACCESSORIES_TEXTURE", 0);

                int ped_component_drawable_c_tasks = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_TASKS_DRAWABLE", 0);
                int ped_component_texture_c_tasks = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_TASKS_TEXTURE", 0);

                int ped_component_drawable_c_textures = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_TEXTURES_DRAWABLE", 0);
                int ped_component_texture_c_textures = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_TEXTURES_TEXTURE", 0);

                int ped_component_drawable_c_torso2 = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_TORSO2_DRAWABLE", 0);
                int ped_component_texture_c_torso2 = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]COMPONENT_TORSO2_TEXTURE", 0);


                // Prop slots default to -1 rather than 0, so a ped saved without hat, glasses or
                // ear props gets -1 passed to the validity check for that slot.
                int ped_component_drawable_p_hats = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]PROP_HATS_INDEX", -1);
                int ped_component_texture_p_hats = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]PROP_HATS_TEXTURE", -1);

                int ped_component_drawable_p_glasses = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]PROP_GLASSES_INDEX", -1);
                int ped_component_texture_p_glasses = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]PROP_GLASSES_TEXTURE", -1);

                int ped_component_drawable_p_ears = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]PROP_EARS_INDEX", -1);
                int ped_component_texture_p_ears = missionPedData.GetValue<int>("settings", "my_peds14[" + n1 + "]PROP_EARS_TEXTURE", -1);







                // canswitchto starts as true and is the inverse of the guard-range string. "True"
                // gives false, "False" gives true, and any other text, such as "yes", leaves it
                // true.
                bool canswitchto = true;

                switch (my_peds_can_leave_guard_range)
                {
                    case "True":

                        canswitchto = false;

                        break;

                    case "False":

                        canswitchto = true;

                        break;
                }


                Vector3 vec_2 = default(Vector3);

                vec_2.X = my_loaded_posx;
                vec_2.Y = my_loaded_posy;
                vec_2.Z = my_loaded_posz;


                // Ped models are given by name. An unknown or empty name fails the validity check,
                // and then nothing is spawned or recorded for that index.
                Model ped1 = my_loaded_model;

                ped1.Request(250);

                // All per-ped setup and all list appends sit inside this check, so the ped lists
                // stay aligned with the peds actually created.
                if (ped1.IsInCdImage && ped1.IsValid)
                {
                    while (!ped1.IsLoaded)
                    {

                        Script.Wait(50);
                    }

                    // The ped is created at the saved position and heading. The rest of its setup
                    // happens after it exists in the world.
                    Ped ped2 = World.CreatePed(ped1, vec_2, my_loaded_head);

                    // MaxHealth is raised to 1000 before Health is set later. With the default
                    // health of 100, the ped ends with 100 out of 1000.
                    ped2.MaxHealth = 1000;

                    // The variation string chooses default, random or custom clothing. Any other
                    // value leaves the ped as the game created it.
                    switch (my_peds_variation)
                    {

                        case "Default":
                            Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, ped2);

                            break;

                        case "Random":
                            Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, ped2, true);

                            break;

                        // Each component is applied only if the game reports the drawable and
                        // texture pair as valid for this model. An out-of-range pair is skipped
                        // silently, and the component keeps its current look.
                        case "Custom":

                            // The first argument after the ped is the component slot. Slots run 0
                            // to 11 here, matched to face, head, hair, torso, legs, hands, feet,
                            // eyes, accessories, tasks, textures and torso2 as read above, all
                            // with the same trailing argument 2.
                            bool cs = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 0, ped_component_drawable_c_face, ped_component_texture_c_face, 2);

                            if (cs)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 0, ped_component_drawable_c_face, ped_component_texture_c_face, 2);
                            }

                            bool cs1 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 1, ped_component_drawable_c_head, ped_component_texture_c_head, 2);

                            if (cs1)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 1, ped_component_drawable_c_head, ped_component_texture_c_head, 2);
                            }

                            bool cs2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 2, ped_component_drawable_c_hair, ped_component_texture_c_hair, 2);

                            if (cs2)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 2, ped_component_drawable_c_hair, ped_component_texture_c_hair, 2);
                            }

                            bool cs3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 3, ped_component_drawable_c_torso, ped_component_texture_c_torso, 2);

                            if (cs3)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 3, ped_component_drawable_c_torso, ped_component_texture_c_torso, 2);
                            }

                            bool cs4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 4, ped_component_drawable_c_legs, ped_component_texture_c_legs, 2);

                            if (cs4)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 4, ped_component_drawable_c_legs, ped_component_texture_c_legs, 2);
                            }

                            bool cs5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 5, ped_component_drawable_c_hands, ped_component_texture_c_hands, 2);

                            if (cs5)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 5, ped_component_drawable_c_hands, ped_component_texture_c_hands, 2);
                            }

                            bool cs6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 6, ped_component_drawable_c_feet, ped_component_texture_c_feet, 2);

                            if (cs6)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 6, ped_component_drawable_c_feet, ped_component_texture_c_feet, 2);
                            }

                            bool cs7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 7, ped_component_drawable_c_eyes, ped_component_texture_c_eyes, 2);

                            if (cs7)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 7, ped_component_drawable_c_eyes, ped_component_texture_c_eyes, 2);
                            }

                            bool cs8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 8, ped_component_drawable_c_accessories, ped_component_texture_c_accessories, 2);

                            if (cs8)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 8, ped_component_drawable_c_accessories, ped_component_texture_c_accessories, 2);
                            }

                            bool cs9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 9, ped_component_drawable_c_tasks, ped_component_texture_c_tasks, 2);

                            if (cs9)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 9, ped_component_drawable_c_tasks, ped_component_texture_c_tasks, 2);
                            }

                            bool cs10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 10, ped_component_drawable_c_textures, ped_component_texture_c_textures, 2);

                            if (cs10)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 10, ped_component_drawable_c_textures, ped_component_texture_c_textures, 2);
                            }

                            bool cs11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 11, ped_component_drawable_c_torso2, ped_component_texture_c_torso2, 2);

                            if (cs11)
                            {


                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 11, ped_component_drawable_c_torso2, ped_component_texture_c_torso2, 2);
                            }


                            // All props are cleared before the three saved ones are applied, so
                            // any props the model spawned with are removed even if none of the
                            // saved slots turn out to be valid.
                            Function.Call(Hash.CLEAR_ALL_PED_PROPS, ped2);

                            // Prop slots 0, 1 and 2 take the hat, glasses and ear values. With the
                            // -1 defaults, the validity check decides whether SET_PED_PROP_INDEX
                            // is called at all.
                            bool cs12 = Function.Call<bool>(Hash._IS_PED_PROP_VALID, ped2, 0, ped_component_drawable_p_hats, ped_component_texture_p_hats, 2);

                            if (cs12)
                            {

                                Function.Call(Hash.SET_PED_PROP_INDEX, ped2, 0, ped_component_drawable_p_hats, ped_component_texture_p_hats, 2);
                            }


                            bool cs13 = Function.Call<bool>(Hash._IS_PED_PROP_VALID, ped2, 1, ped_component_drawable_p_glasses, ped_component_texture_p_glasses, 2);

                            if (cs13)
                            {

                                Function.Call(Hash.SET_PED_PROP_INDEX, ped2, 1, ped_component_drawable_p_glasses, ped_component_texture_p_glasses, 2);
                            }

                            bool cs14 = Function.Call<bool>(Hash._IS_PED_PROP_VALID, ped2, 2, ped_component_drawable_p_ears, ped_component_texture_p_ears, 2);

                            if (cs14)
                            {

                                Function.Call(Hash.SET_PED_PROP_INDEX, ped2, 2, ped_component_drawable_p_ears, ped_component_texture_p_ears, 2);
                            }



                            break;

                    }



                    // The ped is made persistent right after its clothing is set.
                    ped2.IsPersistent = true;

                    // The weapon name must match a case label exactly, including case. Each match
                    // gives the ped that weapon with 1000 ammo and the two true flags, and an
                    // unmatched name gives nothing.
                    switch (my_loaded_pedWeapon)
                    {

                        case "Unarmed":

                            ped2.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);

                            break;

                        case "Knife":

                            ped2.Weapons.Give(WeaponHash.Knife, 1000, true, true);

                            break;

                        case "Dagger":

                            ped2.Weapons.Give(WeaponHash.Dagger, 1000, true, true);

                            break;

                        case "Hatchet":

                            ped2.Weapons.Give(WeaponHash.Hatchet, 1000, true, true);

                            break;

                        case "Nightstick":

                            ped2.Weapons.Give(WeaponHash.Nightstick, 1000, true, true);

                            break;

                        case "Hammer":

                            ped2.Weapons.Give(WeaponHash.Hammer, 1000, true, true);

                            break;

                        case "Bat":

                            ped2.Weapons.Give(WeaponHash.Bat, 1000, true, true);

                            break;

                        case "GolfClub":

                            ped2.Weapons.Give(WeaponHash.GolfClub, 1000, true, true);

                            break;

                        case "Crowbar":

                            ped2.Weapons.Give(WeaponHash.Crowbar, 1000, true, true);

                            break;

                        case "Pistol":

                            ped2.Weapons.Give(WeaponHash.Pistol, 1000, true, true);

                            break;

                        case "CombatPistol":

                            ped2.Weapons.Give(WeaponHash.CombatPistol, 1000, true, true);

                            break;

                        case "APPistol":

                            ped2.Weapons.Give(WeaponHash.APPistol, 1000, true, true);

                            break;

                        case "Pistol50":

                            ped2.Weapons.Give(WeaponHash.Pistol50, 1000, true, true);

                            break;

                        case "SNSPistol":

                            ped2.Weapons.Give(WeaponHash.SNSPistol, 1000, true, true);

                            break;

                        case "HeavyPistol":

                            ped2.Weapons.Give(WeaponHash.HeavyPistol, 1000, true, true);

                            break;

                        case "VintagePistol":

                            ped2.Weapons.Give(WeaponHash.VintagePistol, 1000, true, true);

                            break;

                        case "MicroSMG":

                            ped2.Weapons.Give(WeaponHash.MicroSMG, 1000, true, true);

                            break;

                        case "SMG":

                            ped2.Weapons.Give(WeaponHash.SMG, 1000, true, true);

                            break;

                        case "AssaultSMG":

                            ped2.Weapons.Give(WeaponHash.AssaultSMG, 1000, true, true);

                            break;

                        case "CombatPDW":

                            ped2.Weapons.Give(WeaponHash.CombatPDW, 1000, true, true);

                            break;

                        case "AssaultRifle":

                            ped2.Weapons.Give(WeaponHash.AssaultRifle, 1000, true, true);

                            break;

                        case "CarbineRifle":

                            ped2.Weapons.Give(WeaponHash.CarbineRifle, 1000, true, true);

                            break;

                        case "AdvancedRifle":

                            ped2.Weapons.Give(WeaponHash.AdvancedRifle, 1000, true, true);

                            break;

                        case "BullpupRifle":

                            ped2.Weapons.Give(WeaponHash.BullpupRifle, 1000, true, true);

                            break;

                        case "SpecialCarbine":

                            ped2.Weapons.Give(WeaponHash.SpecialCarbine, 1000, true, true);

                            break;

                        case "Musket":

                            ped2.Weapons.Give(WeaponHash.Musket, 1000, true, true);

                            break;

                        case "MG":

                            ped2.Weapons.Give(WeaponHash.MG, 1000, true, true);

                            break;

                        case "CombatMG":

                            ped2.Weapons.Give(WeaponHash.CombatMG, 1000, true, true);

                            break;

                        case "Gusenberg":

                            ped2.Weapons.Give(WeaponHash.Gusenberg, 1000, true, true);

                            break;

                        case "PumpShotgun":

                            ped2.Weapons.Give(WeaponHash.PumpShotgun, 1000, true, true);

                            break;

                        case "SawnOffShotgun":

                            ped2.Weapons.Give(WeaponHash.SawnOffShotgun, 1000, true, true);

                            break;

                        case "AssaultShotgun":

                            ped2.Weapons.Give(WeaponHash.AssaultShotgun, 1000, true, true);

                            break;

                        case "BullpupShotgun":

                            ped2.Weapons.Give(WeaponHash.BullpupShotgun, 1000, true, true);

                            break;

                        case "HeavyShotgun":

                            ped2.Weapons.Give(WeaponHash.HeavyShotgun, 1000, true, true);

                            break;

                        case "Railgun":

                            ped2.Weapons.Give(WeaponHash.Railgun, 1000, true, true);

                            break;

                        case "StunGun":

                            ped2.Weapons.Give(WeaponHash.StunGun, 1000, true, true);

                            break;

                        case "SniperRifle":

                            ped2.Weapons.Give(WeaponHash.SniperRifle, 1000, true, true);

                            break;

                        case "HeavySniper":

                            ped2.Weapons.Give(WeaponHash.HeavySniper, 1000, true, true);

                            break;

                        case "MarksmanRifle":

                            ped2.Weapons.Give(WeaponHash.MarksmanRifle, 1000, true, true);

                            break;

                        case "GrenadeLauncher":

                            ped2.Weapons.Give(WeaponHash.GrenadeLauncher, 1000, true, true);

                            break;

                        case "GrenadeLauncherSmoke":

                            ped2.Weapons.Give(WeaponHash.GrenadeLauncherSmoke, 1000, true, true);

                            break;

                        case "HomingLauncher":

                            ped2.Weapons.Give(WeaponHash.HomingLauncher, 1000, true, true);

                            break;

                        case "Firework":

                            ped2.Weapons.Give(WeaponHash.Firework, 1000, true, true);

                            break;

                        case "RPG":

                            ped2.Weapons.Give(WeaponHash.RPG, 1000, true, true);

                            break;

                        case "Minigun":

                            ped2.Weapons.Give(WeaponHash.Minigun, 1000, true, true);

                            break;

                        case "Grenade":

                            ped2.Weapons.Give(WeaponHash.Grenade, 1000, true, true);

                            break;

                        case "StickyBomb":

                            ped2.Weapons.Give(WeaponHash.StickyBomb, 1000, true, true);

                            break;

                        case "SmokeGrenade":

                            ped2.Weapons.Give(WeaponHash.SmokeGrenade, 1000, true, true);

                            break;

                        case "BZGas":

                            ped2.Weapons.Give(WeaponHash.BZGas, 1000, true, true);

                            break;

                        case "Molotov":

                            ped2.Weapons.Give(WeaponHash.Molotov, 1000, true, true);

                            break;

                        case "ProximityMine":

                            ped2.Weapons.Give(WeaponHash.ProximityMine, 1000, true, true);

                            break;

                        case "Snowball":

                            ped2.Weapons.Give(WeaponHash.Snowball, 1000, true, true);

                            break;

                        case "FireExtinguisher":

                            ped2.Weapons.Give(WeaponHash.FireExtinguisher, 1000, true, true);

                            break;

                        case "PetrolCan":

                            ped2.Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);

                            break;

                        case "Bottle":

                            ped2.Weapons.Give(WeaponHash.Bottle, 1000, true, true);

                            break;

                        case "SwitchBlade":

                            ped2.Weapons.Give(WeaponHash.SwitchBlade, 1000, true, true);

                            break;

                        case "FlareGun":

                            ped2.Weapons.Give(WeaponHash.FlareGun, 1000, true, true);

                            break;

                        case "MarksmanPistol":

                            ped2.Weapons.Give(WeaponHash.MarksmanPistol, 1000, true, true);

                            break;

                        case "Revolver":

                            ped2.Weapons.Give(WeaponHash.Revolver, 1000, true, true);

                            break;

                        case "CompactRifle":

                            ped2.Weapons.Give(WeaponHash.CompactRifle, 1000, true, true);

                            break;

                        case "DoubleBarrelShotgun":

                            ped2.Weapons.Give(WeaponHash.DoubleBarrelShotgun, 1000, true, true);

                            break;

                        case "KnuckleDuster":

                            ped2.Weapons.Give(WeaponHash.KnuckleDuster, 1000, true, true);

                            break;

                        case "Machete":

                            ped2.Weapons.Give(WeaponHash.Machete, 1000, true, true);

                            break;

                        case "MachinePistol":

                            ped2.Weapons.Give(WeaponHash.MachinePistol, 1000, true, true);

                            break;

                        case "Flashlight":

                            ped2.Weapons.Give(WeaponHash.Flashlight, 1000, true, true);

                            break;

                        case "Ball":

                            ped2.Weapons.Give(WeaponHash.Ball, 1000, true, true);

                            break;

                        case "Flare":

                            ped2.Weapons.Give(WeaponHash.Flare, 1000, true, true);

                            break;

                    }
                    // Relationship groups, combat attributes, blips and group membership are
                    // applied only when modActivated is set. Otherwise the ped gets none of them
                    // but still receives its task and stats below.
                    if (modActivated)
                    {


                        // The group number picks the ped's side. A value outside 0 to 3 skips all
                        // of this block.
                        switch (my_peds_group_14)
                        {
                            // Group 0 joins the player's relationship group and fights hated
                            // targets within the saved engage range. Its blip is labelled
                            // BLIP_FRIEND and given colour 66.
                            case 0:

                                ped2.RelationshipGroup = player_Relationship_group;

                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, ped2, 46, true);

                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, ped2, 3, my_peds_can_exit_vehicle);

                                ped2.Task.FightAgainstHatedTargets(my_peds_combat_engauge_range);

                                ped2.AddBlip();
                                ped2.CurrentBlip.Scale = 0.7f;


                                string my_blip_02 = "BLIP_FRIEND";
                                setBlipText(ped2.CurrentBlip, my_blip_02, 2);

                                ped2.CurrentBlip.Color = (BlipColor)66;




                                break;

                            // Group 1 uses the enemy relationship group with the same combat
                            // attributes and fight task as group 0.
                            case 1:

                                ped2.RelationshipGroup = enemy_group_Relationship_group;

                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, ped2, 46, true);

                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, ped2, 3, my_peds_can_exit_vehicle);


                                ped2.Task.FightAgainstHatedTargets(my_peds_combat_engauge_range);

                                ped2.AddBlip();
                                ped2.CurrentBlip.Scale = 0.7f;
                                // Scale is written twice. The later value of 0 is the one the red
                                // enemy blip keeps.
                                ped2.CurrentBlip.Color = BlipColor.Red;
                                ped2.CurrentBlip.Scale = 0f;

                                break;

                            // Group 2 is friendly and also joins the player's ped group, so it
                            // follows the player in formation 0.
                            case 2:

                                ped2.RelationshipGroup = player_Relationship_group;

                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, ped2, 46, true);

                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, ped2, 3, my_peds_can_exit_vehicle);

                                // The player's group id is fetched again here and stored in the
                                // shared player_group field, which the calls below use.
                                player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, Game.Player);



                                Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, ped2, player_group);
                                Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, ped2, true);
                                // The saved seat position becomes the ped's passenger index within
                                // the player's group.
                                Function.Call(Hash.SET_PED_GROUP_MEMBER_PASSENGER_INDEX, ped2, my_peds_seatpos);
                                Function.Call(Hash.SET_GROUP_FORMATION, player_group, 0);





                                ped2.Task.FightAgainstHatedTargets(my_peds_combat_engauge_range);

                                ped2.AddBlip();
                                ped2.CurrentBlip.Scale = 0.7f;

                                string my_blip_011 = "BLIP_FRIEND";
                                setBlipText(ped2.CurrentBlip, my_blip_011, 2);
                                ped2.CurrentBlip.Color = BlipColor.Green;


                                break;

                            // Group 3 goes into the respect relationship group. Unlike groups 0 to
                            // 2, it sets no combat attributes and no fight task.
                            case 3:

                                ped2.RelationshipGroup = Respect_group_Relationship_group;

                                // Giving Unarmed here comes after the weapon switch, so it is the
                                // last weapon given to a group 3 ped and is the one equipped.
                                ped2.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);


                                ped2.AddBlip();
                                ped2.CurrentBlip.Scale = 0.7f;

                                string my_blip_012 = "BLIP_FRIEND";
                                setBlipText(ped2.CurrentBlip, my_blip_012, 2);
                                ped2.CurrentBlip.Color = (BlipColor)66;

                                break;



                        }

                    }




                    // tasks receives the loaded task id together with ranges, speed, armour,
                    // health and the inverted guard flag. It runs before the direct stat
                    // assignments below.
                    tasks(my_loaded_task, ped2, my_loaded_vec_2, my_peds_vec_door, my_peds_can_exit_vehicle, my_peds_senario, my_peds_seeingRange, my_peds_seatpos, my_peds_hearingRange, my_peds_health, my_peds_guard_range, my_peds_driving_speed, my_peds_combat_engauge_range, my_peds_combat_ability, canswitchto, my_peds_armour);

                    ped2.CanSwitchWeapons = true;

                    // Health, armour and driving speed are assigned directly after tasks returns,
                    // even though the same values were also passed into tasks.
                    ped2.Health = my_peds_health;
                    ped2.Armor = my_peds_armour;
                    ped2.DrivingSpeed = my_peds_driving_speed;

                    // Seeing and hearing ranges are applied through native calls, with defaults of
                    // 30 and 60 when the keys are missing.
                    Function.Call(Hash.SET_PED_SEEING_RANGE, ped2, my_peds_seeingRange);
                    Function.Call(Hash.SET_PED_HEARING_RANGE, ped2, my_peds_hearingRange);

                    // Only the exact strings "True" and "False" change invincibility. Anything
                    // else leaves the ped's current setting.
                    switch (my_peds_invincible)
                    {

                        case "True":

                            ped2.IsInvincible = true;

                            break;

                        case "False":

                            ped2.IsInvincible = false;

                            break;
                    }

                    // The driving style string must match one of six names. "Normal" is the
                    // default, and an unknown name leaves the style as it was.
                    switch (my_peds_driving_style)
                    {
                        case "AvoidTraffic":

                            ped2.DrivingStyle = DrivingStyle.AvoidTraffic;

                            break;

                        case "AvoidTrafficExtremely":

                            ped2.DrivingStyle = DrivingStyle.AvoidTrafficExtremely;

                            break;

                        case "IgnoreLights":

                            ped2.DrivingStyle = DrivingStyle.IgnoreLights;

                            break;

                        case "Normal":

                            ped2.DrivingStyle = DrivingStyle.Normal;

                            break;

                        case "Rushed":

                            ped2.DrivingStyle = DrivingStyle.Rushed;

                            break;

                        case "SometimesOvertakeTraffic":

                            ped2.DrivingStyle = DrivingStyle.SometimesOvertakeTraffic;

                            break;

                    }


                    // my_peds14 and my_peds_modle14 start the set of parallel per-ped lists. All
                    // of them get exactly one entry per created ped, in file order.
                    my_peds14.Add(ped2);

                    my_peds_modle14.Add(my_loaded_model);

                    ped2.Accuracy = my_peds_accuracy;

                    // The remaining lists keep each ped's loaded settings at the same index as the
                    // ped in my_peds14. Adding or removing a list here without doing the same
                    // everywhere those lists are read would misalign them.
                    my_peds_Accuracy14.Add(my_peds_accuracy);
                    my_peds_Health14.Add(my_peds_health);
                    my_peds_Armour14.Add(my_peds_armour);
                    my_peds_Invincible14.Add(my_peds_invincible);
                    my_peds_DrivingSpeed14.Add(my_peds_driving_speed);
                    my_peds_DrivingStyle14.Add(my_peds_driving_style);
                    my_peds_CombatEngaugeRange14.Add(my_peds_combat_engauge_range);
                    my_peds_Combat_Ability14.Add(my_peds_combat_ability);
                    my_peds_CanLeaveGuardRange14.Add(my_peds_can_leave_guard_range);
                    my_peds_GuardRange14.Add(my_peds_guard_range);
                    my_peds_VecFallowDist14.Add(my_peds_vec_door);
                    my_peds_seeingRange14.Add(my_peds_seeingRange);
                    my_peds_hearingRange14.Add(my_peds_hearingRange);
                    my_peds_group_numb14.Add(my_peds_group_numb);
                    this.my_peds_group_14.Add(my_peds_group_14);
                    my_peds_seatpos14.Add(my_peds_seatpos);
                    my_peds_variation14.Add(my_peds_variation);
                    my_peds_task14.Add(my_loaded_task);
                    my_peds_senario14.Add(my_peds_senario);
                    my_peds_can_exit_vehicle14.Add(my_peds_can_exit_vehicle);
                }



                // The model is released whether or not the ped was created.
                ped1.MarkAsNoLongerNeeded();

            }

            //--------------Pickup---------------

            missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_pickups_health14.txt");

            // The health pickup count defaults to 0, so a missing my_pickups_health14.txt adds no
            // pickups and no health blips.
            int Total_prop_pickups_14 = missionPropData.GetValue<int>("settings", "pickups_health14Count", 0);

            for (int k = 0; k < Total_prop_pickups_14; k++)
            {

                float my_loaded_posx_02 = missionPropData.GetValue<float>("settings", "pickups_health14[" + k + "]Positionx", 0f);
                float my_loaded_posy_02 = missionPropData.GetValue<float>("settings", "pickups_health14[" + k + "]Positiony", 0f);
                float my_loaded_posz_02 = missionPropData.GetValue<float>("settings", "pickups_health14[" + k + "]Positionz", 0f);

                Vector3 vec_03 = default(Vector3);

                Function.Call<int>(Hash.GET_HASH_KEY, "PICKUP_HEALTH_STANDARD");

                // All health pickups use the same prop_ld_health_pack model, whatever the file
                // says; only their positions come from the file.
                Model his_02 = "prop_ld_health_pack";

                his_02.Request(250);

                // Check if the hash of the model is valid and the model is loaded.
                if (his_02.IsInCdImage && his_02.IsValid)
                {
                    // If the model isn't loaded, wait until it is.
                    while (!his_02.IsLoaded)
                        Script.Wait(50);

                    vec_03.X = my_loaded_posx_02;
                    vec_03.Y = my_loaded_posy_02;
                    vec_03.Z = my_loaded_posz_02;

                    // The same vector is passed as both position and rotation, and the last
                    // argument gives the pickup a value of 100.
                    Pickup spawnedPickups3_02 = World.CreatePickup(PickupType.HealthStandard, vec_03, vec_03, his_02, 100);

                    my_pickups_health14.Add(spawnedPickups3_02);

                }
                // The pickup model is released after creation.
                his_02.MarkAsNoLongerNeeded();



                // The map blip is created outside the model check. A health blip is therefore
                // added for every entry in the file, even when its pickup failed to spawn, so
                // my_health_Blips14 can hold more entries than my_pickups_health14.
                var so_02 = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, my_loaded_posx_02, my_loaded_posy_02, my_loaded_posz_02);
                so_02.Sprite = BlipSprite.Health;
                so_02.Color = BlipColor.Green;
                so_02.Scale = 1.0F;

                my_health_Blips14.Add(so_02);

            }

            // Moving the stage from 30 to 31 stops this loader from running again on later calls.
            MissionFlow = 31;

            // Cutscenes, music and text messages start only after every entity for this objective
            // has been spawned and the stage has advanced.
            Cutscenes14();

            // The music setting and file come from the objective_music14 field, not from any file
            // loaded in this method.
            PlayObjectiveMusic(objective_music14.Setting, objective_music14.File);
            ShowTextMessages14();
        }
    }



    #endregion BUILD A MISSION Load Objective 15

    #endregion buildamission based script
}
