/*
 * Builds the world for objective 12 of the mission named by TITLE. It runs only when MissionFlow
 * is 24 and the mission-passed screen is not up. It reads the objective's settings from
 * Objectives.txt and reapplies the wanted-level choice stored under objective 11. It then spawns
 * the props, cargobob props, vehicles, peds and health pickups saved in the files suffixed 11,
 * recording each in the matching field lists suffixed 11. Vehicles exist before Objevtives is
 * called, while peds and pickups are made after it. MissionFlow then moves to 25, and the
 * cutscene, music and text-message steps for set 11 run in that order.
 */
using System;
using System.IO;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using System.Windows.Forms;  
using System.Windows;  
using System.Drawing;
	public partial class buildamission : Script
	{
        /// <summary>
        /// Does all of its work in one call, but every model load yields through Script.Wait, so
        /// the game keeps running frames while the load proceeds. When a full load finishes,
        /// MissionFlow reads 25; otherwise nothing in shared state changes.
        /// </summary>
        private void LoadObjective12()

        {
            // Stage guard. The block ends by setting MissionFlow to 25, so a later call after a
            // completed load no longer matches and cannot spawn the same entities a second time.
            if (MissionFlow == 24)
            {
                // While the mission-passed screen is showing, nothing loads and MissionFlow stays
                // at 24, so a later call with the flag cleared can still run the load.
                if (DisplayMissionPassedScreen == false)
                {
                    // Every objective key below sits in the settings section of this one file and
                    // has the number 12 built into its name, for example Objectives[12]Type. A key
                    // that is missing from the file yields the default given as the last argument.
                    missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");

                    // The type string is not examined in this method; it goes to Objevtives
                    // unchanged, so the empty default arrives there whenever the key is absent.
                    string Objectivestype = missionData.GetValue<string>("settings", "Objectives[" + 12 + "]Type", "");
                    string my_Objectivepeds_Model_Type = missionData.GetValue<string>("settings", "my_Objective_pedsModel[" + 12 + "]Type", "");
                    // The objective ped task defaults to 1, unlike the per-ped Task key read
                    // later, which defaults to 0.
                    int my_Objectivepeds_Task_Type = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[" + 12 + "]Type", 1);

                    // These two colours come from my_vecs[12] keys inside Objectives.txt, not from
                    // the my_vecs11 file. They are only handed to Objevtives; the vehicles spawned
                    // below take their colours from their own entries.
                    VehicleColor my_vecsPrimaryColor = missionData.GetValue<VehicleColor>("settings", "my_vecs[" + 12 + "]PrimaryColor", VehicleColor.Blue);
                    VehicleColor my_vecsSecondaryColor = missionData.GetValue<VehicleColor>("settings", "my_vecs[" + 12 + "]SecondaryColor", VehicleColor.Blue);
                    string ObjectivesWeapon = missionData.GetValue<string>("settings", "Objectives[" + 12 + "]Weapon", "");
                    string ObjectivesText = missionData.GetValue<string>("settings", "Objectives[" + 12 + "]Text", "");
                    float ObjectivesHeading = missionData.GetValue<float>("settings", "Objectives[" + 12 + "]Heading", 0.0f);
                    // The three coordinates are read separately and joined into one Vector3
                    // further down. If all three keys are missing, the destination is the origin
                    // (0, 0, 0).
                    float my_destinationPosx = missionData.GetValue<float>("settings", "Objectives[" + 12 + "]my_destinationPosx", 0.0f);
                    float my_destinationPosy = missionData.GetValue<float>("settings", "Objectives[" + 12 + "]my_destinationPosy", 0.0f);
                    float my_destinationPosz = missionData.GetValue<float>("settings", "Objectives[" + 12 + "]my_destinationPosz", 0.0f);
                    // This flag both sets load_destinationPos below and is passed on to
                    // Objevtives, so those two places always agree for this objective.
                    bool my_objective_has_destinationPos = missionData.GetValue<bool>("settings", "Objectives[" + 12 + "]my_objective_has_destinationPos", false);
                    bool my_Objectiveped_Has_Pickup = missionData.GetValue<bool>("settings", "Objectives[" + 12 + "]my_Objectiveped_Has_Pickup", false);
                    string my_Objectiveped_Pickup_Type = missionData.GetValue<string>("settings", "Objectives[" + 12 + "]my_Objectiveped_Pickup_Type", "");
                    bool my_Objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[" + 12 + "]my_Objectiveped_kill_all_actors", false);
                    string my_Objectiveped_Pickup_Text = missionData.GetValue<string>("settings", "Objectives[" + 12 + "]my_Objectiveped_Pickup_Text", "");
                    // This is objective 12's own wanted choice. It is not applied here; it travels
                    // to Objevtives as the last argument, while the switch below acts only on the
                    // value stored for objective 11.
                    string ObjectivesWantedLevel = missionData.GetValue<string>("settings", "Objectives[" + 12 + "]ObjectiveWantedLevel", "No Change");
                    string ObjectivesWantedLevelPrev = missionData.GetValue<string>("settings", "Objectives[" + 11 + "]ObjectiveWantedLevel", "No Change"); // save the previous objective setting So we can remove the wanted settings of that objective without removing what we did with out mission settings.
                    // A key that is present but empty would match no case below. Rewriting it to
                    // No Change turns it into an explicit do-nothing, the same result as a missing
                    // key.
                    if (ObjectivesWantedLevelPrev == "") { ObjectivesWantedLevelPrev = "No Change"; }
                    // Text from 0 to 5 sets only the player's current wanted level. The Change +
                    // Max forms also set the game's maximum and copy it into max_Wanted; for
                    // example, Change + Max 3 leaves MaxWantedLevel at 3, WantedLevel at 3 and
                    // max_Wanted at 3. Any other text matches no case and leaves all three values
                    // as they were.
                    switch (ObjectivesWantedLevelPrev)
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
                        // Both the game's limit and the max_Wanted field are written, so any code
                        // that reads max_Wanted sees the same ceiling the game is using.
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

                    // Vector3 is a struct, so assigning its three fields one by one is enough to
                    // make it fully defined before it is used.
                    Vector3 my_destinationPosition;
                    my_destinationPosition.X = my_destinationPosx;
                    my_destinationPosition.Y = my_destinationPosy;
                    my_destinationPosition.Z = my_destinationPosz;
                    // load_destinationPos mirrors the flag in both directions, including the reset
                    // to false, so a true value left over from an earlier objective does not carry
                    // over.
                    if (my_objective_has_destinationPos == true) { load_destinationPos = true; }
                    else { load_destinationPos = false; }
                    // The destination is appended whether or not the objective uses one, so
                    // my_destinationPos grows by exactly one entry on each completed load.
                    my_destinationPos.Add(my_destinationPosition);
                    // temp is a shared field. Its three parts are copied into the local
                    // my_temp_Obb straight away, and that local copy is what Objevtives receives
                    // as the objective position.
                    temp.X = missionData.GetValue<float>("settings", "Objectives[" + 12 + "]Positionx", 0.0f);
                    temp.Y = missionData.GetValue<float>("settings", "Objectives[" + 12 + "]Positiony", 0.0f);
                    temp.Z = missionData.GetValue<float>("settings", "Objectives[" + 12 + "]Positionz", 0.0f);
                    Vector3 my_temp_Obb;
                    my_temp_Obb.X = temp.X;
                    my_temp_Obb.Y = temp.Y;
                    my_temp_Obb.Z = temp.Z;

                    // Props
                    missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_Props" + 11 + ".txt");
                    // A missing file or Count key gives 0, and the loop below then creates
                    // nothing. Entry i reads keys such as my_props11[i]Positionx, counting from 0
                    // up to Count minus 1.
                    int ustTotalProps = missionPropData.GetValue<int>("settings", "my_props" + 11 + "Count", 0);
                    for (int i = 0; i < ustTotalProps; i++)
                    {
                        // Each missing coordinate falls back to 0, so an entry with no position
                        // keys is placed at the world origin.
                        float my_temp_Pos_x = missionPropData.GetValue<float>("settings", "my_props" + 11 + "[" + i + "]Positionx", 0.0f);
                        float my_temp_Pos_y = missionPropData.GetValue<float>("settings", "my_props" + 11 + "[" + i + "]Positiony", 0.0f);
                        float my_temp_Pos_z = missionPropData.GetValue<float>("settings", "my_props" + 11 + "[" + i + "]Positionz", 0.0f);
                        string my_temp_model = missionPropData.GetValue<string>("settings", "my_props" + 11 + "[" + i + "]Model", "");
                        float my_temp_heading = missionPropData.GetValue<float>("settings", "my_props" + 11 + "[" + i + "]Heading", 0.0f);


                        // In this file the Model key must hold a decimal integer, which is used
                        // directly as the model hash. Int32.Parse throws on any other text,
                        // including the empty default. The cargobob file instead stores names that
                        // are hashed with GET_HASH_KEY.
                        int my_temp_model_int = Int32.Parse(my_temp_model);
                        Vector3 my_Propxyz;
                        my_Propxyz.X = my_temp_Pos_x;
                        my_Propxyz.Y = my_temp_Pos_y;
                        my_Propxyz.Z = my_temp_Pos_z;
                        Model hash = my_temp_model_int;
                        // Request starts streaming the model. The IsInCdImage and IsValid test
                        // skips models the game does not know; such an entry creates nothing, and
                        // the loop moves on to the next index.
                        hash.Request(250);
                        if (hash.IsInCdImage && hash.IsValid)
                        {
                            // Each Script.Wait hands control back to the game for 50 ms so the
                            // model can stream in. The only way out of the loop is for IsLoaded to
                            // become true.
                            while (!hash.IsLoaded)
                            {
                                Script.Wait(50);
                            }
                            // Only the Z axis carries the saved heading. X and Y stay at 0, so
                            // every prop stands upright and is turned only around the vertical
                            // axis.
                            Vector3 my_PropRotation;
                            my_PropRotation.X = 0.0f;
                            my_PropRotation.Y = 0.0f;
                            my_PropRotation.Z = my_temp_heading;
                            // The new prop is created with both flags set to true. Adding it to
                            // my_Props11 is the only record this method keeps of it.
                            Prop my_Propx = World.CreateProp(hash, my_Propxyz, my_PropRotation, true, true);
                            my_Props11.Add(my_Propx);
                        }
                        // Runs whether or not a prop was made, releasing this script's request on
                        // the model. A prop that was already created stays in the world.
                        hash.MarkAsNoLongerNeeded();
                    }

                    // cargobob Props
                    string file = "scripts//bam//missions//" + TITLE + "//my_cargobob_Props" + 11 + ".txt";
                    // The cargobob file is optional. When it is absent, the count is forced to 0,
                    // so the loop below never reads the earlier props data with cargobob keys.
                    if (File.Exists(file))
                    {
                        missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_cargobob_Props" + 11 + ".txt");
                        ustTotalProps = missionPropData.GetValue<int>("settings", "my_cargobob_Props" + 11 + "Count", 0);
                    }
                    else
                    {
                        ustTotalProps = 0;
                    }
                    // Entry i is read with keys prefixed my_cargobob_Props11[i], using the same
                    // index scheme as the plain props.
                    for (int i = 0; i < ustTotalProps; i++)
                    {
                        float my_temp_Pos_x = missionPropData.GetValue<float>("settings", "my_cargobob_Props" + 11 + "[" + i + "]Positionx", 0.0f);
                        float my_temp_Pos_y = missionPropData.GetValue<float>("settings", "my_cargobob_Props" + 11 + "[" + i + "]Positiony", 0.0f);
                        float my_temp_Pos_z = missionPropData.GetValue<float>("settings", "my_cargobob_Props" + 11 + "[" + i + "]Positionz", 0.0f);
                        string my_temp_model = missionPropData.GetValue<string>("settings", "my_cargobob_Props" + 11 + "[" + i + "]my_cargobob_Props_model", "");
                        float my_temp_heading = missionPropData.GetValue<float>("settings", "my_cargobob_Props" + 11 + "[" + i + "]Heading", 0.0f);
                        // The key is spelled gruop in the file and has to be read with that
                        // spelling. When the key is missing, the prop is put in group 1.
                        int my_temp_group = missionPropData.GetValue<int>("settings", "my_cargobob_Props" + 11 + "[" + i + "]my_cargobob_Props_gruop", 1);




                        // The position is assembled the same way as for plain props, with missing
                        // coordinates defaulting to 0.
                        Vector3 my_Propxyx;
                        my_Propxyx.X = my_temp_Pos_x;
                        my_Propxyx.Y = my_temp_Pos_y;
                        my_Propxyx.Z = my_temp_Pos_z;

                        // Here the Model key holds a model name, and the GET_HASH_KEY native turns
                        // it into the hash that builds the Model.
                        int my_temp_model_int = (int)Function.Call<int>(Hash.GET_HASH_KEY, my_temp_model);
                        Model hash = my_temp_model_int;
                        hash.Request(250);
                        // The same request, check and wait sequence as for plain props: an unknown
                        // model creates nothing and leaves every cargobob list unchanged.
                        if (hash.IsInCdImage && hash.IsValid)
                        {
                            while (!hash.IsLoaded)
                            {
                                Script.Wait(50);
                            }
                            Vector3 my_PropRotation;
                            my_PropRotation.X = 0.0f;
                            my_PropRotation.Y = 0.0f;
                            my_PropRotation.Z = my_temp_heading;
                            Prop my_cargobob_props_x = World.CreateProp(hash, my_Propxyx, my_PropRotation, true, true);
                            // Each cargobob prop gets a blue hook blip, so its position shows on
                            // the map.
                            my_cargobob_props_x.AddBlip();
                            my_cargobob_props_x.CurrentBlip.Sprite = BlipSprite.CargobobHook;
                            my_cargobob_props_x.CurrentBlip.Color = BlipColor.Blue;
                            // The three cargobob lists grow together and only on success, so index
                            // n in my_cargobob_Props11, my_cargobob_Props_gruop11 and
                            // my_cargobob_Props_model11 always describes the same prop. The model
                            // is stored as its name, not as the hash.
                            my_cargobob_Props11.Add(my_cargobob_props_x);
                            my_cargobob_Props_gruop11.Add(my_temp_group);
                            my_cargobob_Props_model11.Add(my_temp_model);
                        }
                        // Releases the model request for every entry, including those skipped by
                        // the check.
                        hash.MarkAsNoLongerNeeded();
                    }



                    // vehicles
                    missionVecData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_vecs" + 11 + ".txt");
                    // TotalVehicles1 is a field, so the count read here stays visible to other
                    // methods after the load, even when some entries fail to spawn.
                    TotalVehicles1 = missionVecData.GetValue<int>("settings", "my_vecs" + 11 + "Count", 0);
                    for (int i = 0; i < TotalVehicles1; i++)
                    {
                        float my_temp_veh_x = missionVecData.GetValue<float>("settings", "my_vecs" + 11 + "[" + i + "]Positionx", 0.0f);
                        float my_temp_veh_y = missionVecData.GetValue<float>("settings", "my_vecs" + 11 + "[" + i + "]Positiony", 0.0f);
                        float my_temp_veh_z = missionVecData.GetValue<float>("settings", "my_vecs" + 11 + "[" + i + "]Positionz", 0.0f);
                        string my_temp_veh_type_s = missionVecData.GetValue<string>("settings", "my_vecs" + 11 + "[" + i + "]Model", "");
                        float my_temp_veh_heading = missionVecData.GetValue<float>("settings", "my_vecs" + 11 + "[" + i + "]Heading", 0.0f);

                        // Livery defaults to 0, and both colours default to blue when their keys
                        // are missing.
                        int my_temp_veh_Livery = missionVecData.GetValue<int>("settings", "my_vecs" + 11 + "[" + i + "]Livery", 0);
                        VehicleColor my_temp_veh_primColor = missionVecData.GetValue<VehicleColor>("settings", "my_vecs" + 11 + "[" + i + "]PrimaryColor", VehicleColor.Blue);
                        VehicleColor my_temp_veh_secColor = missionVecData.GetValue<VehicleColor>("settings", "my_vecs" + 11 + "[" + i + "]SecondaryColor", VehicleColor.Blue);
                        // The saved number is kept beside each vehicle in my_vecsNumber11 and is
                        // not applied to the vehicle itself.
                        int my_temp_veh_number = missionVecData.GetValue<int>("settings", "my_vecs" + 11 + "[" + i + "]my_vecsNumber", 0);

                        Vector3 my_temp_veh_Placement;
                        my_temp_veh_Placement.X = my_temp_veh_x;
                        my_temp_veh_Placement.Y = my_temp_veh_y;
                        my_temp_veh_Placement.Z = my_temp_veh_z;

                        // Vehicle models are stored by name and converted through Model's
                        // conversion from a string.
                        Model my_temp_veh_type = my_temp_veh_type_s;
                        my_temp_veh_type.Request(250);
                        // A model the game does not know skips this vehicle together with all
                        // three of its list entries.
                        if (my_temp_veh_type.IsInCdImage && my_temp_veh_type.IsValid)
                        {
                            while (!my_temp_veh_type.IsLoaded)
                            {
                                Script.Wait(50);
                            }
                        // CREATE_VEHICLE is called directly with the position, the heading and two
                        // false flags, and it returns the Vehicle wrapper used below.
                        Vehicle my_temp_veh11 = Function.Call<Vehicle>(Hash.CREATE_VEHICLE, my_temp_veh_type, my_temp_veh_Placement.X, my_temp_veh_Placement.Y, my_temp_veh_Placement.Z, my_temp_veh_heading, 0, 0);
                        // Marking the vehicle as a mission entity keeps the game from cleaning it
                        // up as ordinary traffic. The owned-by-player, stolen and
                        // collision-loading flags are set right after on the same handle.
                        Function.Call(Hash.SET_ENTITY_AS_MISSION_ENTITY, my_temp_veh11.Handle, true, false);
                        Function.Call(Hash.SET_VEHICLE_HAS_BEEN_OWNED_BY_PLAYER, my_temp_veh11.Handle, 1, 1);
                        Function.Call(Hash.SET_VEHICLE_IS_STOLEN, my_temp_veh11.Handle, true);
                        Function.Call(Hash.SET_ENTITY_LOAD_COLLISION_FLAG, my_temp_veh11, true);
                        // Health is set to 1000 before the saved colours and livery are applied.
                        my_temp_veh11.Health = 1000;
                        my_temp_veh11.PrimaryColor = my_temp_veh_primColor;
                        my_temp_veh11.SecondaryColor = my_temp_veh_secColor;
                        my_temp_veh11.Livery = my_temp_veh_Livery;
                        // Like the prop lists, these three vehicle lists grow together and only
                        // when the model loaded, so my_vecs11, my_vecs_modle11 and my_vecsNumber11
                        // stay aligned by index even if an entry is skipped.
                        my_vecs11.Add(my_temp_veh11);
                        my_vecs_modle11.Add(my_temp_veh_type_s);
                        my_vecsNumber11.Add(my_temp_veh_number);
                        }
                        // Releases the vehicle model for every entry; vehicles that were already
                        // created are not affected.
                        my_temp_veh_type.MarkAsNoLongerNeeded();
                    }

                    // Objevtives runs after the props and vehicles exist but before any ped is
                    // spawned. It receives the objective's own settings, the position copied from
                    // temp, the destination vector with its flag, and objective 12's wanted
                    // choice.
                    Objevtives(Objectivestype, my_Objectivepeds_Model_Type, my_Objectivepeds_Task_Type, ObjectivesWeapon, my_vecsPrimaryColor, my_vecsSecondaryColor, 0, my_temp_Obb, true, ObjectivesText, ObjectivesHeading, my_destinationPosition, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, ObjectivesWantedLevel);
                    // peds
                    missionPedData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_peds" + 11 + ".txt");
                    // TotalPeds is a field and is overwritten with this file's count. With no file
                    // or key, it is 0 and no peds are made.
                    TotalPeds = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "Count", 0);
                    for (int i = 0; i < TotalPeds; i++)
                    {
                        float my_temp_PedPos_x = missionPedData.GetValue<float>("settings", "my_peds" + 11 + "[" + i + "]Positionx", 0.0f);
                        float my_temp_PedPos_y = missionPedData.GetValue<float>("settings", "my_peds" + 11 + "[" + i + "]Positiony", 0.0f);
                        float my_temp_PedPos_z = missionPedData.GetValue<float>("settings", "my_peds" + 11 + "[" + i + "]Positionz", 0.0f);
                        // Ped models are stored by name. Entry i uses keys prefixed my_peds11[i]
                        // for every setting below.
                        string my_temp_PedPos_Model = missionPedData.GetValue<string>("settings", "my_peds" + 11 + "[" + i + "]Model", "");
                        float my_temp_PedPos_Heading = missionPedData.GetValue<float>("settings", "my_peds" + 11 + "[" + i + "]Heading", 0.0f);
                        // The waypoint, task, vehicle-follow distance, scenario and seat values
                        // are not used here directly; they are passed on to tasks, and some are
                        // also stored in the per-ped lists.
                        int my_temp_PedPos_waypoint = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]my_peds_waypoint", 0);
                        int my_temp_PedPos_Task = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]Task", 0);
                        // The default PICKUP_WEAPON_PISTOL matches none of the weapon cases below,
                        // so a ped with no Weapon key is given no weapon.
                        string my_temp_PedPos_Weapon = missionPedData.GetValue<string>("settings", "my_peds" + 11 + "[" + i + "]Weapon", "PICKUP_WEAPON_PISTOL");
                        // The group defaults to 0, which the group switch treats as a friend.
                        int my_temp_PedPos_group = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]Group", 0);
                        int my_temp_PedPos_SeatPos = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]SeatPosition", 0);
                        // The variation is one of Default, Random or Custom. Any other text
                        // matches no case in the appearance switch, and the ped keeps the look it
                        // was created with.
                        string my_temp_PedPos_variation = missionPedData.GetValue<string>("settings", "my_peds" + 11 + "[" + i + "]my_peds_variation", "Default");
                        int my_temp_PedPos_Accuracy = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]my_peds_Accuracy", 60);
                        int my_temp_PedPos_Health = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]my_peds_Health", 100);
                        int my_temp_PedPos_Armour = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]my_peds_Armour", 0);
                        // Invincible is kept as text and later compared with True and False; any
                        // other text leaves the game's own setting in place.
                        string my_temp_PedPos_Invincible = missionPedData.GetValue<string>("settings", "my_peds" + 11 + "[" + i + "]my_peds_Invincible", "False");
                        // The defaults are a driving speed of 60, the Normal style, an engage
                        // range of 30, a combat ability of 10 and a guard range of 15.
                        float my_temp_PedPos_DrivingSpeed = missionPedData.GetValue<float>("settings", "my_peds" + 11 + "[" + i + "]my_peds_DrivingSpeed", 60.0f);
                        string my_temp_PedPos_DrivingStyle = missionPedData.GetValue<string>("settings", "my_peds" + 11 + "[" + i + "]my_peds_DrivingStyle", "Normal");
                        float my_temp_PedPos_CombatEngaugeRange = missionPedData.GetValue<float>("settings", "my_peds" + 11 + "[" + i + "]my_peds_CombatEngaugeRange", 30.0f);
                        float my_temp_PedPos_CombatAbility = missionPedData.GetValue<float>("settings", "my_peds" + 11 + "[" + i + "]my_peds_Combat_Ability", 10.0f);
                        // CanLeaveGuardRange is also text. It is inverted into
                        // my_temp_PedPos_Guard below, and the raw text is what goes into
                        // my_peds_CanLeaveGuardRange11.
                        string my_temp_PedPos_GuardLeave = missionPedData.GetValue<string>("settings", "my_peds" + 11 + "[" + i + "]my_peds_CanLeaveGuardRange", "True");
                        float my_temp_PedPos_GuardRange = missionPedData.GetValue<float>("settings", "my_peds" + 11 + "[" + i + "]my_peds_GuardRange", 15.0f);
                        int my_temp_PedPos_VecFallowDist = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]my_peds_VecFallowDist", 5);
                        // The seeing range defaults to 30 and the hearing range to 60. Both are
                        // passed to tasks and then set again on the ped through natives.
                        float my_temp_PedPos_SeeingRange = missionPedData.GetValue<float>("settings", "my_peds" + 11 + "[" + i + "]my_peds_seeingRange", 30.0f);
                        float my_temp_PedPos_HearingRange = missionPedData.GetValue<float>("settings", "my_peds" + 11 + "[" + i + "]my_peds_hearingRange", 60.0f);
                        int my_temp_PedPos_group_numb = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]my_peds_group_numb", 0);
                        string my_temp_PedPos_senario = missionPedData.GetValue<string>("settings", "my_peds" + 11 + "[" + i + "]my_peds_senario", "WORLD_HUMAN_SMOKING");
                        // This flag is used three times: as combat attribute 3 in the group
                        // switch, as an argument to tasks, and in my_peds_can_exit_vehicle11.
                        bool my_temp_PedPos_can_exit_vehicle = missionPedData.GetValue<bool>("settings", "my_peds" + 11 + "[" + i + "]my_peds_can_exit_vehicle", false);


                        // Each body slot has a drawable key and a texture key, both defaulting to
                        // 0. They matter only when the variation is Custom, and only after passing
                        // the validity check.
                        int my_ped_variation_COMPONENT_FACE_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_FACE_DRAWABLE", 0);
                        int my_ped_variation_COMPONENT_FACE_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_FACE_TEXTURE", 0);

                        int my_ped_variation_COMPONENT_HEAD_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_HEAD_DRAWABLE", 0);
                        int my_ped_variation_COMPONENT_HEAD_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_HEAD_TEXTURE", 0);

                        int my_ped_variation_COMPONENT_HAIR_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_HAIR_DRAWABLE", 0);
                        int my_ped_variation_COMPONENT_HAIR_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_HAIR_TEXTURE", 0);

                        int my_ped_variation_COMPONENT_TORSO_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_TORSO_DRAWABLE", 0);
                        int my_ped_variation_COMPONENT_TORSO_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_TORSO_TEXTURE", 0);

                        int my_ped_variation_COMPONENT_LEGS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_LEGS_DRAWABLE", 0);
                        int my_ped_variation_COMPONENT_LEGS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_LEGS_TEXTURE", 0);

                        int my_ped_variation_COMPONENT_HANDS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_HANDS_DRAWABLE", 0);
                        int my_ped_variation_COMPONENT_HANDS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_HANDS_TEXTURE", 0);

                        int my_ped_variation_COMPONENT_FEET_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_FEET_DRAWABLE", 0);
                        int my_ped_variation_COMPONENT_FEET_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_FEET_TEXTURE", 0);

                        int my_ped_variation_COMPONENT_EYES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_EYES_DRAWABLE", 0);
                        int my_ped_variation_COMPONENT_EYES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_EYES_TEXTURE", 0);

                        int my_ped_variation_COMPONENT_ACCESSORIES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_ACCESSORIES_DRAWABLE", 0);
                        int my_ped_variation_COMPONENT_ACCESSORIES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_ACCESSORIES_TEXTURE", 0);

                        int my_ped_variation_COMPONENT_TASKS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_TASKS_DRAWABLE", 0);
                        int my_ped_variation_COMPONENT_TASKS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_TASKS_TEXTURE", 0);

                        int my_ped_variation_COMPONENT_TEXTURES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_TEXTURES_DRAWABLE", 0);
                        int my_ped_variation_COMPONENT_TEXTURES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_TEXTURES_TEXTURE", 0);

                        int my_ped_variation_COMPONENT_TORSO2_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_TORSO2_DRAWABLE", 0);
                        int my_ped_variation_COMPONENT_TORSO2_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]COMPONENT_TORSO2_TEXTURE", 0);

                        // The three prop slots default to -1 rather than 0. They still go through
                        // IS_PED_PROP_VALID before anything is applied.
                        int my_ped_variation_COMPONENT_PROP_HATS_INDEX = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]PROP_HATS_INDEX", -1);
                        int my_ped_variation_COMPONENT_PROP_HATS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]PROP_HATS_TEXTURE", -1);

                        int my_ped_variation_COMPONENT_PROP_GLASSESS_INDEX = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]PROP_GLASSES_INDEX", -1);
                        int my_ped_variation_COMPONENT_PROP_GLASSES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]PROP_GLASSES_TEXTURE", -1);

                        int my_ped_variation_COMPONENT_PROP_EARS_INDEX = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]PROP_EARS_INDEX", -1);
                        int my_ped_variation_COMPONENT_PROP_EARS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds" + 11 + "[" + i + "]PROP_EARS_TEXTURE", -1);
                        // Guard is the inverse of the saved text: True gives false and False gives
                        // true. Any other text keeps the starting value of true.
                        bool my_temp_PedPos_Guard = true;
                        switch (my_temp_PedPos_GuardLeave)
                        {
                            case "True":
                                my_temp_PedPos_Guard = false;
                                break;

                            case "False":
                                my_temp_PedPos_Guard = true;
                                break;

                        }
                        Vector3 temp_vv;
                        temp_vv.X = my_temp_PedPos_x;
                        temp_vv.Y = my_temp_PedPos_y;
                        temp_vv.Z = my_temp_PedPos_z;
                        // The model is loaded the same way as for vehicles. A model the game lacks
                        // skips this ped and every one of its list entries.
                        Model my_tmp_PedPos_model = my_temp_PedPos_Model;
                        my_tmp_PedPos_model.Request(250);
                        if (my_tmp_PedPos_model.IsInCdImage && my_tmp_PedPos_model.IsValid)
                        {
                            while (!my_tmp_PedPos_model.IsLoaded)
                            {
                                Script.Wait(50);
                            }

                            // create ped
                            Ped my_temp_Ped_0 = World.CreatePed(my_tmp_PedPos_model, temp_vv, my_temp_PedPos_Heading);
                            // MaxHealth is raised to 1000 right after creation, before the saved
                            // Health is assigned near the end of this block.
                            my_temp_Ped_0.MaxHealth = 1000;

                            // Default asks the game for the model's default components. Random
                            // picks random ones. Custom applies the saved slot values.
                            switch (my_temp_PedPos_variation)
                            {
                                case "Default":
                                    Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, my_temp_Ped_0);
                                    break;

                                case "Random":
                                    Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, my_temp_Ped_0, true);
                                    break;

                                // Custom goes through component slots 0 to 11 in turn. Each saved
                                // drawable and texture pair is checked with
                                // IS_PED_COMPONENT_VARIATION_VALID and applied only if it passes,
                                // so a bad pair leaves that one slot unchanged without stopping
                                // the rest. Palette 2 is passed to both calls.
                                case "Custom":

                                    bool tmphas_COMPONENT_FACE_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_temp_Ped_0, 0, my_ped_variation_COMPONENT_FACE_DRAWABLE, my_ped_variation_COMPONENT_FACE_TEXTURE, 2);
                                    if (tmphas_COMPONENT_FACE_DRAWABLE == true)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_temp_Ped_0, 0, my_ped_variation_COMPONENT_FACE_DRAWABLE, my_ped_variation_COMPONENT_FACE_TEXTURE, 2);
                                    }

                                    bool tmphas_COMPONENT_HEAD_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_temp_Ped_0, 1, my_ped_variation_COMPONENT_HEAD_DRAWABLE, my_ped_variation_COMPONENT_HEAD_TEXTURE, 2);
                                    if (tmphas_COMPONENT_HEAD_DRAWABLE == true)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_temp_Ped_0, 1, my_ped_variation_COMPONENT_HEAD_DRAWABLE, my_ped_variation_COMPONENT_HEAD_TEXTURE, 2);
                                    }

                                    bool tmphas_COMPONENT_HAIR_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_temp_Ped_0, 2, my_ped_variation_COMPONENT_HAIR_DRAWABLE, my_ped_variation_COMPONENT_HAIR_TEXTURE, 2);
                                    if (tmphas_COMPONENT_HAIR_DRAWABLE == true)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_temp_Ped_0, 2, my_ped_variation_COMPONENT_HAIR_DRAWABLE, my_ped_variation_COMPONENT_HAIR_TEXTURE, 2);
                                    }

                                    bool tmphas_COMPONENT_TORSO_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_temp_Ped_0, 3, my_ped_variation_COMPONENT_TORSO_DRAWABLE, my_ped_variation_COMPONENT_TORSO_TEXTURE, 2);
                                    if (tmphas_COMPONENT_TORSO_DRAWABLE == true)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_temp_Ped_0, 3, my_ped_variation_COMPONENT_TORSO_DRAWABLE, my_ped_variation_COMPONENT_TORSO_TEXTURE, 2);
                                    }

                                    bool tmphas_COMPONENT_LEGS_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_temp_Ped_0, 4, my_ped_variation_COMPONENT_LEGS_DRAWABLE, my_ped_variation_COMPONENT_LEGS_TEXTURE, 2);
                                    if (tmphas_COMPONENT_LEGS_DRAWABLE == true)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_temp_Ped_0, 4, my_ped_variation_COMPONENT_LEGS_DRAWABLE, my_ped_variation_COMPONENT_LEGS_TEXTURE, 2);
                                    }

                                    bool tmphas_COMPONENT_HANDS_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_temp_Ped_0, 5, my_ped_variation_COMPONENT_HANDS_DRAWABLE, my_ped_variation_COMPONENT_HANDS_TEXTURE, 2);
                                    if (tmphas_COMPONENT_HANDS_DRAWABLE == true)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_temp_Ped_0, 5, my_ped_variation_COMPONENT_HANDS_DRAWABLE, my_ped_variation_COMPONENT_HANDS_TEXTURE, 2);
                                    }

                                    bool tmphas_COMPONENT_FEET_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_temp_Ped_0, 6, my_ped_variation_COMPONENT_FEET_DRAWABLE, my_ped_variation_COMPONENT_FEET_TEXTURE, 2);
                                    if (tmphas_COMPONENT_FEET_DRAWABLE == true)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_temp_Ped_0, 6, my_ped_variation_COMPONENT_FEET_DRAWABLE, my_ped_variation_COMPONENT_FEET_TEXTURE, 2);
                                    }

                                    bool tmphas_COMPONENT_EYES_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_temp_Ped_0, 7, my_ped_variation_COMPONENT_EYES_DRAWABLE, my_ped_variation_COMPONENT_EYES_TEXTURE, 2);
                                    if (tmphas_COMPONENT_EYES_DRAWABLE == true)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_temp_Ped_0, 7, my_ped_variation_COMPONENT_EYES_DRAWABLE, my_ped_variation_COMPONENT_EYES_TEXTURE, 2);
                                    }

                                    bool tmphas_COMPONENT_ACCESSORIES_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_temp_Ped_0, 8, my_ped_variation_COMPONENT_ACCESSORIES_DRAWABLE, my_ped_variation_COMPONENT_ACCESSORIES_TEXTURE, 2);
                                    if (tmphas_COMPONENT_ACCESSORIES_DRAWABLE == true)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_temp_Ped_0, 8, my_ped_variation_COMPONENT_ACCESSORIES_DRAWABLE, my_ped_variation_COMPONENT_ACCESSORIES_TEXTURE, 2);
                                    }

                                    bool tmphas_COMPONENT_TASKS_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_temp_Ped_0, 9, my_ped_variation_COMPONENT_TASKS_DRAWABLE, my_ped_variation_COMPONENT_TASKS_TEXTURE, 2);
                                    if (tmphas_COMPONENT_TASKS_DRAWABLE == true)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_temp_Ped_0, 9, my_ped_variation_COMPONENT_TASKS_DRAWABLE, my_ped_variation_COMPONENT_TASKS_TEXTURE, 2);
                                    }

                                    bool tmphas_COMPONENT_TEXTURES_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_temp_Ped_0, 10, my_ped_variation_COMPONENT_TEXTURES_DRAWABLE, my_ped_variation_COMPONENT_TEXTURES_TEXTURE, 2);
                                    if (tmphas_COMPONENT_TEXTURES_DRAWABLE == true)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_temp_Ped_0, 10, my_ped_variation_COMPONENT_TEXTURES_DRAWABLE, my_ped_variation_COMPONENT_TEXTURES_TEXTURE, 2);
                                    }

                                    bool tmphas_COMPONENT_TORSO2_DRAWABLE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_temp_Ped_0, 11, my_ped_variation_COMPONENT_TORSO2_DRAWABLE, my_ped_variation_COMPONENT_TORSO2_TEXTURE, 2);
                                    if (tmphas_COMPONENT_TORSO2_DRAWABLE == true)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_temp_Ped_0, 11, my_ped_variation_COMPONENT_TORSO2_DRAWABLE, my_ped_variation_COMPONENT_TORSO2_TEXTURE, 2);
                                    }

                                    // Every prop is cleared first, so hats, glasses or ear items
                                    // the ped was created with are gone even when the saved slots
                                    // fail their checks.
                                    Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_temp_Ped_0);


                                    // Prop slots 0, 1 and 2 use the same check-then-apply pattern
                                    // as the component slots, with SET_PED_PROP_INDEX in place of
                                    // the component call.
                                    bool tmphas_COMPONENT_PROP_HATS_INDEX = Function.Call<bool>(Hash.IS_PED_PROP_VALID, my_temp_Ped_0, 0, my_ped_variation_COMPONENT_PROP_HATS_INDEX, my_ped_variation_COMPONENT_PROP_HATS_TEXTURE, 2);
                                    if (tmphas_COMPONENT_PROP_HATS_INDEX == true)
                                    {
                                        Function.Call(Hash.SET_PED_PROP_INDEX, my_temp_Ped_0, 0, my_ped_variation_COMPONENT_PROP_HATS_INDEX, my_ped_variation_COMPONENT_PROP_HATS_TEXTURE, 2);
                                    }
                                    // PROP_GLASSES_INDEX
                                    bool tmphas_COMPONENT_PROP_GLASSESS_INDEX = Function.Call<bool>(Hash.IS_PED_PROP_VALID, my_temp_Ped_0, 1, my_ped_variation_COMPONENT_PROP_GLASSESS_INDEX, my_ped_variation_COMPONENT_PROP_GLASSES_TEXTURE, 2);
                                    if (tmphas_COMPONENT_PROP_GLASSESS_INDEX == true)
                                    {
                                        Function.Call(Hash.SET_PED_PROP_INDEX, my_temp_Ped_0, 1, my_ped_variation_COMPONENT_PROP_GLASSESS_INDEX, my_ped_variation_COMPONENT_PROP_GLASSES_TEXTURE, 2);
                                    }

                                    // PROP_EARS_INDEX
                                    bool tmphas_COMPONENT_PROP_EARS_INDEX = Function.Call<bool>(Hash.IS_PED_PROP_VALID, my_temp_Ped_0, 2, my_ped_variation_COMPONENT_PROP_EARS_INDEX, my_ped_variation_COMPONENT_PROP_EARS_TEXTURE, 2);
                                    if (tmphas_COMPONENT_PROP_EARS_INDEX == true)
                                    {
                                        Function.Call(Hash.SET_PED_PROP_INDEX, my_temp_Ped_0, 2, my_ped_variation_COMPONENT_PROP_EARS_INDEX, my_ped_variation_COMPONENT_PROP_EARS_TEXTURE, 2);
                                    }


                                    break;
                            }

                            // Persistence keeps the game from removing the ped when the player
                            // moves away.
                            my_temp_Ped_0.IsPersistent = true;

                            // The saved text must match a case name exactly, for example
                            // CarbineRifle. The matching weapon is given with 1000 rounds and both
                            // flags true. Unknown text, including the default, gives nothing.
                            switch (my_temp_PedPos_Weapon)
                            {
                                case "Unarmed":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                                    break;
                                case "Knife":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Knife, 1000, true, true);
                                    break;
                                case "Dagger":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Dagger, 1000, true, true);
                                    break;
                                case "Hatchet":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Hatchet, 1000, true, true);
                                    break;
                                case "Nightstick":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Nightstick, 1000, true, true);
                                    break;
                                case "Hammer":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Hammer, 1000, true, true);
                                    break;
                                case "Bat":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Bat, 1000, true, true);
                                    break;
                                case "GolfClub":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.GolfClub, 1000, true, true);
                                    break;
                                case "Crowbar":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Crowbar, 1000, true, true);
                                    break;
                                case "Pistol":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Pistol, 1000, true, true);
                                    break;
                                case "CombatPistol":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.CombatPistol, 1000, true, true);
                                    break;
                                case "APPistol":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.APPistol, 1000, true, true);
                                    break;
                                case "Pistol50":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Pistol50, 1000, true, true);
                                    break;
                                case "SNSPistol":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.SNSPistol, 1000, true, true);
                                    break;
                                case "HeavyPistol":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.HeavyPistol, 1000, true, true);
                                    break;
                                case "VintagePistol":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.VintagePistol, 1000, true, true);
                                    break;
                                case "MicroSMG":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.MicroSMG, 1000, true, true);
                                    break;
                                case "SMG":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.SMG, 1000, true, true);
                                    break;
                                case "AssaultSMG":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.AssaultSMG, 1000, true, true);
                                    break;
                                case "CombatPDW":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.CombatPDW, 1000, true, true);
                                    break;
                                case "AssaultRifle":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.AssaultRifle, 1000, true, true);
                                    break;
                                case "CarbineRifle":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.CarbineRifle, 1000, true, true);
                                    break;
                                case "AdvancedRifle":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.AdvancedRifle, 1000, true, true);
                                    break;
                                case "BullpupRifle":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.BullpupRifle, 1000, true, true);
                                    break;
                                case "SpecialCarbine":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.SpecialCarbine, 1000, true, true);
                                    break;
                                case "Musket":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Musket, 1000, true, true);
                                    break;
                                case "MG":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.MG, 1000, true, true);
                                    break;
                                case "CombatMG":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.CombatMG, 1000, true, true);
                                    break;
                                case "Gusenberg":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Gusenberg, 1000, true, true);
                                    break;
                                case "PumpShotgun":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.PumpShotgun, 1000, true, true);
                                    break;
                                case "SawnOffShotgun":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.SawnOffShotgun, 1000, true, true);
                                    break;
                                case "AssaultShotgun":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.AssaultShotgun, 1000, true, true);
                                    break;
                                case "BullpupShotgun":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.BullpupShotgun, 1000, true, true);
                                    break;
                                case "HeavyShotgun":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.HeavyShotgun, 1000, true, true);
                                    break;
                                case "Railgun":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Railgun, 1000, true, true);
                                    break;
                                case "StunGun":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.StunGun, 1000, true, true);
                                    break;
                                case "SniperRifle":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.SniperRifle, 1000, true, true);
                                    break;
                                case "HeavySniper":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.HeavySniper, 1000, true, true);
                                    break;
                                case "MarksmanRifle":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.MarksmanRifle, 1000, true, true);
                                    break;
                                case "GrenadeLauncher":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.GrenadeLauncher, 1000, true, true);
                                    break;
                                case "GrenadeLauncherSmoke":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.GrenadeLauncherSmoke, 1000, true, true);
                                    break;
                                case "HomingLauncher":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.HomingLauncher, 1000, true, true);
                                    break;
                                case "Firework":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Firework, 1000, true, true);
                                    break;
                                case "RPG":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.RPG, 1000, true, true);
                                    break;
                                case "Minigun":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Minigun, 1000, true, true);
                                    break;
                                case "Grenade":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Grenade, 1000, true, true);
                                    break;
                                case "StickyBomb":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.StickyBomb, 1000, true, true);
                                    break;
                                case "SmokeGrenade":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.SmokeGrenade, 1000, true, true);
                                    break;
                                case "BZGas":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.BZGas, 1000, true, true);
                                    break;
                                case "Molotov":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Molotov, 1000, true, true);
                                    break;
                                case "ProximityMine":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.ProximityMine, 1000, true, true);
                                    break;
                                case "Snowball":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Snowball, 1000, true, true);
                                    break;
                                case "FireExtinguisher":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.FireExtinguisher, 1000, true, true);
                                    break;
                                case "PetrolCan":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);
                                    break;
                                case "Bottle":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Bottle, 1000, true, true);
                                    break;
                                case "SwitchBlade":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.SwitchBlade, 1000, true, true);
                                    break;
                                case "FlareGun":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.FlareGun, 1000, true, true);
                                    break;
                                case "MarksmanPistol":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.MarksmanPistol, 1000, true, true);
                                    break;
                                case "Revolver":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Revolver, 1000, true, true);
                                    break;
                                case "CompactRifle":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.CompactRifle, 1000, true, true);
                                    break;
                                case "DoubleBarrelShotgun":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.DoubleBarrelShotgun, 1000, true, true);
                                    break;
                                case "KnuckleDuster":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.KnuckleDuster, 1000, true, true);
                                    break;
                                case "Machete":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Machete, 1000, true, true);
                                    break;
                                case "MachinePistol":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.MachinePistol, 1000, true, true);
                                    break;
                                case "Flashlight":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Flashlight, 1000, true, true);
                                    break;
                                case "Ball":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Ball, 1000, true, true);
                                    break;
                                case "Flare":
                                    my_temp_Ped_0.Weapons.Give(WeaponHash.Flare, 1000, true, true);
                                    break;
                            }

                            // set peds group
                            if (modActivated == true)
                            {
                                // Groups are applied only when modActivated is true; otherwise the
                                // ped keeps its default relationship and gets no blip. Groups 0
                                // and 2 side with the player, 1 is hostile, 3 uses the respect
                                // group, and any other number falls through with nothing set.
                                switch (my_temp_PedPos_group)
                                {
                                    // Friends join the player's relationship group and fight hated
                                    // targets within the saved engage range, 30 by default. The
                                    // yellow blip is labelled BLIP_FRIEND through setBlipText.
                                    case 0:  // friend

                                        my_temp_Ped_0.RelationshipGroup = player_Relationship_group;
                                        Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_temp_Ped_0, 46, true); // Can Fight Armed Peds When Not Armed
                                        Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_temp_Ped_0, 3, my_temp_PedPos_can_exit_vehicle); // Can Leave Vehicle
                                        my_temp_Ped_0.Task.FightAgainstHatedTargets(my_temp_PedPos_CombatEngaugeRange);
                                        my_temp_Ped_0.AddBlip();
                                        my_temp_Ped_0.CurrentBlip.Scale = 0.7f;
                                        string my_temp_Ped_0_text = "BLIP_FRIEND";
                                        setBlipText(my_temp_Ped_0.CurrentBlip, my_temp_Ped_0_text, 2);
                                        my_temp_Ped_0.CurrentBlip.Color = BlipColor.Yellow;
                                        break;
                                    // Enemies join enemy_group_Relationship_group and get the same
                                    // combat set-up as friends, but with a red blip and no label.
                                    case 1:  // Enemy
                                        my_temp_Ped_0.RelationshipGroup = enemy_group_Relationship_group;
                                        Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_temp_Ped_0, 46, true); // Can Fight Armed Peds When Not Armed
                                        Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_temp_Ped_0, 3, my_temp_PedPos_can_exit_vehicle); // Can Leave Vehicle
                                        my_temp_Ped_0.Task.FightAgainstHatedTargets(my_temp_PedPos_CombatEngaugeRange);
                                        my_temp_Ped_0.AddBlip();
                                        my_temp_Ped_0.CurrentBlip.Scale = 0.7f;
                                        my_temp_Ped_0.CurrentBlip.Color = BlipColor.Red;
                                        my_temp_Ped_0.CurrentBlip.Scale = 0.0f;
                                        break;
                                    // Group 2 also makes the ped a member of the player's own ped
                                    // group, which sets it apart from group 0 and gives it a green
                                    // blip instead of a yellow one.
                                    case 2:
                                        my_temp_Ped_0.RelationshipGroup = player_Relationship_group;
                                        Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_temp_Ped_0, 46, true); // Can Fight Armed Peds When Not Armed
                                        Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_temp_Ped_0, 3, my_temp_PedPos_can_exit_vehicle); // Can Leave Vehicle
                                        // player_group is refreshed from GET_PLAYER_GROUP on each
                                        // group 2 ped, so the stored field always matches the
                                        // player's current group.
                                        player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, Game.Player.Handle);
                                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, my_temp_Ped_0, player_group);
                                        Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, my_temp_Ped_0, true);
                                        // The saved SeatPosition becomes the ped's passenger index
                                        // within the group, and formation 0 is then set on the
                                        // whole group.
                                        Function.Call(Hash.SET_PED_GROUP_MEMBER_PASSENGER_INDEX, my_temp_Ped_0, my_temp_PedPos_SeatPos);
                                        Function.Call(Hash.SET_GROUP_FORMATION, player_group, 0);
                                        my_temp_Ped_0.Task.FightAgainstHatedTargets(my_temp_PedPos_CombatEngaugeRange);
                                        my_temp_Ped_0.AddBlip();
                                        my_temp_Ped_0.CurrentBlip.Scale = 0.7f;
                                        string my_temp_Ped_0_text2 = "BLIP_FRIEND";
                                        setBlipText(my_temp_Ped_0.CurrentBlip, my_temp_Ped_0_text2, 2);
                                        my_temp_Ped_0.CurrentBlip.Color = BlipColor.Green;
                                        break;
                                    // Group 3 only sets the respect relationship group, switches
                                    // the ped to unarmed, and adds a yellow friend blip. Unlike
                                    // groups 0 to 2, it sets no combat attributes and no fight
                                    // task.
                                    case 3:
                                        my_temp_Ped_0.RelationshipGroup = Respect_group_Relationship_group;
                                        my_temp_Ped_0.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                                        my_temp_Ped_0.AddBlip();
                                        my_temp_Ped_0.CurrentBlip.Scale = 0.7f;
                                        string my_temp_Ped_0_text3 = "BLIP_FRIEND";
                                        setBlipText(my_temp_Ped_0.CurrentBlip, my_temp_Ped_0_text3, 2);
                                        my_temp_Ped_0.CurrentBlip.Color = BlipColor.Yellow;
                                        break;
                                }


                            }
                            // tasks receives the full set of saved behaviour values, including
                            // health and armour. It runs after the group set-up.
                            tasks(my_temp_PedPos_Task, my_temp_Ped_0, my_temp_PedPos_waypoint, my_temp_PedPos_VecFallowDist, my_temp_PedPos_can_exit_vehicle, my_temp_PedPos_senario, my_temp_PedPos_SeeingRange, my_temp_PedPos_SeatPos, my_temp_PedPos_HearingRange, my_temp_PedPos_Health, my_temp_PedPos_GuardRange, my_temp_PedPos_DrivingSpeed, my_temp_PedPos_CombatEngaugeRange, my_temp_PedPos_CombatAbility, my_temp_PedPos_Guard, my_temp_PedPos_Armour);
                            my_temp_Ped_0.CanSwitchWeapons = true;
                            // Health, armour and driving speed are written again after tasks
                            // returns, so the saved values are what the ped is left with in these
                            // three properties.
                            my_temp_Ped_0.Health = my_temp_PedPos_Health;
                            my_temp_Ped_0.Armor = my_temp_PedPos_Armour;
                            my_temp_Ped_0.DrivingSpeed = my_temp_PedPos_DrivingSpeed;

                            // Seeing and hearing ranges are set through natives, 30 and 60 by
                            // default.
                            Function.Call(Hash.SET_PED_SEEING_RANGE, my_temp_Ped_0, my_temp_PedPos_SeeingRange);
                            Function.Call(Hash.SET_PED_HEARING_RANGE, my_temp_Ped_0, my_temp_PedPos_HearingRange);
                            // Only the exact strings True and False change invincibility.
                            switch (my_temp_PedPos_Invincible)
                            {
                                case "True":
                                    my_temp_Ped_0.IsInvincible = true;
                                    break;

                                case "False":
                                    my_temp_Ped_0.IsInvincible = false;
                                    break;
                            }
                            // The style text must match one of the six names exactly; anything
                            // else leaves the ped's current driving style.
                            switch (my_temp_PedPos_DrivingStyle)
                            {
                                case "AvoidTraffic":
                                    my_temp_Ped_0.DrivingStyle = DrivingStyle.AvoidTraffic;
                                    break;

                                case "AvoidTrafficExtremely":
                                    my_temp_Ped_0.DrivingStyle = DrivingStyle.AvoidTrafficExtremely;
                                    break;

                                case "IgnoreLights":
                                    my_temp_Ped_0.DrivingStyle = DrivingStyle.IgnoreLights;
                                    break;

                                case "Normal":
                                    my_temp_Ped_0.DrivingStyle = DrivingStyle.Normal;
                                    break;

                                case "Rushed":
                                    my_temp_Ped_0.DrivingStyle = DrivingStyle.Rushed;
                                    break;

                                case "SometimesOvertakeTraffic":
                                    my_temp_Ped_0.DrivingStyle = DrivingStyle.SometimesOvertakeTraffic;
                                    break;
                            }

                            // All the ped lists suffixed 11 are appended in one block and only for
                            // peds that were created, so index n in each list refers to the same
                            // ped. Keeping them aligned means any change must add or remove the
                            // same index in every list.
                            my_peds11.Add(my_temp_Ped_0);
                            my_peds_modle11.Add(my_temp_PedPos_Model);
                            my_peds_Accuracy11.Add(my_temp_PedPos_Accuracy);
                            // Accuracy is applied here, after the ped is recorded, and it is also
                            // saved in my_peds_Accuracy11.
                            my_temp_Ped_0.Accuracy = my_temp_PedPos_Accuracy;
                            my_peds_Health11.Add(my_temp_PedPos_Health);
                            my_peds_Armour11.Add(my_temp_PedPos_Armour);
                            my_peds_Invincible11.Add(my_temp_PedPos_Invincible);
                            my_peds_DrivingSpeed11.Add(my_temp_PedPos_DrivingSpeed);
                            my_peds_DrivingStyle11.Add(my_temp_PedPos_DrivingStyle);
                            my_peds_CombatEngaugeRange11.Add(my_temp_PedPos_CombatEngaugeRange);
                            my_peds_Combat_Ability11.Add(my_temp_PedPos_CombatAbility);
                            // The raw CanLeaveGuardRange text is stored here, not the inverted
                            // Guard flag.
                            my_peds_CanLeaveGuardRange11.Add(my_temp_PedPos_GuardLeave);
                            my_peds_GuardRange11.Add(my_temp_PedPos_GuardRange);
                            my_peds_VecFallowDist11.Add(my_temp_PedPos_VecFallowDist);
                            my_peds_seeingRange11.Add(my_temp_PedPos_SeeingRange);
                            my_peds_hearingRange11.Add(my_temp_PedPos_HearingRange);
                            // The group number and the separate group_numb value are stored side
                            // by side; only the group number was used in the switch above.
                            my_peds_group_numb11.Add(my_temp_PedPos_group_numb);
                            my_peds_group_11.Add(my_temp_PedPos_group);

                            my_peds_seatpos11.Add(my_temp_PedPos_SeatPos);
                            my_peds_variation11.Add(my_temp_PedPos_variation);
                            my_peds_task11.Add(my_temp_PedPos_Task);
                            my_peds_senario11.Add(my_temp_PedPos_senario);
                            my_peds_can_exit_vehicle11.Add(my_temp_PedPos_can_exit_vehicle);
                        }
                        // Releases the ped model for every entry, whether or not a ped was
                        // created.
                        my_tmp_PedPos_model.MarkAsNoLongerNeeded();
                    }




                    // Health pickups come from a fixed file name for set 11. Each entry supplies
                    // only a position.
                    missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_pickups_health11.txt");
                    int tmp_ustTotalPickups = missionPropData.GetValue<int>("settings", "pickups_health" + 11 + "Count", 0);
                    for (int i = 0; i < tmp_ustTotalPickups; i++)
                    {
                        float pickups_x = missionPropData.GetValue<float>("settings", "pickups_health" + 11 + "[" + i + "]Positionx", 0.0f);
                        float pickups_y = missionPropData.GetValue<float>("settings", "pickups_health" + 11 + "[" + i + "]Positiony", 0.0f);
                        float pickups_z = missionPropData.GetValue<float>("settings", "pickups_health" + 11 + "[" + i + "]Positionz", 0.0f);
                        Function.Call<int>(Hash.GET_HASH_KEY, "PICKUP_HEALTH_STANDARD");
                        // Every pickup uses the health pack prop model, which is requested and
                        // released once per entry.
                        Model hash = "prop_ld_health_pack";
                        hash.Request(250);
                        if (hash.IsInCdImage && hash.IsValid)
                        {
                            // The same wait as for other models: it yields 50 ms at a time until
                            // the pack model is loaded.
                            while (!hash.IsLoaded)
                            {
                                Script.Wait(50);
                            }
                            Vector3 my_propPickupxyx;
                            my_propPickupxyx.X = pickups_x;
                            my_propPickupxyx.Y = pickups_y;
                            my_propPickupxyx.Z = pickups_z;
                            // Each pickup is a standard health pickup with a value of 100, placed
                            // at the saved point and kept in my_pickups_health11.
                            Pickup Pickup = World.CreatePickup(PickupType.HealthStandard, my_propPickupxyx, my_propPickupxyx, hash, 100);
                            my_pickups_health11.Add(Pickup);
                        }
                        hash.MarkAsNoLongerNeeded();
                        // The map blip is made from the saved coordinates outside the model check.
                        // A pickup whose model failed therefore still gets a green health blip in
                        // my_health_Blips11, so the blip and pickup lists can differ in length.
                        Blip Blip_000 = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, pickups_x, pickups_y, pickups_z);
                        Blip_000.Sprite = BlipSprite.Health;
                        Blip_000.Color = BlipColor.Green;
                        Blip_000.Scale = 1;
                        my_health_Blips11.Add(Blip_000);
                    }

                    // objevtive music
                    MissionFlow = 25;

                    // MissionFlow was set to 25 just above, before these three calls, so a later
                    // call of this method skips the load. The cutscene for set 11 starts first.
                    Cutscenes11();

                    // The music setting and file both come from objective_music11 and are passed
                    // on as they are.
                    PlayObjectiveMusic(objective_music11.Setting, objective_music11.File);

                    // The text-message set for 11 is started last, after the cutscene and the
                    // music.
                    PlayTextMessageSet11();



                }
            }
        }
	}
