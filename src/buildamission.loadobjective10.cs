/*
 * Runs once per mission stage: when MissionFlow is 20 and no mission-passed screen is up, it reads
 * objective 10's settings from the mission's Objectives.txt, applies objective 9's wanted-level
 * setting, and spawns the stage's props, cargobob props, vehicles, peds, health pickups and armour
 * pickups from the set-9 settings files under the mission folder named by TITLE. Each spawned
 * entity is appended to index-aligned field lists together with the settings it was made from, so
 * later code can find them again. Objevtives is handed the objective's settings after the vehicles
 * exist and before the peds are spawned. MissionFlow is then moved to 21, which makes the guard
 * fail on later calls, and the cutscene, music and text messages for set 9 are started.
 */
using System;
using System.Linq;
using GTA;
using GTA.Math;
using GTA.Native;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using NativeUI;

public partial class buildamission : Script
{
    /// <summary>
    /// Blocks the calling script while it waits for models to load (Wait in 50 ms steps), so each
    /// call can take several frames before it returns.
    /// </summary>
    private void LoadObjective10()
    {
        // Both conditions must hold; once the body sets MissionFlow to 21 at its end, later calls
        // do nothing until MissionFlow is put back to 20.
        if ((MissionFlow.Equals(20)) && (DisplayMissionPassedScreen == false))
        {
            // Reloads missionData from the mission folder for each call, so edits to
            // Objectives.txt made between stages are picked up; the path is built from TITLE with
            // doubled slashes.
            missionData = GTA.ScriptSettings.Load(string.Concat("scripts//bam//missions//", TITLE, "//Objectives.txt"));
            // Every key read from missionData falls back to its default when absent, so a missing
            // Objectives.txt or key yields an objective of type "" with zero coordinates rather
            // than an exception.
            var my_objective10 = missionData.GetValue<string>("settings", "Objectives[10]Type", "");
            var my_Objectivepeds_pedModel10 = missionData.GetValue<string>("settings", "my_Objective_pedsModel[10]Type", "");
            // The ped task defaults to 1, unlike the per-ped Task key further down, which defaults
            // to 0.
            var my_Objectivepeds_Task10 = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[10]Type", 1);
            // Both colours fall back to (VehicleColor)140 when the keys are absent; they are only
            // passed on to Objevtives.
            var my_Objectivevecs_Color10 = missionData.GetValue<VehicleColor>("settings", "my_vecs[10]PrimaryColor", (VehicleColor)140);
            var my_Objectivevecs_SecondaryColor10 = missionData.GetValue<VehicleColor>("settings", "my_vecs[10]SecondaryColor", (VehicleColor)140);
            var my_Objectivepeds_weapon10 = missionData.GetValue<string>("settings", "Objectives[10]Weapon", "");
            var my_text_objective10 = missionData.GetValue<string>("settings", "Objectives[10]Text", "");
            var my_heading10 = missionData.GetValue<float>("settings", "Objectives[10]Heading", 0);
            var my_objective_DestinationPosx10 = missionData.GetValue<float>("settings", "Objectives[10]my_destinationPosx", 0);
            var my_objective_DestinationPosy10 = missionData.GetValue<float>("settings", "Objectives[10]my_destinationPosy", 0);
            var my_objective_DestinationPosz10 = missionData.GetValue<float>("settings", "Objectives[10]my_destinationPosz", 0);
            // Only this flag decides whether the destination is used; the three coordinates above
            // are read whether or not it is set.
            var my_objective_HasDestinationPos10 = missionData.GetValue<bool>("settings", "Objectives[10]my_objective_has_destinationPos", false);
            var my_objective_HasPickup10 = missionData.GetValue<bool>("settings", "Objectives[10]my_Objectiveped_Has_Pickup", false);
            var my_objective_Pickup_type10 = missionData.GetValue<string>("settings", "Objectives[10]my_Objectiveped_Pickup_Type", "");
            var my_objective_Pickup_kill_all_actors10 = missionData.GetValue<bool>("settings", "Objectives[10]my_Objectiveped_kill_all_actors", false);
            var my_objective_Pickup_text10 = missionData.GetValue<string>("settings", "Objectives[10]my_Objectiveped_Pickup_Text", "");
            // This objective's own wanted-level string is not applied here; it is only passed
            // through to Objevtives at the end of the vehicle stage.
            string ObjectiveWantedLevel10 = missionData.GetValue<string>("settings", "Objectives[10]ObjectiveWantedLevel", "No Change");
            // The wanted level applied now comes from the Objectives[9] key, i.e. the setting
            // stored for the previous objective number.
            string _9 = missionData.GetValue<string>("settings", "Objectives[9]ObjectiveWantedLevel", "No Change");
            // An empty value is treated like the default so it falls into the "No Change" case;
            // any other string that matches no case below also changes nothing.
            if (_9 == "")
            {
                _9 = "No Change";
            }
            // Plain digit cases change only the current wanted level and leave the cap alone; the
            // "Change + Max" cases set the cap first, then the level, then record the cap in
            // max_Wanted for code outside this method.
            switch (_9)
            {
                case "No Change":
                    break;
                // Example: "3" sets the level to 3 while Game.MaxWantedLevel and max_Wanted keep
                // whatever earlier stages left in them.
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
                // Example: "Change + Max 2" sets the cap to 2, the current level to 2, and
                // max_Wanted to 2, so the player can gain no more than two stars from here on.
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
            // Vector3 is a struct, so the three field writes fully initialise it before use.
            Vector3 destinationpos;
            destinationpos.X = my_objective_DestinationPosx10;
            destinationpos.Y = my_objective_DestinationPosy10;
            destinationpos.Z = my_objective_DestinationPosz10;
            // load_destinationPos is a shared field; it is overwritten on every stage load, so it
            // always reflects the most recently loaded objective.
            if (my_objective_HasDestinationPos10 == true)
            {
                load_destinationPos = true;
            }
            else
            {
                load_destinationPos = false;
            }
            // The destination is appended even when the flag is false, so my_destinationPos gains
            // one entry per loaded objective and stays aligned with the objective count.
            my_destinationPos.Add(destinationpos);
            // temp is a shared Vector3 field used here as scratch; its values are copied into the
            // local Objective_pos so later changes to temp do not affect this objective.
            temp.X = missionData.GetValue<float>("settings", "Objectives[10]Positionx", 0);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[10]Positiony", 0);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[10]Positionz", 0);
            Vector3 Objective_pos;
            Objective_pos.X = temp.X;
            Objective_pos.Y = temp.Y;
            Objective_pos.Z = temp.Z;
            //load props;
            missionPropData = GTA.ScriptSettings.Load(string.Concat("scripts//bam//missions//", TITLE, "//my_Props9.txt"));
            // missionPropData is reused for the prop, cargobob-prop, health and armour settings in
            // turn, so each count and loop must run before the next Load replaces it.
            int my_propData_count9 = missionPropData.GetValue<int>("settings", "my_props9Count", 0);

            // Zero or a missing count key skips prop spawning entirely.
            for (int my_Propnumb9 = 0; my_Propnumb9 < my_propData_count9; ++my_Propnumb9)
            {
                var my_Props_pos_x9 = missionPropData.GetValue<float>("settings", string.Concat("my_props9[", my_Propnumb9, "]Positionx"), 0);
                var my_Props_pos_y9 = missionPropData.GetValue<float>("settings", string.Concat("my_props9[", my_Propnumb9, "]Positiony"), 0);
                var my_Props_pos_z9 = missionPropData.GetValue<float>("settings", string.Concat("my_props9[", my_Propnumb9, "]Positionz"), 0);
                var my_Props_model9 = missionPropData.GetValue<string>("settings", string.Concat("my_props9[", my_Propnumb9, "]Model"), "");
                var my_Props_heading9 = missionPropData.GetValue<float>("settings", string.Concat("my_props9[", my_Propnumb9, "]Heading"), 0);
                Vector3 pos;
                pos.X = my_Props_pos_x9;
                pos.Y = my_Props_pos_y9;
                pos.Z = my_Props_pos_z9;
                // Plain props store the model as a numeric hash string, so int.Parse throws on an
                // empty or non-numeric Model value; cargobob props below store a name and hash it
                // instead.
                int __my_Props_model9 = int.Parse(my_Props_model9);
                var my_peds_model = new Model(__my_Props_model9);
                // Request starts streaming the model; the check below skips the entry when the
                // model is not in the game's data or is not valid, so no prop and no list entry
                // are created for it.
                my_peds_model.Request(250);
                if (my_peds_model.IsInCdImage && my_peds_model.IsValid)
                {
                    // Polls in 50 ms steps, yielding to the game each time, until streaming
                    // finishes; there is no time limit on this loop.
                    while (!my_peds_model.IsLoaded)
                    {
                        Wait(50);
                    }
                    Vector3 objectrotation;
                    objectrotation.X = 0;
                    objectrotation.Y = 0;
                    objectrotation.Z = my_Props_heading9;
                    // Only the heading is applied, as rotation about Z; X and Y rotation are fixed
                    // at 0.
                    var temp_prop = World.CreateProp(my_peds_model, pos, objectrotation, true, true);

                    // Only props that were actually created are added, so my_Props9 can hold fewer
                    // entries than the stored count.
                    my_Props9.Add(temp_prop);
                }
                // Called for every entry, created or not, to release the streaming request; the
                // spawned prop stays in the world.
                my_peds_model.MarkAsNoLongerNeeded();
            }
            //load cargobob_props;
            string cargobobPropPath9 = string.Concat("scripts//bam//missions//", TITLE, "//my_cargobob_Props9.txt");
            // A missing cargobob settings file forces the count to 0, so the loop is skipped and
            // the prop settings still held in missionPropData are never read with cargobob keys.
            if (File.Exists(cargobobPropPath9))
            {
                missionPropData = GTA.ScriptSettings.Load(string.Concat("scripts//bam//missions//", TITLE, "//my_cargobob_Props9.txt"));
                my_propData_count9 = missionPropData.GetValue<int>("settings", "my_cargobob_Props9Count", 0);
            }
            else
            {
                my_propData_count9 = 0;
            }

            // Same spawn pattern as the plain props, but each created prop also gets a blue
            // crate-drop blip and two parallel list entries.
            for (int my_Propnumb9 = 0; my_Propnumb9 < my_propData_count9; ++my_Propnumb9)
            {
                var my_Props_pos_x9 = missionPropData.GetValue<float>("settings", string.Concat("my_cargobob_Props9[", my_Propnumb9, "]Positionx"), 0);
                var my_Props_pos_y9 = missionPropData.GetValue<float>("settings", string.Concat("my_cargobob_Props9[", my_Propnumb9, "]Positiony"), 0);
                var my_Props_pos_z9 = missionPropData.GetValue<float>("settings", string.Concat("my_cargobob_Props9[", my_Propnumb9, "]Positionz"), 0);
                // The model here is a name string, turned into a hash with GET_HASH_KEY below,
                // unlike the numeric hashes used for plain props.
                var my_Props_model9 = missionPropData.GetValue<string>("settings", string.Concat("my_cargobob_Props9[", my_Propnumb9, "]my_cargobob_Props_model"), "");
                var my_Props_heading9 = missionPropData.GetValue<float>("settings", string.Concat("my_cargobob_Props9[", my_Propnumb9, "]Heading"), 0);
                // The group key is spelt "gruop" in the stored settings and must stay spelt that
                // way to be read; the group defaults to 1 when absent.
                var my_Props_blip_group9 = missionPropData.GetValue<int>("settings", string.Concat("my_cargobob_Props9[", my_Propnumb9, "]my_cargobob_Props_gruop"), 1);
                Vector3 pos;
                pos.X = my_Props_pos_x9;
                pos.Y = my_Props_pos_y9;
                pos.Z = my_Props_pos_z9;

                // GET_HASH_KEY turns the stored model name into the hash that Model expects.
                int __my_Props_model9 = Function.Call<int>(GTA.Native.Hash.GET_HASH_KEY, my_Props_model9);
                var my_peds_model = new Model(__my_Props_model9);
                my_peds_model.Request(250);
                if (my_peds_model.IsInCdImage && my_peds_model.IsValid)
                {
                    while (!my_peds_model.IsLoaded)
                    {
                        Wait(50);
                    }
                    Vector3 objectrotation;
                    objectrotation.X = 0;
                    objectrotation.Y = 0;
                    objectrotation.Z = my_Props_heading9;
                    var temp_prop = World.CreateProp(my_peds_model, pos, objectrotation, true, true);
                    // AddBlip must come before CurrentBlip is used, since CurrentBlip refers to
                    // the blip just attached.
                    temp_prop.AddBlip();
                    temp_prop.CurrentBlip.Sprite = BlipSprite.CrateDrop;
                    temp_prop.CurrentBlip.Color = BlipColor.Blue;
                    // These three lists are appended together only on success, so index i in each
                    // refers to the same cargobob prop.
                    my_cargobob_Props9.Add(temp_prop);
                    my_cargobob_Props_gruop9.Add(my_Props_blip_group9);
                    my_cargobob_Props_model9.Add(my_Props_model9);
                }
                my_peds_model.MarkAsNoLongerNeeded();
            }

            //load vecs;
            missionVecData = GTA.ScriptSettings.Load(string.Concat("scripts//bam//missions//", TITLE, "//my_vecs9.txt"));
            // TotalVehicles9 is a field, so the count read here stays available to other methods,
            // even though entries whose model fails to load never reach my_vecs9.
            TotalVehicles9 = missionVecData.GetValue<int>("settings", "my_vecs9Count", 0);

            // For each stored vehicle: read its settings, stream its model, create it with the
            // native, mark it as a mission entity, and record it in three parallel lists.
            for (int i2 = 0; i2 < TotalVehicles9; ++i2)
            {
                var my_vecs_pos_x9 = missionVecData.GetValue<float>("settings", string.Concat("my_vecs9[", i2, "]Positionx"), 0);
                var my_vecs_pos_y9 = missionVecData.GetValue<float>("settings", string.Concat("my_vecs9[", i2, "]Positiony"), 0);
                var my_vecs_pos_z9 = missionVecData.GetValue<float>("settings", string.Concat("my_vecs9[", i2, "]Positionz"), 0);
                var my_vecs_model9 = missionVecData.GetValue<string>("settings", string.Concat("my_vecs9[", i2, "]Model"), "");
                var my_vecs_heading9 = missionVecData.GetValue<float>("settings", string.Concat("my_vecs9[", i2, "]Heading"), 0);
                var my_vecs_livery9 = missionVecData.GetValue<int>("settings", string.Concat("my_vecs9[", i2, "]Livery"), 0);
                var my_vecs_vecsColor9 = missionVecData.GetValue<VehicleColor>("settings", string.Concat("my_vecs9[", i2, "]PrimaryColor"), (VehicleColor)140);
                var my_vecs_vecsSecondaryColor9 = missionVecData.GetValue<VehicleColor>("settings", string.Concat("my_vecs9[", i2, "]SecondaryColor"), (VehicleColor)140);
                var my_vecs_vecsNumber9 = missionVecData.GetValue<int>("settings", string.Concat("my_vecs9[", i2, "]my_vecsNumber"), 0);
                Vector3 pos;
                pos.X = my_vecs_pos_x9;
                pos.Y = my_vecs_pos_y9;
                pos.Z = my_vecs_pos_z9;
                // Vehicles store the model as a name string and use Model's string constructor,
                // unlike the numeric parse used for plain props.
                var my_vecs_model = new Model(my_vecs_model9);
                my_vecs_model.Request(250);
                // Entries whose model is unknown or invalid are skipped and add nothing to any of
                // the three vehicle lists.
                if (my_vecs_model.IsInCdImage && my_vecs_model.IsValid)
                {
                    while (!my_vecs_model.IsLoaded)
                    {
                        Wait(50);
                    }
                // Vehicles are created with the CREATE_VEHICLE native rather than
                // World.CreateVehicle, then wrapped as Vehicle by Function.Call<Vehicle>.
                var vec = Function.Call<Vehicle>(Hash.CREATE_VEHICLE, my_vecs_model, pos.X, pos.Y, pos.Z, my_vecs_heading9, false, 0);
                // Marking the vehicle as a mission entity keeps the game from removing it while
                // the mission still refers to it.
                Function.Call(Hash.SET_ENTITY_AS_MISSION_ENTITY, vec.Handle, true, false);
                Function.Call(Hash.SET_VEHICLE_AUTOMATICALLY_ATTACHES, vec.Handle, 1, 1);
                Function.Call((Hash)0x75DBEC174AEEAD10, vec.Handle, true);
                Function.Call(Hash.SET_ENTITY_LOAD_COLLISION_FLAG, vec, true);
                // Health is set to 1000 on every vehicle, whatever the stored settings hold.
                vec.Health = 1000;
                vec.PrimaryColor = my_vecs_vecsColor9;
                vec.SecondaryColor = my_vecs_vecsSecondaryColor9;
                vec.Livery = my_vecs_livery9;
                // my_vecs9, my_vecs_modle9 and my_vecsNumber9 are appended together, so one index
                // in each refers to the same vehicle.
                my_vecs9.Add(vec);
                my_vecs_modle9.Add(my_vecs_model9);
                my_vecsNumber9.Add(my_vecs_vecsNumber9);
                }
                // Releases the streaming request for every entry, spawned or not; the created
                // vehicle itself remains.
                my_vecs_model.MarkAsNoLongerNeeded();
            }
            // The objective itself is set up here, after this stage's props and vehicles exist and
            // before its peds are spawned, using the settings read at the top, the Objectives[10]
            // wanted level, the destination and its flag.
            Objevtives(my_objective10, my_Objectivepeds_pedModel10, my_Objectivepeds_Task10, my_Objectivepeds_weapon10, my_Objectivevecs_Color10, my_Objectivevecs_SecondaryColor10, 0, Objective_pos, true, my_text_objective10, my_heading10, destinationpos, my_objective_HasDestinationPos10, my_objective_HasPickup10, my_objective_Pickup_type10, my_objective_Pickup_kill_all_actors10, my_objective_Pickup_text10, ObjectiveWantedLevel10);

            // missionPedData is replaced by the set-9 ped settings; TotalPeds is a shared field
            // rather than a set-9 one, so this overwrites any count left by another stage.
            missionPedData = GTA.ScriptSettings.Load(string.Concat("scripts//bam//missions//", TITLE, "//my_peds9.txt"));
            // Zero or a missing count skips every ped.
            TotalPeds = missionPedData.GetValue<int>("settings", "my_peds9Count", 0);

            for (int i2 = 0; i2 < TotalPeds; ++i2)
            {
                var my_peds_pos_x9 = missionPedData.GetValue<float>("settings", string.Concat("my_peds9[", i2, "]Positionx"), 0);
                var my_peds_pos_y9 = missionPedData.GetValue<float>("settings", string.Concat("my_peds9[", i2, "]Positiony"), 0);
                var my_peds_pos_z9 = missionPedData.GetValue<float>("settings", string.Concat("my_peds9[", i2, "]Positionz"), 0);
                var my_peds_model9 = missionPedData.GetValue<string>("settings", string.Concat("my_peds9[", i2, "]Model"), "");
                var my_peds_heading9 = missionPedData.GetValue<float>("settings", string.Concat("my_peds9[", i2, "]Heading"), 0);
                var my_peds_waypoint9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]my_peds_waypoint"), 0);
                var my_peds_task9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]Task"), 0);
                // This default matches none of the weapon cases below, so a ped without a Weapon
                // key receives no weapon from that switch.
                var my_peds_weapon9 = missionPedData.GetValue<string>("settings", string.Concat("my_peds9[", i2, "]Weapon"), "PICKUP_WEAPON_PISTOL");
                var my_peds_group9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]Group"), 0);
                var my_peds_seatpos9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]SeatPosition"), 0);
                // "Default", "Random" and "Custom" are the only values acted on; any other string
                // leaves the ped with the variation it spawned with.
                var my_peds_variation9 = missionPedData.GetValue<string>("settings", string.Concat("my_peds9[", i2, "]my_peds_variation"), "Default");
                var my_peds_Accuracy9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]my_peds_Accuracy"), 60);
                var my_peds_Health9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]my_peds_Health"), 100);
                var my_peds_Armour9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]my_peds_Armour"), 0);
                // Stored as text; only the exact strings "True" and "False" change invincibility
                // later.
                var my_peds_Invincible9 = missionPedData.GetValue<string>("settings", string.Concat("my_peds9[", i2, "]my_peds_Invincible"), "False");
                var my_peds_DrivingSpeed9 = missionPedData.GetValue<float>("settings", string.Concat("my_peds9[", i2, "]my_peds_DrivingSpeed"), 60.0f);
                var my_peds_DrivingStyle9 = missionPedData.GetValue<string>("settings", string.Concat("my_peds9[", i2, "]my_peds_DrivingStyle"), "Normal");
                var my_peds_CombatEngaugeRange9 = missionPedData.GetValue<float>("settings", string.Concat("my_peds9[", i2, "]my_peds_CombatEngaugeRange"), 30.0f);
                var my_peds_Combat_Ability9 = missionPedData.GetValue<float>("settings", string.Concat("my_peds9[", i2, "]my_peds_Combat_Ability"), 10.0f);
                // This string also decides canRagdoll9 below, besides being stored in its own
                // list.
                var my_peds_CanLeaveGuardRange9 = missionPedData.GetValue<string>("settings", string.Concat("my_peds9[", i2, "]my_peds_CanLeaveGuardRange"), "True");
                var my_peds_GuardRange9 = missionPedData.GetValue<float>("settings", string.Concat("my_peds9[", i2, "]my_peds_GuardRange"), 15.0f);
                var my_peds_VecFallowDist9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]my_peds_VecFallowDist"), 5);
                var my_peds_seeingRange9 = missionPedData.GetValue<float>("settings", string.Concat("my_peds9[", i2, "]my_peds_seeingRange"), 30.0f);
                var my_peds_hearingRange9 = missionPedData.GetValue<float>("settings", string.Concat("my_peds9[", i2, "]my_peds_hearingRange"), 60.0f);
                var my_peds_group_numb9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]my_peds_group_numb"), 0);
                var my_peds_senario9 = missionPedData.GetValue<string>("settings", string.Concat("my_peds9[", i2, "]my_peds_senario"), "WORLD_HUMAN_SMOKING");
                var my_peds_can_exit_vehicle9 = missionPedData.GetValue<bool>("settings", string.Concat("my_peds9[", i2, "]my_peds_can_exit_vehicle"), false);
                var my_peds_drawableHead9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_FACE_DRAWABLE"), 0);
                var my_peds_textureHead9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_FACE_TEXTURE"), 0);
                var my_peds_drawableHeadGear9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_HEAD_DRAWABLE"), 0);
                var my_peds_textureHeadGear9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_HEAD_TEXTURE"), 0);
                var my_peds_drawableHair9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_HAIR_DRAWABLE"), 0);
                var my_peds_textureHair9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_HAIR_TEXTURE"), 0);
                var my_peds_drawableChest9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_TORSO_DRAWABLE"), 0);
                var my_peds_textureChest9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_TORSO_TEXTURE"), 0);
                var my_peds_drawablelegs9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_LEGS_DRAWABLE"), 0);
                var my_peds_texturelegs9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_LEGS_TEXTURE"), 0);
                var my_peds_drawableHands9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_HANDS_DRAWABLE"), 0);
                var my_peds_textureHands9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_HANDS_TEXTURE"), 0);
                var my_peds_drawableFeet9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_FEET_DRAWABLE"), 0);
                var my_peds_textureFeet9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_FEET_TEXTURE"), 0);
                var my_peds_drawableEyes9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_EYES_DRAWABLE"), 0);
                var my_peds_textureEyes9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_EYES_TEXTURE"), 0);
                var my_peds_drawableAccessories9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_ACCESSORIES_DRAWABLE"), 0);
                var my_peds_textureAccessories9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_ACCESSORIES_TEXTURE"), 0);
                var my_peds_drawableTasks9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_TASKS_DRAWABLE"), 0);
                var my_peds_textureTasks9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_TASKS_TEXTURE"), 0);
                var my_peds_drawableTextures9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_TEXTURES_DRAWABLE"), 0);
                var my_peds_textureTextures9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_TEXTURES_TEXTURE"), 0);
                var my_peds_drawableChest29 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_TORSO2_DRAWABLE"), 0);
                var my_peds_textureChest29 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]COMPONENT_TORSO2_TEXTURE"), 0);
                // The three prop slots default to -1 for both drawable and texture, while the
                // clothing component keys default to 0.
                var my_peds_propHatDrawable9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]PROP_HATS_INDEX"), -1);
                var my_peds_propHatTexture9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]PROP_HATS_TEXTURE"), -1);
                var my_peds_propGlassDrawable9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]PROP_GLASSES_INDEX"), -1);
                var my_peds_propGlassTexture9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]PROP_GLASSES_TEXTURE"), -1);
                var my_peds_propEarDrawable9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]PROP_EARS_INDEX"), -1);
                var my_peds_propEarTexture9 = missionPedData.GetValue<int>("settings", string.Concat("my_peds9[", i2, "]PROP_EARS_TEXTURE"), -1);
                // Derived from the guard-range string: "True" gives false, "False" gives true, and
                // any other value leaves the default true, so a missing key ("True" default)
                // yields false.
                var canRagdoll9 = true;
                switch (my_peds_CanLeaveGuardRange9)
                {
                    case "True":
                        canRagdoll9 = false;
                        break;
                    case "False":
                        canRagdoll9 = true;
                        break;
                }
                Vector3 pos;
                pos.X = my_peds_pos_x9;
                pos.Y = my_peds_pos_y9;
                pos.Z = my_peds_pos_z9;
                // Peds use a model name string; a model that is unknown or invalid skips the ped
                // and all of its list entries.
                var my_peds_model = new Model(my_peds_model9);
                my_peds_model.Request(250);
                if (my_peds_model.IsInCdImage && my_peds_model.IsValid)
                {
                    while (!my_peds_model.IsLoaded)
                    {
                        Wait(50);
                    }
                    // The ped is placed at the stored position and heading before any appearance,
                    // weapon or group settings are applied.
                    var temp_ped = World.CreatePed(my_peds_model, pos, my_peds_heading9);
                    // MaxHealth is raised to 1000 first, so stored Health values up to 1000 can be
                    // applied later without exceeding the maximum.
                    temp_ped.MaxHealth = 1000;
                    // Appearance is applied once at spawn; "Random" lets the game pick components,
                    // and "Custom" applies the stored pairs one component slot at a time.
                    switch (my_peds_variation9)
                    {
                        case "Default":
                            Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped);
                            break;
                        case "Random":
                            Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped, true);
                            break;
                        case "Custom":
                            // Each stored drawable/texture pair is checked with
                            // IS_PED_COMPONENT_VARIATION_VALID for this model before it is set, so
                            // a pair that does not fit the model is skipped and that slot keeps
                            // its current look.
                            bool drawableTexture3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped, 0, my_peds_drawableHead9, my_peds_textureHead9, 2);
                            if (drawableTexture3 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped, 0, my_peds_drawableHead9, my_peds_textureHead9, 2);
                            }
                            bool drawableTexture4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped, 1, my_peds_drawableHeadGear9, my_peds_textureHeadGear9, 2);
                            if (drawableTexture4 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped, 1, my_peds_drawableHeadGear9, my_peds_textureHeadGear9, 2);
                            }
                            bool drawableTexture5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped, 2, my_peds_drawableHair9, my_peds_textureHair9, 2);
                            if (drawableTexture5 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped, 2, my_peds_drawableHair9, my_peds_textureHair9, 2);
                            }
                            bool drawableTexture6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped, 3, my_peds_drawableChest9, my_peds_textureChest9, 2);
                            if (drawableTexture6 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped, 3, my_peds_drawableChest9, my_peds_textureChest9, 2);
                            }
                            bool drawableTexture7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped, 4, my_peds_drawablelegs9, my_peds_texturelegs9, 2);
                            if (drawableTexture7 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped, 4, my_peds_drawablelegs9, my_peds_texturelegs9, 2);
                            }
                            bool drawableTexture8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped, 5, my_peds_drawableHands9, my_peds_textureHands9, 2);
                            if (drawableTexture8 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped, 5, my_peds_drawableHands9, my_peds_textureHands9, 2);
                            }
                            bool drawableTexture9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped, 6, my_peds_drawableFeet9, my_peds_textureFeet9, 2);
                            if (drawableTexture9 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped, 6, my_peds_drawableFeet9, my_peds_textureFeet9, 2);
                            }
                            bool drawableTexture10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped, 7, my_peds_drawableEyes9, my_peds_textureEyes9, 2);
                            if (drawableTexture10 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped, 7, my_peds_drawableEyes9, my_peds_textureEyes9, 2);
                            }
                            bool drawableTexture11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped, 8, my_peds_drawableAccessories9, my_peds_textureAccessories9, 2);
                            if (drawableTexture11 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped, 8, my_peds_drawableAccessories9, my_peds_textureAccessories9, 2);
                            }
                            bool drawableTexture12 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped, 9, my_peds_drawableTasks9, my_peds_textureTasks9, 2);
                            if (drawableTexture12 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped, 9, my_peds_drawableTasks9, my_peds_textureTasks9, 2);
                            }
                            bool drawableTexture13 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped, 10, my_peds_drawableTextures9, my_peds_textureTextures9, 2);
                            if (drawableTexture13 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped, 10, my_peds_drawableTextures9, my_peds_textureTextures9, 2);
                            }
                            bool drawableTexture14 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped, 11, my_peds_drawableChest29, my_peds_textureChest29, 2);
                            if (drawableTexture14 == true)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped, 11, my_peds_drawableChest29, my_peds_textureChest29, 2);
                            }
                            // All props are removed first, so after this case the ped wears only
                            // the stored hat, glasses and ear props that pass the validity check.
                            Function.Call(Hash.CLEAR_ALL_PED_PROPS, temp_ped);
                            bool drawableTexture15 = Function.Call<bool>(Hash._IS_PED_PROP_VALID, temp_ped, 0, my_peds_propHatDrawable9, my_peds_propHatTexture9, 2);
                            if (drawableTexture15 == true)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped, 0, my_peds_propHatDrawable9, my_peds_propHatTexture9, 2);
                            }
                            bool drawableTexture16 = Function.Call<bool>(Hash._IS_PED_PROP_VALID, temp_ped, 1, my_peds_propGlassDrawable9, my_peds_propGlassTexture9, 2);
                            if (drawableTexture16 == true)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped, 1, my_peds_propGlassDrawable9, my_peds_propGlassTexture9, 2);
                            }
                            bool drawableTexture17 = Function.Call<bool>(Hash._IS_PED_PROP_VALID, temp_ped, 2, my_peds_propEarDrawable9, my_peds_propEarTexture9, 2);
                            if (drawableTexture17 == true)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped, 2, my_peds_propEarDrawable9, my_peds_propEarTexture9, 2);
                            }
                            break;
                    }
                    // Making the ped persistent keeps the game from cleaning it up while the
                    // mission holds it in my_peds9.
                    temp_ped.IsPersistent = true;
                    // Maps the stored weapon name to a weapon hash; each case gives 1000 ammo and
                    // equips it, and a name matching no case gives no weapon here.
                    switch (my_peds_weapon9)
                    {
                        case "Unarmed":
                            temp_ped.Weapons.Give((WeaponHash)(-1569615261), 1000, true, true);
                            break; //WEAPON_UNARMED
                        case "Knife":
                            temp_ped.Weapons.Give((WeaponHash)(-1716189206), 1000, true, true);
                            break; //WEAPON_KNIFE
                        case "Dagger":
                            temp_ped.Weapons.Give((WeaponHash)(-1834847097), 1000, true, true);
                            break; //WEAPON_DAGGER
                        case "Hatchet":
                            temp_ped.Weapons.Give((WeaponHash)(-102973651), 1000, true, true);
                            break; //WEAPON_HATCHET
                        case "Nightstick":
                            temp_ped.Weapons.Give((WeaponHash)1737195953, 1000, true, true);
                            break; //WEAPON_NIGHTSTICK
                        case "Hammer":
                            temp_ped.Weapons.Give((WeaponHash)1317494643, 1000, true, true);
                            break; //WEAPON_HAMMER
                        case "Bat":
                            temp_ped.Weapons.Give((WeaponHash)(-1786099057), 1000, true, true);
                            break; //WEAPON_BAT
                        case "GolfClub":
                            temp_ped.Weapons.Give((WeaponHash)1141786504, 1000, true, true);
                            break; //WEAPON_GOLFCLUB
                        case "Crowbar":
                            temp_ped.Weapons.Give((WeaponHash)(-2067956739), 1000, true, true);
                            break; //WEAPON_CROWBAR
                        case "Pistol":
                            temp_ped.Weapons.Give((WeaponHash)453432689, 1000, true, true);
                            break; //WEAPON_PISTOL
                        case "CombatPistol":
                            temp_ped.Weapons.Give((WeaponHash)1593441988, 1000, true, true);
                            break; //WEAPON_COMBATPISTOL
                        case "APPistol":
                            temp_ped.Weapons.Give((WeaponHash)584646201, 1000, true, true);
                            break; //WEAPON_APPISTOL
                        case "Pistol50":
                            temp_ped.Weapons.Give((WeaponHash)(-1716589765), 1000, true, true);
                            break; //WEAPON_PISTOL50
                        case "SNSPistol":
                            temp_ped.Weapons.Give((WeaponHash)(-1076751822), 1000, true, true);
                            break; //WEAPON_SNSPISTOL
                        case "HeavyPistol":
                            temp_ped.Weapons.Give((WeaponHash)(-771403250), 1000, true, true);
                            break; //WEAPON_HEAVYPISTOL
                        case "VintagePistol":
                            temp_ped.Weapons.Give((WeaponHash)137902532, 1000, true, true);
                            break; //WEAPON_VINTAGEPISTOL
                        case "MicroSMG":
                            temp_ped.Weapons.Give((WeaponHash)324215364, 1000, true, true);
                            break; //WEAPON_MICROSMG
                        case "SMG":
                            temp_ped.Weapons.Give((WeaponHash)736523883, 1000, true, true);
                            break; //WEAPON_SMG
                        case "AssaultSMG":
                            temp_ped.Weapons.Give((WeaponHash)(-270015777), 1000, true, true);
                            break; //WEAPON_ASSAULTSMG
                        case "CombatPDW":
                            temp_ped.Weapons.Give((WeaponHash)171789620, 1000, true, true);
                            break; //WEAPON_COMBATPDW
                        case "AssaultRifle":
                            temp_ped.Weapons.Give((WeaponHash)(-1074790547), 1000, true, true);
                            break; //WEAPON_ASSAULTRIFLE
                        case "CarbineRifle":
                            temp_ped.Weapons.Give((WeaponHash)(-2084633992), 1000, true, true);
                            break; //WEAPON_CARBINERIFLE
                        case "AdvancedRifle":
                            temp_ped.Weapons.Give((WeaponHash)(-1357824103), 1000, true, true);
                            break; //WEAPON_ADVANCEDRIFLE
                        case "BullpupRifle":
                            temp_ped.Weapons.Give((WeaponHash)2132975508, 1000, true, true);
                            break; //WEAPON_BULLPUPRIFLE
                        case "SpecialCarbine":
                            temp_ped.Weapons.Give((WeaponHash)(-1063057011), 1000, true, true);
                            break; //WEAPON_SPECIALCARBINE
                        case "Musket":
                            temp_ped.Weapons.Give((WeaponHash)(-1466123874), 1000, true, true);
                            break; //WEAPON_MUSKET
                        case "MG":
                            temp_ped.Weapons.Give((WeaponHash)(-1660422300), 1000, true, true);
                            break; //WEAPON_MG
                        case "CombatMG":
                            temp_ped.Weapons.Give((WeaponHash)2144741730, 1000, true, true);
                            break; //WEAPON_COMBATMG
                        case "Gusenberg":
                            temp_ped.Weapons.Give((WeaponHash)1627465347, 1000, true, true);
                            break; //WEAPON_GUSENBERG
                        case "PumpShotgun":
                            temp_ped.Weapons.Give((WeaponHash)487013001, 1000, true, true);
                            break; //WEAPON_PUMPSHOTGUN
                        case "SawnOffShotgun":
                            temp_ped.Weapons.Give((WeaponHash)2017895192, 1000, true, true);
                            break; //WEAPON_SAWNOFFSHOTGUN
                        case "AssaultShotgun":
                            temp_ped.Weapons.Give((WeaponHash)(-494615257), 1000, true, true);
                            break; //WEAPON_ASSAULTSHOTGUN
                        case "BullpupShotgun":
                            temp_ped.Weapons.Give((WeaponHash)(-1654528753), 1000, true, true);
                            break; //WEAPON_BULLPUPSHOTGUN
                        case "HeavyShotgun":
                            temp_ped.Weapons.Give((WeaponHash)984333226, 1000, true, true);
                            break; //WEAPON_HEAVYSHOTGUN
                        case "Railgun":
                            temp_ped.Weapons.Give((WeaponHash)1834241177, 1000, true, true);
                            break; //WEAPON_RAILGUN
                        case "StunGun":
                            temp_ped.Weapons.Give((WeaponHash)911657153, 1000, true, true);
                            break; //WEAPON_STUNGUN
                        case "SniperRifle":
                            temp_ped.Weapons.Give((WeaponHash)100416529, 1000, true, true);
                            break; //WEAPON_SNIPERRIFLE
                        case "HeavySniper":
                            temp_ped.Weapons.Give((WeaponHash)205991906, 1000, true, true);
                            break; //WEAPON_HEAVYSNIPER
                        case "MarksmanRifle":
                            temp_ped.Weapons.Give((WeaponHash)(-952879014), 1000, true, true);
                            break; //WEAPON_MARKSMANRIFLE
                        case "GrenadeLauncher":
                            temp_ped.Weapons.Give((WeaponHash)(-1568386805), 1000, true, true);
                            break; //WEAPON_GRENADELAUNCHER
                        case "GrenadeLauncherSmoke":
                            temp_ped.Weapons.Give((WeaponHash)1305664598, 1000, true, true);
                            break; //WEAPON_GRENADELAUNCHER_SMOKE
                        case "HomingLauncher":
                            temp_ped.Weapons.Give((WeaponHash)1672152130, 1000, true, true);
                            break; //WEAPON_HOMINGLAUNCHER
                        case "Firework":
                            temp_ped.Weapons.Give((WeaponHash)2138347493, 1000, true, true);
                            break; //WEAPON_FIREWORK
                        case "RPG":
                            temp_ped.Weapons.Give((WeaponHash)(-1312131151), 1000, true, true);
                            break; //WEAPON_RPG
                        case "Minigun":
                            temp_ped.Weapons.Give((WeaponHash)1119849093, 1000, true, true);
                            break; //WEAPON_MINIGUN
                        case "Grenade":
                            temp_ped.Weapons.Give((WeaponHash)(-1813897027), 1000, true, true);
                            break; //WEAPON_GRENADE
                        case "StickyBomb":
                            temp_ped.Weapons.Give((WeaponHash)741814745, 1000, true, true);
                            break; //WEAPON_STICKYBOMB
                        case "SmokeGrenade":
                            temp_ped.Weapons.Give((WeaponHash)(-37975472), 1000, true, true);
                            break; //WEAPON_SMOKEGRENADE
                        case "BZGas":
                            temp_ped.Weapons.Give((WeaponHash)(-1600701090), 1000, true, true);
                            break; //WEAPON_BZGAS
                        case "Molotov":
                            temp_ped.Weapons.Give((WeaponHash)615608432, 1000, true, true);
                            break; //WEAPON_MOLOTOV
                        case "ProximityMine":
                            temp_ped.Weapons.Give((WeaponHash)(-1420407917), 1000, true, true);
                            break; //WEAPON_PROXMINE
                        case "Snowball":
                            temp_ped.Weapons.Give((WeaponHash)126349499, 1000, true, true);
                            break; //WEAPON_SNOWBALL
                        case "FireExtinguisher":
                            temp_ped.Weapons.Give((WeaponHash)101631238, 1000, true, true);
                            break; //WEAPON_FIREEXTINGUISHER
                        case "PetrolCan":
                            temp_ped.Weapons.Give((WeaponHash)883325847, 1000, true, true);
                            break; //WEAPON_PETROLCAN
                        case "Bottle":
                            temp_ped.Weapons.Give((WeaponHash)(-102323637), 1000, true, true);
                            break; //WEAPON_BOTTLE
                        case "SwitchBlade":
                            temp_ped.Weapons.Give((WeaponHash)(-538741184), 1000, true, true);
                            break; //WEAPON_SWITCHBLADE
                        case "FlareGun":
                            temp_ped.Weapons.Give((WeaponHash)1198879012, 1000, true, true);
                            break; //WEAPON_FLAREGUN
                        case "MarksmanPistol":
                            temp_ped.Weapons.Give((WeaponHash)(-598887786), 1000, true, true);
                            break; //WEAPON_MARKSMANPISTOL
                        case "Revolver":
                            temp_ped.Weapons.Give((WeaponHash)(-1045183535), 1000, true, true);
                            break; //WEAPON_REVOLVER
                        case "CompactRifle":
                            temp_ped.Weapons.Give((WeaponHash)1649403952, 1000, true, true);
                            break; //WEAPON_COMPACTRIFLE
                        case "DoubleBarrelShotgun":
                            temp_ped.Weapons.Give((WeaponHash)(-275439685), 1000, true, true);
                            break; //WEAPON_DBSHOTGUN
                        case "KnuckleDuster":
                            temp_ped.Weapons.Give((WeaponHash)(-656458692), 1000, true, true);
                            break; //WEAPON_KNUCKLE
                        case "Machete":
                            temp_ped.Weapons.Give((WeaponHash)(-581044007), 1000, true, true);
                            break; //WEAPON_MACHETE
                        case "MachinePistol":
                            temp_ped.Weapons.Give((WeaponHash)(-619010992), 1000, true, true);
                            break; //WEAPON_MACHINEPISTOL
                        case "Flashlight":
                            temp_ped.Weapons.Give((WeaponHash)(-1951375401), 1000, true, true);
                            break; //WEAPON_FLASHLIGHT
                        case "Ball":
                            temp_ped.Weapons.Give((WeaponHash)600439132, 1000, true, true);
                            break; //WEAPON_BALL
                        case "Flare":
                            temp_ped.Weapons.Give((WeaponHash)1233104067, 1000, true, true);
                            break; //WEAPON_FLARE
                    }
                    // Relationship groups, blips and the player-group link are only applied when
                    // modActivated is true; otherwise the ped keeps its default relationship and
                    // gets no blip here.
                    if (modActivated == true)
                    {
                        var playerChar = Game.Player.Character; // get current player as variable
                        // Group 0 fights for the player with a yellow blip, 1 is an enemy, 2 joins
                        // the player's own group, 3 uses the respect group; any other value sets
                        // no relationship or blip.
                        switch (my_peds_group9)
                        {
                            // Attributes 46 and 3 are set the same way in cases 0, 1 and 2; the
                            // second one takes the stored can-exit-vehicle flag.
                            case 0:
                                temp_ped.RelationshipGroup = player_Relationship_group;
                                Function.Call(GTA.Native.Hash.SET_PED_COMBAT_ATTRIBUTES, temp_ped, 46, true);
                                Function.Call(GTA.Native.Hash.SET_PED_COMBAT_ATTRIBUTES, temp_ped, 3, my_peds_can_exit_vehicle9);
                                temp_ped.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRange9);
                                temp_ped.AddBlip();
                                temp_ped.CurrentBlip.Scale = 0.7f;
                                string _00 = "BLIP_FRIEND";
                                setBlipText(temp_ped.CurrentBlip, _00, 2);
                                temp_ped.CurrentBlip.Color = BlipColor.Yellow;
                                break;

                            // The red blip is given scale 0.7 and then scale 0, so it ends at
                            // scale 0.
                            case 1:
                                temp_ped.RelationshipGroup = enemy_group_Relationship_group;
                                Function.Call(GTA.Native.Hash.SET_PED_COMBAT_ATTRIBUTES, temp_ped, 46, true);
                                Function.Call(GTA.Native.Hash.SET_PED_COMBAT_ATTRIBUTES, temp_ped, 3, my_peds_can_exit_vehicle9);
                                temp_ped.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRange9);
                                temp_ped.AddBlip();
                                temp_ped.CurrentBlip.Scale = 0.7f;
                                temp_ped.CurrentBlip.Color = BlipColor.Red;
                                temp_ped.CurrentBlip.Scale = 0;
                                break;

                            // The player's group handle is fetched fresh and kept in the
                            // player_group field, then the ped is made a member that never leaves
                            // it.
                            case 2:
                                temp_ped.RelationshipGroup = player_Relationship_group;
                                Function.Call(GTA.Native.Hash.SET_PED_COMBAT_ATTRIBUTES, temp_ped, 46, true);
                                Function.Call(GTA.Native.Hash.SET_PED_COMBAT_ATTRIBUTES, temp_ped, 3, my_peds_can_exit_vehicle9);
                                player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, Game.Player.Handle);
                                Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, temp_ped, player_group);
                                Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, temp_ped, true);
                                // The stored seat position is used as the ped's passenger index
                                // inside the player's group, and the group formation is set to 0
                                // right after.
                                Function.Call(Hash.SET_PED_GROUP_MEMBER_PASSENGER_INDEX, temp_ped, my_peds_seatpos9);
                                Function.Call(Hash.SET_GROUP_FORMATION, player_group, 0);
                                temp_ped.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRange9);
                                temp_ped.AddBlip();
                                temp_ped.CurrentBlip.Scale = 0.7f;
                                string _12 = "BLIP_FRIEND";
                                setBlipText(temp_ped.CurrentBlip, _12, 2);
                                temp_ped.CurrentBlip.Color = BlipColor.Green;
                                break;

                            // Respect-group peds are only given the unarmed hash and a yellow
                            // blip; unlike cases 0 to 2 they get no combat attributes and no fight
                            // task here.
                            case 3:
                                temp_ped.RelationshipGroup = Respect_group_Relationship_group;
                                temp_ped.Weapons.Give((WeaponHash)(-1569615261), 1000, true, true);
                                temp_ped.AddBlip();
                                temp_ped.CurrentBlip.Scale = 0.7f;
                                string _22 = "BLIP_FRIEND";
                                setBlipText(temp_ped.CurrentBlip, _22, 2);
                                temp_ped.CurrentBlip.Color = BlipColor.Yellow;
                                break;
                        }
                    }
                    // tasks receives the stored task number and most behaviour settings; the
                    // assignments after it run afterwards, so any value tasks sets for the same
                    // properties is replaced.
                    tasks(my_peds_task9, temp_ped, my_peds_waypoint9, my_peds_VecFallowDist9, my_peds_can_exit_vehicle9, my_peds_senario9, my_peds_seeingRange9, my_peds_seatpos9, my_peds_hearingRange9, my_peds_Health9, my_peds_GuardRange9, my_peds_DrivingSpeed9, my_peds_CombatEngaugeRange9, my_peds_Combat_Ability9, canRagdoll9, my_peds_Armour9);
                    // Health here is the stored value (100 by default) out of the MaxHealth of
                    // 1000 set at spawn; armour, driving speed, hearing and seeing ranges follow.
                    temp_ped.CanSwitchWeapons = true;
                    temp_ped.Health = my_peds_Health9;
                    temp_ped.Armor = my_peds_Armour9;
                    temp_ped.DrivingSpeed = my_peds_DrivingSpeed9;
                    Function.Call(GTA.Native.Hash.SET_PED_HEARING_RANGE, temp_ped, my_peds_hearingRange9);
                    Function.Call(GTA.Native.Hash.SET_PED_SEEING_RANGE, temp_ped, my_peds_seeingRange9);
                    // Only the exact strings "True" and "False" are handled; any other value
                    // leaves invincibility as it was.
                    switch (my_peds_Invincible9)
                    {
                        case "True":
                            temp_ped.IsInvincible = true;
                            break;
                        case "False":
                            temp_ped.IsInvincible = false;
                            break;
                    }
                    // An unknown style string leaves the ped's current driving style unchanged.
                    switch (my_peds_DrivingStyle9)
                    {
                        case "AvoidTraffic":
                            temp_ped.DrivingStyle = DrivingStyle.AvoidTraffic;
                            break;
                        case "AvoidTrafficExtremely":
                            temp_ped.DrivingStyle = DrivingStyle.AvoidTrafficExtremely;
                            break;
                        case "IgnoreLights":
                            temp_ped.DrivingStyle = DrivingStyle.IgnoreLights;
                            break;
                        case "Normal":
                            temp_ped.DrivingStyle = DrivingStyle.Normal;
                            break;
                        case "Rushed":
                            temp_ped.DrivingStyle = DrivingStyle.Rushed;
                            break;
                        case "SometimesOvertakeTraffic":
                            temp_ped.DrivingStyle = DrivingStyle.SometimesOvertakeTraffic;
                            break;
                    }
                    // All of the lists below are appended in the same iteration, so index i in
                    // each refers to the same spawned ped.
                    my_peds9.Add(temp_ped);
                    my_peds_modle9.Add(my_peds_model9);
                    temp_ped.Accuracy = my_peds_Accuracy9;
                    // The this. prefix is needed because the locals read above share these field
                    // names.
                    this.my_peds_Accuracy9.Add(my_peds_Accuracy9);
                    this.my_peds_Health9.Add(my_peds_Health9);
                    this.my_peds_Armour9.Add(my_peds_Armour9);
                    this.my_peds_Invincible9.Add(my_peds_Invincible9);
                    this.my_peds_DrivingSpeed9.Add(my_peds_DrivingSpeed9);
                    this.my_peds_DrivingStyle9.Add(my_peds_DrivingStyle9);
                    this.my_peds_CombatEngaugeRange9.Add(my_peds_CombatEngaugeRange9);
                    this.my_peds_Combat_Ability9.Add(my_peds_Combat_Ability9);
                    this.my_peds_CanLeaveGuardRange9.Add(my_peds_CanLeaveGuardRange9);
                    this.my_peds_GuardRange9.Add(my_peds_GuardRange9);
                    this.my_peds_VecFallowDist9.Add(my_peds_VecFallowDist9);
                    this.my_peds_seeingRange9.Add(my_peds_seeingRange9);
                    this.my_peds_hearingRange9.Add(my_peds_hearingRange9);
                    this.my_peds_group_numb9.Add(my_peds_group_numb9);
                    my_peds_group_9.Add(my_peds_group9);
                    this.my_peds_seatpos9.Add(my_peds_seatpos9);
                    this.my_peds_variation9.Add(my_peds_variation9);
                    this.my_peds_task9.Add(my_peds_task9);
                    this.my_peds_senario9.Add(my_peds_senario9);
                    this.my_peds_can_exit_vehicle9.Add(my_peds_can_exit_vehicle9);
                }
                // Releases the ped model request for every entry; the persistent ped stays.
                my_peds_model.MarkAsNoLongerNeeded();
            }

            // Health pickups reuse missionPropData; a missing count key means none are created.
            missionPropData = GTA.ScriptSettings.Load(string.Concat("scripts//bam//missions//", TITLE, "//my_pickups_health9.txt"));
            int my_pickups_health9_count = missionPropData.GetValue<int>("settings", "pickups_health9Count", 0);
            for (int my_pickups_health9_numb = 0; my_pickups_health9_numb < my_pickups_health9_count; ++my_pickups_health9_numb)
            {

                var my_pickups_health_pos_x9 = missionPropData.GetValue<float>("settings", string.Concat("pickups_health9[", my_pickups_health9_numb, "]Positionx"), 0);
                var my_pickups_health_pos_y9 = missionPropData.GetValue<float>("settings", string.Concat("pickups_health9[", my_pickups_health9_numb, "]Positiony"), 0);
                var my_pickups_health_pos_z9 = missionPropData.GetValue<float>("settings", string.Concat("pickups_health9[", my_pickups_health9_numb, "]Positionz"), 0);

                int _hash = Function.Call<int>(GTA.Native.Hash.GET_HASH_KEY, "PICKUP_HEALTH_STANDARD");
                // Every health pickup uses the same model, which is streamed and released once per
                // entry.
                var not_needed = new Model("prop_ld_health_pack");
                not_needed.Request(250);
                // A pickup is only added to my_pickups_health9 when the model loads; the blip
                // below is created either way.
                if (not_needed.IsInCdImage && not_needed.IsValid)
                {
                    while (!not_needed.IsLoaded)
                    {
                        Wait(50);
                    }
                    Vector3 temp_pos;
                    temp_pos.X = my_pickups_health_pos_x9;
                    temp_pos.Y = my_pickups_health_pos_y9;
                    temp_pos.Z = my_pickups_health_pos_z9;
                    // The same point is passed as both position and rotation, and each pickup
                    // carries a value of 100.
                    var temp_pickup = World.CreatePickup(PickupType.Health, temp_pos, temp_pos, not_needed, 100);
                    my_pickups_health9.Add(temp_pickup);
                }
                not_needed.MarkAsNoLongerNeeded();
                // A blip is added at the stored coordinates for every entry, so my_health_Blips9
                // can hold more entries than my_pickups_health9 when a pickup was skipped.
                var Blip_Target_pickup = Function.Call<Blip>(GTA.Native.Hash.ADD_BLIP_FOR_COORD, my_pickups_health_pos_x9, my_pickups_health_pos_y9, my_pickups_health_pos_z9);
                Blip_Target_pickup.Sprite = BlipSprite.Health;
                Blip_Target_pickup.Color = BlipColor.Green;
                Blip_Target_pickup.Scale = 1;
                my_health_Blips9.Add(Blip_Target_pickup);
            }

            // Armour pickups follow the same steps as health pickups, with their own settings,
            // lists and blue armour blips.
            missionPropData = GTA.ScriptSettings.Load(string.Concat("scripts//bam//missions//", TITLE, "//my_pickups_armor9.txt"));
            int my_pickups_armor9_count = missionPropData.GetValue<int>("settings", "pickups_armor9Count", 0);
            for (int my_pickups_armor9_numb = 0; my_pickups_armor9_numb < my_pickups_armor9_count; ++my_pickups_armor9_numb)
            {
                var my_pickups_armor_pos_x9 = missionPropData.GetValue<float>("settings", string.Concat("pickups_armor9[", my_pickups_armor9_numb, "]Positionx"), 0);
                var my_pickups_armor_pos_y9 = missionPropData.GetValue<float>("settings", string.Concat("pickups_armor9[", my_pickups_armor9_numb, "]Positiony"), 0);
                var my_pickups_armor_pos_z9 = missionPropData.GetValue<float>("settings", string.Concat("pickups_armor9[", my_pickups_armor9_numb, "]Positionz"), 0);
                int _hash = Function.Call<int>(GTA.Native.Hash.GET_HASH_KEY, "prop_armour_pickup");
                var not_needed = new Model("prop_armour_pickup");
                not_needed.Request(250);
                if (not_needed.IsInCdImage && not_needed.IsValid)
                {
                    while (!not_needed.IsLoaded)
                    {
                        Wait(50);
                    }
                    Vector3 temp_pos;
                    temp_pos.X = my_pickups_armor_pos_x9;
                    temp_pos.Y = my_pickups_armor_pos_y9;
                    temp_pos.Z = my_pickups_armor_pos_z9;
                    // Added to my_armor_pickups9 only when the model loaded; the blip below is
                    // made regardless.
                    var temp_pickup = World.CreatePickup(PickupType.Armour, temp_pos, temp_pos, not_needed, 100);
                    my_armor_pickups9.Add(temp_pickup);
                }
                not_needed.MarkAsNoLongerNeeded();

                // One blip per stored entry, even when the pickup itself was skipped.
                var Blip_Target_pickup = Function.Call<Blip>(GTA.Native.Hash.ADD_BLIP_FOR_COORD, my_pickups_armor_pos_x9, my_pickups_armor_pos_y9, my_pickups_armor_pos_z9);
                Blip_Target_pickup.Sprite = BlipSprite.Armor;
                Blip_Target_pickup.Color = BlipColor.Blue;
                Blip_Target_pickup.Scale = 1;
                my_armor_Blips9.Add(Blip_Target_pickup);
            }
            // Moving MissionFlow past 20 here, after all spawning, keeps this stage from loading
            // again on the next call.
            MissionFlow = 21;
            // The set-9 cutscene, objective music from objective_music9 and text message set start
            // only after every entity of the stage exists.
            Cutscenes9();
            PlayObjectiveMusic(objective_music9.Setting, objective_music9.File);
            PlayTextMessageSet9();
        }
    }
}
