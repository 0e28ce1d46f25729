/*
 * Loads the eighth objective of a saved mission when the mission flow counter reads 16. It reads
 * the objective's settings from Objectives.txt and applies a wanted-level rule. It then spawns
 * props, optional cargobob props, vehicles, peds, and health and armour pickups from per-category
 * text files whose names end in 7. Each created entity goes into class-level lists shared with the
 * rest of the partial class: my_Props7, my_vecs7, my_peds7 and their parallel attribute lists,
 * plus the pickup and blip lists. Every spawn follows one pattern: read values with defaults,
 * request the model, wait until it loads, create the entity, then release the model. The method
 * finishes by setting MissionFlow to 17 and calling this stage's cutscene, music and text-message
 * routines.
 */
using System;
using System.IO;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using System.IO.Compression;

using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{
    /// <summary>
    /// Runs its body only at flow value 16 and blocks inside Script.Wait while models stream in.
    /// The game keeps ticking during those waits, but this method does not return until every
    /// entity for the stage has been created or skipped. All output goes to class fields and lists;
    /// the method returns nothing.
    /// </summary>
    private void LoadObjective8()
    {
        // This gate loads the stage only at flow value 16, and never while the mission-passed
        // screen is showing. The last block moves the value to 17, so once this body completes,
        // later calls fall through it.
        if (MissionFlow.Equals(16) && !DisplayMissionPassedScreen)
        {
            // ScriptSettings reads an INI-style file. Every key below sits in the "settings"
            // section, and GetValue returns the supplied default when a key is absent. A missing
            // entry therefore yields an empty string, 0, false, Blue or "No Change" rather than an
            // error. The folder path is built from the TITLE field, so each saved mission reads
            // from its own folder.
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + @"//Objectives.txt");
            // The objective type string is not examined here. It is forwarded unchanged as the
            // first argument to Objevtives near the end of the method.
            string settingsObjectives8_Type = missionData.GetValue("settings", "Objectives[8]Type", "");
            string settingsmy_Objective_pedsModel8_Type = missionData.GetValue("settings", "my_Objective_pedsModel[8]Type", "");
            // The objective ped task defaults to 1 when the key is missing, not 0, so an objective
            // without this key still passes task 1 on.
            int settingsmy_Objectivepeds_Task8_Type = missionData.GetValue("settings", "my_Objectivepeds_Task[8]Type", 0x1);
            // Both colours are read as VehicleColor values and fall back to VehicleColor.Blue.
            // They are passed on to Objevtives and are not applied to any vehicle in this method.
            VehicleColor settingsmy_vecs8_PrimaryColor = missionData.GetValue("settings", "my_vecs[8]PrimaryColor", VehicleColor.Blue);
            VehicleColor settingsmy_vecs8_SecondaryColor = missionData.GetValue("settings", "my_vecs[8]SecondaryColor", VehicleColor.Blue);
            string settingsObjectives8_Weapon = missionData.GetValue("settings", "Objectives[8]Weapon", "");
            string settingsObjectives8_Text = missionData.GetValue("settings", "Objectives[8]Text", "");
            // The heading defaults to 0 degrees and is forwarded to Objevtives together with the
            // objective position.
            float settingsObjectives8_Heading = missionData.GetValue("settings", "Objectives[8]Heading", 0f);
            Vector3 destinationPos;
            // The destination is stored as three separate float keys, each defaulting to 0. An
            // objective without a destination still produces a vector at the map origin, and only
            // hasDestinationPos marks whether the vector is meant to be used.
            float destinationPosX = missionData.GetValue("settings", "Objectives[8]my_destinationPosx", 0f);
            float destinationPosY = missionData.GetValue("settings", "Objectives[8]my_destinationPosy", 0f);
            float destinationPosZ = missionData.GetValue("settings", "Objectives[8]my_destinationPosz", 0f);
            bool hasDestinationPos = missionData.GetValue("settings", "Objectives[8]my_objective_has_destinationPos", false);
            // These pickup settings and the kill-all-actors flag are read only to be forwarded to
            // Objevtives. Nothing else in this method looks at them.
            bool my_Objectiveped_Has_Pickup = missionData.GetValue("settings", "Objectives[8]my_Objectiveped_Has_Pickup", false);
            string my_Objectiveped_Pickup_Type = missionData.GetValue("settings", "Objectives[8]my_Objectiveped_Pickup_Type", "");
            bool killAllActors = missionData.GetValue("settings", "Objectives[8]my_Objectiveped_kill_all_actors", false);
            string my_Objectiveped_Pickup_Text = missionData.GetValue("settings", "Objectives[8]my_Objectiveped_Pickup_Text", "");
            // The objective's own wanted-level string is passed untouched to Objevtives at the
            // end. The switch below works on a separately read value.
            string ObjectiveWantedLevel = missionData.GetValue("settings", "Objectives[8]ObjectiveWantedLevel", "No Change");
            string text = missionData.GetValue("settings", "Objectives[7]ObjectiveWantedLevel", "No Change");
            // An empty stored value is normalised to "No Change". Like any other string not listed
            // below, it matches no case and leaves the wanted level and the maximum as they are.
            if (text == "")
            {
                text = "No Change";
            }
            // Plain digit strings "0" to "5" set only the current wanted level and leave
            // Game.MaxWantedLevel and max_Wanted untouched. The "Change + Max N" strings also set
            // the game maximum and record N in max_Wanted. For example, "Change + Max 3" sets the
            // maximum to 3, the level to 3 and max_Wanted to 3. "3" sets the level to 3 and keeps
            // whatever cap an earlier stage left in place.
            switch (text)
            {
                case "0":
                    {
                        Game.Player.WantedLevel = 0;
                        break;
                    }
                case "1":
                    {
                        Game.Player.WantedLevel = 1;
                        break;
                    }
                case "2":
                    {
                        Game.Player.WantedLevel = 2;
                        break;
                    }
                case "3":
                    {
                        Game.Player.WantedLevel = 3;
                        break;
                    }
                case "4":
                    {
                        Game.Player.WantedLevel = 4;
                        break;
                    }
                case "5":
                    {
                        Game.Player.WantedLevel = 5;
                        break;
                    }
                // The maximum is assigned before the current level, so the new level is set under
                // the new cap. max_Wanted keeps a script-side copy of the cap for the rest of the
                // class.
                case "Change + Max 0":
                    {
                        Game.MaxWantedLevel = 0;
                        Game.Player.WantedLevel = 0;
                        max_Wanted = 0;
                        break;
                    }
                case "Change + Max 1":
                    {
                        Game.MaxWantedLevel = 1;
                        Game.Player.WantedLevel = 1;
                        max_Wanted = 1;
                        break;
                    }
                case "Change + Max 2":
                    {
                        Game.MaxWantedLevel = 2;
                        Game.Player.WantedLevel = 2;
                        max_Wanted = 2;
                        break;
                    }
                case "Change + Max 3":
                    {
                        Game.MaxWantedLevel = 3;
                        Game.Player.WantedLevel = 3;
                        max_Wanted = 3;
                        break;
                    }
                case "Change + Max 4":
                    {
                        Game.MaxWantedLevel = 4;
                        Game.Player.WantedLevel = 4;
                        max_Wanted = 4;
                        break;
                    }
                case "Change + Max 5":
                    {
                        Game.MaxWantedLevel = 5;
                        Game.Player.WantedLevel = 5;
                        max_Wanted = 5;
                        break;
                    }
            }
            // The local struct destinationPos becomes definitely assigned once all three fields
            // are set, which C# requires before the value can be added to a list or passed by
            // value below.
            destinationPos.X = destinationPosX;
            destinationPos.Y = destinationPosY;
            destinationPos.Z = destinationPosZ;
            // load_destinationPos mirrors the flag into a class field. The vector is appended to
            // my_destinationPos whatever the flag says, so that list gains exactly one entry per
            // stage load, even when the destination is the unused origin vector.
            if (hasDestinationPos == true)
            {
                load_destinationPos = true;
            }
            else
            {
                load_destinationPos = false;
            }
            my_destinationPos.Add(destinationPos);
            // The objective position is read into the shared temp field and then copied field by
            // field into the local endTask. Vector3 is a struct, so later writes to temp elsewhere
            // do not change the endTask value passed to Objevtives.
            temp.X = missionData.GetValue("settings", "Objectives[8]Positionx", 0f);
            temp.Y = missionData.GetValue("settings", "Objectives[8]Positiony", 0f);
            temp.Z = missionData.GetValue("settings", "Objectives[8]Positionz", 0f);
            Vector3 endTask;
            endTask.X = temp.X;
            endTask.Y = temp.Y;
            endTask.Z = temp.Z;
            // Ordinary props come first. The count key decides how many indexed entries are read,
            // starting at index 0. A count of 0 or a missing key skips the loop entirely, and
            // my_Props7 gains nothing.
            missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + @"//my_Props7.txt");
            int my_props7Count;
            my_props7Count = missionPropData.GetValue<int>("settings", "my_props7Count", 0);
            for (int i_my_props7Count = 0; i_my_props7Count < my_props7Count; i_my_props7Count++)
            {
                // Each prop entry is addressed by its index in brackets, so entry 2 reads keys
                // such as "my_props7[2]Positionx". Missing coordinates default to 0 and a missing
                // heading to 0 degrees.
                float my_props7Positionx = missionPropData.GetValue("settings", "my_props7[" + i_my_props7Count + "]Positionx", 0f);
                float my_props7Positiony = missionPropData.GetValue("settings", "my_props7[" + i_my_props7Count + "]Positiony", 0f);
                float my_props7Positionz = missionPropData.GetValue("settings", "my_props7[" + i_my_props7Count + "]Positionz", 0f);
                string my_props7Model = missionPropData.GetValue("settings", "my_props7[" + i_my_props7Count + "]Model", "");
                float my_props7Heading = missionPropData.GetValue("settings", "my_props7[" + i_my_props7Count + "]Heading", 0f);
                // Ordinary props store their model as a numeric hash written as text. int.Parse
                // throws FormatException on an empty or non-numeric value and OverflowException
                // outside Int32 range, and either exception ends this stage load at that point.
                int model = int.Parse(my_props7Model);
                Vector3 my_props7Pos;
                my_props7Pos.X = my_props7Positionx;
                my_props7Pos.Y = my_props7Positiony;
                my_props7Pos.Z = my_props7Positionz;
                Model my_propsmodel;
                my_propsmodel = new Model(model);
                // Request(250) asks the game to stream the model. The IsInCdImage and IsValid
                // checks then skip any hash the game does not know, so such an entry is dropped
                // without an error and nothing is added to my_Props7.
                my_propsmodel.Request(250);
                if (my_propsmodel.IsInCdImage && my_propsmodel.IsValid)
                {
                    // Script.Wait yields to the game in 50 ms steps so streaming can progress. The
                    // loop ends only when IsLoaded becomes true.
                    while (!my_propsmodel.IsLoaded)
                    {
                        Script.Wait(50);
                    }
                    // Only yaw is stored, so the prop is created upright with the stored heading
                    // as its Z rotation. The two true arguments create it as a dynamic prop placed
                    // on the ground.
                    Vector3 my_propsrotation;
                    my_propsrotation.X = 0f;
                    my_propsrotation.Y = 0f;
                    my_propsrotation.Z = my_props7Heading;
                    GTA.Prop my_props = World.CreateProp(my_propsmodel, my_props7Pos, my_propsrotation, true, true);
                    my_Props7.Add(my_props);
                }
                // The model is released on both paths, whether or not the prop was created, so
                // each iteration pairs one request with one release.
                my_propsmodel.MarkAsNoLongerNeeded();
            }
            // The cargobob prop file is optional. Without it the count is forced to 0 and the next
            // loop does nothing. missionPropData then still holds the ordinary prop file, but it
            // is not read again before the health pickup section reloads it.
            if (File.Exists("scripts//bam//missions//" + TITLE + @"//my_cargobob_Props7.txt"))
            {
                missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + @"//my_cargobob_Props7.txt");
                my_props7Count = missionPropData.GetValue<int>("settings", "my_cargobob_Props7Count", 0);
            }
            else
            {
                my_props7Count = 0;
            }
            // The index variable name is reused from the previous loop. Here it runs over cargobob
            // prop entries, and the count now comes from my_cargobob_Props7Count.
            for (int i_my_props7Count = 0; i_my_props7Count < my_props7Count; i_my_props7Count++)
            {
                float my_cargobob_Props7Positionx = missionPropData.GetValue("settings", "my_cargobob_Props7[" + i_my_props7Count + "]Positionx", 0f);
                float my_cargobob_Props7Positiony = missionPropData.GetValue("settings", "my_cargobob_Props7[" + i_my_props7Count + "]Positiony", 0f);
                float my_cargobob_Props7Positionz = missionPropData.GetValue("settings", "my_cargobob_Props7[" + i_my_props7Count + "]Positionz", 0f);
                // Unlike ordinary props, cargobob props store a model name rather than a number.
                // GET_HASH_KEY turns the name into the hash the Model constructor needs, and the
                // original name text is what gets kept in my_cargobob_Props_model7.
                string my_cargobob_Props7_model = missionPropData.GetValue("settings", "my_cargobob_Props7[" + i_my_props7Count + "]my_cargobob_Props_model", "");
                float my_cargobob_Props7Heading = missionPropData.GetValue("settings", "my_cargobob_Props7[" + i_my_props7Count + "]Heading", 0f);
                // The group number defaults to 1 when the key is missing. It is stored as read,
                // without being checked against any range.
                int my_cargobob_Props7_gruop = missionPropData.GetValue("settings", "my_cargobob_Props7[" + i_my_props7Count + "]my_cargobob_Props_gruop", 1);
                Vector3 my_props7Pos;
                my_props7Pos.X = my_cargobob_Props7Positionx;
                my_props7Pos.Y = my_cargobob_Props7Positiony;
                my_props7Pos.Z = my_cargobob_Props7Positionz;
                int new_my_cargobob_Props7_model = Function.Call<int>(Hash.GET_HASH_KEY, my_cargobob_Props7_model);
                Model my_propsmodel;
                my_propsmodel = new Model(new_my_cargobob_Props7_model);
                my_propsmodel.Request(250);
                if (my_propsmodel.IsInCdImage && my_propsmodel.IsValid)
                {
                    while (!my_propsmodel.IsLoaded)
                    {
                        Script.Wait(50);
                    }
                    Vector3 my_cargobob_Props7rotation;
                    my_cargobob_Props7rotation.X = 0f;
                    my_cargobob_Props7rotation.Y = 0f;
                    my_cargobob_Props7rotation.Z = my_cargobob_Props7Heading;
                    GTA.Prop my_props = World.CreateProp(my_propsmodel, my_props7Pos, my_cargobob_Props7rotation, true, true);
                    // Each cargobob prop gets a blue crate-drop blip. Three lists grow together
                    // here: my_cargobob_Props7, my_cargobob_Props_gruop7 and
                    // my_cargobob_Props_model7. Index i in each therefore describes the same prop,
                    // and a skipped model adds to none of them.
                    my_props.AddBlip();
                    my_props.CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    my_props.CurrentBlip.Color = BlipColor.Blue;
                    my_cargobob_Props7.Add(my_props);
                    my_cargobob_Props_gruop7.Add(my_cargobob_Props7_gruop);
                    my_cargobob_Props_model7.Add(my_cargobob_Props7_model);
                }
                my_propsmodel.MarkAsNoLongerNeeded();
            }
            // Vehicles are next. TotalVehicles7 keeps the count from the file, which can be larger
            // than my_vecs7.Count when entries are skipped because their model is unknown.
            missionVecData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + @"//my_vecs7.txt");
            TotalVehicles7 = missionVecData.GetValue<int>("settings", "my_vecs7Count", 0);
            for (int i_my_vecs7 = 0; i_my_vecs7 < TotalVehicles7; i_my_vecs7++)
            {
                float my_vecs7Positionx = missionVecData.GetValue("settings", "my_vecs7[" + i_my_vecs7 + "]Positionx", 0f);
                float my_vecs7Positiony = missionVecData.GetValue("settings", "my_vecs7[" + i_my_vecs7 + "]Positiony", 0f);
                float my_vecs7Positionz = missionVecData.GetValue("settings", "my_vecs7[" + i_my_vecs7 + "]Positionz", 0f);
                string my_vecs7Model = missionVecData.GetValue("settings", "my_vecs7[" + i_my_vecs7 + "]Model", "");
                float my_vecs7Heading = missionVecData.GetValue("settings", "my_vecs7[" + i_my_vecs7 + "]Heading", 0f);
                // Livery defaults to 0, both colours default to Blue, and my_vecsNumber defaults
                // to 0. That number is only stored alongside the vehicle and is not used in this
                // method.
                int my_vecsLivery = missionVecData.GetValue("settings", "my_vecs7[" + i_my_vecs7 + "]Livery", 0);
                VehicleColor my_vecsPrimaryColor = missionVecData.GetValue("settings", "my_vecs7[" + i_my_vecs7 + "]PrimaryColor", VehicleColor.Blue);
                VehicleColor my_vecsSecondaryColor = missionVecData.GetValue("settings", "my_vecs7[" + i_my_vecs7 + "]SecondaryColor", VehicleColor.Blue);
                int my_vecsNumber = missionVecData.GetValue("settings", "my_vecs7[" + i_my_vecs7 + "]my_vecsNumber", 0);
                Vector3 my_vecsPos;
                my_vecsPos.X = my_vecs7Positionx;
                my_vecsPos.Y = my_vecs7Positiony;
                my_vecsPos.Z = my_vecs7Positionz;
                Model my_vecsmodel;
                // The vehicle model is built from a stored name string, unlike the numeric prop
                // hashes, so an unknown name fails the IsInCdImage and IsValid check instead of
                // throwing.
                my_vecsmodel = new Model(my_vecs7Model);
                my_vecsmodel.Request(250);
                if (my_vecsmodel.IsInCdImage && my_vecsmodel.IsValid)
                {
                    while (!my_vecsmodel.IsLoaded)
                    {
                        Script.Wait(50);
                    }
                // The vehicle is created through the CREATE_VEHICLE native at the stored
                // coordinates, with the stored heading in degrees. Function.Call wraps the
                // returned handle as a Vehicle.
                Vehicle my_vecs = Function.Call<Vehicle>(Hash.CREATE_VEHICLE, my_vecsmodel, my_vecsPos.X, my_vecsPos.Y, my_vecsPos.Z, my_vecs7Heading, false, false);
                // Marking the vehicle as a mission entity takes it out of the game's ambient
                // population handling, so it stays in the world while the mission holds it.
                Function.Call(Hash.SET_ENTITY_AS_MISSION_ENTITY, my_vecs.Handle, true, false);
                Function.Call(Hash.SET_VEHICLE_AUTOMATICALLY_ATTACHES, my_vecs.Handle, 1, 1);
                Function.Call((Hash)0x75DBEC174AEEAD10, my_vecs.Handle, true);
                // This collision-loading flag lets the vehicle's surroundings get collision
                // loaded, so the vehicle is not left without ground beneath it when it is spawned
                // away from the player.
                Function.Call(Hash.SET_ENTITY_LOAD_COLLISION_FLAG, my_vecs, true);
                // Health is set to 1000 and the stored colours and livery are applied after
                // creation. A livery index the model does not have is passed through as stored.
                my_vecs.Health = 1000;
                my_vecs.PrimaryColor = my_vecsPrimaryColor;
                my_vecs.SecondaryColor = my_vecsSecondaryColor;
                my_vecs.Livery = my_vecsLivery;
                // my_vecs7, my_vecs_modle7 and my_vecsNumber7 are appended together, which keeps
                // index i aligned across the three lists.
                my_vecs7.Add(my_vecs);
                my_vecs_modle7.Add(my_vecs7Model);
                my_vecsNumber7.Add(my_vecsNumber);
                }
                my_vecsmodel.MarkAsNoLongerNeeded();
            }
            // The objective itself is handed to Objevtives after this stage's vehicles exist and
            // before its peds are spawned. It receives the type, ped model, task, weapon, colours,
            // position (endTask), heading, destination, pickup settings and the objective's own
            // wanted-level string read at the top.
            Objevtives(settingsObjectives8_Type, settingsmy_Objective_pedsModel8_Type, settingsmy_Objectivepeds_Task8_Type, settingsObjectives8_Weapon, settingsmy_vecs8_PrimaryColor, settingsmy_vecs8_SecondaryColor, 0, endTask, true, settingsObjectives8_Text, settingsObjectives8_Heading, destinationPos, hasDestinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, killAllActors, my_Objectiveped_Pickup_Text, ObjectiveWantedLevel);
            // Peds come next. TotalPeds is a shared field that is overwritten with this stage's
            // count. Each entry carries more than fifty keys, all with defaults, so a sparse entry
            // still spawns with 100 health, accuracy 60, no armour and the listed default ranges.
            missionPedData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + @"//my_peds7.txt");
            TotalPeds = missionPedData.GetValue<int>("settings", "my_peds7Count", 0);
            for (int i_my_peds7 = 0; i_my_peds7 < TotalPeds; i_my_peds7++)
            {
                float my_peds7Positionx = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]Positionx", 0f);
                float my_peds7Positiony = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]Positiony", 0f);
                float my_peds7Positionz = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]Positionz", 0f);
                string my_peds7Model = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]Model", "");
                float my_peds7Heading = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]Heading", 0f);
                // The waypoint and task numbers default to 0. They are not interpreted here and
                // are passed straight to tasks.
                int my_peds7_waypoint = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]my_peds_waypoint", 0);
                int my_peds7Task = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]Task", 0);
                string my_peds7Weapon = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]Weapon", "PICKUP_WEAPON_PISTOL");
                // Group defaults to 0, which selects the player-relationship branch further down
                // when modActivated is set. Seat position defaults to 0 and is used both as a
                // passenger index and as a tasks argument.
                int my_peds7Group = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]Group", 0);
                int my_peds7SeatPosition = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]SeatPosition", 0);
                // The variation defaults to "Default". Invincible and CanLeaveGuardRange are kept
                // as the strings "True" or "False" rather than bools and are matched as exact text
                // later.
                string my_peds7_variation = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]my_peds_variation", "Default");
                int my_peds7Accuracy = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]my_peds_Accuracy", 60);
                int my_peds_Health = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]my_peds_Health", 100);
                int my_peds_Armour = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]my_peds_Armour", 0);
                string my_peds_Invincible = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]my_peds_Invincible", "False");
                // Speeds and ranges are floats: driving speed 60, combat engage range 30, combat
                // ability 10, guard range 15, seeing range 30 and hearing range 60 when their keys
                // are missing. The vehicle follow distance is an int with a default of 5.
                float my_peds_DrivingSpeed = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]my_peds_DrivingSpeed", 60f);
                string my_peds_DrivingStyle = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]my_peds_DrivingStyle", "Normal");
                float my_peds_CombatEngaugeRange = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]my_peds_CombatEngaugeRange", 30f);
                float my_peds_Combat_Ability = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]my_peds_Combat_Ability", 10f);
                string my_peds_CanLeaveGuardRange = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]my_peds_CanLeaveGuardRange", "True");
                float my_peds_GuardRange = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]my_peds_GuardRange", 15f);
                int my_peds_VecFallowDist = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]my_peds_VecFallowDist", 5);
                float my_peds_seeingRange = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]my_peds_seeingRange", 30f);
                float my_peds_hearingRange = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]my_peds_hearingRange", 60f);
                int my_peds_group_numb = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]my_peds_group_numb", 0);
                // The scenario name defaults to "WORLD_HUMAN_SMOKING", and the can-exit-vehicle
                // flag defaults to false. Both are passed to tasks, and the flag also sets a
                // combat attribute in the group branches.
                string my_peds_senario = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]my_peds_senario", "WORLD_HUMAN_SMOKING");
                bool my_peds_can_exit_vehicle = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]my_peds_can_exit_vehicle", false);
                // The component pairs are used only when the variation is "Custom". Each pair is a
                // drawable and a texture for one slot, and both default to 0.
                int COMPONENT_FACE_DRAWABLE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_FACE_DRAWABLE", 0);
                int COMPONENT_FACE_TEXTURE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_FACE_TEXTURE", 0);
                int COMPONENT_HEAD_DRAWABLE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_HEAD_DRAWABLE", 0);
                int COMPONENT_HEAD_TEXTURE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_HEAD_TEXTURE", 0);
                int COMPONENT_HAIR_DRAWABLE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_HAIR_DRAWABLE", 0);
                int COMPONENT_HAIR_TEXTURE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_HAIR_TEXTURE", 0);
                int COMPONENT_TORSO_DRAWABLE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_TORSO_DRAWABLE", 0);
                int COMPONENT_TORSO_TEXTURE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_TORSO_TEXTURE", 0);
                int COMPONENT_LEGS_DRAWABLE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_LEGS_DRAWABLE", 0);
                int COMPONENT_LEGS_TEXTURE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_LEGS_TEXTURE", 0);
                int COMPONENT_HANDS_DRAWABLE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_HANDS_DRAWABLE", 0);
                int COMPONENT_HANDS_TEXTURE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_HANDS_TEXTURE", 0);
                int COMPONENT_FEET_DRAWABLE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_FEET_DRAWABLE", 0);
                int COMPONENT_FEET_TEXTURE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_FEET_TEXTURE", 0);
                int COMPONENT_EYES_DRAWABLE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_EYES_DRAWABLE", 0);
                int COMPONENT_EYES_TEXTURE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_EYES_TEXTURE", 0);
                int COMPONENT_ACCESSORIES_DRAWABLE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_ACCESSORIES_DRAWABLE", 0);
                int COMPONENT_ACCESSORIES_TEXTURE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_ACCESSORIES_TEXTURE", 0);
                int COMPONENT_TASKS_DRAWABLE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_TASKS_DRAWABLE", 0);
                int COMPONENT_TASKS_TEXTURE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_TASKS_TEXTURE", 0);
                int COMPONENT_TEXTURES_DRAWABLE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_TEXTURES_DRAWABLE", 0);
                int COMPONENT_TEXTURES_TEXTURE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_TEXTURES_TEXTURE", 0);
                int COMPONENT_TORSO2_DRAWABLE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_TORSO2_DRAWABLE", 0);
                int COMPONENT_TORSO2_TEXTURE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]COMPONENT_TORSO2_TEXTURE", 0);
                // Hat, glasses and ear props default to -1 for both index and texture. Like the
                // components, they are used only by the "Custom" variation.
                int PROP_HATS_INDEX = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]PROP_HATS_INDEX", -1);
                int PROP_HATS_TEXTURE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]PROP_HATS_TEXTURE", -1);
                int PROP_GLASSES_INDEX = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]PROP_GLASSES_INDEX", -1);
                int PROP_GLASSES_TEXTURE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]PROP_GLASSES_TEXTURE", -1);
                int PROP_EARS_INDEX = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]PROP_EARS_INDEX", -1);
                int PROP_EARS_TEXTURE = missionPedData.GetValue("settings", "my_peds7[" + i_my_peds7 + "]PROP_EARS_TEXTURE", -1);
                // PEDscriptHasHelmet is derived from the CanLeaveGuardRange text and inverted:
                // "True" gives false and "False" gives true. Any other string keeps the initial
                // true. The result goes only to tasks.
                bool PEDscriptHasHelmet = true;
                switch (my_peds_CanLeaveGuardRange)
                {
                    case "True":
                        {
                            PEDscriptHasHelmet = false;
                            break;
                        }
                    case "False":
                        {
                            PEDscriptHasHelmet = true;
                            break;
                        }
                }
                Vector3 my_pedsPos;
                my_pedsPos.X = my_peds7Positionx;
                my_pedsPos.Y = my_peds7Positiony;
                my_pedsPos.Z = my_peds7Positionz;
                Model my_pedsmodel;
                // The ped model comes from a name string, so an unknown name fails the IsInCdImage
                // and IsValid check. Such an entry is then skipped with no ped created and no list
                // entries added.
                my_pedsmodel = new Model(my_peds7Model);
                my_pedsmodel.Request(250);
                if (my_pedsmodel.IsInCdImage && my_pedsmodel.IsValid)
                {
                    while (!my_pedsmodel.IsLoaded)
                    {
                        Script.Wait(50);
                    }
                    // MaxHealth is raised to 1000 right after creation. Stored Health values up to
                    // 1000, assigned further down, then fit under the maximum, for example 500
                    // against 1000.
                    Ped my_peds = World.CreatePed(my_pedsmodel, my_pedsPos, my_peds7Heading);
                    my_peds.MaxHealth = 1000;
                    // With "Default" or "Random" the game chooses the outfit. "Custom" applies the
                    // stored drawable and texture to each of the twelve component slots, numbered
                    // 0 to 11. Any other string leaves the ped as created.
                    switch (my_peds7_variation)
                    {
                        case "Default":
                            {
                                Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, my_peds);
                                break;
                            }
                        case "Random":
                            {
                                Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, my_peds, true);
                                break;
                            }
                        case "Custom":
                            {
                                // Each slot is checked with IS_PED_COMPONENT_VARIATION_VALID
                                // before it is set. A drawable or texture this model does not have
                                // is skipped, and the slot keeps what the ped spawned with. The
                                // final 2 is the palette argument and is the same for every slot.
                                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 0, COMPONENT_FACE_DRAWABLE, COMPONENT_FACE_TEXTURE, 2))
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 0, COMPONENT_FACE_DRAWABLE, COMPONENT_FACE_TEXTURE, 2);
                                }
                                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 1, COMPONENT_HEAD_DRAWABLE, COMPONENT_HEAD_TEXTURE, 2))
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 1, COMPONENT_HEAD_DRAWABLE, COMPONENT_HEAD_TEXTURE, 2);
                                }
                                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 2, COMPONENT_HAIR_DRAWABLE, COMPONENT_HAIR_TEXTURE, 2))
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 2, COMPONENT_HAIR_DRAWABLE, COMPONENT_HAIR_TEXTURE, 2);
                                }
                                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 3, COMPONENT_TORSO_DRAWABLE, COMPONENT_TORSO_TEXTURE, 2))
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 3, COMPONENT_TORSO_DRAWABLE, COMPONENT_TORSO_TEXTURE, 2);
                                }
                                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 4, COMPONENT_LEGS_DRAWABLE, COMPONENT_LEGS_TEXTURE, 2))
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 4, COMPONENT_LEGS_DRAWABLE, COMPONENT_LEGS_TEXTURE, 2);
                                }
                                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 5, COMPONENT_HANDS_DRAWABLE, COMPONENT_HANDS_TEXTURE, 2))
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 5, COMPONENT_HANDS_DRAWABLE, COMPONENT_HANDS_TEXTURE, 2);
                                }
                                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 6, COMPONENT_FEET_DRAWABLE, COMPONENT_FEET_TEXTURE, 2))
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 6, COMPONENT_FEET_DRAWABLE, COMPONENT_FEET_TEXTURE, 2);
                                }
                                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 7, COMPONENT_EYES_DRAWABLE, COMPONENT_EYES_TEXTURE, 2))
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 7, COMPONENT_EYES_DRAWABLE, COMPONENT_EYES_TEXTURE, 2);
                                }
                                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 8, COMPONENT_ACCESSORIES_DRAWABLE, COMPONENT_ACCESSORIES_TEXTURE, 2))
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 8, COMPONENT_ACCESSORIES_DRAWABLE, COMPONENT_ACCESSORIES_TEXTURE, 2);
                                }
                                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 9, COMPONENT_TASKS_DRAWABLE, COMPONENT_TASKS_TEXTURE, 2))
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 9, COMPONENT_TASKS_DRAWABLE, COMPONENT_TASKS_TEXTURE, 2);
                                }
                                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 10, COMPONENT_TEXTURES_DRAWABLE, COMPONENT_TEXTURES_TEXTURE, 2))
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 10, COMPONENT_TEXTURES_DRAWABLE, COMPONENT_TEXTURES_TEXTURE, 2);
                                }
                                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 11, COMPONENT_TORSO2_DRAWABLE, COMPONENT_TORSO2_TEXTURE, 2))
                                {
                                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 11, COMPONENT_TORSO2_DRAWABLE, COMPONENT_TORSO2_TEXTURE, 2);
                                }
                                // All props are cleared first, so the custom set replaces any the
                                // ped spawned with. Hat (slot 0), glasses (slot 1) and ear (slot
                                // 2) props are then applied only when the stored pair passes
                                // _IS_PED_PROP_VALID. With the -1 defaults, that check alone
                                // decides whether a slot gets a prop.
                                Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds);
                                if (Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds, 0, PROP_HATS_INDEX, PROP_HATS_TEXTURE, 2))
                                {
                                    Function.Call(Hash.SET_PED_PROP_INDEX, my_peds, 0, PROP_HATS_INDEX, PROP_HATS_TEXTURE, 2);
                                }
                                if (Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds, 1, PROP_GLASSES_INDEX, PROP_GLASSES_TEXTURE, 2))
                                {
                                    Function.Call(Hash.SET_PED_PROP_INDEX, my_peds, 1, PROP_GLASSES_INDEX, PROP_GLASSES_TEXTURE, 2);
                                }
                                if (Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds, 2, PROP_EARS_INDEX, PROP_EARS_TEXTURE, 2))
                                {
                                    Function.Call(Hash.SET_PED_PROP_INDEX, my_peds, 2, PROP_EARS_INDEX, PROP_EARS_TEXTURE, 2);
                                }
                                break;
                            }
                    }
                    // Persistence keeps the game from cleaning up the ped the way it does ambient
                    // peds, so the references stored in my_peds7 stay usable.
                    my_peds.IsPersistent = true;
                    // Each weapon name maps to the WeaponHash member of the same name. A match
                    // gives 1000 rounds and equips the weapon at once, with ammo loaded. A name
                    // that matches no case gives no weapon here, and the ped keeps whatever it
                    // spawned with.
                    switch (my_peds7Weapon)
                    {
                        case "Unarmed":
                            {
                                my_peds.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                                break;
                            }
                        case "Knife":
                            {
                                my_peds.Weapons.Give(WeaponHash.Knife, 1000, true, true);
                                break;
                            }
                        case "Dagger":
                            {
                                my_peds.Weapons.Give(WeaponHash.Dagger, 1000, true, true);
                                break;
                            }
                        case "Hatchet":
                            {
                                my_peds.Weapons.Give(WeaponHash.Hatchet, 1000, true, true);
                                break;
                            }
                        case "Nightstick":
                            {
                                my_peds.Weapons.Give(WeaponHash.Nightstick, 1000, true, true);
                                break;
                            }
                        case "Hammer":
                            {
                                my_peds.Weapons.Give(WeaponHash.Hammer, 1000, true, true);
                                break;
                            }
                        case "Bat":
                            {
                                my_peds.Weapons.Give(WeaponHash.Bat, 1000, true, true);
                                break;
                            }
                        case "GolfClub":
                            {
                                my_peds.Weapons.Give(WeaponHash.GolfClub, 1000, true, true);
                                break;
                            }
                        case "Crowbar":
                            {
                                my_peds.Weapons.Give(WeaponHash.Crowbar, 1000, true, true);
                                break;
                            }
                        case "Pistol":
                            {
                                my_peds.Weapons.Give(WeaponHash.Pistol, 1000, true, true);
                                break;
                            }
                        case "CombatPistol":
                            {
                                my_peds.Weapons.Give(WeaponHash.CombatPistol, 1000, true, true);
                                break;
                            }
                        case "APPistol":
                            {
                                my_peds.Weapons.Give(WeaponHash.APPistol, 1000, true, true);
                                break;
                            }
                        case "Pistol50":
                            {
                                my_peds.Weapons.Give(WeaponHash.Pistol50, 1000, true, true);
                                break;
                            }
                        case "SNSPistol":
                            {
                                my_peds.Weapons.Give(WeaponHash.SNSPistol, 1000, true, true);
                                break;
                            }
                        case "HeavyPistol":
                            {
                                my_peds.Weapons.Give(WeaponHash.HeavyPistol, 1000, true, true);
                                break;
                            }
                        case "VintagePistol":
                            {
                                my_peds.Weapons.Give(WeaponHash.VintagePistol, 1000, true, true);
                                break;
                            }
                        case "MicroSMG":
                            {
                                my_peds.Weapons.Give(WeaponHash.MicroSMG, 1000, true, true);
                                break;
                            }
                        case "SMG":
                            {
                                my_peds.Weapons.Give(WeaponHash.SMG, 1000, true, true);
                                break;
                            }
                        case "AssaultSMG":
                            {
                                my_peds.Weapons.Give(WeaponHash.AssaultSMG, 1000, true, true);
                                break;
                            }
                        case "CombatPDW":
                            {
                                my_peds.Weapons.Give(WeaponHash.CombatPDW, 1000, true, true);
                                break;
                            }
                        case "AssaultRifle":
                            {
                                my_peds.Weapons.Give(WeaponHash.AssaultRifle, 1000, true, true);
                                break;
                            }
                        case "CarbineRifle":
                            {
                                my_peds.Weapons.Give(WeaponHash.CarbineRifle, 1000, true, true);
                                break;
                            }
                        case "AdvancedRifle":
                            {
                                my_peds.Weapons.Give(WeaponHash.AdvancedRifle, 1000, true, true);
                                break;
                            }
                        case "BullpupRifle":
                            {
                                my_peds.Weapons.Give(WeaponHash.BullpupRifle, 1000, true, true);
                                break;
                            }
                        case "SpecialCarbine":
                            {
                                my_peds.Weapons.Give(WeaponHash.SpecialCarbine, 1000, true, true);
                                break;
                            }
                        case "Musket":
                            {
                                my_peds.Weapons.Give(WeaponHash.Musket, 1000, true, true);
                                break;
                            }
                        case "MG":
                            {
                                my_peds.Weapons.Give(WeaponHash.MG, 1000, true, true);
                                break;
                            }
                        case "CombatMG":
                            {
                                my_peds.Weapons.Give(WeaponHash.CombatMG, 1000, true, true);
                                break;
                            }
                        case "Gusenberg":
                            {
                                my_peds.Weapons.Give(WeaponHash.Gusenberg, 1000, true, true);
                                break;
                            }
                        case "PumpShotgun":
                            {
                                my_peds.Weapons.Give(WeaponHash.PumpShotgun, 1000, true, true);
                                break;
                            }
                        case "SawnOffShotgun":
                            {
                                my_peds.Weapons.Give(WeaponHash.SawnOffShotgun, 1000, true, true);
                                break;
                            }
                        case "AssaultShotgun":
                            {
                                my_peds.Weapons.Give(WeaponHash.AssaultShotgun, 1000, true, true);
                                break;
                            }
                        case "BullpupShotgun":
                            {
                                my_peds.Weapons.Give(WeaponHash.BullpupShotgun, 1000, true, true);
                                break;
                            }
                        case "HeavyShotgun":
                            {
                                my_peds.Weapons.Give(WeaponHash.HeavyShotgun, 1000, true, true);
                                break;
                            }
                        case "Railgun":
                            {
                                my_peds.Weapons.Give(WeaponHash.Railgun, 1000, true, true);
                                break;
                            }
                        case "StunGun":
                            {
                                my_peds.Weapons.Give(WeaponHash.StunGun, 1000, true, true);
                                break;
                            }
                        case "SniperRifle":
                            {
                                my_peds.Weapons.Give(WeaponHash.SniperRifle, 1000, true, true);
                                break;
                            }
                        case "HeavySniper":
                            {
                                my_peds.Weapons.Give(WeaponHash.HeavySniper, 1000, true, true);
                                break;
                            }
                        case "MarksmanRifle":
                            {
                                my_peds.Weapons.Give(WeaponHash.MarksmanRifle, 1000, true, true);
                                break;
                            }
                        case "GrenadeLauncher":
                            {
                                my_peds.Weapons.Give(WeaponHash.GrenadeLauncher, 1000, true, true);
                                break;
                            }
                        case "GrenadeLauncherSmoke":
                            {
                                my_peds.Weapons.Give(WeaponHash.GrenadeLauncherSmoke, 1000, true, true);
                                break;
                            }
                        case "HomingLauncher":
                            {
                                my_peds.Weapons.Give(WeaponHash.HomingLauncher, 1000, true, true);
                                break;
                            }
                        case "Firework":
                            {
                                my_peds.Weapons.Give(WeaponHash.Firework, 1000, true, true);
                                break;
                            }
                        case "RPG":
                            {
                                my_peds.Weapons.Give(WeaponHash.RPG, 1000, true, true);
                                break;
                            }
                        case "Minigun":
                            {
                                my_peds.Weapons.Give(WeaponHash.Minigun, 1000, true, true);
                                break;
                            }
                        case "Grenade":
                            {
                                my_peds.Weapons.Give(WeaponHash.Grenade, 1000, true, true);
                                break;
                            }
                        case "StickyBomb":
                            {
                                my_peds.Weapons.Give(WeaponHash.StickyBomb, 1000, true, true);
                                break;
                            }
                        case "SmokeGrenade":
                            {
                                my_peds.Weapons.Give(WeaponHash.SmokeGrenade, 1000, true, true);
                                break;
                            }
                        case "BZGas":
                            {
                                my_peds.Weapons.Give(WeaponHash.BZGas, 1000, true, true);
                                break;
                            }
                        case "Molotov":
                            {
                                my_peds.Weapons.Give(WeaponHash.Molotov, 1000, true, true);
                                break;
                            }
                        case "ProximityMine":
                            {
                                my_peds.Weapons.Give(WeaponHash.ProximityMine, 1000, true, true);
                                break;
                            }
                        case "Snowball":
                            {
                                my_peds.Weapons.Give(WeaponHash.Snowball, 1000, true, true);
                                break;
                            }
                        case "FireExtinguisher":
                            {
                                my_peds.Weapons.Give(WeaponHash.FireExtinguisher, 1000, true, true);
                                break;
                            }
                        case "PetrolCan":
                            {
                                my_peds.Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);
                                break;
                            }
                        case "Bottle":
                            {
                                my_peds.Weapons.Give(WeaponHash.Bottle, 1000, true, true);
                                break;
                            }
                        case "SwitchBlade":
                            {
                                my_peds.Weapons.Give(WeaponHash.SwitchBlade, 1000, true, true);
                                break;
                            }
                        case "FlareGun":
                            {
                                my_peds.Weapons.Give(WeaponHash.FlareGun, 1000, true, true);
                                break;
                            }
                        case "MarksmanPistol":
                            {
                                my_peds.Weapons.Give(WeaponHash.MarksmanPistol, 1000, true, true);
                                break;
                            }
                        case "Revolver":
                            {
                                my_peds.Weapons.Give(WeaponHash.Revolver, 1000, true, true);
                                break;
                            }
                        case "CompactRifle":
                            {
                                my_peds.Weapons.Give(WeaponHash.CompactRifle, 1000, true, true);
                                break;
                            }
                        case "DoubleBarrelShotgun":
                            {
                                my_peds.Weapons.Give(WeaponHash.DoubleBarrelShotgun, 1000, true, true);
                                break;
                            }
                        case "KnuckleDuster":
                            {
                                my_peds.Weapons.Give(WeaponHash.KnuckleDuster, 1000, true, true);
                                break;
                            }
                        case "Machete":
                            {
                                my_peds.Weapons.Give(WeaponHash.Machete, 1000, true, true);
                                break;
                            }
                        case "MachinePistol":
                            {
                                my_peds.Weapons.Give(WeaponHash.MachinePistol, 1000, true, true);
                                break;
                            }
                        case "Flashlight":
                            {
                                my_peds.Weapons.Give(WeaponHash.Flashlight, 1000, true, true);
                                break;
                            }
                        case "Ball":
                            {
                                my_peds.Weapons.Give(WeaponHash.Ball, 1000, true, true);
                                break;
                            }
                        case "Flare":
                            {
                                my_peds.Weapons.Give(WeaponHash.Flare, 1000, true, true);
                                break;
                            }
                    }
                    // Relationship and blip setup runs only when modActivated is true. Otherwise
                    // the ped keeps its default relationship group and gets no blip from this
                    // block, though tasks, the stat settings and the list appends below still run.
                    if (modActivated == true)
                    {
                        switch (my_peds7Group)
                        {
                            // Group 0 puts the ped in the player's relationship group and sets
                            // combat attribute 46. It sets attribute 3 from the can-exit-vehicle
                            // flag, starts the ped fighting hated targets within the engage range,
                            // and adds a small yellow friend blip.
                            case 0x0:
                                {
                                    my_peds.RelationshipGroup = player_Relationship_group;
                                    Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, 46, true);
                                    Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, 3, my_peds_can_exit_vehicle);
                                    my_peds.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRange);
                                    my_peds.AddBlip();
                                    my_peds.CurrentBlip.Scale = 0.7f;
                                    setBlipText(my_peds.CurrentBlip, "BLIP_FRIEND", 0x2);
                                    my_peds.CurrentBlip.Color = BlipColor.Yellow;
                                    break;
                                }
                            // Group 1 uses the enemy relationship group, with the same combat
                            // attributes and fight task as group 0 and a red blip.
                            case 0x1:
                                {
                                    my_peds.RelationshipGroup = enemy_group_Relationship_group;
                                    Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, 46, true);
                                    Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, 3, my_peds_can_exit_vehicle);
                                    my_peds.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRange);
                                    my_peds.AddBlip();
                                    my_peds.CurrentBlip.Scale = 0.7f;
                                    my_peds.CurrentBlip.Color = BlipColor.Red;
                                    my_peds.CurrentBlip.Scale = 0.0f;
                                    break;
                                }
                            // Group 2 also makes the ped a follower of the player.
                            // GET_PLAYER_GROUP stores the player's group in the player_group
                            // field, and the ped joins it as a member that never leaves. Its
                            // stored seat position becomes its passenger index. Formation 0 is
                            // applied to the whole group each time a group-2 ped is added.
                            case 0x2:
                                {
                                    my_peds.RelationshipGroup = player_Relationship_group;
                                    Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, 46, true);
                                    Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, 3, my_peds_can_exit_vehicle);
                                    player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, Game.Player.Handle);
                                    Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, my_peds, player_group);
                                    Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, my_peds, true);
                                    Function.Call(Hash.SET_PED_GROUP_MEMBER_PASSENGER_INDEX, my_peds, my_peds7SeatPosition);
                                    Function.Call(Hash.SET_GROUP_FORMATION, player_group, 0);
                                    my_peds.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRange);
                                    my_peds.AddBlip();
                                    my_peds.CurrentBlip.Scale = 0.7f;
                                    setBlipText(my_peds.CurrentBlip, "BLIP_FRIEND", 0x2);
                                    my_peds.CurrentBlip.Color = BlipColor.Green;
                                    break;
                                }
                            // Group 3 uses the respect relationship group and equips unarmed in
                            // place of the weapon given above, and no fight task is started. A
                            // group number outside 0 to 3 matches no case and gets no relationship
                            // group or blip.
                            case 0x3:
                                {
                                    my_peds.RelationshipGroup = Respect_group_Relationship_group;
                                    my_peds.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                                    my_peds.AddBlip();
                                    my_peds.CurrentBlip.Scale = 0.7f;
                                    setBlipText(my_peds.CurrentBlip, "BLIP_FRIEND", 0x2);
                                    my_peds.CurrentBlip.Color = BlipColor.Yellow;
                                    break;
                                }
                        }
                    }
                    // tasks receives the task number and nearly every behaviour setting for this
                    // ped. The assignments after it run later, so within this method health,
                    // armour, driving speed, seeing range and hearing range end up at the stored
                    // values.
                    tasks(my_peds7Task, my_peds, my_peds7_waypoint, my_peds_VecFallowDist, my_peds_can_exit_vehicle, my_peds_senario, my_peds_seeingRange, my_peds7SeatPosition, my_peds_hearingRange, my_peds_Health, my_peds_GuardRange, my_peds_DrivingSpeed, my_peds_CombatEngaugeRange, my_peds_Combat_Ability, PEDscriptHasHelmet, my_peds_Armour);
                    // Allowing weapon switching lets the ped change from the weapon equipped above
                    // to others it holds. The stored health and armour are applied directly, for
                    // example the defaults of 100 and 0.
                    my_peds.CanSwitchWeapons = true;
                    my_peds.Health = my_peds_Health;
                    my_peds.Armor = my_peds_Armour;
                    my_peds.DrivingSpeed = my_peds_DrivingSpeed;
                    Function.Call(Hash.SET_PED_SEEING_RANGE, my_peds, my_peds_seeingRange);
                    Function.Call(Hash.SET_PED_HEARING_RANGE, my_peds, my_peds_hearingRange);
                    // Only the exact strings "True" and "False" change invincibility. Other text,
                    // including lower-case "true", leaves the ped's current setting.
                    switch (my_peds_Invincible)
                    {
                        case "True":
                            {
                                my_peds.IsInvincible = true;
                                break;
                            }
                        case "False":
                            {
                                my_peds.IsInvincible = false;
                                break;
                            }
                    }
                    // Each driving style name maps to a fixed flag value cast to DrivingStyle,
                    // used exactly as written. A name that matches no case leaves the ped's
                    // driving style unchanged, while the text is still stored in
                    // my_peds_DrivingStyle7.
                    switch (my_peds_DrivingStyle)
                    {
                        case "AvoidTraffic":
                            {
                                my_peds.DrivingStyle = (DrivingStyle)786468;
                                break;
                            }
                        case "AvoidTrafficExtremely":
                            {
                                my_peds.DrivingStyle = (DrivingStyle)6;
                                break;
                            }
                        case "IgnoreLights":
                            {
                                my_peds.DrivingStyle = (DrivingStyle)2883621;
                                break;
                            }
                        case "Normal":
                            {
                                my_peds.DrivingStyle = (DrivingStyle)786603;
                                break;
                            }
                        case "Rushed":
                            {
                                my_peds.DrivingStyle = (DrivingStyle)1074528293;
                                break;
                            }
                        case "SometimesOvertakeTraffic":
                            {
                                my_peds.DrivingStyle = (DrivingStyle)5;
                                break;
                            }
                    }
                    // The ped and its stored settings are appended to parallel lists in one block,
                    // so index i of my_peds7 lines up with index i of each my_peds_*7 list. That
                    // alignment holds because every append sits inside the model-valid branch, so
                    // a skipped ped adds to none of them.
                    my_peds7.Add(my_peds);
                    my_peds_modle7.Add(my_peds7Model);
                    // Accuracy is applied to the ped here and also recorded in my_peds_Accuracy7,
                    // default 60.
                    my_peds.Accuracy = my_peds7Accuracy;
                    my_peds_Accuracy7.Add(my_peds7Accuracy);
                    my_peds_Health7.Add(my_peds_Health);
                    my_peds_Armour7.Add(my_peds_Armour);
                    my_peds_Invincible7.Add(my_peds_Invincible);
                    my_peds_DrivingSpeed7.Add(my_peds_DrivingSpeed);
                    my_peds_DrivingStyle7.Add(my_peds_DrivingStyle);
                    my_peds_CombatEngaugeRange7.Add(my_peds_CombatEngaugeRange);
                    my_peds_Combat_Ability7.Add(my_peds_Combat_Ability);
                    my_peds_CanLeaveGuardRange7.Add(my_peds_CanLeaveGuardRange);
                    my_peds_GuardRange7.Add(my_peds_GuardRange);
                    my_peds_VecFallowDist7.Add(my_peds_VecFallowDist);
                    my_peds_seeingRange7.Add(my_peds_seeingRange);
                    my_peds_hearingRange7.Add(my_peds_hearingRange);
                    my_peds_group_numb7.Add(my_peds_group_numb);
                    my_peds_group_7.Add(my_peds7Group);
                    my_peds_seatpos7.Add(my_peds7SeatPosition);
                    my_peds_variation7.Add(my_peds7_variation);
                    my_peds_task7.Add(my_peds7Task);
                    my_peds_senario7.Add(my_peds_senario);
                    my_peds_can_exit_vehicle7.Add(my_peds_can_exit_vehicle);
                }
                my_pedsmodel.MarkAsNoLongerNeeded();
            }
            // Health pickups use the fixed prop_ld_health_pack model and PickupType.HealthStandard
            // with a value of 100. Only positions come from the file, and a missing file or count
            // key gives zero iterations.
            missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + @"//my_pickups_health7.txt");
            int pickups_health7Count = missionPropData.GetValue<int>("settings", "pickups_health7Count", 0);
            for (int i_pickups_health7Count = 0; i_pickups_health7Count < pickups_health7Count; i_pickups_health7Count++)
            {
                float my_pickups_health7Positionx = missionPropData.GetValue("settings", "pickups_health7[" + i_pickups_health7Count + "]Positionx", 0f);
                float my_pickups_health7Positiony = missionPropData.GetValue("settings", "pickups_health7[" + i_pickups_health7Count + "]Positiony", 0f);
                float my_pickups_health7Positionz = missionPropData.GetValue("settings", "pickups_health7[" + i_pickups_health7Count + "]Positionz", 0f);
                int model = Function.Call<int>(Hash.GET_HASH_KEY, "PICKUP_HEALTH_STANDARD");
                Model my_pickups_healthmodel;
                my_pickups_healthmodel = new Model("prop_ld_health_pack");
                my_pickups_healthmodel.Request(250);
                if (my_pickups_healthmodel.IsInCdImage && my_pickups_healthmodel.IsValid)
                {
                    while (!my_pickups_healthmodel.IsLoaded)
                    {
                        Script.Wait(50);
                    }
                    Vector3 my_pickups_healthPos;
                    my_pickups_healthPos.X = my_pickups_health7Positionx;
                    my_pickups_healthPos.Y = my_pickups_health7Positiony;
                    my_pickups_healthPos.Z = my_pickups_health7Positionz;
                    // The same vector is passed as both position and rotation arguments. The
                    // pickup is then stored in my_pickups_health7.
                    GTA.Pickup my_pickups_health = World.CreatePickup(PickupType.HealthStandard, my_pickups_healthPos, my_pickups_healthPos, my_pickups_healthmodel, 100);
                    my_pickups_health7.Add(my_pickups_health);
                }
                my_pickups_healthmodel.MarkAsNoLongerNeeded();
                // A green heart blip is added at the stored coordinates through
                // ADD_BLIP_FOR_COORD. The blip is kept in my_health_Blips7, a list separate from
                // the pickups.
                Blip healthBlip = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, my_pickups_health7Positionx, my_pickups_health7Positiony, my_pickups_health7Positionz);
                healthBlip.Sprite = BlipSprite.Heart;
                healthBlip.Color = BlipColor.Green;
                healthBlip.Scale = 1f;
                my_health_Blips7.Add(healthBlip);
            }
            // Armour pickups repeat the health pattern with the prop_armour_pickup model and
            // PickupType.ArmourStandard, value 100. Their pickups and blips go into
            // my_armor_pickups7 and my_armor_Blips7.
            missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + @"//my_pickups_armor7.txt");
            int my_pickups_armor7Count;
            my_pickups_armor7Count = missionPropData.GetValue<int>("settings", "pickups_armor7Count", 0);
            for (int i_my_pickups_armor7Count = 0; i_my_pickups_armor7Count < my_pickups_armor7Count; i_my_pickups_armor7Count++)
            {
                float my_pickups_armor7Positionx = missionPropData.GetValue("settings", "pickups_armor7[" + i_my_pickups_armor7Count + "]Positionx", 0f);
                float my_pickups_armor7Positiony = missionPropData.GetValue("settings", "pickups_armor7[" + i_my_pickups_armor7Count + "]Positiony", 0f);
                float my_pickups_armor7Positionz = missionPropData.GetValue("settings", "pickups_armor7[" + i_my_pickups_armor7Count + "]Positionz", 0f);
                int model = Function.Call<int>(Hash.GET_HASH_KEY, "prop_armour_pickup");
                Model my_pickups_armormodel;
                my_pickups_armormodel = new Model("prop_armour_pickup");
                my_pickups_armormodel.Request(250);
                if (my_pickups_armormodel.IsInCdImage && my_pickups_armormodel.IsValid)
                {
                    while (!my_pickups_armormodel.IsLoaded)
                    {
                        Script.Wait(50);
                    }
                    Vector3 my_pickups_armorPos;
                    my_pickups_armorPos.X = my_pickups_armor7Positionx;
                    my_pickups_armorPos.Y = my_pickups_armor7Positiony;
                    my_pickups_armorPos.Z = my_pickups_armor7Positionz;
                    GTA.Pickup my_pickups_armor = World.CreatePickup(PickupType.ArmourStandard, my_pickups_armorPos, my_pickups_armorPos, my_pickups_armormodel, 100);
                    my_armor_pickups7.Add(my_pickups_armor);
                }
                my_pickups_armormodel.MarkAsNoLongerNeeded();
                // Each armour entry gets a blue armour blip at its stored coordinates. The blip is
                // kept in my_armor_Blips7 so it can be reached apart from the pickup.
                Blip armorBlip = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, my_pickups_armor7Positionx, my_pickups_armor7Positiony, my_pickups_armor7Positionz);
                armorBlip.Sprite = BlipSprite.ArmorPickup;
                armorBlip.Color = BlipColor.Blue;
                armorBlip.Scale = 1f;
                my_armor_Blips7.Add(armorBlip);
            }
            // Moving MissionFlow to 17 closes the gate at the top of this method, so later calls
            // will not spawn this stage again while the value stays at 17.
            MissionFlow = 17;
            // The stage's follow-ups run in a fixed order: the cutscene, then the music chosen by
            // objective_music7's Setting and File, then the text-message set.
            Cutscenes7();
            PlayObjectiveMusic(objective_music7.Setting, objective_music7.File);
            SendTextMessageSet7();
        }
    }
}
