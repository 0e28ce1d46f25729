/*
 * Loads the third objective of a saved mission the first time the flow counter reaches 6. It reads
 * objective settings and a set of "2"-suffixed data files from the mission's folder under
 * scripts/bam/missions, then spawns props, cargo props, vehicles, peds and health and armour
 * pickups. Each spawned entity and its saved settings are appended to class-level lists that the
 * rest of the partial class shares. The objective itself is set up through Objevtives between the
 * vehicles and the peds. Last, the flow counter moves on and the next cutscene, music and text
 * messages start.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime;
using System.IO;
using System.Media;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using GTA.Math;
using NativeUI;

public partial class buildamission : Script
{
    #region Load Objective 3
    /// <summary>
    /// Spawning is done inline, one entity at a time, and each model is waited for with
    /// Script.Wait. A single call can therefore span several game frames before it returns. The
    /// shared fields missionData, missionPropData, missionVecData, missionPedData, temp,
    /// TotalVehicles2 and TotalPeds are overwritten here. The entity lists are only appended to,
    /// never cleared, so calling this again would add a second set of entries after the first.
    /// </summary>
    private void LoadObjective3()
    {
        // Runs only when the flow counter is at 6 and the passed screen is not showing. Step 875
        // sets it to 7, so a later tick does not load this objective again.
        if ((MissionFlow.Equals(6)) && (!DisplayMissionPassedScreen))
        {
            #region Load Objective 3 MissionData
            // ScriptSettings.Load is given a path relative to the process's working directory,
            // built from the TITLE field. Any value not found in the file comes back as the
            // default passed to GetValue, so a missing file or key still lets the load go on with
            // those defaults.
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            // Every key is built by concatenating the objective index into a fixed pattern. For
            // example, "Objectives[" + 3 + "]Type" becomes "Objectives[3]Type", so only the
            // entries saved for objective 3 are read here.
            string my_Objectives3type = missionData.GetValue<string>("settings", "Objectives[" + 3 + "]Type", "");
            string my_Objectives_Model3type = missionData.GetValue<string>("settings", "my_Objective_pedsModel[" + 3 + "]Type", "");
            // A missing task entry gives task 1, and missing colour entries give VehicleColor.Blue
            // for both the primary and secondary colour. These values are not used in this method
            // except as arguments to Objevtives.
            int my_Objectives_Task = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[" + 3 + "]Type", 1);
            VehicleColor my_Objectives_primary = missionData.GetValue<VehicleColor>("settings", "my_vecs[" + 3 + "]PrimaryColor", VehicleColor.Blue);
            VehicleColor my_Objectives_secondary = missionData.GetValue<VehicleColor>("settings", "my_vecs[" + 3 + "]SecondaryColor", VehicleColor.Blue);
            // Weapon and text default to empty strings. They are passed on to Objevtives
            // unchanged, with no check here.
            string my_Objectives_Weapon = missionData.GetValue<string>("settings", "Objectives[" + 3 + "]Weapon", "");
            string my_Objectives_text = missionData.GetValue<string>("settings", "Objectives[" + 3 + "]Text", "");
            // The heading and the three destination coordinates default to 0. An objective with no
            // saved destination therefore gets the point (0, 0, 0) together with a false
            // has-destination flag.
            float my_Objectives_Heading = missionData.GetValue<float>("settings", "Objectives[" + 3 + "]Heading", 0);
            float HookObjectivePosx3 = missionData.GetValue<float>("settings", "Objectives[" + 3 + "]my_destinationPosx", 0);
            float HookObjectivePosy3 = missionData.GetValue<float>("settings", "Objectives[" + 3 + "]my_destinationPosy", 0);
            float HookObjectivePosz3 = missionData.GetValue<float>("settings", "Objectives[" + 3 + "]my_destinationPosz", 0);
            // This flag decides load_destinationPos further down, and it is also passed to
            // Objevtives.
            bool my_Objective_has_destinationPos = missionData.GetValue<bool>("settings", "Objectives[" + 3 + "]my_objective_has_destinationPos", false);
            // The pickup flag, model, text and the kill-all flag belong only to this objective.
            // They are read here and handed to Objevtives, which uses them.
            bool Objectives_Has_Pickup3 = missionData.GetValue<bool>("settings", "Objectives[" + 3 + "]my_Objectiveped_Has_Pickup", false);
            string my_Objectiveped_Pickup_Model3 = missionData.GetValue<string>("settings", "Objectives[" + 3 + "]my_Objectiveped_Pickup_Type", "");
            bool my_Objective_kill_all = missionData.GetValue<bool>("settings", "Objectives[" + 3 + "]my_Objectiveped_kill_all_actors", false);
            string my_Objective_Pickup_Text3 = missionData.GetValue<string>("settings", "Objectives[" + 3 + "]my_Objectiveped_Pickup_Text", "");
            // Unlike objective 2's entry read just below, this string is not checked for being
            // empty. An empty saved value reaches Objevtives as "".
            string Objective_Wanted_3 = missionData.GetValue<string>("settings", "Objectives[" + 3 + "]ObjectiveWantedLevel", "No Change");

            // The wanted level applied here comes from objective 2's entry, not objective 3's.
            // Objective 3's own level is only passed on to Objevtives at step 256.
            string Objective_Wanted_2 = missionData.GetValue<string>("settings", "Objectives[" + 2 + "]ObjectiveWantedLevel", "No Change");
            // An empty entry is treated like a missing one, so the switch below makes no change.
            if (Objective_Wanted_2 == "")
            {

                Objective_Wanted_2 = "No Change";
            }
            // Values outside these cases, such as "6" or a typo, fall through and leave the wanted
            // level and max_Wanted as they are.
            switch (Objective_Wanted_2)
            {
                // "No Change" touches neither Game.Player.WantedLevel, Game.MaxWantedLevel nor
                // max_Wanted.
                case "No Change":
                    break;
                case "0":
                    // The plain digit cases set only the player's current level. For example, "3"
                    // sets the level to 3 but leaves Game.MaxWantedLevel and max_Wanted at
                    // whatever an earlier objective or the game left them.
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
                // The "Change + Max" cases set the game cap before the player's level. They also
                // record the cap in max_Wanted for later use.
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
                // Worked example: "Change + Max 2" sets the game cap to 2, the player's level to 2
                // and max_Wanted to 2, in that order.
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
            // The destination is assembled from the three floats read above. Missing keys give (0,
            // 0, 0).
            Vector3 my_destinationPos3;
            my_destinationPos3.X = HookObjectivePosx3;
            my_destinationPos3.Y = HookObjectivePosy3;
            my_destinationPos3.Z = HookObjectivePosz3;
            // load_destinationPos is a class field, so it mirrors the flag of whichever objective
            // was loaded last.
            if (my_Objective_has_destinationPos == true)
            {
                load_destinationPos = true;
            }
            else
            {
                load_destinationPos = false;
            }
            // The destination is appended whether the flag is true or false, so my_destinationPos
            // gains exactly one entry per call. An objective without a destination adds its (0, 0,
            // 0) point.
            my_destinationPos.Add(my_destinationPos3);

            // temp is a class field reused as scratch space. Here it receives objective 3's saved
            // position, with 0 for any missing coordinate.
            temp.X = missionData.GetValue<float>("settings", "Objectives[" + 3 + "]Positionx", 0);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[" + 3 + "]Positiony", 0);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[" + 3 + "]Positionz", 0);
            // Vector3 is a struct, so col holds its own copy of temp's values. Later writes to
            // temp do not change the position passed to Objevtives.
            Vector3 col;
            col.X = temp.X;
            col.Y = temp.Y;
            col.Z = temp.Z;
            #endregion

            #region Load Objective 3 missionProps
            // The prop file for this objective carries the suffix 2, and its keys are
            // my_props2Count and my_props2[i]. It replaces whatever missionPropData held before.
            missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_Props2.txt");
            int my_CurrentProps2 = missionPropData.GetValue<int>("settings", "my_props2Count", 0);

            // The loop reads indices from 0 up to the count minus one. A count of 3 reads
            // my_props2[0], my_props2[1] and my_props2[2], and a missing count of 0 spawns
            // nothing.
            for (int i = 0; i < my_CurrentProps2; i++)
            {

                float my_Props2PositionX = missionPropData.GetValue<float>("settings", "my_props2[" + i + "]Positionx", 0);
                float my_Props2PositionY = missionPropData.GetValue<float>("settings", "my_props2[" + i + "]Positiony", 0);
                float my_Props2PositionZ = missionPropData.GetValue<float>("settings", "my_props2[" + i + "]Positionz", 0);
                string my_Props2_model = missionPropData.GetValue<string>("settings", "my_props2[" + i + "]Model", "");
                float my_Props2Heading = missionPropData.GetValue<float>("settings", "my_props2[" + i + "]Heading", 0);
                // Prop models are stored as numeric hashes, unlike the cargo props, which are
                // hashed from a name at step 186. An empty or non-numeric entry makes Int32.Parse
                // throw, which ends this whole load.
                int my_modlehash = Int32.Parse(my_Props2_model);
                // Coordinates default to 0 when a key is missing, so a prop with no saved position
                // is placed at the map origin.
                Vector3 position;
                position.X = my_Props2PositionX;
                position.Y = my_Props2PositionY;
                position.Z = my_Props2PositionZ;

                Vector3 my_props_rot;
                // The parsed number converts implicitly to a Model, which the request and checks
                // below work on.
                Model my_props_model = my_modlehash;
                // Request asks the game to stream the model, with 250 as its timeout argument. Its
                // result is not used, and the IsInCdImage and IsValid check below decides whether
                // a prop is spawned at all.
                my_props_model.Request(250);
                // A model that is not in the game's archives or is not valid is skipped silently:
                // no prop is created and nothing is added to my_Props2. Otherwise the loop inside
                // polls IsLoaded every 50 ms, and each Script.Wait yields to the game so frames
                // keep running meanwhile.
                if (my_props_model.IsInCdImage && my_props_model.IsValid)
                {
                    while (!my_props_model.IsLoaded) Script.Wait(50);

                    // Only the Z rotation is taken from the saved heading. Pitch and roll are
                    // always 0.
                    my_props_rot.X = 0.0f;
                    my_props_rot.Y = 0.0f;
                    my_props_rot.Z = my_Props2Heading;
                    // The two true arguments ask CreateProp for a dynamic prop placed on the
                    // ground, so the saved Z can be corrected to ground height.
                    Prop Part2 = World.CreateProp(my_props_model, position, my_props_rot, true, true);

                    // Only props that were actually created are added. The list can therefore end
                    // up shorter than my_props2Count.
                    my_Props2.Add(Part2);

                }
                // The model is released whether or not a prop was made. Releasing the streaming
                // request does not remove a prop that was already created from it.
                my_props_model.MarkAsNoLongerNeeded();

            }

            // The cargo prop file is optional. If it is missing, the count is forced to 0 so the
            // loop below does nothing. It reuses missionPropData, which still holds my_Props2.txt
            // at that point.
            string my_cargobob_Props_2 = "scripts//bam//missions//" + TITLE + "//my_cargobob_Props2.txt";
            // File.Exists resolves the same relative path against the working directory. The path
            // string is built a second time for Load instead of reusing this variable, so both
            // must stay identical.
            if (System.IO.File.Exists(my_cargobob_Props_2) == true)
            {
                missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_cargobob_Props2.txt");
                // The cargo count overwrites my_CurrentProps2, which held the normal prop count
                // from the loop above.
                my_CurrentProps2 = missionPropData.GetValue<int>("settings", "my_cargobob_Props2Count", 0);
            }
            else { my_CurrentProps2 = 0;
            }

            // With my_cargobob_Props2Count = 2, indices 0 and 1 are read. A missing file leaves
            // the count at 0, so no iteration runs.
            for (int i = 0; i < my_CurrentProps2; i++)
            {

                float my_Props_px = missionPropData.GetValue<float>("settings", "my_cargobob_Props2[" + i + "]Positionx", 0);
                float my_Props_py = missionPropData.GetValue<float>("settings", "my_cargobob_Props2[" + i + "]Positiony", 0);
                float my_Props_pz = missionPropData.GetValue<float>("settings", "my_cargobob_Props2[" + i + "]Positionz", 0);
                string my_props_model = missionPropData.GetValue<string>("settings", "my_cargobob_Props2[" + i + "]my_cargobob_Props_model", "");
                float my_props_Heading = missionPropData.GetValue<float>("settings", "my_cargobob_Props2[" + i + "]Heading", 0);
                // The group defaults to 1 when missing. It is stored next to the prop below and
                // not otherwise used here.
                int my_props_cargobob_gruop = missionPropData.GetValue<int>("settings", "my_cargobob_Props2[" + i + "]my_cargobob_Props_gruop", 1);
                Vector3 props_spawn_Pos;
                props_spawn_Pos.X = my_Props_px;
                props_spawn_Pos.Y = my_Props_py;
                props_spawn_Pos.Z = my_Props_pz;
                // The saved model name is turned into a hash with GET_HASH_KEY. This is why cargo
                // entries store names while ordinary props store numbers.
                int my_attacer_hash = Function.Call<int>(Hash.GET_HASH_KEY, my_props_model);

                Vector3 my_props_rot;
                Model my_props_model1 = my_attacer_hash;
                my_props_model1.Request(250);
                if (my_props_model1.IsInCdImage && my_props_model1.IsValid)
                {
                    while (!my_props_model1.IsLoaded) Script.Wait(50);

                    my_props_rot.X = 0.0f;
                    my_props_rot.Y = 0.0f;
                    my_props_rot.Z = my_props_Heading;
                    // Same spawning rules as the normal props: dynamic, placed on the ground, and
                    // rotated only around Z.
                    Prop my_props = World.CreateProp(my_props_model1, props_spawn_Pos, my_props_rot, true, true);
                    // Each cargo prop gets its own blip, with the crate-drop sprite in blue, so
                    // the player can find it on the map.
                    my_props.AddBlip();
                    my_props.CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_props.CurrentBlip.Color = BlipColor.Blue;
                    // Cargo props go into their own list, separate from my_Props2, so other code
                    // can tell them apart.
                    my_cargobob_Props2.Add(my_props);
                    // These three lists grow together, only when a prop was actually spawned. The
                    // same index refers to the same cargo prop in each list.
                    my_cargobob_Props_gruop2.Add(my_props_cargobob_gruop);
                    my_cargobob_Props_model2.Add(my_props_model);
                }
                // Released after each iteration, whether or not the prop was spawned.
                my_props_model1.MarkAsNoLongerNeeded();

            }
            #endregion

            #region Load Objective 3 Myvecs
            // Vehicles for this objective come from my_vecs2.txt, and missionVecData is replaced.
            missionVecData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_vecs2.txt");
            // TotalVehicles2 is a class field that keeps the count read from the file, not the
            // number of vehicles spawned. If a model fails its check, TotalVehicles2 is larger
            // than this.my_vecs2.Count.
            TotalVehicles2 = missionVecData.GetValue<int>("settings", "my_vecs2Count", 0);
            for (int i = 0; i < TotalVehicles2; i++)
            {

                float my_vecs2PositionX = missionVecData.GetValue<float>("settings", "my_vecs2[" + i + "]Positionx", 0);
                float my_vecs2PositionY = missionVecData.GetValue<float>("settings", "my_vecs2[" + i + "]Positiony", 0);
                float my_vecs2PositionZ = missionVecData.GetValue<float>("settings", "my_vecs2[" + i + "]Positionz", 0);
                string my_vecs2model = missionVecData.GetValue<string>("settings", "my_vecs2[" + i + "]Model", "");
                float my_vehicle_Heading = missionVecData.GetValue<float>("settings", "my_vecs2[" + i + "]Heading", 0);
                // Livery defaults to 0 and both colours default to Blue when missing.
                int my_vecs2_livery2 = missionVecData.GetValue<int>("settings", "my_vecs2[" + i + "]Livery", 0);
                VehicleColor my_primary2 = missionVecData.GetValue<VehicleColor>("settings", "my_vecs2[" + i + "]PrimaryColor", VehicleColor.Blue);
                VehicleColor my_secondary2 = missionVecData.GetValue<VehicleColor>("settings", "my_vecs2[" + i + "]SecondaryColor", VehicleColor.Blue);
                // The vehicle number defaults to 0. It is kept in my_vecsNumber2 at the same index
                // as the vehicle.
                int my_vecs_number = missionVecData.GetValue<int>("settings", "my_vecs2[" + i + "]my_vecsNumber", 0);
                Vector3 my_vecs2_spawn_Pos;
                my_vecs2_spawn_Pos.X = my_vecs2PositionX;
                my_vecs2_spawn_Pos.Y = my_vecs2PositionY;
                my_vecs2_spawn_Pos.Z = my_vecs2PositionZ;
                Vehicle my_vecs2;
                // The Model(string) constructor hashes the saved model name, so vehicles are
                // stored by name.
                Model my_vecs2_model = new Model(my_vecs2model);
                my_vecs2_model.Request(250);
                if (my_vecs2_model.IsInCdImage && my_vecs2_model.IsValid)
                {
                    while (!my_vecs2_model.IsLoaded) Script.Wait(50);

                // The vehicle is created through the CREATE_VEHICLE native with the saved position
                // and heading. The two trailing false arguments are fixed, and the result comes
                // back wrapped as a Vehicle.
                my_vecs2 = Function.Call<Vehicle>(Hash.CREATE_VEHICLE, (Model)my_vecs2_model, (float)my_vecs2_spawn_Pos.X, (float)my_vecs2_spawn_Pos.Y, (float)my_vecs2_spawn_Pos.Z, (float)my_vehicle_Heading, false, false);
                // Marking the vehicle as a mission entity keeps the game from removing it as
                // ordinary traffic while the mission runs.
                Function.Call(Hash.SET_ENTITY_AS_MISSION_ENTITY, my_vecs2.Handle, true, false);
                // Both the lock call and the stolen flag use fixed values. Neither is read from
                // the file.
                Function.Call(Hash.SET_VEHICLE_DOORS_LOCKED, my_vecs2.Handle, 1, 1);
                Function.Call(Hash.SET_VEHICLE_IS_STOLEN, my_vecs2.Handle, true);

                // Asks the game to load collision around the vehicle so it does not fall through
                // the ground when spawned far from the player.
                Function.Call(Hash.SET_ENTITY_LOAD_COLLISION_FLAG, my_vecs2, true);
                // Health, colours and livery are applied after creation, so the saved look
                // replaces the spawn defaults. Every vehicle starts at health 1000 whatever was
                // saved.
                my_vecs2.Health = 1000;
                my_vecs2.PrimaryColor = my_primary2;
                my_vecs2.SecondaryColor = my_secondary2;
                my_vecs2.Livery = my_vecs2_livery2;
                // this.my_vecs2 is the field list. The local Vehicle with the same name is added
                // to it.
                this.my_vecs2.Add(my_vecs2);
                // Model name and number lists stay index-aligned with this.my_vecs2, one entry per
                // vehicle created.
                my_vecs_modle2.Add(my_vecs2model);
                my_vecsNumber2.Add(my_vecs_number);
                }
                // Released for every entry, including ones skipped by the model check.
                my_vecs2_model.MarkAsNoLongerNeeded();
            }

            #endregion

            // The objective is set up after props, cargo and vehicles exist and before the
            // characters are spawned. The 0 and true arguments are passed as fixed values.
            Objevtives(my_Objectives3type, my_Objectives_Model3type, my_Objectives_Task, my_Objectives_Weapon, my_Objectives_primary, my_Objectives_secondary, 0, col, true, my_Objectives_text, my_Objectives_Heading, my_destinationPos3, my_Objective_has_destinationPos, Objectives_Has_Pickup3, my_Objectiveped_Pickup_Model3, my_Objective_kill_all, my_Objective_Pickup_Text3, Objective_Wanted_3);

            #region Load Objective 3 Mypeds
            // Peds come from my_peds2.txt. TotalPeds is a class field and is overwritten with this
            // file's count.
            missionPedData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_peds2.txt");
            TotalPeds = missionPedData.GetValue<int>("settings", "my_peds2Count", 0);

            // With my_peds2Count = 2, keys such as my_peds2[0]Model and my_peds2[1]Model are read.
            // Every per-ped setting has its own default when missing.
            for (int i = 0; i < TotalPeds; i++)
            {

                float my_peds2PositionX = missionPedData.GetValue<float>("settings", "my_peds2[" + i + "]Positionx", 0);
                float my_peds2PositionY = missionPedData.GetValue<float>("settings", "my_peds2[" + i + "]Positiony", 0);
                float my_peds2PositionZ = missionPedData.GetValue<float>("settings", "my_peds2[" + i + "]Positionz", 0);
                string my_peds2model = missionPedData.GetValue<string>("settings", "my_peds2[" + i + "]Model", "");
                float my_peds2_Heading = missionPedData.GetValue<float>("settings", "my_peds2[" + i + "]Heading", 0);
                // The waypoint, task number, vehicle-follow distance and scenario name are only
                // passed to tasks() and stored. This method does not read them otherwise.
                int my_ped_waypoint = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]my_peds_waypoint", 0);
                int my_peds_Task_number = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]Task", 0);
                string my_peds_weapon = missionPedData.GetValue<string>("settings", "my_peds2[" + i + "]Weapon", "PICKUP_WEAPON_PISTOL");
                // Group defaults to 0, which the group switch below turns into a friendly fighter
                // when the mod is active.
                int my_peds_Group = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]Group", 0);
                int my_peds_SeatPosition = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]SeatPosition", 0);
                // The variation text decides which outfit path the switch below takes: "Default",
                // "Random" or "Custom".
                string my_peds_variation = missionPedData.GetValue<string>("settings", "my_peds2[" + i + "]my_peds_variation", "Default");
                int my_peds_Accuracy = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]my_peds_Accuracy", 60);
                int my_peds_Health = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]my_peds_Health", 100);
                int my_peds_Armour = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]my_peds_Armour", 0);
                // Invincibility is stored as text and compared case-sensitively later. "true" in
                // lower case matches neither case and leaves the game default.
                string my_peds_Invincible = missionPedData.GetValue<string>("settings", "my_peds2[" + i + "]my_peds_Invincible", "False");
                float my_peds_DrivingSpeed = missionPedData.GetValue<float>("settings", "my_peds2[" + i + "]my_peds_DrivingSpeed", 60f);
                // The driving style is also text, matched against exact names further down. Its
                // default is "Normal".
                string my_peds_DrivingStyle = missionPedData.GetValue<string>("settings", "my_peds2[" + i + "]my_peds_DrivingStyle", "Normal");
                float my_peds_CombatEngaugeRange = missionPedData.GetValue<float>("settings", "my_peds2[" + i + "]my_peds_CombatEngaugeRange", 30);
                float my_peds_Combat_Ability = missionPedData.GetValue<float>("settings", "my_peds2[" + i + "]my_peds_Combat_Ability", 10);
                // With the default "True", the flag derived below becomes false.
                string my_peds_CanLeaveGuardRange = missionPedData.GetValue<string>("settings", "my_peds2[" + i + "]my_peds_CanLeaveGuardRange", "True");
                float my_peds_GuardRange = missionPedData.GetValue<float>("settings", "my_peds2[" + i + "]my_peds_GuardRange", 15);
                int my_peds_VecFallowDist = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]my_peds_VecFallowDist", 5);
                float my_peds_seeingRange = missionPedData.GetValue<float>("settings", "my_peds2[" + i + "]my_peds_seeingRange", 30);
                float my_peds_hearingRange = missionPedData.GetValue<float>("settings", "my_peds2[" + i + "]my_peds_hearingRange", 60);
                int my_peds_group_numb = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]my_peds_group_numb", 0);
                string my_peds_senario = missionPedData.GetValue<string>("settings", "my_peds2[" + i + "]my_peds_senario", "WORLD_HUMAN_SMOKING");
                // This bool goes both to the CanLeaveVehicle combat attribute and to tasks().
                bool my_peds_can_exit_vehicle = missionPedData.GetValue<bool>("settings", "my_peds2[" + i + "]my_peds_can_exit_vehicle", false);

                // Each clothing component has a drawable and a texture value, both defaulting to
                // 0. They are used only when the variation is "Custom".
                int my_peds_component_COMPONENT_FACE_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_FACE_DRAWABLE", 0);
                int my_peds_component_COMPONENT_FACE_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_FACE_TEXTURE", 0);

                int my_peds_component_COMPONENT_HEAD_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_HEAD_DRAWABLE", 0);
                int my_peds_component_COMPONENT_HEAD_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_HEAD_TEXTURE", 0);

                int my_peds_component_COMPONENT_HAIR_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_HAIR_DRAWABLE", 0);
                int my_peds_component_COMPONENT_HAIR_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_HAIR_TEXTURE", 0);

                int my_peds_component_COMPONENT_TORSO_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_TORSO_DRAWABLE", 0);
                int my_peds_component_COMPONENT_TORSO_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_TORSO_TEXTURE", 0);

                int my_peds_component_COMPONENT_LEGS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_LEGS_DRAWABLE", 0);
                int my_peds_component_COMPONENT_LEGS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_LEGS_TEXTURE", 0);

                int my_peds_component_COMPONENT_HANDS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_HANDS_DRAWABLE", 0);
                int my_peds_component_COMPONENT_HANDS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_HANDS_TEXTURE", 0);

                int my_peds_component_COMPONENT_FEET_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_FEET_DRAWABLE", 0);
                int my_peds_component_COMPONENT_FEET_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_FEET_TEXTURE", 0);

                int my_peds_component_COMPONENT_EYES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_EYES_DRAWABLE", 0);
                int my_peds_component_COMPONENT_EYES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_EYES_TEXTURE", 0);

                int my_peds_component_COMPONENT_ACCESSORIES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_ACCESSORIES_DRAWABLE", 0);
                int my_peds_component_COMPONENT_ACCESSORIES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_ACCESSORIES_TEXTURE", 0);

                int my_peds_component_COMPONENT_TASKS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_TASKS_DRAWABLE", 0);
                int my_peds_component_COMPONENT_TASKS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_TASKS_TEXTURE", 0);

                int my_peds_component_COMPONENT_TEXTURES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_TEXTURES_DRAWABLE", 0);
                int my_peds_component_COMPONENT_TEXTURES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_TEXTURES_TEXTURE", 0);

                int my_peds_component_COMPONENT_TORSO2_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_TORSO2_DRAWABLE", 0);
                int my_peds_component_COMPONENT_TORSO2_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]COMPONENT_TORSO2_TEXTURE", 0);


                // Prop slots default to -1 for both index and texture. They are used only in the
                // "Custom" branch.
                int my_peds_component_PROP_HATS_INDEX = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]PROP_HATS_INDEX", -1);
                int my_peds_component_PROP_HATS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]PROP_HATS_TEXTURE", -1);

                int my_peds_component_PROP_GLASSES_INDEX = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]PROP_GLASSES_INDEX", -1);
                int my_peds_component_PROP_GLASSES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]PROP_GLASSES_TEXTURE", -1);


                int my_peds_component_PROP_EARS_INDEX = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]PROP_EARS_INDEX", -1);
                int my_peds_component_PROP_EARS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds2[" + i + "]PROP_EARS_TEXTURE", -1);

                // Derived from the CanLeaveGuardRange text: "True" gives false and "False" gives
                // true. Any other text keeps the default of true. The result is passed to tasks()
                // at step 726.
                bool my_peds2_Dropsblood = true;
                // The comparison is case-sensitive. "true" or an empty string keeps the initial
                // value of true.
                switch (my_peds_CanLeaveGuardRange)
                {
                    case "True":
                        my_peds2_Dropsblood = false;
                        break;
                    case "False":
                        my_peds2_Dropsblood = true;
                        break;
                }
                Vector3 my_peds_spawn_Pos;
                my_peds_spawn_Pos.X = my_peds2PositionX;
                my_peds_spawn_Pos.Y = my_peds2PositionY;
                my_peds_spawn_Pos.Z = my_peds2PositionZ;
                Ped my_peds;
                // Like vehicles, peds are stored by model name and hashed when the Model is built.
                Model my_peds_model = new Model(my_peds2model);
                my_peds_model.Request(250);
                if (my_peds_model.IsInCdImage && my_peds_model.IsValid)
                {
                    while (!my_peds_model.IsLoaded) Script.Wait(50);
                    // The ped is created at the saved position facing the saved heading. Every
                    // setting below is applied to this live ped.
                    my_peds = World.CreatePed(my_peds_model, my_peds_spawn_Pos, my_peds2_Heading);
                    // MaxHealth is raised to 1000 before step 728 sets Health. This keeps a saved
                    // health above the engine's default maximum from being cut down.
                    my_peds.MaxHealth = 1000;
                    // A variation text outside the three cases makes no outfit call, so the ped
                    // keeps the look it spawned with.
                    switch (my_peds_variation)
                    {
                        case "Default":
                            // "Default" asks the game for the model's default outfit and ignores
                            // the saved component values.
                            Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, my_peds);
                            break;
                        case "Random":
                            // "Random" lets the game choose the outfit, so the ped can look
                            // different each time the mission loads.
                            Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, my_peds, true);
                            break;

                        // Each component is set only when the game reports that drawable/texture
                        // pair as valid for this model, so bad saved values are skipped rather
                        // than applied. Component ids run from 0 (face) to 11 (torso2).
                        case "Custom":
                            // The trailing 2 is a fixed value passed to both the validity check
                            // and the setter. Each component's check uses the same drawable and
                            // texture that its setter would apply.
                            bool my_peds_component_COMPONENT_FACE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 0, my_peds_component_COMPONENT_FACE_DRAWABLE, my_peds_component_COMPONENT_FACE_TEXTURE, 2); ;
                            if (my_peds_component_COMPONENT_FACE == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 0, my_peds_component_COMPONENT_FACE_DRAWABLE, my_peds_component_COMPONENT_FACE_TEXTURE, 2);
                            }
                            bool my_peds_component_COMPONENT_HEAD = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 1, my_peds_component_COMPONENT_HEAD_DRAWABLE, my_peds_component_COMPONENT_HEAD_TEXTURE, 2);
                            if (my_peds_component_COMPONENT_HEAD == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 1, my_peds_component_COMPONENT_HEAD_DRAWABLE, my_peds_component_COMPONENT_HEAD_TEXTURE, 2);
                            }
                            bool my_peds_component_COMPONENT_HAIR = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 2, my_peds_component_COMPONENT_HAIR_DRAWABLE, my_peds_component_COMPONENT_HAIR_TEXTURE, 2);
                            if (my_peds_component_COMPONENT_HAIR == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 2, my_peds_component_COMPONENT_HAIR_DRAWABLE, my_peds_component_COMPONENT_HAIR_TEXTURE, 2);
                            }
                            bool my_peds_component_COMPONENT_TORSO = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 3, my_peds_component_COMPONENT_TORSO_DRAWABLE, my_peds_component_COMPONENT_TORSO_TEXTURE, 2);
                            if (my_peds_component_COMPONENT_TORSO == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 3, my_peds_component_COMPONENT_TORSO_DRAWABLE, my_peds_component_COMPONENT_TORSO_TEXTURE, 2);
                            }
                            bool my_peds_component_COMPONENT_LEGS = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 4, my_peds_component_COMPONENT_LEGS_DRAWABLE, my_peds_component_COMPONENT_LEGS_TEXTURE, 2);
                            if (my_peds_component_COMPONENT_LEGS == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 4, my_peds_component_COMPONENT_LEGS_DRAWABLE, my_peds_component_COMPONENT_LEGS_TEXTURE, 2);
                            }
                            bool my_peds_component_COMPONENT_HANDS = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 5, my_peds_component_COMPONENT_HANDS_DRAWABLE, my_peds_component_COMPONENT_HANDS_TEXTURE, 2);
                            if (my_peds_component_COMPONENT_HANDS == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 5, my_peds_component_COMPONENT_HANDS_DRAWABLE, my_peds_component_COMPONENT_HANDS_TEXTURE, 2);
                            }
                            bool my_peds_component_COMPONENT_FEET = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 6, my_peds_component_COMPONENT_FEET_DRAWABLE, my_peds_component_COMPONENT_FEET_TEXTURE, 2);
                            if (my_peds_component_COMPONENT_FEET == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 6, my_peds_component_COMPONENT_FEET_DRAWABLE, my_peds_component_COMPONENT_FEET_TEXTURE, 2);
                            }
                            bool my_peds_component_COMPONENT_EYES = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 7, my_peds_component_COMPONENT_EYES_DRAWABLE, my_peds_component_COMPONENT_EYES_TEXTURE, 2);
                            if (my_peds_component_COMPONENT_EYES == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 7, my_peds_component_COMPONENT_EYES_DRAWABLE, my_peds_component_COMPONENT_EYES_TEXTURE, 2);
                            }
                            bool my_peds_component_COMPONENT_ACCESSORIES = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 8, my_peds_component_COMPONENT_ACCESSORIES_DRAWABLE, my_peds_component_COMPONENT_ACCESSORIES_TEXTURE, 2);
                            if (my_peds_component_COMPONENT_ACCESSORIES == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 8, my_peds_component_COMPONENT_ACCESSORIES_DRAWABLE, my_peds_component_COMPONENT_ACCESSORIES_TEXTURE, 2);
                            }
                            bool my_peds_component_COMPONENT_TASKS = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 9, my_peds_component_COMPONENT_TASKS_DRAWABLE, my_peds_component_COMPONENT_TASKS_TEXTURE, 2);
                            if (my_peds_component_COMPONENT_TASKS == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 9, my_peds_component_COMPONENT_TASKS_DRAWABLE, my_peds_component_COMPONENT_TASKS_TEXTURE, 2);
                            }
                            bool my_peds_component_COMPONENT_TEXTURES = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 10, my_peds_component_COMPONENT_TEXTURES_DRAWABLE, my_peds_component_COMPONENT_TEXTURES_TEXTURE, 2);
                            if (my_peds_component_COMPONENT_TEXTURES == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 10, my_peds_component_COMPONENT_TEXTURES_DRAWABLE, my_peds_component_COMPONENT_TEXTURES_TEXTURE, 2);
                            }
                            bool my_peds_component_COMPONENT_TORSO2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 11, my_peds_component_COMPONENT_TORSO2_DRAWABLE, my_peds_component_COMPONENT_TORSO2_TEXTURE, 2);
                            if (my_peds_component_COMPONENT_TORSO2 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 11, my_peds_component_COMPONENT_TORSO2_DRAWABLE, my_peds_component_COMPONENT_TORSO2_TEXTURE, 2);
                            }
                            // Props are cleared first, so a hat, glasses or ear slot that fails
                            // its check ends up empty rather than keeping whatever the model
                            // spawned with. The saved default of -1 is used as the prop index when
                            // no value is stored.
                            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds);
                            // The three prop slots, 0 to 2, follow the same check-then-set pattern
                            // as the clothing components.
                            bool my_peds_component_COMPONENT_PROP_HATS = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds, 0, my_peds_component_PROP_HATS_INDEX, my_peds_component_PROP_HATS_TEXTURE, 2);
                            if (my_peds_component_COMPONENT_PROP_HATS == true)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds, 0, my_peds_component_PROP_HATS_INDEX, my_peds_component_PROP_HATS_TEXTURE, 2);
                            }
                            bool my_peds_component_PROP_GLASSES = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds, 1, my_peds_component_PROP_GLASSES_INDEX, my_peds_component_PROP_GLASSES_TEXTURE, 2);
                            if (my_peds_component_PROP_GLASSES == true)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds, 1, my_peds_component_PROP_GLASSES_INDEX, my_peds_component_PROP_GLASSES_TEXTURE, 2);
                            }
                            bool my_peds_component_PROP_EARS = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds, 2, my_peds_component_PROP_EARS_INDEX, my_peds_component_PROP_EARS_TEXTURE, 2);
                            if (my_peds_component_PROP_EARS == true)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds, 2, my_peds_component_PROP_EARS_INDEX, my_peds_component_PROP_EARS_TEXTURE, 2);
                            }

                            

                            // Only "Custom" reaches this point with saved clothing and props
                            // applied.
                            break;
                    }
                    // Persistent so the game does not clean up the ped while the mission still
                    // holds it in my_peds2.
                    my_peds.IsPersistent = true;
                    // A name with no matching case, including the stored default
                    // "PICKUP_WEAPON_PISTOL", gives the ped no weapon from this switch.
                    switch (my_peds_weapon)
                    {
                        case "Unarmed":
                            // Every case gives 1000 rounds with both flags true, so the weapon is
                            // in hand right away. Names must match exactly: "assaultrifle" or
                            // "Assault Rifle" gives nothing.
                            my_peds.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            break;
                        case "Knife":
                            my_peds.Weapons.Give(WeaponHash.Knife, 1000, true, true);
                            break;
                        case "Dagger":
                            my_peds.Weapons.Give(WeaponHash.Dagger, 1000, true, true);
                            break;
                        case "Hatchet":
                            my_peds.Weapons.Give(WeaponHash.Hatchet, 1000, true, true);
                            break;
                        case "Nightstick":
                            my_peds.Weapons.Give(WeaponHash.Nightstick, 1000, true, true);
                            break;
                        case "Hammer":
                            my_peds.Weapons.Give(WeaponHash.Hammer, 1000, true, true);
                            break;
                        case "Bat":
                            my_peds.Weapons.Give(WeaponHash.Bat, 1000, true, true);
                            break;
                        case "GolfClub":
                            my_peds.Weapons.Give(WeaponHash.GolfClub, 1000, true, true);
                            break;
                        case "Crowbar":
                            my_peds.Weapons.Give(WeaponHash.Crowbar, 1000, true, true);
                            break;
                        case "Pistol":
                            my_peds.Weapons.Give(WeaponHash.Pistol, 1000, true, true);
                            break;
                        case "CombatPistol":
                            my_peds.Weapons.Give(WeaponHash.CombatPistol, 1000, true, true);
                            break;
                        case "APPistol":
                            my_peds.Weapons.Give(WeaponHash.APPistol, 1000, true, true);
                            break;
                        case "Pistol50":
                            my_peds.Weapons.Give(WeaponHash.Pistol50, 1000, true, true);
                            break;
                        case "SNSPistol":
                            my_peds.Weapons.Give(WeaponHash.SNSPistol, 1000, true, true);
                            break;
                        case "HeavyPistol":
                            my_peds.Weapons.Give(WeaponHash.HeavyPistol, 1000, true, true);
                            break;
                        case "VintagePistol":
                            my_peds.Weapons.Give(WeaponHash.VintagePistol, 1000, true, true);
                            break;
                        case "MicroSMG":
                            my_peds.Weapons.Give(WeaponHash.MicroSMG, 1000, true, true);
                            break;
                        case "SMG":
                            my_peds.Weapons.Give(WeaponHash.SMG, 1000, true, true);
                            break;
                        case "AssaultSMG":
                            my_peds.Weapons.Give(WeaponHash.AssaultSMG, 1000, true, true);
                            break;
                        case "CombatPDW":
                            my_peds.Weapons.Give(WeaponHash.CombatPDW, 1000, true, true);
                            break;
                        case "AssaultRifle":
                            // Adding a weapon means adding a case whose string matches the saved
                            // text exactly, since nothing else maps names to WeaponHash values.
                            my_peds.Weapons.Give(WeaponHash.AssaultRifle, 1000, true, true);
                            break;
                        case "CarbineRifle":
                            my_peds.Weapons.Give(WeaponHash.CarbineRifle, 1000, true, true);
                            break;
                        case "AdvancedRifle":
                            my_peds.Weapons.Give(WeaponHash.AdvancedRifle, 1000, true, true);
                            break;
                        case "BullpupRifle":
                            my_peds.Weapons.Give(WeaponHash.BullpupRifle, 1000, true, true);
                            break;
                        case "SpecialCarbine":
                            my_peds.Weapons.Give(WeaponHash.SpecialCarbine, 1000, true, true);
                            break;
                        case "Musket":
                            my_peds.Weapons.Give(WeaponHash.Musket, 1000, true, true);
                            break;
                        case "MG":
                            my_peds.Weapons.Give(WeaponHash.MG, 1000, true, true);
                            break;
                        case "CombatMG":
                            my_peds.Weapons.Give(WeaponHash.CombatMG, 1000, true, true);
                            break;
                        case "Gusenberg":
                            my_peds.Weapons.Give(WeaponHash.Gusenberg, 1000, true, true);
                            break;
                        case "PumpShotgun":
                            my_peds.Weapons.Give(WeaponHash.PumpShotgun, 1000, true, true);
                            break;
                        case "SawnOffShotgun":
                            my_peds.Weapons.Give(WeaponHash.SawnOffShotgun, 1000, true, true);
                            break;
                        case "AssaultShotgun":
                            my_peds.Weapons.Give(WeaponHash.AssaultShotgun, 1000, true, true);
                            break;
                        case "BullpupShotgun":
                            my_peds.Weapons.Give(WeaponHash.BullpupShotgun, 1000, true, true);
                            break;
                        case "HeavyShotgun":
                            my_peds.Weapons.Give(WeaponHash.HeavyShotgun, 1000, true, true);
                            break;
                        case "Railgun":
                            my_peds.Weapons.Give(WeaponHash.Railgun, 1000, true, true);
                            break;
                        case "StunGun":
                            my_peds.Weapons.Give(WeaponHash.StunGun, 1000, true, true);
                            break;
                        case "SniperRifle":
                            my_peds.Weapons.Give(WeaponHash.SniperRifle, 1000, true, true);
                            break;
                        case "HeavySniper":
                            my_peds.Weapons.Give(WeaponHash.HeavySniper, 1000, true, true);
                            break;
                        case "MarksmanRifle":
                            my_peds.Weapons.Give(WeaponHash.MarksmanRifle, 1000, true, true);
                            break;
                        case "GrenadeLauncher":
                            my_peds.Weapons.Give(WeaponHash.GrenadeLauncher, 1000, true, true);
                            break;
                        case "GrenadeLauncherSmoke":
                            my_peds.Weapons.Give(WeaponHash.GrenadeLauncherSmoke, 1000, true, true);
                            break;
                        case "HomingLauncher":
                            my_peds.Weapons.Give(WeaponHash.HomingLauncher, 1000, true, true);
                            break;
                        case "Firework":
                            my_peds.Weapons.Give(WeaponHash.Firework, 1000, true, true);
                            break;
                        case "RPG":
                            my_peds.Weapons.Give(WeaponHash.RPG, 1000, true, true);
                            break;
                        case "Minigun":
                            my_peds.Weapons.Give(WeaponHash.Minigun, 1000, true, true);
                            break;
                        case "Grenade":
                            my_peds.Weapons.Give(WeaponHash.Grenade, 1000, true, true);
                            break;
                        case "StickyBomb":
                            my_peds.Weapons.Give(WeaponHash.StickyBomb, 1000, true, true);
                            break;
                        case "SmokeGrenade":
                            my_peds.Weapons.Give(WeaponHash.SmokeGrenade, 1000, true, true);
                            break;
                        case "BZGas":
                            my_peds.Weapons.Give(WeaponHash.BZGas, 1000, true, true);
                            break;
                        case "Molotov":
                            my_peds.Weapons.Give(WeaponHash.Molotov, 1000, true, true);
                            break;
                        case "ProximityMine":
                            my_peds.Weapons.Give(WeaponHash.ProximityMine, 1000, true, true);
                            break;
                        case "Snowball":
                            my_peds.Weapons.Give(WeaponHash.Snowball, 1000, true, true);
                            break;
                        case "FireExtinguisher":
                            my_peds.Weapons.Give(WeaponHash.FireExtinguisher, 1000, true, true);
                            break;
                        case "PetrolCan":
                            my_peds.Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);
                            break;
                        case "Bottle":
                            my_peds.Weapons.Give(WeaponHash.Bottle, 1000, true, true);
                            break;
                        case "SwitchBlade":
                            my_peds.Weapons.Give(WeaponHash.SwitchBlade, 1000, true, true);
                            break;
                        case "FlareGun":
                            my_peds.Weapons.Give(WeaponHash.FlareGun, 1000, true, true);
                            break;
                        case "MarksmanPistol":
                            my_peds.Weapons.Give(WeaponHash.MarksmanPistol, 1000, true, true);
                            break;
                        case "Revolver":
                            my_peds.Weapons.Give(WeaponHash.Revolver, 1000, true, true);
                            break;
                        case "CompactRifle":
                            my_peds.Weapons.Give(WeaponHash.CompactRifle, 1000, true, true);
                            break;
                        case "DoubleBarrelShotgun":
                            my_peds.Weapons.Give(WeaponHash.DoubleBarrelShotgun, 1000, true, true);
                            break;
                        case "KnuckleDuster":
                            my_peds.Weapons.Give(WeaponHash.KnuckleDuster, 1000, true, true);
                            break;
                        case "Machete":
                            my_peds.Weapons.Give(WeaponHash.Machete, 1000, true, true);
                            break;
                        case "MachinePistol":
                            my_peds.Weapons.Give(WeaponHash.MachinePistol, 1000, true, true);
                            break;
                        case "Flashlight":
                            my_peds.Weapons.Give(WeaponHash.Flashlight, 1000, true, true);
                            break;
                        case "Ball":
                            my_peds.Weapons.Give(WeaponHash.Ball, 1000, true, true);
                            break;

                        case "Flare":
                            my_peds.Weapons.Give(WeaponHash.Flare, 1000, true, true);
                            break;
                    }
                    // Relationship groups, blips and squad membership are applied only while the
                    // mod is active. Otherwise the ped keeps only its outfit, weapon and the
                    // settings from step 726 on.
                    if (modActivated)
                    {
                        // Group 0 makes a friendly fighter, 1 an enemy, 2 a member of the player's
                        // squad, and 3 a ped in Respect_group_Relationship_group. Other numbers
                        // get no group or blip here.
                        switch (my_peds_Group)
                        {
                       
                            // Case 0 puts the ped in player_Relationship_group with a yellow
                            // friend blip at scale 0.7.
                            case 0:

                                my_peds.RelationshipGroup = player_Relationship_group;
                                // AlwaysFight is forced on. Whether the ped may leave a vehicle to
                                // fight comes from the saved can-exit flag.
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, (int)CombatAttributes.AlwaysFight, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, (int)CombatAttributes.CanLeaveVehicle, my_peds_can_exit_vehicle);
                                // The ped is told to fight hated targets within its saved combat
                                // range, 30 by default.
                                my_peds.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRange);
                                my_peds.AddBlip();
                                my_peds.CurrentBlip.Scale = 0.7f;
                                string Mymissiontext_3 = "BLIP_FRIEND";
                                setBlipText(my_peds.CurrentBlip, Mymissiontext_3, 2);
                                my_peds.CurrentBlip.Color = BlipColor.Yellow;
                                break;
                            case 1:

                                // Case 1 uses enemy_group_Relationship_group with the same combat
                                // attributes and fight task as case 0.
                                my_peds.RelationshipGroup = enemy_group_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, (int)CombatAttributes.AlwaysFight, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, (int)CombatAttributes.CanLeaveVehicle, my_peds_can_exit_vehicle);

                                my_peds.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRange);
                                my_peds.AddBlip();
                                my_peds.CurrentBlip.Scale = 0.7f;
                                my_peds.CurrentBlip.Color = BlipColor.Red;
                                // The red blip's scale is set to 0 after being set to 0.7. The
                                // final value is the one that applies.
                                my_peds.CurrentBlip.Scale = 0.0f;

                                break;
                            // Case 2 makes a friendly squad member that follows the player.
                            case 2:

                                // The squad member also joins player_Relationship_group and gets
                                // the same combat attributes as the other fighters.
                                my_peds.RelationshipGroup = player_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, (int)CombatAttributes.AlwaysFight, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, (int)CombatAttributes.CanLeaveVehicle, my_peds_can_exit_vehicle);

                                // Reads the player's group handle, stores it in the player_group
                                // field, then adds the ped to it. NEVER_LEAVES_GROUP keeps the ped
                                // in the squad.
                                player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, Game.Player.Handle);

                                // SET_PED_AS_GROUP_MEMBER adds the ped to the group handle stored
                                // in player_group just above.
                                Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, my_peds, player_group);
                                Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, my_peds, true);

                                // The saved seat position becomes the ped's passenger index when
                                // the squad enters a vehicle.
                                Function.Call(Hash.SET_PED_GROUP_MEMBER_PASSENGER_INDEX, my_peds, my_peds_SeatPosition);

                                // The formation is set on the whole player group with a fixed
                                // value. It is repeated for every case-2 ped.
                                Function.Call(Hash.SET_GROUP_FORMATION, player_group, 0);

                                my_peds.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRange);
                                my_peds.AddBlip();
                                my_peds.CurrentBlip.Scale = 0.7f;
                                string Mymissiontext2_3 = "BLIP_FRIEND";
                                setBlipText(my_peds.CurrentBlip, Mymissiontext2_3, 2);
                                // Squad members are shown with a green blip, which sets them apart
                                // from the yellow friends of groups 0 and 3.
                                my_peds.CurrentBlip.Color = BlipColor.Green;
                                break;
                            // Case 3 gets no combat attributes and no fight task, unlike the other
                            // groups.
                            case 3:

                                my_peds.RelationshipGroup = Respect_group_Relationship_group;
                                // Respect-group peds are given Unarmed and set as current, so they
                                // hold no weapon in hand.
                                my_peds.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                                my_peds.AddBlip();
                                my_peds.CurrentBlip.Scale = 0.7f;
                                string Mymissiontext3_3 = "BLIP_FRIEND";
                                setBlipText(my_peds.CurrentBlip, Mymissiontext3_3, 2);
                                my_peds.CurrentBlip.Color = BlipColor.Yellow;
                                break;

                        }
                    }
                    #region Load Peds Mods
                    // tasks() runs before Health, Armor and the ranges are set below. Values set
                    // after it replace any it may have applied itself.
                    tasks(my_peds_Task_number, my_peds, my_ped_waypoint, my_peds_VecFallowDist, my_peds_can_exit_vehicle, my_peds_senario, my_peds_seeingRange, my_peds_SeatPosition, my_peds_hearingRange, my_peds_Health, my_peds_GuardRange, my_peds_DrivingSpeed, my_peds_CombatEngaugeRange, my_peds_Combat_Ability, my_peds2_Dropsblood, my_peds_Armour);
                    // This and the settings below run after the group switch, whether or not the
                    // mod was active.
                    my_peds.CanSwitchWeapons = true;
                    // Worked example: a saved health of 500 gives Health 500 under the MaxHealth
                    // of 1000 set at spawn. The default of 100 is used when no value is saved.
                    my_peds.Health = my_peds_Health;
                    // Armour defaults to 0 and is applied exactly as saved.
                    my_peds.Armor = my_peds_Armour;
                    my_peds.DrivingSpeed = my_peds_DrivingSpeed;
                    // The seeing and hearing ranges default to 30 and 60 and are passed to the
                    // natives as floats.
                    Function.Call(Hash.SET_PED_SEEING_RANGE, my_peds, (float)my_peds_seeingRange);
                    Function.Call(Hash.SET_PED_HEARING_RANGE, my_peds, (float)my_peds_hearingRange);
                    // Any text other than "True" or "False" leaves invincibility at the game
                    // default.
                    switch (my_peds_Invincible)
                    {
                        // Only the exact texts "True" and "False" change invincibility here.
                        case "True":
                            my_peds.IsInvincible = true;
                            break;
                        case "False":
                            my_peds.IsInvincible = false;
                            break;
                    }
                    // Unknown or empty style names leave the ped's driving style unchanged.
                    switch (my_peds_DrivingStyle)
                    {

                        // The saved name must match one of these six exactly. An unknown name
                        // keeps the current style.
                        case "AvoidTraffic":
                            my_peds.DrivingStyle = DrivingStyle.AvoidTraffic;
                            break;
                        case "AvoidTrafficExtremely":
                            my_peds.DrivingStyle = DrivingStyle.AvoidTrafficExtremely;
                            break;

                        case "IgnoreLights":
                            my_peds.DrivingStyle = DrivingStyle.IgnoreLights;
                            break;
                        case "Normal":
                            my_peds.DrivingStyle = DrivingStyle.Normal;
                            break;
                        case "Rushed":
                            my_peds.DrivingStyle = DrivingStyle.Rushed;
                            break;
                        case "SometimesOvertakeTraffic":
                            my_peds.DrivingStyle = DrivingStyle.SometimesOvertakeTraffic;
                            break;

                    }
                    // All the my_peds_*2 lists below are added to together, so one index refers to
                    // the same ped in each. Peds whose model fails the check add nothing.
                    my_peds2.Add(my_peds);
                    // The saved model name, not the hash, is kept beside the ped at the same
                    // index.
                    my_peds_modle2.Add(my_peds2model);
                    // Accuracy is set on the ped after it is added to the list. The list holds the
                    // same Ped object, so the value is still seen through it.
                    my_peds.Accuracy = my_peds_Accuracy;
                    my_peds_Accuracy2.Add(my_peds_Accuracy);
                    my_peds_Health2.Add(my_peds_Health);
                    my_peds_Armour2.Add(my_peds_Armour);
                    my_peds_Invincible2.Add(my_peds_Invincible);
                    my_peds_DrivingSpeed2.Add(my_peds_DrivingSpeed);
                    my_peds_DrivingStyle2.Add(my_peds_DrivingStyle);
                    my_peds_CombatEngaugeRange2.Add(my_peds_CombatEngaugeRange);
                    my_peds_Combat_Ability2.Add(my_peds_Combat_Ability);
                    my_peds_CanLeaveGuardRange2.Add(my_peds_CanLeaveGuardRange);
                    my_peds_GuardRange2.Add(my_peds_GuardRange);
                    my_peds_VecFallowDist2.Add(my_peds_VecFallowDist);
                    my_peds_seeingRange2.Add(my_peds_seeingRange);
                    my_peds_hearingRange2.Add(my_peds_hearingRange);
                    my_peds_group_numb2.Add(my_peds_group_numb);
                    my_peds_group_2.Add(my_peds_Group);
                    my_peds_seatpos2.Add(my_peds_SeatPosition);
                    my_peds_variation2.Add(my_peds_variation);
                    my_peds_task2.Add(my_peds_Task_number);
                    my_peds_senario2.Add(my_peds_senario);
                    // The last parallel list. Any new per-ped setting must be added here as well,
                    // or the lists stop lining up by index.
                    my_peds_can_exit_vehicle2.Add(my_peds_can_exit_vehicle);

                    #endregion

                }
                // The model is released for every entry. A ped whose model failed the check leaves
                // no trace in any of the lists.
                my_peds_model.MarkAsNoLongerNeeded();

            }

            #endregion

            #region Load Objective 3 pickups
            // Health pickups come from my_pickups_health2.txt, again through missionPropData.
            missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_pickups_health2.txt");
            int Total_Objective_Props2 = missionPropData.GetValue<int>("settings", "pickups_health2Count", 0);

            // A count of 0 or a missing file spawns no pickups and no blips.
            for (int i = 0; i < Total_Objective_Props2; i++)
            {

                float my_Props2PositionX = missionPropData.GetValue<float>("settings", "pickups_health2[" + i + "]Positionx", 0);
                float my_Props2PositionY = missionPropData.GetValue<float>("settings", "pickups_health2[" + i + "]Positiony", 0);
                float my_Props2PositionZ = missionPropData.GetValue<float>("settings", "pickups_health2[" + i + "]Positionz", 0);
                // This hash is computed but not used further. The pickup type comes from
                // PickupType.HealthStandard.
                int my_pickupsmodlehash = Function.Call<int>(Hash.GET_HASH_KEY, "PICKUP_HEALTH_STANDARD");
                Vector3 position;
                position.X = my_Props2PositionX;
                position.Y = my_Props2PositionY;
                position.Z = my_Props2PositionZ;

                Vector3 my_pickups_rot;
                // Every health pickup uses the same fixed model. The file stores only positions.
                Model my_Objective_Props_model1 = new Model("prop_ld_health_pack");
                my_Objective_Props_model1.Request(250);
                if (my_Objective_Props_model1.IsInCdImage && my_Objective_Props_model1.IsValid)
                {
                    while (!my_Objective_Props_model1.IsLoaded) Script.Wait(50);

                    // Rotation is filled from the position values.
                    my_pickups_rot.X = position.X;
                    my_pickups_rot.Y = position.Y;
                    my_pickups_rot.Z = position.Z;
                    // 100 is the pickup amount passed to CreatePickup.
                    Pickup my_Objective_Props = World.CreatePickup(PickupType.HealthStandard, position, my_pickups_rot, my_Objective_Props_model1, 100);
                    // Only pickups that were actually created go into my_pickups_health2.
                    my_pickups_health2.Add(my_Objective_Props);
                }
                my_Objective_Props_model1.MarkAsNoLongerNeeded();
                // The map blip is added even if the model check failed and no pickup was spawned.
                // That means my_health_Blips2 can hold more entries than my_pickups_health2.
                Blip my_health2_Blip = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, (float)my_Props2PositionX, (float)my_Props2PositionY, (float)my_Props2PositionZ);
                // The health blip uses the health sprite in green at full scale.
                my_health2_Blip.Sprite = BlipSprite.Health;
                my_health2_Blip.Color = BlipColor.Green;
                my_health2_Blip.Scale = 1.0f;
                // Blips are kept in their own list, one per file entry, whether or not the
                // matching pickup exists.
                my_health_Blips2.Add(my_health2_Blip);

            }

            // The armour file reuses the same data object and counter as health. Both are
            // overwritten here.
            missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_pickups_armor2.txt");
            // Example: with pickups_armor2Count = 2, entries pickups_armor2[0] and
            // pickups_armor2[1] are read.
            Total_Objective_Props2 = missionPropData.GetValue<int>("settings", "pickups_armor2Count", 0);

            for (int i = 0; i < Total_Objective_Props2; i++)
            {

                float my_Props2PositionX = missionPropData.GetValue<float>("settings", "pickups_armor2[" + i + "]Positionx", 0);
                float my_Props2PositionY = missionPropData.GetValue<float>("settings", "pickups_armor2[" + i + "]Positiony", 0);
                float my_Props2PositionZ = missionPropData.GetValue<float>("settings", "pickups_armor2[" + i + "]Positionz", 0);
                // The hash comes from the same fixed model name that the Model below is built
                // from.
                int my_pickups_model_hash = Function.Call<int>(Hash.GET_HASH_KEY, "prop_armour_pickup");
                Vector3 position;
                position.X = my_Props2PositionX;
                position.Y = my_Props2PositionY;
                position.Z = my_Props2PositionZ;

                Vector3 my_pickups_rot;
                // Every armour pickup uses this fixed model. Only positions come from the file.
                Model my_Objective_Pickup_model = new Model("prop_armour_pickup");
                my_Objective_Pickup_model.Request(250);
                if (my_Objective_Pickup_model.IsInCdImage && my_Objective_Pickup_model.IsValid)
                {
                    while (!my_Objective_Pickup_model.IsLoaded) Script.Wait(50);

                    my_pickups_rot.X = position.X;
                    my_pickups_rot.Y = position.Y;
                    my_pickups_rot.Z = position.Z;
                    // This call is the same as for health except for PickupType.ArmourStandard.
                    // The amount passed is 100.
                    Pickup my_Objective_Props = World.CreatePickup(PickupType.ArmourStandard, position, my_pickups_rot, my_Objective_Pickup_model, 100);
                    // Armour pickups have their own list, separate from the health pickups.
                    my_armor_pickups2.Add(my_Objective_Props);
                }
                my_Objective_Pickup_model.MarkAsNoLongerNeeded();
                // As with health, the blip is added whether or not a pickup was created.
                Blip my_armor2_Blip = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, (float)my_Props2PositionX, (float)my_Props2PositionY, (float)my_Props2PositionZ);
                // Armour blips are blue with the armour sprite, so they look different from the
                // green health blips.
                my_armor2_Blip.Sprite = BlipSprite.Armor;
                my_armor2_Blip.Color = BlipColor.Blue;
                my_armor2_Blip.Scale = 1.0f;
                // Like the health blips, one entry is added per file entry even when no pickup was
                // spawned.
                my_armor_Blips2.Add(my_armor2_Blip);
            }
            #endregion


            // Moves the flow on to 7 before starting the cutscene, music and messages for the next
            // objective.
            MissionFlow = 7;

            #region Activate next Objective Functions
            // These follow-up calls run only after every entity for this objective has been
            // spawned and the flow counter has moved on.
            Cutscenes2();

            // Music uses the setting and file stored in objective_music2.
            PlayObjectiveMusic(objective_music2.Setting, objective_music2.File);
            // The text-message set with suffix 2 is started last, after the cutscene and music
            // calls.
            PlayTextMessageSet2();
            #endregion
        }
    }

    #endregion
}
