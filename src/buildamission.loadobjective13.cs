/*
 * Builds the thirteenth objective of a saved mission once the mission flow counter reaches 26,
 * reading its settings from text files in the mission's folder named by TITLE. It first applies
 * the wanted-level setting stored for the previous objective. It then spawns static props,
 * cargobob props with blips, vehicles, actors and health pickups from the files suffixed 12,
 * appending each created entity and its settings to shared lists so that equal indices describe
 * the same entity. Objevtives receives this objective's own settings between the vehicle pass and
 * the actor pass. It ends by moving MissionFlow to 27 and starting this stage's cutscene, music
 * and text messages.
 */
using System;
using System.Windows.Forms;
using NativeUI;
using GTA;
using GTA.Native;
using GTA.Math;
using System.IO;
using System.Drawing;

public partial class buildamission : Script
{
    /// <summary>
    /// Takes no arguments and reads everything from fields and files. Raising MissionFlow to 27 at
    /// the end makes later calls fall through the guard until something sets the counter back to
    /// 26.
    /// </summary>
    private void LoadObjective13()
    {
        // Both conditions must hold: the counter must be exactly 26 and the passed screen must not
        // be showing. Otherwise nothing is read, spawned or changed.
        if (MissionFlow.Equals(26) && !DisplayMissionPassedScreen)
        {
            // missionData is a shared field and is replaced here, so any other code that reads it
            // afterwards sees Objectives.txt. Every key below comes from the settings section, and
            // a missing key yields the default given in the call. For example, an absent
            // Objectives[13]Heading gives 0.
            missionData = GTA.ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            // The type and ped model default to empty strings and the task to 1. All of these are
            // only passed on to Objevtives; none are acted on directly here.
            string my_Objective_type = missionData.GetValue<string>("settings", "Objectives[13]Type", "");
            string my_Objectivepeds_pedsModel_type = missionData.GetValue<string>("settings", "my_Objective_pedsModel[13]Type", "");
            int my_Objectivepeds_Task_type = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[13]Type", 1);
            // Both vehicle colours default to Blue when their keys are absent. They go to
            // Objevtives together with the other objective settings.
            VehicleColor my_vecsPrimaryColor_type = missionData.GetValue<VehicleColor>("settings", "my_vecs[13]PrimaryColor", VehicleColor.Blue);
            VehicleColor my_vecsSecondaryColor_type = missionData.GetValue<VehicleColor>("settings", "my_vecs[13]SecondaryColor", VehicleColor.Blue);
            string my_Objective_Weapon_type = missionData.GetValue<string>("settings", "Objectives[13]Weapon", "");
            string my_Objective_Text_type = missionData.GetValue<string>("settings", "Objectives[13]Text", "");
            float my_Objective_Heading_type = missionData.GetValue<float>("settings", "Objectives[13]Heading", 0f);
            // The destination coordinates are read even when the destination flag is false. The
            // flag alone decides whether load_destinationPos ends up true.
            float my_destinationPosx_type = missionData.GetValue<float>("settings", "Objectives[13]my_destinationPosx", 0f);
            float my_destinationPosy_type = missionData.GetValue<float>("settings", "Objectives[13]my_destinationPosy", 0f);
            float my_destinationPosz_type = missionData.GetValue<float>("settings", "Objectives[13]my_destinationPosz", 0f);
            bool my_objective_has_destinationPos_type = missionData.GetValue<bool>("settings", "Objectives[13]my_objective_has_destinationPos", false);
            // The pickup flag, pickup type, kill-all flag and pickup text are only forwarded to
            // Objevtives; this method does nothing else with them.
            bool my_Objectiveped_Has_Pickup_type = missionData.GetValue<bool>("settings", "Objectives[13]my_Objectiveped_Has_Pickup", false);
            string my_Objectiveped_Pickup_Type_type = missionData.GetValue<string>("settings", "Objectives[13]my_Objectiveped_Pickup_Type", "");
            bool my_Objectiveped_kill_all_actors_type = missionData.GetValue<bool>("settings", "Objectives[13]my_Objectiveped_kill_all_actors", false);

            string my_Objectiveped_Pickup_Text_type = missionData.GetValue<string>("settings", "Objectives[13]my_Objectiveped_Pickup_Text", "");
            // This objective's own wanted setting is not applied here; it travels to Objevtives.
            // The setting stored under objective 12 is the one applied immediately below.
            string my_Objective_WantedLevel_type = missionData.GetValue<string>("settings", "Objectives[13]ObjectiveWantedLevel", "No Change");
            string my_Objective_WantedLevel_type_previous = missionData.GetValue<string>("settings", "Objectives[12]ObjectiveWantedLevel", "No Change");
            // A key that exists but is blank comes back as an empty string rather than the
            // default. It is mapped to No Change so the switch below leaves the wanted state
            // alone.
            if (my_Objective_WantedLevel_type_previous == "")
            {
                my_Objective_WantedLevel_type_previous = "No Change";
            }
            // Plain digits set only the player's current wanted level and leave the game's maximum
            // and max_Wanted as they were. The Change + Max forms also set the cap and record it
            // in max_Wanted. For example, Change + Max 2 sets MaxWantedLevel 2, WantedLevel 2 and
            // max_Wanted 2. A string that matches no case changes nothing.
            switch (my_Objective_WantedLevel_type_previous)
            {
                // No Change leaves the current level, the game's maximum and max_Wanted exactly as
                // an earlier objective left them.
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
                // Each Change + Max case writes the cap before the level and then stores the same
                // number in max_Wanted, so all three values agree afterwards.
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
            // destinationPos is filled one field at a time from the three floats above. It is used
            // both for the list append and as an argument to Objevtives.
            GTA.Math.Vector3 destinationPos;
            destinationPos.X = my_destinationPosx_type;
            destinationPos.Y = my_destinationPosy_type;
            destinationPos.Z = my_destinationPosz_type;

            // load_destinationPos is shared state that each objective load overwrites, so it only
            // reflects the objective loaded most recently.
            if (my_objective_has_destinationPos_type)
            {
                load_destinationPos = true;
            }
            else
            {
                load_destinationPos = false;
            }

            // The position is appended whether or not the objective has a destination, so the list
            // gains one entry per objective loaded. When the keys are absent that entry is (0, 0,
            // 0).
            my_destinationPos.Add(destinationPos);

            // temp is a shared field. Its values are copied into the local struct p0, so the spawn
            // point handed to Objevtives keeps these numbers even if temp is reused afterwards.
            temp.X = missionData.GetValue<float>("settings", "Objectives[13]Positionx", 0f);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[13]Positiony", 0f);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[13]Positionz", 0f);
            GTA.Math.Vector3 p0;
            p0.X = temp.X;
            p0.Y = temp.Y;
            p0.Z = temp.Z;

            // Static props come from my_Props12.txt, and the count key sets how many indexed
            // entries are read. A count of 0 or a missing key spawns no props.
            missionPropData = GTA.ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_Props12.txt");
            int my_props12Count = missionPropData.GetValue<int>("settings", "my_props12Count", 0);
            for (int my_prop_counter = 0; my_prop_counter < my_props12Count; my_prop_counter++)
            {
                float Positionx = missionPropData.GetValue<float>("settings", "my_props12[" + my_prop_counter + "]Positionx", 0);
                float Positiony = missionPropData.GetValue<float>("settings", "my_props12[" + my_prop_counter + "]Positiony", 0);
                float Positionz = missionPropData.GetValue<float>("settings", "my_props12[" + my_prop_counter + "]Positionz", 0);

                // Here Model holds a number as text, unlike the cargobob props and vehicles
                // further down, which store model names.
                string my_one_prop12_Model = missionPropData.GetValue<string>("settings", "my_props12[" + my_prop_counter + "]Model", "");

                float my_one_prop12_Heading = missionPropData.GetValue<float>("settings", "my_props12[" + my_prop_counter + "]Heading", 0);

                // Int32.Parse throws for an empty or non-numeric Model value. Nothing here catches
                // that, so the exception leaves the method before any later entity is spawned and
                // before MissionFlow advances.
                int one_prop12_Prop_Model = Int32.Parse(my_one_prop12_Model);
                // prop and props
                GTA.Math.Vector3 ObjectPosition;
                ObjectPosition.X = Positionx;
                ObjectPosition.Y = Positiony;
                ObjectPosition.Z = Positionz;
                GTA.Model propModel = new Model(one_prop12_Prop_Model);
                // Request(250) asks the game to stream the model. The IsInCdImage and IsValid
                // checks skip a number the game does not know, so such a prop is simply not
                // created rather than waited on.
                propModel.Request(250);
                if (propModel.IsInCdImage && propModel.IsValid)
                {
                    // Script.Wait(50) yields to the game between checks so streaming can progress.
                    // The loop exits only once the model reports loaded.
                    while (!propModel.IsLoaded)
                        Script.Wait(50);

                    // And load the entity
                    GTA.Math.Vector3 ObjectRotation;
                    ObjectRotation.X = 0f;
                    ObjectRotation.Y = 0f;
                    // Only the heading is applied, as rotation around Z. X and Y stay 0, so props
                    // get no pitch or roll.
                    ObjectRotation.Z = my_one_prop12_Heading;
                    Prop my_one_prop12 = World.CreateProp(propModel, ObjectPosition, ObjectRotation, true, true);
                    // Only props that were actually created enter my_Props12, so its count can be
                    // lower than the count in the file.
                    my_Props12.Add(my_one_prop12);
                }
                // The model is released on every iteration, including when the validity check
                // failed.
                propModel.MarkAsNoLongerNeeded();
            }

            // This is the only optional data file checked with File.Exists. When it is missing,
            // the count is forced to 0 and the loop below never reads missionPropData, which still
            // holds the previous file.
            string cargobob_Props_missionPropfile = "scripts//bam//missions//" + TITLE + "//my_cargobob_Props12.txt";

            if (File.Exists(cargobob_Props_missionPropfile))
            {
                missionPropData = GTA.ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_cargobob_Props12.txt");
                my_props12Count = missionPropData.GetValue<int>("settings", "my_cargobob_Props12Count", 0);
            }
            else
            {
                my_props12Count = 0;
            }

            for (int my_prop_counter = 0; my_prop_counter < my_props12Count; my_prop_counter++)
            {
                float Positionx = missionPropData.GetValue<float>("settings", "my_cargobob_Props12[" + my_prop_counter + "]Positionx", 0);
                float Positiony = missionPropData.GetValue<float>("settings", "my_cargobob_Props12[" + my_prop_counter + "]Positiony", 0);
                float Positionz = missionPropData.GetValue<float>("settings", "my_cargobob_Props12[" + my_prop_counter + "]Positionz", 0);

                // Cargobob props name their model by string under the my_cargobob_Props_model key
                // rather than by number.
                string my_one_cargobob_prop12_Model = missionPropData.GetValue<string>("settings", "my_cargobob_Props12[" + my_prop_counter + "]my_cargobob_Props_model", "");
                float my_one_cargobob_prop12_Heading = missionPropData.GetValue<float>("settings", "my_cargobob_Props12[" + my_prop_counter + "]Heading", 0);
                // The group value defaults to 1 when absent. It is kept alongside the prop in
                // my_cargobob_Props_gruop12 but is not used in this method.
                int my_one_cargobob_prop12_Props_gruop = missionPropData.GetValue<int>("settings", "my_cargobob_Props12[" + my_prop_counter + "]my_cargobob_Props_gruop", 1);
                //prop and props
                GTA.Math.Vector3 Cargobob_ObjectPosition;
                Cargobob_ObjectPosition.X = Positionx;
                Cargobob_ObjectPosition.Y = Positiony;
                Cargobob_ObjectPosition.Z = Positionz;
                // GET_HASH_KEY turns the stored model name into the integer hash that the Model
                // constructor takes.
                int hash_Cargobob_props = Function.Call<int>(Hash.GET_HASH_KEY, my_one_cargobob_prop12_Model);
                GTA.Model Cargobob_propModel = new Model(hash_Cargobob_props);
                Cargobob_propModel.Request(250);
                // A name whose hash the game does not recognise fails this check. Such a prop is
                // skipped, and none of the three cargobob lists gain an entry.
                if (Cargobob_propModel.IsInCdImage && Cargobob_propModel.IsValid)
                {
                    while (!Cargobob_propModel.IsLoaded)
                        Script.Wait(50);

                    // And load the entity
                    GTA.Math.Vector3 Cargobob_ObjectRotation;
                    Cargobob_ObjectRotation.X = 0f;
                    Cargobob_ObjectRotation.Y = 0f;
                    Cargobob_ObjectRotation.Z = my_one_cargobob_prop12_Heading;
                    Prop my_Cargobob_prop = World.CreateProp(Cargobob_propModel, Cargobob_ObjectPosition, Cargobob_ObjectRotation, true, true); ;
                    // Each cargobob prop gets a map blip with sprite 306 in blue. The plain props
                    // above get no blip.
                    my_Cargobob_prop.AddBlip();
                    my_Cargobob_prop.CurrentBlip.Sprite = (BlipSprite)306;
                    my_Cargobob_prop.CurrentBlip.Color = BlipColor.Blue;
                    // The three cargobob lists are appended together and only on success, so index
                    // i in each refers to the same prop, its group number and its model name.
                    my_cargobob_Props12.Add(my_Cargobob_prop);
                    my_cargobob_Props_gruop12.Add(my_one_cargobob_prop12_Props_gruop);
                    my_cargobob_Props_model12.Add(my_one_cargobob_prop12_Model);
                }
                Cargobob_propModel.MarkAsNoLongerNeeded();
            }

            // TotalVehicles2 is a shared field, overwritten with this objective's vehicle count
            // from my_vecs12.txt. A missing key gives 0 vehicles.
            missionVecData = GTA.ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_vecs12.txt");
            TotalVehicles2 = missionVecData.GetValue<int>("settings", "my_vecs12Count", 0);
            for (int my_vec_counter = 0; my_vec_counter < TotalVehicles2; my_vec_counter++)
            {

                float Positionx = missionVecData.GetValue<float>("settings", "my_vecs12[" + my_vec_counter + "]Positionx", 0);
                float Positiony = missionVecData.GetValue<float>("settings", "my_vecs12[" + my_vec_counter + "]Positiony", 0);
                float Positionz = missionVecData.GetValue<float>("settings", "my_vecs12[" + my_vec_counter + "]Positionz", 0);



                // Vehicles are looked up by model name, so Modelo is handed straight to the Model
                // constructor below.
                string Modelo = missionVecData.GetValue<string>("settings", "my_vecs12[" + my_vec_counter + "]Model", "");

                float Heading = missionVecData.GetValue<float>("settings", "my_vecs12[" + my_vec_counter + "]Heading", 0);

                // Livery defaults to 0 and both colours to Blue when their keys are absent.
                int my_vec12Livery = missionVecData.GetValue<int>("settings", "my_vecs12[" + my_vec_counter + "]Livery", 0);
                VehicleColor my_vec12PrimaryColor = missionVecData.GetValue<VehicleColor>("settings", "my_vecs12[" + my_vec_counter + "]PrimaryColor", VehicleColor.Blue);
                VehicleColor my_vec12SecondaryColor = missionVecData.GetValue<VehicleColor>("settings", "my_vecs12[" + my_vec_counter + "]SecondaryColor", VehicleColor.Blue);
                // my_vecsNumber defaults to 0. It is only stored in my_vecsNumber12 next to the
                // vehicle and is not used here.
                int my_vec12_numb = missionVecData.GetValue<int>("settings", "my_vecs12[" + my_vec_counter + "]my_vecsNumber", 0);

                // Create the vehicle
                GTA.Math.Vector3 P_0;
                P_0.X = Positionx;
                P_0.Y = Positiony;
                P_0.Z = Positionz;
                GTA.Model ModeloCarro = new Model(Modelo);
                // Request the model in the cd image (Optional)
                ModeloCarro.Request(250);
                // Everything from the wait loop through the three list appends sits inside this
                // check. An invalid model name therefore spawns no vehicle and adds nothing to any
                // vehicle list.
                if (ModeloCarro.IsInCdImage && ModeloCarro.IsValid)
                {
                    while (!ModeloCarro.IsLoaded)
                        Script.Wait(50);


                // The vehicle is created through the native call so the file's heading can be
                // passed directly with the coordinates.
                Vehicle meuVeiculo = Function.Call<Vehicle>(Hash.CREATE_VEHICLE, ModeloCarro, P_0.X, P_0.Y, P_0.Z, Heading, 0, 0);
                // These native calls make the vehicle a mission entity, set its door lock state
                // for the player, flag it as restricted and set its damage-without-collision
                // option. After that, health and appearance are applied.
                Function.Call(Hash.SET_ENTITY_AS_MISSION_ENTITY, meuVeiculo.Handle, true, false);
                Function.Call(Hash.SET_VEHICLE_DOORS_LOCKED_FOR_PLAYER, meuVeiculo.Handle, 1, 1);
                Function.Call(Hash.SET_VEHICLE_AS_RESTRICTED, meuVeiculo.Handle, true);
                Function.Call(Hash.SET_VEHICLE_TAKE_DAMAGE_NO_COLLISION, meuVeiculo, true);
                // Health is set to 1000 on every spawn regardless of the file. Colours and livery
                // come from this vehicle's own keys, not from the objective-level colours read
                // earlier.
                meuVeiculo.Health = 1000;
                meuVeiculo.PrimaryColor = my_vec12PrimaryColor;
                meuVeiculo.SecondaryColor = my_vec12SecondaryColor;
                meuVeiculo.Livery = my_vec12Livery;

                // my_vecs12, my_vecs_modle12 and my_vecsNumber12 grow in step, so one index gives
                // a vehicle, its model name and its stored number.
                my_vecs12.Add(meuVeiculo);
                my_vecs_modle12.Add(Modelo);
                my_vecsNumber12.Add(my_vec12_numb);
                }
                // The model is released after each vehicle, whether or not the vehicle was
                // created.
                ModeloCarro.MarkAsNoLongerNeeded();
            }

            // Objevtives runs after the vehicles exist and before any actor is spawned. It takes
            // this objective's type, ped model, task, weapon, colours, spawn point p0, text,
            // heading, destination and flag, pickup settings, kill-all flag and wanted setting.
            Objevtives(my_Objective_type, my_Objectivepeds_pedsModel_type, my_Objectivepeds_Task_type, my_Objective_Weapon_type, my_vecsPrimaryColor_type, my_vecsSecondaryColor_type, 0, p0, true, my_Objective_Text_type, my_Objective_Heading_type, destinationPos, my_objective_has_destinationPos_type, my_Objectiveped_Has_Pickup_type,my_Objectiveped_Pickup_Type_type,my_Objectiveped_kill_all_actors_type,
my_Objectiveped_Pickup_Text_type, my_Objective_WantedLevel_type);

            // TotalPeds is shared and replaced with this objective's actor count from
            // my_peds12.txt. Every per-actor key has a default, so a sparse entry still spawns as
            // long as Model names a valid ped.
            missionPedData = GTA.ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_peds12.txt");
            TotalPeds = missionPedData.GetValue<int>("settings", "my_peds12Count", 0);
            for (int my_ped_counter = 0; my_ped_counter < TotalPeds; my_ped_counter++)
            {

                float my_ped12Posx = missionPedData.GetValue<float>("settings", "my_peds12[" + my_ped_counter + "]Positionx", 0);
                float my_ped12Posy = missionPedData.GetValue<float>("settings", "my_peds12[" + my_ped_counter + "]Positiony", 0);
                float my_ped12Posz = missionPedData.GetValue<float>("settings", "my_peds12[" + my_ped_counter + "]Positionz", 0);

                string my_ped12_Model = missionPedData.GetValue<string>("settings", "my_peds12[" + my_ped_counter + "]Model", "");

                float my_ped12Heading = missionPedData.GetValue<float>("settings", "my_peds12[" + my_ped_counter + "]Heading", 0);

                // The waypoint, task, seat position and vehicle-follow distance are not used
                // directly here. They are passed to tasks and, apart from the waypoint, also
                // stored in the actor lists.
                int my_peds_waypoint = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]my_peds_waypoint", 0);

                int my_ped12Task = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]Task", 0);
                // The weapon is given as a name that must match one of the case labels in the
                // weapon switch below.
                string my_ped12Weapon = missionPedData.GetValue<string>("settings", "my_peds12[" + my_ped_counter + "]Weapon", "PICKUP_WEAPON_PISTOL");
                int my_ped12Group = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]Group", 0);
                int my_ped12SeatPos = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]SeatPosition", 0);
                // The variation chooses how clothing is set: Default, Random or Custom, where only
                // Custom uses the component values read below. Any other string leaves the ped's
                // clothing as it was created.
                string my_ped12Variation = missionPedData.GetValue<string>("settings", "my_peds12[" + my_ped_counter + "]my_peds_variation", "Default");
                int my_ped12Accuracy = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]my_peds_Accuracy", 60);
                int my_ped12Health = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]my_peds_Health", 100);
                int my_ped12Armour = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]my_peds_Armour", 0);
                // Invincible, CanLeaveGuardRange and DrivingStyle are kept as strings. They are
                // turned into game settings by switches further down, and the raw strings are what
                // the lists store.
                string my_ped12Invincible = missionPedData.GetValue<string>("settings", "my_peds12[" + my_ped_counter + "]my_peds_Invincible", "False");
                // The driving speed defaults to 60, the engage range to 30, the combat ability to
                // 10, the guard range to 15, the seeing range to 30 and the hearing range to 60.
                float my_ped12DrivingSpeed = missionPedData.GetValue<float>("settings", "my_peds12[" + my_ped_counter + "]my_peds_DrivingSpeed", 60);
                string my_ped12DrivingStyle = missionPedData.GetValue<string>("settings", "my_peds12[" + my_ped_counter + "]my_peds_DrivingStyle", "Normal");
                float my_ped12CombatEngaugeRange = missionPedData.GetValue<float>("settings", "my_peds12[" + my_ped_counter + "]my_peds_CombatEngaugeRange", 30f);
                float my_ped12Combat_Ability = missionPedData.GetValue<float>("settings", "my_peds12[" + my_ped_counter + "]my_peds_Combat_Ability", 10);
                string my_ped12CanLeaveGuardRange = missionPedData.GetValue<string>("settings", "my_peds12[" + my_ped_counter + "]my_peds_CanLeaveGuardRange", "True");
                float my_ped12GuardRange = missionPedData.GetValue<float>("settings", "my_peds12[" + my_ped_counter + "]my_peds_GuardRange", 15f);
                int my_ped12VecFallowDist = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]my_peds_VecFallowDist", 5);
                float my_ped12seeingRange = missionPedData.GetValue<float>("settings", "my_peds12[" + my_ped_counter + "]my_peds_seeingRange", 30f);
                float my_ped12hearingRange = missionPedData.GetValue<float>("settings", "my_peds12[" + my_ped_counter + "]my_peds_hearingRange", 60f);

                // The group number defaults to 0. It is only stored in my_peds_group_numb12 and is
                // never compared here.
                int my_pedgroup_numb = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]my_peds_group_numb", 0);

                // The scenario name and the can-exit-vehicle flag go to tasks. The flag also feeds
                // combat attribute 3 in groups 0 to 2.
                string my_peds_senario = missionPedData.GetValue<string>("settings", "my_peds12[" + my_ped_counter + "]my_peds_senario", "WORLD_HUMAN_SMOKING");
                
                bool my_peds_can_exit_vehicle_defult = missionPedData.GetValue<bool>("settings", "my_peds12[" + my_ped_counter + "]my_peds_can_exit_vehicle", false);

                // Components come in drawable and texture pairs for slots 0 to 11, defaulting to
                // 0. They are read for every actor but applied only when the variation is Custom.
                int my_ped12_COMPONENT_FACE_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_FACE_DRAWABLE", 0);
                int my_ped12_COMPONENT_FACE_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_FACE_TEXTURE", 0);
                int my_ped12_COMPONENT_HEAD_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_HEAD_DRAWABLE", 0);
                int my_ped12_COMPONENT_HEAD_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_HEAD_TEXTURE", 0);
                int my_ped12_COMPONENT_HAIR_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_HAIR_DRAWABLE", 0);
                int my_ped12_COMPONENT_HAIR_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_HAIR_TEXTURE", 0);
                int my_ped12_COMPONENT_TORSO_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_TORSO_DRAWABLE", 0);
                int my_ped12_COMPONENT_TORSO_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_TORSO_TEXTURE", 0);
                int my_ped12_COMPONENT_LEGS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_LEGS_DRAWABLE", 0);
                int my_ped12_COMPONENT_LEGS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_LEGS_TEXTURE", 0);
                int my_ped12_COMPONENT_HANDS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_HANDS_DRAWABLE", 0);
                int my_ped12_COMPONENT_HANDS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_HANDS_TEXTURE", 0);
                int my_ped12_COMPONENT_FEET_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_FEET_DRAWABLE", 0);
                int my_ped12_COMPONENT_FEET_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_FEET_TEXTURE", 0);
                int my_ped12_COMPONENT_EYES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_EYES_DRAWABLE", 0);
                int my_ped12_COMPONENT_EYES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_EYES_TEXTURE", 0);
                int my_ped12_COMPONENT_ACCESSORIES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_ACCESSORIES_DRAWABLE", 0);
                int my_ped12_COMPONENT_ACCESSORIES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_ACCESSORIES_TEXTURE", 0);
                int my_ped12_COMPONENT_TASKS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_TASKS_DRAWABLE", 0);
                int my_ped12_COMPONENT_TASKS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_TASKS_TEXTURE", 0);
                int my_ped12_COMPONENT_TEXTURES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_TEXTURES_DRAWABLE", 0);
                int my_ped12_COMPONENT_TEXTURES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_TEXTURES_TEXTURE", 0);
                int my_ped12_COMPONENT_TORSO2_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_TORSO2_DRAWABLE", 0);
                int my_ped12_COMPONENT_TORSO2_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]COMPONENT_TORSO2_TEXTURE", 0);

                // Prop indices and textures default to -1, unlike the components' 0. They pass
                // through a validity check before any prop is set.
                int my_ped12_PROP_HATS_INDEX = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]PROP_HATS_INDEX", -1);
                int my_ped12_PROP_HATS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]PROP_HATS_TEXTURE", -1);
                int my_ped12_PROP_GLASSES_INDEX = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]PROP_GLASSES_INDEX", -1);
                int my_ped12_PROP_GLASSES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]PROP_GLASSES_TEXTURE", -1);
                int my_ped12_PROP_EARS_INDEX = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]PROP_EARS_INDEX", -1);
                int my_ped12_PROP_EARS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds12[" + my_ped_counter + "]PROP_EARS_TEXTURE", -1);

                // The bool starts true and is changed only for the exact strings True or False.
                // Any other value keeps true. The bool goes to tasks, while the list stores the
                // original string.
                bool my_peds12CanLeaveGuardRange = true;
                switch (my_ped12CanLeaveGuardRange)
                {
                    case "True":
                        my_peds12CanLeaveGuardRange = false;
                        break;
                    case "False":
                        my_peds12CanLeaveGuardRange = true;
                        break;
                }

                GTA.Math.Vector3 ped_p0;
                ped_p0.X = my_ped12Posx;
                ped_p0.Y = my_ped12Posy;
                ped_p0.Z = my_ped12Posz;
                // Ped models are looked up by name. If the model fails the check, the actor is
                // skipped entirely and none of the actor lists gain an entry.
                GTA.Model mypedModel = new Model(my_ped12_Model);
                mypedModel.Request(250);
                if (mypedModel.IsInCdImage && mypedModel.IsValid)
                {
                    while (!mypedModel.IsLoaded)
                        Script.Wait(50);

                    // And load the entity
                    Ped my_ped_peds12 = World.CreatePed(mypedModel, ped_p0, my_ped12Heading);
                    my_ped_peds12.MaxHealth = 1000;
                    switch (my_ped12Variation)
                    {
                        case "Default":
                            Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, my_ped_peds12);

                            break;
                        case "Random":
                            // Random variation passes true to the native call and ignores all the
                            // stored component values.
                            Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, my_ped_peds12, true);
                            break;
                        case "Custom":
                            // Each slot is applied only when IS_PED_COMPONENT_VARIATION_VALID
                            // accepts that drawable and texture pair for this ped model, so a bad
                            // pair leaves that slot as it was. The slot numbers run 0 to 11 in the
                            // order the variable names suggest, and the check and the set receive
                            // identical arguments.
                            bool _COMPONENT_FACE_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped_peds12, 0, my_ped12_COMPONENT_FACE_DRAWABLE, my_ped12_COMPONENT_FACE_TEXTURE, 2);
                            if (_COMPONENT_FACE_DRAWABLE == true)
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped_peds12, 0, my_ped12_COMPONENT_FACE_DRAWABLE, my_ped12_COMPONENT_FACE_TEXTURE, 2);

                            bool _COMPONENT_HEAD_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped_peds12, 1, my_ped12_COMPONENT_HEAD_DRAWABLE, my_ped12_COMPONENT_HEAD_TEXTURE, 2);
                            if (_COMPONENT_HEAD_DRAWABLE == true)
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped_peds12, 1, my_ped12_COMPONENT_HEAD_DRAWABLE, my_ped12_COMPONENT_HEAD_TEXTURE, 2);

                            bool _COMPONENT_HAIR_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped_peds12, 2, my_ped12_COMPONENT_HAIR_DRAWABLE, my_ped12_COMPONENT_HAIR_TEXTURE, 2);
                            if (_COMPONENT_HAIR_DRAWABLE == true)
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped_peds12, 2, my_ped12_COMPONENT_HAIR_DRAWABLE, my_ped12_COMPONENT_HAIR_TEXTURE, 2);

                            bool _COMPONENT_TORSO_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped_peds12, 3, my_ped12_COMPONENT_TORSO_DRAWABLE, my_ped12_COMPONENT_TORSO_TEXTURE, 2);
                            if (_COMPONENT_TORSO_DRAWABLE == true)
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped_peds12, 3, my_ped12_COMPONENT_TORSO_DRAWABLE, my_ped12_COMPONENT_TORSO_TEXTURE, 2);

                            bool _COMPONENT_LEGS_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped_peds12, 4, my_ped12_COMPONENT_LEGS_DRAWABLE, my_ped12_COMPONENT_LEGS_TEXTURE, 2);
                            if (_COMPONENT_LEGS_DRAWABLE == true)
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped_peds12, 4, my_ped12_COMPONENT_LEGS_DRAWABLE, my_ped12_COMPONENT_LEGS_TEXTURE, 2);

                            bool _COMPONENT_HANDS_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped_peds12, 5, my_ped12_COMPONENT_HANDS_DRAWABLE, my_ped12_COMPONENT_HANDS_TEXTURE, 2);
                            if (_COMPONENT_HANDS_DRAWABLE == true)
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped_peds12, 5, my_ped12_COMPONENT_HANDS_DRAWABLE, my_ped12_COMPONENT_HANDS_TEXTURE, 2);

                            bool _COMPONENT_FEET_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped_peds12, 6, my_ped12_COMPONENT_FEET_DRAWABLE, my_ped12_COMPONENT_FEET_TEXTURE, 2);
                            if (_COMPONENT_FEET_DRAWABLE == true)
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped_peds12, 6, my_ped12_COMPONENT_FEET_DRAWABLE, my_ped12_COMPONENT_FEET_TEXTURE, 2);

                            bool _COMPONENT_EYES_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped_peds12, 7, my_ped12_COMPONENT_EYES_DRAWABLE, my_ped12_COMPONENT_EYES_TEXTURE, 2);
                            if (_COMPONENT_EYES_DRAWABLE == true)
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped_peds12, 7, my_ped12_COMPONENT_EYES_DRAWABLE, my_ped12_COMPONENT_EYES_TEXTURE, 2);

                            bool _COMPONENT_ACCESSORIES_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped_peds12, 8, my_ped12_COMPONENT_ACCESSORIES_DRAWABLE, my_ped12_COMPONENT_ACCESSORIES_TEXTURE, 2);
                            if (_COMPONENT_ACCESSORIES_DRAWABLE == true)
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped_peds12, 8, my_ped12_COMPONENT_ACCESSORIES_DRAWABLE, my_ped12_COMPONENT_ACCESSORIES_TEXTURE, 2);

                            bool _COMPONENT_TASKS_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped_peds12, 9, my_ped12_COMPONENT_TASKS_DRAWABLE, my_ped12_COMPONENT_TASKS_TEXTURE, 2);
                            if (_COMPONENT_TASKS_DRAWABLE == true)
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped_peds12, 9, my_ped12_COMPONENT_TASKS_DRAWABLE, my_ped12_COMPONENT_TASKS_TEXTURE, 2);

                            bool _COMPONENT_TEXTURES_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped_peds12, 10, my_ped12_COMPONENT_TEXTURES_DRAWABLE, my_ped12_COMPONENT_TEXTURES_TEXTURE, 2);
                            if (_COMPONENT_TEXTURES_DRAWABLE == true)
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped_peds12, 10, my_ped12_COMPONENT_TEXTURES_DRAWABLE, my_ped12_COMPONENT_TEXTURES_TEXTURE, 2);

                            bool _COMPONENT_TORSO2_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped_peds12, 11, my_ped12_COMPONENT_TORSO2_DRAWABLE, my_ped12_COMPONENT_TORSO2_TEXTURE, 2);
                            if (_COMPONENT_TORSO2_DRAWABLE == true)
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped_peds12, 11, my_ped12_COMPONENT_TORSO2_DRAWABLE, my_ped12_COMPONENT_TORSO2_TEXTURE, 2);

                            // All props are cleared first, so a slot whose stored value fails its
                            // check ends up empty rather than keeping whatever the model spawned
                            // with.
                            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_ped_peds12);

                            // Slots 0, 1 and 2 take the hat, glasses and ear values in that order,
                            // each guarded by IS_PED_PROP_VALID_ON_PROP_SLOT.
                            bool my_ped12_PROP_HATS_INDEX_bool = Function.Call<bool>(Hash.IS_PED_PROP_VALID_ON_PROP_SLOT, my_ped_peds12, 0, my_ped12_PROP_HATS_INDEX, my_ped12_PROP_HATS_TEXTURE, 2);
                            if (my_ped12_PROP_HATS_INDEX_bool == true)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, my_ped_peds12, 0, my_ped12_PROP_HATS_INDEX, my_ped12_PROP_HATS_TEXTURE, 2);
                            }

                            bool my_ped12_PROP_GLASSES_INDEX_bool = Function.Call<bool>(Hash.IS_PED_PROP_VALID_ON_PROP_SLOT, my_ped_peds12, 1, my_ped12_PROP_GLASSES_INDEX, my_ped12_PROP_GLASSES_TEXTURE, 2);
                            if (my_ped12_PROP_GLASSES_INDEX_bool == true)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, my_ped_peds12, 1, my_ped12_PROP_GLASSES_INDEX, my_ped12_PROP_GLASSES_TEXTURE, 2);
                            }

                            bool my_ped12_PROP_EARS_INDEX_bool = Function.Call<bool>(Hash.IS_PED_PROP_VALID_ON_PROP_SLOT, my_ped_peds12, 2, my_ped12_PROP_EARS_INDEX, my_ped12_PROP_EARS_TEXTURE, 2);
                            if (my_ped12_PROP_EARS_INDEX_bool == true)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, my_ped_peds12, 2, my_ped12_PROP_EARS_INDEX, my_ped12_PROP_EARS_TEXTURE, 2);
                            }

                            break;
                    }

                    // Persistence is set after the appearance and before weapons, groups and
                    // tasks.
                    my_ped_peds12.IsPersistent = true;

                    // Weapon names must match a case exactly, including capital letters. Every
                    // match gives 1000 ammo and passes true for both remaining flags. Any other
                    // string, such as an empty value, gives nothing here.
                    switch (my_ped12Weapon)
                    {
                        case "Unarmed":
                            my_ped_peds12.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);

                            break;
                        case "Knife":
                            my_ped_peds12.Weapons.Give(WeaponHash.Knife, 1000, true, true);
                            break;
                        case "Dagger":
                            my_ped_peds12.Weapons.Give(WeaponHash.Dagger, 1000, true, true);
                            break;
                        case "Hatchet":
                            my_ped_peds12.Weapons.Give(WeaponHash.Hatchet, 1000, true, true);
                            break;
                        case "Nightstick":
                            my_ped_peds12.Weapons.Give(WeaponHash.Nightstick, 1000, true, true);
                            break;
                        case "Hammer":
                            my_ped_peds12.Weapons.Give(WeaponHash.Hammer, 1000, true, true);
                            break;
                        case "Bat":
                            my_ped_peds12.Weapons.Give(WeaponHash.Bat, 1000, true, true);
                            break;
                        case "GolfClub":
                            my_ped_peds12.Weapons.Give(WeaponHash.GolfClub, 1000, true, true);
                            break;
                        case "Crowbar":
                            my_ped_peds12.Weapons.Give(WeaponHash.Crowbar, 1000, true, true);
                            break;
                        case "Pistol":
                            my_ped_peds12.Weapons.Give(WeaponHash.Pistol, 1000, true, true);
                            break;
                        case "CombatPistol":
                            my_ped_peds12.Weapons.Give(WeaponHash.CombatPistol, 1000, true, true);
                            break;
                        case "APPistol":
                            my_ped_peds12.Weapons.Give(WeaponHash.APPistol, 1000, true, true);
                            break;
                        case "Pistol50":
                            my_ped_peds12.Weapons.Give(WeaponHash.Pistol50, 1000, true, true);
                            break;
                        case "SNSPistol":
                            my_ped_peds12.Weapons.Give(WeaponHash.SNSPistol, 1000, true, true);
                            break;
                        case "HeavyPistol":
                            my_ped_peds12.Weapons.Give(WeaponHash.HeavyPistol, 1000, true, true);
                            break;
                        case "VintagePistol":
                            my_ped_peds12.Weapons.Give(WeaponHash.VintagePistol, 1000, true, true);
                            break;
                        case "MicroSMG":
                            my_ped_peds12.Weapons.Give(WeaponHash.MicroSMG, 1000, true, true);
                            break;
                        case "SMG":
                            my_ped_peds12.Weapons.Give(WeaponHash.SMG, 1000, true, true);
                            break;
                        case "AssaultSMG":
                            my_ped_peds12.Weapons.Give(WeaponHash.AssaultSMG, 1000, true, true);
                            break;
                        case "CombatPDW":
                            my_ped_peds12.Weapons.Give(WeaponHash.CombatPDW, 1000, true, true);
                            break;
                        case "AssaultRifle":
                            my_ped_peds12.Weapons.Give(WeaponHash.AssaultRifle, 1000, true, true);
                            break;
                        case "CarbineRifle":
                            my_ped_peds12.Weapons.Give(WeaponHash.CarbineRifle, 1000, true, true);
                            break;
                        case "AdvancedRifle":
                            my_ped_peds12.Weapons.Give(WeaponHash.AdvancedRifle, 1000, true, true);
                            break;
                        case "BullpupRifle":
                            my_ped_peds12.Weapons.Give(WeaponHash.BullpupRifle, 1000, true, true);
                            break;
                        case "SpecialCarbine":
                            my_ped_peds12.Weapons.Give(WeaponHash.SpecialCarbine, 1000, true, true);
                            break;
                        case "Musket":
                            my_ped_peds12.Weapons.Give(WeaponHash.Musket, 1000, true, true);
                            break;
                        case "MG":
                            my_ped_peds12.Weapons.Give(WeaponHash.MG, 1000, true, true);
                            break;
                        case "CombatMG":
                            my_ped_peds12.Weapons.Give(WeaponHash.CombatMG, 1000, true, true);
                            break;
                        case "Gusenberg":
                            my_ped_peds12.Weapons.Give(WeaponHash.Gusenberg, 1000, true, true);
                            break;
                        case "PumpShotgun":
                            my_ped_peds12.Weapons.Give(WeaponHash.PumpShotgun, 1000, true, true);
                            break;
                        case "SawnOffShotgun":
                            my_ped_peds12.Weapons.Give(WeaponHash.SawnOffShotgun, 1000, true, true);
                            break;
                        case "AssaultShotgun":
                            my_ped_peds12.Weapons.Give(WeaponHash.AssaultShotgun, 1000, true, true);
                            break;
                        case "BullpupShotgun":
                            my_ped_peds12.Weapons.Give(WeaponHash.BullpupShotgun, 1000, true, true);
                            break;
                        case "HeavyShotgun":
                            my_ped_peds12.Weapons.Give(WeaponHash.HeavyShotgun, 1000, true, true);
                            break;
                        case "Railgun":
                            my_ped_peds12.Weapons.Give(WeaponHash.Railgun, 1000, true, true);
                            break;
                        case "StunGun":
                            my_ped_peds12.Weapons.Give(WeaponHash.StunGun, 1000, true, true);
                            break;
                        case "SniperRifle":
                            my_ped_peds12.Weapons.Give(WeaponHash.SniperRifle, 1000, true, true);
                            break;
                        case "HeavySniper":
                            my_ped_peds12.Weapons.Give(WeaponHash.HeavySniper, 1000, true, true);
                            break;
                        case "MarksmanRifle":
                            my_ped_peds12.Weapons.Give(WeaponHash.MarksmanRifle, 1000, true, true);
                            break;
                        case "GrenadeLauncher":
                            my_ped_peds12.Weapons.Give(WeaponHash.GrenadeLauncher, 1000, true, true);
                            break;
                        case "GrenadeLauncherSmoke":
                            my_ped_peds12.Weapons.Give(WeaponHash.GrenadeLauncherSmoke, 1000, true, true);
                            break;
                        case "HomingLauncher":
                            my_ped_peds12.Weapons.Give(WeaponHash.HomingLauncher, 1000, true, true);
                            break;
                        case "Firework":
                            my_ped_peds12.Weapons.Give(WeaponHash.Firework, 1000, true, true);
                            break;
                        case "RPG":
                            my_ped_peds12.Weapons.Give(WeaponHash.RPG, 1000, true, true);
                            break;
                        case "Minigun":
                            my_ped_peds12.Weapons.Give(WeaponHash.Minigun, 1000, true, true);
                            break;
                        case "Grenade":
                            my_ped_peds12.Weapons.Give(WeaponHash.Grenade, 1000, true, true);
                            break;
                        case "StickyBomb":
                            my_ped_peds12.Weapons.Give(WeaponHash.StickyBomb, 1000, true, true);
                            break;
                        case "SmokeGrenade":
                            my_ped_peds12.Weapons.Give(WeaponHash.SmokeGrenade, 1000, true, true);
                            break;
                        case "BZGas":
                            my_ped_peds12.Weapons.Give(WeaponHash.BZGas, 1000, true, true);
                            break;
                        case "Molotov":
                            my_ped_peds12.Weapons.Give(WeaponHash.Molotov, 1000, true, true);
                            break;
                        case "ProximityMine":
                            my_ped_peds12.Weapons.Give(WeaponHash.ProximityMine, 1000, true, true);
                            break;
                        case "Snowball":
                            my_ped_peds12.Weapons.Give(WeaponHash.Snowball, 1000, true, true);
                            break;
                        case "FireExtinguisher":
                            my_ped_peds12.Weapons.Give(WeaponHash.FireExtinguisher, 1000, true, true);
                            break;
                        case "PetrolCan":
                            my_ped_peds12.Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);
                            break;
                        case "Bottle":
                            my_ped_peds12.Weapons.Give(WeaponHash.Bottle, 1000, true, true);
                            break;
                        case "SwitchBlade":
                            my_ped_peds12.Weapons.Give(WeaponHash.SwitchBlade, 1000, true, true);
                            break;
                        case "FlareGun":
                            my_ped_peds12.Weapons.Give(WeaponHash.FlareGun, 1000, true, true);
                            break;
                        case "MarksmanPistol":
                            my_ped_peds12.Weapons.Give(WeaponHash.MarksmanPistol, 1000, true, true);
                            break;
                        case "Revolver":
                            my_ped_peds12.Weapons.Give(WeaponHash.Revolver, 1000, true, true);
                            break;
                        case "CompactRifle":
                            my_ped_peds12.Weapons.Give(WeaponHash.CompactRifle, 1000, true, true);
                            break;
                        case "DoubleBarrelShotgun":
                            my_ped_peds12.Weapons.Give(WeaponHash.DoubleBarrelShotgun, 1000, true, true);
                            break;
                        case "KnuckleDuster":
                            my_ped_peds12.Weapons.Give(WeaponHash.KnuckleDuster, 1000, true, true);
                            break;
                        case "Machete":
                            my_ped_peds12.Weapons.Give(WeaponHash.Machete, 1000, true, true);
                            break;
                        case "MachinePistol":
                            my_ped_peds12.Weapons.Give(WeaponHash.MachinePistol, 1000, true, true);
                            break;
                        case "Flashlight":
                            my_ped_peds12.Weapons.Give(WeaponHash.Flashlight, 1000, true, true);
                            break;
                        case "Ball":
                            my_ped_peds12.Weapons.Give(WeaponHash.Ball, 1000, true, true);
                            break;
                        case "Flare":
                            my_ped_peds12.Weapons.Give(WeaponHash.Flare, 1000, true, true);
                            break;
                    }
                    // Relationship groups, combat attributes, fight tasks and blips are applied
                    // only when modActivated is true. Otherwise the actor still gets tasks and
                    // stats but keeps the relationship group it was created with and has no blip.
                    if (modActivated)
                    {
                        switch (my_ped12Group)
                        {
                            // Group 0 joins the player's relationship group, fights hated targets
                            // within the engage range and shows a yellow blip labelled with
                            // BLIP_FRIEND. Combat attribute 3 follows the can-exit-vehicle flag.
                            case 0:
                                my_ped_peds12.RelationshipGroup = player_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_ped_peds12, 46, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_ped_peds12, 3, my_peds_can_exit_vehicle_defult);
                                my_ped_peds12.Task.FightAgainstHatedTargets(my_ped12CombatEngaugeRange);
                                my_ped_peds12.AddBlip();
                                my_ped_peds12.CurrentBlip.Scale = 0.7f;
                                setBlipText(my_ped_peds12.CurrentBlip, "BLIP_FRIEND", 2);
                                my_ped_peds12.CurrentBlip.Color = BlipColor.Yellow;

                                break;
                            // Group 1 uses the enemy relationship group, fights hated targets
                            // within the engage range and gets a red blip without the friend
                            // label.
                            case 1:
                                my_ped_peds12.RelationshipGroup = enemy_group_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_ped_peds12, 46, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_ped_peds12, 3, my_peds_can_exit_vehicle_defult);
                                my_ped_peds12.Task.FightAgainstHatedTargets(my_ped12CombatEngaugeRange);
                                my_ped_peds12.AddBlip();
                                my_ped_peds12.CurrentBlip.Scale = 0.7f;
                                my_ped_peds12.CurrentBlip.Color = BlipColor.Red;
                                my_ped_peds12.CurrentBlip.Scale = 0f;
                                break;
                            // Group 2 also joins the player's own ped group, is set never to leave
                            // it and takes the stored seat position as its passenger index.
                            // player_group is a shared field refreshed here from the player
                            // handle, and the group formation is reset to 0 each time such an
                            // actor spawns.
                            case 2:
                                my_ped_peds12.RelationshipGroup = player_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_ped_peds12, 46, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_ped_peds12, 3, my_peds_can_exit_vehicle_defult);
                                player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, Game.Player.Handle);
                                Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, my_ped_peds12, player_group);
                                Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, my_ped_peds12, true);
                                Function.Call(Hash.SET_PED_GROUP_MEMBER_PASSENGER_INDEX, my_ped_peds12, my_ped12SeatPos);
                                Function.Call(Hash.SET_GROUP_FORMATION, player_group, 0);
                                my_ped_peds12.Task.FightAgainstHatedTargets(my_ped12CombatEngaugeRange);
                                my_ped_peds12.AddBlip();
                                my_ped_peds12.CurrentBlip.Scale = 0.7f;
                                setBlipText(my_ped_peds12.CurrentBlip, "BLIP_FRIEND", 2);
                                my_ped_peds12.CurrentBlip.Color = BlipColor.Green;
                                break;
                            // Group 3 uses the Respect relationship group and gets no fight task
                            // or combat attributes. Unarmed is given after the weapon switch
                            // above, so it is the weapon equipped last. Any group number other
                            // than 0 to 3 skips all of this.
                            case 3:
                                my_ped_peds12.RelationshipGroup = Respect_group_Relationship_group;
                                my_ped_peds12.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                                my_ped_peds12.AddBlip();
                                my_ped_peds12.CurrentBlip.Scale = 0.7f;
                                setBlipText(my_ped_peds12.CurrentBlip, "BLIP_FRIEND", 2);
                                my_ped_peds12.CurrentBlip.Color = BlipColor.Yellow;
                                break;
                        }
                    }
                    // tasks receives this actor's raw settings, including the bool derived from
                    // CanLeaveGuardRange. Health, armour, driving speed and the sensing ranges are
                    // assigned after it returns, so those values are the ones left on the ped.
                    tasks(my_ped12Task, my_ped_peds12, my_peds_waypoint, my_ped12VecFallowDist, my_peds_can_exit_vehicle_defult, my_peds_senario, my_ped12seeingRange, my_ped12SeatPos, my_ped12hearingRange, my_ped12Health, my_ped12GuardRange, my_ped12DrivingSpeed, my_ped12CombatEngaugeRange, my_ped12Combat_Ability, my_peds12CanLeaveGuardRange, my_ped12Armour);

                    my_ped_peds12.CanSwitchWeapons = true;
                    my_ped_peds12.Health = my_ped12Health;
                    my_ped_peds12.Armor = my_ped12Armour;
                    my_ped_peds12.DrivingSpeed = my_ped12DrivingSpeed;
                    // Seeing and hearing ranges go through native calls with the file values, 30
                    // and 60 by default.
                    Function.Call(Hash.SET_PED_SEEING_RANGE, my_ped_peds12, my_ped12seeingRange);
                    Function.Call(Hash.SET_PED_HEARING_RANGE, my_ped_peds12, my_ped12hearingRange);
                    // Only the exact strings True and False change invincibility. Anything else
                    // leaves the ped's current setting.
                    switch (my_ped12Invincible)
                    {
                        case "True":
                            my_ped_peds12.IsInvincible = true;
                            break;
                        case "False":
                            my_ped_peds12.IsInvincible = false;
                            break;
                    }
                    // The driving style must match one of the six names listed. An unknown string
                    // leaves the ped's current style.
                    switch (my_ped12DrivingStyle)
                    {
                        case "AvoidTraffic":
                            my_ped_peds12.DrivingStyle = DrivingStyle.AvoidTraffic;
                            break;
                        case "AvoidTrafficExtremely":
                            my_ped_peds12.DrivingStyle = DrivingStyle.AvoidTrafficExtremely;
                            break;
                        case "IgnoreLights":
                            my_ped_peds12.DrivingStyle = DrivingStyle.IgnoreLights;
                            break;
                        case "Normal":
                            my_ped_peds12.DrivingStyle = DrivingStyle.Normal;
                            break;
                        case "Rushed":
                            my_ped_peds12.DrivingStyle = DrivingStyle.Rushed;
                            break;
                        case "SometimesOvertakeTraffic":
                            my_ped_peds12.DrivingStyle = DrivingStyle.SometimesOvertakeTraffic;
                            break;
                    }

                    // The actor and its raw settings are appended to twenty-two parallel lists at
                    // once, so index i in any of them describes the same actor. These appends
                    // happen only for actors that spawned.
                    my_peds12.Add(my_ped_peds12);
                    my_peds_modle12.Add(my_ped12_Model);
                    // Accuracy is applied here, after the ped has already entered my_peds12, and
                    // its value is also stored in my_peds_Accuracy12.
                    my_ped_peds12.Accuracy = my_ped12Accuracy;
                    my_peds_Accuracy12.Add(my_ped12Accuracy);
                    my_peds_Health12.Add(my_ped12Health);
                    my_peds_Armour12.Add(my_ped12Armour);
                    my_peds_Invincible12.Add(my_ped12Invincible);
                    my_peds_DrivingSpeed12.Add(my_ped12DrivingSpeed);
                    my_peds_DrivingStyle12.Add(my_ped12DrivingStyle);
                    my_peds_CombatEngaugeRange12.Add(my_ped12CombatEngaugeRange);
                    my_peds_Combat_Ability12.Add(my_ped12Combat_Ability);
                    my_peds_CanLeaveGuardRange12.Add(my_ped12CanLeaveGuardRange);
                    my_peds_GuardRange12.Add(my_ped12GuardRange);
                    my_peds_VecFallowDist12.Add(my_ped12VecFallowDist);
                    my_peds_seeingRange12.Add(my_ped12seeingRange);
                    my_peds_hearingRange12.Add(my_ped12hearingRange);
                    my_peds_group_numb12.Add(my_pedgroup_numb);
                    my_peds_group_12.Add(my_ped12Group);
                    my_peds_seatpos12.Add(my_ped12SeatPos);
                    my_peds_variation12.Add(my_ped12Variation);
                    my_peds_task12.Add(my_ped12Task);
                    my_peds_senario12.Add(my_peds_senario);
                    my_peds_can_exit_vehicle12.Add(my_peds_can_exit_vehicle_defult);
                }

                // The ped model is released after each entry, including entries whose model failed
                // the check.
                mypedModel.MarkAsNoLongerNeeded();
            }

            // missionPropData is reused for the health pickup file. The count key is named
            // pickups_health12Count, without the my_ prefix.
            missionPropData = GTA.ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_pickups_health12.txt");
            int my_props_health12Count = missionPropData.GetValue<int>("settings", "pickups_health12Count", 0);

            for (int my_health12_counter = 0; my_health12_counter < my_props_health12Count; my_health12_counter++)
            {
                float Positionx_health = missionPropData.GetValue<float>("settings", "pickups_health12[" + my_health12_counter + "]Positionx", 0);
                float Positiony_health = missionPropData.GetValue<float>("settings", "pickups_health12[" + my_health12_counter + "]Positiony", 0);
                float Positionz_health = missionPropData.GetValue<float>("settings", "pickups_health12[" + my_health12_counter + "]Positionz", 0);

                // Every health pickup uses the type obtained by hashing PICKUP_HEALTH_STANDARD and
                // casting it to PickupType, with the fixed model prop_ld_health_pack. Only each
                // entry's position varies.
                int pickups_hash_health12 = Function.Call<int>(Hash.GET_HASH_KEY, "PICKUP_HEALTH_STANDARD");

                GTA.Model pickup_health12_propModel = new Model("prop_ld_health_pack");
                pickup_health12_propModel.Request(250);
                if (pickup_health12_propModel.IsInCdImage && pickup_health12_propModel.IsValid)
                {
                    while (!pickup_health12_propModel.IsLoaded)
                        Script.Wait(50);

                    // And load the entity 
                    GTA.Math.Vector3 Pickup_health_ObjectPosition;
                    Pickup_health_ObjectPosition.X = Positionx_health;
                    Pickup_health_ObjectPosition.Y = Positiony_health;
                    Pickup_health_ObjectPosition.Z = Positionz_health;
                    // Each created pickup gets the value 100 and is kept in my_pickups_health12.
                    // Both vector arguments receive the same position.
                    Pickup my_pickup_health12 = World.CreatePickup((PickupType)pickups_hash_health12, Pickup_health_ObjectPosition, Pickup_health_ObjectPosition, pickup_health12_propModel, 100);
                    my_pickups_health12.Add(my_pickup_health12);
                }
                pickup_health12_propModel.MarkAsNoLongerNeeded();
                // blip12
                Blip my_health_blip12 = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, Positionx_health, Positiony_health, Positionz_health);
                my_health_blip12.Sprite = BlipSprite.Health;
                my_health_blip12.Color = BlipColor.Green;
                my_health_blip12.Scale = 1;
                my_health_Blips12.Add(my_health_blip12);
            }
            // MissionFlow becomes 27 before the cutscene, music and text messages start, so a
            // later call to this method no longer passes the guard at the top.
            MissionFlow = 27;
            // Cutscenes12, the objective_music12 setting and PlayTextMessageSet12 use the same 12
            // suffix as the data files read above. The music call passes both the setting and the
            // file.
            Cutscenes12();
            PlayObjectiveMusic(objective_music12.Setting, objective_music12.File);
            PlayTextMessageSet12();
        }
    }
}
