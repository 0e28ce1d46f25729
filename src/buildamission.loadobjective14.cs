/*
 * Loads and starts objective 14 of a saved mission, then advances the mission flow so the load
 * happens only once. It reads the objective's own settings from Objectives.txt under keys indexed
 * [14], applies a wanted-level setting, and builds the checkpoint and destination positions. Next
 * it spawns this step's world content from files whose names and keys carry the suffix 13: props,
 * optional cargobob props, vehicles, then (after the objective is handed to Objevtives) peds with
 * appearance, weapon, group and task, and finally health pickups. Every spawned entity and its
 * settings are appended to class-level lists, which are shared state with the rest of the partial
 * class. The step ends by setting MissionFlow to 29 and running the step's cutscene, music and
 * text messages, in that order.
 */
using System;
using GTA;
using GTA.Native;
using GTA.Math;
using System.Drawing;
using System.Windows.Forms;

public partial class buildamission
{
    private void LoadObjective14()
    {
        // The guard makes the body a one-shot step: it runs only while the flow counter is exactly
        // 28 and no mission-passed screen is showing. The assignment of 29 near the end makes a
        // later call with unchanged state skip everything. If an exception leaves the method
        // part-way (for example from Int32.Parse on a prop model), the counter is still 28, so a
        // later call runs the whole load again from the top and appends to the lists a second
        // time.
        if ((MissionFlow == 28) && !DisplayMissionPassedScreen)
        {
            // The file path is built from the mission's TITLE field. The result replaces whatever
            // the missionData field held before, so after this line it refers to this mission's
            // Objectives.txt.
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            // Every objective setting is read from the "settings" section under a key carrying the
            // index [14]. When a key is absent, GetValue returns the default given here. A missing
            // type, model or text therefore becomes an empty string, and a missing ped task
            // becomes 1.
            string Objectives_Type = missionData.GetValue<string>("settings", "Objectives[14]Type", "");
            string pedsModel_Type = missionData.GetValue<string>("settings", "my_Objective_pedsModel[14]Type", "");
            int Objective_ped_Task = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[14]Type", 1);
            // Both vehicle colours fall back to the enum value cast from 140 when the file has no
            // entry. They are not applied in this method; they are only passed on to Objevtives
            // together with the other objective settings.
            VehicleColor Veh_pColor = missionData.GetValue<VehicleColor>("settings", "my_vecs[14]PrimaryColor", (GTA.VehicleColor)140);
            VehicleColor Veh_sColor = missionData.GetValue<VehicleColor>("settings", "my_vecs[14]SecondaryColor", (GTA.VehicleColor)140);
            string my_Objectivepedswep_type = missionData.GetValue<string>("settings", "Objectives[14]Weapon", "");

            string Objectives_Text = missionData.GetValue<string>("settings", "Objectives[14]Text", "");
            // A missing heading or destination coordinate reads as 0, so an objective without
            // destination keys yields the point (0,0,0). Whether that point is used is governed by
            // the has_destinationPos flag read on the next lines, not by the coordinates
            // themselves.
            float Objective_Heading = missionData.GetValue<float>("settings", "Objectives[14]Heading", 0);
            float destinationPosX = missionData.GetValue<float>("settings", "Objectives[14]my_destinationPosx", 0);
            float destinationPosY = missionData.GetValue<float>("settings", "Objectives[14]my_destinationPosy", 0);
            float destinationPosZ = missionData.GetValue<float>("settings", "Objectives[14]my_destinationPosz", 0);
            Boolean my_objective_has_destinationPos = missionData.GetValue<Boolean>("settings", "Objectives[14]my_objective_has_destinationPos", false);
            // The pickup flag, pickup type, kill-all flag and pickup text are only read here and
            // passed to Objevtives. Missing flags default to false and missing strings to empty.
            Boolean my_Objectiveped_Has_Pickup = missionData.GetValue<bool>("settings", "Objectives[14]my_Objectiveped_Has_Pickup", false);
            string my_Objectiveped_Pickup_Type = missionData.GetValue<string>("settings", "Objectives[14]my_Objectiveped_Pickup_Type", "");
            Boolean my_Objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[14]my_Objectiveped_kill_all_actors", false);
            string my_Objectiveped_Pickup_Text = missionData.GetValue<string>("settings", "Objectives[14]my_Objectiveped_Pickup_Text", "");
            // Objective_WantedLevel is read under index [14] and is only passed to Objevtives at
            // the end. The value that the switch below applies immediately is read from the [13]
            // key instead. Both fall back to "No Change" when their key is missing.
            string Objective_WantedLevel = missionData.GetValue<string>("settings", "Objectives[14]ObjectiveWantedLevel", "No Change");
            string ObjectiveWantedLevel_Add = missionData.GetValue<string>("settings", "Objectives[13]ObjectiveWantedLevel", "No Change");

            // An empty value in the file is treated like a missing key. Both end up as "No
            // Change", which leaves the wanted level untouched.
            if (ObjectiveWantedLevel_Add == "")
            {
                ObjectiveWantedLevel_Add = "No Change";
            }
            // The string selects one of three behaviours. "No Change" does nothing. "0" to "5" set
            // only the player's current wanted level and leave the cap alone. "Change + Max N"
            // sets the game's maximum, the current level and the max_Wanted field all to N. Text
            // that matches no case changes nothing. Example: "Change + Max 2" leaves
            // MaxWantedLevel 2, WantedLevel 2 and max_Wanted 2, while "2" sets only WantedLevel to
            // 2.
            switch (ObjectiveWantedLevel_Add)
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

                    // The game cap, the player's level and the class's max_Wanted copy all receive
                    // the same number. This keeps the stored cap equal to the one the game now
                    // uses.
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
            // The destination vector is built even when the objective has no destination. It is
            // appended to my_destinationPos in every case and is also passed to Objevtives.
            Vector3 destinationPos_temp = new Vector3();
            destinationPos_temp.X = destinationPosX;
            destinationPos_temp.Y = destinationPosY;
            destinationPos_temp.Z = destinationPosZ;

            // load_destinationPos is a class field that copies the file flag. It stays set after
            // this method returns for any code that checks it.
            if (my_objective_has_destinationPos)
            {
                load_destinationPos = true;
            }
            else
            {
                load_destinationPos = false;
            }
            // One entry is appended each time this body runs, whether or not a destination is
            // used. An objective whose flag is false still adds its coordinates, which default to
            // (0,0,0).
            my_destinationPos.Add(destinationPos_temp);



    #region Load Objective Checkpoint

            // The checkpoint position is read into the class's temp field and then copied
            // component by component into the local Obj_Pos. Obj_Pos is what Objevtives receives.
            // Because Vector3 is a value type, later writes to temp do not change it. Missing keys
            // give 0 for each axis.
            temp.X = missionData.GetValue<float>("settings", "Objectives[14]Positionx", 0);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[14]Positiony", 0);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[14]Positionz", 0);
            Vector3 Obj_Pos = new Vector3();
            Obj_Pos.X = temp.X;
            Obj_Pos.Y = temp.Y;
            Obj_Pos.Z = temp.Z;
    #endregion

    #region Load Props

                    // This step's props come from my_Props13.txt and are read with keys carrying
                    // the suffix 13. The file is loaded directly, while the cargobob file below is
                    // first checked with File.Exists. missionPropData is reused and later
                    // overwritten by the cargobob and pickup files.
                    missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_Props13.txt");


                    // The count key sets the loop bound, and a missing count reads as 0, so no
                    // props are spawned. Entries are read by index 0 to count-1. An index inside
                    // that range with no Model entry leaves ModelStr empty, and the parse on the
                    // next step then throws.
                    int Total_my_Props13 = missionPropData.GetValue<int>("settings", "my_props13Count", 0);
                    for (int i = 0; i < Total_my_Props13; i++)
                    {
                        float Pos_x = missionPropData.GetValue<float>("settings", "my_props13[" + i + "]Positionx", 0);
                        float Pos_y = missionPropData.GetValue<float>("settings", "my_props13[" + i + "]Positiony", 0);
                        float Pos_z = missionPropData.GetValue<float>("settings", "my_props13[" + i + "]Positionz", 0);
                        string ModelStr = missionPropData.GetValue<string>("settings", "my_props13[" + i + "]Model", "");
                        float Heading = missionPropData.GetValue<float>("settings", "my_props13[" + i + "]Heading", 0);

                        // Plain props store their model as a numeric string, which Int32.Parse
                        // turns into the model number. An empty or non-numeric value throws
                        // FormatException, which leaves this method before MissionFlow is
                        // advanced. The cargobob loop below instead stores a model name and hashes
                        // it.
                        int Model = Int32.Parse(ModelStr);
                        Vector3 Pos = new Vector3();
                        Vector3 Rot = new Vector3();

                        Pos.X = Pos_x;
                        Pos.Y = Pos_y;
                        Pos.Z = Pos_z;

                        // Request(250) asks the game to stream the model and waits up to 250 ms.
                        // The IsInCdImage/IsValid check then skips models the game does not know.
                        // For a known model, the loop polls every 50 ms with Script.Wait, which
                        // yields to the game, until loading finishes. An unknown model produces no
                        // prop and no list entry.
                        GTA.Model Mymodel = new GTA.Model(Model);
                        Mymodel.Request(250);
                        if (Mymodel.IsInCdImage && Mymodel.IsValid)
                        {
                            while (!Mymodel.IsLoaded) Script.Wait(50);
                            // Only the yaw comes from the file. Pitch and roll are fixed at 0, so
                            // each prop stands upright and is turned only by its saved Heading.
                            Rot.X = 0;
                            Rot.Y = 0;
                            Rot.Z = Heading;
                            // Each created prop is appended to my_Props13, and only created props
                            // are kept, so list indices need not match file indices. Example: with
                            // three entries where entry 1 has an invalid model, file entry 2
                            // becomes list index 1.
                            Prop mprop = World.CreateProp(Mymodel, Pos, Rot, true, true);
                            my_Props13.Add(mprop);

                        }
                        // The model is released after every entry, whether or not a prop was
                        // created. This only lets the game unload the model resource when it no
                        // longer needs it.
                        Mymodel.MarkAsNoLongerNeeded();
                    }
                    // The cargobob prop file is optional. When it is absent, the count is forced
                    // to 0, so the loop below does no iterations and missionPropData keeps the
                    // my_Props13 data unused.
                    string filepath3 = "scripts//bam//missions//" + TITLE + "//my_cargobob_Props13.txt";
                    if (System.IO.File.Exists(filepath3))
                    {
                        missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_cargobob_Props13.txt");

                        Total_my_Props13 = missionPropData.GetValue<int>("settings", "my_cargobob_Props13Count", 0);

                    }
                    else

                    {
                        Total_my_Props13 = 0;
                    }

                    // Cargobob props use their own key prefix, my_cargobob_Props13. Positions and
                    // heading default to 0 and the model name to an empty string.
                    for (int i = 0; i < Total_my_Props13; i++)
                    {
                        float Pos_x = missionPropData.GetValue<float>("settings", "my_cargobob_Props13[" + i + "]Positionx", 0);
                        float Pos_y = missionPropData.GetValue<float>("settings", "my_cargobob_Props13[" + i + "]Positiony", 0);
                        float Pos_z = missionPropData.GetValue<float>("settings", "my_cargobob_Props13[" + i + "]Positionz", 0);
                        string ModelStr = missionPropData.GetValue<string>("settings", "my_cargobob_Props13[" + i + "]my_cargobob_Props_model", "");
                        float Heading = missionPropData.GetValue<float>("settings", "my_cargobob_Props13[" + i + "]Heading", 0);

                        // A missing group number defaults to 1. It is stored next to the prop so
                        // the prop's group can be found by the same list index.
                        int group = missionPropData.GetValue<int>("settings", "my_cargobob_Props13[" + i + "]my_cargobob_Props_gruop", 1);
                        Vector3 Pos = new Vector3();
                        Vector3 Rot = new Vector3();

                        Pos.X = Pos_x;
                        Pos.Y = Pos_y;
                        Pos.Z = Pos_z;
                        // Here the model is a name string hashed with GET_HASH_KEY, unlike the
                        // numeric model of plain props. A name the game does not recognise fails
                        // the validity check below, so the entry is skipped without an exception.
                        int my_PropModel = Function.Call<int>(Hash.GET_HASH_KEY, ModelStr);
                        Model Mymodel = new Model(my_PropModel);
                        Mymodel.Request(250);
                        if (Mymodel.IsInCdImage && Mymodel.IsValid)
                        {
                            while (!Mymodel.IsLoaded) Script.Wait(50);
                            Rot.X = 0;
                            Rot.Y = 0;
                            Rot.Z = Heading;
                            Prop mprop = World.CreateProp(Mymodel, Pos, Rot, true, true);
                            // Each cargobob prop gets a blue crate-drop blip, so it shows on the
                            // map. Plain props above get no blip.
                            mprop.AddBlip();
                            mprop.CurrentBlip.Sprite = BlipSprite.CrateDrop;
                            mprop.CurrentBlip.Color = BlipColor.Blue;
                            // my_cargobob_Props13, my_cargobob_Props_gruop13 and
                            // my_cargobob_Props_model13 are appended together and only when a prop
                            // is created. This keeps the three lists the same length, so index i
                            // in each describes the same prop.
                            my_cargobob_Props13.Add(mprop);
                            my_cargobob_Props_gruop13.Add(group);
                            my_cargobob_Props_model13.Add(ModelStr);
                        }
                        Mymodel.MarkAsNoLongerNeeded();
                    }


    #endregion

    #region Load Vehicles

                    // This step's vehicles come from my_vecs13.txt. The count is stored in the
                    // TotalVehicles3 field rather than a local, so it stays readable after the
                    // method returns. A missing count gives no vehicles.
                    missionVecData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_vecs13.txt");
                    TotalVehicles3 = missionVecData.GetValue<int>("settings", "my_vecs13Count", 0);

                    for (int i = 0; i < TotalVehicles3; i++)
                    {
                        float Pos_x = missionVecData.GetValue<float>("settings", "my_vecs13[" + i + "]Positionx", 0);
                        float Pos_y = missionVecData.GetValue<float>("settings", "my_vecs13[" + i + "]Positiony", 0);
                        float Pos_z = missionVecData.GetValue<float>("settings", "my_vecs13[" + i + "]Positionz", 0);
                        string Model = missionVecData.GetValue<string>("settings", "my_vecs13[" + i + "]Model", "");
                        float Heading = missionVecData.GetValue<float>("settings", "my_vecs13[" + i + "]Heading", 0);
                        // When their keys are missing, livery defaults to 0, both colours to the
                        // enum value cast from 140, and the vehicle number to 0.
                        int livery = missionVecData.GetValue<int>("settings", "my_vecs13[" + i + "]Livery", 0);
                        VehicleColor primarycolor = missionVecData.GetValue<VehicleColor>("settings", "my_vecs13[" + i + "]PrimaryColor", (GTA.VehicleColor)140);
                        VehicleColor secondarycolor = missionVecData.GetValue<VehicleColor>("settings", "my_vecs13[" + i + "]SecondaryColor", (GTA.VehicleColor)140);
                        int vec_Number = missionVecData.GetValue<int>("settings", "my_vecs13[" + i + "]my_vecsNumber", 0);
                        Vector3 Pos = new Vector3();
                        Pos.X = Pos_x;
                        Pos.Y = Pos_y;
                        Pos.Z = Pos_z;
                        // The vehicle model is a name string given straight to the Model
                        // constructor. The same request, validity check and 50 ms polling as for
                        // props decide whether the vehicle is created.
                        GTA.Model mymodel = new GTA.Model(Model);
                        mymodel.Request(250);
                        if (mymodel.IsInCdImage && mymodel.IsValid)
                        {
                            while (!mymodel.IsLoaded) Script.Wait(50);
                        // The vehicle is created with the CREATE_VEHICLE native from the loaded
                        // model, the file position and the heading. It is then marked as a mission
                        // entity, set to attach automatically and given the load-collision flag.
                        // All of this happens before health, colours and livery are applied.
                        Vehicle my_veh = Function.Call<Vehicle>(Hash.CREATE_VEHICLE, mymodel, Pos.X, Pos.Y, Pos.Z, Heading, 0, 0);
                        Function.Call(Hash.SET_ENTITY_AS_MISSION_ENTITY, my_veh.Handle, true, false);
                        Function.Call(Hash.SET_VEHICLE_AUTOMATICALLY_ATTACHES, my_veh.Handle, 1, 1);
                        Function.Call((Hash)0x75DBEC174AEEAD10, my_veh.Handle, true);
                        Function.Call(Hash.SET_ENTITY_LOAD_COLLISION_FLAG, my_veh, true);
                        // Every vehicle gets health 1000 whatever the file says. Colours and
                        // livery come from the values read for this entry.
                        my_veh.Health = 1000;
                        my_veh.PrimaryColor = primarycolor;
                        my_veh.SecondaryColor = secondarycolor;
                        my_veh.Livery = livery;
                        // my_vecs13, my_vecs_modle13 and my_vecsNumber13 are appended together
                        // inside the success branch, so they stay parallel. A vehicle whose model
                        // fails the check adds nothing to any of them.
                        my_vecs13.Add(my_veh);
                        my_vecs_modle13.Add(Model);
                        my_vecsNumber13.Add(vec_Number);
                        }


                        // The vehicle model is released after each entry, including entries whose
                        // model was not valid.
                        mymodel.MarkAsNoLongerNeeded();

                    }

    #endregion



            //Objectives
            Objevtives(Objectives_Type, pedsModel_Type, Objective_ped_Task, my_Objectivepedswep_type, Veh_pColor, Veh_sColor, 0, Obj_Pos, true, Objectives_Text, Objective_Heading, destinationPos_temp, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type,
                my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, Objective_WantedLevel);

            #region Load Peds

                            // Peds are spawned after Objevtives has received this objective's
                            // settings. Their count overwrites the TotalPeds field, and a missing
                            // count reads as 0, so no peds are spawned. Each entry has many
                            // optional keys, and every missing key falls back to the default
                            // written in its GetValue call.
                            missionPedData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_peds13.txt");
                            TotalPeds = missionPedData.GetValue<int>("settings", "my_peds13Count", 0);
                            for (int i = 0; i < TotalPeds; i++)
                            {
                                float Pos_x = missionPedData.GetValue<float>("settings", "my_peds13[" + i + "]Positionx", 0);
                                float Pos_y = missionPedData.GetValue<float>("settings", "my_peds13[" + i + "]Positiony", 0);
                                float Pos_z = missionPedData.GetValue<float>("settings", "my_peds13[" + i + "]Positionz", 0);
                                string Model = missionPedData.GetValue<string>("settings", "my_peds13[" + i + "]Model", "");
                                float Heading = missionPedData.GetValue<float>("settings", "my_peds13[" + i + "]Heading", 0);
                                // The waypoint number and task number default to 0 and are passed
                                // unchanged to tasks below, which decides what the ped does.
                                int my_peds_waypoint = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]my_peds_waypoint", 0);
                                int Task = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]Task", 0);
                                // A missing weapon key yields the text "PICKUP_WEAPON_PISTOL".
                                // That text matches none of the weapon names in the switch below,
                                // so such a ped receives no weapon from that switch.
                                string Weapon = missionPedData.GetValue<string>("settings", "my_peds13[" + i + "]Weapon", "PICKUP_WEAPON_PISTOL");
                                int ped_Group = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]Group", 0);
                                int SeatPosition = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]SeatPosition", 0);
                                string my_peds_variation = missionPedData.GetValue<string>("settings", "my_peds13[" + i + "]my_peds_variation", "Default");
                                // If their keys are missing, accuracy is 60, health 100, armour 0,
                                // driving speed 60, engage range 30, combat ability 10, guard
                                // range 15, follow distance 5, seeing range 30 and hearing range
                                // 60.
                                int my_peds_Accuracy = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]my_peds_Accuracy", 60);
                                int my_peds_Health = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]my_peds_Health", 100);
                                int my_peds_Armour = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]my_peds_Armour", 0);
                                string my_peds_Invincible = missionPedData.GetValue<string>("settings", "my_peds13[" + i + "]my_peds_Invincible", "False");
                                float my_peds_DrivingSpeed = missionPedData.GetValue<float>("settings", "my_peds13[" + i + "]my_peds_DrivingSpeed", 60);
                                string my_peds_DrivingStyle = missionPedData.GetValue<string>("settings", "my_peds13[" + i + "]my_peds_DrivingStyle", "Normal");
                                float my_peds_CombatEngaugeRange = missionPedData.GetValue<float>("settings", "my_peds13[" + i + "]my_peds_CombatEngaugeRange", 30);
                                float my_peds_Combat_Ability = missionPedData.GetValue<float>("settings", "my_peds13[" + i + "]my_peds_Combat_Ability", 10);
                                string my_peds_CanLeaveGuardRange = missionPedData.GetValue<string>("settings", "my_peds13[" + i + "]my_peds_CanLeaveGuardRange", "True");
                                float my_peds_GuardRange = missionPedData.GetValue<float>("settings", "my_peds13[" + i + "]my_peds_GuardRange", 15);
                                int my_peds_VecFallowDist = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]my_peds_VecFallowDist", 5);
                                float my_peds_seeingRange = missionPedData.GetValue<float>("settings", "my_peds13[" + i + "]my_peds_seeingRange", 30);
                                float my_peds_hearingRange = missionPedData.GetValue<float>("settings", "my_peds13[" + i + "]my_peds_hearingRange", 60);
                                int my_peds_group_numb = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]my_peds_group_numb", 0);
                                string my_peds_senario = missionPedData.GetValue<string>("settings", "my_peds13[" + i + "]my_peds_senario", "WORLD_HUMAN_SMOKING");
                                Boolean my_peds_can_exit_vehicle = missionPedData.GetValue<bool>("settings", "my_peds13[" + i + "]my_peds_can_exit_vehicle", false);
                                // Appearance values come as drawable/texture pairs, one pair per
                                // body component, and default to 0. They are used only when the
                                // variation is "Custom".
                                int COMPONENT_FACE_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_FACE_DRAWABLE", 0);
                                int COMPONENT_FACE_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_FACE_TEXTURE", 0);
                                int COMPONENT_HEAD_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_HEAD_DRAWABLE", 0);
                                int COMPONENT_HEAD_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_HEAD_TEXTURE", 0);
                                int COMPONENT_HAIR_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_HAIR_DRAWABLE", 0);
                                int COMPONENT_HAIR_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_HAIR_TEXTURE", 0);
                                int COMPONENT_TORSO_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_TORSO_DRAWABLE", 0);
                                int COMPONENT_TORSO_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_TORSO_TEXTURE", 0);
                                int COMPONENT_LEGS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_LEGS_DRAWABLE", 0);
                                int COMPONENT_LEGS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_LEGS_TEXTURE", 0);
                                int COMPONENT_HANDS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_HANDS_DRAWABLE", 0);
                                int COMPONENT_HANDS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_HANDS_TEXTURE", 0);
                                int COMPONENT_FEET_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_FEET_DRAWABLE", 0);
                                int COMPONENT_FEET_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_FEET_TEXTURE", 0);
                                int COMPONENT_EYES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_EYES_DRAWABLE", 0);
                                int COMPONENT_EYES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_EYES_TEXTURE", 0);
                                int COMPONENT_ACCESSORIES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_ACCESSORIES_DRAWABLE", 0);
                                int COMPONENT_ACCESSORIES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_ACCESSORIES_TEXTURE", 0);
                                int COMPONENT_TASKS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_TASKS_DRAWABLE", 0);
                                int COMPONENT_TASKS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_TASKS_TEXTURE", 0);
                                int COMPONENT_TEXTURES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_TEXTURES_DRAWABLE", 0);
                                int COMPONENT_TEXTURES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_TEXTURES_TEXTURE", 0);
                                int COMPONENT_TORSO2_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_TORSO2_DRAWABLE", 0);
                                int COMPONENT_TORSO2_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]COMPONENT_TORSO2_TEXTURE", 0);
                                // The hat, glasses and ear prop values default to -1 rather than
                                // 0. Like the component pairs, they are used only by the "Custom"
                                // variation.
                                int PROP_HATS_INDEX = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]PROP_HATS_INDEX", -1);
                                int PROP_HATS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]PROP_HATS_TEXTURE", -1);
                                int PROP_GLASSES_INDEX = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]PROP_GLASSES_INDEX", -1);
                                int PROP_GLASSES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]PROP_GLASSES_TEXTURE", -1);
                                int PROP_EARS_INDEX = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]PROP_EARS_INDEX", -1);
                                int PROP_EARS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds13[" + i + "]PROP_EARS_TEXTURE", -1);



                    #region


                                Vector3 Pos = new Vector3();

                                Pos.X = Pos_x;
                                Pos.Y = Pos_y;
                                Pos.Z = Pos_z;

                                // The guard-range string is turned into the boolean handed to
                                // tasks. Text other than exactly "True" or "False" keeps the
                                // starting value true. The list near the end stores the original
                                // string, not this boolean.
                                Boolean b_my_peds_CanLeaveGuardRange = true;
                                switch (my_peds_CanLeaveGuardRange)
                                {
                                    case "True":
                                        b_my_peds_CanLeaveGuardRange = false;
                                        break;

                                    case "False":
                                        b_my_peds_CanLeaveGuardRange = true;
                                        break;

                                }


                    #endregion

                                // The ped model is a name string loaded the same way as vehicles.
                                // All ped setup and every list append happen inside the success
                                // branch, so an invalid model leaves no ped and no list entries.
                                GTA.Model Mymodel = new GTA.Model(Model);
                                Mymodel.Request(250);
                                if (Mymodel.IsInCdImage && Mymodel.IsValid)
                                {
                                    while (!Mymodel.IsLoaded) Script.Wait(50);
                                    Ped peds = World.CreatePed(Mymodel, Pos, Heading);
                                    // MaxHealth is raised to 1000 right after creation. The file
                                    // health applied later then fits under that maximum for any
                                    // value up to 1000.
                                    peds.MaxHealth = 1000;
                    #region variations

                                    // "Default" and "Random" let natives pick the clothing.
                                    // "Custom" applies the saved pairs. Any other text leaves the
                                    // ped's appearance as created.
                                    switch (my_peds_variation)
                                    {
                                        case "Default":

                                            Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, peds);

                                            break;

                                        case "Random":

                                            Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, peds, true);

                                            break;

                                        case "Custom":

                                            // Each component slot from 0 to 11 is checked with
                                            // IS_PED_COMPONENT_VARIATION_VALID before
                                            // SET_PED_COMPONENT_VARIATION. A pair the model does
                                            // not have is skipped, and that slot keeps its created
                                            // look instead of failing. The slot numbers pair with
                                            // the variable names: 0 face, 1 head, 2 hair, 3 torso
                                            // and so on up to 11 torso2. Example: a saved hair
                                            // pair 5/0 that this model lacks leaves the hair
                                            // unchanged.
                                            bool custom_variations = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, peds, 0, COMPONENT_FACE_DRAWABLE, COMPONENT_FACE_TEXTURE, 2);
                                            if (custom_variations)
                                            {
                                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, peds, 0, COMPONENT_FACE_DRAWABLE, COMPONENT_FACE_TEXTURE, 2);
                                            }
                                            custom_variations = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, peds, 1, COMPONENT_HEAD_DRAWABLE, COMPONENT_HEAD_TEXTURE, 2);
                                            if (custom_variations)
                                            {
                                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, peds, 1, COMPONENT_HEAD_DRAWABLE, COMPONENT_HEAD_TEXTURE, 2);
                                            }

                                            custom_variations = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, peds, 2, COMPONENT_HAIR_DRAWABLE, COMPONENT_HAIR_TEXTURE, 2);
                                            if (custom_variations)
                                            {
                                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, peds, 2, COMPONENT_HAIR_DRAWABLE, COMPONENT_HAIR_TEXTURE, 2);
                                            }
                                            custom_variations = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, peds, 3, COMPONENT_TORSO_DRAWABLE, COMPONENT_TORSO_TEXTURE, 2);
                                            if (custom_variations)
                                            {
                                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, peds, 3, COMPONENT_TORSO_DRAWABLE, COMPONENT_TORSO_TEXTURE, 2);
                                            }
                                            custom_variations = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, peds, 4, COMPONENT_LEGS_DRAWABLE, COMPONENT_LEGS_TEXTURE, 2);
                                            if (custom_variations)
                                            {
                                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, peds, 4, COMPONENT_LEGS_DRAWABLE, COMPONENT_LEGS_TEXTURE, 2);
                                            }
                                            custom_variations = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, peds, 5, COMPONENT_HANDS_DRAWABLE, COMPONENT_HANDS_TEXTURE, 2);
                                            if (custom_variations)
                                            {
                                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, peds, 5, COMPONENT_HANDS_DRAWABLE, COMPONENT_HANDS_TEXTURE, 2);
                                            }
                                            custom_variations = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, peds, 6, COMPONENT_FEET_DRAWABLE, COMPONENT_FEET_TEXTURE, 2);
                                            if (custom_variations)
                                            {
                                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, peds, 6, COMPONENT_FEET_DRAWABLE, COMPONENT_FEET_TEXTURE, 2);
                                            }
                                            custom_variations = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, peds, 7, COMPONENT_EYES_DRAWABLE, COMPONENT_EYES_TEXTURE, 2);
                                            if (custom_variations)
                                            {
                                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, peds, 7, COMPONENT_EYES_DRAWABLE, COMPONENT_EYES_TEXTURE, 2);
                                            }
                                            custom_variations = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, peds, 8, COMPONENT_ACCESSORIES_DRAWABLE, COMPONENT_ACCESSORIES_TEXTURE, 2);
                                            if (custom_variations)
                                            {
                                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, peds, 8, COMPONENT_ACCESSORIES_DRAWABLE, COMPONENT_ACCESSORIES_TEXTURE, 2);
                                            }
                                            custom_variations = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, peds, 9, COMPONENT_TASKS_DRAWABLE, COMPONENT_TASKS_TEXTURE, 2);
                                            if (custom_variations)
                                            {
                                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, peds, 9, COMPONENT_TASKS_DRAWABLE, COMPONENT_TASKS_TEXTURE, 2);
                                            }
                                            custom_variations = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, peds, 10, COMPONENT_TEXTURES_DRAWABLE, COMPONENT_TEXTURES_TEXTURE, 2);
                                            if (custom_variations)
                                            {
                                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, peds, 10, COMPONENT_TEXTURES_DRAWABLE, COMPONENT_TEXTURES_TEXTURE, 2);
                                            }
                                            custom_variations = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, peds, 11, COMPONENT_TORSO2_DRAWABLE, COMPONENT_TORSO2_TEXTURE, 2);
                                            if (custom_variations)
                                            {
                                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, peds, 11, COMPONENT_TORSO2_DRAWABLE, COMPONENT_TORSO2_TEXTURE, 2);
                                            }
                                            // All props are removed first, so the ped shows only
                                            // the props saved in the file. Each of the three prop
                                            // slots (0 hats, 1 glasses, 2 ears) is then set only
                                            // when _IS_PED_PROP_VALID accepts its index/texture
                                            // pair.
                                            Function.Call(Hash.CLEAR_ALL_PED_PROPS, peds);
                                            custom_variations = Function.Call<bool>(Hash._IS_PED_PROP_VALID, peds, 0, PROP_HATS_INDEX, PROP_HATS_TEXTURE, 2);
                                            if (custom_variations)
                                            {
                                                Function.Call(Hash.SET_PED_PROP_INDEX, peds, 0, PROP_HATS_INDEX, PROP_HATS_TEXTURE, 2);
                                            }
                                            custom_variations = Function.Call<bool>(Hash._IS_PED_PROP_VALID, peds, 1, PROP_GLASSES_INDEX, PROP_GLASSES_TEXTURE, 2);
                                            if (custom_variations)
                                            {
                                                Function.Call(Hash.SET_PED_PROP_INDEX, peds, 1, PROP_GLASSES_INDEX, PROP_GLASSES_TEXTURE, 2);
                                            }
                                            custom_variations = Function.Call<bool>(Hash._IS_PED_PROP_VALID, peds, 2, PROP_EARS_INDEX, PROP_EARS_TEXTURE, 2);
                                            if (custom_variations)
                                            {
                                                Function.Call(Hash.SET_PED_PROP_INDEX, peds, 2, PROP_EARS_INDEX, PROP_EARS_TEXTURE, 2);
                                            }
                                            break;



                                    }
                    #endregion

                                    // The ped is made persistent so it stays as a mission ped.
                                    peds.IsPersistent = true;
                                    // Each weapon name maps to the WeaponHash member of the same
                                    // name and gives 1000 rounds, with both flags true. Text that
                                    // matches no case adds no weapon. Group 3 peds below are given
                                    // Unarmed afterwards regardless of this choice.
                                    switch (Weapon)
                                    {

                    #region Weapons

                                        case "Unarmed":
                                            peds.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                                            break;

                                        case "Knife":
                                            peds.Weapons.Give(WeaponHash.Knife, 1000, true, true);
                                            break;

                                        case "Dagger":
                                            peds.Weapons.Give(WeaponHash.Dagger, 1000, true, true);
                                            break;

                                        case "Hatchet":
                                            peds.Weapons.Give(WeaponHash.Hatchet, 1000, true, true);
                                            break;

                                        case "Nightstick":
                                            peds.Weapons.Give(WeaponHash.Nightstick, 1000, true, true);
                                            break;

                                        case "Hammer":
                                            peds.Weapons.Give(WeaponHash.Hammer, 1000, true, true);
                                            break;

                                        case "Bat":
                                            peds.Weapons.Give(WeaponHash.Bat, 1000, true, true);
                                            break;

                                        case "GolfClub":
                                            peds.Weapons.Give(WeaponHash.GolfClub, 1000, true, true);
                                            break;

                                        case "Crowbar":
                                            peds.Weapons.Give(WeaponHash.Crowbar, 1000, true, true);
                                            break;

                                        case "Pistol":
                                            peds.Weapons.Give(WeaponHash.Pistol, 1000, true, true);
                                            break;

                                        case "CombatPistol":
                                            peds.Weapons.Give(WeaponHash.CombatPistol, 1000, true, true);
                                            break;

                                        case "APPistol":
                                            peds.Weapons.Give(WeaponHash.APPistol, 1000, true, true);
                                            break;

                                        case "Pistol50":
                                            peds.Weapons.Give(WeaponHash.Pistol50, 1000, true, true);
                                            break;

                                        case "SNSPistol":
                                            peds.Weapons.Give(WeaponHash.SNSPistol, 1000, true, true);
                                            break;

                                        case "HeavyPistol":
                                            peds.Weapons.Give(WeaponHash.HeavyPistol, 1000, true, true);
                                            break;

                                        case "VintagePistol":
                                            peds.Weapons.Give(WeaponHash.VintagePistol, 1000, true, true);
                                            break;

                                        case "MicroSMG":
                                            peds.Weapons.Give(WeaponHash.MicroSMG, 1000, true, true);
                                            break;

                                        case "SMG":
                                            peds.Weapons.Give(WeaponHash.SMG, 1000, true, true);
                                            break;

                                        case "AssaultSMG":
                                            peds.Weapons.Give(WeaponHash.AssaultSMG, 1000, true, true);
                                            break;

                                        case "CombatPDW":
                                            peds.Weapons.Give(WeaponHash.CombatPDW, 1000, true, true);
                                            break;

                                        case "AssaultRifle":
                                            peds.Weapons.Give(WeaponHash.AssaultRifle, 1000, true, true);
                                            break;

                                        case "CarbineRifle":
                                            peds.Weapons.Give(WeaponHash.CarbineRifle, 1000, true, true);
                                            break;

                                        case "AdvancedRifle":
                                            peds.Weapons.Give(WeaponHash.AdvancedRifle, 1000, true, true);
                                            break;

                                        case "BullpupRifle":
                                            peds.Weapons.Give(WeaponHash.BullpupRifle, 1000, true, true);
                                            break;

                                        case "SpecialCarbine":
                                            peds.Weapons.Give(WeaponHash.SpecialCarbine, 1000, true, true);
                                            break;

                                        case "Musket":
                                            peds.Weapons.Give(WeaponHash.Musket, 1000, true, true);
                                            break;

                                        case "MG":
                                            peds.Weapons.Give(WeaponHash.MG, 1000, true, true);
                                            break;

                                        case "CombatMG":
                                            peds.Weapons.Give(WeaponHash.CombatMG, 1000, true, true);
                                            break;

                                        case "Gusenberg":
                                            peds.Weapons.Give(WeaponHash.Gusenberg, 1000, true, true);
                                            break;

                                        case "PumpShotgun":
                                            peds.Weapons.Give(WeaponHash.PumpShotgun, 1000, true, true);
                                            break;

                                        case "SawnOffShotgun":
                                            peds.Weapons.Give(WeaponHash.SawnOffShotgun, 1000, true, true);
                                            break;

                                        case "AssaultShotgun":
                                            peds.Weapons.Give(WeaponHash.AssaultShotgun, 1000, true, true);
                                            break;

                                        case "BullpupShotgun":
                                            peds.Weapons.Give(WeaponHash.BullpupShotgun, 1000, true, true);
                                            break;

                                        case "HeavyShotgun":
                                            peds.Weapons.Give(WeaponHash.HeavyShotgun, 1000, true, true);
                                            break;

                                        case "Railgun":
                                            peds.Weapons.Give(WeaponHash.Railgun, 1000, true, true);
                                            break;

                                        case "StunGun":
                                            peds.Weapons.Give(WeaponHash.StunGun, 1000, true, true);
                                            break;

                                        case "SniperRifle":
                                            peds.Weapons.Give(WeaponHash.SniperRifle, 1000, true, true);
                                            break;

                                        case "HeavySniper":
                                            peds.Weapons.Give(WeaponHash.HeavySniper, 1000, true, true);
                                            break;

                                        case "MarksmanRifle":
                                            peds.Weapons.Give(WeaponHash.MarksmanRifle, 1000, true, true);
                                            break;

                                        case "GrenadeLauncher":
                                            peds.Weapons.Give(WeaponHash.GrenadeLauncher, 1000, true, true);
                                            break;

                                        case "GrenadeLauncherSmoke":
                                            peds.Weapons.Give(WeaponHash.GrenadeLauncherSmoke, 1000, true, true);
                                            break;

                                        case "HomingLauncher":
                                            peds.Weapons.Give(WeaponHash.HomingLauncher, 1000, true, true);
                                            break;

                                        case "Firework":
                                            peds.Weapons.Give(WeaponHash.Firework, 1000, true, true);
                                            break;

                                        case "RPG":
                                            peds.Weapons.Give(WeaponHash.RPG, 1000, true, true);
                                            break;

                                        case "Minigun":
                                            peds.Weapons.Give(WeaponHash.Minigun, 1000, true, true);
                                            break;

                                        case "Grenade":
                                            peds.Weapons.Give(WeaponHash.Grenade, 1000, true, true);
                                            break;

                                        case "StickyBomb":
                                            peds.Weapons.Give(WeaponHash.StickyBomb, 1000, true, true);
                                            break;

                                        case "SmokeGrenade":
                                            peds.Weapons.Give(WeaponHash.SmokeGrenade, 1000, true, true);
                                            break;

                                        case "BZGas":
                                            peds.Weapons.Give(WeaponHash.BZGas, 1000, true, true);
                                            break;

                                        case "Molotov":
                                            peds.Weapons.Give(WeaponHash.Molotov, 1000, true, true);
                                            break;

                                        case "ProximityMine":
                                            peds.Weapons.Give(WeaponHash.ProximityMine, 1000, true, true);
                                            break;

                                        case "Snowball":
                                            peds.Weapons.Give(WeaponHash.Snowball, 1000, true, true);
                                            break;

                                        case "FireExtinguisher":
                                            peds.Weapons.Give(WeaponHash.FireExtinguisher, 1000, true, true);
                                            break;

                                        case "PetrolCan":
                                            peds.Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);
                                            break;

                                        case "Bottle":
                                            peds.Weapons.Give(WeaponHash.Bottle, 1000, true, true);
                                            break;

                                        case "SwitchBlade":
                                            peds.Weapons.Give(WeaponHash.SwitchBlade, 1000, true, true);
                                            break;

                                        case "FlareGun":
                                            peds.Weapons.Give(WeaponHash.FlareGun, 1000, true, true);
                                            break;

                                        case "MarksmanPistol":
                                            peds.Weapons.Give(WeaponHash.MarksmanPistol, 1000, true, true);
                                            break;

                                        case "Revolver":
                                            peds.Weapons.Give(WeaponHash.Revolver, 1000, true, true);
                                            break;

                                        case "CompactRifle":
                                            peds.Weapons.Give(WeaponHash.CompactRifle, 1000, true, true);
                                            break;

                                        case "DoubleBarrelShotgun":
                                            peds.Weapons.Give(WeaponHash.DoubleBarrelShotgun, 1000, true, true);
                                            break;

                                        case "KnuckleDuster":
                                            peds.Weapons.Give(WeaponHash.KnuckleDuster, 1000, true, true);
                                            break;

                                        case "Machete":
                                            peds.Weapons.Give(WeaponHash.Machete, 1000, true, true);
                                            break;

                                        case "MachinePistol":
                                            peds.Weapons.Give(WeaponHash.MachinePistol, 1000, true, true);
                                            break;

                                        case "Flashlight":
                                            peds.Weapons.Give(WeaponHash.Flashlight, 1000, true, true);
                                            break;

                                        case "Ball":
                                            peds.Weapons.Give(WeaponHash.Ball, 1000, true, true);
                                            break;

                                        case "Flare":
                                            peds.Weapons.Give(WeaponHash.Flare, 1000, true, true);
                                            break;

                    #endregion
                                    }

                    #region peds Settings


                                    // Relationship group, blip and player-group membership are
                                    // applied only when modActivated is true. Otherwise the ped
                                    // still gets its task and stats below but keeps the
                                    // relationship group it was created with and has no blip.
                                    if (modActivated)
                                    {

                                        switch (ped_Group)
                                        {

                                            // Group 0: the ped joins the player's relationship
                                            // group. Combat attribute 46 is set true and attribute
                                            // 3 follows the can-exit-vehicle setting. The ped is
                                            // told to fight hated targets within the engage range
                                            // and gets a yellow friend blip at scale 0.7.
                                            case 0:
                                                peds.RelationshipGroup = (int)player_Relationship_group;
                                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, peds, 46, true);
                                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, peds, 3, my_peds_can_exit_vehicle);
                                                peds.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRange);
                                                peds.AddBlip();
                                                peds.CurrentBlip.Scale = 0.7f;
                                                string mypedzBlip0 = "BLIP_FRIEND";
                                                setBlipText(peds.CurrentBlip, mypedzBlip0, 2);
                                                peds.CurrentBlip.Color = BlipColor.Yellow;
                                                break;

                                            case 1:
                                                // Group 1 uses the enemy relationship group with the
                                                // same two combat attributes and fight task as group
                                                // 0, and gets a red blip.
                                                peds.RelationshipGroup = (int)enemy_group_Relationship_group;
                                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, peds, 46, true);
                                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, peds, 3, my_peds_can_exit_vehicle);
                                                peds.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRange);
                                                peds.AddBlip();
                                                peds.CurrentBlip.Scale = 0.7f;
                                                peds.CurrentBlip.Color = BlipColor.Red;
                                                peds.CurrentBlip.Scale = 0;
                                                break;


                                            // Group 2 makes the ped a member of the player's
                                            // group. player_group is refreshed from
                                            // GET_PLAYER_GROUP each time. The ped never leaves the
                                            // group and takes the saved seat index as its
                                            // passenger slot. Formation 0 is set on the whole
                                            // group each time such a ped is added. The ped gets a
                                            // green friend blip.
                                            case 2:
                                                peds.RelationshipGroup = (int)player_Relationship_group;
                                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, peds, 46, true);
                                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, peds, 3, my_peds_can_exit_vehicle);
                                                player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, Game.Player.Handle);
                                                Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, peds, player_group);
                                                Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, peds, true);
                                                Function.Call(Hash.SET_PED_GROUP_MEMBER_PASSENGER_INDEX, peds, SeatPosition);
                                                Function.Call(Hash.SET_GROUP_FORMATION, player_group, 0);
                                                peds.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRange);
                                                peds.AddBlip();
                                                peds.CurrentBlip.Scale = 0.7f;
                                                string mypedzBlip = "BLIP_FRIEND";
                                                setBlipText(peds.CurrentBlip, mypedzBlip, 2);
                                                peds.CurrentBlip.Color = BlipColor.Green;
                                                break;

                                            // Group 3 uses the Respect relationship group and gets
                                            // no fight task. Giving Unarmed with equip set here
                                            // comes after the weapon switch, so the ped's current
                                            // weapon ends up being Unarmed. Any group number from
                                            // 4 upward matches no case.
                                            case 3:
                                                peds.RelationshipGroup = (int)Respect_group_Relationship_group;
                                                peds.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                                                peds.AddBlip();
                                                peds.CurrentBlip.Scale = 0.7f;
                                                string mypedzBlip3 = "BLIP_FRIEND";
                                                setBlipText(peds.CurrentBlip, mypedzBlip3, 2);
                                                peds.CurrentBlip.Color = BlipColor.Yellow;
                                                break;

                                        }

                                    }
                    #endregion

                                    // tasks receives the raw task number and all behaviour
                                    // settings, including the mapped guard-range boolean. The stat
                                    // assignments that follow run after it, so if tasks sets
                                    // health, armour, speed or ranges, these later lines decide
                                    // the final values.
                                    tasks(Task, peds, my_peds_waypoint, my_peds_VecFallowDist, my_peds_can_exit_vehicle,
                                        my_peds_senario, my_peds_seeingRange, SeatPosition, my_peds_hearingRange, my_peds_Health,
                                        my_peds_GuardRange, my_peds_DrivingSpeed, my_peds_CombatEngaugeRange, my_peds_Combat_Ability, b_my_peds_CanLeaveGuardRange,
                                        my_peds_Armour
                                        );

                                    peds.CanSwitchWeapons = true;
                                    // Health and armour come from the file values (default 100 and
                                    // 0). The earlier MaxHealth of 1000 allows health values up to
                                    // that limit.
                                    peds.Health = my_peds_Health;
                                    peds.Armor = my_peds_Armour;
                                    peds.DrivingSpeed = my_peds_DrivingSpeed;
                                    Function.Call(Hash.SET_PED_SEEING_RANGE, peds, my_peds_seeingRange);
                                    Function.Call(Hash.SET_PED_HEARING_RANGE, peds, my_peds_hearingRange);


                                    // Only the exact strings "True" and "False" change
                                    // invincibility. Any other text leaves the ped as created.
                                    switch (my_peds_Invincible)
                                    {
                                        case "True":
                                            peds.IsInvincible = true;
                                            break;

                                        case "False":
                                            peds.IsInvincible = false;
                                            break;
                                    }

                                    // Style names map to the DrivingStyle member of the same name.
                                    // Unknown text leaves the ped's driving style unchanged.
                                    switch (my_peds_DrivingStyle)
                                    {

                                        case "AvoidTraffic":
                                            peds.DrivingStyle = DrivingStyle.AvoidTraffic;
                                            break;

                                        case "AvoidTrafficExtremely":
                                            peds.DrivingStyle = DrivingStyle.AvoidTrafficExtremely;
                                            break;

                                        case "IgnoreLights":
                                            peds.DrivingStyle = DrivingStyle.IgnoreLights;
                                            break;

                                        case "Normal":
                                            peds.DrivingStyle = DrivingStyle.Normal;
                                            break;

                                        case "Rushed":
                                            peds.DrivingStyle = DrivingStyle.Rushed;
                                            break;

                                        case "SometimesOvertakeTraffic":
                                            peds.DrivingStyle = DrivingStyle.SometimesOvertakeTraffic;
                                            break;


                                    }
                                    // The ped, its model name and each of its settings are
                                    // appended to parallel lists in one fixed order, and only for
                                    // created peds. This keeps index i in my_peds13 and in every
                                    // my_peds_*13 list describing the same ped. Invincible,
                                    // driving style, guard range and variation are stored as the
                                    // raw file strings.
                                    my_peds13.Add(peds);
                                    my_peds_modle13.Add(Model);
                                    // Accuracy is applied to the ped and also recorded in
                                    // my_peds_Accuracy13 at the same index.
                                    peds.Accuracy = my_peds_Accuracy;
                                
                                    my_peds_Accuracy13.Add(my_peds_Accuracy);
                                    my_peds_Health13.Add(my_peds_Health);
                                    my_peds_Armour13.Add(my_peds_Armour);
                                    my_peds_Invincible13.Add(my_peds_Invincible);
                                    my_peds_DrivingSpeed13.Add(my_peds_DrivingSpeed);
                                    my_peds_DrivingStyle13.Add(my_peds_DrivingStyle);
                                    my_peds_CombatEngaugeRange13.Add(my_peds_CombatEngaugeRange);
                                    my_peds_Combat_Ability13.Add(my_peds_Combat_Ability);
                                    my_peds_CanLeaveGuardRange13.Add(my_peds_CanLeaveGuardRange);
                                    my_peds_GuardRange13.Add(my_peds_GuardRange);
                                    my_peds_VecFallowDist13.Add(my_peds_VecFallowDist);
                                    my_peds_seeingRange13.Add(my_peds_seeingRange);
                                    my_peds_hearingRange13.Add(my_peds_hearingRange);
                                    my_peds_group_numb13.Add(my_peds_group_numb);
                                    my_peds_group_13.Add(ped_Group);
                                    my_peds_seatpos13.Add(SeatPosition);
                                    my_peds_variation13.Add(my_peds_variation);
                                    my_peds_task13.Add(Task);
                                    my_peds_senario13.Add(my_peds_senario);
                                    my_peds_can_exit_vehicle13.Add(my_peds_can_exit_vehicle);





                                }
                                // The ped model is released after every entry, whether or not a
                                // ped was created from it.
                                Mymodel.MarkAsNoLongerNeeded();
                            }


            #endregion

            #region Load Pickups

                        // Health pickups come from my_pickups_health13.txt, which again replaces
                        // missionPropData. A missing count reads as 0, so no pickups and no blips
                        // are created.
                        missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_pickups_health13.txt");
                        int my_pickups_health13Count = missionPropData.GetValue<int>("settings", "pickups_health13Count", 0);
                        for (int i = 0; i < my_pickups_health13Count; i++)
                        {
                            float Pos_x = missionPropData.GetValue<float>("settings", "pickups_health13[" + i + "]Positionx", 0);
                            float Pos_y = missionPropData.GetValue<float>("settings", "pickups_health13[" + i + "]Positiony", 0);
                            float Pos_z = missionPropData.GetValue<float>("settings", "pickups_health13[" + i + "]Positionz", 0);

                            Function.Call<int>(Hash.GET_HASH_KEY, "PICKUP_HEALTH_STANDARD");
                            // Every health pickup uses the same fixed model name, so only the
                            // positions come from the file.
                            Model mymodel = new Model("prop_ld_health_pack");
                            mymodel.Request(250);
                            if (mymodel.IsInCdImage && mymodel.IsValid)
                            {
                                while (!mymodel.IsLoaded) Script.Wait(50);
                                Vector3 Pos = new Vector3();
                                Vector3 Rot = new Vector3();
                                Pos.X = Pos_x;
                                Pos.Y = Pos_y;
                                Pos.Z = Pos_z;
                                Rot.X = Pos_x;
                                Rot.Y = Pos_y;
                                Rot.Z = Pos_z;
                                // Each pickup is a standard health pickup with value 100 at the
                                // file position. It is added to my_pickups_health13 only when its
                                // model loaded.
                                Pickup my_pickup = World.CreatePickup(PickupType.HealthStandard, Pos, Rot, mymodel, 100);
                       
                                my_pickups_health13.Add(my_pickup);
                            }
                            mymodel.MarkAsNoLongerNeeded();

                            // The blip is created at the file coordinates for every entry, outside
                            // the model check. A pickup whose model failed still gets a green
                            // health blip, so my_health_Blips13 can hold more entries than
                            // my_pickups_health13 and their indices need not match.
                            Blip my_pickups_health_Blips = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, Pos_x, Pos_y, Pos_z);
                            my_pickups_health_Blips.Sprite = BlipSprite.Health;
                            my_pickups_health_Blips.Color = BlipColor.Green;
                            my_pickups_health_Blips.Scale = 1;

                            my_health_Blips13.Add(my_pickups_health_Blips);

                        }

            #endregion
            // The counter is moved to 29 only after all loading has finished, which turns off the
            // guard above for later calls. The cutscene, the objective music and the text messages
            // for this step then start in that order.
            MissionFlow = 29;
            Cutscenes13();
            // The music choice and file come from the objective_music13 object's Setting and File
            // values.
            PlayObjectiveMusic(objective_music13.Setting, objective_music13.File);
            ShowTextMessages13();


        }
    }
}
