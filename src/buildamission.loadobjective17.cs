/*
 * Builds objective 17 of a mission that is stored as text settings files under
 * scripts//bam//missions//TITLE. The objective's own keys come from Objectives.txt under index 17,
 * while the props, cargobob props, vehicles, peds and health pickups it spawns come from files and
 * keys that carry the suffix 16. Each spawned entity and its settings are appended to shared
 * per-objective lists, and matching lists are filled together so the same position refers to the
 * same entity. The work runs only while MissionFlow is 34, and it ends by setting MissionFlow to
 * 35. It then starts the cutscene, music and text messages, so it runs at most once per pass
 * through that step.
 */
using System;
using GTA;
using GTA.Math;
using GTA.Native;
using System.Windows.Forms;
using NativeUI;
using System.Drawing;
using System.IO;

public partial class buildamission : Script
{
  
    /// <summary>
    /// Spawns everything for this objective from its settings files and then advances the mission
    /// flow. It is safe to call every tick, because the guard makes it do nothing except in the one
    /// state where it should build the objective.
    /// </summary>
    private void LoadObjective17()
    {
        // Runs only at flow step 34 and not while the mission-passed screen is pending. Because
        // MissionFlow becomes 35 at the end, a second call in the same state cannot spawn
        // everything twice.
        if(MissionFlow.Equals(34) && !DisplayMissionPassedScreen)
        {
            // Every objective's top-level settings sit in one Objectives.txt under the "settings"
            // section, with the objective index inside the key name. Missing keys fall back to the
            // defaults passed to GetValue, so an absent file gives empty strings, zeros and false.
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            // These values are not used here but are passed straight on to Objevtives near the end
            // of this block, together with the position and destination read below.
            string my_Objectivepeds_greetsTargetPlayerTypeWhenHasDestination = missionData.GetValue<string>("settings", "Objectives[17]Type", "");
            string my_Objectivepeds_modelType = missionData.GetValue<string>("settings", "my_Objective_pedsModel[17]Type", "");
            int my_Objectivepeds_TaskType = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[17]Type", 1);

            // Both colours fall back to the same fixed colour value when the key is missing.
            VehicleColor my_Objective_vecsPrimaryColorType = missionData.GetValue<VehicleColor>("settings", "my_vecs[17]PrimaryColor", (VehicleColor)140);
            VehicleColor my_Objective_vecsSecondaryColorType = missionData.GetValue<VehicleColor>("settings", "my_vecs[17]SecondaryColor", (VehicleColor)140);

             string objective_WeaponType = missionData.GetValue<string>("settings", "Objectives[17]Weapon", "");
             string objective_text = missionData.GetValue<string>("settings", "Objectives[17]Text", "");

            float objective_Heading = missionData.GetValue<float>("settings", "Objectives[17]Heading", 0);

            float destinationPos_X = missionData.GetValue<float>("settings", "Objectives[17]my_destinationPosx", 0);
            float destinationPos_Y = missionData.GetValue<float>("settings", "Objectives[17]my_destinationPosy", 0);
            float destinationPos_Z = missionData.GetValue<float>("settings", "Objectives[17]my_destinationPosz", 0);

            // When this is false, the destination coordinates are still read and stored below, but
            // load_destinationPos is cleared.
            bool my_objective_has_destinationPos = missionData.GetValue<bool>("settings", "Objectives[17]my_objective_has_destinationPos", false);

            bool my_Objectiveped_Has_Pickup = missionData.GetValue<bool>("settings", "Objectives[17]my_Objectiveped_Has_Pickup", false);
            string my_Objectiveped_Pickup_Type = missionData.GetValue<string>("settings", "Objectives[17]my_Objectiveped_Pickup_Type", "");

            bool my_Objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[17]my_Objectiveped_kill_all_actors", false);

            string my_Objectiveped_Pickup_Text = missionData.GetValue<string>("settings", "Objectives[17]my_Objectiveped_Pickup_Text", "");

            // This wanted level is not applied here; it is passed on to Objevtives. The level
            // applied in this method is the one stored for the previous objective, read on the
            // next line.
            string my_Objective_WantedLevel = missionData.GetValue<string>("settings", "Objectives[17]ObjectiveWantedLevel", "No Change");
            // Reads the wanted-level setting saved for objective 16, which the switch below
            // applies as this objective begins.
            string prev_Objective_WantedLevel = missionData.GetValue<string>("settings", "Objectives[16]ObjectiveWantedLevel", "No Change");
            // An empty value is mapped to "No Change". Like any string that matches no case, it
            // leaves the wanted settings as they are.
            if (prev_Objective_WantedLevel == "")
            {
                prev_Objective_WantedLevel = "No Change";
            }

            // Plain digits "0" to "5" set only the current wanted level. The "Change + Max N"
            // forms also cap Game.MaxWantedLevel and record N in max_Wanted, so the cap remains
            // readable elsewhere. For example, "Change + Max 2" sets the cap to 2, the level to 2
            // and max_Wanted to 2.
            switch (prev_Objective_WantedLevel)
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
                // The cap is written before the level, so the new level is never above the new
                // maximum.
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

            // Each axis is assigned separately. An unset destination reads as 0,0,0.
            Vector3 destinationPos;
            
            destinationPos.X = destinationPos_X;
            destinationPos.Y = destinationPos_Y;
            destinationPos.Z = destinationPos_Z;

             // This mirrors the flag into the shared field that other code reads to decide whether
             // a destination applies.
             if (my_objective_has_destinationPos)
            {
                load_destinationPos = true;
            }
            else
            {
                load_destinationPos = false;
            }

            // The position is appended whether or not the flag is set, so my_destinationPos gets
            // exactly one entry per loaded objective. That keeps its indexes in step with the
            // objective count.
            my_destinationPos.Add(destinationPos);

            // temp is a shared field. Its value is copied into the local ary just below, and ary
            // is what gets passed on as the objective position.
            temp.X = missionData.GetValue<float>("settings", "Objectives[17]Positionx", 0);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[17]Positiony", 0);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[17]Positionz", 0);

            Vector3 ary;

            ary.X = temp.X;
            ary.Y = temp.Y;
            ary.Z = temp.Z;

            // Static props for this objective. The file name, count key and item keys all carry
            // the suffix 16.
            missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_Props16.txt");
            // A missing count gives 0, so no props are spawned.
            int my_objective_props_num = missionPropData.GetValue<int>("settings", "my_props" + "16" + "Count", 0);
            for (int i = 0; i < my_objective_props_num; i++)
            {
                float my_props_x = missionPropData.GetValue<float>("settings", "my_props16" + "[" + i + "]Positionx", 0);
                float my_props_y = missionPropData.GetValue<float>("settings", "my_props16" + "[" + i + "]Positiony", 0);
                float my_props_z = missionPropData.GetValue<float>("settings", "my_props16" + "[" + i + "]Positionz", 0);

                string my_props_model = missionPropData.GetValue<string>("settings", "my_props16" + "[" + i + "]Model", "");
                float my_props_Heading = missionPropData.GetValue<float>("settings", "my_props16" + "[" + i + "]Heading", 0);

                // Here the model is stored as a numeric hash in text form, unlike the cargobob
                // props below, which store a name. An empty or non-numeric value makes int.Parse
                // throw. That exception leaves the method before MissionFlow advances.
                int hashkey2 = int.Parse(my_props_model);

                Vector3 Position;
                Position.X = my_props_x;
                Position.Y = my_props_y;
                Position.Z = my_props_z;

                Model Model2 = new Model(hashkey2);
                // Asks the game to stream the model in, waiting up to 250 ms for it.
                Model2.Request(250);

                // Models that are not in the game archive or are not valid are skipped, so
                // my_Props16 can hold fewer entries than the file's count.
                if (Model2.IsInCdImage && Model2.IsValid)
                {
                    // Polls every 50 ms until the model is resident. Script.Wait yields to the
                    // game between checks, so the game keeps running while this script waits.
                    while (!Model2.IsLoaded)
                    {
                        Script.Wait(50);
                    }

                    // Only the yaw comes from the file. Pitch and roll are always zero.
                    Vector3 rotate;
                    rotate.X = 0;
                    rotate.Y = 0;
                    rotate.Z = my_props_Heading;
                    
                    // The last two arguments ask for a dynamic prop that is placed on the ground,
                    // so its final height can differ from the stored Z.
                    Prop my_props = World.CreateProp(Model2, Position, rotate, true, true);
                    my_Props16.Add(my_props);
                }

                // The model is released after each item, whether or not a prop was created. A prop
                // that has already been spawned keeps its model.
                Model2.MarkAsNoLongerNeeded();
            }


                        // The cargobob prop file is optional. When it exists, it replaces the data
                        // in missionPropData that was loaded for the static props.
                        if (File.Exists("scripts//bam//missions//" + TITLE + "//my_cargobob_Props16.txt"))
            {
                missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_cargobob_Props16.txt");
                my_objective_props_num = missionPropData.GetValue<int>("settings", "my_cargobob_Props" + "16" + "Count", 0);
            }
            else
            {
                // With no file, the count is forced to 0, so the loop below never reads the stale
                // static-prop data that is still held in missionPropData.
                my_objective_props_num = 0;
            }

            for (int i = 0; i < my_objective_props_num; i++)
            {
                float my_cargobob_props_x = missionPropData.GetValue<float>("settings", "my_cargobob_Props16" + "[" + i + "]Positionx", 0);
                float my_cargobob_props_y = missionPropData.GetValue<float>("settings", "my_cargobob_Props16" + "[" + i + "]Positiony", 0);
                float my_cargobob_props_z = missionPropData.GetValue<float>("settings", "my_cargobob_Props16" + "[" + i + "]Positionz", 0);

                // Cargobob props store a model name rather than a hash. The name is hashed below
                // with GET_HASH_KEY.
                string my_cargobob_props_model = missionPropData.GetValue<string>("settings", "my_cargobob_Props16" + "[" + i + "]my_cargobob_Props_model", "");
                float my_cargobob_props_Heading = missionPropData.GetValue<float>("settings", "my_cargobob_Props16" + "[" + i + "]Heading", 0);

                // A missing group value defaults to 1.
                int my_cargobob_props_Group = missionPropData.GetValue<int>("settings", "my_cargobob_Props16" + "[" + i + "]my_cargobob_Props_gruop", 1);

                Vector3 cargobob_Position;
                cargobob_Position.X = my_cargobob_props_x;
                cargobob_Position.Y = my_cargobob_props_y;
                cargobob_Position.Z = my_cargobob_props_z;

                // The model name is turned into its game hash. An empty name still produces a
                // hash, and the validity check below then decides whether anything is spawned.
                int hashkey2 = Function.Call<int>(Hash.GET_HASH_KEY, my_cargobob_props_model);

                Model Model2 = new Model(hashkey2);
                Model2.Request(250);

                if (Model2.IsInCdImage && Model2.IsValid)
                {
                    while (!Model2.IsLoaded)
                    {
                        Script.Wait(50);
                    }

                    Vector3 rotate;
                    rotate.X = 0;
                    rotate.Y = 0;
                    rotate.Z = my_cargobob_props_Heading;

                    Prop my_props = World.CreateProp(Model2, cargobob_Position, rotate, true, true);

                    // Each cargobob prop gets its own map blip, which uses a fixed sprite and blue
                    // colour.
                    my_props.AddBlip();
                    my_props.CurrentBlip.Sprite = (BlipSprite)306;
                    my_props.CurrentBlip.Color = BlipColor.Blue;

                    // These three lists are appended together only when a prop is actually
                    // created. The same index therefore gives the prop, its group and its model
                    // name.
                    my_cargobob_Props16.Add(my_props);
                    my_cargobob_Props_gruop16.Add(my_cargobob_props_Group);
                    my_cargobob_Props_model16.Add(my_cargobob_props_model);
                }

                Model2.MarkAsNoLongerNeeded();
            }

            // Vehicles for this objective. Their count goes into the shared field TotalVehicles6
            // rather than into a local variable.
            missionVecData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_vecs16.txt");
            TotalVehicles6 = missionVecData.GetValue<int>("settings", "my_vecs" + "16" + "Count", 0);
            for (int i = 0; i < TotalVehicles6; i++)
            {

                float my_vecxPosition = missionVecData.GetValue<float>("settings", "my_vecs16" + "[" + i + "]Positionx", 0);
                float my_vecyPosition = missionVecData.GetValue<float>("settings", "my_vecs16" + "[" + i + "]Positiony", 0);
                float my_veczPosition = missionVecData.GetValue<float>("settings", "my_vecs16" + "[" + i + "]Positionz", 0);
                // The vehicle model is read as a name string and passed directly to the Model
                // constructor below.
                string my_vecModel = missionVecData.GetValue<string>("settings", "my_vecs16" + "[" + i + "]Model", "");
                float my_vecHeading = missionVecData.GetValue<float>("settings", "my_vecs16" + "[" + i + "]Heading", 0);
                int my_vecslivery = missionVecData.GetValue<int>("settings", "my_vecs16" + "[" + i + "]Livery", 0);
                VehicleColor my_vec_PrimaryColorType = missionVecData.GetValue<VehicleColor>("settings", "my_vecs16" + "[" + i + "]PrimaryColor", (VehicleColor)140);
                VehicleColor my_vec_SecondaryColorType = missionVecData.GetValue<VehicleColor>("settings", "my_vecs16" + "[" + i + "]SecondaryColor", (VehicleColor)140);

                // This extra per-vehicle number is only stored in my_vecsNumber16 here, alongside
                // the vehicle.
                int my_vecsNumber = missionVecData.GetValue<int>("settings", "my_vecs16" + "[" + i + "]my_vecsNumber", 0);

                Vector3 my_vecsPosition;
                my_vecsPosition.X = my_vecxPosition;
                my_vecsPosition.Y = my_vecyPosition;
                my_vecsPosition.Z = my_veczPosition;

               // Building the Model from a name string lets the library hash it. An empty name
               // produces a model that fails the validity check.
               Model my_vecModle = new Model(my_vecModel);
                my_vecModle.Request(250);

                // A model that is not in the game archive or is not valid is skipped without
                // creating a vehicle. It is still released.
                if (my_vecModle.IsInCdImage && my_vecModle.IsValid)
                {
                    while (!my_vecModle.IsLoaded)
                    {
                        Script.Wait(50);
                    }
                // The vehicle is created through the native call with the stored coordinates and
                // heading, rather than through World.CreateVehicle.
                Vehicle myVEC = Function.Call<Vehicle>(Hash.CREATE_VEHICLE, my_vecModle, my_vecsPosition.X, my_vecsPosition.Y, my_vecsPosition.Z, my_vecHeading, 0, 0);

                // Marking the vehicle as a mission entity keeps the game from removing it on its
                // own while the mission still refers to it.
                Function.Call(Hash.SET_ENTITY_AS_MISSION_ENTITY, myVEC.Handle, true, false);
                Function.Call(Hash.SET_VEHICLE_AUTOMATICALLY_ATTACHES, myVEC.Handle, 1, 1);
                Function.Call((Hash)0x75DBEC174AEEAD10, myVEC.Handle, true);
                Function.Call(Hash.SET_ENTITY_LOAD_COLLISION_FLAG, myVEC, true);

                ((Entity)myVEC).Health = 1000;

                // The colours and livery come from the per-vehicle entries in my_vecs16.txt, not
                // from the my_vecs[17] colours read from Objectives.txt near the top of this
                // block.
                myVEC.PrimaryColor = my_vec_PrimaryColorType;
                myVEC.SecondaryColor = my_vec_SecondaryColorType;
                myVEC.Livery = my_vecslivery;

                // The vehicle, its model name and its number are appended together, so the three
                // lists stay index-aligned. A skipped model adds nothing to any of them.
                my_vecs16.Add(myVEC);
                my_vecs_modle16.Add(my_vecModel);
                my_vecsNumber16.Add(my_vecsNumber);
                }
                         
                my_vecModle.MarkAsNoLongerNeeded();
            }

            // The ped settings are declared once outside the loop and overwritten for each ped.
            // Every value used for a ped is therefore read again inside the same iteration.
            float my_objective_peds_x;
            float my_objective_peds_y;
            float my_objective_peds_z;
            string my_objective_peds_model;

            float my_objective_peds_Heading;

            int my_objective_peds_waypoint;
            
            int my_objective_peds_Task;

            string my_objective_peds_weapon;

            int my_objective_peds_group;
            int my_objective_peds_VehicleSeatPosition;
            string my_objective_peds_variation;
            int my_objective_peds_Accuracy;
            int my_objective_peds_Health;
            int my_objective_peds_Armour;
            string my_objective_peds_Invincible;
            float my_objective_peds_DrivingSpeed;
            string my_objective_peds_DrivingStyle;
            float my_objective_peds_CombatEngaugeRange;
            float my_objective_peds_Combat_Ability;
            string my_objective_peds_CanLeaveGuardRange;
            float my_objective_peds_GuardRange;
            int my_objective_peds_VecFallowDist;
            float my_objective_peds_SeeingRange;
            float my_objective_peds_HearingRange;
            int my_objective_peds_group_numb;
            string my_objective_peds_senario;
            bool my_objective_peds_can_exit_vehicle;

            int my_objectivepeds_ComponentFaceDrawable;
            int my_objectivepeds_ComponentFaceTexture;
            int my_objectivepeds_ComponentHeadDrawable;
            int my_objectivepeds_ComponentHeadTexture;
            int my_objectivepeds_ComponentHairDrawable;
            int my_objectivepeds_ComponentHairTexture;
            int my_objectivepeds_ComponentTorsoDrawable;
            int my_objectivepeds_ComponentTorsoTexture;
            int my_objectivepeds_ComponentLegsDrawable;
            int my_objectivepeds_ComponentLegsTexture;
            int my_objectivepeds_ComponentHandsDrawable;
            int my_objectivepeds_ComponentHandsTexture;
            int my_objectivepeds_ComponentFeetDrawable;
            int my_objectivepeds_ComponentFeetTexture;
            int my_objectivepeds_ComponentEyesDrawable;
            int my_objectivepeds_ComponentEyesTexture;
            int my_objectivepeds_ComponentAccessoriesDrawable;
            int my_objectivepeds_ComponentAccessoriesTexture;
            int my_objectivepeds_ComponentTasksDrawable;
            int my_objectivepeds_ComponentTasksTexture;
            int my_objectivepeds_ComponentTexturesDrawable;
            int my_objectivepeds_ComponentTexturesTexture;
            int my_objectivepeds_ComponentTorso2Drawable;
            int my_objectivepeds_ComponentTorso2Texture;
            int my_objectivepeds_PropHatsIndex;
            int my_objectivepeds_PropHatsTexture;
            int my_objectivepeds_PropGlassesIndex;
            int my_objectivepeds_PropGlassesTexture;
            int my_objectivepeds_PropEarsIndex;
            int my_objectivepeds_PropEarsTexture;

            // This is reset again at the start of each ped iteration, so this initial value is
            // only a starting point.
            bool my_objective_peds_can_use_cover = true;

            // The objective itself is set up before any ped is spawned. The two literal arguments
            // are fixed for this call, and the current objective's wanted setting is passed on
            // rather than applied here.
            Objevtives(my_Objectivepeds_greetsTargetPlayerTypeWhenHasDestination, my_Objectivepeds_modelType, my_Objectivepeds_TaskType, objective_WeaponType, my_Objective_vecsPrimaryColorType, my_Objective_vecsSecondaryColorType, 0, ary, true, objective_text, objective_Heading, destinationPos, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objective_WantedLevel);

            // Peds for this objective. TotalPeds is a shared field and is overwritten with this
            // file's count.
            missionPedData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_peds16.txt");
            TotalPeds = missionPedData.GetValue<int>("settings", "my_peds" + "16" + "Count", 0);
            for (int i = 0; i < TotalPeds; i++)
            {
                my_objective_peds_x = missionPedData.GetValue<float>("settings", "my_peds16" + "[" + i + "]Positionx", 0);
                my_objective_peds_y = missionPedData.GetValue<float>("settings", "my_peds16" + "[" + i + "]Positiony", 0);
                my_objective_peds_z = missionPedData.GetValue<float>("settings", "my_peds16" + "[" + i + "]Positionz", 0);

                my_objective_peds_model = missionPedData.GetValue<string>("settings", "my_peds16" + "[" + i + "]Model", "");
                my_objective_peds_Heading = missionPedData.GetValue<float>("settings", "my_peds16" + "[" + i + "]Heading", 0);

                my_objective_peds_waypoint = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]my_peds_waypoint", 0);

                my_objective_peds_Task = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]Task", 0);

