/*
 * Sets up mission step 40 as objective 20 of a saved mission. It reads the objective's settings,
 * applies the wanted-level rule stored for objective 19, then spawns static props, blipped crates,
 * vehicles, characters and health pickups from per-mission text files under
 * scripts/bam/missions/TITLE. Each spawned entity is appended, together with the settings it was
 * built from, to class-level lists that are filled in step so one index describes one entity. The
 * objective is passed to Objevtives after the vehicles and before the characters. Finally
 * MissionFlow becomes 41 and the cutscene, objective music and text message for this step run in
 * that order.
 */
using GTA; using GTA.Math; using GTA.Native; using NativeUI; using System; using System.Collections.Generic; using System.Drawing; using System.Timers; using System.Windows.Forms; using System.Xml;
using System.IO; using System.Linq;
public partial class buildamission : Script
{
    /// <summary>
    /// Does nothing unless MissionFlow is 40 and the mission-passed screen is not showing. Because
    /// the body ends by setting MissionFlow to 41, any later call falls through the guard and
    /// spawns nothing, so one successful pass loads the step exactly once.
    /// </summary>
    private void LoadObjective20()
    {
        // MissionFlow is advanced only on the last lines, so an exception thrown partway leaves it
        // at 40 with whatever was created so far still in the world and in the lists. An example
        // is int.Parse rejecting a prop model.
        if (MissionFlow.Equals(40) && !DisplayMissionPassedScreen)
        {
            // Every objective value comes from the "settings" section of Objectives.txt. GetValue
            // returns the supplied default when a key is absent: "" for most strings, 0 or 0.0 for
            // numbers, 1 for the task, false for flags, Blue for colours and "No Change" for the
            // wanted level.
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            string ObjType = missionData.GetValue<string>("settings", "Objectives[20]Type", "");
            // The model, task and weapon read here describe the objective's own character and are
            // passed only to Objevtives; the characters spawned further down take all their values
            // from my_peds19.txt instead.
            string pedsModel = missionData.GetValue<string>("settings", "my_Objective_pedsModel[20]Type", "");
            int pedsTask = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[20]Type", 1);
            // These two colours are read under my_vecs[20] keys but are not applied to any vehicle
            // created in this method; they travel only as arguments to Objevtives.
            VehicleColor PrimaryColor = missionData.GetValue<VehicleColor>("settings", "my_vecs[20]PrimaryColor", VehicleColor.Blue);
            VehicleColor SecondaryColor = missionData.GetValue<VehicleColor>("settings", "my_vecs[20]SecondaryColor", VehicleColor.Blue);
            string pedsWeapon = missionData.GetValue<string>("settings", "Objectives[20]Weapon", "");
            string ObjectiveText = missionData.GetValue<string>("settings", "Objectives[20]Text", "");
            // The heading and the destination coordinates default to 0, so a missing destination
            // becomes the world origin (0,0,0) rather than an absent value.
            float ObjectiveHeading = missionData.GetValue<float>("settings", "Objectives[20]Heading", 0.0f);
            float destinationPosx = missionData.GetValue<float>("settings", "Objectives[20]my_destinationPosx", 0.0f);
            float destinationPosy = missionData.GetValue<float>("settings", "Objectives[20]my_destinationPosy", 0.0f);
            float destinationPosz = missionData.GetValue<float>("settings", "Objectives[20]my_destinationPosz", 0.0f);
            bool my_objective_has_destinationPos = missionData.GetValue<bool>("settings", "Objectives[20]my_objective_has_destinationPos", false);
            // The pickup flag, type and text, and the kill-all flag, are not acted on here; they
            // are forwarded unchanged to Objevtives.
            bool my_Objectiveped_Has_Pickup = missionData.GetValue<bool>("settings", "Objectives[20]my_Objectiveped_Has_Pickup", false);
            string my_Objectiveped_Pickup_Type = missionData.GetValue<string>("settings", "Objectives[20]my_Objectiveped_Pickup_Type", "");
            bool my_Objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[20]my_Objectiveped_kill_all_actors", false);
            string my_Objectiveped_Pickup_Text = missionData.GetValue<string>("settings", "Objectives[20]my_Objectiveped_Pickup_Text", "");
            // This objective's own wanted-level string is not applied in this method; it is the
            // last argument to Objevtives.
            string ObjectiveWantedLevel = missionData.GetValue<string>("settings", "Objectives[20]ObjectiveWantedLevel", "No Change");

            // The wanted level applied as this step starts is the one saved for objective 19. For
            // example, a stored value of "3" gives the player three stars and leaves the maximum
            // untouched.
            string ObjectiveWantedLevel2 = missionData.GetValue<string>("settings", "Objectives[19]ObjectiveWantedLevel", "No Change");
            // An empty string is rewritten to "No Change" so it takes the do-nothing case. Any
            // other text that matches no case, such as "6" or "max 3", also leaves the wanted
            // level and the maximum as they were.
            if (ObjectiveWantedLevel2 == "") { ObjectiveWantedLevel2 = "No Change"; };

            switch (ObjectiveWantedLevel2)
            {
                case "No Change":

                    break;

                // The bare digits "0" to "5" change only the current wanted level;
                // Game.MaxWantedLevel and the max_Wanted field keep their earlier values.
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

                // The "Change + Max N" forms also cap the game's maximum at N and store N in
                // max_Wanted. For "Change + Max 2", the maximum becomes 2, the player gets two
                // stars and max_Wanted holds 2.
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

            // The vector is filled from the three coordinates whether or not the objective has a
            // destination, so Objevtives always receives a position, (0,0,0) when the keys are
            // missing.
            Vector3 destinationPos;
            destinationPos.X = destinationPosx; destinationPos.Y = destinationPosy; destinationPos.Z = destinationPosz;
            // load_destinationPos is set in both directions, so a true left over from an earlier
            // objective is cleared when this objective has no destination.
            if (my_objective_has_destinationPos) { load_destinationPos = true; }
            else { load_destinationPos = false; };

            // The position is appended to my_destinationPos even when the flag is false, so the
            // list grows by one entry for every objective loaded this way.
            my_destinationPos.Add(destinationPos);
            // The objective's position goes through the shared temp field and is then copied into
            // the local zero. Since Vector3 is a struct, zero keeps these values even if temp
            // changes before Objevtives is called.
            temp.X = missionData.GetValue<float>("settings", "Objectives[20]Positionx", 0.0f);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[20]Positiony", 0.0f);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[20]Positionz", 0.0f);

            Vector3 zero; zero.X = temp.X; zero.Y = temp.Y; zero.Z = temp.Z;
            // my_Props19.txt holds static props as my_props19[i] entries; my_props19Count sets how
            // many indexes are read, and a count of 0, including a missing key, skips the loop.
            missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_Props19.txt");
            int my_props19Count = missionPropData.GetValue<int>("settings", "my_props19Count", 0);
            for (int i = 0; i < my_props19Count; i++)
            {
                float x = missionPropData.GetValue<float>("settings", "my_props19[" + i + "]Positionx", 0.0f);
                float y = missionPropData.GetValue<float>("settings", "my_props19[" + i + "]Positiony", 0.0f);
                float z = missionPropData.GetValue<float>("settings", "my_props19[" + i + "]Positionz", 0.0f);
                string propsModel = missionPropData.GetValue<string>("settings", "my_props19[" + i + "]Model", "");
                float heading = missionPropData.GetValue<float>("settings", "my_props19[" + i + "]Heading", 0.0f);
                // Static prop models are stored as numeric hashes and parsed with int.Parse. An
                // empty or non-numeric Model value throws FormatException here, which ends the
                // method before MissionFlow is advanced.
                int propsModel2 = int.Parse(propsModel);
                Vector3 pos;
                pos.X = x; pos.Y = y; pos.Z = z;

                Model propModel = new Model(propsModel2);
                // Request(250) asks the game to stream the model in. For a model that passes the
                // CD-image and validity checks, the loop below yields with Wait(50) until it
                // reports loaded, pausing this script while the game keeps running. A model that
                // fails either check is skipped and adds nothing to my_Props19.
                propModel.Request(250);
                // Check the model is in the CD Image and that it is valid.
                if (propModel.IsInCdImage && propModel.IsValid)
                {
                    // Wait for the model to load.
                    while (!propModel.IsLoaded) Wait(50);
                    // Only the heading is applied, as rotation about Z with X and Y at 0.
                    Vector3 rot; rot.X = 0; rot.Y = 0; rot.Z = heading;
                    // The two true arguments are CreateProp's dynamic and ground-placement
                    // options.
                    Prop prop = World.CreateProp(propModel, pos, rot, true, true);
                    my_Props19.Add(prop);
                }
                // The model is released after each entry, whether or not a prop was created from
                // it, letting the game unload it once nothing uses it.
                propModel.MarkAsNoLongerNeeded();
            }

            // Unlike the other data files, this one is optional: File.Exists is checked first, and
            // a missing file gives a count of 0 so the crate loop runs no times. The path is
            // relative, so it resolves against the process's current directory.
            string path = "scripts//bam//missions//" + TITLE + "//my_cargobob_Props19.txt";
            int my_cargobob_Props19Count;
            if (System.IO.File.Exists(path)) { missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_cargobob_Props19.txt"); my_cargobob_Props19Count = missionPropData.GetValue<int>("settings", "my_cargobob_Props19Count", 0); }
            else { my_cargobob_Props19Count = 0; };
            for (int i = 0; i < my_cargobob_Props19Count; i++)
            {
                float x = missionPropData.GetValue<float>("settings", "my_cargobob_Props19[" + i + "]Positionx", 0.0f);
                float y = missionPropData.GetValue<float>("settings", "my_cargobob_Props19[" + i + "]Positiony", 0.0f);
                float z = missionPropData.GetValue<float>("settings", "my_cargobob_Props19[" + i + "]Positionz", 0.0f);
                // Crate models are stored by name rather than as numbers, and GET_HASH_KEY turns
                // the name into the hash Model expects.
                string propsModel = missionPropData.GetValue<string>("settings", "my_cargobob_Props19[" + i + "]my_cargobob_Props_model", "");
                float heading = missionPropData.GetValue<float>("settings", "my_cargobob_Props19[" + i + "]Heading", 0.0f);
                // Each crate carries a group number, defaulting to 1 when the key is absent; it is
                // stored alongside the crate and not used in this method.
                int propsGroup = missionPropData.GetValue<int>("settings", "my_cargobob_Props19[" + i + "]my_cargobob_Props_gruop", 1);
                Vector3 pos;
                pos.X = x; pos.Y = y; pos.Z = z;

                int props = Function.Call<int>(Hash.GET_HASH_KEY, propsModel);

                Model propModel = new Model(props);
                propModel.Request(250);
                // Check the model is in the CD Image and that it is valid.
                if (propModel.IsInCdImage && propModel.IsValid)
                {
                    // Wait for the model to load.
                    while (!propModel.IsLoaded) Wait(50);
                    Vector3 rot; rot.X = 0; rot.Y = 0; rot.Z = heading;
                    Prop prop = World.CreateProp(propModel, pos, rot, true, true);
                    // Every crate gets a blue crate-drop blip. The prop, its group and its model
                    // name are appended together and only on success, so index i in
                    // my_cargobob_Props19, my_cargobob_Props_gruop19 and my_cargobob_Props_model19
                    // always refers to the same crate.
                    prop.AddBlip();
                    prop.CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    prop.CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props19.Add(prop);
                    my_cargobob_Props_gruop19.Add(propsGroup);
                    my_cargobob_Props_model19.Add(propsModel);
                }
                propModel.MarkAsNoLongerNeeded();
            }

            // missionVecData is replaced by my_vecs19.txt for the vehicle entries.
            missionVecData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_vecs19.txt");
            // TotalVehicles9 is a class field, so this count stays visible elsewhere after the
            // method returns. It counts file entries, not vehicles actually spawned; for example,
            // a count of 4 with one unknown model leaves my_vecs19 holding 3.
            TotalVehicles9 = missionVecData.GetValue<int>("settings", "my_vecs19Count", 0);
            for (int i = 0; i < TotalVehicles9; i++)
            {
                float x = missionVecData.GetValue<float>("settings", "my_vecs19[" + i + "]Positionx", 0.0f);
                float y = missionVecData.GetValue<float>("settings", "my_vecs19[" + i + "]Positiony", 0.0f);
                float z = missionVecData.GetValue<float>("settings", "my_vecs19[" + i + "]Positionz", 0.0f);
                string Model = missionVecData.GetValue<string>("settings", "my_vecs19[" + i + "]Model", "");
                float Heading = missionVecData.GetValue<float>("settings", "my_vecs19[" + i + "]Heading", 0.0f);
                int Livery = missionVecData.GetValue<int>("settings", "my_vecs19[" + i + "]Livery", 0);
                VehicleColor vecPrimaryColor = missionVecData.GetValue<VehicleColor>("settings", "my_vecs19[" + i + "]PrimaryColor", VehicleColor.Blue);
                VehicleColor vecSecondaryColor = missionVecData.GetValue<VehicleColor>("settings", "my_vecs19[" + i + "]SecondaryColor", VehicleColor.Blue);
                // The vehicle number is stored, not applied: it ends up in my_vecsNumber19 at the
                // same index as the vehicle.
                int my_vecsNumber = missionVecData.GetValue<int>("settings", "my_vecs19[" + i + "]my_vecsNumber", 0);
                Vector3 pos;
                pos.X = x; pos.Y = y; pos.Z = z;

                // Vehicle models are built from the saved name string, unlike the numeric
                // static-prop models.
                GTA.Model model = new GTA.Model(Model);
                // Like props and characters, a vehicle whose model fails the checks is skipped and
                // CREATE_VEHICLE below does not run for it.
                model.Request(250);
                // Check the model is in the CD Image and that it is valid.
                if (model.IsInCdImage && model.IsValid)
                {
                    // Wait for the model to load.
                    while (!model.IsLoaded) Wait(50);
                // The vehicle is created through the CREATE_VEHICLE native with the saved position
                // and heading; only vehicles whose model passed the checks reach this point.
                Vehicle vec = Function.Call<Vehicle>(Hash.CREATE_VEHICLE, model, pos.X, pos.Y, pos.Z, Heading, 0, 0);
                // Marking it as a mission entity keeps it under script control. The door-control,
                // locked-for-player and stolen natives are then applied to every spawned vehicle,
                // whatever the file says.
                Function.Call(Hash.SET_ENTITY_AS_MISSION_ENTITY, vec.Handle, true, false);
                Function.Call(Hash.SET_VEHICLE_DOOR_CONTROL, vec.Handle, 1, 1);
                Function.Call(Hash.SET_VEHICLE_DOORS_LOCKED_FOR_PLAYER, vec.Handle, true);
                Function.Call(Hash.SET_VEHICLE_IS_STOLEN, vec, true);
                // Health is set to 1000 and the saved colours and livery are applied after
                // creation. Missing colour keys fall back to Blue, and a missing livery to 0.
                vec.Health = 1000;
                vec.PrimaryColor = vecPrimaryColor;
                vec.SecondaryColor = vecSecondaryColor;
                vec.Livery = Livery;
                // The three vehicle lists get one entry each per created vehicle and none for
                // skipped models, keeping their indexes aligned.
                my_vecs19.Add(vec);
                my_vecs_modle19.Add(Model);
                my_vecsNumber19.Add(my_vecsNumber);
                }
                model.MarkAsNoLongerNeeded();
            }
            

            // The objective is registered here, after props and vehicles exist and before any
            // characters are spawned. It receives objective 20's settings, its position through
            // zero and its own wanted-level string.
            Objevtives(ObjType, pedsModel, pedsTask, pedsWeapon, PrimaryColor, SecondaryColor, 0, zero, true, ObjectiveText, ObjectiveHeading, destinationPos, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, ObjectiveWantedLevel);

            // TotalPeds, like TotalVehicles9, is a class field overwritten with this file's entry
            // count, not with the number of characters actually created.
            missionPedData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_peds19.txt");
            TotalPeds = missionPedData.GetValue<int>("settings", "my_peds19Count", 0);

            for (int i = 0; i < TotalPeds; i++)
            {
                float x = missionPedData.GetValue<float>("settings", "my_peds19[" + i + "]Positionx", 0.0f);
                float y = missionPedData.GetValue<float>("settings", "my_peds19[" + i + "]Positiony", 0.0f);
                float z = missionPedData.GetValue<float>("settings", "my_peds19[" + i + "]Positionz", 0.0f);
                string model = missionPedData.GetValue<string>("settings", "my_peds19[" + i + "]Model", "");
                float heading = missionPedData.GetValue<float>("settings", "my_peds19[" + i + "]Heading", 0.0f);
                int my_peds_waypoint = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]my_peds_waypoint", 0);
                // Task number, waypoint and the behaviour values below are handed to tasks; most
                // are also kept in the per-character lists at the end of the loop.
                int task = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]Task", 0);
                // The defaults shape a character saved with few keys. The weapon default
                // "PICKUP_WEAPON_PISTOL" matches no case of the weapon switch below, so such a
                // character gets no weapon from it. It still gets the "Default" variation, 60
                // accuracy, 100 health, no armour, a 30 engage range and the smoking scenario.
                string weapon = missionPedData.GetValue<string>("settings", "my_peds19[" + i + "]Weapon", "PICKUP_WEAPON_PISTOL");
                // Group selects the relationship and blip setup applied when modActivated is set.
                // The seat position is used for group 2 and is also passed to tasks.
                int pedGroup = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]Group", 0);
                int seatPosition = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]SeatPosition", 0);
                string my_peds_variation = missionPedData.GetValue<string>("settings", "my_peds19[" + i + "]my_peds_variation", "Default");
                int my_peds_Accuracy = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]my_peds_Accuracy", 60);
                int my_peds_Health = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]my_peds_Health", 100);
                int my_peds_Armour = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]my_peds_Armour", 0);
                // Invincibility, can-leave-guard-range and variation are kept as strings and
                // compared to exact text later, so "true" in lower case does not match "True".
                string my_peds_Invincible = missionPedData.GetValue<string>("settings", "my_peds19[" + i + "]my_peds_Invincible", "False");
                float my_peds_DrivingSpeed = missionPedData.GetValue<float>("settings", "my_peds19[" + i + "]my_peds_DrivingSpeed", 60.0f);
                string my_peds_DrivingStyle = missionPedData.GetValue<string>("settings", "my_peds19[" + i + "]my_peds_DrivingStyle", "Normal");
                float my_peds_CombatEngaugeRange = missionPedData.GetValue<float>("settings", "my_peds19[" + i + "]my_peds_CombatEngaugeRange", 30.0f);
                float my_peds_Combat_Ability = missionPedData.GetValue<float>("settings", "my_peds19[" + i + "]my_peds_Combat_Ability", 10.0f);
                string my_peds_CanLeaveGuardRange = missionPedData.GetValue<string>("settings", "my_peds19[" + i + "]my_peds_CanLeaveGuardRange", "True");
                float my_peds_GuardRange = missionPedData.GetValue<float>("settings", "my_peds19[" + i + "]my_peds_GuardRange", 15.0f);
                int my_peds_VecFallowDist = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]my_peds_VecFallowDist", 5);
                float my_peds_seeingRange = missionPedData.GetValue<float>("settings", "my_peds19[" + i + "]my_peds_seeingRange", 30.0f);
                float my_peds_hearingRange = missionPedData.GetValue<float>("settings", "my_peds19[" + i + "]my_peds_hearingRange", 60.0f);
                int my_peds_group_numb = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]my_peds_group_numb", 0);
                string my_peds_senario = missionPedData.GetValue<string>("settings", "my_peds19[" + i + "]my_peds_senario", "WORLD_HUMAN_SMOKING");
                bool my_peds_can_exit_vehicle = missionPedData.GetValue<bool>("settings", "my_peds19[" + i + "]my_peds_can_exit_vehicle", false);

                // Each of the twelve appearance slots has a drawable and texture pair that
                // defaults to 0. The three accessory slots further down default to -1 for both
                // index and texture.
                int COMPONENT_FACE_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_FACE_DRAWABLE", 0);
                int COMPONENT_FACE_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_FACE_TEXTURE", 0);

                int COMPONENT_HEAD_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_HEAD_DRAWABLE", 0);
                int COMPONENT_HEAD_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_HEAD_TEXTURE", 0);

                int COMPONENT_HAIR_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_HAIR_DRAWABLE", 0);
                int COMPONENT_HAIR_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_HAIR_TEXTURE", 0);

                int COMPONENT_TORSO_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_TORSO_DRAWABLE", 0);
                int COMPONENT_TORSO_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_TORSO_TEXTURE", 0);

                int COMPONENT_LEGS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_LEGS_DRAWABLE", 0);
                int COMPONENT_LEGS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_LEGS_TEXTURE", 0);

                int COMPONENT_HANDS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_HANDS_DRAWABLE", 0);
                int COMPONENT_HANDS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_HANDS_TEXTURE", 0);

                int COMPONENT_FEET_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_FEET_DRAWABLE", 0);
                int COMPONENT_FEET_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_FEET_TEXTURE", 0);

                int COMPONENT_EYES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_EYES_DRAWABLE", 0);
                int COMPONENT_EYES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_EYES_TEXTURE", 0);

                int COMPONENT_ACCESSORIES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_ACCESSORIES_DRAWABLE", 0);
                int COMPONENT_ACCESSORIES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_ACCESSORIES_TEXTURE", 0);

                int COMPONENT_TASKS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_TASKS_DRAWABLE", 0);
                int COMPONENT_TASKS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_TASKS_TEXTURE", 0);

                int COMPONENT_TEXTURES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_TEXTURES_DRAWABLE", 0);
                int COMPONENT_TEXTURES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_TEXTURES_TEXTURE", 0);

                int COMPONENT_TORSO2_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_TORSO2_DRAWABLE", 0);
                int COMPONENT_TORSO2_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]COMPONENT_TORSO2_TEXTURE", 0);

                int PROP_HATS_INDEX = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]PROP_HATS_INDEX", -1);
                int PROP_HATS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]PROP_HATS_TEXTURE", -1);

                int PROP_GLASSES_INDEX = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]PROP_GLASSES_INDEX", -1);
                int PROP_GLASSES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]PROP_GLASSES_TEXTURE", -1);

                int PROP_EARS_INDEX = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]PROP_EARS_INDEX", -1);
                int PROP_EARS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds19[" + i + "]PROP_EARS_TEXTURE", -1);

                // The boolean is the inverse of the saved text: "True" gives false, while "False"
                // and any other value give true. The boolean goes only to tasks;
                // my_peds_CanLeaveGuardRange19 keeps the original string.
                bool canLeaveGruarRange;
                switch (my_peds_CanLeaveGuardRange)
                {
                    case "True":
                        canLeaveGruarRange = false;
                        break;

                    case "False":
                        canLeaveGruarRange = true;
                        break;

                    default:
                        canLeaveGruarRange = true;
                        break;
                }
                Vector3 pos;
                pos.X = x; pos.Y = y; pos.Z = z;

                // Characters use the same request, check and wait sequence as props. A model that
                // fails the checks means no ped, no task call and no list entries for that file
                // index.
                Model model2 = new Model(model);
                model2.Request(250);
                // Check the model is in the CD Image and that it is valid.
                if (model2.IsInCdImage && model2.IsValid)
                {
                    // Wait for the model to load.
                    while (!model2.IsLoaded) Wait(50);
                    Ped ped = World.CreatePed(model2, pos, heading);
                    // The maximum is raised to 1000 before anything else, and the saved
                    // my_peds_Health is written under this maximum after tasks returns.
                    ped.MaxHealth = 1000;
                    // Variation strings other than Default, Random and Custom skip appearance
                    // setup, leaving the ped as CreatePed produced it.
                    switch (my_peds_variation)
                    {
                        case "Default":

                            Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, ped);
                            break;

                        case "Random":
                            Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, ped, true);
                            break;

                        case "Custom":

                            // In Custom mode each component slot from 0 to 11 is checked with
                            // IS_PED_COMPONENT_VARIATION_VALID and set only when the pair is
                            // valid. A bad pair leaves that slot as the model spawned it, and the
                            // remaining slots are still applied.
                            bool COMPONENT_FACE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped, 0, COMPONENT_FACE_DRAWABLE, COMPONENT_FACE_TEXTURE, 2);
                            if (COMPONENT_FACE)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 0, COMPONENT_FACE_DRAWABLE, COMPONENT_FACE_TEXTURE, 2);
                            }

                            bool COMPONENT_HEAD = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped, 1, COMPONENT_HEAD_DRAWABLE, COMPONENT_HEAD_TEXTURE, 2);
                            if (COMPONENT_HEAD)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 1, COMPONENT_HEAD_DRAWABLE, COMPONENT_HEAD_TEXTURE, 2);
                            }

                            bool COMPONENT_HAIR = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped, 2, COMPONENT_HAIR_DRAWABLE, COMPONENT_HAIR_TEXTURE, 2);
                            if (COMPONENT_HAIR)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 2, COMPONENT_HAIR_DRAWABLE, COMPONENT_HAIR_TEXTURE, 2);
                            }

                            // Slot 3 takes the TORSO drawable and texture, and slot 11 takes the
                            // TORSO2 pair, whatever the local bool names suggest.
                            bool COMPONENT_TORSO2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped, 3, COMPONENT_TORSO_DRAWABLE, COMPONENT_TORSO_TEXTURE, 2);
                            if (COMPONENT_TORSO2)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 3, COMPONENT_TORSO_DRAWABLE, COMPONENT_TORSO_TEXTURE, 2);
                            }

                            bool COMPONENT_LEGS = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped, 4, COMPONENT_LEGS_DRAWABLE, COMPONENT_LEGS_TEXTURE, 2);
                            if (COMPONENT_LEGS)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 4, COMPONENT_LEGS_DRAWABLE, COMPONENT_LEGS_TEXTURE, 2);
                            }

                            bool COMPONENT_HANDS = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped, 5, COMPONENT_HANDS_DRAWABLE, COMPONENT_HANDS_TEXTURE, 2);
                            if (COMPONENT_HANDS)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 5, COMPONENT_HANDS_DRAWABLE, COMPONENT_HANDS_TEXTURE, 2);
                            }

                            bool COMPONENT_FEET = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped, 6, COMPONENT_FEET_DRAWABLE, COMPONENT_FEET_TEXTURE, 2);
                            if (COMPONENT_FEET)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 6, COMPONENT_FEET_DRAWABLE, COMPONENT_FEET_TEXTURE, 2);
                            }

                            bool COMPONENT_EYES = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped, 7, COMPONENT_EYES_DRAWABLE, COMPONENT_EYES_TEXTURE, 2);
                            if (COMPONENT_EYES)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 7, COMPONENT_EYES_DRAWABLE, COMPONENT_EYES_TEXTURE, 2);
                            }

                            bool COMPONENT_ACCESSORIES = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped, 8, COMPONENT_ACCESSORIES_DRAWABLE, COMPONENT_ACCESSORIES_TEXTURE, 2);
                            if (COMPONENT_ACCESSORIES)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 8, COMPONENT_ACCESSORIES_DRAWABLE, COMPONENT_ACCESSORIES_TEXTURE, 2);
                            }

                            bool COMPONENT_TASKS = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped, 9, COMPONENT_TASKS_DRAWABLE, COMPONENT_TASKS_TEXTURE, 2);
                            if (COMPONENT_TASKS)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 9, COMPONENT_TASKS_DRAWABLE, COMPONENT_TASKS_TEXTURE, 2);
                            }

                            bool COMPONENT_TEXTURES = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped, 10, COMPONENT_TEXTURES_DRAWABLE, COMPONENT_TEXTURES_TEXTURE, 2);
                            if (COMPONENT_TEXTURES)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 10, COMPONENT_TEXTURES_DRAWABLE, COMPONENT_TEXTURES_TEXTURE, 2);
                            }

                            bool COMPONENT_TORSO = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped, 11, COMPONENT_TORSO2_DRAWABLE, COMPONENT_TORSO2_TEXTURE, 2);
                            if (COMPONENT_TORSO)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 11, COMPONENT_TORSO2_DRAWABLE, COMPONENT_TORSO2_TEXTURE, 2);
                            }

                            // All props are cleared before accessory slots 0, 1 and 2 are tried. A
                            // slot whose saved pair fails IS_PED_PROP_VALID, such as the -1
                            // defaults, therefore ends up empty rather than keeping what the model
                            // spawned with.
                            Function.Call(Hash.CLEAR_ALL_PED_PROPS, ped);
                            bool PROP_HATS = Function.Call<bool>(Hash.IS_PED_PROP_VALID, ped, 0, PROP_HATS_INDEX, PROP_HATS_TEXTURE, 2);
                            if (PROP_HATS)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, ped, 0, PROP_HATS_INDEX, PROP_HATS_TEXTURE, 2);
                            }
                            bool PROP_GLASSES = Function.Call<bool>(Hash.IS_PED_PROP_VALID, ped, 1, PROP_GLASSES_INDEX, PROP_GLASSES_TEXTURE, 2);
                            if (PROP_GLASSES)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, ped, 1, PROP_GLASSES_INDEX, PROP_GLASSES_TEXTURE, 2);
                            }
                            bool PROP_EARS = Function.Call<bool>(Hash.IS_PED_PROP_VALID, ped, 2, PROP_EARS_INDEX, PROP_EARS_TEXTURE, 2);
                            if (PROP_EARS)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, ped, 2, PROP_EARS_INDEX, PROP_EARS_TEXTURE, 2);
                            }
                            break;
                    }
                    // Making the ped persistent keeps the game from removing it as ambient
                    // population.
                    ped.IsPersistent = true;
                    // Each listed name gives that weapon with 1000 rounds, equipped at once.
                    // Matching is exact and case-sensitive, so any unlisted string, including the
                    // file default, gives nothing here.
                    switch (weapon)
                    {
                        case "Unarmed":
                            ped.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                            break;

                        case "Knife":
                            ped.Weapons.Give(WeaponHash.Knife, 1000, true, true);
                            break;

                        case "Dagger":
                            ped.Weapons.Give(WeaponHash.Dagger, 1000, true, true);
                            break;

                        case "Hatchet":
                            ped.Weapons.Give(WeaponHash.Hatchet, 1000, true, true);
                            break;

                        case "Nightstick":
                            ped.Weapons.Give(WeaponHash.Nightstick, 1000, true, true);
                            break;

                        case "Hammer":
                            ped.Weapons.Give(WeaponHash.Hammer, 1000, true, true);
                            break;

                        case "Bat":
                            ped.Weapons.Give(WeaponHash.Bat, 1000, true, true);
                            break;

                        case "GolfClub":
                            ped.Weapons.Give(WeaponHash.GolfClub, 1000, true, true);
                            break;

                        case "Crowbar":
                            ped.Weapons.Give(WeaponHash.Crowbar, 1000, true, true);
                            break;

                        case "Pistol":
                            ped.Weapons.Give(WeaponHash.Pistol, 1000, true, true);
                            break;

                        case "CombatPistol":
                            ped.Weapons.Give(WeaponHash.CombatPistol, 1000, true, true);
                            break;

                        case "APPistol":
                            ped.Weapons.Give(WeaponHash.APPistol, 1000, true, true);
                            break;

                        case "Pistol50":
                            ped.Weapons.Give(WeaponHash.Pistol50, 1000, true, true);
                            break;

                        case "SNSPistol":
                            ped.Weapons.Give(WeaponHash.SNSPistol, 1000, true, true);
                            break;

                        case "HeavyPistol":
                            ped.Weapons.Give(WeaponHash.HeavyPistol, 1000, true, true);
                            break;

                        case "VintagePistol":
                            ped.Weapons.Give(WeaponHash.VintagePistol, 1000, true, true);
                            break;

                        case "MicroSMG":
                            ped.Weapons.Give(WeaponHash.MicroSMG, 1000, true, true);
                            break;

                        case "SMG":
                            ped.Weapons.Give(WeaponHash.SMG, 1000, true, true);
                            break;

                        case "AssaultSMG":
                            ped.Weapons.Give(WeaponHash.AssaultSMG, 1000, true, true);
                            break;

                        case "CombatPDW":
                            ped.Weapons.Give(WeaponHash.CombatPDW, 1000, true, true);
                            break;

                        case "AssaultRifle":
                            ped.Weapons.Give(WeaponHash.AssaultRifle, 1000, true, true);
                            break;

                        case "CarbineRifle":
                            ped.Weapons.Give(WeaponHash.CarbineRifle, 1000, true, true);
                            break;

                        case "AdvancedRifle":
                            ped.Weapons.Give(WeaponHash.AdvancedRifle, 1000, true, true);
                            break;

                        case "BullpupRifle":
                            ped.Weapons.Give(WeaponHash.BullpupRifle, 1000, true, true);
                            break;

                        case "SpecialCarbine":
                            ped.Weapons.Give(WeaponHash.SpecialCarbine, 1000, true, true);
                            break;

                        case "Musket":
                            ped.Weapons.Give(WeaponHash.Musket, 1000, true, true);
                            break;

                        case "MG":
                            ped.Weapons.Give(WeaponHash.MG, 1000, true, true);
                            break;

                        case "CombatMG":
                            ped.Weapons.Give(WeaponHash.CombatMG, 1000, true, true);
                            break;

                        case "Gusenberg":
                            ped.Weapons.Give(WeaponHash.Gusenberg, 1000, true, true);
                            break;

                        case "PumpShotgun":
                            ped.Weapons.Give(WeaponHash.PumpShotgun, 1000, true, true);
                            break;

                        case "SawnOffShotgun":
                            ped.Weapons.Give(WeaponHash.SawnOffShotgun, 1000, true, true);
                            break;

                        case "AssaultShotgun":
                            ped.Weapons.Give(WeaponHash.AssaultShotgun, 1000, true, true);
                            break;

                        case "BullpupShotgun":
                            ped.Weapons.Give(WeaponHash.BullpupShotgun, 1000, true, true);
                            break;

                        case "HeavyShotgun":
                            ped.Weapons.Give(WeaponHash.HeavyShotgun, 1000, true, true);
                            break;

                        case "Railgun":
                            ped.Weapons.Give(WeaponHash.Railgun, 1000, true, true);
                            break;

                        case "StunGun":
                            ped.Weapons.Give(WeaponHash.StunGun, 1000, true, true);
                            break;

                        case "SniperRifle":
                            ped.Weapons.Give(WeaponHash.SniperRifle, 1000, true, true);
                            break;

                        case "HeavySniper":
                            ped.Weapons.Give(WeaponHash.HeavySniper, 1000, true, true);
                            break;

                        case "MarksmanRifle":
                            ped.Weapons.Give(WeaponHash.MarksmanRifle, 1000, true, true);
                            break;

                        case "GrenadeLauncher":
                            ped.Weapons.Give(WeaponHash.GrenadeLauncher, 1000, true, true);
                            break;

                        case "GrenadeLauncherSmoke":
                            ped.Weapons.Give(WeaponHash.GrenadeLauncherSmoke, 1000, true, true);
                            break;

                        case "HomingLauncher":
                            ped.Weapons.Give(WeaponHash.HomingLauncher, 1000, true, true);
                            break;

                        case "Firework":
                            ped.Weapons.Give(WeaponHash.Firework, 1000, true, true);
                            break;

                        case "RPG":
                            ped.Weapons.Give(WeaponHash.RPG, 1000, true, true);
                            break;

                        case "Minigun":
                            ped.Weapons.Give(WeaponHash.Minigun, 1000, true, true);
                            break;

                        case "Grenade":
                            ped.Weapons.Give(WeaponHash.Grenade, 1000, true, true);
                            break;

                        case "StickyBomb":
                            ped.Weapons.Give(WeaponHash.StickyBomb, 1000, true, true);
                            break;

                        case "SmokeGrenade":
                            ped.Weapons.Give(WeaponHash.SmokeGrenade, 1000, true, true);
                            break;

                        case "BZGas":
                            ped.Weapons.Give(WeaponHash.BZGas, 1000, true, true);
                            break;

                        case "Molotov":
                            ped.Weapons.Give(WeaponHash.Molotov, 1000, true, true);
                            break;

                        case "ProximityMine":
                            ped.Weapons.Give(WeaponHash.ProximityMine, 1000, true, true);
                            break;

                        case "Snowball":
                            ped.Weapons.Give(WeaponHash.Snowball, 1000, true, true);
                            break;

                        case "FireExtinguisher":
                            ped.Weapons.Give(WeaponHash.FireExtinguisher, 1000, true, true);
                            break;

                        case "PetrolCan":
                            ped.Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);
                            break;

                        case "Bottle":
                            ped.Weapons.Give(WeaponHash.Bottle, 1000, true, true);
                            break;

                        case "SwitchBlade":
                            ped.Weapons.Give(WeaponHash.SwitchBlade, 1000, true, true);
                            break;

                        case "FlareGun":
                            ped.Weapons.Give(WeaponHash.FlareGun, 1000, true, true);
                            break;

                        case "MarksmanPistol":
                            ped.Weapons.Give(WeaponHash.MarksmanPistol, 1000, true, true);
                            break;

                        case "Revolver":
                            ped.Weapons.Give(WeaponHash.Revolver, 1000, true, true);
                            break;

                        case "CompactRifle":
                            ped.Weapons.Give(WeaponHash.CompactRifle, 1000, true, true);
                            break;

                        case "DoubleBarrelShotgun":
                            ped.Weapons.Give(WeaponHash.DoubleBarrelShotgun, 1000, true, true);
                            break;

                        case "KnuckleDuster":
                            ped.Weapons.Give(WeaponHash.KnuckleDuster, 1000, true, true);
                            break;

                        case "Machete":
                            ped.Weapons.Give(WeaponHash.Machete, 1000, true, true);
                            break;

                        case "MachinePistol":
                            ped.Weapons.Give(WeaponHash.MachinePistol, 1000, true, true);
                            break;

                        case "Flashlight":
                            ped.Weapons.Give(WeaponHash.Flashlight, 1000, true, true);
                            break;

                        case "Ball":
                            ped.Weapons.Give(WeaponHash.Ball, 1000, true, true);
                            break;

                        case "Flare":
                            ped.Weapons.Give(WeaponHash.Flare, 1000, true, true);
                            break;
                    }
                    // Relationship, combat setup and blips are applied only when modActivated is
                    // set. Group 0 becomes a yellow-blipped ally, 1 an enemy, 2 a green-blipped
                    // member of the player's group, and 3 an unarmed member of
                    // Respect_group_Relationship_group. Any other group number gets none of this.
                    if (modActivated)
                    {
                        switch (pedGroup)
                        {
                            case 0:
                                // Allies share the player's relationship group and are sent to
                                // fight hated targets within the saved engage range.
                                ped.RelationshipGroup = player_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, ped, 46, true);

                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, ped, 3, my_peds_can_exit_vehicle);
                                ped.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRange);
                                ped.AddBlip();
                                ped.CurrentBlip.Scale = 0.7f;
                                setBlipText(ped.CurrentBlip, "BLIP_FRIEND", 2);
                                ped.CurrentBlip.Color = BlipColor.Yellow;
                                break;

                            case 1:
                                // Enemies use enemy_group_Relationship_group and the same fight
                                // task and radius as allies.
                                ped.RelationshipGroup = enemy_group_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, ped, 46, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, ped, 3, my_peds_can_exit_vehicle);
                                ped.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRange);
                                ped.AddBlip();
                                ped.CurrentBlip.Scale = 0.7f;
                                // The blip is coloured red and its scale is set to 0.7 and then to
                                // 0, so the last write, 0, is the scale it keeps.
                                ped.CurrentBlip.Color = BlipColor.Red;
                                ped.CurrentBlip.Scale = 0f;
                                break;

                            case 2:
                                ped.RelationshipGroup = player_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, ped, 46, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, ped, 3, my_peds_can_exit_vehicle);
                                // player_group is a class field refreshed with the player's
                                // current group handle. The ped joins that group permanently,
                                // takes the saved seat position as its passenger index, and the
                                // group's formation is set to 0.
                                player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, Game.Player.Handle);
                                Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, ped, player_group);
                                Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, ped, true);
                                Function.Call(Hash.SET_PED_GROUP_MEMBER_PASSENGER_INDEX, ped, seatPosition);
                                Function.Call(Hash.SET_GROUP_FORMATION, player_group, 0);

                                ped.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRange);
                                ped.AddBlip();
                                ped.CurrentBlip.Scale = 0.7f;
                                setBlipText(ped.CurrentBlip, "BLIP_FRIEND", 2);
                                ped.CurrentBlip.Color = BlipColor.Green;
                                break;

                            case 3:
                                // Group 3 gets no fight task. The Unarmed weapon is given and
                                // equipped after the weapon switch above, so a weapon given there
                                // stays in the inventory but is not the one selected.
                                ped.RelationshipGroup = Respect_group_Relationship_group;
                                ped.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                                ped.AddBlip();
                                ped.CurrentBlip.Scale = 0.7f;
                                setBlipText(ped.CurrentBlip, "BLIP_FRIEND", 2);
                                ped.CurrentBlip.Color = BlipColor.Yellow;
                                break;
                        }
                    }

                    // tasks receives the saved task number and behaviour values. Health, armour,
                    // driving speed and seeing and hearing ranges are also written directly on the
                    // ped after it returns.
                    tasks(task, ped, my_peds_waypoint, my_peds_VecFallowDist, my_peds_can_exit_vehicle, my_peds_senario, my_peds_seeingRange, seatPosition, my_peds_hearingRange, my_peds_Health, my_peds_GuardRange, my_peds_DrivingSpeed, my_peds_CombatEngaugeRange, my_peds_Combat_Ability, canLeaveGruarRange, my_peds_Armour);

                    ped.CanSwitchWeapons = true;
                    // With MaxHealth at 1000, the saved health is applied here; for example, an
                    // entry with my_peds_Health 400 ends at 400.
                    ped.Health = my_peds_Health;
                    ped.Armor = my_peds_Armour;
                    ped.DrivingSpeed = my_peds_DrivingSpeed;
                    Function.Call(Hash.SET_PED_SEEING_RANGE, ped, my_peds_seeingRange);
                    Function.Call(Hash.SET_PED_HEARING_RANGE, ped, my_peds_hearingRange);

                    // Only exact "True" or "False" touch invincibility; any other text leaves the
                    // ped as spawned.
                    switch (my_peds_Invincible)
                    {
                        case "True":
                            ped.IsInvincible = true;
                            break;

                        case "False":
                            ped.IsInvincible = false;
                            break;
                    }
                    // Only the six listed names change the driving style; an unknown name leaves
                    // the ped's current style.
                    switch (my_peds_DrivingStyle)
                    {
                        case "AvoidTraffic":
                            ped.DrivingStyle = DrivingStyle.AvoidTraffic;

                            break;

                        case "AvoidTrafficExtremely":
                            ped.DrivingStyle = DrivingStyle.AvoidTrafficExtremely;

                            break;

                        case "IgnoreLights":
                            ped.DrivingStyle = DrivingStyle.IgnoreLights;

                            break;

                        case "Normal":
                            ped.DrivingStyle = DrivingStyle.Normal;
                            break;

                        case "Rushed":
                            ped.DrivingStyle = DrivingStyle.Rushed;
                            break;

                        case "SometimesOvertakeTraffic":
                            ped.DrivingStyle = DrivingStyle.SometimesOvertakeTraffic;
                            break;
                    }

                    // Every list below gets exactly one entry per created ped, in the same order.
                    // Index i in my_peds19 and in each my_peds_...19 list therefore describes the
                    // same character, and a ped whose model was skipped appears in none of them.
                    my_peds19.Add(ped);
                    my_peds_modle19.Add(model);
                    // Accuracy is applied to the ped here and stored in its list in the same step.
                    ped.Accuracy = my_peds_Accuracy;
                    my_peds_Accuracy19.Add(my_peds_Accuracy);
                    my_peds_Health19.Add(my_peds_Health);
                    my_peds_Armour19.Add(my_peds_Armour);
                    my_peds_Invincible19.Add(my_peds_Invincible);
                    my_peds_DrivingSpeed19.Add(my_peds_DrivingSpeed);
                    my_peds_DrivingStyle19.Add(my_peds_DrivingStyle);
                    my_peds_CombatEngaugeRange19.Add(my_peds_CombatEngaugeRange);
                    my_peds_Combat_Ability19.Add(my_peds_Combat_Ability);
                    my_peds_CanLeaveGuardRange19.Add(my_peds_CanLeaveGuardRange);
                    my_peds_GuardRange19.Add(my_peds_GuardRange);
                    my_peds_VecFallowDist19.Add(my_peds_VecFallowDist);
                    my_peds_seeingRange19.Add(my_peds_seeingRange);
                    my_peds_hearingRange19.Add(my_peds_hearingRange);
                    my_peds_group_numb19.Add(my_peds_group_numb);
                    my_peds_group_19.Add(pedGroup);
                    my_peds_seatpos19.Add(seatPosition);
                    my_peds_variation19.Add(my_peds_variation);
                    my_peds_task19.Add(task);
                    my_peds_senario19.Add(my_peds_senario);
                    my_peds_can_exit_vehicle19.Add(my_peds_can_exit_vehicle);
                }
                model2.MarkAsNoLongerNeeded();
            }

            // missionPropData is reused for my_pickups_health19.txt, and every pickup entry uses
            // the prop_ld_health_pack model.
            missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_pickups_health19.txt");
            int pickups_health19Count = missionPropData.GetValue<int>("settings", "pickups_health19Count", 0);
            for (int i = 0; i < pickups_health19Count; i++)
            {
                float x = missionPropData.GetValue<float>("settings", "pickups_health19[" + i + "]Positionx", 0.0f);
                float y = missionPropData.GetValue<float>("settings", "pickups_health19[" + i + "]Positiony", 0.0f);
                float z = missionPropData.GetValue<float>("settings", "pickups_health19[" + i + "]Positionz", 0.0f);

                int pickupHealth = Function.Call<int>(Hash.GET_HASH_KEY, "PICKUP_HEALTH_STANDARD");
                Model propModel = new Model("prop_ld_health_pack");

                propModel.Request(250);
                // Check the model is in the CD Image and that it is valid.
                if (propModel.IsInCdImage && propModel.IsValid)
                {
                    // Wait for the model to load.
                    while (!propModel.IsLoaded) Wait(50);
                    Vector3 pos;
                    pos.X = x; pos.Y = y; pos.Z = z;

                    // A standard health pickup is created at the saved position with a value of
                    // 100. It is appended to my_pickups_health19 only when the model passed its
                    // checks.
                    Pickup pickups_health19 = World.CreatePickup(PickupType.HealthStandard, pos, pos, propModel, 100);
                    my_pickups_health19.Add(pickups_health19);
                }
                propModel.MarkAsNoLongerNeeded();

                // The map blip is added outside the model check, so a green health blip appears
                // for every file entry. my_health_Blips19 can thus hold more entries than
                // my_pickups_health19, and then the two lists are no longer index-aligned.
                Blip blip = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, x, y, z);
                blip.Sprite = BlipSprite.Health;
                blip.Color = BlipColor.Green;
                blip.Scale = 1f;
                my_health_Blips19.Add(blip);
            }
            // MissionFlow is set before the cutscene, music and text calls, so the guard at the
            // top already rejects this method while those run.
            MissionFlow = 41;
            Cutscenes19();
            // The music setting and file are read from objective_music19 and passed through
            // unchanged.
            PlayObjectiveMusic(objective_music19.Setting, objective_music19.File);
            TxtMsg19();
        }
    }
}
