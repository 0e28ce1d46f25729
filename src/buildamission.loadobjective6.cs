/*
 * Builds the sixth objective of a custom mission from text files under the mission's folder and
 * spawns its content into the game world. The work runs only when MissionFlow is 12 and the
 * mission-passed screen is not showing. It reads the objective's settings from Objectives.txt,
 * applies a wanted level, then spawns props, cargobob props, vehicles, peds and health and armour
 * pickups from files whose names end in 5. Each spawned entity goes into class-level lists, with
 * its per-entity settings in side lists filled in the same step. At the end MissionFlow becomes
 * 13, and cutscenes, music and text messages for this stage are started.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;

public partial class buildamission : Script
{
    /// <summary>
    /// Takes no arguments and returns nothing; all results are side effects on class fields and the
    /// game world. When the guard below is false, a call does nothing at all.
    /// </summary>
    private void LoadObjective6()
    {
        // MissionFlow.Equals(12) is a plain integer comparison. Because MissionFlow is set to 13
        // at the end of this block, the block runs once per arrival at stage 12, unless the flow
        // is set back to 12.
        if (MissionFlow.Equals(12) && DisplayMissionPassedScreen == false)
        {
            // TITLE selects the mission folder, so each mission keeps its own Objectives.txt.
            // missionData is a class field, so this load replaces whatever file it held before.
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//" + "Objectives.txt");
            // Every key in this block carries the index [6], and all values are read from the
            // "settings" section. When a key is missing, the third argument is the value used, for
            // example "" for the type or 1 for the ped task.
            string my_mission_Objective = missionData.GetValue<string>("settings", "Objectives[6]Type", "");
            string my_Obj_pedmo = missionData.GetValue<string>("settings", "my_Objective_pedsModel[6]Type", "");
            int my_Objectivepeds_Task = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[6]Type", 1);
            // The colour keys use the prefix my_vecs[6], not Objectives[6]. A missing entry falls
            // back to VehicleColor.Blue for both colours.
            VehicleColor my_Objectiveped_vec_primaryColor = missionData.GetValue<VehicleColor>("settings", "my_vecs[6]PrimaryColor", VehicleColor.Blue);
            VehicleColor my_Objectiveped_vec_secondaryColor = missionData.GetValue<VehicleColor>("settings", "my_vecs[6]SecondaryColor", VehicleColor.Blue);
            string my_Objectiveped_weapon = missionData.GetValue<string>("settings", "Objectives[6]Weapon", "");
            string my_to_do = missionData.GetValue<string>("settings", "Objectives[6]Text", "");
            // The heading and the destination coordinates default to 0. A missing destination
            // therefore becomes the world origin rather than an error.
            float my_heading = missionData.GetValue<float>("settings", "Objectives[6]Heading", 0);
            float my_destinationPosx = missionData.GetValue<float>("settings", "Objectives[6]my_destinationPosx", 0);
            float my_destinationPosy = missionData.GetValue<float>("settings", "Objectives[6]my_destinationPosy", 0);
            float my_destinationPosz = missionData.GetValue<float>("settings", "Objectives[6]my_destinationPosz", 0);
            bool my_objective_has_destinationPos = missionData.GetValue<bool>("settings", "Objectives[6]my_objective_has_destinationPos", false);
            bool my_Objectiveped_Has_Pickup = missionData.GetValue<bool>("settings", "Objectives[6]my_Objectiveped_Has_Pickup", false);
            string my_Objectiveped_Pickup_Type = missionData.GetValue<string>("settings", "Objectives[6]my_Objectiveped_Pickup_Type", "");
            bool my_Objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[6]my_Objectiveped_kill_all_actors", false);
            string my_pickup_text = missionData.GetValue<string>("settings", "Objectives[6]my_Objectiveped_Pickup_Text", "");
            // This wanted-level string, read from the [6] entry, is not applied here. It is passed
            // unchanged as the last argument of Objevtives further down.
            string my_o_wanted_level = missionData.GetValue<string>("settings", "Objectives[6]ObjectiveWantedLevel", "No Change");         
            // The wanted level applied in the region below comes from the Objectives[5] entry, not
            // from [6]. A missing key gives "No Change".
            string my_ous_wanted_level_value = missionData.GetValue<string>("settings", "Objectives[5]ObjectiveWantedLevel", "No Change");
            // A key that exists but holds an empty string is treated the same as a missing key, so
            // it reaches the switch as "No Change".
            if (my_ous_wanted_level_value == "")
            {
                my_ous_wanted_level_value = "No Change";
            }

            
            #region Sethard Wanted Level
            // Plain digits "0" to "5" set only the player's current wanted level. "Change + Max N"
            // also caps Game.MaxWantedLevel at N and stores N in max_Wanted. For example, "Change
            // + Max 2" gives a cap of 2, a current level of 2 and max_Wanted of 2. "No Change" and
            // any other text fall through with no effect.
            switch (my_ous_wanted_level_value)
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

                // The "Change + Max" cases set the cap before the level. This order lets the new
                // level fit under the new cap.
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
                    break;//end
                // Unknown strings, such as "6" or different spacing, leave both the wanted level
                // and max_Wanted as they were.
                default: break;
            }
            #endregion
            ///////////////////////////////////MY DESTINATION POSITION/////////////////////////////////////////
            Vector3 mydestin = new Vector3();
            mydestin.X = my_destinationPosx;
            mydestin.Y = my_destinationPosy;
            mydestin.Z = my_destinationPosz;
            // load_destinationPos copies the my_objective_has_destinationPos flag, so the
            // destination flag of the most recently loaded objective is what the field holds.
            if (my_objective_has_destinationPos)
            {
                load_destinationPos = true;
            }
            else
            {
                load_destinationPos = false;
            }
            // The destination is appended to my_destinationPos even when the flag is false. In
            // that case an unused point, zeros when the keys are missing, is added.
            my_destinationPos.Add(mydestin);
            // temp is a shared class field used as scratch space. It holds the objective's
            // position, read with 0 defaults.
            temp.X = missionData.GetValue<float>("settings", "Objectives[6]Positionx", 0);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[6]Positiony", 0);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[6]Positionz", 0);
            // col takes the three values from temp and is passed to Objevtives below, so that call
            // sees the position read here.
            Vector3 col = new Vector3();
            col.X = temp.X;
            col.Y = temp.Y;
            col.Z = temp.Z;

            #region MY PROPS5

            // Plain props come from my_Props5.txt. missionPropData is reused for the cargobob
            // props and for both pickup files below, and each load replaces the previous file.
            missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//" + "my_Props5.txt");

            // The count key bounds the loop. A missing count gives 0, so no props are spawned.
            int TotalProps = missionPropData.GetValue<int>("settings", "my_props5Count", 0);

            for (int i = 0; i < TotalProps; i++)
            {
                float px = missionPropData.GetValue<float>("settings", "my_props5[" + i + "]Positionx", 0);
                float py = missionPropData.GetValue<float>("settings", "my_props5[" + i + "]Positiony", 0);
                float pz = missionPropData.GetValue<float>("settings", "my_props5[" + i + "]Positionz", 0);
                // The model is stored as a text number, not as a model name.
                string pm = missionPropData.GetValue<string>("settings", "my_props5[" + i + "]Model", "");
                float ph = missionPropData.GetValue<float>("settings", "my_props5[" + i + "]Heading", 0);
                // int.Parse turns the stored model number into the hash used for the Model. An
                // empty or non-numeric Model entry throws a FormatException here. That ends the
                // method before MissionFlow is advanced, so later props, vehicles and peds are not
                // spawned.
                int my_pr = int.Parse(pm);
                Vector3 prop_pos = new Vector3();
                prop_pos.X = px;
                prop_pos.Y = py;
                prop_pos.Z = pz;
                Model pmodle = new Model(my_pr);
                // Request(250) asks the game to stream the model, waiting up to 250 ms. Models
                // that are not in the game data, or not valid, skip the spawn entirely and add
                // nothing to my_Props5.
                pmodle.Request(250);
                // Check the model is valid.
                if (pmodle.IsInCdImage && pmodle.IsValid)
                {
                    // Wait for the model to load.
                    while (!pmodle.IsLoaded) Script.Wait(50);

                    // Create a new prop.
                    Vector3 rot = new Vector3();
                    rot.X = 0;
                    rot.Y = 0;
                    // Only the Z rotation takes the stored heading. X and Y stay at 0, so every
                    // prop is placed upright and turned about its vertical axis only.
                    rot.Z = ph;
                    Prop my_p = World.CreateProp(pmodle, prop_pos, rot, true, true);
                    // Only props that were actually created are added, so my_Props5.Count can be
                    // less than TotalProps.
                    my_Props5.Add(my_p);
                }
               
                // The model request is released for valid and invalid models alike. This lets the
                // game unload the model once nothing else needs it.
                pmodle.MarkAsNoLongerNeeded();
            }
            #endregion

            #region MY CARGOBOB DESTRUCTIBLE PROPS5
            // The cargobob prop file is optional. The path is relative to the game's working
            // directory, and File.Exists decides whether it is read at all.
            string my_cargobob_Props_check = "scripts//bam//missions//" + TITLE + "//" + "my_cargobob_Props5.txt";
            if (File.Exists(my_cargobob_Props_check))
            {
                missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//" + "my_cargobob_Props5.txt");

                // TotalProps is reused from the plain-prop loop and overwritten here with this
                // file's count.
                TotalProps = missionPropData.GetValue<int>("settings", "my_cargobob_Props5Count", 0);
            }
            else
            {
                // When the file is missing, the count is forced to 0 and the loop below does not
                // run. missionPropData then still holds my_Props5.txt, but nothing reads it.
                TotalProps = 0;
            }
            for (int j = 0; j < TotalProps; j++)
            {
                float px = missionPropData.GetValue<float>("settings", "my_cargobob_Props5[" + j + "]Positionx", 0);
                float py = missionPropData.GetValue<float>("settings", "my_cargobob_Props5[" + j + "]Positiony", 0);
                float pz = missionPropData.GetValue<float>("settings", "my_cargobob_Props5[" + j + "]Positionz", 0);
                // Unlike my_Props5, this file stores the model as a name string. GET_HASH_KEY
                // turns that name into the hash for the Model.
                string pm = missionPropData.GetValue<string>("settings", "my_cargobob_Props5[" + j + "]my_cargobob_Props_model", "");
                float ph = missionPropData.GetValue<float>("settings", "my_cargobob_Props5[" + j + "]Heading", 0);
                // The key is spelled my_cargobob_Props_gruop, as in the file. When it is missing,
                // the group defaults to 1.
                int my_cargobob_Props_group = missionPropData.GetValue<int>("settings", "my_cargobob_Props5[" + j + "]my_cargobob_Props_gruop" , 1);

                Vector3 mcbp = new Vector3();
                mcbp.X = px;
                mcbp.Y = py;
                mcbp.Z = pz;
                int my_cargobob_Props = Function.Call<int>(Hash.GET_HASH_KEY, pm);
                Model pmodle = new Model(my_cargobob_Props);
                pmodle.Request(250);
                // Check the model is valid.
                if (pmodle.IsInCdImage && pmodle.IsValid)
                {
                    // Wait for the model to load.
                    while (!pmodle.IsLoaded) Script.Wait(50); 

                    // Create a new prop.
                    Vector3 rot = new Vector3();
                    rot.X = 0;
                    rot.Y = 0;
                    rot.Z = ph;
                    Prop my_cp = World.CreateProp(pmodle, mcbp, rot, true, true);
                    // Each cargobob prop gets its own blue crate-drop blip, so it shows on the
                    // map. Plain props get no blip.
                    my_cp.AddBlip();
                    my_cp.CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_cp.CurrentBlip.Color = BlipColor.Blue;
                    // The prop, its group number and its model name are appended together, so
                    // index i in my_cargobob_Props5, my_cargobob_Props_gruop5 and
                    // my_cargobob_Props_model5 describes the same prop. A skipped model adds to
                    // none of the three lists.
                    my_cargobob_Props5.Add(my_cp);
                    my_cargobob_Props_gruop5.Add(my_cargobob_Props_group);
                    my_cargobob_Props_model5.Add(pm);
                }
                pmodle.MarkAsNoLongerNeeded();
            }
            #endregion

            #region MY VEHICLES5

            // Vehicles come from my_vecs5.txt. missionVecData is a separate class field from the
            // prop and ped settings.
            missionVecData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//" + "my_vecs5.txt");

            // TotalVehicles5 is a class field holding the count from the file. It can be larger
            // than my_vecs5.Count when some models fail the validity check.
            TotalVehicles5 = missionVecData.GetValue<int>("settings", "my_vecs5Count", 0);

            for (int ii = 0; ii < TotalVehicles5; ii++)
            {
                float vx = missionVecData.GetValue<float>("settings", "my_vecs5[" + ii + "]Positionx", 0);
                float vy = missionVecData.GetValue<float>("settings", "my_vecs5[" + ii + "]Positiony", 0);
                float vz = missionVecData.GetValue<float>("settings", "my_vecs5[" + ii + "]Positionz", 0);
                string v = missionVecData.GetValue<string>("settings", "my_vecs5[" + ii + "]Model", "");
                float vh = missionVecData.GetValue<float>("settings", "my_vecs5[" + ii + "]Heading", 0);
                // The livery defaults to 0. Both colours default to Blue when the keys are
                // missing.
                int vl = missionVecData.GetValue<int>("settings", "my_vecs5[" + ii + "]Livery", 0);
                VehicleColor vp = missionVecData.GetValue<VehicleColor>("settings", "my_vecs5[" + ii + "]PrimaryColor", VehicleColor.Blue);
                VehicleColor vs = missionVecData.GetValue<VehicleColor>("settings", "my_vecs5[" + ii + "]SecondaryColor", VehicleColor.Blue);
                // my_vecsNumber is stored in my_vecsNumber5 next to each vehicle, but this method
                // does not use it otherwise.
                int vn = missionVecData.GetValue<int>("settings", "my_vecs5[" + ii + "]my_vecsNumber", 0);

                Vector3 pos = new Vector3();
                pos.X = vx;
                pos.Y = vy;
                pos.Z = vz;
                // The vehicle model is built from its name string, which is hashed by the Model
                // constructor.
                Model pmodle = new Model(v);
                pmodle.Request(250);
                // Check the model is valid.
                if (pmodle.IsInCdImage && pmodle.IsValid)
                {
                    // Wait for the model to load.
                    while (!pmodle.IsLoaded) Script.Wait(50);
                // The vehicle is created through the CREATE_VEHICLE native, with the stored
                // heading vh passed directly instead of as a rotation vector.
                Vehicle my_v = Function.Call<Vehicle>(Hash.CREATE_VEHICLE, pmodle, pos.X, pos.Y, pos.Z, vh, 0, 0);
                // Marking the vehicle as a mission entity keeps the game from cleaning it up like
                // ambient traffic.
                Function.Call(Hash.SET_ENTITY_AS_MISSION_ENTITY, my_v.Handle, true, false);

                Function.Call(Hash.SET_VEHICLE_AUTOMATICALLY_ATTACHES, my_v.Handle, 1, 1);

               
                Function.Call((Hash)0x75DBEC174AEEAD10, my_v.Handle, true);

                // This flag makes the game load collision around the vehicle, so it does not fall
                // through the world when spawned far from the player.
                Function.Call(Hash.SET_ENTITY_LOAD_COLLISION_FLAG, my_v, true);
                // Health is set to 1000 before the colours and livery are applied. The file has no
                // setting for vehicle health.
                my_v.Health = 1000;


                //Change Colors
                my_v.PrimaryColor = vp;
                my_v.SecondaryColor = vs;
                // The livery index from the file is applied as it stands. The file gives no range
                // for it.
                my_v.Livery = vl;

                // The vehicle, its model name and its number are appended together, so the three
                // lists stay index-aligned. Vehicles whose models failed are missing from all
                // three.
                my_vecs5.Add(my_v);
                my_vecs_modle5.Add(v);
                my_vecsNumber5.Add(vn);
                }
                pmodle.MarkAsNoLongerNeeded();
            }
            #endregion

            // This call runs after the props and vehicles for this stage exist and before any ped
            // from my_peds5 is spawned. The literals 0 and true are passed as given, and col and
            // mydestin carry the positions read above.
            Objevtives(my_mission_Objective, my_Obj_pedmo, my_Objectivepeds_Task, my_Objectiveped_weapon, my_Objectiveped_vec_primaryColor, my_Objectiveped_vec_secondaryColor, 0, col, true, my_to_do, my_heading, mydestin, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_pickup_text, my_o_wanted_level);

            #region MY PEDS5

            // Peds come from my_peds5.txt. Each entry supplies the model, position, combat and
            // driving settings, a task, a group and appearance data.
            missionPedData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//" + "my_peds5.txt");

            // TotalPeds is a class field set to the file's count, whatever number of peds end up
            // spawned.
            TotalPeds = missionPedData.GetValue<int>("settings", "my_peds5Count", 0);

            for (int k = 0; k < TotalPeds; k++)
            {
                float x = missionPedData.GetValue<float>("settings", "my_peds5[" + k + "]Positionx", 0);
                float y = missionPedData.GetValue<float>("settings", "my_peds5[" + k + "]Positiony", 0);
                float z = missionPedData.GetValue<float>("settings", "my_peds5[" + k + "]Positionz", 0);
                string m = missionPedData.GetValue<string>("settings", "my_peds5[" + k + "]Model", "");
                // h is the ped's heading here. In this loop, ph further down holds health, not a
                // heading as it does in the prop loops.
                float h = missionPedData.GetValue<float>("settings", "my_peds5[" + k + "]Heading", 0);
                int w = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]my_peds_waypoint", 0);
                int t = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]Task", 0);
                // When the Weapon key is missing, the default text "PICKUP_WEAPON_PISTOL" matches
                // no case of the weapon switch below. Such a ped gets no weapon from that switch.
                string wpn = missionPedData.GetValue<string>("settings", "my_peds5[" + k + "]Weapon", "PICKUP_WEAPON_PISTOL");
                int pg = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]Group", 0);
                int ps = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]SeatPosition", 0);
                // "Default", "Random" and "Custom" choose how the appearance is set in the switch
                // below. Any other text leaves the model's look untouched.
                string pv = missionPedData.GetValue<string>("settings", "my_peds5[" + k + "]my_peds_variation", "Default");
                int pc = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]my_peds_Accuracy", 60);
                int ph = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]my_peds_Health", 100);
                int pa = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]my_peds_Armour", 0);
                // Invincibility is stored as text. Only the exact strings "True" and "False"
                // change IsInvincible later.
                string pi = missionPedData.GetValue<string>("settings", "my_peds5[" + k + "]my_peds_Invincible", "False");
                float ps0 = missionPedData.GetValue<float>("settings", "my_peds5[" + k + "]my_peds_DrivingSpeed", 60f);
                string pds = missionPedData.GetValue<string>("settings", "my_peds5[" + k + "]my_peds_DrivingStyle", "Normal");
                float pcr = missionPedData.GetValue<float>("settings", "my_peds5[" + k + "]my_peds_CombatEngaugeRange", 30f);
                float pca = missionPedData.GetValue<float>("settings", "my_peds5[" + k + "]my_peds_Combat_Ability", 10f);
                // my_peds_CanLeaveGuardRange is read as text, defaulting to "True", and is turned
                // into a bool further down.
                string pglr = missionPedData.GetValue<string>("settings", "my_peds5[" + k + "]my_peds_CanLeaveGuardRange", "True");
                float pgr = missionPedData.GetValue<float>("settings", "my_peds5[" + k + "]my_peds_GuardRange", 15f);
                int vfd = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]my_peds_VecFallowDist", 5);
                float sr = missionPedData.GetValue<float>("settings", "my_peds5[" + k + "]my_peds_seeingRange", 30f);
                float hr = missionPedData.GetValue<float>("settings", "my_peds5[" + k + "]my_peds_hearingRange", 60f);
                int gn = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]my_peds_group_numb", 0);
                string sn = missionPedData.GetValue<string>("settings", "my_peds5[" + k + "]my_peds_senario", "WORLD_HUMAN_SMOKING");
                bool cev = missionPedData.GetValue<bool>("settings", "my_peds5[" + k + "]my_peds_can_exit_vehicle", false);
                #region Variation Components
                // The drawable and texture pairs for clothing slots 0 to 11 default to 0. They are
                // used only when the variation is "Custom".
                int my_peds_component_face_drawable = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_FACE_DRAWABLE", 0);
                int my_peds_component_face_texture = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_FACE_TEXTURE", 0);

                int my_peds_component_head_drawable = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_HEAD_DRAWABLE", 0);
                int my_peds_component_head_texture = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_HEAD_TEXTURE", 0);

                int my_peds_component_hair_drawable = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_HAIR_DRAWABLE", 0);
                int my_peds_component_hair_texture = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_HAIR_TEXTURE", 0);

                int my_peds_component_torso_drawable = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_TORSO_DRAWABLE", 0);
                int my_peds_component_torso_texture = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_TORSO_TEXTURE", 0);

                int my_peds_component_legs_drawable = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_LEGS_DRAWABLE", 0);
                int my_peds_component_legs_texture = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_LEGS_TEXTURE", 0);

                int my_peds_component_hands_drawable = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_HANDS_DRAWABLE", 0);
                int my_peds_component_hands_texture = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_HANDS_TEXTURE", 0);

                int my_peds_component_feet_drawable = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_FEET_DRAWABLE", 0);
                int my_peds_component_feet_texture = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_FEET_TEXTURE", 0);

                int my_peds_component_eyes_drawable = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_EYES_DRAWABLE", 0);
                int my_peds_component_eyes_texture = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_EYES_TEXTURE", 0);

                int my_peds_component_accessories_drawable = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_ACCESSORIES_DRAWABLE", 0);
                int my_peds_component_accessories_texture = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_ACCESSORIES_TEXTURE", 0);

                int my_peds_component_tasks_drawable = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_TASKS_DRAWABLE", 0);
                int my_peds_component_tasks_texture = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_TASKS_TEXTURE", 0);

                int my_peds_component_textures_drawable = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_TEXTURES_DRAWABLE", 0);
                int my_peds_component_textures_texture = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_TEXTURES_TEXTURE", 0);

                int my_peds_component_torso2_drawable = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_TORSO2_DRAWABLE", 0);
                int my_peds_component_torso2_texture = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]COMPONENT_TORSO2_TEXTURE", 0);

                // The hat, glasses and ear prop pairs default to -1 rather than 0. They are
                // applied only if the game reports the pair as valid.
                int my_peds_component_hats_index = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]PROP_HATS_INDEX", -1);
                int my_peds_component_hats_texture = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]PROP_HATS_TEXTURE", -1);

                int my_peds_component_glasses_index = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]PROP_GLASSES_INDEX", -1);
                int my_peds_component_glasses_texture = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]PROP_GLASSES_TEXTURE", -1);

                int my_peds_component_ears_index = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]PROP_EARS_INDEX", -1);
                int my_peds_component_ears_texture = missionPedData.GetValue<int>("settings", "my_peds5[" + k + "]PROP_EARS_TEXTURE", -1);

                // The bool is the inverse of the text. "True", meaning the ped can leave the guard
                // range, gives false; "False" gives true; any other text keeps the starting value
                // true. With the default "True", a ped is passed false for staying in its guard
                // range.
                bool my_peds_stay_in_guard_range = true;
                switch (pglr)
                {
                    case "True":
                        my_peds_stay_in_guard_range = false;
                        break;
                    case "False":
                        my_peds_stay_in_guard_range = true;
                        break;
                    default:
                        break;
                }
                #endregion

                Vector3 pos = new Vector3();
                pos.X = x;
                pos.Y = y;
                pos.Z = z;
                // The ped model comes from a name string. A name that fails IsInCdImage or IsValid
                // below skips this ped entirely.
                Model pmodle = new Model(m);
                pmodle.Request(250);
                // Check the model is valid.
                if (pmodle.IsInCdImage && pmodle.IsValid)
                {
                    // Wait for the model to load.
                    while (!pmodle.IsLoaded) Script.Wait(50);

                    Ped my_p = World.CreatePed(pmodle, pos, h);
                    // MaxHealth is raised to 1000 first, so the Health value from the file,
                    // applied later, is not limited by the model's usual maximum. For example, ph
                    // = 100 gives a ped at 100 of 1000.
                    my_p.MaxHealth = 1000;
                    // The "Custom" case applies each clothing slot and prop from the file.
                    // "Default" and "Random" ignore all of those values.
                    switch (pv)
                    {
                        case "Default":
                           
                            Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, my_p);
                            break;
                        case "Random":
                            Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, my_p, true);
                            break;
                        case "Custom":
                           
                            #region FACE
                            // Each slot is checked with IS_PED_COMPONENT_VARIATION_VALID, using
                            // the same arguments that SET_PED_COMPONENT_VARIATION would receive.
                            // An invalid drawable and texture pair is skipped, and that slot keeps
                            // the look from creation.
                            bool is_component_0_0 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_p, 0, my_peds_component_face_drawable, my_peds_component_face_texture, 2);
                            if (is_component_0_0)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_p, 0, my_peds_component_face_drawable, my_peds_component_face_texture, 2);
                            }
                            #endregion

                            #region HEAD
                            bool is_component_0_1 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_p, 1, my_peds_component_head_drawable, my_peds_component_head_texture, 2);
                            if (is_component_0_1)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_p, 1, my_peds_component_head_drawable, my_peds_component_head_texture, 2);
                            }
                            #endregion

                            #region HAIR
                            bool is_component_0_2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_p, 2, my_peds_component_hair_drawable, my_peds_component_hair_texture, 2);
                            if (is_component_0_2)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_p, 2, my_peds_component_hair_drawable, my_peds_component_hair_texture, 2);
                            }
                            #endregion

                            #region TORSO
                            bool is_component_0_3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_p, 3, my_peds_component_torso_drawable, my_peds_component_torso_texture, 2);
                            if (is_component_0_3)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_p, 3, my_peds_component_torso_drawable, my_peds_component_torso_texture, 2);
                            }
                            #endregion

                            #region LEGS
                            bool is_component_0_4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_p, 4, my_peds_component_legs_drawable, my_peds_component_legs_texture, 2);
                            if (is_component_0_4)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_p, 4, my_peds_component_legs_drawable, my_peds_component_legs_texture, 2);
                            }
                            #endregion

                            #region HANDS
                            bool is_component_0_5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_p, 5, my_peds_component_hands_drawable, my_peds_component_hands_texture, 2);
                            if (is_component_0_5)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_p, 5, my_peds_component_hands_drawable, my_peds_component_hands_texture, 2);
                            }
                            #endregion

                            #region FEET
                            bool is_component_0_6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_p, 6, my_peds_component_feet_drawable, my_peds_component_feet_texture, 2);
                            if (is_component_0_6)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_p, 6, my_peds_component_feet_drawable, my_peds_component_feet_texture, 2);
                            }
                            #endregion

                            #region EYES
                            bool is_component_0_7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_p, 7, my_peds_component_eyes_drawable, my_peds_component_eyes_texture, 2);
                            if (is_component_0_7)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_p, 7, my_peds_component_eyes_drawable, my_peds_component_eyes_texture, 2);
                            }
                            #endregion

                            #region ACCESSORIES
                            bool is_component_0_8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_p, 8, my_peds_component_accessories_drawable, my_peds_component_accessories_texture, 2);
                            if (is_component_0_8)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_p, 8, my_peds_component_accessories_drawable, my_peds_component_accessories_texture, 2);
                            }
                            #endregion

                            #region TASKS
                            bool is_component_0_9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_p, 9, my_peds_component_tasks_drawable, my_peds_component_tasks_texture, 2);
                            if (is_component_0_9)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_p, 9, my_peds_component_tasks_drawable, my_peds_component_tasks_texture, 2);
                            }
                            #endregion

                            #region TEXTURES
                            bool is_component_0_10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_p, 10, my_peds_component_textures_drawable, my_peds_component_textures_texture, 2);
                            if (is_component_0_10)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_p, 10, my_peds_component_textures_drawable, my_peds_component_textures_texture, 2);
                            }
                            #endregion

                            #region TORSO2
                            bool is_component_0_11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_p, 11, my_peds_component_torso2_drawable, my_peds_component_torso2_texture, 2);
                            if (is_component_0_11)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_p, 11, my_peds_component_torso2_drawable, my_peds_component_torso2_texture, 2);
                            }
                            #endregion

                            // All props are cleared before hats, glasses and ears are applied. A
                            // prop that fails its validity check stays removed instead of keeping
                            // the model's own.
                            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_p);
                            #region PROP HATS
                            // Prop slots 0, 1 and 2 are hats, glasses and ears. Each uses the
                            // index and texture pair read from the file.
                            bool is_prop_hats = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_p, 0, my_peds_component_hats_index, my_peds_component_hats_texture, 2);
                            if (is_prop_hats)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, my_p, 0, my_peds_component_hats_index, my_peds_component_hats_texture, 2);
                            }
                            #endregion

                            #region PROP GLASSES
                            bool is_prop_glasses = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_p, 1, my_peds_component_glasses_index, my_peds_component_glasses_texture, 2);
                            if (is_prop_glasses)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, my_p, 1, my_peds_component_glasses_index, my_peds_component_glasses_texture, 2);
                            }
                            #endregion

                            #region PROP EARS
                            bool is_prop_ears = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_p, 2, my_peds_component_ears_index, my_peds_component_ears_texture, 2);
                            if (is_prop_ears)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, my_p, 2, my_peds_component_ears_index, my_peds_component_ears_texture, 2);
                            }
                            #endregion                                                        
                            break;
                        default: break;
                    }


                    // Persistence keeps the ped from being cleaned up like an ambient ped once it
                    // is out of view.
                    my_p.IsPersistent = true;
                   
                    // Each listed name gives that weapon with 1000 rounds and equips it
                    // immediately. The switch has no default branch, so an unlisted or misspelled
                    // name gives no weapon.
                    switch (wpn)
                    {
                        case "Unarmed": my_p.Weapons.Give(WeaponHash.Unarmed, 1000, true, true); break;
                        case "Knife": my_p.Weapons.Give(WeaponHash.Knife, 1000, true, true); break;
                        case "Dagger": my_p.Weapons.Give(WeaponHash.Dagger, 1000, true, true); break;
                        case "Hatchet": my_p.Weapons.Give(WeaponHash.Hatchet, 1000, true, true); break;
                        case "Nightstick": my_p.Weapons.Give(WeaponHash.Nightstick, 1000, true, true); break;
                        case "Hammer": my_p.Weapons.Give(WeaponHash.Hammer, 1000, true, true); break;
                        case "Bat": my_p.Weapons.Give(WeaponHash.Bat, 1000, true, true); break;
                        case "GolfClub": my_p.Weapons.Give(WeaponHash.GolfClub, 1000, true, true); break;
                        case "Crowbar": my_p.Weapons.Give(WeaponHash.Crowbar, 1000, true, true); break;
                        case "Pistol": my_p.Weapons.Give(WeaponHash.Pistol, 1000, true, true); break;
                        case "CombatPistol": my_p.Weapons.Give(WeaponHash.CombatPistol, 1000, true, true); break;
                        case "APPistol": my_p.Weapons.Give(WeaponHash.APPistol, 1000, true, true); break;
                        case "Pistol50": my_p.Weapons.Give(WeaponHash.Pistol50, 1000, true, true); break;
                        case "SNSPistol": my_p.Weapons.Give(WeaponHash.SNSPistol, 1000, true, true); break;
                        case "HeavyPistol": my_p.Weapons.Give(WeaponHash.HeavyPistol, 1000, true, true); break;
                        case "VintagePistol": my_p.Weapons.Give(WeaponHash.VintagePistol, 1000, true, true); break;
                        case "MicroSMG": my_p.Weapons.Give(WeaponHash.MicroSMG, 1000, true, true); break;
                        case "SMG": my_p.Weapons.Give(WeaponHash.SMG, 1000, true, true); break;
                        case "AssaultSMG": my_p.Weapons.Give(WeaponHash.AssaultSMG, 1000, true, true); break;
                        case "CombatPDW": my_p.Weapons.Give(WeaponHash.CombatPDW, 1000, true, true); break;
                        case "AssaultRifle": my_p.Weapons.Give(WeaponHash.AssaultRifle, 1000, true, true); break;
                        case "CarbineRifle": my_p.Weapons.Give(WeaponHash.CarbineRifle, 1000, true, true); break;
                        case "AdvancedRifle": my_p.Weapons.Give(WeaponHash.AdvancedRifle, 1000, true, true); break;
                        case "BullpupRifle": my_p.Weapons.Give(WeaponHash.BullpupRifle, 1000, true, true); break;
                        case "SpecialCarbine": my_p.Weapons.Give(WeaponHash.SpecialCarbine, 1000, true, true); break;
                        case "Musket": my_p.Weapons.Give(WeaponHash.Musket, 1000, true, true); break;
                        case "MG": my_p.Weapons.Give(WeaponHash.MG, 1000, true, true); break;
                        case "CombatMG": my_p.Weapons.Give(WeaponHash.CombatMG, 1000, true, true); break;
                        case "Gusenberg": my_p.Weapons.Give(WeaponHash.Gusenberg, 1000, true, true); break;
                        case "PumpShotgun": my_p.Weapons.Give(WeaponHash.PumpShotgun, 1000, true, true); break;
                        case "SawnOffShotgun": my_p.Weapons.Give(WeaponHash.SawnOffShotgun, 1000, true, true); break;
                        case "AssaultShotgun": my_p.Weapons.Give(WeaponHash.AssaultShotgun, 1000, true, true); break;
                        case "BullpupShotgun": my_p.Weapons.Give(WeaponHash.BullpupShotgun, 1000, true, true); break;
                        case "HeavyShotgun": my_p.Weapons.Give(WeaponHash.HeavyShotgun, 1000, true, true); break;
                        case "Railgun": my_p.Weapons.Give(WeaponHash.Railgun, 1000, true, true); break;
                        case "StunGun": my_p.Weapons.Give(WeaponHash.StunGun, 1000, true, true); break;
                        case "SniperRifle": my_p.Weapons.Give(WeaponHash.SniperRifle, 1000, true, true); break;
                        case "HeavySniper": my_p.Weapons.Give(WeaponHash.HeavySniper, 1000, true, true); break;
                        case "MarksmanRifle": my_p.Weapons.Give(WeaponHash.MarksmanRifle, 1000, true, true); break;
                        case "GrenadeLauncher": my_p.Weapons.Give(WeaponHash.GrenadeLauncher, 1000, true, true); break;
                        case "GrenadeLauncherSmoke": my_p.Weapons.Give(WeaponHash.GrenadeLauncherSmoke, 1000, true, true); break;
                        case "HomingLauncher": my_p.Weapons.Give(WeaponHash.HomingLauncher, 1000, true, true); break;
                        case "Firework": my_p.Weapons.Give(WeaponHash.Firework, 1000, true, true); break;
                        case "RPG": my_p.Weapons.Give(WeaponHash.RPG, 1000, true, true); break;
                        case "Minigun": my_p.Weapons.Give(WeaponHash.Minigun, 1000, true, true); break;
                        case "Grenade": my_p.Weapons.Give(WeaponHash.Grenade, 1000, true, true); break;
                        case "StickyBomb": my_p.Weapons.Give(WeaponHash.StickyBomb, 1000, true, true); break;
                        case "SmokeGrenade": my_p.Weapons.Give(WeaponHash.SmokeGrenade, 1000, true, true); break;
                        case "BZGas": my_p.Weapons.Give(WeaponHash.BZGas, 1000, true, true); break;
                        case "Molotov": my_p.Weapons.Give(WeaponHash.Molotov, 1000, true, true); break;
                        case "ProximityMine": my_p.Weapons.Give(WeaponHash.ProximityMine, 1000, true, true); break;
                        case "Snowball": my_p.Weapons.Give(WeaponHash.Snowball, 1000, true, true); break;
                        case "FireExtinguisher": my_p.Weapons.Give(WeaponHash.FireExtinguisher, 1000, true, true); break;
                        case "PetrolCan": my_p.Weapons.Give(WeaponHash.PetrolCan, 1000, true, true); break;
                        case "Bottle": my_p.Weapons.Give(WeaponHash.Bottle, 1000, true, true); break;
                        case "SwitchBlade": my_p.Weapons.Give(WeaponHash.SwitchBlade, 1000, true, true); break;
                        case "FlareGun": my_p.Weapons.Give(WeaponHash.FlareGun, 1000, true, true); break;
                        case "MarksmanPistol": my_p.Weapons.Give(WeaponHash.MarksmanPistol, 1000, true, true); break;
                        case "Revolver": my_p.Weapons.Give(WeaponHash.Revolver, 1000, true, true); break;
                        case "CompactRifle": my_p.Weapons.Give(WeaponHash.CompactRifle, 1000, true, true); break;
                        case "DoubleBarrelShotgun": my_p.Weapons.Give(WeaponHash.DoubleBarrelShotgun, 1000, true, true); break;
                        case "KnuckleDuster": my_p.Weapons.Give(WeaponHash.KnuckleDuster, 1000, true, true); break;
                        case "Machete": my_p.Weapons.Give(WeaponHash.Machete, 1000, true, true); break;
                        case "MachinePistol": my_p.Weapons.Give(WeaponHash.MachinePistol, 1000, true, true); break;
                        case "Flashlight": my_p.Weapons.Give(WeaponHash.Flashlight, 1000, true, true); break;
                        case "Ball": my_p.Weapons.Give(WeaponHash.Ball, 1000, true, true); break;
                        case "Flare": my_p.Weapons.Give(WeaponHash.Flare, 1000, true, true); break;
                    }

                    // Group, relationship and blip setup happen only while modActivated is true.
                    // Otherwise the ped gets none of them, but still gets tasks, stats and the
                    // list entries below.
                    if (modActivated)
                    {
                        switch (pg)
                        {
                            // Group 0 joins the player's relationship group with a yellow friend
                            // blip and fights hated targets within the range pcr.
                            case 0:
                                my_p.RelationshipGroup = player_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_p, 46, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_p, 3, cev);
                                my_p.Task.FightAgainstHatedTargets(pcr);
                                my_p.AddBlip();
                                my_p.CurrentBlip.Scale = 0.7f;
                                string my_f = "BLIP_FRIEND";
                                setBlipText(my_p.CurrentBlip, my_f, 2);
                                my_p.CurrentBlip.Color = BlipColor.Yellow;
                                break;
                            // Group 1 joins the enemy relationship group, fights hated targets
                            // within the range pcr and gets a red blip with no friend label.
                            case 1:
                                my_p.RelationshipGroup = enemy_group_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_p, 46, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_p, 3, cev);
                                my_p.Task.FightAgainstHatedTargets(pcr);
                                my_p.AddBlip();
                                my_p.CurrentBlip.Scale = 0.7f;
                                my_p.CurrentBlip.Color = BlipColor.Red;
                                my_p.CurrentBlip.Scale = 0.0f;
                                break;
                            // Group 2 also joins the player's actual group. It reads the group
                            // handle into the class field player_group, keeps the ped in that
                            // group and gives it the seat index ps from the file. Its blip is
                            // green instead of yellow.
                            case 2:
                                my_p.RelationshipGroup = player_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_p, 46, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_p, 3, cev);
                                player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, Game.Player.Handle);
                                Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, my_p, player_group);
                                Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, my_p, true);
                                Function.Call(Hash.SET_PED_GROUP_MEMBER_PASSENGER_INDEX, my_p, ps);
                                Function.Call(Hash.SET_GROUP_FORMATION, player_group, 0);
                                my_p.Task.FightAgainstHatedTargets(pcr);
                                my_p.AddBlip();
                                my_p.CurrentBlip.Scale = 0.7f;
                                string my_f3 = "BLIP_FRIEND";
                                setBlipText(my_p.CurrentBlip, my_f3, 2);
                                my_p.CurrentBlip.Color = BlipColor.Green;
                                break;
                            // Group 3 joins Respect_group_Relationship_group and gets Unarmed
                            // equipped. It gets no combat attributes and no
                            // FightAgainstHatedTargets task, and any weapon given above is not
                            // removed here. Any pg outside 0 to 3 gets no relationship group and
                            // no blip.
                            case 3:
                                my_p.RelationshipGroup = Respect_group_Relationship_group;
                                my_p.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                                my_p.AddBlip();
                                my_p.CurrentBlip.Scale = 0.7f;
                                string my_f2 = "BLIP_FRIEND";
                                setBlipText(my_p.CurrentBlip, my_f2, 2);
                                my_p.CurrentBlip.Color = BlipColor.Yellow;
                                break;
                        }//End
                    }

                    // tasks receives the task number and the per-ped settings, including health ph
                    // and armour pa. It runs after the group setup and before health, armour and
                    // ranges are set below.
                    tasks(t, my_p, w, vfd, cev, sn, sr, ps, hr, ph, pgr, ps0, pcr, pca, my_peds_stay_in_guard_range, pa);

                    // These values are applied after tasks returns, so they replace any health,
                    // armour, driving speed or ranges that tasks may have set.
                    my_p.CanSwitchWeapons = true;
                    my_p.Health = ph;
                    my_p.Armor = pa;
                    my_p.DrivingSpeed = ps0;
                    Function.Call(Hash.SET_PED_SEEING_RANGE, my_p, sr);
                    Function.Call(Hash.SET_PED_HEARING_RANGE, my_p, hr);
                    // Only the exact text "True" or "False" sets IsInvincible. Other values leave
                    // it as the game set it.
                    switch (pi)
                    {
                        case "True": my_p.IsInvincible = true; break;
                        case "False": my_p.IsInvincible = false; break;
                    }
                    // Only the six listed style names change DrivingStyle. Any other text keeps
                    // the ped's existing style.
                    switch (pds)
                    {
                        case "AvoidTraffic": my_p.DrivingStyle = DrivingStyle.AvoidTraffic; break;
                        case "AvoidTrafficExtremely": my_p.DrivingStyle = DrivingStyle.AvoidTrafficExtremely; break;
                        case "IgnoreLights": my_p.DrivingStyle = DrivingStyle.IgnoreLights; break;
                        case "Normal": my_p.DrivingStyle = DrivingStyle.Normal; break;
                        case "Rushed": my_p.DrivingStyle = DrivingStyle.Rushed; break;
                        case "SometimesOvertakeTraffic": my_p.DrivingStyle = DrivingStyle.SometimesOvertakeTraffic; break;
                    }
                    // One entry is appended to each of these lists for every spawned ped, so index
                    // i in any list describes the ped at my_peds5[i]. A ped whose model failed
                    // adds to none of them, so i need not equal the loop counter k.
                    my_peds5.Add(my_p);
                    my_peds_modle5.Add(m);
                    // Accuracy is applied to the ped between the list appends. The value stored in
                    // my_peds_Accuracy5 is the same pc.
                    my_p.Accuracy = pc;
                    my_peds_Accuracy5.Add(pc);
                    my_peds_Health5.Add(ph);
                    my_peds_Armour5.Add(pa);
                    my_peds_Invincible5.Add(pi);
                    my_peds_DrivingSpeed5.Add(ps0);
                    my_peds_DrivingStyle5.Add(pds);
                    my_peds_CombatEngaugeRange5.Add(pcr);
                    my_peds_Combat_Ability5.Add(pca);
                    my_peds_CanLeaveGuardRange5.Add(pglr);
                    my_peds_GuardRange5.Add(pgr);
                    my_peds_VecFallowDist5.Add(vfd);
                    my_peds_seeingRange5.Add(sr);
                    my_peds_hearingRange5.Add(hr);
                    my_peds_group_numb5.Add(gn);
                    my_peds_group_5.Add(pg);
                    my_peds_seatpos5.Add(ps);
                    my_peds_variation5.Add(pv);
                    my_peds_task5.Add(t);
                    my_peds_senario5.Add(sn);
                    my_peds_can_exit_vehicle5.Add(cev);
                }
                // The model is released whether or not the ped was spawned.
                pmodle.MarkAsNoLongerNeeded();
            }
            #endregion

            #region Health

            // Health pickups come from my_pickups_health5.txt. Each entry is only a position, and
            // the pickup type and model are the same for all of them.
            missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//" + "my_pickups_health5.txt");

            TotalProps = missionPropData.GetValue<int>("settings", "pickups_health5Count", 0);

            for (int i = 0; i < TotalProps; i++)
            {
                float px = missionPropData.GetValue<float>("settings", "pickups_health5[" + i + "]Positionx", 0);
                float py = missionPropData.GetValue<float>("settings", "pickups_health5[" + i + "]Positiony", 0);
                float pz = missionPropData.GetValue<float>("settings", "pickups_health5[" + i + "]Positionz", 0);

                Function.Call<int>(Hash.GET_HASH_KEY, "PICKUP_HEALTH_STANDARD");
                // Every health pickup uses the prop_ld_health_pack model, requested again on each
                // pass of the loop.
                Model prop_model = new Model("prop_ld_health_pack");
                prop_model.Request(250);
                // Check the model is valid.
                if (prop_model.IsInCdImage && prop_model.IsValid)
                {
                    // Wait for the model to load.
                    while (!prop_model.IsLoaded) Script.Wait(50);

                    // Create a new prop.
                    Vector3 prop_pos = new Vector3();
                    prop_pos.X = px;
                    prop_pos.Y = py;
                    prop_pos.Z = pz;
                    // The pickup is created with value 100 and added to my_pickups_health5 only
                    // when the model loaded.
                    Pickup my_p = World.CreatePickup(PickupType.HealthStandard, prop_pos, prop_pos, prop_model, 100);
                    my_pickups_health5.Add(my_p);
                }
                prop_model.MarkAsNoLongerNeeded();

                // A green health blip is made at the stored coordinates on every pass, even if the
                // pickup failed. my_health_Blips5 can therefore hold more entries than
                // my_pickups_health5.
                Blip blip = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, px, py, pz);
                blip.Sprite = BlipSprite.Health;
                blip.Color = BlipColor.Green;
                blip.Scale = 1.0f;
                my_health_Blips5.Add(blip);
            }
            #endregion

            #region MY Armor

            // Armour pickups follow the same steps as health pickups, using my_pickups_armor5.txt
            // and the prop_armour_pickup model.
            missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//" + "my_pickups_armor5.txt");

            TotalProps = missionPropData.GetValue<int>("settings", "pickups_armor5Count", 0);

            for (int i = 0; i < TotalProps; i++)
            {
                float px = missionPropData.GetValue<float>("settings", "pickups_armor5[" + i + "]Positionx", 0);
                float py = missionPropData.GetValue<float>("settings", "pickups_armor5[" + i + "]Positiony", 0);
                float pz = missionPropData.GetValue<float>("settings", "pickups_armor5[" + i + "]Positionz", 0);

                Function.Call<int>(Hash.GET_HASH_KEY, "prop_armour_pickup");
                Model prop_model = new Model("prop_armour_pickup");
                prop_model.Request(250);
                // Check the model is valid.
                if (prop_model.IsInCdImage && prop_model.IsValid)
                {
                    // Wait for the model to load.
                    while (!prop_model.IsLoaded) Script.Wait(50);

                    // Create a new prop.
                    Vector3 prop_pos = new Vector3();
                    prop_pos.X = px;
                    prop_pos.Y = py;
                    prop_pos.Z = pz;
                    // Armour pickups are created with PickupType.ArmourStandard and value 100, and
                    // only when the model loaded.
                    Pickup my_p = World.CreatePickup(PickupType.ArmourStandard, prop_pos, prop_pos, prop_model, 100);
                    my_armor_pickups5.Add(my_p);
                }
                prop_model.MarkAsNoLongerNeeded();

                // A blue armour blip is added for every entry, whether or not its pickup was
                // created.
                Blip blip = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, px, py, pz);
                blip.Sprite = BlipSprite.Armor;
                blip.Color = BlipColor.Blue;
                blip.Scale = 1.0f;
                my_armor_Blips5.Add(blip);
            }
            #endregion

            // Setting MissionFlow to 13 closes the guard at the top, so later calls skip this
            // loader. The step comes after every spawn, so an exception earlier in the method
            // leaves MissionFlow at 12.
            MissionFlow = 13;

            // The cutscene, music and text message for this stage start only after all of its
            // entities exist and the flow has advanced.
            Cutscenes5();
            // The music setting and file are taken from objective_music5.
            PlayObjectiveMusic(objective_music5.Setting, objective_music5.File);
            SendTextMessageSet5();
        }
    }
}