                // The value must exactly match one of the names in the weapon switch below. This
                // fallback string matches none of them, so a ped whose key is missing gets no
                // weapon from that switch.
                my_objective_peds_weapon = missionPedData.GetValue<string>("settings", "my_peds16" + "[" + i + "]Weapon", "PICKUP_WEAPON_PISTOL");

                my_objective_peds_group = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]Group", 0);
                my_objective_peds_VehicleSeatPosition = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]SeatPosition", 0);
                // Accepted values are "Default", "Random" and "Custom". Any other value leaves the
                // ped's look as the game spawned it.
                my_objective_peds_variation = missionPedData.GetValue<string>("settings", "my_peds16" + "[" + i + "]my_peds_variation", "Default");
                my_objective_peds_Accuracy = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]my_peds_Accuracy", 60);
                my_objective_peds_Health = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]my_peds_Health", 100);
                my_objective_peds_Armour = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]my_peds_Armour", 0);
                my_objective_peds_Invincible = missionPedData.GetValue<string>("settings", "my_peds16" + "[" + i + "]my_peds_Invincible", "False");
                my_objective_peds_DrivingSpeed = missionPedData.GetValue<float>("settings", "my_peds16" + "[" + i + "]my_peds_DrivingSpeed", 60f);
                my_objective_peds_DrivingStyle = missionPedData.GetValue<string>("settings", "my_peds16" + "[" + i + "]my_peds_DrivingStyle", "Normal");

                my_objective_peds_CombatEngaugeRange = missionPedData.GetValue<float>("settings", "my_peds16" + "[" + i + "]my_peds_CombatEngaugeRange", 30f);
                my_objective_peds_Combat_Ability = missionPedData.GetValue<float>("settings", "my_peds16" + "[" + i + "]my_peds_Combat_Ability", 10f);
                my_objective_peds_CanLeaveGuardRange = missionPedData.GetValue<string>("settings", "my_peds16" + "[" + i + "]my_peds_CanLeaveGuardRange", "True");
                my_objective_peds_GuardRange = missionPedData.GetValue<float>("settings", "my_peds16" + "[" + i + "]my_peds_GuardRange", 15f);
                my_objective_peds_VecFallowDist = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]my_peds_VecFallowDist", 5);
                my_objective_peds_SeeingRange = missionPedData.GetValue<float>("settings", "my_peds16" + "[" + i + "]my_peds_seeingRange", 30f);
                my_objective_peds_HearingRange = missionPedData.GetValue<float>("settings", "my_peds16" + "[" + i + "]my_peds_hearingRange", 60f);

                my_objective_peds_group_numb = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]my_peds_group_numb", 0);
                my_objective_peds_senario = missionPedData.GetValue<string>("settings", "my_peds16" + "[" + i + "]my_peds_senario", "WORLD_HUMAN_SMOKING");

                my_objective_peds_can_exit_vehicle = missionPedData.GetValue<bool>("settings", "my_peds16" + "[" + i + "]my_peds_can_exit_vehicle", false);

                my_objectivepeds_ComponentFaceDrawable = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_FACE_DRAWABLE", 0);
                my_objectivepeds_ComponentFaceTexture = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_FACE_TEXTURE", 0);
                my_objectivepeds_ComponentHeadDrawable = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_HEAD_DRAWABLE", 0);
                my_objectivepeds_ComponentHeadTexture = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_HEAD_TEXTURE", 0);
                my_objectivepeds_ComponentHairDrawable = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_HAIR_DRAWABLE", 0);
                my_objectivepeds_ComponentHairTexture = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_HAIR_TEXTURE", 0);
                my_objectivepeds_ComponentTorsoDrawable = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_TORSO_DRAWABLE", 0);
                my_objectivepeds_ComponentTorsoTexture = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_TORSO_TEXTURE", 0);
                my_objectivepeds_ComponentLegsDrawable = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_LEGS_DRAWABLE", 0);
                my_objectivepeds_ComponentLegsTexture = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_LEGS_TEXTURE", 0);
                my_objectivepeds_ComponentHandsDrawable = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_HANDS_DRAWABLE", 0);
                my_objectivepeds_ComponentHandsTexture = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_HANDS_TEXTURE", 0);
                my_objectivepeds_ComponentFeetDrawable = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_FEET_DRAWABLE", 0);
                my_objectivepeds_ComponentFeetTexture = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_FEET_TEXTURE", 0);
                my_objectivepeds_ComponentEyesDrawable = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_EYES_DRAWABLE", 0);
                my_objectivepeds_ComponentEyesTexture = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_EYES_TEXTURE", 0);
                my_objectivepeds_ComponentAccessoriesDrawable = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_ACCESSORIES_DRAWABLE", 0);
                my_objectivepeds_ComponentAccessoriesTexture = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_ACCESSORIES_TEXTURE", 0);
                my_objectivepeds_ComponentTasksDrawable = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_TASKS_DRAWABLE", 0);
                my_objectivepeds_ComponentTasksTexture = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_TASKS_TEXTURE", 0);
                my_objectivepeds_ComponentTexturesDrawable = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_TEXTURES_DRAWABLE", 0);
                my_objectivepeds_ComponentTexturesTexture = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_TEXTURES_TEXTURE", 0);
                my_objectivepeds_ComponentTorso2Drawable = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_TORSO2_DRAWABLE", 0);
                my_objectivepeds_ComponentTorso2Texture = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]COMPONENT_TORSO2_TEXTURE", 0);

                // Prop slots default to -1, so they stay empty unless the file gives an index and
                // texture that the game accepts.
                my_objectivepeds_PropHatsIndex = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]PROP_HATS_INDEX", -1);
                my_objectivepeds_PropHatsTexture = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]PROP_HATS_TEXTURE", -1);
                my_objectivepeds_PropGlassesIndex = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]PROP_GLASSES_INDEX", -1);
                my_objectivepeds_PropGlassesTexture = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]PROP_GLASSES_TEXTURE", -1);
                my_objectivepeds_PropEarsIndex = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]PROP_EARS_INDEX", -1);
                my_objectivepeds_PropEarsTexture = missionPedData.GetValue<int>("settings", "my_peds16" + "[" + i + "]PROP_EARS_TEXTURE", -1);

                // This is reset for each ped, so an unknown CanLeaveGuardRange value never carries
                // over the previous ped's result.
                my_objective_peds_can_use_cover = true;

                // The flag is inverted: "True" turns cover off and "False" turns it on. Any other
                // string keeps it on.
                switch (my_objective_peds_CanLeaveGuardRange)
                {
                    case "True":
                        my_objective_peds_can_use_cover = false;
                        break;
                    case "False":
                        my_objective_peds_can_use_cover = true;
                        break;
                }

                Vector3 PedsPosition;
                PedsPosition.X = my_objective_peds_x;
                PedsPosition.Y = my_objective_peds_y;
                PedsPosition.Z = my_objective_peds_z;

                // Each ped is spawned only if its model streams in. Skipped peds add nothing to
                // the my_peds lists, so a list index can differ from the file index i.
                Model Pedmodel = new Model(my_objective_peds_model);
                Pedmodel.Request(250);


                if (Pedmodel.IsInCdImage && Pedmodel.IsValid)
                {
                    while (!Pedmodel.IsLoaded)
                    {
                        Script.Wait(50);
                    }

                    // MaxHealth is raised to 1000 straight after creation, before the configured
                    // Health is written further down. A Health value up to 1000 is then within the
                    // ped's maximum.
                    Ped Pedsw = World.CreatePed(Pedmodel, PedsPosition, my_objective_peds_Heading);

                    ((Entity)Pedsw).MaxHealth = 1000;

                    // "Default" and "Random" use the game's own component choice. "Custom" applies
                    // the stored drawable and texture for each slot.
                    switch (my_objective_peds_variation)
                    {
                        case "Default":
                            Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, Pedsw);
                            break;
                        case "Random":
                            Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, Pedsw, true);
                            break;
                        case "Custom":
                            // Component slots 0 to 11 are each checked with
                            // IS_PED_COMPONENT_VARIATION_VALID before being set. A pair the model
                            // does not support is skipped, and that slot keeps its spawn look.
                            bool my_componentfaceDr = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, Pedsw, 0, my_objectivepeds_ComponentFaceDrawable, my_objectivepeds_ComponentFaceTexture, 2);
                            if (my_componentfaceDr)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Pedsw, 0, my_objectivepeds_ComponentFaceDrawable, my_objectivepeds_ComponentFaceTexture, 2);
                            }

                            bool my_componentheadDr = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, Pedsw, 1, my_objectivepeds_ComponentHeadDrawable, my_objectivepeds_ComponentHeadTexture, 2);
                            if (my_componentheadDr)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Pedsw, 1, my_objectivepeds_ComponentHeadDrawable, my_objectivepeds_ComponentHeadTexture, 2);
                            }

                            bool my_componenthairDr = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, Pedsw, 2, my_objectivepeds_ComponentHairDrawable, my_objectivepeds_ComponentHairTexture, 2);
                            if (my_componenthairDr)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Pedsw, 2, my_objectivepeds_ComponentHairDrawable, my_objectivepeds_ComponentHairTexture, 2);
                            }

                            bool my_componenttorsoDr = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, Pedsw, 3, my_objectivepeds_ComponentTorsoDrawable, my_objectivepeds_ComponentTorsoTexture, 2);
                            if (my_componenttorsoDr)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Pedsw, 3, my_objectivepeds_ComponentTorsoDrawable, my_objectivepeds_ComponentTorsoTexture, 2);
                            }

                            bool my_componentlegsDr = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, Pedsw, 4, my_objectivepeds_ComponentLegsDrawable, my_objectivepeds_ComponentLegsTexture, 2);
                            if (my_componentlegsDr)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Pedsw, 4, my_objectivepeds_ComponentLegsDrawable, my_objectivepeds_ComponentLegsTexture, 2);
                            }

                            bool my_componenthandsDr = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, Pedsw, 5, my_objectivepeds_ComponentHandsDrawable, my_objectivepeds_ComponentHandsTexture, 2);
                            if (my_componenthandsDr)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Pedsw, 5, my_objectivepeds_ComponentHandsDrawable, my_objectivepeds_ComponentHandsTexture, 2);
                            }

                            bool my_componentfeetDr = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, Pedsw, 6, my_objectivepeds_ComponentFeetDrawable, my_objectivepeds_ComponentFeetTexture, 2);
                            if (my_componentfeetDr)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Pedsw, 6, my_objectivepeds_ComponentFeetDrawable, my_objectivepeds_ComponentFeetTexture, 2);
                            }

                            bool my_componenteyesDr = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, Pedsw, 7, my_objectivepeds_ComponentEyesDrawable, my_objectivepeds_ComponentEyesTexture, 2);
                            if (my_componenteyesDr)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Pedsw, 7, my_objectivepeds_ComponentEyesDrawable, my_objectivepeds_ComponentEyesTexture, 2);
                            }

                            bool my_componentaccessoriesDr = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, Pedsw, 8, my_objectivepeds_ComponentAccessoriesDrawable, my_objectivepeds_ComponentAccessoriesTexture, 2);
                            if (my_componentaccessoriesDr)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Pedsw, 8, my_objectivepeds_ComponentAccessoriesDrawable, my_objectivepeds_ComponentAccessoriesTexture, 2);
                            }

                            bool my_componentTasksDr = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, Pedsw, 9, my_objectivepeds_ComponentTasksDrawable, my_objectivepeds_ComponentTasksTexture, 2);
                            if (my_componentTasksDr)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Pedsw, 9, my_objectivepeds_ComponentTasksDrawable, my_objectivepeds_ComponentTasksTexture, 2);
                            }

                            bool my_componentTexturesDr = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, Pedsw, 10, my_objectivepeds_ComponentTexturesDrawable, my_objectivepeds_ComponentTexturesTexture, 2);
                            if (my_componentTexturesDr)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Pedsw, 10, my_objectivepeds_ComponentTexturesDrawable, my_objectivepeds_ComponentTexturesTexture, 2);
                            }

                            bool my_componenttorso2Dr = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, Pedsw, 11, my_objectivepeds_ComponentTorso2Drawable, my_objectivepeds_ComponentTorso2Texture, 2);
                            if (my_componenttorso2Dr)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Pedsw, 11, my_objectivepeds_ComponentTorso2Drawable, my_objectivepeds_ComponentTorso2Texture, 2);
                            }

                            // All props are removed first, so only the hats, glasses and ears
                            // entries that pass validation remain. With the default of -1, the ped
                            // ends up with no props at all.
                            Function.Call(Hash.CLEAR_ALL_PED_PROPS, Pedsw);

                            // The prop anchors are 0, 1 and 2, each checked before being set, in
                            // the same way as the components above.
                            bool my_componentHatsProp = Function.Call<bool>(Hash.IS_PED_PROP_VALID, Pedsw, 0, my_objectivepeds_PropHatsIndex, my_objectivepeds_PropHatsTexture, 2);
                            if (my_componentHatsProp)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, Pedsw, 0, my_objectivepeds_PropHatsIndex, my_objectivepeds_PropHatsTexture, 2);
                            }

                            bool my_componentGlassestProp = Function.Call<bool>(Hash.IS_PED_PROP_VALID, Pedsw, 1, my_objectivepeds_PropGlassesIndex, my_objectivepeds_PropGlassesTexture, 2);
                            if (my_componentGlassestProp)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, Pedsw, 1, my_objectivepeds_PropGlassesIndex, my_objectivepeds_PropGlassesTexture, 2);
                            }

                            bool my_componentEarstProp = Function.Call<bool>(Hash.IS_PED_PROP_VALID, Pedsw, 2, my_objectivepeds_PropEarsIndex, my_objectivepeds_PropEarsTexture, 2);
                            if (my_componentEarstProp)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, Pedsw, 2, my_objectivepeds_PropEarsIndex, my_objectivepeds_PropEarsTexture, 2);
                            }

                            break;                        
                    }
                    // A persistent ped is not removed by the game's normal population cleanup
                    // while the objective runs.
                    Pedsw.IsPersistent = true;

                    // The weapon name must match a case exactly, including upper and lower case.
                    // Each match gives 1000 rounds and equips the weapon at once. A name with no
                    // match gives nothing.
                    switch(my_objective_peds_weapon)
                    {
                        case "Unarmed":
                            Pedsw.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            break;
                        case "Knife":
                            Pedsw.Weapons.Give(WeaponHash.Knife, 1000, true, true);
                            break;
                        case "Dagger":
                            Pedsw.Weapons.Give(WeaponHash.Dagger, 1000, true, true);
                            break;
                        case "Hatchet":
                            Pedsw.Weapons.Give(WeaponHash.Hatchet, 1000, true, true);
                            break;
                        case "Nightstick":
                            Pedsw.Weapons.Give(WeaponHash.Nightstick, 1000, true, true);
                            break;
                        case "Hammer":
                            Pedsw.Weapons.Give(WeaponHash.Hammer, 1000, true, true);
                            break;
                        case "Bat":
                            Pedsw.Weapons.Give(WeaponHash.Bat, 1000, true, true);
                            break;
                        case "GolfClub":
                            Pedsw.Weapons.Give(WeaponHash.GolfClub, 1000, true, true);
                            break;
                        case "Crowbar":
                            Pedsw.Weapons.Give(WeaponHash.Crowbar, 1000, true, true);
                            break;
                        case "Pistol":
                            Pedsw.Weapons.Give(WeaponHash.Pistol, 1000, true, true);
                            break;
                        case "CombatPistol":
                            Pedsw.Weapons.Give(WeaponHash.CombatPistol, 1000, true, true);
                            break;
                        case "APPistol":
                            Pedsw.Weapons.Give(WeaponHash.APPistol, 1000, true, true);
                            break;
                        case "Pistol50":
                            Pedsw.Weapons.Give(WeaponHash.Pistol50, 1000, true, true);
                            break;
                        case "SNSPistol":
                            Pedsw.Weapons.Give(WeaponHash.SNSPistol, 1000, true, true);
                            break;
                        case "HeavyPistol":
                            Pedsw.Weapons.Give(WeaponHash.HeavyPistol, 1000, true, true);
                            break;
                        case "VintagePistol":
                            Pedsw.Weapons.Give(WeaponHash.VintagePistol, 1000, true, true);
                            break;
                        case "MicroSMG":
                            Pedsw.Weapons.Give(WeaponHash.MicroSMG, 1000, true, true);
                            break;
                        case "SMG":
                            Pedsw.Weapons.Give(WeaponHash.SMG, 1000, true, true);
                            break;
                        case "AssaultSMG":
                            Pedsw.Weapons.Give(WeaponHash.AssaultSMG, 1000, true, true);
                            break;
                        case "CombatPDW":
                            Pedsw.Weapons.Give(WeaponHash.CombatPDW, 1000, true, true);
                            break;
                        case "AssaultRifle":
                            Pedsw.Weapons.Give(WeaponHash.AssaultRifle, 1000, true, true);
                            break;
                        case "CarbineRifle":
                            Pedsw.Weapons.Give(WeaponHash.CarbineRifle, 1000, true, true);
                            break;
                        case "AdvancedRifle":
                            Pedsw.Weapons.Give(WeaponHash.AdvancedRifle, 1000, true, true);
                            break;
                        case "BullpupRifle":
                            Pedsw.Weapons.Give(WeaponHash.BullpupRifle, 1000, true, true);
                            break;
                        case "SpecialCarbine":
                            Pedsw.Weapons.Give(WeaponHash.SpecialCarbine, 1000, true, true);
                            break;
                        case "Musket":
                            Pedsw.Weapons.Give(WeaponHash.Musket, 1000, true, true);
                            break;
                        case "MG":
                            Pedsw.Weapons.Give(WeaponHash.MG, 1000, true, true);
                            break;
                        case "CombatMG":
                            Pedsw.Weapons.Give(WeaponHash.CombatMG, 1000, true, true);
                            break;
                        case "Gusenberg":
                            Pedsw.Weapons.Give(WeaponHash.Gusenberg, 1000, true, true);
                            break;
                        case "PumpShotgun":
                            Pedsw.Weapons.Give(WeaponHash.PumpShotgun, 1000, true, true);
                            break;
                        case "SawnOffShotgun":
                            Pedsw.Weapons.Give(WeaponHash.SawnOffShotgun, 1000, true, true);
                            break;
                        case "AssaultShotgun":
                            Pedsw.Weapons.Give(WeaponHash.AssaultShotgun, 1000, true, true);
                            break;
                        case "BullpupShotgun":
                            Pedsw.Weapons.Give(WeaponHash.BullpupShotgun, 1000, true, true);
                            break;
                        case "HeavyShotgun":
                            Pedsw.Weapons.Give(WeaponHash.HeavyShotgun, 1000, true, true);
                            break;
                        case "Railgun":
                            Pedsw.Weapons.Give(WeaponHash.Railgun, 1000, true, true);
                            break;
                        case "StunGun":
                            Pedsw.Weapons.Give(WeaponHash.StunGun, 1000, true, true);
                            break;
                        case "SniperRifle":
                            Pedsw.Weapons.Give(WeaponHash.SniperRifle, 1000, true, true);
                            break;
                        case "HeavySniper":
                            Pedsw.Weapons.Give(WeaponHash.HeavySniper, 1000, true, true);
                            break;
                        case "MarksmanRifle":
                            Pedsw.Weapons.Give(WeaponHash.MarksmanRifle, 1000, true, true);
                            break;
                        case "GrenadeLauncher":
                            Pedsw.Weapons.Give(WeaponHash.GrenadeLauncher, 1000, true, true);
                            break;
                        case "GrenadeLauncherSmoke":
                            Pedsw.Weapons.Give(WeaponHash.GrenadeLauncherSmoke, 1000, true, true);
                            break;
                        case "HomingLauncher":
                            Pedsw.Weapons.Give(WeaponHash.HomingLauncher, 1000, true, true);
                            break;
                        case "Firework":
                            Pedsw.Weapons.Give(WeaponHash.Firework, 1000, true, true);
                            break;
                        case "RPG":
                            Pedsw.Weapons.Give(WeaponHash.RPG, 1000, true, true);
                            break;
                        case "Minigun":
                            Pedsw.Weapons.Give(WeaponHash.Minigun, 1000, true, true);
                            break;
                        case "Grenade":
                            Pedsw.Weapons.Give(WeaponHash.Grenade, 1000, true, true);
                            break;
                        case "StickyBomb":
                            Pedsw.Weapons.Give(WeaponHash.StickyBomb, 1000, true, true);
                            break;
                        case "SmokeGrenade":
                            Pedsw.Weapons.Give(WeaponHash.SmokeGrenade, 1000, true, true);
                            break;
                        case "BZGas":
                            Pedsw.Weapons.Give(WeaponHash.BZGas, 1000, true, true);
                            break;
                        case "Molotov":
                            Pedsw.Weapons.Give(WeaponHash.Molotov, 1000, true, true);
                            break;
                        case "ProximityMine":
                            Pedsw.Weapons.Give(WeaponHash.ProximityMine, 1000, true, true);
                            break;
                        case "Snowball":
                            Pedsw.Weapons.Give(WeaponHash.Snowball, 1000, true, true);
                            break;
                        case "FireExtinguisher":
                            Pedsw.Weapons.Give(WeaponHash.FireExtinguisher, 1000, true, true);
                            break;
                        case "PetrolCan":
                            Pedsw.Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);
                            break;
                        case "Bottle":
                            Pedsw.Weapons.Give(WeaponHash.Bottle, 1000, true, true);
                            break;
                        case "SwitchBlade":
                            Pedsw.Weapons.Give(WeaponHash.SwitchBlade, 1000, true, true);
                            break;
                        case "FlareGun":
                            Pedsw.Weapons.Give(WeaponHash.FlareGun, 1000, true, true);
                            break;
                        case "MarksmanPistol":
                            Pedsw.Weapons.Give(WeaponHash.MarksmanPistol, 1000, true, true);
                            break;
                        case "Revolver":
                            Pedsw.Weapons.Give(WeaponHash.Revolver, 1000, true, true);
                            break;
                        case "CompactRifle":
                            Pedsw.Weapons.Give(WeaponHash.CompactRifle, 1000, true, true);
                            break;
                        case "DoubleBarrelShotgun":
                            Pedsw.Weapons.Give(WeaponHash.DoubleBarrelShotgun, 1000, true, true);
                            break;
                        case "KnuckleDuster":
                            Pedsw.Weapons.Give(WeaponHash.KnuckleDuster, 1000, true, true);
                            break;
                        case "Machete":
                            Pedsw.Weapons.Give(WeaponHash.Machete, 1000, true, true);
                            break;
                        case "MachinePistol":
                            Pedsw.Weapons.Give(WeaponHash.MachinePistol, 1000, true, true);
                            break;
                        case "Flashlight":
                            Pedsw.Weapons.Give(WeaponHash.Flashlight, 1000, true, true);
                            break;
                        case "Ball":
                            Pedsw.Weapons.Give(WeaponHash.Ball, 1000, true, true);
                            break;
                        case "Flare":
                            Pedsw.Weapons.Give(WeaponHash.Flare, 1000, true, true);
                            break;
                    }

                    // Relationship groups and blips are applied only while modActivated is set.
                    // Otherwise the ped keeps its default relationship and gets no blip here.
                    if(modActivated)
                    {

                        switch(my_objective_peds_group)
                        {
                            // Group 0 uses the player's relationship group with a yellow friend
                            // blip, but is not added to the player's squad, unlike group 2.
                            case 0:
                                Pedsw.RelationshipGroup = player_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, Pedsw, 46, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, Pedsw, 3, my_objective_peds_can_exit_vehicle);
                                Pedsw.Task.FightAgainstHatedTargets(my_objective_peds_CombatEngaugeRange);
                                Pedsw.AddBlip();
                                Pedsw.CurrentBlip.Scale = 0.7f;
                                setBlipText(Pedsw.CurrentBlip, "BLIP_FRIEND", 2);
                                Pedsw.CurrentBlip.Color = BlipColor.Yellow;
                                break;
                            // Group 1 joins the enemy relationship group and gets a red blip.
                            case 1:
                                Pedsw.RelationshipGroup = enemy_group_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, Pedsw, 46, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, Pedsw, 3, my_objective_peds_can_exit_vehicle);
                                Pedsw.Task.FightAgainstHatedTargets(my_objective_peds_CombatEngaugeRange);
                                Pedsw.AddBlip();
                                Pedsw.CurrentBlip.Scale = 0.7f;
                                Pedsw.CurrentBlip.Color = BlipColor.Red;
                                // This later assignment wins, so the blip ends with scale 0.0
                                // rather than 0.7.
                                Pedsw.CurrentBlip.Scale = 0.0f;
                                break;
                            // Group 2 becomes a member of the player's own group, never leaves it,
                            // and is shown with a green blip. player_group is refreshed from the
                            // game here, so the shared field holds the current group handle.
                            case 2:
                                Pedsw.RelationshipGroup = player_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, Pedsw, 46, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, Pedsw, 3, my_objective_peds_can_exit_vehicle);
                                player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, Game.Player);
                                Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, Pedsw, player_group);
                                Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, Pedsw, true);
                                // The stored seat position becomes this member's passenger index
                                // for when the group travels in a vehicle.
                                Function.Call(Hash.SET_PED_GROUP_MEMBER_PASSENGER_INDEX, Pedsw, my_objective_peds_VehicleSeatPosition);
                                Function.Call(Hash.SET_GROUP_FORMATION, player_group, 0);
                                Pedsw.Task.FightAgainstHatedTargets(my_objective_peds_CombatEngaugeRange);
                                Pedsw.AddBlip();
                                Pedsw.CurrentBlip.Scale = 0.7f;
                                setBlipText(Pedsw.CurrentBlip, "BLIP_FRIEND", 2);
                                Pedsw.CurrentBlip.Color = BlipColor.Green;
                                break;
                            // Group 3 is given Unarmed and equips it, which replaces the weapon
                            // equipped by the switch above. It gets no combat task here.
                            case 3:
                                Pedsw.RelationshipGroup = Respect_group_Relationship_group;
                                Pedsw.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                                Pedsw.AddBlip();
                                Pedsw.CurrentBlip.Scale = 0.7f;
                                setBlipText(Pedsw.CurrentBlip, "BLIP_FRIEND", 2);
                                Pedsw.CurrentBlip.Color = BlipColor.Yellow;
                                break;
                        }
                    }

                    // tasks runs after the group case, so whatever it assigns comes after the
                    // FightAgainstHatedTargets given to groups 0 to 2. It receives the same
                    // health, armour, range and cover values that are also written to the ped
                    // below.
                    tasks(my_objective_peds_Task, Pedsw, my_objective_peds_waypoint, my_objective_peds_VecFallowDist, my_objective_peds_can_exit_vehicle, my_objective_peds_senario, my_objective_peds_SeeingRange, my_objective_peds_VehicleSeatPosition, my_objective_peds_HearingRange, my_objective_peds_Health, my_objective_peds_GuardRange, my_objective_peds_DrivingSpeed, my_objective_peds_CombatEngaugeRange, my_objective_peds_Combat_Ability, my_objective_peds_can_use_cover, my_objective_peds_Armour);

                    // Health and armour are written after tasks, so the configured values are what
                    // the ped ends up with. The default Health of 100 applies when the key is
                    // missing.
                    Pedsw.CanSwitchWeapons = true;

                    ((Entity)Pedsw).Health = my_objective_peds_Health;
                    Pedsw.Armor = my_objective_peds_Armour;
                    Pedsw.DrivingSpeed = my_objective_peds_DrivingSpeed;

                    // Seeing and hearing ranges come from the file, with defaults of 30 and 60.
                    Function.Call(Hash.SET_PED_SEEING_RANGE, Pedsw, (float)my_objective_peds_SeeingRange);
                    Function.Call(Hash.SET_PED_HEARING_RANGE, Pedsw, (float)my_objective_peds_HearingRange);

                    // Only the exact strings "True" and "False" change invincibility. Any other
                    // value leaves the ped's spawn state.
                    switch (my_objective_peds_Invincible)
                    {
                        case "True":
                            ((Entity)Pedsw).IsInvincible = true;
                            break;
                        case "False":
                            ((Entity)Pedsw).IsInvincible = false;
                            break;
                    }

                    // An unmatched style string leaves the ped's driving style unchanged.
                    switch (my_objective_peds_DrivingStyle)
                    {
                        case "AvoidTraffic":
                            Pedsw.DrivingStyle = DrivingStyle.AvoidTraffic;
                            break;
                        case "AvoidTrafficExtremely":
                            Pedsw.DrivingStyle = DrivingStyle.AvoidTrafficExtremely;
                            break;
                        case "IgnoreLights":
                            Pedsw.DrivingStyle = DrivingStyle.IgnoreLights;
                            break;
                        case "Normal":
                            Pedsw.DrivingStyle = DrivingStyle.Normal;
                            break;
                        case "Rushed":
                            Pedsw.DrivingStyle = DrivingStyle.Rushed;
                            break;
                        case "SometimesOvertakeTraffic":
                            Pedsw.DrivingStyle = DrivingStyle.SometimesOvertakeTraffic;
                            break;
                    }


                    // From here on, each ped and its raw settings are appended to the parallel
                    // my_peds lists in a fixed order. Index k in every list therefore describes
                    // the same ped.
                    my_peds16.Add(Pedsw);
                    my_peds_modle16.Add(my_objective_peds_model);

                    // Accuracy is set on the ped and also recorded for later use.
                    Pedsw.Accuracy = my_objective_peds_Accuracy;
                    my_peds_Accuracy16.Add(my_objective_peds_Accuracy);
                    my_peds_Health16.Add(my_objective_peds_Health);
                    my_peds_Armour16.Add(my_objective_peds_Armour);
                    my_peds_Invincible16.Add(my_objective_peds_Invincible);
                    my_peds_DrivingSpeed16.Add(my_objective_peds_DrivingSpeed);
                    my_peds_DrivingStyle16.Add(my_objective_peds_DrivingStyle);
                    my_peds_CombatEngaugeRange16.Add(my_objective_peds_CombatEngaugeRange);
                    my_peds_Combat_Ability16.Add(my_objective_peds_Combat_Ability);
                    my_peds_CanLeaveGuardRange16.Add(my_objective_peds_CanLeaveGuardRange);
                    my_peds_GuardRange16.Add(my_objective_peds_GuardRange);
                    // The follow distance is read as an int but stored as a float to match its
                    // list.
                    my_peds_VecFallowDist16.Add((float)my_objective_peds_VecFallowDist);
                    my_peds_seeingRange16.Add(my_objective_peds_SeeingRange);
                    my_peds_hearingRange16.Add(my_objective_peds_HearingRange);
                    my_peds_group_numb16.Add(my_objective_peds_group_numb);
                    my_peds_group_16.Add(my_objective_peds_group);
                    my_peds_seatpos16.Add(my_objective_peds_VehicleSeatPosition);
                    my_peds_variation16.Add(my_objective_peds_variation);
                    my_peds_task16.Add(my_objective_peds_Task);
                    my_peds_senario16.Add(my_objective_peds_senario);
                    my_peds_can_exit_vehicle16.Add(my_objective_peds_can_exit_vehicle);
                }

                // The ped model is released whether or not a ped was spawned.
                Pedmodel.MarkAsNoLongerNeeded();
            }

            int my_objective_pickups_num;
            float pickups_health_x;
            float pickups_health_y;
            float pickups_health_z;

            // Health pickups reuse missionPropData, which replaces the earlier cargobob or static
            // prop data in that field.
            missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_pickups_health16.txt");
            my_objective_pickups_num = missionPropData.GetValue<int>("settings", "pickups_health" + "16" + "Count", 0);
            for (int i = 0; i < my_objective_pickups_num; i++)
            {
                pickups_health_x = missionPropData.GetValue<float>("settings", "pickups_health16" + "[" + i + "]Positionx", 0);
                pickups_health_y = missionPropData.GetValue<float>("settings", "pickups_health16" + "[" + i + "]Positiony", 0);
                pickups_health_z = missionPropData.GetValue<float>("settings", "pickups_health16" + "[" + i + "]Positionz", 0);

                int hashkey2 = Function.Call<int>(Hash.GET_HASH_KEY, "PICKUP_HEALTH_STANDARD");

                // Every health pickup uses this one fixed prop model and is not read from the
                // file.
                Model Model2 = new Model("prop_ld_health_pack");

                Model2.Request(250);

                if (Model2.IsInCdImage && Model2.IsValid)
                {
                    while (!Model2.IsLoaded)
                    {
                        Script.Wait(50);
                    }

                    Vector3 Position;
                    Position.X = pickups_health_x;
                    Position.Y = pickups_health_y;
                    Position.Z = pickups_health_z;

                    // Each pickup is a standard health pickup worth 100, using the same position
                    // for both position arguments.
                    Pickup pickup1 = World.CreatePickup(PickupType.HealthStandard, Position, Position, Model2, 100);
                    my_pickups_health16.Add(pickup1);
                }

                Model2.MarkAsNoLongerNeeded();

                // A coordinate blip is added for every entry, even when the pickup model fails to
                // load and no pickup is created. The blip list can therefore be longer than the
                // pickup list.
                Blip my_wntedBlip = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, pickups_health_x, pickups_health_y, pickups_health_z);

                my_wntedBlip.Sprite = (BlipSprite)153;
                my_wntedBlip.Color = BlipColor.Green;
                my_wntedBlip.Scale = 1f;

                // The blips are kept in their own list, separate from the pickups.
                my_health_Blips16.Add(my_wntedBlip);
            }
            // Advancing to 35 makes the guard above false, so this block does not run again until
            // the flow returns to 34.
            MissionFlow = 35;
            // The objective's cutscene, music and text messages start only after every entity
            // above exists. They run in that order.
            Cutscenes16();
            PlayObjectiveMusic(objective_music16.Setting, objective_music16.File);
            ShowTextMessages16();
        }
    }
}
