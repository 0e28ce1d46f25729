/*
 * Sets up objective 7 of the mission named by TITLE once MissionFlow reaches 14 and no
 * mission-passed screen is shown. It reads the objective's entry from Objectives.txt and applies
 * the wanted-level setting stored under the previous index. It then spawns the props, cargobob
 * props, vehicles, peds and health and armor pickups listed in the files numbered 6, appending
 * each one and its file values to list fields of the partial class. Every model is awaited with
 * Script.Wait, so the method spans many game frames. Objevtives runs between the vehicle and ped
 * stages, and the method ends by setting MissionFlow to 15 and starting the cutscene, music and
 * messages.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using GSPlayerSettings = GTA.ScriptSettings;
using GTA;
using GTA.Math;
using GTA.Native;
using System.Media;

public partial class buildamission : Script
{

    /// <summary>
    /// Reads several data files for the stage and spawns their contents in a fixed order. The order
    /// matters for shared state: missionPropData is reloaded for the plain prop file, the cargobob
    /// file and both pickup files, and each load replaces the settings the previous loop read from.
    /// </summary>
    private void LoadObjective7()
    {
        // The stage runs only when MissionFlow equals 14 and DisplayMissionPassedScreen is false.
        // The body sets MissionFlow to 15 before returning, so a repeated call does nothing until
        // MissionFlow is 14 again. Each entity of this stage is therefore spawned once per pass.
        if (MissionFlow.Equals(14) && DisplayMissionPassedScreen == false)
        {
            // Objectives.txt holds every objective of the mission. This method reads only the keys
            // carrying index [7], plus the wanted level stored under [6], all from the "settings"
            // section.
            missionData = GSPlayerSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");

            // A missing type key gives an empty string. Both type strings are passed unchanged to
            // Objevtives.
            string my_objective_type0 = missionData.GetValue<string>("settings", "Objectives[7]Type", "");
            string my_objectivepedsModelstype0 = missionData.GetValue<string>("settings", "my_Objective_pedsModel[7]Type", "");

            // When the key is missing the task number defaults to 1, not 0. The value goes only to
            // Objevtives.
            int my_objectivepeds_Task0 = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[7]Type", 1);

            // A missing color key yields VehicleColor.Blue for both colors. The two values are
            // only forwarded to Objevtives.
            VehicleColor my_objective_PrimaryColor0 = missionData.GetValue<VehicleColor>("settings", "my_vecs[7]PrimaryColor", VehicleColor.Blue);
            VehicleColor my_objective_SecondaryColor0 = missionData.GetValue<VehicleColor>("settings", "my_vecs[7]SecondaryColor", VehicleColor.Blue);

            // The objective weapon stays a raw string handed to Objevtives. It is not matched
            // against the ped weapon switch further down.
            string my_Objectiveped_weapon = missionData.GetValue<string>("settings", "Objectives[7]Weapon", "");

            string my_objective_text0 = missionData.GetValue<string>("settings", "Objectives[7]Text", "");
            // A missing heading reads as 0.
            float my_objective_heading0 = missionData.GetValue<float>("settings", "Objectives[7]Heading", 0f);

            // Each destination coordinate defaults to 0, so a missing destination becomes the
            // origin vector. Whether it counts depends on the flag read next.
            float my_destinationPosx0 = missionData.GetValue<float>("settings", "Objectives[7]my_destinationPosx", 0f);
            float my_destinationPosy0 = missionData.GetValue<float>("settings", "Objectives[7]my_destinationPosy", 0f);
            float my_destinationPosz0 = missionData.GetValue<float>("settings", "Objectives[7]my_destinationPosz", 0f);
            bool my_objective_has_destinationPos0 = missionData.GetValue<bool>("settings", "Objectives[7]my_objective_has_destinationPos", false);

            // The pickup flag, its type and text, and the kill-all-actors flag are only forwarded
            // to Objevtives.
            bool my_Objectiveped_Has_Pickup0 = missionData.GetValue<bool>("settings", "Objectives[7]my_Objectiveped_Has_Pickup", false);
            string my_objectiveped_Pickup_Type = missionData.GetValue<string>("settings", "Objectives[7]my_Objectiveped_Pickup_Type", "");
            bool my_objectiveped_kill_all_actors0 = missionData.GetValue<bool>("settings", "Objectives[7]my_Objectiveped_kill_all_actors", false);
            string my_objectiveped_Pickup_Text = missionData.GetValue<string>("settings", "Objectives[7]my_Objectiveped_Pickup_Text", "");

            // ObjectiveWantedLevel0 (index 7) is only forwarded to Objevtives, while
            // ObjectiveWantedLevel1 (index 6) is applied right here. The wanted setting saved with
            // the previous objective therefore takes effect as this one loads.
            string ObjectiveWantedLevel0 = missionData.GetValue<string>("settings", "Objectives[7]ObjectiveWantedLevel", "No Change");
            string ObjectiveWantedLevel1 = missionData.GetValue<string>("settings", "Objectives[6]ObjectiveWantedLevel", "No Change");
            // The GetValue default covers only a missing key. A key that is present with an empty
            // value returns "", and this maps it to "No Change" so the switch treats both alike.
            if (ObjectiveWantedLevel1 == "")
            {
                ObjectiveWantedLevel1 = "No Change";
            }

            // The digit strings "0" to "5" set only the current wanted level and leave the cap
            // alone. The "Change + Max N" strings set the game's cap, the current level and
            // max_Wanted to the same N; for example "Change + Max 2" gives MaxWantedLevel 2,
            // WantedLevel 2 and max_Wanted 2. Any other text, including "No Change", changes none
            // of the three.
            switch (ObjectiveWantedLevel1)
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
                // In each of these cases the cap is written before the level, and max_Wanted keeps
                // a copy of the cap in the class.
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

            // Both vectors are built field by field from the values read in this method. Vector1
            // becomes the objective position and my_destinationPos0 its destination.
            Vector3 my_destinationPos0;
            Vector3 Vector1;

            my_destinationPos0.X = my_destinationPosx0;
            my_destinationPos0.Y = my_destinationPosy0;
            my_destinationPos0.Z = my_destinationPosz0;

            // load_destinationPos is a field that mirrors the file flag. It is overwritten on
            // every call, so it reflects only the objective loaded last.
            if (my_objective_has_destinationPos0)
            {
                load_destinationPos = true;
            }
            else
            {
                load_destinationPos = false;
            }

            // The destination is appended whether or not the flag is set. The list therefore grows
            // by exactly one entry each time this stage loads, holding the origin vector when no
            // destination was saved.
            my_destinationPos.Add(my_destinationPos0);

            // The position is read through the temp field and then copied into the local Vector1.
            // temp keeps this objective's position after the method returns.
            temp.X = missionData.GetValue<float>("settings", "Objectives[7]Positionx", 0f);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[7]Positiony", 0f);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[7]Positionz", 0f);

            Vector1.X = temp.X;
            Vector1.Y = temp.Y;
            Vector1.Z = temp.Z;

            // my_Props6.txt lists the plain props of this stage under my_props6[0], my_props6[1]
            // and so on, up to the stored count.
            missionPropData = GSPlayerSettings.Load("scripts//bam//missions//" + TITLE + "//my_Props6.txt");

            // A missing count gives 0, and the loop body never runs. With a count of 3, entries 0,
            // 1 and 2 are read, and any entry beyond the count is ignored even if it is present.
            int TotalProps0 = missionPropData.GetValue<int>("settings", "my_props6Count", 0);
            for (int b = 0; b < TotalProps0; b++)
            {
                // No per-entry existence check is made. An index below the count that has no keys
                // still yields the defaults of 0 for each coordinate and the heading, and "" for
                // the model.
                float my_prop_Posx0 = missionPropData.GetValue<float>("settings", "my_props6[" + b + "]Positionx", 0f);
                float my_prop_Posy0 = missionPropData.GetValue<float>("settings", "my_props6[" + b + "]Positiony", 0f);
                float my_prop_Posz0 = missionPropData.GetValue<float>("settings", "my_props6[" + b + "]Positionz", 0f);
                string Modle0 = missionPropData.GetValue<string>("settings", "my_props6[" + b + "]Model", "");
                float my_prop_Heading0 = missionPropData.GetValue<float>("settings", "my_props6[" + b + "]Heading", 0f);

                // Here the model is stored as a numeric hash in text form, unlike the cargobob
                // file, which stores a name. int.Parse needs a decimal integer string. An empty or
                // non-numeric value throws a FormatException, which ends the method before any
                // later stage runs.
                int model = int.Parse(Modle0);
                Vector3 my_prop_Pos;
                Vector3 rotation;

                my_prop_Pos.X = my_prop_Posx0;
                my_prop_Pos.Y = my_prop_Posy0;
                my_prop_Pos.Z = my_prop_Posz0;

                Model itemModel99 = new Model(model);

                // Request(250) starts loading the model, and its return value is ignored. Whether
                // the entry is spawned is decided by the check that follows.
                itemModel99.Request(250);
                // The & operator evaluates both IsInCdImage and IsValid. An entry whose model
                // fails either test is skipped and creates nothing.
                if (itemModel99.IsInCdImage & itemModel99.IsValid)
                {
                    // Waits in 50 ms steps until the model is in memory. There is no timeout, so a
                    // model that passes the check but never finishes loading keeps the method
                    // here. Script.Wait yields to the game between checks.
                    while (!itemModel99.IsLoaded)
                    {
                        Script.Wait(50);
                    }

                    // Only yaw comes from the file. Pitch and roll are fixed at 0, so a saved prop
                    // is restored upright at its heading.
                    rotation.X = 0;
                    rotation.Y = 0;
                    rotation.Z = my_prop_Heading0;

                    Prop my_prop0 = World.CreateProp(itemModel99, my_prop_Pos, rotation, true, true);

                    // A prop is appended only when it was created, so after a skipped entry the
                    // list index no longer matches the file index. For example, if entry 1 of 3 is
                    // skipped, my_Props6 holds entries 0 and 2 at positions 0 and 1.
                    my_Props6.Add(my_prop0);
                }

                // Runs for every entry, created or skipped, and releases this script's hold on the
                // model. Props that were already created stay in the world.
                itemModel99.MarkAsNoLongerNeeded();
            }

            // Only the cargobob file is checked with File.Exists before loading; the other data
            // files of the stage are loaded without that check. The relative path is resolved
            // against the process working directory.
            string passwordpath7 = @"scripts//bam//missions//" + TITLE + "//my_cargobob_Props6.txt";

            if (File.Exists(passwordpath7))
            {
                missionPropData = GSPlayerSettings.Load("scripts//bam//missions//" + TITLE + "//my_cargobob_Props6.txt");

                // TotalProps0 is reused to hold the cargobob count.
                TotalProps0 = missionPropData.GetValue<int>("settings", "my_cargobob_Props6Count", 0);
            }
            else
            {
                // With no file the count is 0, so the loop below is skipped. missionPropData still
                // holds my_Props6.txt but is not read by that loop.
                TotalProps0 = 0;
            }

            for (int c = 0; c < TotalProps0; c++)
            {
                // Missing position and heading keys read as 0, as in the plain prop loop.
                float my_prop_Posx1 = missionPropData.GetValue<float>("settings", "my_cargobob_Props6[" + c + "]Positionx", 0f);
                float my_prop_Posy1 = missionPropData.GetValue<float>("settings", "my_cargobob_Props6[" + c + "]Positiony", 0f);
                float my_prop_Posz1 = missionPropData.GetValue<float>("settings", "my_cargobob_Props6[" + c + "]Positionz", 0f);
                // The cargobob model is stored by name. It is turned into a hash with GET_HASH_KEY
                // below rather than parsed as a number.
                string Modle1 = missionPropData.GetValue<string>("settings", "my_cargobob_Props6[" + c + "]my_cargobob_Props_model", "");
                float my_prop_Heading1 = missionPropData.GetValue<float>("settings", "my_cargobob_Props6[" + c + "]Heading", 0f);
                // The group defaults to 1 when missing. It is only stored in
                // my_cargobob_Props_gruop6, and nothing in this method acts on it.
                int my_cargobob_Props_gruop1 = missionPropData.GetValue<int>("settings", "my_cargobob_Props6[" + c + "]my_cargobob_Props_gruop", 1);

                Vector3 my_prop_Pos;
                Vector3 rotation;

                my_prop_Pos.X = my_prop_Posx1;
                my_prop_Pos.Y = my_prop_Posy1;
                my_prop_Pos.Z = my_prop_Posz1;

                // GET_HASH_KEY hashes the stored name. A name that does not map to a loadable
                // model fails the check below, and the entry is skipped.
                int model = Function.Call<int>(Hash.GET_HASH_KEY, Modle1);
                Model itemModel99 = new Model(model);

                itemModel99.Request(250);
                if (itemModel99.IsInCdImage & itemModel99.IsValid)
                {
                    while (!itemModel99.IsLoaded)
                    {
                        Script.Wait(50);
                    }

                    rotation.X = 0;
                    rotation.Y = 0;
                    rotation.Z = my_prop_Heading1;

                    Prop my_cargobob_prop0 = World.CreateProp(itemModel99, my_prop_Pos, rotation, true, true);

                    // Each cargobob prop gets its own blue map blip with sprite number 306. The
                    // plain props above get no blip.
                    my_cargobob_prop0.AddBlip();
                    my_cargobob_prop0.CurrentBlip.Sprite = (BlipSprite)306;
                    my_cargobob_prop0.CurrentBlip.Color = BlipColor.Blue;

                    // These three lists are appended together, so position i in each describes the
                    // same prop. A skipped entry adds to none of them, which keeps them aligned.
                    my_cargobob_Props6.Add(my_cargobob_prop0);

                    my_cargobob_Props_gruop6.Add(my_cargobob_Props_gruop1);

                    my_cargobob_Props_model6.Add(Modle1);
                }

                itemModel99.MarkAsNoLongerNeeded();
            }

            // my_vecs6.txt lists the vehicles of this stage.
            missionVecData = GSPlayerSettings.Load("scripts//bam//missions//" + TITLE + "//my_vecs6.txt");

            // TotalVehicles6 is a field holding the count from the file. It can be larger than
            // my_vecs6.Count when entries are skipped because their model failed the check.
            TotalVehicles6 = missionVecData.GetValue<int>("settings", "my_vecs6Count", 0);
            for (int b = 0; b < TotalVehicles6; b++)
            {
                // Each vehicle entry gives a position, model name, heading, livery, two colors and
                // a number. Missing keys fall back to the defaults given in each read.
                float my_vec_Posx0 = missionVecData.GetValue<float>("settings", "my_vecs6[" + b + "]Positionx", 0f);
                float my_vec_Posy0 = missionVecData.GetValue<float>("settings", "my_vecs6[" + b + "]Positiony", 0f);
                float my_vec_Posz0 = missionVecData.GetValue<float>("settings", "my_vecs6[" + b + "]Positionz", 0f);

                string my_vec_model0 = missionVecData.GetValue<string>("settings", "my_vecs6[" + b + "]Model", "");
                float Heading0 = missionVecData.GetValue<float>("settings", "my_vecs6[" + b + "]Heading", 0f);

                // Livery defaults to 0 and both colors to VehicleColor.Blue when their keys are
                // missing.
                int Livery0 = missionVecData.GetValue<int>("settings", "my_vecs6[" + b + "]Livery", 0);

                VehicleColor PrimaryColor0 = missionVecData.GetValue<VehicleColor>("settings", "my_vecs6[" + b + "]PrimaryColor", VehicleColor.Blue);
                VehicleColor SecondaryColor0 = missionVecData.GetValue<VehicleColor>("settings", "my_vecs6[" + b + "]SecondaryColor", VehicleColor.Blue);

                // The number plays no part in spawning the vehicle. It is only stored in
                // my_vecsNumber6 alongside it.
                int my_vecsNumber0 = missionVecData.GetValue<int>("settings", "my_vecs6[" + b + "]my_vecsNumber", 0);

                Vector3 my_vec_pos0;

                my_vec_pos0.X = my_vec_Posx0;
                my_vec_pos0.Y = my_vec_Posy0;
                my_vec_pos0.Z = my_vec_Posz0;

                // Unlike the first prop loop, vehicle models are given by name and hashed by the
                // Model constructor.
                Model itemModel99 = new Model(my_vec_model0);

                itemModel99.Request(250);
                // As in the prop loops, an entry whose model fails this check is skipped,
                // and CREATE_VEHICLE does not run for it.
                if (itemModel99.IsInCdImage & itemModel99.IsValid)
                {
                    while (!itemModel99.IsLoaded)
                    {
                        Script.Wait(50);
                    }

                // The vehicle is created through the CREATE_VEHICLE native with the model,
                // coordinates and heading read above, and Function.Call wraps the result as a
                // Vehicle.
                var my_vec0 = Function.Call<Vehicle>(Hash.CREATE_VEHICLE, itemModel99, my_vec_pos0.X, my_vec_pos0.Y, my_vec_pos0.Z, Heading0, false, false);

                // Marks the vehicle as a mission entity so the game does not clean it up as
                // ambient traffic. Automatic attaching and a native called by raw hash are then
                // set on its handle.
                Function.Call(Hash.SET_ENTITY_AS_MISSION_ENTITY, my_vec0.Handle, true, false);
                Function.Call(Hash.SET_VEHICLE_AUTOMATICALLY_ATTACHES, my_vec0.Handle, 1, 1);
                Function.Call((Hash)0x75DBEC174AEEAD10, my_vec0.Handle, true);

                // Asks the game to load collision around the vehicle so it can rest at its saved
                // position.
                Function.Call(Hash.SET_ENTITY_LOAD_COLLISION_FLAG, my_vec0, true);

                // Health is fixed at 1000 for every vehicle, because the file stores no vehicle
                // health.
                my_vec0.Health = 1000;

                my_vec0.PrimaryColor = PrimaryColor0;
                my_vec0.SecondaryColor = SecondaryColor0;
                my_vec0.Livery = Livery0;

                // The vehicle, model-name and number lists are appended together only when the
                // vehicle was created. This keeps index i in each list aligned to the same
                // vehicle.
                my_vecs6.Add(my_vec0);

                my_vecs_modle6.Add(my_vec_model0);
                my_vecsNumber6.Add(my_vecsNumber0);
                }

                itemModel99.MarkAsNoLongerNeeded();
            }

            // The objective is set up after this stage's vehicles exist and before any of its peds
            // are spawned. Vector1 supplies the objective position and ObjectiveWantedLevel0 the
            // index-7 wanted setting. The literal 0 and true are fixed arguments of this call.
            Objevtives(my_objective_type0, my_objectivepedsModelstype0, my_objectivepeds_Task0, my_Objectiveped_weapon, my_objective_PrimaryColor0, my_objective_SecondaryColor0, 0
                , Vector1, true, my_objective_text0, my_objective_heading0, my_destinationPos0, my_objective_has_destinationPos0, my_Objectiveped_Has_Pickup0, my_objectiveped_Pickup_Type, my_objectiveped_kill_all_actors0
                , my_objectiveped_Pickup_Text, ObjectiveWantedLevel0);

            // my_peds6.txt lists the peds of this stage, each with appearance, weapon, combat and
            // driving settings.
            missionPedData = GSPlayerSettings.Load("scripts//bam//missions//" + TITLE + "//my_peds6.txt");

            // TotalPeds is a field holding the count from the file. It can exceed the number of
            // peds actually created.
            TotalPeds = missionPedData.GetValue<int>("settings", "my_peds6Count", 0);
            for (int b = 0; b < TotalPeds; b++)
            {
                float my_ped_Posx0 = missionPedData.GetValue<float>("settings", "my_peds6[" + b + "]Positionx", 0f);
                float my_ped_Posy0 = missionPedData.GetValue<float>("settings", "my_peds6[" + b + "]Positiony", 0f);
                float my_ped_Posz0 = missionPedData.GetValue<float>("settings", "my_peds6[" + b + "]Positionz", 0f);

                // Ped model names are hashed by the Model constructor further down.
                string my_ped_model0 = missionPedData.GetValue<string>("settings", "my_peds6[" + b + "]Model", "");
                float Heading0 = missionPedData.GetValue<float>("settings", "my_peds6[" + b + "]Heading", 0f);

                // The waypoint and task numbers are not applied here. They are handed to tasks
                // along with the ranges and stats read below.
                int my_peds_waypoint0 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]my_peds_waypoint", 0);

                int task0 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]Task", 0);
                // The default "PICKUP_WEAPON_PISTOL" matches no case of the weapon switch below. A
                // ped whose Weapon key is missing therefore gets no weapon from that switch.
                string Weapon0 = missionPedData.GetValue<string>("settings", "my_peds6[" + b + "]Weapon", "PICKUP_WEAPON_PISTOL");

                // Group selects the relationship setup applied when modActivated is true. Within
                // this method, SeatPosition is used by group 2 and passed to tasks.
                int Group0 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]Group", 0);

                int SeatPosition0 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]SeatPosition", 0);

                // The variation string chooses default, random or custom clothing. Only "Custom"
                // uses the component and prop values read below.
                string my_peds_variation0 = missionPedData.GetValue<string>("settings", "my_peds6[" + b + "]my_peds_variation", "Default");

                // Accuracy defaults to 60. It is applied to the ped after it is added to my_peds6
                // and is stored in my_peds_Accuracy6.
                int my_peds_Accuracy0 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]my_peds_Accuracy", 60);

                // Health defaults to 100 and armour to 0. Invincible is a string compared against
                // "True" and "False" below, not a bool.
                var my_peds_Health0 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]my_peds_Health", 100);
                var my_peds_Armour0 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]my_peds_Armour", 0);
                string my_peds_Invincible0 = missionPedData.GetValue<string>("settings", "my_peds6[" + b + "]my_peds_Invincible", "False");

                // Driving speed defaults to 60 and the style to "Normal". The style string must
                // exactly match one of the cases in the driving-style switch.
                var my_peds_DrivingSpeed0 = missionPedData.GetValue<float>("settings", "my_peds6[" + b + "]my_peds_DrivingSpeed", 60f);
                string my_peds_DrivingStyle0 = missionPedData.GetValue<string>("settings", "my_peds6[" + b + "]my_peds_DrivingStyle", "Normal");

                // Combat range, combat ability and guard range are passed to tasks.
                // CanLeaveGuardRange is kept as text and converted below.
                var my_peds_CombatEngaugeRange0 = missionPedData.GetValue<float>("settings", "my_peds6[" + b + "]my_peds_CombatEngaugeRange", 30f);
                var my_peds_Combat_Ability0 = missionPedData.GetValue<float>("settings", "my_peds6[" + b + "]my_peds_Combat_Ability", 10f);
                string my_peds_CanLeaveGuardRange0 = missionPedData.GetValue<string>("settings", "my_peds6[" + b + "]my_peds_CanLeaveGuardRange", "True");
                var my_peds_GuardRange0 = missionPedData.GetValue<float>("settings", "my_peds6[" + b + "]my_peds_GuardRange", 15f);

                // The follow distance is read as an int, unlike the float ranges around it.
                var my_peds_VecFallowDist0 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]my_peds_VecFallowDist", 5);

                // Besides going to tasks, the seeing and hearing ranges are set directly on the
                // ped after tasks returns.
                var my_peds_seeingRange0 = missionPedData.GetValue<float>("settings", "my_peds6[" + b + "]my_peds_seeingRange", 30f);
                var my_peds_hearingRange0 = missionPedData.GetValue<float>("settings", "my_peds6[" + b + "]my_peds_hearingRange", 60f);

                // The group number is only stored in my_peds_group_numb6, and this method does not
                // act on it.
                int my_peds_group_numb0 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]my_peds_group_numb", 0);

                // The scenario defaults to WORLD_HUMAN_SMOKING. Like the exit-vehicle flag, it is
                // only passed to tasks and stored.
                string my_peds_senario0 = missionPedData.GetValue<string>("settings", "my_peds6[" + b + "]my_peds_senario", "WORLD_HUMAN_SMOKING");
                bool my_peds_can_exit_vehicle0 = missionPedData.GetValue<bool>("settings", "my_peds6[" + b + "]my_peds_can_exit_vehicle", false);

                // These are drawable and texture pairs for component slots 0 to 11, read in slot
                // order, each defaulting to 0. In the Custom case each pair is applied to the slot
                // with the same number.
                int my_peds_component_drawable0 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_FACE_DRAWABLE", 0);
                int my_peds_component_texture0 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_FACE_TEXTURE", 0);

                int my_peds_component_drawable1 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_HEAD_DRAWABLE", 0);
                int my_peds_component_texture1 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_HEAD_TEXTURE", 0);

                int my_peds_component_drawable2 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_HAIR_DRAWABLE", 0);
                int my_peds_component_texture2 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_HAIR_TEXTURE", 0);

                int my_peds_component_drawable3 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_TORSO_DRAWABLE", 0);
                int my_peds_component_texture3 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_TORSO_TEXTURE", 0);

                int my_peds_component_drawable4 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_LEGS_DRAWABLE", 0);
                int my_peds_component_texture4 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_LEGS_TEXTURE", 0);

                int my_peds_component_drawable5 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_HANDS_DRAWABLE", 0);
                int my_peds_component_texture5 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_HANDS_TEXTURE", 0);

                int my_peds_component_drawable6 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_FEET_DRAWABLE", 0);
                int my_peds_component_texture6 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_FEET_TEXTURE", 0);

                int my_peds_component_drawable7 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_EYES_DRAWABLE", 0);
                int my_peds_component_texture7 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_EYES_TEXTURE", 0);

                int my_peds_component_drawable8 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_ACCESSORIES_DRAWABLE", 0);
                int my_peds_component_texture8 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_ACCESSORIES_TEXTURE", 0);

                int my_peds_component_drawable9 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_TASKS_DRAWABLE", 0);
                int my_peds_component_texture9 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_TASKS_TEXTURE", 0);

                int my_peds_component_drawable10 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_TEXTURES_DRAWABLE", 0);
                int my_peds_component_texture10 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_TEXTURES_TEXTURE", 0);

                int my_peds_component_drawable11 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_TORSO2_DRAWABLE", 0);
                int my_peds_component_texture11 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]COMPONENT_TORSO2_TEXTURE", 0);

                //Hats
                int my_ped_component_prop0 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]PROP_HATS_INDEX", -1);
                // Prop pairs default to -1 when missing. In the Custom case the hat pair goes to
                // prop slot 0, the glasses pair to slot 1 and the ears pair to slot 2.
                int my_ped_component_prop1 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]PROP_HATS_TEXTURE", -1);

                //glasses
                int my_ped_component_prop2 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]PROP_GLASSES_INDEX", -1);
                int my_ped_component_prop3 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]PROP_GLASSES_TEXTURE", -1);

                //Ears
                int my_ped_component_prop6 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]PROP_EARS_INDEX", -1);
                int my_ped_component_prop7 = missionPedData.GetValue<int>("settings", "my_peds6[" + b + "]PROP_EARS_TEXTURE", -1);

                // The stored string is inverted here: "True" gives false and "False" gives true,
                // while any other text keeps the initial true. With the default "True", tasks
                // therefore receives false.
                bool combat_attribute_range = true;

                switch (my_peds_CanLeaveGuardRange0)
                {
                    case "True":
                        combat_attribute_range = false;
                        break;
                    case "False":
                        combat_attribute_range = true;
                        break;
                }

                Vector3 my_ped_pos0;

                my_ped_pos0.X = my_ped_Posx0;
                my_ped_pos0.Y = my_ped_Posy0;
                my_ped_pos0.Z = my_ped_Posz0;

                // The ped model is built from its name and goes through the same request, check
                // and wait steps as the props and vehicles.
                Model itemModel99 = new Model(my_ped_model0);

                itemModel99.Request(250);
                if (itemModel99.IsInCdImage & itemModel99.IsValid)
                {
                    while (!itemModel99.IsLoaded)
                    {
                        Script.Wait(50);
                    }

                    // CreatePed places the ped at the saved position and heading. Everything after
                    // this call configures the new ped.
                    var my_ped = World.CreatePed(itemModel99, my_ped_pos0, Heading0);

                    // MaxHealth is fixed at 1000 for every ped. The per-ped health from the file
                    // is assigned later, after tasks runs.
                    my_ped.MaxHealth = 1000;

                    // "Default" and "Random" each call a single native, and "Custom" applies every
                    // saved slot. Any other string leaves the clothing as CreatePed made it.
                    switch (my_peds_variation0)
                    {
                        case "Default":
                            Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, my_ped);
                            break;
                        case "Random":
                            Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, my_ped, true);
                            break;
                        case "Custom":
                            {
                                // Each slot is validated with IS_PED_COMPONENT_VARIATION_VALID and
                                // set only if the pair is valid. A pair that does not exist for
                                // this model leaves that slot unchanged. The final 2 is passed to
                                // both the check and the set.
                                var component_prop_a = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped, 0, my_peds_component_drawable0, my_peds_component_texture0, 2);
                                if (component_prop_a)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped, 0, my_peds_component_drawable0, my_peds_component_texture0, 2);
                                }

                                var component_prop_b = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped, 1, my_peds_component_drawable1, my_peds_component_texture1, 2);
                                if (component_prop_b)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped, 1, my_peds_component_drawable1, my_peds_component_texture1, 2);
                                }

                                var component_prop_c = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped, 2, my_peds_component_drawable2, my_peds_component_texture2, 2);
                                if (component_prop_c)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped, 2, my_peds_component_drawable2, my_peds_component_texture2, 2);
                                }

                                var component_prop_d = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped, 3, my_peds_component_drawable3, my_peds_component_texture3, 2);
                                if (component_prop_d)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped, 3, my_peds_component_drawable3, my_peds_component_texture3, 2);
                                }

                                var component_prop_e = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped, 4, my_peds_component_drawable4, my_peds_component_texture4, 2);
                                if (component_prop_e)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped, 4, my_peds_component_drawable4, my_peds_component_texture4, 2);
                                }

                                var component_prop_f = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped, 5, my_peds_component_drawable5, my_peds_component_texture5, 2);
                                if (component_prop_f)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped, 5, my_peds_component_drawable5, my_peds_component_texture5, 2);
                                }

                                var component_prop_g = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped, 6, my_peds_component_drawable6, my_peds_component_texture6, 2);
                                if (component_prop_g)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped, 6, my_peds_component_drawable6, my_peds_component_texture6, 2);
                                }

                                var component_prop_h = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped, 7, my_peds_component_drawable7, my_peds_component_texture7, 2);
                                if (component_prop_h)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped, 7, my_peds_component_drawable7, my_peds_component_texture7, 2);
                                }

                                var component_prop_i = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped, 8, my_peds_component_drawable8, my_peds_component_texture8, 2);
                                if (component_prop_i)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped, 8, my_peds_component_drawable8, my_peds_component_texture8, 2);
                                }

                                var component_prop_j = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped, 9, my_peds_component_drawable9, my_peds_component_texture9, 2);
                                if (component_prop_j)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped, 9, my_peds_component_drawable9, my_peds_component_texture9, 2);
                                }

                                var component_prop_k = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped, 10, my_peds_component_drawable10, my_peds_component_texture10, 2);
                                if (component_prop_k)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped, 10, my_peds_component_drawable10, my_peds_component_texture10, 2);
                                }

                                var component_prop_l = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_ped, 11, my_peds_component_drawable11, my_peds_component_texture11, 2);
                                if (component_prop_l)
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_ped, 11, my_peds_component_drawable11, my_peds_component_texture11, 2);
                                }

                                // All props are cleared before the three saved prop slots are
                                // tried. A slot whose pair is not reported valid therefore ends up
                                // empty rather than keeping a prop from creation.
                                Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_ped);

                                var component_prop_0 = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_ped, 0, my_ped_component_prop0, my_ped_component_prop1, 2);
                                if (component_prop_0)
                                {
                                    Function.Call(Hash.SET_PED_PROP_INDEX, my_ped, 0, my_ped_component_prop0, my_ped_component_prop1, 2);
                                }

                                var component_prop_1 = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_ped, 1, my_ped_component_prop2, my_ped_component_prop3, 2);
                                if (component_prop_1)
                                {
                                    Function.Call(Hash.SET_PED_PROP_INDEX, my_ped, 1, my_ped_component_prop2, my_ped_component_prop3, 2);
                                }

                                var component_prop_2 = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_ped, 2, my_ped_component_prop6, my_ped_component_prop7, 2);
                                if (component_prop_2)
                                {
                                    Function.Call(Hash.SET_PED_PROP_INDEX, my_ped, 2, my_ped_component_prop6, my_ped_component_prop7, 2);
                                }
                            }
                            break;
                    }

                    // IsPersistent keeps the game from removing the ped the way it removes ambient
                    // peds.
                    my_ped.IsPersistent = true;

                    // Each recognised name gives that weapon with 1000 rounds and the same two
                    // true flags. Names must match exactly, case included, and unknown names,
                    // including the missing-key default, give nothing.
                    switch (Weapon0)
                    {
                        case "Unarmed":
                            my_ped.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            break;
                        case "Knife":
                            my_ped.Weapons.Give(WeaponHash.Knife, 1000, true, true);
                            break;
                        case "Dagger":
                            my_ped.Weapons.Give(WeaponHash.Dagger, 1000, true, true);
                            break;
                        case "Hatchet":
                            my_ped.Weapons.Give(WeaponHash.Hatchet, 1000, true, true);
                            break;
                        case "Nightstick":
                            my_ped.Weapons.Give(WeaponHash.Nightstick, 1000, true, true);
                            break;
                        case "Hammer":
                            my_ped.Weapons.Give(WeaponHash.Hammer, 1000, true, true);
                            break;
                        case "Bat":
                            my_ped.Weapons.Give(WeaponHash.Bat, 1000, true, true);
                            break;
                        case "GolfClub":
                            my_ped.Weapons.Give(WeaponHash.GolfClub, 1000, true, true);
                            break;
                        case "Crowbar":
                            my_ped.Weapons.Give(WeaponHash.Crowbar, 1000, true, true);
                            break;

                        case "Pistol":
                            my_ped.Weapons.Give(WeaponHash.Pistol, 1000, true, true);
                            break;
                        case "CombatPistol":
                            my_ped.Weapons.Give(WeaponHash.CombatPistol, 1000, true, true);
                            break;
                        case "APPistol":
                            my_ped.Weapons.Give(WeaponHash.APPistol, 1000, true, true);
                            break;
                        case "Pistol50":
                            my_ped.Weapons.Give(WeaponHash.Pistol50, 1000, true, true);
                            break;
                        case "SNSPistol":
                            my_ped.Weapons.Give(WeaponHash.SNSPistol, 1000, true, true);
                            break;
                        case "HeavyPistol":
                            my_ped.Weapons.Give(WeaponHash.HeavyPistol, 1000, true, true);
                            break;
                        case "VintagePistol":
                            my_ped.Weapons.Give(WeaponHash.VintagePistol, 1000, true, true);
                            break;
                        case "MicroSMG":
                            my_ped.Weapons.Give(WeaponHash.MicroSMG, 1000, true, true);
                            break;
                        case "SMG":
                            my_ped.Weapons.Give(WeaponHash.SMG, 1000, true, true);
                            break;
                        case "AssaultSMG":
                            my_ped.Weapons.Give(WeaponHash.AssaultSMG, 1000, true, true);
                            break;
                        case "CombatPDW":
                            my_ped.Weapons.Give(WeaponHash.CombatPDW, 1000, true, true);
                            break;
                        case "AssaultRifle":
                            my_ped.Weapons.Give(WeaponHash.AssaultRifle, 1000, true, true);
                            break;
                        case "CarbineRifle":
                            my_ped.Weapons.Give(WeaponHash.CarbineRifle, 1000, true, true);
                            break;
                        case "AdvancedRifle":
                            my_ped.Weapons.Give(WeaponHash.AdvancedRifle, 1000, true, true);
                            break;
                        case "BullpupRifle":
                            my_ped.Weapons.Give(WeaponHash.BullpupRifle, 1000, true, true);
                            break;
                        case "SpecialCarbine":
                            my_ped.Weapons.Give(WeaponHash.SpecialCarbine, 1000, true, true);
                            break;
                        case "Musket":
                            my_ped.Weapons.Give(WeaponHash.Musket, 1000, true, true);
                            break;
                        case "MG":
                            my_ped.Weapons.Give(WeaponHash.MG, 1000, true, true);
                            break;
                        case "CombatMG":
                            my_ped.Weapons.Give(WeaponHash.CombatMG, 1000, true, true);
                            break;
                        case "Gusenberg":
                            my_ped.Weapons.Give(WeaponHash.Gusenberg, 1000, true, true);
                            break;
                        case "PumpShotgun":
                            my_ped.Weapons.Give(WeaponHash.PumpShotgun, 1000, true, true);
                            break;
                        case "SawnOffShotgun":
                            my_ped.Weapons.Give(WeaponHash.SawnOffShotgun, 1000, true, true);
                            break;
                        case "AssaultShotgun":
                            my_ped.Weapons.Give(WeaponHash.AssaultShotgun, 1000, true, true);
                            break;
                        case "BullpupShotgun":
                            my_ped.Weapons.Give(WeaponHash.BullpupShotgun, 1000, true, true);
                            break;
                        case "HeavyShotgun":
                            my_ped.Weapons.Give(WeaponHash.HeavyShotgun, 1000, true, true);
                            break;
                        case "Railgun":
                            my_ped.Weapons.Give(WeaponHash.Railgun, 1000, true, true);
                            break;
                        case "StunGun":
                            my_ped.Weapons.Give(WeaponHash.StunGun, 1000, true, true);
                            break;
                        case "SniperRifle":
                            my_ped.Weapons.Give(WeaponHash.SniperRifle, 1000, true, true);
                            break;
                        case "HeavySniper":
                            my_ped.Weapons.Give(WeaponHash.HeavySniper, 1000, true, true);
                            break;
                        case "MarksmanRifle":
                            my_ped.Weapons.Give(WeaponHash.MarksmanRifle, 1000, true, true);
                            break;
                        case "GrenadeLauncher":
                            my_ped.Weapons.Give(WeaponHash.GrenadeLauncher, 1000, true, true);
                            break;
                        case "GrenadeLauncherSmoke":
                            my_ped.Weapons.Give(WeaponHash.GrenadeLauncherSmoke, 1000, true, true);
                            break;
                        case "HomingLauncher":
                            my_ped.Weapons.Give(WeaponHash.HomingLauncher, 1000, true, true);
                            break;
                        case "Firework":
                            my_ped.Weapons.Give(WeaponHash.Firework, 1000, true, true);
                            break;
                        case "RPG":
                            my_ped.Weapons.Give(WeaponHash.RPG, 1000, true, true);
                            break;
                        case "Minigun":
                            my_ped.Weapons.Give(WeaponHash.Minigun, 1000, true, true);
                            break;
                        case "Grenade":
                            my_ped.Weapons.Give(WeaponHash.Grenade, 1000, true, true);
                            break;
                        case "StickyBomb":
                            my_ped.Weapons.Give(WeaponHash.StickyBomb, 1000, true, true);
                            break;
                        case "SmokeGrenade":
                            my_ped.Weapons.Give(WeaponHash.SmokeGrenade, 1000, true, true);
                            break;
                        case "BZGas":
                            my_ped.Weapons.Give(WeaponHash.BZGas, 1000, true, true);
                            break;
                        case "Molotov":
                            my_ped.Weapons.Give(WeaponHash.Molotov, 1000, true, true);
                            break;
                        case "ProximityMine":
                            my_ped.Weapons.Give(WeaponHash.ProximityMine, 1000, true, true);
                            break;
                        case "Snowball":
                            my_ped.Weapons.Give(WeaponHash.Snowball, 1000, true, true);
                            break;
                        case "FireExtinguisher":
                            my_ped.Weapons.Give(WeaponHash.FireExtinguisher, 1000, true, true);
                            break;
                        case "PetrolCan":
                            my_ped.Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);
                            break;
                        case "Bottle":
                            my_ped.Weapons.Give(WeaponHash.Bottle, 1000, true, true);
                            break;
                        case "SwitchBlade":
                            my_ped.Weapons.Give(WeaponHash.SwitchBlade, 1000, true, true);
                            break;
                        case "FlareGun":
                            my_ped.Weapons.Give(WeaponHash.FlareGun, 1000, true, true);
                            break;
                        case "MarksmanPistol":
                            my_ped.Weapons.Give(WeaponHash.MarksmanPistol, 1000, true, true);
                            break;
                        case "Revolver":
                            my_ped.Weapons.Give(WeaponHash.Revolver, 1000, true, true);
                            break;
                        case "CompactRifle":
                            my_ped.Weapons.Give(WeaponHash.CompactRifle, 1000, true, true);
                            break;
                        case "DoubleBarrelShotgun":
                            my_ped.Weapons.Give(WeaponHash.DoubleBarrelShotgun, 1000, true, true);
                            break;
                        case "KnuckleDuster":
                            my_ped.Weapons.Give(WeaponHash.KnuckleDuster, 1000, true, true);
                            break;
                        case "Machete":
                            my_ped.Weapons.Give(WeaponHash.Machete, 1000, true, true);
                            break;
                        case "MachinePistol":
                            my_ped.Weapons.Give(WeaponHash.MachinePistol, 1000, true, true);
                            break;
                        case "Flashlight":
                            my_ped.Weapons.Give(WeaponHash.Flashlight, 1000, true, true);
                            break;
                        case "Ball":
                            my_ped.Weapons.Give(WeaponHash.Ball, 1000, true, true);
                            break;
                        case "Flare":
                            my_ped.Weapons.Give(WeaponHash.Flare, 1000, true, true);
                            break;
                    }

                    // Relationship groups, combat attributes and blips are applied only when
                    // modActivated is true. Otherwise the ped keeps the game's defaults for them
                    // and gets no blip here. Group0 values other than 0 to 3 also do nothing.
                    if (modActivated)
                    {

                        switch (Group0)
                        {
                            // Group 0 joins the player's relationship group without joining the
                            // player's ped group, and gets a yellow blip labelled through
                            // setBlipText with BLIP_FRIEND. Combat attribute 46 is switched on and
                            // attribute 3 follows the ped's can-exit-vehicle flag, the same pair
                            // that groups 1 and 2 receive.
                            case 0:
                                my_ped.RelationshipGroup = player_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_ped, 46, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_ped, 3, my_peds_can_exit_vehicle0);

                                my_ped.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRange0);


                                my_ped.AddBlip();
                                my_ped.CurrentBlip.Scale = 0.7f;
                                string myfriend0 = "BLIP_FRIEND";

                                setBlipText(my_ped.CurrentBlip, myfriend0, 2);
                                my_ped.CurrentBlip.Color = BlipColor.Yellow;

                                break;
                            case 1:
                                // Group 1 joins the enemy relationship group and receives the same
                                // combat attributes and fight task as group 0, with a red blip.
                                my_ped.RelationshipGroup = enemy_group_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_ped, 46, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_ped, 3, my_peds_can_exit_vehicle0);

                                my_ped.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRange0);
                                my_ped.AddBlip();
                                my_ped.CurrentBlip.Scale = 0.7f;
                                my_ped.CurrentBlip.Color = BlipColor.Red;
                                my_ped.CurrentBlip.Scale = 0f;
                                break;
                            case 2:
                                // Group 2 joins the player's relationship group and also the
                                // player's ped group. That group is fetched again for each such
                                // ped and kept in player_group. The saved seat position becomes
                                // the ped's passenger index, and the formation is reset to 0 each
                                // time a ped joins.
                                my_ped.RelationshipGroup = player_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_ped, 46, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_ped, 3, my_peds_can_exit_vehicle0);

                                player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, Game.Player.Handle);

                                Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, my_ped, player_group);
                                Function.Call(Hash.SET_PED_CAN_TELEPORT_TO_GROUP_LEADER, my_ped, true);

                                Function.Call(Hash.SET_PED_GROUP_MEMBER_PASSENGER_INDEX, my_ped, SeatPosition0);

                                Function.Call(Hash.SET_GROUP_FORMATION, player_group, 0);

                                my_ped.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRange0);
                                my_ped.AddBlip();
                                my_ped.CurrentBlip.Scale = 0.7f;
                                string myfriend1 = "BLIP_FRIEND";
                                setBlipText(my_ped.CurrentBlip, myfriend1, 2);
                                my_ped.CurrentBlip.Color = BlipColor.Green;
                                break;
                            case 3:
                                // Group 3 joins Respect_group_Relationship_group and is given
                                // Unarmed after the weapon switch above, with a yellow blip.
                                // Unlike groups 0 to 2, it receives no combat attributes and no
                                // FightAgainstHatedTargets task.
                                my_ped.RelationshipGroup = Respect_group_Relationship_group;
                                my_ped.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                                my_ped.AddBlip();
                                my_ped.CurrentBlip.Scale = 0.7f;
                                string myfriend2 = "BLIP_FRIEND";

                                setBlipText(my_ped.CurrentBlip, myfriend2, 2);
                                my_ped.CurrentBlip.Color = BlipColor.Yellow;
                                break;
                        }
                    }

                    // tasks receives the raw task number together with the behaviour values read
                    // for this ped, including the inverted guard-range flag and the health and
                    // armour.
                    tasks(task0, my_ped, my_peds_waypoint0, my_peds_VecFallowDist0, my_peds_can_exit_vehicle0, my_peds_senario0,

                    my_peds_seeingRange0, SeatPosition0,
                    my_peds_hearingRange0, my_peds_Health0, my_peds_GuardRange0, my_peds_DrivingSpeed0,
                    my_peds_CombatEngaugeRange0, my_peds_Combat_Ability0,
                    combat_attribute_range, my_peds_Armour0);

                    // These direct assignments run after tasks returns. Health, Armor,
                    // DrivingSpeed and the two ranges therefore end up with the file values
                    // regardless of what tasks set.
                    my_ped.CanSwitchWeapons = true;

                    my_ped.Health = my_peds_Health0;
                    my_ped.Armor = my_peds_Armour0;

                    my_ped.DrivingSpeed = my_peds_DrivingSpeed0;

                    Function.Call(Hash.SET_PED_HEARING_RANGE, my_ped, my_peds_hearingRange0);
                    Function.Call(Hash.SET_PED_SEEING_RANGE, my_ped, my_peds_seeingRange0);

                    // Only the exact strings "True" and "False" change invincibility. Any other
                    // text leaves the ped as created.
                    switch (my_peds_Invincible0)
                    {
                        case "True":
                            my_ped.IsInvincible = true;
                            break;
                        case "False":
                            my_ped.IsInvincible = false;
                            break;
                    }

                    // A style string that matches no case leaves DrivingStyle unchanged.
                    switch (my_peds_DrivingStyle0)
                    {
                        case "AvoidTraffic":
                            my_ped.DrivingStyle = DrivingStyle.AvoidTraffic;
                            break;
                        case "AvoidTrafficExtremely":
                            my_ped.DrivingStyle = DrivingStyle.AvoidTrafficExtremely;
                            break;
                        case "IgnoreLights":
                            my_ped.DrivingStyle = DrivingStyle.IgnoreLights;
                            break;
                        case "Normal":
                            my_ped.DrivingStyle = DrivingStyle.Normal;
                            break;
                        case "Rushed":
                            my_ped.DrivingStyle = DrivingStyle.Rushed;
                            break;
                        case "SometimesOvertakeTraffic":
                            my_ped.DrivingStyle = DrivingStyle.SometimesOvertakeTraffic;
                            break;
                    }

                    // These lists are appended together, one entry per created ped, so index i in
                    // every list describes my_peds6[i]. They store the raw file values; for
                    // example, my_peds_CanLeaveGuardRange6 holds the text, not the inverted flag
                    // passed to tasks.
                    my_peds6.Add(my_ped);

                    my_peds_modle6.Add(my_ped_model0);
                    my_ped.Accuracy = my_peds_Accuracy0;

                    my_peds_Accuracy6.Add(my_peds_Accuracy0);

                    my_peds_Health6.Add(my_peds_Health0);
                    my_peds_Armour6.Add(my_peds_Armour0);
                    my_peds_Invincible6.Add(my_peds_Invincible0);

                    my_peds_DrivingSpeed6.Add(my_peds_DrivingSpeed0);
                    my_peds_DrivingStyle6.Add(my_peds_DrivingStyle0);

                    my_peds_CombatEngaugeRange6.Add(my_peds_CombatEngaugeRange0);
                    my_peds_Combat_Ability6.Add(my_peds_Combat_Ability0);

                    my_peds_CanLeaveGuardRange6.Add(my_peds_CanLeaveGuardRange0);

                    my_peds_GuardRange6.Add(my_peds_GuardRange0);

                    my_peds_VecFallowDist6.Add(my_peds_VecFallowDist0);
                    my_peds_seeingRange6.Add(my_peds_seeingRange0);
                    my_peds_hearingRange6.Add(my_peds_hearingRange0);
                    my_peds_group_numb6.Add(my_peds_group_numb0);

                    my_peds_group_6.Add(Group0);

                    my_peds_seatpos6.Add(SeatPosition0);

                    my_peds_variation6.Add(my_peds_variation0);

                    my_peds_task6.Add(task0);

                    my_peds_senario6.Add(my_peds_senario0);

                    my_peds_can_exit_vehicle6.Add(my_peds_can_exit_vehicle0);
                }

                // Releases the model for every entry, whether or not a ped was created from it.
                itemModel99.MarkAsNoLongerNeeded();
            }

            // missionPropData is reloaded with the health pickup file, replacing whichever prop
            // data it held before.
            missionPropData = GSPlayerSettings.Load("scripts//bam//missions//" + TITLE + "//my_pickups_health6.txt");

            // TotalMypickups0 is reused later for the armor pickup count.
            int TotalMypickups0 = missionPropData.GetValue<int>("settings", "pickups_health6Count", 0);
            for (int b = 0; b < TotalMypickups0; b++)
            {
                float my_pickup_Posx0 = missionPropData.GetValue<float>("settings", "pickups_health6[" + b + "]Positionx", 0f);
                float my_pickup_Posy0 = missionPropData.GetValue<float>("settings", "pickups_health6[" + b + "]Positiony", 0f);
                float my_pickup_Posz0 = missionPropData.GetValue<float>("settings", "pickups_health6[" + b + "]Positionz", 0f);

                // The hash returned here is discarded. The pickup type comes from
                // PickupType.HealthStandard and the model from the name on the next line.
                Function.Call<int>(Hash.GET_HASH_KEY, "PICKUP_HEALTH_STANDARD");
                Model itemModel99 = new Model("prop_ld_health_pack");
                itemModel99.Request(250);
                if (itemModel99.IsInCdImage & itemModel99.IsValid)
                {
                    while (!itemModel99.IsLoaded)
                    {
                        Script.Wait(50);
                    }

                    Vector3 my_pickup_Pos;

                    my_pickup_Pos.X = my_pickup_Posx0;
                    my_pickup_Pos.Y = my_pickup_Posy0;
                    my_pickup_Pos.Z = my_pickup_Posz0;

                    // Creates a standard health pickup with value 100 at the saved point, passing
                    // the position vector for both vector arguments.
                    var my_pickup0 = World.CreatePickup(PickupType.HealthStandard, my_pickup_Pos, my_pickup_Pos, itemModel99, 100);

                    my_pickups_health6.Add(my_pickup0);
                }

                itemModel99.MarkAsNoLongerNeeded();

                // A blip is created for every entry, even one whose model failed the check and has
                // no pickup. my_health_Blips6 can therefore hold more entries than
                // my_pickups_health6, and their indexes need not line up.
                Blip my_Blip0 = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, my_pickup_Posx0, my_pickup_Posy0, my_pickup_Posz0);

                my_Blip0.Sprite = BlipSprite.Health;
                my_Blip0.Color = BlipColor.Green;
                my_Blip0.Scale = 1.0f;

                my_health_Blips6.Add(my_Blip0);
            }

            // Armor pickups follow the same steps as health pickups, with their own file, count
            // key, lists and blue blips.
            missionPropData = GSPlayerSettings.Load("scripts//bam//missions//" + TITLE + "//my_pickups_armor6.txt");

            TotalMypickups0 = missionPropData.GetValue<int>("settings", "pickups_armor6Count", 0);
            for (int b = 0; b < TotalMypickups0; b++)
            {
                float my_pickup_Posx0 = missionPropData.GetValue<float>("settings", "pickups_armor6[" + b + "]Positionx", 0f);
                float my_pickup_Posy0 = missionPropData.GetValue<float>("settings", "pickups_armor6[" + b + "]Positiony", 0f);
                float my_pickup_Posz0 = missionPropData.GetValue<float>("settings", "pickups_armor6[" + b + "]Positionz", 0f);

                // The hash returned here is discarded; the model on the next line is built from
                // the same name.
                Function.Call<int>(Hash.GET_HASH_KEY, "prop_armour_pickup");
                Model itemModel99 = new Model("prop_armour_pickup");
                itemModel99.Request(250);
                if (itemModel99.IsInCdImage & itemModel99.IsValid)
                {
                    while (!itemModel99.IsLoaded)
                    {
                        Script.Wait(50);
                    }

                    Vector3 my_pickup_Pos;

                    my_pickup_Pos.X = my_pickup_Posx0;
                    my_pickup_Pos.Y = my_pickup_Posy0;
                    my_pickup_Pos.Z = my_pickup_Posz0;

                    // Creates a standard armour pickup with value 100, again passing the position
                    // for both vector arguments.
                    var my_pickup0 = World.CreatePickup(PickupType.ArmourStandard, my_pickup_Pos, my_pickup_Pos, itemModel99, 100);

                    my_armor_pickups6.Add(my_pickup0);
                }

                itemModel99.MarkAsNoLongerNeeded();

                // As with health pickups, this blip exists even when the pickup was skipped, so
                // my_armor_Blips6 and my_armor_pickups6 can differ in length.
                Blip my_Blip0 = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, my_pickup_Posx0, my_pickup_Posy0, my_pickup_Posz0);

                my_Blip0.Sprite = BlipSprite.Armor;
                my_Blip0.Color = BlipColor.Blue;
                my_Blip0.Scale = 1.0f;

                my_armor_Blips6.Add(my_Blip0);
            }

            // MissionFlow becomes 15 before the cutscene, music and message calls, which closes
            // the guard at the top of the method for any later call.
            MissionFlow = 15;

            // The cutscene, objective music and text message set start only after every entity of
            // the stage has been created.
            Cutscenes6();

            // objective_music6 supplies both the setting and the file passed to
            // PlayObjectiveMusic.
            PlayObjectiveMusic(objective_music6.Setting, objective_music6.File);
            SendTextMessageSet6();
        }
    }
}
