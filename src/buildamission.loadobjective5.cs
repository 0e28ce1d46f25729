/*
 * Builds the world for objective 5 of the mission named by TITLE, reading settings files from that
 * mission's folder under scripts//bam//missions. It applies a wanted level, then spawns props,
 * cargobob props and vehicles, hands the objective's own data to Objevtives, and then spawns peds
 * and health and armor pickups. Each created entity goes into class-level lists, and per-entity
 * settings go into parallel lists added in the same step, so one index refers to the same entity
 * in each list. It then moves MissionFlow from 10 to 11 and runs the stage's cutscene, music and
 * text-message steps, in that order.
 */
using System;
using System.Windows.Forms;

using GTA;
using GTA.Math;
using GTA.Native;
using System.IO;

public partial class buildamission : Script
{

    /// <summary>
    /// Does nothing unless MissionFlow is 10 and the passed screen is not showing. Within one call,
    /// the files are read and the entities spawned in the order the code lists them, blocking on
    /// each model load. Because MissionFlow is set to 11 at the end, a later call fails the stage
    /// test, so this stage's entities are spawned once, not on every call.
    /// </summary>
    private void LoadObjective5()
    {

        {
            // Stage gate: ten is the value this method expects on entry, and it writes eleven
            // before it returns.
            if (MissionFlow == 10)
            {
                // Nothing is loaded while the mission-passed screen is up, even when MissionFlow
                // is already 10.
                if (DisplayMissionPassedScreen == false)
                {
                    // Objectives.txt holds every objective under one "settings" section, told
                    // apart by the bracketed index in each key, so all reads below format index 5
                    // into the key name.
                    missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//" + "Objectives.txt");
                    // Each GetValue returns its last argument when the key is missing, so an
                    // objective with no saved data gets empty strings, zero coordinates, task 1
                    // and false flags.
                    string Objectives5Type = missionData.GetValue<string>("settings", string.Format("Objectives[{0}]Type", 5), "");
                    string my_Objective_pedsModel5Type = missionData.GetValue<string>("settings", string.Format("my_Objective_pedsModel[{0}]Type", 5), "");
                    // The ped task for the objective is read as an int and falls back to 1 when
                    // missing.
                    int my_Objectivepeds_Task5Type = missionData.GetValue<int>("settings", string.Format("my_Objectivepeds_Task[{0}]Type", 5), 1);
                    // The objective's primary and secondary vehicle colors both fall back to the
                    // same cast value when the keys are absent, and both are passed on to
                    // Objevtives.
                    VehicleColor my_vecs5PrimaryColor = missionData.GetValue<VehicleColor>("settings", string.Format("my_vecs[{0}]PrimaryColor", 5), (VehicleColor)140);
                    VehicleColor my_vecs5SecondaryColor = missionData.GetValue<VehicleColor>("settings", string.Format("my_vecs[{0}]SecondaryColor", 5), (VehicleColor)140);
                    string Objectives5Weapon = missionData.GetValue<string>("settings", string.Format("Objectives[{0}]Weapon", 5), "");
                    string Objectives5Text = missionData.GetValue<string>("settings", string.Format("Objectives[{0}]Text", 5), "");
                    float Objectives5Heading = missionData.GetValue<float>("settings", string.Format("Objectives[{0}]Heading", 5), 0);
                    float Objectives5my_destinationPosx = missionData.GetValue<float>("settings", string.Format("Objectives[{0}]my_destinationPosx", 5), 0);
                    float Objectives5my_destinationPosy = missionData.GetValue<float>("settings", string.Format("Objectives[{0}]my_destinationPosy", 5), 0);
                    float Objectives5my_destinationPosz = missionData.GetValue<float>("settings", string.Format("Objectives[{0}]my_destinationPosz", 5), 0);
                    // This flag decides whether the destination read just above is in use; it is
                    // copied into load_destinationPos below and also passed to Objevtives.
                    bool Objectivesmy_objective_has_destinationPos = missionData.GetValue<bool>("settings", string.Format("Objectives[{0}]my_objective_has_destinationPos", 5), false);
                    // The pickup settings (whether the objective ped carries one, its type and its
                    // text) and the kill-all-actors flag are only read here and passed to
                    // Objevtives unchanged.
                    bool Objectivesmy_Objectiveped_Has_Pickup = missionData.GetValue<bool>("settings", string.Format("Objectives[{0}]my_Objectiveped_Has_Pickup", 5), false);
                    string Objectivesmy_Objectiveped_Pickup_Type = missionData.GetValue<string>("settings", string.Format("Objectives[{0}]my_Objectiveped_Pickup_Type", 5), "");
                    bool Objectivesmy_Objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", string.Format("Objectives[{0}]my_Objectiveped_kill_all_actors", 5), false);
                    string Objectivesmy_Objectiveped_Pickup_Text = missionData.GetValue<string>("settings", string.Format("Objectives[{0}]my_Objectiveped_Pickup_Text", 5), "");

                    // Two wanted-level strings are read: the one for index 5 is only passed to
                    // Objevtives at the end, while the one for index 4 drives the switch below
                    // that changes the player's wanted level now.
                    string Objectivesmy_ObjectiveWantedLevel5 = missionData.GetValue<string>("settings", string.Format("Objectives[{0}]ObjectiveWantedLevel", 5), "No Change");
                    // A missing key yields "No Change", but a key that is present with an empty
                    // value yields "", which the next check maps to "No Change" too.
                    string Objectivesmy_ObjectiveWantedLevel4 = missionData.GetValue<string>("settings", string.Format("Objectives[{0}]ObjectiveWantedLevel", 4), "No Change");
                    // After this check, an absent key and an empty value both reach the switch as
                    // "No Change".
                    if (Objectivesmy_ObjectiveWantedLevel4 == "")
                    {
                        Objectivesmy_ObjectiveWantedLevel4 = "No Change";
                    }

                    // The string is matched exactly; a value matching no case, such as "6" or
                    // "change + max 2" in other casing, falls through and leaves the wanted level
                    // alone, the same as "No Change".
                    switch (Objectivesmy_ObjectiveWantedLevel4)
                    {
                        case "No Change":
                            break;
                        // The plain digit cases set only the current wanted level; the game
                        // maximum and max_Wanted keep whatever values they had.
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
                        // The "Change + Max N" cases set the game's maximum, the current level and
                        // the max_Wanted field to the same N. For example "Change + Max 2" gives a
                        // maximum of 2, a current level of 2 and max_Wanted of 2, while the plain
                        // "2" case changes only the current level.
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







                    // The destination is built from the three coordinate keys even when the
                    // objective has no destination, in which case it is the zero vector (0, 0, 0).
                    Vector3 my_destinationPos5 = new Vector3();
                    my_destinationPos5.X = Objectives5my_destinationPosx;
                    my_destinationPos5.Y = Objectives5my_destinationPosy;
                    my_destinationPos5.Z = Objectives5my_destinationPosz;
                    // load_destinationPos ends up equal to the flag read from the file; both
                    // branches exist only to copy it into the field.
                    if (Objectivesmy_objective_has_destinationPos == true)
                    {
                        load_destinationPos = true;
                    }
                    else
                    {
                        load_destinationPos = false;
                    }

                    // The destination is appended whatever the flag says, so the list grows by one
                    // entry each time this stage loads, and an objective with no destination adds
                    // (0, 0, 0).
                    my_destinationPos.Add(my_destinationPos5);
                    Vector3 pos = new Vector3();

                    // The key uses a literal "Objectives[5]" prefix, which is the same text the
                    // string.Format calls above produce for index 5.
                    pos.X = missionData.GetValue<float>("settings", "Objectives[5]Positionx", 0);
                    pos.Y = missionData.GetValue<float>("settings", "Objectives[5]Positiony", 0);
                    pos.Z = missionData.GetValue<float>("settings", "Objectives[5]Positionz", 0);
                    // The shared temp field is overwritten with objective 5's position, so any
                    // code reading temp afterwards sees this value and not an earlier one.
                    temp.X = pos.X;
                    temp.Y = pos.Y;
                    temp.Z = pos.Z;
                    // objectivepos5 gets its own copy of the position, taken from temp, and is
                    // what gets passed to Objevtives.
                    Vector3 objectivepos5 = new Vector3(); 
                    objectivepos5.X = temp.X;
                    objectivepos5.Y = temp.Y;
                    objectivepos5.Z = temp.Z;

                    // missionPropData is one field reused for the prop, cargobob, health and armor
                    // files, so each Load replaces the one before. All reads from a file finish
                    // before the next Load, so no loop reads the wrong file.
                    missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//" + "my_Props4.txt");
                    // A missing count key gives 0, and the loop below then spawns no props.
                    int TotalProps4 = missionPropData.GetValue<int>("settings", "my_props4Count", 0);

                    // Props are numbered from 0 to count minus 1. A saved index missing from that
                    // range gives default values: model "" and position (0, 0, 0).
                    for (int i = 0; i < TotalProps4; ++i)
                    {
                        float my_props4PositionX = missionPropData.GetValue<float>("settings", "my_props4[" + (i) + "]Positionx", 0);
                        float my_props4PositionY = missionPropData.GetValue<float>("settings", "my_props4[" + (i) + "]Positiony", 0);
                        float my_props4PositionZ = missionPropData.GetValue<float>("settings", "my_props4[" + (i) + "]Positionz", 0);
                        string my_props4Model = missionPropData.GetValue<string>("settings", "my_props4[" + (i) + "]Model", "");
                        float my_props4Heading = missionPropData.GetValue<float>("settings", "my_props4[" + (i) + "]Heading", 0);

                        Vector3 my_props_pos4 = new Vector3();

                        // The prop Model key must hold a decimal integer model hash. int.Parse
                        // throws on an empty or non-numeric value, and that exception stops the
                        // whole load at this prop. The cargobob loop instead hashes a model name.
                        int pedhash2 = int.Parse(my_props4Model);

                        my_props_pos4.X = my_props4PositionX;
                        my_props_pos4.Y = my_props4PositionY;
                        my_props_pos4.Z = my_props4PositionZ;

                        // The model is built straight from the numeric hash, with no lookup by
                        // name.
                        Model my_prop_model4 = new Model(pedhash2);

                        // Request asks the game to stream the model in. The wait below then polls
                        // until it is loaded.
                        my_prop_model4.Request(250);

                        // Models that are not in the game archive or are not valid are skipped
                        // silently: no prop is made and nothing is added to my_Props4.
                        // MarkAsNoLongerNeeded is still called after the block.
                        if (my_prop_model4.IsInCdImage && my_prop_model4.IsValid)
                        {

                            while (!my_prop_model4.IsLoaded) Script.Wait(50);

                            // Only yaw is set, from the saved heading; pitch and roll are zero, so
                            // every prop stands level whatever its saved orientation.
                            Vector3 my_props_rot4 = new Vector3();

                            my_props_rot4.X = 0;
                            my_props_rot4.Y = 0;
                            my_props_rot4.Z = my_props4Heading;

                            // The two flag arguments are passed as true for every prop this loop
                            // creates.
                            Prop prop = World.CreateProp(my_prop_model4, my_props_pos4, my_props_rot4, true, true);
                            // my_Props4 only gets props that were actually created, so its count
                            // can be lower than the count in the file.
                            my_Props4.Add(prop);

                        }
                        // Releases the model request whether or not a prop was created, so the
                        // game may stream the model out when nothing else uses it.
                        my_prop_model4.MarkAsNoLongerNeeded();
                    }

                    // The cargobob file is optional, unlike the other files here, which are loaded
                    // without an existence check.
                    string cargobob = "scripts//bam//missions//" + TITLE + "//" + "my_cargobob_Props4.txt";

                    // When the file exists its count is read; otherwise the count is forced to 0.
                    // missionPropData then still holds the prop file, but no key is read from it
                    // because the loop runs zero times.
                    if (File.Exists(cargobob))
                    {
                        missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//" + "my_cargobob_Props4.txt");
                        TotalProps4 = missionPropData.GetValue<int>("settings", "my_cargobob_Props4Count", 0);
                    }
                    else
                    {
                        TotalProps4 = 0;
                    }

                    // Same shape as the prop loop, but each entry also carries a group number, and
                    // the model is stored as a name that gets hashed.
                    for (int i = 0; i < TotalProps4; ++i)
                    {
                        float my_cargobob_props4PositionX = missionPropData.GetValue<float>("settings", "my_cargobob_Props4[" + (i) + "]Positionx", 0);
                        float my_cargobob_props4PositionY = missionPropData.GetValue<float>("settings", "my_cargobob_Props4[" + (i) + "]Positiony", 0);
                        float my_cargobob_props4PositionZ = missionPropData.GetValue<float>("settings", "my_cargobob_Props4[" + (i) + "]Positionz", 0);
                        // The model value here is a model name string, not a number; it is stored
                        // as text in my_cargobob_Props_model4 as well as hashed below.
                        string my_cargobob_props4Model = missionPropData.GetValue<string>("settings", "my_cargobob_Props4[" + (i) + "]my_cargobob_Props_model", "");
                        float my_cargobob_props4Heading = missionPropData.GetValue<float>("settings", "my_cargobob_Props4[" + (i) + "]Heading", 0);
                        // The group defaults to 1 when the key is missing. It is kept in a list
                        // parallel to the props and is not used inside this method.
                        int my_cargobob_props4Gruop = missionPropData.GetValue<int>("settings", "my_cargobob_Props4[" + (i) + "]my_cargobob_Props_gruop", 1);


                        Vector3 my_cargobob_props_pos4 = new Vector3();

                        my_cargobob_props_pos4.X = my_cargobob_props4PositionX;
                        my_cargobob_props_pos4.Y = my_cargobob_props4PositionY;
                        my_cargobob_props_pos4.Z = my_cargobob_props4PositionZ;
                        // GET_HASH_KEY converts the model name into the game's hash. An empty or
                        // unknown name gives a hash that fails the archive and validity test
                        // below, so that entry is skipped.
                        int pedhash3 = Function.Call<int>(Hash.GET_HASH_KEY, my_cargobob_props4Model);
                        Model my_cargobob_prop_model4 = new Model(pedhash3);

                        my_cargobob_prop_model4.Request(250);

                        // As with plain props, an invalid model leaves all three cargobob lists
                        // untouched, so they stay the same length as each other.
                        if (my_cargobob_prop_model4.IsInCdImage && my_cargobob_prop_model4.IsValid)
                        {

                            while (!my_cargobob_prop_model4.IsLoaded) Script.Wait(50);

                            Vector3 my_cargobob_props_rot4 = new Vector3();

                            my_cargobob_props_rot4.X = 0;
                            my_cargobob_props_rot4.Y = 0;
                            my_cargobob_props_rot4.Z = my_cargobob_props4Heading;

                            // Built like the plain props: yaw from the saved heading, level pitch
                            // and roll, and the same two true flags.
                            Prop my_cargobob_prop4 = World.CreateProp(my_cargobob_prop_model4, my_cargobob_props_pos4, my_cargobob_props_rot4, true, true);
                            // Unlike plain props, each cargobob prop gets a map blip with a fixed
                            // sprite and a blue color, so the player can find it.
                            my_cargobob_prop4.AddBlip();
                            my_cargobob_prop4.CurrentBlip.Sprite = (BlipSprite)306;
                            my_cargobob_prop4.CurrentBlip.Color = BlipColor.Blue;
                            // The prop, its group and its model name are added together, so index
                            // i in my_cargobob_Props4, my_cargobob_Props_gruop4 and
                            // my_cargobob_Props_model4 describes the same prop.
                            my_cargobob_Props4.Add(my_cargobob_prop4);
                            my_cargobob_Props_gruop4.Add(my_cargobob_props4Gruop);
                            my_cargobob_Props_model4.Add(my_cargobob_props4Model);
                        }
                        my_cargobob_prop_model4.MarkAsNoLongerNeeded();
                    }


                    // The vehicle file is loaded into missionVecData. Its count goes into the
                    // TotalVehicles4 field, not a local, so it remains readable after this method
                    // returns.
                    missionVecData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//" + "my_vecs4.txt");
                    // TotalVehicles4 holds the count from the file, not the number spawned, so it
                    // can exceed my_vecs4.Count when some models fail the validity test.
                    TotalVehicles4 = missionVecData.GetValue<int>("settings", "my_vecs4Count", 0);


                    // Each vehicle entry supplies position, model name, heading, livery, two
                    // colors and a number that is kept alongside the vehicle.
                    for (int i = 0; i < TotalVehicles4; ++i)
                    {
                        float my_vec4PositionX = missionVecData.GetValue<float>("settings", "my_vecs4[" + (i) + "]Positionx", 0);
                        float my_vec4PositionY = missionVecData.GetValue<float>("settings", "my_vecs4[" + (i) + "]Positiony", 0);
                        float my_vec4PositionZ = missionVecData.GetValue<float>("settings", "my_vecs4[" + (i) + "]Positionz", 0);
                        string my_vec4Model = missionVecData.GetValue<string>("settings", "my_vecs4[" + (i) + "]Model", "");
                        float my_vec4Heading = missionVecData.GetValue<float>("settings", "my_vecs4[" + (i) + "]Heading", 0);
                        int my_vec4Livery = missionVecData.GetValue<int>("settings", "my_vecs4[" + (i) + "]Livery", 0);
                        VehicleColor my_vecs4PrimaryColor = missionVecData.GetValue<VehicleColor>("settings", "my_vecs4[" + (i) + "]PrimaryColor", (VehicleColor)140);
                        VehicleColor my_vecs4SecondaryColor = missionVecData.GetValue<VehicleColor>("settings", "my_vecs4[" + (i) + "]SecondaryColor", (VehicleColor)140);
                        // The number defaults to 0. It is stored in my_vecsNumber4 at the same
                        // index as the vehicle and is not used inside this method.
                        int my_vecs4Number = missionVecData.GetValue<int>("settings", "my_vecs4[" + (i) + "]my_vecsNumber", 0);


                        Vector3 pos1 = new Vector3();

                        pos1.X = my_vec4PositionX;
                        pos1.Y = my_vec4PositionY;
                        pos1.Z = my_vec4PositionZ;

                        // Vehicle models are built from a name string, so the Model key in this
                        // file holds a name, not the numeric hash used for plain props.
                        Model model = new Model(my_vec4Model);

                        model.Request(250);

                        // All of the vehicle setup, from creation to the list appends, sits inside
                        // this block, so an invalid or missing model adds nothing to the three
                        // vehicle lists.
                        if (model.IsInCdImage && model.IsValid)
                        {
                            while (!model.IsLoaded) Script.Wait(50);

                        // The vehicle is created through the native with the saved position and
                        // heading. The two trailing arguments are passed as 0 for every vehicle.
                        Vehicle vehicle2 = Function.Call<Vehicle>(Hash.CREATE_VEHICLE, model, (float)pos1.X, (float)pos1.Y, (float)pos1.Z, (float)my_vec4Heading, 0, 0);

                        // The vehicle is registered as a mission entity through its handle. The
                        // extra native calls that follow are applied to each spawned vehicle in
                        // the order shown.
                        Function.Call(Hash.SET_ENTITY_AS_MISSION_ENTITY, vehicle2.Handle, true, false);
                        Function.Call(Hash.SET_VEHICLE_AUTOMATICALLY_ATTACHES, vehicle2.Handle, 1, 1);
                        Function.Call((Hash)0x75DBEC174AEEAD10, vehicle2.Handle, true);
                        // Requests that collision be loaded around the vehicle. This native
                        // receives the Vehicle object, while the calls above pass vehicle2.Handle.
                        Function.Call(Hash.SET_ENTITY_LOAD_COLLISION_FLAG, vehicle2, true);

                        // Health is set to 1000 for every vehicle; the file holds no health value
                        // for vehicles.
                        vehicle2.Health = 1000;

                        // Colors and livery come from the file. When a color key is missing, the
                        // same cast default used for the objective colors above is applied.
                        vehicle2.PrimaryColor = my_vecs4PrimaryColor;
                        vehicle2.SecondaryColor = my_vecs4SecondaryColor;
                        vehicle2.Livery = my_vec4Livery;
                        // my_vecs4, my_vecs_modle4 and my_vecsNumber4 are added in the same step,
                        // so their indexes line up, one entry per created vehicle.
                        my_vecs4.Add(vehicle2);
                        my_vecs_modle4.Add(my_vec4Model);
                        my_vecsNumber4.Add(my_vecs4Number);
                        }

                        // Runs for every entry, including those whose model failed, and releases
                        // the streaming request made above.
                        model.MarkAsNoLongerNeeded();
                    }
                    // The objective is set up only after props and vehicles exist and before any
                    // ped is spawned. The wanted-level string passed here is objective 5's, while
                    // the switch earlier applied objective 4's. The literal 0 and true arguments
                    // are the same on every load.
                    Objevtives(Objectives5Type, my_Objective_pedsModel5Type, my_Objectivepeds_Task5Type, Objectives5Weapon, my_vecs5PrimaryColor, my_vecs5SecondaryColor, 0, objectivepos5, true, Objectives5Text, Objectives5Heading, my_destinationPos5, Objectivesmy_objective_has_destinationPos, Objectivesmy_Objectiveped_Has_Pickup, Objectivesmy_Objectiveped_Pickup_Type, Objectivesmy_Objectiveped_kill_all_actors, Objectivesmy_Objectiveped_Pickup_Text, Objectivesmy_ObjectiveWantedLevel5);



                    // The ped file is read into missionPedData, and its count goes into the shared
                    // TotalPeds field, which is overwritten on every stage load.
                    missionPedData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//" + "my_peds4.txt");
                    // As with the other counts, a missing key gives 0, and the loop then spawns no
                    // peds.
                    TotalPeds = missionPedData.GetValue<int>("settings", "my_peds4Count", 0);

                    for (int i = 0; i < TotalPeds; ++i)
                    {
                        float my_peds4PositionX = missionPedData.GetValue<float>("settings", "my_peds4[" + (i) + "]Positionx", 0);
                        float my_peds4PositionY = missionPedData.GetValue<float>("settings", "my_peds4[" + (i) + "]Positiony", 0);
                        float my_peds4PositionZ = missionPedData.GetValue<float>("settings", "my_peds4[" + (i) + "]Positionz", 0);
                        string my_peds4Model = missionPedData.GetValue<string>("settings", "my_peds4[" + (i) + "]Model", "");
                        float my_peds4Heading = missionPedData.GetValue<float>("settings", "my_peds4[" + (i) + "]Heading", 0);
                        int my_peds4Waypoints = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]my_peds_waypoint", 0);
                        int my_peds4Task = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]Task", 0);
                        // The default "PICKUP_WEAPON_PISTOL" matches no case in the weapon switch
                        // below, so a ped saved without a Weapon key gets no weapon from that
                        // switch.
                        string my_peds4Weapon = missionPedData.GetValue<string>("settings", "my_peds4[" + (i) + "]Weapon", "PICKUP_WEAPON_PISTOL");
                        int my_peds4Group = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]Group", 0);
                        int my_peds4SeatPosition = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]SeatPosition", 0);
                        // "Default", "Random" and "Custom" are the three values the variation
                        // switch handles; any other value leaves the ped's look as the game
                        // created it.
                        string my_peds4Variation = missionPedData.GetValue<string>("settings", "my_peds4[" + (i) + "]my_peds_variation", "Default");
                        int my_peds4Accuracy = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]my_peds_Accuracy", 60);
                        int my_peds4Health = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]my_peds_Health", 100);
                        int my_peds4Armour = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]my_peds_Armour", 0);
                        // Invincibility is stored as text. Only the exact strings "True" and
                        // "False" change it in the switch below; other text leaves the ped's
                        // setting untouched.
                        string my_peds4Invincible = missionPedData.GetValue<string>("settings", "my_peds4[" + (i) + "]my_peds_Invincible", "False");
                        float my_peds4DrivingSpeed = missionPedData.GetValue<float>("settings", "my_peds4[" + (i) + "]my_peds_DrivingSpeed", 60);
                        string my_peds4DrivingStyle = missionPedData.GetValue<string>("settings", "my_peds4[" + (i) + "]my_peds_DrivingStyle", "Normal");
                        // The engage range, ability, guard, sight, hearing and speed values are
                        // read as floats and passed to tasks, so the file may hold fractional
                        // values for them.
                        float my_peds4CombatEngaugeRange = missionPedData.GetValue<float>("settings", "my_peds4[" + (i) + "]my_peds_CombatEngaugeRange", 30);
                        float my_peds4Combat_Ability = missionPedData.GetValue<float>("settings", "my_peds4[" + (i) + "]my_peds_Combat_Ability", 10);
                        // This text value is turned into the bool guardRange2 below, with its
                        // meaning reversed.
                        string my_peds4CanLeaveGuardRange = missionPedData.GetValue<string>("settings", "my_peds4[" + (i) + "]my_peds_CanLeaveGuardRange", "True");
                        float my_peds4GuardRange = missionPedData.GetValue<float>("settings", "my_peds4[" + (i) + "]my_peds_GuardRange", 15);
                        int my_peds4VecFallowDist = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]my_peds_VecFallowDist", 5);
                        float my_peds4seeingRange = missionPedData.GetValue<float>("settings", "my_peds4[" + (i) + "]my_peds_seeingRange", 30);
                        float my_peds4hearingRange = missionPedData.GetValue<float>("settings", "my_peds4[" + (i) + "]my_peds_hearingRange", 60);
                        // The group number is only stored in my_peds_group_numb4; nothing in this
                        // method reads it otherwise.
                        int my_peds4Group_numb = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]my_peds_group_numb", 0);
                        string my_peds4Senario = missionPedData.GetValue<string>("settings", "my_peds4[" + (i) + "]my_peds_senario", "WORLD_HUMAN_SMOKING");
                        // The can-exit-vehicle flag is used twice: as the value for one combat
                        // attribute in groups 0, 1 and 2, and again as an argument to tasks.
                        bool my_peds4Can_exit_vehicle = missionPedData.GetValue<bool>("settings", "my_peds4[" + (i) + "]my_peds_can_exit_vehicle", false);


                        // The component drawable and texture reads only take effect in the
                        // "Custom" variation branch; for "Default" or "Random" they are read and
                        // ignored.
                        int FACE_DRAWABLE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_FACE_DRAWABLE", 0);
                        int FACE_TEXTURE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_FACE_TEXTURE", 0);
                        int HEAD_DRAWABLE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_HEAD_DRAWABLE", 0);
                        int HEAD_TEXTURE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_HEAD_TEXTURE", 0);
                        int HAIR_DRAWABLE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_HAIR_DRAWABLE", 0);
                        int HAIR_TEXTURE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_HAIR_TEXTURE", 0);
                        int TORSO_DRAWABLE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_TORSO_DRAWABLE", 0);
                        int TORSO_TEXTURE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_TORSO_TEXTURE", 0);
                        int LEGS_DRAWABLE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_LEGS_DRAWABLE", 0);
                        int LEGS_TEXTURE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_LEGS_TEXTURE", 0);
                        int HANDS_DRAWABLE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_HANDS_DRAWABLE", 0);
                        int HANDS_TEXTURE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_HANDS_TEXTURE", 0);
                        int FEET_DRAWABLE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_FEET_DRAWABLE", 0);
                        int FEET_TEXTURE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_FEET_TEXTURE", 0);
                        int EYES_DRAWABLE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_EYES_DRAWABLE", 0);
                        int EYES_TEXTURE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_EYES_TEXTURE", 0);
                        int ACCESSORIES_DRAWABLE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_ACCESSORIES_DRAWABLE", 0);
                        int ACCESSORIES_TEXTURE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_ACCESSORIES_TEXTURE", 0);
                        int TASKS_DRAWABLE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_TASKS_DRAWABLE", 0);
                        int TASKS_TEXTURE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_TASKS_TEXTURE", 0);
                        int TEXTURES_DRAWABLE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_TEXTURES_DRAWABLE", 0);
                        int TEXTURES_TEXTURE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_TEXTURES_TEXTURE", 0);
                        int TORSO2_DRAWABLE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_TORSO2_DRAWABLE", 0);
                        int TORSO2_TEXTURE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]COMPONENT_TORSO2_TEXTURE", 0);

                        // Prop indices and textures default to -1, while component values default
                        // to 0. Props are cleared before the validity checks, so a prop slot whose
                        // pair fails its check is left empty.
                        int PROP_HATS_INDEX4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]PROP_HATS_INDEX", -1);
                        int PROP_HATS_TEXTURE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]PROP_HATS_TEXTURE", -1);
                        int PROP_GLASSES_INDEX4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]PROP_GLASSES_INDEX", -1);
                        int PROP_GLASSES_TEXTURE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]PROP_GLASSES_TEXTURE", -1);
                        int PROP_EARS_INDEX4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]PROP_EARS_INDEX", -1);
                        int PROP_EARS_TEXTURE4 = missionPedData.GetValue<int>("settings", "my_peds4[" + (i) + "]PROP_EARS_TEXTURE", -1);



                        Vector3 pos2 = new Vector3();

                        pos2.X = my_peds4PositionX;
                        pos2.Y = my_peds4PositionY;
                        pos2.Z = my_peds4PositionZ;
                        // guardRange2 starts as true, which is the value kept for any text other
                        // than "True".
                        bool guardRange2 = true;

                        // The mapping is reversed: "True" gives guardRange2 false, "False" gives
                        // true, and any other text keeps the starting true. For example, the
                        // default "True" passes false to tasks.
                        switch (my_peds4CanLeaveGuardRange)
                        {
                            case "True":
                                guardRange2 = false;
                                break;
                            case "False":
                                guardRange2 = true;
                                break;
                        }

                        // Peds use a model name, the same way vehicles do, and go through the same
                        // validity test, so an unusable model spawns no ped and adds to none of
                        // the ped lists.
                        Model model = new Model(my_peds4Model);
                        model.Request(250);

                        if (model.IsInCdImage && model.IsValid)
                        {

                            while (!model.IsLoaded) Script.Wait(50);

                            // The ped is created with the saved heading. The steps below set its
                            // look, weapon, group, task and stats, in that order.
                            Ped ped2 = World.CreatePed(model, pos2, my_peds4Heading);
                            // MaxHealth is raised to 1000 before anything else, so the Health
                            // value applied after tasks can go up to 1000 and is not limited by
                            // the model's usual maximum.
                            ped2.MaxHealth = 1000;
                            // Chooses the default outfit, a random outfit, or the custom
                            // components and props read from the file.
                            switch (my_peds4Variation)
                            {
                                case "Default":
                                    Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, ped2);
                                    break;
                                case "Random":
                                    // The extra true argument is passed to the random-variation
                                    // native as given; any component data in the file is ignored
                                    // in this branch.
                                    Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, ped2, true);
                                    break;
                                case "Custom":
                                    // Each component slot, numbered 0 to 11, is paired with the
                                    // drawable and texture read for its key. The pair is applied
                                    // only if the validity native accepts it, so a bad value for
                                    // one slot skips that slot and leaves the others as they are.
                                    bool SETFACE4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 0, FACE_DRAWABLE4, FACE_TEXTURE4, 2);
                                    if (SETFACE4)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 0, FACE_DRAWABLE4, FACE_TEXTURE4, 2);
                                    }

                                    bool SETHEAD4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 1, HEAD_DRAWABLE4, HEAD_TEXTURE4, 2);
                                    if (SETHEAD4)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 1, HEAD_DRAWABLE4, HEAD_TEXTURE4, 2);
                                    }
                                    bool SETHAIR4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 2, HAIR_DRAWABLE4, HAIR_TEXTURE4, 2);
                                    if (SETHAIR4)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 2, HAIR_DRAWABLE4, HAIR_TEXTURE4, 2);
                                    }
                                    bool SETTORSO4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 3, TORSO_DRAWABLE4, TORSO_TEXTURE4, 2);
                                    if (SETTORSO4)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 3, TORSO_DRAWABLE4, TORSO_TEXTURE4, 2);
                                    }
                                    bool SETLEGS4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 4, LEGS_DRAWABLE4, LEGS_TEXTURE4, 2);
                                    if (SETLEGS4)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 4, LEGS_DRAWABLE4, LEGS_TEXTURE4, 2);
                                    }
                                    bool SETHANDS4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 5, HANDS_DRAWABLE4, HANDS_TEXTURE4, 2);
                                    if (SETHANDS4)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 5, HANDS_DRAWABLE4, HANDS_TEXTURE4, 2);
                                    }
                                    bool SETFEET4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 6, FEET_DRAWABLE4, FEET_TEXTURE4, 2);
                                    if (SETFEET4)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 6, FEET_DRAWABLE4, FEET_TEXTURE4, 2);
                                    }
                                    bool SETEYES4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 7, EYES_DRAWABLE4, EYES_TEXTURE4, 2);
                                    if (SETEYES4)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 7, EYES_DRAWABLE4, EYES_TEXTURE4, 2);
                                    }
                                    bool SETACCESSORIES4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 8, ACCESSORIES_DRAWABLE4, ACCESSORIES_TEXTURE4, 2);
                                    if (SETACCESSORIES4)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 8, ACCESSORIES_DRAWABLE4, ACCESSORIES_TEXTURE4, 2);
                                    }
                                    bool SETTASKS4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 9, TASKS_DRAWABLE4, TASKS_TEXTURE4, 2);
                                    if (SETTASKS4)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 9, TASKS_DRAWABLE4, TASKS_TEXTURE4, 2);
                                    }
                                    bool SETTEXTURES4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 10, TEXTURES_DRAWABLE4, TEXTURES_TEXTURE4, 2);
                                    if (SETTEXTURES4)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 10, TEXTURES_DRAWABLE4, TEXTURES_TEXTURE4, 2);
                                    }
                                    bool SETTORSO24 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, ped2, 11, TORSO2_DRAWABLE4, TORSO2_TEXTURE4, 2);
                                    if (SETTORSO24)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped2, 11, TORSO2_DRAWABLE4, TORSO2_TEXTURE4, 2);
                                    }

                                    // All props are removed first, so the hat, glasses and ear
                                    // slots show only what passes the checks below; a slot that
                                    // fails stays empty and does not keep the model's default
                                    // prop.
                                    Function.Call(Hash.CLEAR_ALL_PED_PROPS, ped2);

                                    // Prop slots 0, 1 and 2 hold the hat, glasses and ear values,
                                    // each checked for validity before being set.
                                    bool SETPROPHATS4 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, ped2, 0, PROP_HATS_INDEX4, PROP_HATS_TEXTURE4, 2);
                                    if (SETPROPHATS4)
                                    {
                                        Function.Call(Hash.SET_PED_PROP_INDEX, ped2, 0, PROP_HATS_INDEX4, PROP_HATS_TEXTURE4, 2);
                                    }
                                    bool SETPROPGLASSES4 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, ped2, 1, PROP_GLASSES_INDEX4, PROP_GLASSES_TEXTURE4, 2);
                                    if (SETPROPGLASSES4)
                                    {
                                        Function.Call(Hash.SET_PED_PROP_INDEX, ped2, 1, PROP_GLASSES_INDEX4, PROP_GLASSES_TEXTURE4, 2);
                                    }
                                    bool SETPROPEARS4 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, ped2, 2, PROP_EARS_INDEX4, PROP_EARS_TEXTURE4, 2);
                                    if (SETPROPEARS4)
                                    {
                                        Function.Call(Hash.SET_PED_PROP_INDEX, ped2, 2, PROP_EARS_INDEX4, PROP_EARS_TEXTURE4, 2);
                                    }

                                    break;
                            }

                            // The ped is made persistent right after its look is set and before it
                            // gets weapons and tasks.
                            ped2.IsPersistent = true;

                            // Matches the saved weapon name exactly against the WeaponHash member
                            // names; an unlisted or differently cased name gives no weapon here.
                            switch (my_peds4Weapon)
                            {
                                case "Unarmed":
                                    // Every case gives 1000 ammo and passes true for both flags,
                                    // so the weapon is given with that ammo and equipped.
                                    ped2.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                                    break;
                                case "Knife":
                                    ped2.Weapons.Give(WeaponHash.Knife, 1000, true, true);
                                    break;
                                case "Dagger":
                                    ped2.Weapons.Give(WeaponHash.Dagger, 1000, true, true);
                                    break;
                                case "Hatchet":
                                    ped2.Weapons.Give(WeaponHash.Hatchet, 1000, true, true);
                                    break;
                                case "Nightstick":
                                    ped2.Weapons.Give(WeaponHash.Nightstick, 1000, true, true);
                                    break;
                                case "Hammer":
                                    ped2.Weapons.Give(WeaponHash.Hammer, 1000, true, true);
                                    break;
                                case "Bat":
                                    ped2.Weapons.Give(WeaponHash.Bat, 1000, true, true);
                                    break;
                                case "GolfClub":
                                    ped2.Weapons.Give(WeaponHash.GolfClub, 1000, true, true);
                                    break;
                                case "Crowbar":
                                    ped2.Weapons.Give(WeaponHash.Crowbar, 1000, true, true);
                                    break;
                                case "Pistol":
                                    ped2.Weapons.Give(WeaponHash.Pistol, 1000, true, true);
                                    break;
                                case "CombatPistol":
                                    ped2.Weapons.Give(WeaponHash.CombatPistol, 1000, true, true);
                                    break;
                                case "APPistol":
                                    ped2.Weapons.Give(WeaponHash.APPistol, 1000, true, true);
                                    break;
                                case "Pistol50":
                                    ped2.Weapons.Give(WeaponHash.Pistol50, 1000, true, true);
                                    break;
                                case "SNSPistol":
                                    ped2.Weapons.Give(WeaponHash.SNSPistol, 1000, true, true);
                                    break;
                                case "HeavyPistol":
                                    ped2.Weapons.Give(WeaponHash.HeavyPistol, 1000, true, true);
                                    break;
                                case "VintagePistol":
                                    ped2.Weapons.Give(WeaponHash.VintagePistol, 1000, true, true);
                                    break;
                                case "MicroSMG":
                                    ped2.Weapons.Give(WeaponHash.MicroSMG, 1000, true, true);
                                    break;
                                case "SMG":
                                    ped2.Weapons.Give(WeaponHash.SMG, 1000, true, true);
                                    break;
                                case "AssaultSMG":
                                    ped2.Weapons.Give(WeaponHash.AssaultSMG, 1000, true, true);
                                    break;
                                case "CombatPDW":
                                    ped2.Weapons.Give(WeaponHash.CombatPDW, 1000, true, true);
                                    break;
                                case "AssaultRifle":
                                    ped2.Weapons.Give(WeaponHash.AssaultRifle, 1000, true, true);
                                    break;
                                case "CarbineRifle":
                                    ped2.Weapons.Give(WeaponHash.CarbineRifle, 1000, true, true);
                                    break;
                                case "AdvancedRifle":
                                    ped2.Weapons.Give(WeaponHash.AdvancedRifle, 1000, true, true);
                                    break;
                                case "BullpupRifle":
                                    ped2.Weapons.Give(WeaponHash.BullpupRifle, 1000, true, true);
                                    break;
                                case "SpecialCarbine":
                                    ped2.Weapons.Give(WeaponHash.SpecialCarbine, 1000, true, true);
                                    break;
                                case "Musket":
                                    ped2.Weapons.Give(WeaponHash.Musket, 1000, true, true);
                                    break;
                                case "MG":
                                    ped2.Weapons.Give(WeaponHash.MG, 1000, true, true);
                                    break;
                                case "CombatMG":
                                    ped2.Weapons.Give(WeaponHash.CombatMG, 1000, true, true);
                                    break;
                                case "Gusenberg":
                                    ped2.Weapons.Give(WeaponHash.Gusenberg, 1000, true, true);
                                    break;
                                case "PumpShotgun":
                                    ped2.Weapons.Give(WeaponHash.PumpShotgun, 1000, true, true);
                                    break;
                                case "SawnOffShotgun":
                                    ped2.Weapons.Give(WeaponHash.SawnOffShotgun, 1000, true, true);
                                    break;
                                case "AssaultShotgun":
                                    ped2.Weapons.Give(WeaponHash.AssaultShotgun, 1000, true, true);
                                    break;
                                case "BullpupShotgun":
                                    ped2.Weapons.Give(WeaponHash.BullpupShotgun, 1000, true, true);
                                    break;
                                case "HeavyShotgun":
                                    ped2.Weapons.Give(WeaponHash.HeavyShotgun, 1000, true, true);
                                    break;
                                case "Railgun":
                                    ped2.Weapons.Give(WeaponHash.Railgun, 1000, true, true);
                                    break;
                                case "StunGun":
                                    ped2.Weapons.Give(WeaponHash.StunGun, 1000, true, true);
                                    break;
                                case "SniperRifle":
                                    ped2.Weapons.Give(WeaponHash.SniperRifle, 1000, true, true);
                                    break;
                                case "HeavySniper":
                                    ped2.Weapons.Give(WeaponHash.HeavySniper, 1000, true, true);
                                    break;
                                case "MarksmanRifle":
                                    ped2.Weapons.Give(WeaponHash.MarksmanRifle, 1000, true, true);
                                    break;
                                case "GrenadeLauncher":
                                    ped2.Weapons.Give(WeaponHash.GrenadeLauncher, 1000, true, true);
                                    break;
                                case "GrenadeLauncherSmoke":
                                    ped2.Weapons.Give(WeaponHash.GrenadeLauncherSmoke, 1000, true, true);
                                    break;
                                case "HomingLauncher":
                                    ped2.Weapons.Give(WeaponHash.HomingLauncher, 1000, true, true);
                                    break;
                                case "Firework":
                                    ped2.Weapons.Give(WeaponHash.Firework, 1000, true, true);
                                    break;
                                case "RPG":
                                    ped2.Weapons.Give(WeaponHash.RPG, 1000, true, true);
                                    break;
                                case "Minigun":
                                    ped2.Weapons.Give(WeaponHash.Minigun, 1000, true, true);
                                    break;
                                case "Grenade":
                                    ped2.Weapons.Give(WeaponHash.Grenade, 1000, true, true);
                                    break;
                                case "StickyBomb":
                                    ped2.Weapons.Give(WeaponHash.StickyBomb, 1000, true, true);
                                    break;
                                case "SmokeGrenade":
                                    ped2.Weapons.Give(WeaponHash.SmokeGrenade, 1000, true, true);
                                    break;
                                case "BZGas":
                                    ped2.Weapons.Give(WeaponHash.BZGas, 1000, true, true);
                                    break;
                                case "Molotov":
                                    ped2.Weapons.Give(WeaponHash.Molotov, 1000, true, true);
                                    break;
                                case "ProximityMine":
                                    ped2.Weapons.Give(WeaponHash.ProximityMine, 1000, true, true);
                                    break;
                                case "Snowball":
                                    ped2.Weapons.Give(WeaponHash.Snowball, 1000, true, true);
                                    break;
                                case "FireExtinguisher":
                                    ped2.Weapons.Give(WeaponHash.FireExtinguisher, 1000, true, true);
                                    break;
                                case "PetrolCan":
                                    ped2.Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);
                                    break;
                                case "Bottle":
                                    ped2.Weapons.Give(WeaponHash.Bottle, 1000, true, true);
                                    break;
                                case "SwitchBlade":
                                    ped2.Weapons.Give(WeaponHash.SwitchBlade, 1000, true, true);
                                    break;
                                case "FlareGun":
                                    ped2.Weapons.Give(WeaponHash.FlareGun, 1000, true, true);
                                    break;
                                case "MarksmanPistol":
                                    ped2.Weapons.Give(WeaponHash.MarksmanPistol, 1000, true, true);
                                    break;
                                case "Revolver":
                                    ped2.Weapons.Give(WeaponHash.Revolver, 1000, true, true);
                                    break;
                                case "CompactRifle":
                                    ped2.Weapons.Give(WeaponHash.CompactRifle, 1000, true, true);
                                    break;
                                case "DoubleBarrelShotgun":
                                    ped2.Weapons.Give(WeaponHash.DoubleBarrelShotgun, 1000, true, true);
                                    break;
                                case "KnuckleDuster":
                                    ped2.Weapons.Give(WeaponHash.KnuckleDuster, 1000, true, true);
                                    break;
                                case "Machete":
                                    ped2.Weapons.Give(WeaponHash.Machete, 1000, true, true);
                                    break;
                                case "MachinePistol":
                                    ped2.Weapons.Give(WeaponHash.MachinePistol, 1000, true, true);
                                    break;
                                case "Flashlight":
                                    ped2.Weapons.Give(WeaponHash.Flashlight, 1000, true, true);
                                    break;
                                case "Ball":
                                    ped2.Weapons.Give(WeaponHash.Ball, 1000, true, true);
                                    break;
                                case "Flare":
                                    ped2.Weapons.Give(WeaponHash.Flare, 1000, true, true);
                                    break;
                            }

                            // When modActivated is false, none of the group setup runs: the ped
                            // gets no relationship group, no blip and no FightAgainstHatedTargets
                            // task from this block, only what tasks sets up below.
                            if (modActivated == true)
                            {


                                // Groups 0 to 3 are handled; any other number skips this switch,
                                // so the ped gets no relationship group or blip here.
                                switch (my_peds4Group)
                                {
                                    // Group 0 is a yellow friendly ped in the player's
                                    // relationship group that fights hated targets within the
                                    // engage range but does not join the player's group.
                                    case 0:
                                        ped2.RelationshipGroup = player_Relationship_group;
                                        Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, ped2, 46, true);
                                        Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, ped2, 3, my_peds4Can_exit_vehicle);
                                        ped2.Task.FightAgainstHatedTargets(my_peds4CombatEngaugeRange);
                                        ped2.AddBlip();
                                        ped2.CurrentBlip.Scale = 0.7f;
                                        string friend_blip5 = "BLIP_FRIEND";
                                        setBlipText(ped2.CurrentBlip, friend_blip5, 2);
                                        ped2.CurrentBlip.Color = BlipColor.Yellow;

                                        break;
                                    case 1:
                                        // Group 1 goes into the enemy relationship group and
                                        // fights hated targets within the same engage range; its
                                        // blip is red.
                                        ped2.RelationshipGroup = enemy_group_Relationship_group;
                                        Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, ped2, 46, true);
                                        Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, ped2, 3, my_peds4Can_exit_vehicle);
                                        ped2.Task.FightAgainstHatedTargets(my_peds4CombatEngaugeRange);
                                        ped2.AddBlip();
                                        ped2.CurrentBlip.Scale = 0.7f;
                                        ped2.CurrentBlip.Color = BlipColor.Red;
                                        ped2.CurrentBlip.Scale = 0;


                                        break;
                                    // Group 2 is a green friendly ped that also joins the player's
                                    // group, so it follows the player and takes the saved seat
                                    // index when the group boards a vehicle.
                                    case 2:
                                        ped2.RelationshipGroup = player_Relationship_group;
                                        Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, ped2, 46, true);
                                        Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, ped2, 3, my_peds4Can_exit_vehicle);
                                        // The player's group handle is read fresh for each group-2
                                        // ped and stored in the player_group field, overwriting
                                        // whatever it held before.
                                        player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, Game.Player.Handle);
                                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, ped2, player_group);
                                        // Marked as never leaving the group, so the ped stays with
                                        // the player.
                                        Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, ped2, true);
                                        // The saved SeatPosition sets which passenger seat the ped
                                        // takes; the same value is stored later in
                                        // my_peds_seatpos4.
                                        Function.Call(Hash.SET_PED_GROUP_MEMBER_PASSENGER_INDEX, ped2, my_peds4SeatPosition);
                                        // The group formation is set to 0 again for each group-2
                                        // ped, so it affects the whole player group, not only this
                                        // ped.
                                        Function.Call(Hash.SET_GROUP_FORMATION, player_group, 0);
                                        ped2.Task.FightAgainstHatedTargets(my_peds4CombatEngaugeRange);
                                        ped2.AddBlip();
                                        ped2.CurrentBlip.Scale = 0.7f;
                                        string friend_blip2 = "BLIP_FRIEND";
                                        setBlipText(ped2.CurrentBlip, friend_blip2, 2);
                                        ped2.CurrentBlip.Color = BlipColor.Green;



                                        break;
                                    // Group 3 joins the Respect relationship group, is given the
                                    // unarmed weapon equipped over whatever the weapon switch
                                    // gave, and gets no combat attributes or fight task.
                                    case 3:
                                        ped2.RelationshipGroup = Respect_group_Relationship_group;
                                        ped2.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);

                                        ped2.AddBlip();
                                        ped2.CurrentBlip.Scale = 0.7f;
                                        string friend_blip6 = "BLIP_FRIEND";
                                        setBlipText(ped2.CurrentBlip, friend_blip6, 2);
                                        ped2.CurrentBlip.Color = BlipColor.Yellow;

                                        break;
                                }
                            }

                            // tasks receives the ped and most of its saved settings, including
                            // health, armor, ranges and the reversed guard flag, after the group
                            // setup above.
                            tasks(my_peds4Task, ped2, my_peds4Waypoints, my_peds4VecFallowDist, my_peds4Can_exit_vehicle, my_peds4Senario, my_peds4seeingRange, my_peds4SeatPosition, my_peds4hearingRange, my_peds4Health, my_peds4GuardRange, my_peds4DrivingSpeed, my_peds4CombatEngaugeRange, my_peds4Combat_Ability, guardRange2, my_peds4Armour);


                            // Health and Armor are set again right after tasks with the saved
                            // values, so they hold those values after the call whatever tasks did
                            // to them.
                            ped2.CanSwitchWeapons = true;
                            // Health defaults to 100, even though MaxHealth was raised to 1000
                            // above.
                            ped2.Health = my_peds4Health;
                            ped2.Armor = my_peds4Armour;

                            ped2.DrivingSpeed = my_peds4DrivingSpeed;
                            // Sight and hearing ranges are applied through natives with explicit
                            // float casts, matching the float values read from the file.
                            Function.Call(Hash.SET_PED_SEEING_RANGE, ped2, (float)my_peds4seeingRange);
                            Function.Call(Hash.SET_PED_HEARING_RANGE, ped2, (float)my_peds4hearingRange);

                            // Only exact "True" or "False" change invincibility; other text leaves
                            // the ped as created.
                            switch (my_peds4Invincible)
                            {
                                case "True":
                                    ped2.IsInvincible = true;
                                    break;
                                case "False":
                                    ped2.IsInvincible = false;
                                    break;
                            }

                            // Six driving-style names are handled; an unknown name leaves the
                            // ped's DrivingStyle unchanged. The default "Normal" matches its case.
                            switch (my_peds4DrivingStyle)
                            {
                                case "AvoidTraffic":
                                    ped2.DrivingStyle = GTA.DrivingStyle.AvoidTraffic;
                                    break;
                                case "AvoidTrafficExtremely":
                                    ped2.DrivingStyle = GTA.DrivingStyle.AvoidTrafficExtremely;
                                    break;
                                case "IgnoreLights":
                                    ped2.DrivingStyle = GTA.DrivingStyle.IgnoreLights;
                                    break;
                                case "Normal":
                                    ped2.DrivingStyle = GTA.DrivingStyle.Normal;
                                    break;
                                case "Rushed":
                                    ped2.DrivingStyle = GTA.DrivingStyle.Rushed;
                                    break;
                                case "SometimesOvertakeTraffic":
                                    ped2.DrivingStyle = GTA.DrivingStyle.SometimesOvertakeTraffic;
                                    break;

                            }

                            // my_peds4 and every my_peds_*4 list below get one entry per created
                            // ped in the same step, so index i in any of them describes the same
                            // ped. Entries whose model failed add to none of them.
                            my_peds4.Add(ped2);
                            my_peds_modle4.Add(my_peds4Model);


                            // Accuracy is applied to the ped here and also stored, defaulting to
                            // 60 when the key is missing.
                            ped2.Accuracy = my_peds4Accuracy;
                            // These lists keep the raw file values, such as the invincible and
                            // guard-range text and the driving-style name, not the values worked
                            // out from them above.
                            my_peds_Accuracy4.Add(my_peds4Accuracy);
                            my_peds_Health4.Add(my_peds4Health);
                            my_peds_Armour4.Add(my_peds4Armour);
                            my_peds_Invincible4.Add(my_peds4Invincible);
                            my_peds_DrivingSpeed4.Add(my_peds4DrivingSpeed);
                            my_peds_DrivingStyle4.Add(my_peds4DrivingStyle);
                            my_peds_CombatEngaugeRange4.Add(my_peds4CombatEngaugeRange);
                            my_peds_Combat_Ability4.Add(my_peds4Combat_Ability);
                            my_peds_CanLeaveGuardRange4.Add(my_peds4CanLeaveGuardRange);
                            my_peds_GuardRange4.Add(my_peds4GuardRange);
                            my_peds_VecFallowDist4.Add(my_peds4VecFallowDist);
                            my_peds_seeingRange4.Add(my_peds4seeingRange);
                            my_peds_hearingRange4.Add(my_peds4hearingRange);
                            my_peds_group_numb4.Add(my_peds4Group_numb);
                            my_peds_group_4.Add(my_peds4Group);
                            my_peds_seatpos4.Add(my_peds4SeatPosition);
                            my_peds_variation4.Add(my_peds4Variation);
                            my_peds_task4.Add(my_peds4Task);
                            my_peds_senario4.Add(my_peds4Senario);
                            my_peds_can_exit_vehicle4.Add(my_peds4Can_exit_vehicle);
                        }
                        // Runs for every ped entry, spawned or not, to release the streaming
                        // request.
                        model.MarkAsNoLongerNeeded();
                    }




                    // Health pickups come from their own file. The count key is
                    // pickups_health4Count, without the my_ prefix the file name has.
                    missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//" + "my_pickups_health4.txt");
                    int TotalPickups_health4 = missionPropData.GetValue<int>("settings", "pickups_health4Count", 0);


                    // Each entry supplies only a position; the pickup type, model and value are
                    // the same for every health pickup.
                    for (int i = 0; i < TotalPickups_health4; ++i)
                    {

                        float my_pickup_health4PositionX = missionPropData.GetValue<float>("settings", "pickups_health4[" + (i) + "]Positionx", 0);
                        float my_pickup_health4PositionY = missionPropData.GetValue<float>("settings", "pickups_health4[" + (i) + "]Positiony", 0);
                        float my_pickup_health4PositionZ = missionPropData.GetValue<float>("settings", "pickups_health4[" + (i) + "]Positionz", 0);


                        // This computed hash is not passed to any call in this method; the pickup
                        // below uses PickupType.HealthStandard.
                        int pickuphash4 = Function.Call<int>(Hash.GET_HASH_KEY, "PICKUP_HEALTH_STANDARD");
                        // The pickup model is fixed by name and is loaded and checked like the
                        // other models before the pickup is made.
                        Model my_pickup_health_model4 = new Model("prop_ld_health_pack");

                        my_pickup_health_model4.Request(250);

                        if (my_pickup_health_model4.IsInCdImage && my_pickup_health_model4.IsValid)
                        {

                            while (!my_pickup_health_model4.IsLoaded) Script.Wait(50);

                            Vector3 my_health_pickup_pos4 = new Vector3();

                            my_health_pickup_pos4.X = my_pickup_health4PositionX;
                            my_health_pickup_pos4.Y = my_pickup_health4PositionY;
                            my_health_pickup_pos4.Z = my_pickup_health4PositionZ;

                            // Creates a HealthStandard pickup with the value 100 at the saved
                            // position, and records it in my_pickups_health4 only when the model
                            // was usable.
                            Pickup my_pickup_health4 = World.CreatePickup(PickupType.HealthStandard, my_health_pickup_pos4, my_health_pickup_pos4, my_pickup_health_model4, 100);
                            my_pickups_health4.Add(my_pickup_health4);

                        }
                        // Runs for every entry, after the model block, whether or not a pickup was
                        // created.
                        my_pickup_health_model4.MarkAsNoLongerNeeded();



                        // The map blip sits outside the model check, so it is added for every
                        // entry even when no pickup was created. my_health_Blips4 can therefore
                        // end up longer than my_pickups_health4.
                        Blip AddedPickupHealthBlip4 = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, my_pickup_health4PositionX, my_pickup_health4PositionY, my_pickup_health4PositionZ);
                        // Health blips use the health sprite, green color and scale 1.
                        AddedPickupHealthBlip4.Sprite = BlipSprite.Health;
                        AddedPickupHealthBlip4.Color = BlipColor.Green;
                        AddedPickupHealthBlip4.Scale = 1;

                        my_health_Blips4.Add(AddedPickupHealthBlip4);
                    }



                    // Armor pickups follow the same pattern as health pickups: their own file, a
                    // count key without the my_ prefix, and only a position per entry.
                    missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//" + "my_pickups_armor4.txt");
                    int TotalPickups_armor4 = missionPropData.GetValue<int>("settings", "pickups_armor4Count", 0);

                    for (int i = 0; i < TotalPickups_armor4; ++i)
                    {

                        float my_pickup_armor4PositionX = missionPropData.GetValue<float>("settings", "pickups_armor4[" + (i) + "]Positionx", 0);
                        float my_pickup_armor4PositionY = missionPropData.GetValue<float>("settings", "pickups_armor4[" + (i) + "]Positiony", 0);
                        float my_pickup_armor4PositionZ = missionPropData.GetValue<float>("settings", "pickups_armor4[" + (i) + "]Positionz", 0);


                        // As with health, this hash is not used by the calls that follow.
                        int pickuphash4 = Function.Call<int>(Hash.GET_HASH_KEY, "prop_armour_pickup");
                        Model my_pickup_armor_model4 = new Model("prop_armour_pickup");

                        my_pickup_armor_model4.Request(250);

                        if (my_pickup_armor_model4.IsInCdImage && my_pickup_armor_model4.IsValid)
                        {

                            while (!my_pickup_armor_model4.IsLoaded) Script.Wait(50);

                            Vector3 my_armor_pickup_pos4 = new Vector3();

                            my_armor_pickup_pos4.X = my_pickup_armor4PositionX;
                            my_armor_pickup_pos4.Y = my_pickup_armor4PositionY;
                            my_armor_pickup_pos4.Z = my_pickup_armor4PositionZ;


                            // Creates an ArmourStandard pickup with the value 100 and adds it to
                            // my_armor_pickups4 only when the model loaded.
                            Pickup my_pickup_armor4 = World.CreatePickup(PickupType.ArmourStandard, my_armor_pickup_pos4, my_armor_pickup_pos4, my_pickup_armor_model4, 100);
                            my_armor_pickups4.Add(my_pickup_armor4);

                        }
                        my_pickup_armor_model4.MarkAsNoLongerNeeded();

                        // As with health, the blip is added for every entry whether or not the
                        // pickup exists, using the armor sprite, blue color and scale 1.
                        Blip AddedPickupArmorBlip4 = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, my_pickup_armor4PositionX, my_pickup_armor4PositionY, my_pickup_armor4PositionZ);
                        AddedPickupArmorBlip4.Sprite = BlipSprite.Armor;
                        AddedPickupArmorBlip4.Color = BlipColor.Blue;
                        AddedPickupArmorBlip4.Scale = 1;

                        my_armor_Blips4.Add(AddedPickupArmorBlip4);

                    }

                    // Moving to 11 makes the stage-10 test at the top fail, so another call does
                    // not spawn everything a second time.
                    MissionFlow = 11;
                    // Cutscenes4 runs after the stage value changes and before the music starts,
                    // and the text messages are sent after both.
                    Cutscenes4();
                    // The objective music setting and file are passed from objective_music4 as
                    // stored, with no checks here.
                    PlayObjectiveMusic(objective_music4.Setting, objective_music4.File);
                    SendTextMessageSet4();

                }
            }
        }
    }
}
