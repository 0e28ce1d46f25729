/*
 * Spawns everything objective 11 of a saved mission needs, and hands the objective to the shared
 * objective routine, a single time, when the mission state counter reaches 22. It reads key/value
 * settings files from the mission's folder: first Objectives.txt for the objective itself, then
 * the files numbered 10 for props, optional cargobob props, vehicles, peds and health pickups.
 * Each spawned entity, and the settings it was built from, is appended to class-level lists in
 * matching order, so other code in the class can find them by index. Only after the last pickup is
 * placed does the counter move to 23 and the cutscene, music and text-message routines for set 10
 * start.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

using GTA;
using GTA.Native;
using GTA.Math;
using Control = GTA.Control;
using Font = GTA.Font;

using System.Drawing;
using System.IO;

public partial class buildamission : Script
{
    /// <summary>
    /// Loads and spawns objective 11 from the mission files. The method reads its inputs from class
    /// fields (MissionFlow, TITLE, modActivated, the relationship groups) and writes its results
    /// into class fields and lists, not into a return value.
    /// </summary>
    private void LoadObjective11()
    {
        // Calls made while another objective is active, or while the pass screen is showing, do
        // nothing. Setting MissionFlow to 23 at the end makes this test fail afterwards, so the
        // spawning happens once. If a step throws before that point, MissionFlow stays 22. Any
        // later call while the guard holds then starts the whole load again, and appends to the
        // same lists.
        if (MissionFlow.Equals(22) && DisplayMissionPassedScreen == false)
        {

            // TITLE picks the mission folder. missionData is a class field, so it still points at
            // this objective file after the method returns. Every read below falls back to its
            // default argument when the key is absent; for example, an objective with no Heading
            // key gets 0f.
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");

            // Objective keys live in the "settings" section, with the objective number in
            // brackets. The type, ped model and task read here are not interpreted in this method;
            // they are only forwarded to Objevtives further down.
            string     my_Objective11_type = missionData.GetValue<string>("settings", "Objectives[11]Type", "");

            string     my_Objective_pedsModel11_Type = missionData.GetValue<string>("settings", "my_Objective_pedsModel[11]Type", "");
            // This key is spelled my_Objectivepeds_Task, without the underscore used in the ped
            // model key above. A file that uses the other spelling gets the default task 1.
            int        my_Objective_peds_task_11_type = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[11]Type", 1);

            // Colours are parsed directly into the VehicleColor enum, and a missing key yields
            // VehicleColor.Blue for each. This pair goes only to Objevtives; the vehicles spawned
            // from my_vecs10.txt carry their own colours.
            VehicleColor my_vecsColour11_1 = missionData.GetValue<VehicleColor>("settings", "my_vecs[11]PrimaryColor", VehicleColor.Blue);
            VehicleColor my_vecsColour11_2 = missionData.GetValue<VehicleColor>("settings", "my_vecs[11]SecondaryColor", VehicleColor.Blue);

            string     my_Objective11_Weapon = missionData.GetValue<string>("settings", "Objectives[11]Weapon", "");

            string     my_Objective11_text = missionData.GetValue<string>("settings", "Objectives[11]Text", "");

            // The objective heading is a plain float that is passed on unchanged. Unlike the prop
            // headings below, it is not turned into a rotation vector here.
            float      my_Objective11_Heading = missionData.GetValue<float>("settings", "Objectives[11]Heading", 0f);

            // The three destination coordinates are read as separate floats and assembled into a
            // Vector3 below. Each defaults to 0f, so an objective without them ends up with the
            // origin (0, 0, 0) as its destination.
            float      my_Objective11_destinationPosx = missionData.GetValue<float>("settings", "Objectives[11]my_destinationPosx", 0f);
            float      my_Objective11_destinationPosy = missionData.GetValue<float>("settings", "Objectives[11]my_destinationPosy", 0f);
            float      my_Objective11_destinationPosz = missionData.GetValue<float>("settings", "Objectives[11]my_destinationPosz", 0f);

            // Whether the destination is used is decided by this separate flag. The coordinates
            // are still read and stored when the flag is false.
            bool       my_objective11_has_destinationPos = missionData.GetValue<bool>("settings", "Objectives[11]my_objective_has_destinationPos", false);

            // The pickup flag, pickup type, kill-all flag and pickup text are read here but not
            // used in this method. They are forwarded as a group to Objevtives.
            bool       my_objective11_has_pickup = missionData.GetValue<bool>("settings", "Objectives[11]my_Objectiveped_Has_Pickup", false);

            string     my_Objective11_Pickup_type = missionData.GetValue<string>("settings", "Objectives[11]my_Objectiveped_Pickup_Type", "");

            bool       my_Objective11_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[11]my_Objectiveped_kill_all_actors", false);

            string     my_objective11_Pickup_text = missionData.GetValue<string>("settings", "Objectives[11]my_Objectiveped_Pickup_Text", "");

            // Two wanted settings are read. The objective 11 value is only passed on to
            // Objevtives. The objective 10 value is applied to the player right here, before
            // anything is spawned.
            string my_Objectives_Wanted_level11 = missionData.GetValue<string>("settings", "Objectives[11]ObjectiveWantedLevel", "No Change");

            string my_Objectives_Wanted_level10 = missionData.GetValue<string>("settings", "Objectives[10]ObjectiveWantedLevel", "No Change");

            // An empty value is turned into "No Change", so it takes the same do-nothing branch as
            // an explicit "No Change". Either way the wanted level is left untouched.
            if (my_Objectives_Wanted_level10 == "")
            {
                my_Objectives_Wanted_level10 = "No Change";
            }

            // The plain digit values set only the current wanted level and leave the cap alone.
            // The "Change + Max n" values set the game's cap, the current level and the max_Wanted
            // field all to the same n. For example, "Change + Max 2" gives MaxWantedLevel 2,
            // WantedLevel 2 and max_Wanted 2, while "2" sets WantedLevel 2 under whatever cap is
            // already in force. Matching is exact and case-sensitive, so any other text falls to
            // default and changes nothing.
            switch (my_Objectives_Wanted_level10)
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
                case "Change + Max 0":
                    // In every "Change + Max" branch the cap is written before the level.
                    // max_Wanted keeps a copy of the cap in the class, where other code can read
                    // it.
                    GTA.Game.MaxWantedLevel = 0;
                    Game.Player.WantedLevel = 0;
                    max_Wanted = 0;
                    break;
                case "Change + Max 1":
                    GTA.Game.MaxWantedLevel = 1;
                    Game.Player.WantedLevel = 1;
                    max_Wanted = 1;
                    break;
                case "Change + Max 2":
                    GTA.Game.MaxWantedLevel = 2;
                    Game.Player.WantedLevel = 2;
                    max_Wanted = 2;
                    break;
                case "Change + Max 3":
                    GTA.Game.MaxWantedLevel = 3;
                    Game.Player.WantedLevel = 3;
                    max_Wanted = 3;
                    break;
                case "Change + Max 4":
                    GTA.Game.MaxWantedLevel = 4;
                    Game.Player.WantedLevel = 4;
                    max_Wanted = 4;
                    break;
                case "Change + Max 5":
                    GTA.Game.MaxWantedLevel = 5;
                    Game.Player.WantedLevel = 5;
                    max_Wanted = 5;
                    break;

                default:
                    break;
            }

            // Vector3 is a struct, so declaring it and assigning all three components is enough
            // for definite assignment; no constructor is needed.
            Vector3 my_Objective11_destinationPos;

            my_Objective11_destinationPos.X = my_Objective11_destinationPosx;
            my_Objective11_destinationPos.Y = my_Objective11_destinationPosy;
            my_Objective11_destinationPos.Z = my_Objective11_destinationPosz;

            // load_destinationPos simply mirrors the flag. Because it is a class field, the most
            // recent objective load decides its value.
            if (my_objective11_has_destinationPos == true)
            {
                load_destinationPos = true;
            }
            else
            {
                load_destinationPos = false;
            }

            // The destination is appended even when the flag is false, so my_destinationPos grows
            // by one entry on every load, whether or not the objective uses a destination.
            my_destinationPos.Add(my_Objective11_destinationPos);

            // The objective position is read into the shared temp field, then copied into the
            // local temp_pos11, which is what Objevtives receives. temp itself keeps these values
            // after the method returns.
            temp.X = missionData.GetValue<float>("settings", "Objectives[11]Positionx", 0f);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[11]Positiony", 0f);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[11]Positionz", 0f);

            Vector3 temp_pos11; temp_pos11.X = temp.X; temp_pos11.Y = temp.Y; temp_pos11.Z = temp.Z;


            // The static prop file for this objective is the one numbered 10. Its count key
            // decides how many indexed entries are read, and entries past the count are ignored. A
            // count of 0, or no count key at all, skips the loop.
            missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_Props10.txt");

            int totalModels0 = missionPropData.GetValue<int>("settings", "my_props10Count", 0);

            for (int j = 0; j < totalModels0; j++)
            {
                // Each prop is addressed by its index in brackets, so the file entries must run
                // from 0 up to count minus one. A gap in that range reads the defaults: position
                // (0, 0, 0), heading 0 and an empty model.
                float my_props_property_posX = missionPropData.GetValue<float>("settings", "my_props10[" + j + "]Positionx", 0);
                float my_props_property_posY = missionPropData.GetValue<float>("settings", "my_props10[" + j + "]Positiony", 0);
                float my_props_property_posZ = missionPropData.GetValue<float>("settings", "my_props10[" + j + "]Positionz", 0);

                string my_props_property_Model = missionPropData.GetValue<string>("settings", "my_props10[" + j + "]Model", "");
                float my_props_property_Heading = missionPropData.GetValue<float>("settings", "my_props10[" + j + "]Heading", 0);

                // In this file, models are stored as numbers in text form, so int.Parse turns
                // "123" into 123. An empty or non-numeric value throws FormatException, and a
                // number outside the int range throws OverflowException. Either exception ends the
                // method before MissionFlow advances.
                int my_props_my_Model_enum = int.Parse(my_props_property_Model);

                Vector3 my_props_property_pos;
                my_props_property_pos.X = my_props_property_posX;
                my_props_property_pos.Y = my_props_property_posY;
                my_props_property_pos.Z = my_props_property_posZ;

                var my_props_property_model = new Model(my_props_my_Model_enum);
                // The result of the timed request is not checked. The image and validity test
                // below, followed by the polling loop, decide whether the prop is made and when.
                my_props_property_model.Request(250);

                // Check the model is available for use.
                if (my_props_property_model.IsInCdImage && my_props_property_model.IsValid)
                {
                    // Wait for the model to load.
                    while (!my_props_property_model.IsLoaded) Script.Wait(50);

                    // Only the Z axis carries the heading, so props are turned about the vertical
                    // axis and never tilted. A heading of 90 gives the rotation (0, 0, 90).
                    Vector3 my_props_property_Rot;
                    my_props_property_Rot.X = 0;
                    my_props_property_Rot.Y = 0;
                    my_props_property_Rot.Z = my_props_property_Heading;


                    // Both trailing flags are true; in this library's CreateProp they are the
                    // dynamic and place-on-ground options.
                    Prop my_props_property_NewProp = World.CreateProp(my_props_property_model, my_props_property_pos, my_props_property_Rot, true, true);

                    // Only props that were actually created are added, so my_Props10 can be
                    // shorter than the file's count when some models fail the check.
                    my_Props10.Add(my_props_property_NewProp);

                }
                my_props_property_model.MarkAsNoLongerNeeded(); // Mark model as no longer needed. The gameengine will clean it up when it sees fit


            }

            // This file is optional. When it is absent, the counter is reset to 0; otherwise the
            // leftover count from the prop loop above would drive this loop against the previous
            // file's data, which is still held in missionPropData.
            if(System.IO.File.Exists("scripts//bam//missions//" + TITLE + "//my_cargobob_Props10.txt"))
            {
                missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_cargobob_Props10.txt");

                totalModels0 = missionPropData.GetValue<int>("settings", "my_cargobob_Props10Count", 0);
            }
            else
            {
                totalModels0 = 0;
            }



            // Each cargobob entry produces three entries added together: the prop, its group
            // number and its model name. So index i in my_cargobob_Props10,
            // my_cargobob_Props_gruop10 and my_cargobob_Props_model10 describes the same object.
            // Unlike the static props, these models are stored by name.
            for (int q = 0; q < totalModels0; q++)
            {
                float my_props_property_posX = missionPropData.GetValue<float>("settings", "my_cargobob_Props10[" + q + "]Positionx", 0);
                float my_props_property_posY = missionPropData.GetValue<float>("settings", "my_cargobob_Props10[" + q + "]Positiony", 0);
                float my_props_property_posZ = missionPropData.GetValue<float>("settings", "my_cargobob_Props10[" + q + "]Positionz", 0);

                string my_props_property_Model = missionPropData.GetValue<string>("settings", "my_cargobob_Props10[" + q + "]my_cargobob_Props_model", "");
                float my_props_property_Heading = missionPropData.GetValue<float>("settings", "my_cargobob_Props10[" + q + "]Heading", 0);

                // The group number defaults to 1 when the key is absent, and is stored exactly as
                // read. Only the code that reads my_cargobob_Props_gruop10 gives it meaning.
                int my_props_property_Gruop = missionPropData.GetValue<int>("settings", "my_cargobob_Props10[" + q + "]my_cargobob_Props_gruop", 1);

                Vector3 my_props_property_pos;
                my_props_property_pos.X = my_props_property_posX;
                my_props_property_pos.Y = my_props_property_posY;
                my_props_property_pos.Z = my_props_property_posZ;

                // GET_HASH_KEY turns the model name into the game's int hash. The cast to uint and
                // back to int keeps the same 32 bits, so the Model gets exactly the value the
                // native returned.
                uint my_props_property_Model_enum = (uint)Function.Call<int>(Hash.GET_HASH_KEY, my_props_property_Model);
                var my_props_property_model = new Model((int)my_props_property_Model_enum);
                my_props_property_model.Request(250);

                // The same rule as the static props applies here: a model that is not in the game
                // files or not valid is skipped, and nothing is added to any of the three lists
                // for that entry.
                if (my_props_property_model.IsInCdImage && my_props_property_model.IsValid)
                {

                    while (!my_props_property_model.IsLoaded) Script.Wait(50);

                    Vector3 my_props_property_Rot;
                    my_props_property_Rot.X = 0;
                    my_props_property_Rot.Y = 0;
                    my_props_property_Rot.Z = my_props_property_Heading;


                    Prop my_props_property_NewProp = World.CreateProp(my_props_property_model, my_props_property_pos, my_props_property_Rot, true, true);

                    // Cargobob props get health 1000 right after they are created. The static
                    // props above have no health set in this method.
                    my_props_property_NewProp.Health = 1000;

                    my_cargobob_Props10.Add(my_props_property_NewProp);

                    my_cargobob_Props_gruop10.Add(my_props_property_Gruop);

                    my_cargobob_Props_model10.Add(my_props_property_Model);

                }
                my_props_property_model.MarkAsNoLongerNeeded(); // Mark model as no longer needed. The gameengine will clean it up when it sees fit

            }

            // Vehicles come from my_vecs10.txt. TotalVehicles0 is a class field, so the count read
            // here stays visible to other methods after the loop ends.
            missionVecData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_vecs10.txt");

            TotalVehicles0 = missionVecData.GetValue<int>("settings", "my_vecs10Count", 0);

            for (int x = 0; x < TotalVehicles0; x++)
            {
                float my_vec_property_posX = missionVecData.GetValue<float>("settings", "my_vecs10[" + x + "]Positionx", 0);
                float my_vec_property_posY = missionVecData.GetValue<float>("settings", "my_vecs10[" + x + "]Positiony", 0);
                float my_vec_property_posZ = missionVecData.GetValue<float>("settings", "my_vecs10[" + x + "]Positionz", 0);

                // Vehicle models are stored by name and passed to the Model string constructor,
                // which hashes the name. This differs from the numeric models in the static prop
                // file.
                string my_vec_property_Model = missionVecData.GetValue<string>("settings", "my_vecs10[" + x + "]Model", "");
                float my_vec_property_Heading = missionVecData.GetValue<float>("settings", "my_vecs10[" + x + "]Heading", 0);

                // Livery defaults to 0 and both colours default to Blue when their keys are
                // absent. They are applied to the vehicle only after the health is set.
                int   my_vec_property_livery = missionVecData.GetValue<int>("settings", "my_vecs10[" + x + "]Livery", 0);

                VehicleColor my_vec_property_PrimaryColor = missionVecData.GetValue<VehicleColor>("settings", "my_vecs10[" + x + "]PrimaryColor", VehicleColor.Blue);
                VehicleColor my_vec_property_SecondaryColor = missionVecData.GetValue<VehicleColor>("settings", "my_vecs10[" + x + "]SecondaryColor", VehicleColor.Blue);

                // The vehicle number is stored in my_vecsNumber10 at the same index as the
                // vehicle; nothing else in this method uses it.
                int my_vec_property_my_vecsNumber = missionVecData.GetValue<int>("settings", "my_vecs10[" + x + "]my_vecsNumber", 0);

                Vector3 my_vec_property_pos;
                my_vec_property_pos.X = my_vec_property_posX;
                my_vec_property_pos.Y = my_vec_property_posY;
                my_vec_property_pos.Z = my_vec_property_posZ;

                Model my_vec_property_model = new Model(my_vec_property_Model);
                my_vec_property_model.Request(250);

                // As in the prop loops, a vehicle is created only when this check passes.
                if (my_vec_property_model.IsInCdImage && my_vec_property_model.IsValid)
                {
                    // Polls in 50 ms steps, yielding to the game each time through Script.Wait,
                    // and leaves only once IsLoaded is true.
                    while (!my_vec_property_model.IsLoaded)
                    {
                        Script.Wait(50);
                    }

                var my_vec_local_player = Game.Player.Character;

                // The vehicle is made through the CREATE_VEHICLE native, not a World helper. The
                // call passes the model, the three coordinates, the heading and two false flags,
                // and returns the result as a Vehicle.
                Vehicle my_vec_property_NewVec = Function.Call<Vehicle>(Hash.CREATE_VEHICLE, new InputArgument[]
                {
            my_vec_property_model,
            my_vec_property_pos.X,
            my_vec_property_pos.Y,
            my_vec_property_pos.Z,
            my_vec_property_Heading,
            false,false
                });
                // Marking the vehicle as a mission entity, with the flags true and false, is the
                // first thing done to its handle, before the raw-hash calls and the property
                // writes below.
                Function.Call(Hash.SET_ENTITY_AS_MISSION_ENTITY, new InputArgument[]
                {
            my_vec_property_NewVec.Handle,
            true,false
                });
                Function.Call((GTA.Native.Hash)0x8BA6F76BC53A1493, new InputArgument[]
                {
            my_vec_property_NewVec.Handle,
            1,1
                });
                Function.Call((GTA.Native.Hash)0x75DBEC174AEEAD10, new InputArgument[]
                {
            my_vec_property_NewVec.Handle,
            true
                });

                // Collision loading is switched on here. This call passes the Vehicle object
                // itself, whereas the calls above pass its Handle.
                Function.Call(Hash.SET_ENTITY_LOAD_COLLISION_FLAG, new InputArgument[]
                {
            my_vec_property_NewVec,
            true
                });

                // Health is set to 1000, and then the stored colours and livery are applied to the
                // new vehicle.
                my_vec_property_NewVec.Health = 1000;

                my_vec_property_NewVec.PrimaryColor = my_vec_property_PrimaryColor;
                my_vec_property_NewVec.SecondaryColor = my_vec_property_SecondaryColor;

                my_vec_property_NewVec.Livery = my_vec_property_livery;

                // The vehicle, its model name and its number are added together inside the check,
                // which keeps my_vecs10, my_vecs_modle10 and my_vecsNumber10 index-aligned. A
                // vehicle whose model fails the check is added to none of them.
                my_vecs10.Add(my_vec_property_NewVec);

                my_vecs_modle10.Add(my_vec_property_Model);

                my_vecsNumber10.Add(my_vec_property_my_vecsNumber);
                }

                // The model is released for every entry, whether or not a vehicle was made from
                // it.
                my_vec_property_model.MarkAsNoLongerNeeded();
            }

            // Objevtives receives everything read from Objectives.txt, plus two literal arguments,
            // 0 and true. It runs after the file-10 props and vehicles exist, but before any ped
            // from my_peds10.txt is spawned. It gets the objective 11 wanted setting, not the
            // objective 10 one applied earlier.
            Objevtives(my_Objective11_type, my_Objective_pedsModel11_Type, my_Objective_peds_task_11_type, my_Objective11_Weapon, my_vecsColour11_1, my_vecsColour11_2, 0, temp_pos11, true, my_Objective11_text, my_Objective11_Heading, my_Objective11_destinationPos, my_objective11_has_destinationPos, my_objective11_has_pickup, my_Objective11_Pickup_type, my_Objective11_kill_all_actors, my_objective11_Pickup_text, my_Objectives_Wanted_level11);

            // Each ped entry has over fifty keys. A missing key falls back to the default given in
            // its read call; for example accuracy 60, health 100, armour 0, engage range 30,
            // seeing range 30 and hearing range 60.
            missionPedData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_peds10.txt");

            TotalPeds = missionPedData.GetValue<int>("settings", "my_peds10Count", 0);

            for (int y = 0; y < TotalPeds; y++)
            {
                float my_ped_property_posX = missionPedData.GetValue<float>("settings", "my_peds10[" + y + "]Positionx", 0);
                float my_ped_property_posY = missionPedData.GetValue<float>("settings", "my_peds10[" + y + "]Positiony", 0);
                float my_ped_property_posZ = missionPedData.GetValue<float>("settings", "my_peds10[" + y + "]Positionz", 0);

                string my_ped_property_Model = missionPedData.GetValue<string>("settings", "my_peds10[" + y + "]Model", "");
                float my_ped_property_Heading = missionPedData.GetValue<float>("settings", "my_peds10[" + y + "]Heading", 0);

                int my_ped10_NewPedWaypoints = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]my_peds_waypoint", 0);

                int my_ped10_NewPedTask = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]Task", 0);

                // The default "PICKUP_WEAPON_PISTOL" matches none of the weapon cases below. A ped
                // whose entry has no Weapon key therefore gets no weapon from that switch.
                string my_ped10_NewPedWeap = missionPedData.GetValue<string>("settings", "my_peds10[" + y + "]Weapon", "PICKUP_WEAPON_PISTOL");

                // Group selects the relationship setup further down (0, 1, 2 or 3) and defaults to
                // 0 when absent. The my_peds_group_numb value read below is separate, and is only
                // stored.
                int my_ped_property_Gruop = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]Group", 0);

                int my_ped10_NewPedSeat = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]SeatPosition", 0);

                string my_ped10_peds_variation = missionPedData.GetValue<string>("settings", "my_peds10[" + y + "]my_peds_variation", "Default");

                int my_ped10_my_peds_Accuracy = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]my_peds_Accuracy", 60);

                int my_ped10_my_peds_Health = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]my_peds_Health", 100);

                int my_ped10_my_peds_Armour = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]my_peds_Armour", 0);

                // Invincible and CanLeaveGuardRange are kept as the strings "True" and "False",
                // not as bools, and are matched exactly later. Any other text leaves the related
                // setting at its default.
                string my_ped10_my_peds_Invincible = missionPedData.GetValue<string>("settings", "my_peds10[" + y + "]my_peds_Invincible", "False");

                float my_ped10_my_peds_DrivingSpeed = missionPedData.GetValue<float>("settings", "my_peds10[" + y + "]my_peds_DrivingSpeed", 60f);

                string my_ped10_my_peds_DrivingStyle = missionPedData.GetValue<string>("settings", "my_peds10[" + y + "]my_peds_DrivingStyle", "Normal");

                float my_ped10_my_peds_CombatEngaugeRange = missionPedData.GetValue<float>("settings", "my_peds10[" + y + "]my_peds_CombatEngaugeRange", 30f);

                float my_ped10_my_peds_Combat_Ability = missionPedData.GetValue<float>("settings", "my_peds10[" + y + "]my_peds_Combat_Ability", 10f);

                string my_ped10_my_peds_CanLeaveGuardRange = missionPedData.GetValue<string>("settings", "my_peds10[" + y + "]my_peds_CanLeaveGuardRange", "False");

                float my_ped10_my_peds_GuardRange = missionPedData.GetValue<float>("settings", "my_peds10[" + y + "]my_peds_GuardRange", 15f);

                int my_ped10_my_peds_VecFallowDist = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]my_peds_VecFallowDist", 5);

                float my_ped10_my_peds_seeingRange = missionPedData.GetValue<float>("settings", "my_peds10[" + y + "]my_peds_seeingRange", 30.0f);

                float my_ped10_my_peds_hearingRange = missionPedData.GetValue<float>("settings", "my_peds10[" + y + "]my_peds_hearingRange", 60.0f);

                int my_ped10_my_peds_group_numb = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]my_peds_group_numb", 0);

                string my_ped10_my_peds_senario = missionPedData.GetValue<string>("settings", "my_peds10[" + y + "]my_peds_senario", "WORLD_HUMAN_SMOKING");

                bool my_ped10_my_peds_can_exit_vehicle = missionPedData.GetValue<bool>("settings", "my_peds10[" + y + "]my_peds_can_exit_vehicle", false);

                // Drawable and texture pairs are read for twelve component slots, in the order the
                // Custom variation case applies them. Each value defaults to 0.
                int my_ped10_my_peds_Custom_COMPONENT_FACE_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_FACE_DRAWABLE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_FACE_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_FACE_TEXTURE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_HEAD_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_HEAD_DRAWABLE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_HEAD_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_HEAD_TEXTURE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_HAIR_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_HAIR_DRAWABLE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_HAIR_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_HAIR_TEXTURE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_TORSO_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_TORSO_DRAWABLE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_TORSO_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_TORSO_TEXTURE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_LEGS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_LEGS_DRAWABLE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_LEGS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_LEGS_TEXTURE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_HANDS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_HANDS_DRAWABLE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_HANDS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_HANDS_TEXTURE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_FEET_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_FEET_DRAWABLE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_FEET_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_FEET_TEXTURE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_EYES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_EYES_DRAWABLE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_EYES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_EYES_TEXTURE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_ACCESSORIES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_ACCESSORIES_DRAWABLE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_ACCESSORIES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_ACCESSORIES_TEXTURE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_TASKS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_TASKS_DRAWABLE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_TASKS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_TASKS_TEXTURE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_TEXTURES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_TEXTURES_DRAWABLE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_TEXTURES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_TEXTURES_TEXTURE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_TORSO2_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_TORSO2_DRAWABLE", 0);
                int my_ped10_my_peds_Custom_COMPONENT_TORSO2_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]COMPONENT_TORSO2_TEXTURE", 0);

                // The three prop slots default to -1 for both index and texture, unlike the
                // component values, which default to 0.
                int my_ped10_my_peds_Custom_PROP_HATS_INDEX = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]PROP_HATS_INDEX", -1);
                int my_ped10_my_peds_Custom_PROP_HATS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]PROP_HATS_TEXTURE", -1);
                int my_ped10_my_peds_Custom_PROP_GLASSES_INDEX = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]PROP_GLASSES_INDEX", -1);
                int my_ped10_my_peds_Custom_PROP_GLASSES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]PROP_GLASSES_TEXTURE", -1);
                int my_ped10_my_peds_Custom_PROP_EARS_INDEX = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]PROP_EARS_INDEX", -1);
                int my_ped10_my_peds_Custom_PROP_EARS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds10[" + y + "]PROP_EARS_TEXTURE", -1);


                // This flag is derived from CanLeaveGuardRange: "True" gives false, "False" gives
                // true, and any other text keeps the starting value of true. The result is passed
                // to tasks.
                bool my_ped10_my_peds_prioritiseGranades = true;

                switch (my_ped10_my_peds_CanLeaveGuardRange)
                {
                    case "True":

                        my_ped10_my_peds_prioritiseGranades = false;
                        break;
                    case "False":

                        my_ped10_my_peds_prioritiseGranades = true;
                        break;
                    default:
                        break;
                }

                Vector3 my_ped_property_pos;
                my_ped_property_pos.X = my_ped_property_posX;
                my_ped_property_pos.Y = my_ped_property_posY;
                my_ped_property_pos.Z = my_ped_property_posZ;

                // Ped models are named strings, hashed by the Model constructor. An entry whose
                // model is not in the game files, or is not valid, creates no ped and adds nothing
                // to any ped list.
                var my_ped_property_model = new Model(my_ped_property_Model);
                my_ped_property_model.Request(250);

                // Check the model is available for use.
                if (my_ped_property_model.IsInCdImage && my_ped_property_model.IsValid)
                {
                    // Wait for the model to load.
                    while (!my_ped_property_model.IsLoaded) Script.Wait(50);

                    // CreatePed takes the heading directly. MaxHealth is raised to 1000 straight
                    // away, before the configured Health is written near the end of this block.
                    Ped my_ped_property_NewPed = World.CreatePed(my_ped_property_model, my_ped_property_pos, my_ped_property_Heading);

                    my_ped_property_NewPed.MaxHealth = 1000;

                    // "Default" and "Random" call the matching natives. "Custom" applies the
                    // stored component and prop values slot by slot. Any other text leaves the
                    // ped's appearance as created.
                    switch (my_ped10_peds_variation)
                    {

                        case "Default":

                            Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, new InputArgument[]
                           {
                        my_ped_property_NewPed
                           });

                            break;

                        case "Random":

                            Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, new InputArgument[]
                            {
                        my_ped_property_NewPed,
                        true
                            });

                            break;

                        case "Custom":

                            // Each slot is first checked with IS_PED_COMPONENT_VARIATION_VALID and
                            // set only when the check returns true; the set call passes 2 as its
                            // palette argument. An invalid pair is skipped without error, and that
                            // slot keeps what the ped had at creation. The slot number in the
                            // second argument matches the key read above, from 0 for FACE to 11
                            // for TORSO2.
                            bool my_ped_property_Custom_COMPONENT_FACE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                            {
                        my_ped_property_NewPed,
                        0,
                        my_ped10_my_peds_Custom_COMPONENT_FACE_DRAWABLE,
                        my_ped10_my_peds_Custom_COMPONENT_FACE_TEXTURE,
                        2
                            });

                            if (my_ped_property_Custom_COMPONENT_FACE)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                                {
                            my_ped_property_NewPed,
                            0,
                            my_ped10_my_peds_Custom_COMPONENT_FACE_DRAWABLE,
                            my_ped10_my_peds_Custom_COMPONENT_FACE_TEXTURE,
                            2
                                });
                            }

                            bool my_ped_property_Custom_COMPONENT_HEAD = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                            {
                        my_ped_property_NewPed,
                        1,
                        my_ped10_my_peds_Custom_COMPONENT_HEAD_DRAWABLE,
                        my_ped10_my_peds_Custom_COMPONENT_HEAD_TEXTURE,
                        2
                            });

                            if (my_ped_property_Custom_COMPONENT_HEAD)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                                {
                            my_ped_property_NewPed,
                            1,
                            my_ped10_my_peds_Custom_COMPONENT_HEAD_DRAWABLE,
                            my_ped10_my_peds_Custom_COMPONENT_HEAD_TEXTURE,
                            2
                                });
                            }

                            bool my_ped_property_Custom_COMPONENT_HAIR = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                            {
                        my_ped_property_NewPed,
                        2,
                        my_ped10_my_peds_Custom_COMPONENT_HAIR_DRAWABLE,
                        my_ped10_my_peds_Custom_COMPONENT_HAIR_TEXTURE,
                        2
                            });

                            if (my_ped_property_Custom_COMPONENT_HAIR)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                                {
                            my_ped_property_NewPed,
                            2,
                            my_ped10_my_peds_Custom_COMPONENT_HAIR_DRAWABLE,
                            my_ped10_my_peds_Custom_COMPONENT_HAIR_TEXTURE,
                            2
                                });
                            }

                            bool my_ped_property_Custom_COMPONENT_TORSO = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                            {
                        my_ped_property_NewPed,
                        3,
                        my_ped10_my_peds_Custom_COMPONENT_TORSO_DRAWABLE,
                        my_ped10_my_peds_Custom_COMPONENT_TORSO_TEXTURE,
                        2
                            });

                            if (my_ped_property_Custom_COMPONENT_TORSO)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                                {
                            my_ped_property_NewPed,
                            3,
                            my_ped10_my_peds_Custom_COMPONENT_TORSO_DRAWABLE,
                            my_ped10_my_peds_Custom_COMPONENT_TORSO_TEXTURE,
                            2
                                });
                            }

                            // Legs use slot 4, and the same check-then-set pair repeats for every
                            // slot through 11. Adding a slot means adding both its key reads above
                            // and another pair like this one.
                            bool my_ped_property_Custom_COMPONENT_LEGS = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                            {
                        my_ped_property_NewPed,
                        4,
                        my_ped10_my_peds_Custom_COMPONENT_LEGS_DRAWABLE,
                        my_ped10_my_peds_Custom_COMPONENT_LEGS_TEXTURE,
                        2
                            });

                            if (my_ped_property_Custom_COMPONENT_LEGS)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                                {
                            my_ped_property_NewPed,
                            4,
                            my_ped10_my_peds_Custom_COMPONENT_LEGS_DRAWABLE,
                            my_ped10_my_peds_Custom_COMPONENT_LEGS_TEXTURE,
                            2
                                });
                            }

                            bool my_ped_property_Custom_COMPONENT_HANDS = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                            {
                        my_ped_property_NewPed,
                        5,
                        my_ped10_my_peds_Custom_COMPONENT_HANDS_DRAWABLE,
                        my_ped10_my_peds_Custom_COMPONENT_HANDS_TEXTURE,
                        2
                            });

                            if (my_ped_property_Custom_COMPONENT_HANDS)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                                {
                            my_ped_property_NewPed,
                            5,
                            my_ped10_my_peds_Custom_COMPONENT_HANDS_DRAWABLE,
                            my_ped10_my_peds_Custom_COMPONENT_HANDS_TEXTURE,
                            2
                                });
                            }

                            bool my_ped_property_Custom_COMPONENT_FEET = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                            {
                        my_ped_property_NewPed,
                        6,
                        my_ped10_my_peds_Custom_COMPONENT_FEET_DRAWABLE,
                        my_ped10_my_peds_Custom_COMPONENT_FEET_TEXTURE,
                        2
                            });

                            if (my_ped_property_Custom_COMPONENT_FEET)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                                {
                            my_ped_property_NewPed,
                            6,
                            my_ped10_my_peds_Custom_COMPONENT_FEET_DRAWABLE,
                            my_ped10_my_peds_Custom_COMPONENT_FEET_TEXTURE,
                            2
                                });
                            }

                            bool my_ped_property_Custom_COMPONENT_EYES = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                            {
                        my_ped_property_NewPed,
                        7,
                        my_ped10_my_peds_Custom_COMPONENT_EYES_DRAWABLE,
                        my_ped10_my_peds_Custom_COMPONENT_EYES_TEXTURE,
                        2
                            });

                            if (my_ped_property_Custom_COMPONENT_EYES)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                                {
                            my_ped_property_NewPed,
                            7,
                            my_ped10_my_peds_Custom_COMPONENT_EYES_DRAWABLE,
                            my_ped10_my_peds_Custom_COMPONENT_EYES_TEXTURE,
                            2
                                });
                            }

                            bool my_ped_property_Custom_COMPONENT_ACCESSORIES = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                            {
                        my_ped_property_NewPed,
                        8,
                        my_ped10_my_peds_Custom_COMPONENT_ACCESSORIES_DRAWABLE,
                        my_ped10_my_peds_Custom_COMPONENT_ACCESSORIES_TEXTURE,
                        2
                            });

                            if (my_ped_property_Custom_COMPONENT_ACCESSORIES)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                                {
                            my_ped_property_NewPed,
                            8,
                            my_ped10_my_peds_Custom_COMPONENT_ACCESSORIES_DRAWABLE,
                            my_ped10_my_peds_Custom_COMPONENT_ACCESSORIES_TEXTURE,
                            2
                                });
                            }

                            // Slot 9 reads the TASKS keys; as with every slot, the stored drawable
                            // and texture are used exactly as read.
                            bool my_ped_property_Custom_COMPONENT_TASKS = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                            {
                        my_ped_property_NewPed,
                        9,
                        my_ped10_my_peds_Custom_COMPONENT_TASKS_DRAWABLE,
                        my_ped10_my_peds_Custom_COMPONENT_TASKS_TEXTURE,
                        2
                            });

                            if (my_ped_property_Custom_COMPONENT_TASKS)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                                {
                            my_ped_property_NewPed,
                            9,
                            my_ped10_my_peds_Custom_COMPONENT_TASKS_DRAWABLE,
                            my_ped10_my_peds_Custom_COMPONENT_TASKS_TEXTURE,
                            2
                                });
                            }

                            bool my_ped_property_Custom_COMPONENT_TEXTURES = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                            {
                        my_ped_property_NewPed,
                        10,
                        my_ped10_my_peds_Custom_COMPONENT_TEXTURES_DRAWABLE,
                        my_ped10_my_peds_Custom_COMPONENT_TEXTURES_TEXTURE,
                        2
                            });

                            if (my_ped_property_Custom_COMPONENT_TEXTURES)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                                {
                            my_ped_property_NewPed,
                            10,
                            my_ped10_my_peds_Custom_COMPONENT_TEXTURES_DRAWABLE,
                            my_ped10_my_peds_Custom_COMPONENT_TEXTURES_TEXTURE,
                            2
                                });
                            }

                            // Slot 11 is the last component slot handled. After it come the ped
                            // props, which use a different pair of natives.
                            bool my_ped_property_Custom_COMPONENT_TORSO2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                            {
                        my_ped_property_NewPed,
                        11,
                        my_ped10_my_peds_Custom_COMPONENT_TORSO2_DRAWABLE,
                        my_ped10_my_peds_Custom_COMPONENT_TORSO2_TEXTURE,
                        2
                            });

                            if (my_ped_property_Custom_COMPONENT_TORSO2)
                            {

                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                                {
                            my_ped_property_NewPed,
                            11,
                            my_ped10_my_peds_Custom_COMPONENT_TORSO2_DRAWABLE,
                            my_ped10_my_peds_Custom_COMPONENT_TORSO2_TEXTURE,
                            2
                                });
                            }


                            // All props are cleared before any prop is set. A Custom ped therefore
                            // ends up with only the hats, glasses and ear props that pass their
                            // checks, and none left over from creation.
                            Function.Call(Hash.CLEAR_ALL_PED_PROPS, new InputArgument[]
                            {
                       my_ped_property_NewPed,


                            });



                            // Props use slots 0, 1 and 2 for hats, glasses and ears. Each
                            // SET_PED_PROP_INDEX runs only if the native called by raw hash just
                            // before it returns true for the same ped, slot, index and texture.
                            bool my_ped_property_Custom_PROP_HATS = Function.Call<bool>((GTA.Native.Hash)0x2B16A3BFF1FBCE49, new InputArgument[]
                            {
                        my_ped_property_NewPed,
                        0,
                        my_ped10_my_peds_Custom_PROP_HATS_INDEX,
                        my_ped10_my_peds_Custom_PROP_HATS_TEXTURE,
                        2
                            });

                            if (my_ped_property_Custom_PROP_HATS)
                            {

                                Function.Call(Hash.SET_PED_PROP_INDEX, new InputArgument[]
                                {
                            my_ped_property_NewPed,
                            0,
                            my_ped10_my_peds_Custom_PROP_HATS_INDEX,
                            my_ped10_my_peds_Custom_PROP_HATS_TEXTURE,
                            2
                                });
                            }

                            // Glasses repeat the hats pattern with slot 1, using the stored index
                            // and texture (both -1 when their keys were absent).
                            bool my_ped_property_Custom_PROP_GLASSES = Function.Call<bool>((GTA.Native.Hash)0x2B16A3BFF1FBCE49, new InputArgument[]
                            {
                        my_ped_property_NewPed,
                        1,
                        my_ped10_my_peds_Custom_PROP_GLASSES_INDEX,
                        my_ped10_my_peds_Custom_PROP_GLASSES_TEXTURE,
                        2
                            });

                            if (my_ped_property_Custom_PROP_GLASSES)
                            {

                                Function.Call(Hash.SET_PED_PROP_INDEX, new InputArgument[]
                                {
                            my_ped_property_NewPed,
                            1,
                            my_ped10_my_peds_Custom_PROP_GLASSES_INDEX,
                            my_ped10_my_peds_Custom_PROP_GLASSES_TEXTURE,
                            2
                                });
                            }

                            // Ears use slot 2. This is the last prop slot set before the Custom
                            // case ends.
                            bool my_ped_property_Custom_PROP_EARS = Function.Call<bool>((GTA.Native.Hash)0x2B16A3BFF1FBCE49, new InputArgument[]
                            {
                        my_ped_property_NewPed,
                        2,
                        my_ped10_my_peds_Custom_PROP_EARS_INDEX,
                        my_ped10_my_peds_Custom_PROP_EARS_TEXTURE,
                        2
                            });

                            if (my_ped_property_Custom_PROP_EARS)
                            {

                                Function.Call(Hash.SET_PED_PROP_INDEX, new InputArgument[]
                                {
                            my_ped_property_NewPed,
                            2,
                            my_ped10_my_peds_Custom_PROP_EARS_INDEX,
                            my_ped10_my_peds_Custom_PROP_EARS_TEXTURE,
                            2
                                });
                            }


                            break;

                        default:
                            break;
                    }

                    // Persistence is set after the appearance and before the weapons, so the game
                    // keeps this ped instead of cleaning it up like an ambient ped.
                    my_ped_property_NewPed.IsPersistent = true;

                    // The stored name is compared with each case exactly. A match gives that
                    // weapon with 1000 ammo and both trailing flags true. Names that are not
                    // listed, including misspellings and the "PICKUP_WEAPON_PISTOL" default, give
                    // nothing.
                    switch (my_ped10_NewPedWeap)
                    {

                        case "Unarmed":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);

                            break;
                        case "Knife":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Knife, 1000, true, true);

                            break;
                        case "Dagger":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Dagger, 1000, true, true);

                            break;
                        case "Hatchet":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Hatchet, 1000, true, true);

                            break;
                        case "Nightstick":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Nightstick, 1000, true, true);

                            break;
                        case "Hammer":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Hammer, 1000, true, true);

                            break;
                        case "Bat":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Bat, 1000, true, true);

                            break;
                        case "GolfClub":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.GolfClub, 1000, true, true);

                            break;
                        case "Crowbar":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Crowbar, 1000, true, true);

                            break;
                        case "Pistol":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Pistol, 1000, true, true);

                            break;
                        case "CombatPistol":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.CombatPistol, 1000, true, true);

                            break;
                        case "APPistol":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.APPistol, 1000, true, true);

                            break;
                        case "Pistol50":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Pistol50, 1000, true, true);

                            break;
                        case "SNSPistol":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.SNSPistol, 1000, true, true);

                            break;
                        case "HeavyPistol":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.HeavyPistol, 1000, true, true);

                            break;
                        case "VintagePistol":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.VintagePistol, 1000, true, true);

                            break;
                        case "MicroSMG":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.MicroSMG, 1000, true, true);

                            break;
                        case "SMG":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.SMG, 1000, true, true);

                            break;
                        case "AssaultSMG":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.AssaultSMG, 1000, true, true);

                            break;
                        case "CombatPDW":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.CombatPDW, 1000, true, true);

                            break;
                        case "AssaultRifle":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.AssaultRifle, 1000, true, true);

                            break;
                        case "CarbineRifle":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.CarbineRifle, 1000, true, true);

                            break;
                        case "AdvancedRifle":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.AdvancedRifle, 1000, true, true);

                            break;
                        case "BullpupRifle":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.BullpupRifle, 1000, true, true);

                            break;
                        case "SpecialCarbine":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.SpecialCarbine, 1000, true, true);

                            break;
                        case "Musket":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Musket, 1000, true, true);

                            break;
                        case "MG":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.MG, 1000, true, true);

                            break;
                        case "CombatMG":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.CombatMG, 1000, true, true);

                            break;
                        case "Gusenberg":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Gusenberg, 1000, true, true);

                            break;
                        case "PumpShotgun":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.PumpShotgun, 1000, true, true);

                            break;
                        case "SawnOffShotgun":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.SawnOffShotgun, 1000, true, true);

                            break;
                        case "AssaultShotgun":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.AssaultShotgun, 1000, true, true);

                            break;
                        case "BullpupShotgun":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.BullpupShotgun, 1000, true, true);

                            break;
                        case "HeavyShotgun":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.HeavyShotgun, 1000, true, true);

                            break;
                        case "Railgun":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Railgun, 1000, true, true);

                            break;
                        case "StunGun":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.StunGun, 1000, true, true);

                            break;
                        case "SniperRifle":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.SniperRifle, 1000, true, true);

                            break;
                        case "HeavySniper":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.HeavySniper, 1000, true, true);

                            break;
                        case "MarksmanRifle":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.MarksmanRifle, 1000, true, true);

                            break;
                        case "GrenadeLauncher":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.GrenadeLauncher, 1000, true, true);

                            break;
                        case "GrenadeLauncherSmoke":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.GrenadeLauncherSmoke, 1000, true, true);

                            break;
                        case "HomingLauncher":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.HomingLauncher, 1000, true, true);

                            break;
                        case "Firework":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Firework, 1000, true, true);

                            break;
                        case "RPG":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.RPG, 1000, true, true);

                            break;
                        case "Minigun":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Minigun, 1000, true, true);

                            break;
                        case "Grenade":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Grenade, 1000, true, true);

                            break;
                        case "StickyBomb":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.StickyBomb, 1000, true, true);

                            break;
                        case "SmokeGrenade":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.SmokeGrenade, 1000, true, true);

                            break;
                        case "BZGas":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.BZGas, 1000, true, true);

                            break;
                        case "Molotov":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Molotov, 1000, true, true);

                            break;
                        case "ProximityMine":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.ProximityMine, 1000, true, true);

                            break;
                        case "Snowball":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Snowball, 1000, true, true);

                            break;
                        case "FireExtinguisher":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.FireExtinguisher, 1000, true, true);

                            break;
                        case "PetrolCan":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);

                            break;
                        case "Bottle":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Bottle, 1000, true, true);

                            break;
                        case "SwitchBlade":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.SwitchBlade, 1000, true, true);

                            break;
                        case "FlareGun":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.FlareGun, 1000, true, true);

                            break;
                        case "MarksmanPistol":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.MarksmanPistol, 1000, true, true);

                            break;
                        case "Revolver":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Revolver, 1000, true, true);

                            break;
                        case "CompactRifle":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.CompactRifle, 1000, true, true);

                            break;
                        case "DoubleBarrelShotgun":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.DoubleBarrelShotgun, 1000, true, true);

                            break;
                        case "KnuckleDuster":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.KnuckleDuster, 1000, true, true);

                            break;
                        case "Machete":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Machete, 1000, true, true);

                            break;
                        case "MachinePistol":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.MachinePistol, 1000, true, true);

                            break;
                        case "Flashlight":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Flashlight, 1000, true, true);

                            break;
                        case "Ball":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Ball, 1000, true, true);

                            break;
                        case "Flare":
                            my_ped_property_NewPed.Weapons.Give(WeaponHash.Flare, 1000, true, true);

                            break;
                        default:
                            break;
                    }

                    // The relationship, combat and blip setup runs only while modActivated is
                    // true. Otherwise the ped keeps its default relationship group and gets no
                    // blip here, though tasks and the stats below still apply.
                    if (modActivated == true)
                    {

                        switch (my_ped_property_Gruop)
                        {

                            // Group 0 joins the player's relationship group without joining the
                            // player's group. It gets a yellow friend blip and fights hated
                            // targets within the stored engage range.
                            case 0:

                                my_ped_property_NewPed.RelationshipGroup = player_Relationship_group;

                                // The same two attribute calls appear in groups 0, 1 and 2, but
                                // not in 3: attribute 46 set true, and attribute 3 taken from the
                                // stored can-exit-vehicle value.
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, new InputArgument[]
                            {
                        my_ped_property_NewPed,
                        46,
                        true
                            });
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, new InputArgument[]
                            {
                        my_ped_property_NewPed,
                        3,
                        my_ped10_my_peds_can_exit_vehicle
                            });

                                my_ped_property_NewPed.Task.FightAgainstHatedTargets(my_ped10_my_peds_CombatEngaugeRange);

                                my_ped_property_NewPed.AddBlip();
                                my_ped_property_NewPed.CurrentBlip.Scale = 0.7f;
                                setBlipText(my_ped_property_NewPed.CurrentBlip, "BLIP_FRIEND", 2);
                                my_ped_property_NewPed.CurrentBlip.Color = BlipColor.Yellow;
                                break;

                            // Group 1 is the enemy relationship group, with a red blip. The blip's
                            // scale ends at 0f, because the later assignment replaces the 0.7f set
                            // just above it.
                            case 1:

                                my_ped_property_NewPed.RelationshipGroup = enemy_group_Relationship_group;

                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, new InputArgument[]
                            {
                        my_ped_property_NewPed,
                        46,
                        true
                            });
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, new InputArgument[]
                            {
                        my_ped_property_NewPed,
                        3,
                        my_ped10_my_peds_can_exit_vehicle
                            });

                                my_ped_property_NewPed.Task.FightAgainstHatedTargets(my_ped10_my_peds_CombatEngaugeRange);

                                my_ped_property_NewPed.AddBlip();
                                my_ped_property_NewPed.CurrentBlip.Scale = 0.7f;
                                my_ped_property_NewPed.CurrentBlip.Color = BlipColor.Red;
                                my_ped_property_NewPed.CurrentBlip.Scale = 0f;
                                break;

                            // Group 2 makes the ped a follower. It shares the player's
                            // relationship group, is added to the player's group, never leaves it,
                            // takes the stored seat index as its passenger slot, and gets a green
                            // blip.
                            case 2:

                                my_ped_property_NewPed.RelationshipGroup = player_Relationship_group;

                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, new InputArgument[]
                            {
                        my_ped_property_NewPed,
                        46,
                        true
                            });
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, new InputArgument[]
                            {
                        my_ped_property_NewPed,
                        3,
                        my_ped10_my_peds_can_exit_vehicle
                            });

                                // The player's group id is fetched again for each group-2 ped and
                                // stored in the player_group field, so other code sees the value
                                // from the most recent group-2 ped.
                                player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, new InputArgument[]
                                {
                        Game.Player.Handle
                                });

                                Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, new InputArgument[]
                                {
                        my_ped_property_NewPed,
                        player_group
                                });

                                Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, new InputArgument[]
                                {
                        my_ped_property_NewPed,
                        true
                                });

                                Function.Call(Hash.SET_PED_GROUP_MEMBER_PASSENGER_INDEX, new InputArgument[]
                                {
                        my_ped_property_NewPed,
                        my_ped10_NewPedSeat
                                });

                                // The separation range is set on the player's whole group, not
                                // just on this ped, so it affects every member already in that
                                // group.
                                Function.Call(Hash.SET_GROUP_SEPARATION_RANGE, new InputArgument[]
                                {
                        player_group,
                        0
                                });

                                my_ped_property_NewPed.Task.FightAgainstHatedTargets(my_ped10_my_peds_CombatEngaugeRange);

                                my_ped_property_NewPed.AddBlip();
                                my_ped_property_NewPed.CurrentBlip.Scale = 0.7f;
                                setBlipText(my_ped_property_NewPed.CurrentBlip, "BLIP_FRIEND", 2);
                                my_ped_property_NewPed.CurrentBlip.Color = BlipColor.Green;

                                break;

                            // Group 3 joins the respect relationship group and is handed Unarmed,
                            // which is equipped over whatever the weapon switch gave. It gets no
                            // combat attributes and no fight task. A group number outside 0–3
                            // skips this switch entirely.
                            case 3:

                                my_ped_property_NewPed.RelationshipGroup = Respect_group_Relationship_group;

                                my_ped_property_NewPed.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);


                                my_ped_property_NewPed.AddBlip();
                                my_ped_property_NewPed.CurrentBlip.Scale = 0.7f;
                                setBlipText(my_ped_property_NewPed.CurrentBlip, "BLIP_FRIEND", 2);
                                my_ped_property_NewPed.CurrentBlip.Color = BlipColor.Yellow;
                                break;
                        }

                    }


                    // tasks receives the task id and most of the ped settings. It runs after the
                    // group switch, so whatever it assigns comes after any
                    // FightAgainstHatedTargets given there, and before the values below are
                    // written to the ped.
                    tasks(my_ped10_NewPedTask, my_ped_property_NewPed, my_ped10_NewPedWaypoints, my_ped10_my_peds_VecFallowDist, my_ped10_my_peds_can_exit_vehicle, my_ped10_my_peds_senario, my_ped10_my_peds_seeingRange, my_ped10_NewPedSeat, my_ped10_my_peds_hearingRange, my_ped10_my_peds_Health, my_ped10_my_peds_GuardRange, my_ped10_my_peds_DrivingSpeed, my_ped10_my_peds_CombatEngaugeRange, my_ped10_my_peds_Combat_Ability, my_ped10_my_peds_prioritiseGranades, my_ped10_my_peds_Armour);

                    my_ped_property_NewPed.CanSwitchWeapons = true;
                    // Health, armour and driving speed are written after tasks, even though tasks
                    // also received health and armour, so these are the last values this method
                    // sets on the ped.
                    my_ped_property_NewPed.Health = my_ped10_my_peds_Health;

                    my_ped_property_NewPed.Armor = my_ped10_my_peds_Armour;

                    my_ped_property_NewPed.DrivingSpeed = my_ped10_my_peds_DrivingSpeed;

                    // Seeing and hearing ranges were also passed to tasks; here they are set on
                    // the ped directly through natives.
                    Function.Call(Hash.SET_PED_SEEING_RANGE, new InputArgument[]
                    {
                my_ped_property_NewPed,
                my_ped10_my_peds_seeingRange
                    });

                    Function.Call(Hash.SET_PED_HEARING_RANGE, new InputArgument[]
                    {
                my_ped_property_NewPed,
                my_ped10_my_peds_hearingRange
                    });

                    // Only the exact strings "True" and "False" change invincibility; any other
                    // text leaves the ped as created.
                    switch (my_ped10_my_peds_Invincible)
                    {
                        case "True":

                            my_ped_property_NewPed.IsInvincible = true;
                            break;
                        case "False":

                            my_ped_property_NewPed.IsInvincible = false;
                            break;
                        default:
                            break;
                    }

                    // The style name must match one of the six DrivingStyle values exactly. The
                    // default "Normal" maps to DrivingStyle.Normal, and an unknown name keeps the
                    // ped's current style.
                    switch (my_ped10_my_peds_DrivingStyle)
                    {
                        case "AvoidTraffic":

                            my_ped_property_NewPed.DrivingStyle = DrivingStyle.AvoidTraffic;
                            break;
                        case "AvoidTrafficExtremely":

                            my_ped_property_NewPed.DrivingStyle = DrivingStyle.AvoidTrafficExtremely;
                            break;
                        case "IgnoreLights":

                            my_ped_property_NewPed.DrivingStyle = DrivingStyle.IgnoreLights;
                            break;
                        case "Normal":

                            my_ped_property_NewPed.DrivingStyle = DrivingStyle.Normal;
                            break;
                        case "Rushed":

                            my_ped_property_NewPed.DrivingStyle = DrivingStyle.Rushed;
                            break;
                        case "SometimesOvertakeTraffic":

                            my_ped_property_NewPed.DrivingStyle = DrivingStyle.SometimesOvertakeTraffic;
                            break;
                        default:
                            break;
                    }

                    // From here on, one entry per created ped is appended to each list below, in
                    // the same order. So index i in every one of these lists describes the ped at
                    // my_peds10[i]. Entries are added only for peds that passed the model check.
                    my_peds10.Add(my_ped_property_NewPed);

                    my_peds_modle10.Add(my_ped_property_Model);

                    my_peds_Accuracy10.Add(my_ped10_my_peds_Accuracy);
                    // Accuracy is written to the ped only here, just after it is recorded; nothing
                    // earlier in the method sets it.
                    my_ped_property_NewPed.Accuracy = my_ped10_my_peds_Accuracy;

                    my_peds_Health10.Add(my_ped10_my_peds_Health);

                    my_peds_Armour10.Add(my_ped10_my_peds_Armour);

                    my_peds_Invincible10.Add(my_ped10_my_peds_Invincible);

                    my_peds_DrivingSpeed10.Add(my_ped10_my_peds_DrivingSpeed);

                    my_peds_DrivingStyle10.Add(my_ped10_my_peds_DrivingStyle);

                    my_peds_CombatEngaugeRange10.Add(my_ped10_my_peds_CombatEngaugeRange);

                    my_peds_Combat_Ability10.Add(my_ped10_my_peds_Combat_Ability);

                    my_peds_CanLeaveGuardRange10.Add(my_ped10_my_peds_CanLeaveGuardRange);

                    my_peds_GuardRange10.Add(my_ped10_my_peds_GuardRange);

                    my_peds_VecFallowDist10.Add(my_ped10_my_peds_VecFallowDist);

                    my_peds_seeingRange10.Add(my_ped10_my_peds_seeingRange);

                    my_peds_hearingRange10.Add(my_ped10_my_peds_hearingRange);

                    my_peds_group_numb10.Add(my_ped10_my_peds_group_numb);

                    my_peds_group_10.Add(my_ped_property_Gruop);

                    my_peds_seatpos10.Add(my_ped10_NewPedSeat);

                    my_peds_variation10.Add(my_ped10_peds_variation);

                    my_peds_task10.Add(my_ped10_NewPedTask);

                    my_peds_senario10.Add(my_ped10_my_peds_senario);

                    my_peds_can_exit_vehicle10.Add(my_ped10_my_peds_can_exit_vehicle);
                }
                my_ped_property_model.MarkAsNoLongerNeeded(); // Mark model as no longer needed. The gameengine will clean it up when it sees fit
            }

            // Health pickups reuse missionPropData and totalModels0. The new file's count replaces
            // whatever the cargobob block left in the counter, and each entry supplies only a
            // position.
            missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_pickups_health10.txt");

            totalModels0 = missionPropData.GetValue<int>("settings", "pickups_health10Count", 0);

            for (int j = 0; j < totalModels0; j++)
            {
                float my_pickups_health0_property_posX = missionPropData.GetValue<float>("settings", "pickups_health10[" + j + "]Positionx", 0);
                float my_pickups_health0_property_posY = missionPropData.GetValue<float>("settings", "pickups_health10[" + j + "]Positiony", 0);
                float my_pickups_health0_property_posZ = missionPropData.GetValue<float>("settings", "pickups_health10[" + j + "]Positionz", 0);

                Function.Call<int>(Hash.GET_HASH_KEY, "PICKUP_HEALTH_STANDARD");
                // Every pickup uses the health pack model, loaded by name; the entry only decides
                // where the pickup goes.
                var my_pickups_health0_property_model = new Model("prop_ld_health_pack");
                my_pickups_health0_property_model.Request(250);

                // The pickup is placed only if the model passes the same image and validity test
                // used above. Otherwise nothing is added to my_pickups_health10 for this entry.
                if (my_pickups_health0_property_model.IsInCdImage && my_pickups_health0_property_model.IsValid)
                {

                    while (!my_pickups_health0_property_model.IsLoaded) Script.Wait(50);

                    Vector3 my_pickups_health0_property_pos;
                    my_pickups_health0_property_pos.X = my_pickups_health0_property_posX;
                    my_pickups_health0_property_pos.Y = my_pickups_health0_property_posY;
                    my_pickups_health0_property_pos.Z = my_pickups_health0_property_posZ;

                    // Each pickup is created as a HealthStandard pickup with value 100 and then
                    // appended to my_pickups_health10 at its place in the file order.
                    Pickup my_pickups_health0_property_NewProp = World.CreatePickup(PickupType.HealthStandard, my_pickups_health0_property_pos, my_pickups_health0_property_pos, my_pickups_health0_property_model, 100);
                    my_pickups_health10.Add(my_pickups_health0_property_NewProp);
                }
                my_pickups_health0_property_model.MarkAsNoLongerNeeded();

                // The map blip is created outside the model check, so it exists even when no
                // pickup was made. In that case my_health_Blips10 becomes longer than
                // my_pickups_health10, and their indices no longer line up.
                Blip CurrentObjectiveBlip0 = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, my_pickups_health0_property_posX, my_pickups_health0_property_posY, my_pickups_health0_property_posZ);

                // Each pickup blip uses the health sprite in green at scale 1.0, larger than the
                // 0.7 used for ped blips.
                CurrentObjectiveBlip0.Sprite = BlipSprite.Health;
                CurrentObjectiveBlip0.Color = BlipColor.Green;
                CurrentObjectiveBlip0.Scale = 1.0f; // change the size of the Blip

                my_health_Blips10.Add(CurrentObjectiveBlip0);

            }

            // The state advances only after every spawn, and before the cutscene, music and text
            // routines run. Those routines therefore see the new state, and this method's guard is
            // already closed.
            MissionFlow = 23;

            Cutscenes10();
            // The music setting and file both come from the objective_music10 field; the cutscene
            // call before it and the text set after it share the same number 10.
            PlayObjectiveMusic(objective_music10.Setting, objective_music10.File);
            PlayTextMessageSet10();
        }
    }
}
