/*
 * Sets up the next stage of a user-built mission from text files in a folder named by TITLE. It
 * reads the first objective's settings and applies an optional extra wanted-level change. It then
 * spawns props, cargobob props, vehicles, peds, and health and armour pickups, and passes the
 * objective to Objevtives. Finally it moves MissionFlow to 3 and starts the cutscene, music and
 * text-message routines. Each spawned entity goes into a class-level list, and parallel lists hold
 * the settings used for it, appended at the same moment so one index names the same entity in all
 * of them. Model loads wait inside the method through Wait, so the script does nothing else until
 * each model is resident.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using System;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;

public partial class buildamission : Script
{

    /// <summary>
    /// Reads every file for this stage in a fixed order: Objectives.txt, my_Props0.txt,
    /// my_cargobob_Props0.txt if present, my_vecs0.txt, my_peds0.txt, my_pickups_health0.txt and
    /// my_pickups_armor0.txt. The objective is handed to Objevtives after the props and vehicles
    /// exist and before any ped is created.
    /// </summary>
    private void LoadObjective1()
    {
        // The body runs only while MissionFlow is exactly 2 and the passed screen is not up.
        // Because MissionFlow becomes 3 at the end, a second call after a full load does nothing,
        // so the entities are not spawned twice.
        if (MissionFlow.Equals(2) == true && DisplayMissionPassedScreen == false)
        {

            // Every key is read from the "settings" section. A missing key yields the default
            // given in each GetValue call, so a file lacking a key still loads with that fallback
            // instead of failing.
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");

            //############################## Objectives 1 #############################

            string my_objective = missionData.GetValue<string>("settings", "Objectives[1]Type", "");
            // The objective fields all use the index [1] in their key names, while the extra
            // wanted level below uses [0]. Keep that numbering if keys are renamed.
            string my_objective_pedsModel = missionData.GetValue<string>("settings", "my_Objective_pedsModel[1]Type", "");

            // Defaults to 1 when the key is absent, unlike the per-ped Task value further down,
            // which defaults to 0.
            int my_objectivePed_task = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[1]Type", 1);

            // These two colours are read from Objectives.txt under my_vecs[1] keys, not from
            // my_vecs0.txt. They are passed to Objevtives for the objective, not to the vehicles
            // spawned in the vehicle loop.
            VehicleColor my_objectivevec_primary = missionData.GetValue("settings", "my_vecs[1]PrimaryColor", VehicleColor.Blue);
            VehicleColor my_objectivevec_secondary = missionData.GetValue("settings", "my_vecs[1]SecondaryColor", VehicleColor.Blue);

            string Objectives_Weapon = missionData.GetValue<string>("settings", "Objectives[1]Weapon", "");
            string Objectives_Text = missionData.GetValue<string>("settings", "Objectives[1]Text", "");

            // The heading and the destination coordinates default to 0. So an objective saved
            // without them points to heading 0 and the origin (0,0,0).
            float Objectives_Heading = missionData.GetValue<float>("settings", "Objectives[1]Heading", 0);

            float my_destinationPosx = missionData.GetValue<float>("settings", "Objectives[1]my_destinationPosx", 0);
            float my_destinationPosy = missionData.GetValue<float>("settings", "Objectives[1]my_destinationPosy", 0);
            float my_destinationPosz = missionData.GetValue<float>("settings", "Objectives[1]my_destinationPosz", 0);

            // This flag both sets the load_destinationPos field below and is passed on to
            // Objevtives alongside the destination vector.
            bool my_objective_has_destinationPos = missionData.GetValue<bool>("settings", "Objectives[1]my_objective_has_destinationPos", false);

            // The pickup flag, type and text, together with the kill-all-actors flag, are only
            // read here and forwarded unchanged to Objevtives.
            bool my_Objectiveped_Has_Pickup = missionData.GetValue<bool>("settings", "Objectives[1]my_Objectiveped_Has_Pickup", false);

            string my_Objectiveped_Pickup_Type = missionData.GetValue<string>("settings", "Objectives[1]my_Objectiveped_Pickup_Type", "");

            bool my_Objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[1]my_Objectiveped_kill_all_actors", false);

            string my_Objectiveped_Pickup_Text = missionData.GetValue<string>("settings", "Objectives[1]my_Objectiveped_Pickup_Text", "");

            //Objective wantedLevel Faces
            string ObjectiveWantedLevel = missionData.GetValue<string>("settings", "Objectives[1]ObjectiveWantedLevel", "No Change");
            // The [0] wanted level is applied immediately in this method. The [1] value in
            // ObjectiveWantedLevel is instead forwarded to Objevtives, so the two settings take
            // effect at different points.
            string ObjectiveWantedLeveladditional = missionData.GetValue<string>("settings", "Objectives[0]ObjectiveWantedLevel", "No Change");

            //add addtional wantedLevel
            if (ObjectiveWantedLeveladditional == "")
            {
                // An empty value is treated like a missing key, so the switch below takes the "No
                // Change" path instead of matching no case.
                ObjectiveWantedLeveladditional = "No Change";

            }

            // Only the exact strings listed are recognised. Any other text matches no case and
            // leaves both the wanted level and its cap untouched, as "No Change" does.
            switch (ObjectiveWantedLeveladditional)
            {
                case "No Change":
                    break;
                // The plain digit cases set only the current wanted level. Game.MaxWantedLevel and
                // max_Wanted keep whatever values they had before.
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
                // Each "Change + Max N" case raises or lowers the game's cap to N and sets the
                // current level to the same N. It also stores N in max_Wanted, so for "Change +
                // Max 3" all three hold 3 afterwards.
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












            // Built from the three destination floats whether or not the objective uses a
            // destination. The same vector is also passed to Objevtives.
            Vector3 my_destinationPos2;
            my_destinationPos2.X = my_destinationPosx;
            my_destinationPos2.Y = my_destinationPosy;
            my_destinationPos2.Z = my_destinationPosz;
            // load_destinationPos is overwritten on every load, so it always matches this
            // objective's flag rather than any earlier one.
            if (my_objective_has_destinationPos == true) { load_destinationPos = true; } else { load_destinationPos = false; }
            // One vector is appended on every load, including when the flag is false. The list
            // therefore grows by one entry per objective, and a position in it corresponds to the
            // load order.
            my_destinationPos.Add(my_destinationPos2);


            // The shared temp field is reused as scratch for the objective position and left
            // holding these coordinates after the method returns.
            temp.X = missionData.GetValue<float>("settings", "Objectives[1]Positionx", 0);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[1]Positiony", 0);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[1]Positionz", 0);

            // The copy into a local vector is what gets passed to Objevtives. A later change to
            // temp does not alter the position already handed over.
            Vector3 my_Objectivepos2;
            my_Objectivepos2.X = temp.X;
            my_Objectivepos2.Y = temp.Y;
            my_Objectivepos2.Z = temp.Z;


            //############################## Objectives 1 #############################


            // ==================== PROPS =============================================


            missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_Props0.txt");
            // The count key sets how many indexed entries are read. A count of 0 or a missing key
            // skips the loop, and entries with an index at or past the count are ignored.
            int my_props0Count = missionPropData.GetValue<int>("settings", "my_props0Count", 0);
            for (int i = 0; i < my_props0Count; i++)
            {

                // Keys are built as my_props0[i] plus a suffix, so i = 2 reads
                // "my_props0[2]Positionx". Indices must run from 0 without gaps for every entry to
                // be found.
                float my_propsx = missionPropData.GetValue<float>("settings", "my_props0[" + i + "]Positionx", 0);
                float my_propsy = missionPropData.GetValue<float>("settings", "my_props0[" + i + "]Positiony", 0);
                float my_propsz = missionPropData.GetValue<float>("settings", "my_props0[" + i + "]Positionz", 0);

                string my_propsModel = missionPropData.GetValue<string>("settings", "my_props0[" + i + "]Model", "");
                float my_propsHeading = missionPropData.GetValue<float>("settings", "my_props0[" + i + "]Heading", 0);

                // Plain props store their model as a decimal integer hash, unlike the cargobob
                // props, which store a name. int.Parse throws on an empty or non-numeric value,
                // and that exception ends the whole load at this point.
                int my_props_modle3 = int.Parse(my_propsModel);

                Vector3 my_props_pos1;
                my_props_pos1.X = my_propsx;
                my_props_pos1.Y = my_propsy;
                my_props_pos1.Z = my_propsz;
                var my_props_modle2 = new Model(my_props_modle3);
                // Request starts streaming the model. The check below only proceeds for a model
                // that exists in the game archives and is valid; otherwise the prop is skipped and
                // nothing is added to my_Props0.
                my_props_modle2.Request(250);
                // The loop after this test polls every 50 ms with no time limit, so the method
                // does not return until the model has loaded.
                if (my_props_modle2.IsInCdImage && my_props_modle2.IsValid)
                {
                    while (!my_props_modle2.IsLoaded) Wait(50);
                    // Only the Z component carries the saved heading. Pitch and roll are zero, so
                    // each prop is placed upright and turned about its vertical axis.
                    Vector3 my_props_pos2;
                    my_props_pos2.X = 0;
                    my_props_pos2.Y = 0;
                    my_props_pos2.Z = my_propsHeading;
                    // The two true arguments are CreateProp's dynamic and place-on-ground flags.
                    var my_props = World.CreateProp(my_props_modle2, my_props_pos1, my_props_pos2, true, true);
                    my_Props0.Add(my_props);

                }
                // Released whether or not the prop was spawned. The created prop keeps its model
                // in use, so only the streaming request is dropped.
                my_props_modle2.MarkAsNoLongerNeeded();
            }
               // ==================== END PROPS =============================================

               // ==================== cargobob PROPS ========================================

               string cargobob_props_txt_file = "scripts//bam//missions//" + TITLE + "//my_cargobob_Props0.txt";
            // This is the only source file checked for existence first. Without it the count is
            // forced to 0 and the loop below does not run, rather than reading stale data from the
            // previous file.
            if (File.Exists(cargobob_props_txt_file))
            {
                // missionPropData is reassigned to this file, replacing the plain-prop file
                // already consumed above. The same field is reused again for the health and armour
                // files.
                missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_cargobob_Props0.txt");
                my_props0Count = missionPropData.GetValue<int>("settings", "my_cargobob_Props0Count", 0);
            }
            else
            {
                my_props0Count = 0;

            }

            // Reuses my_props0Count as the cargobob prop count, which is either read from the file
            // or set to 0 above.
            for (int i = 0; i < my_props0Count; i++)
            {




                float my_propsx = missionPropData.GetValue<float>("settings", "my_cargobob_Props0[" + i + "]Positionx", 0);
                float my_propsy = missionPropData.GetValue<float>("settings", "my_cargobob_Props0[" + i + "]Positiony", 0);
                float my_propsz = missionPropData.GetValue<float>("settings", "my_cargobob_Props0[" + i + "]Positionz", 0);

                // Cargobob props store the model name as text. It is turned into a hash with
                // GET_HASH_KEY below, and the text itself is what goes into
                // my_cargobob_Props_model0.
                string my_propsModel = missionPropData.GetValue<string>("settings", "my_cargobob_Props0[" + i + "]my_cargobob_Props_model", "");

                float my_propsHeading = missionPropData.GetValue<float>("settings", "my_cargobob_Props0[" + i + "]Heading", 0);

                // The group defaults to 1 when absent, and is recorded per prop in
                // my_cargobob_Props_gruop0.
                int my_propsgruop = missionPropData.GetValue<int>("settings", "my_cargobob_Props0[" + i + "]my_cargobob_Props_gruop", 1);

                Vector3 my_props_pos1;
                my_props_pos1.X = my_propsx;
                my_props_pos1.Y = my_propsy;
                my_props_pos1.Z = my_propsz;
                int my_props_modle3 = Function.Call<int>(Hash.GET_HASH_KEY, my_propsModel);

                var my_props_modle2 = new Model(my_props_modle3);
                my_props_modle2.Request(250);
                // Same load gate and unbounded 50 ms wait as the plain props. A model failing the
                // check leaves all three cargobob lists without an entry for that index.
                if (my_props_modle2.IsInCdImage && my_props_modle2.IsValid)
                {
                    while (!my_props_modle2.IsLoaded) Wait(50);
                    Vector3 my_props_pos2;
                    my_props_pos2.X = 0;
                    my_props_pos2.Y = 0;
                    my_props_pos2.Z = my_propsHeading;
                    var my_props = World.CreateProp(my_props_modle2, my_props_pos1, my_props_pos2, true, true);
                    // Cargobob props are given 1000 health, which plain props do not receive.
                    my_props.Health = 1000;
                    // These three lists are appended together and only on success, so index n in
                    // each refers to the same prop, its group and its model name. Any code adding
                    // to one must add to all three.
                    my_cargobob_Props0.Add(my_props);
                    my_cargobob_Props_gruop0.Add(my_propsgruop);
                    my_cargobob_Props_model0.Add(my_propsModel);
                }
                my_props_modle2.MarkAsNoLongerNeeded();
            }


            // ==================== END cargobob PROPS =============================================


            // ==================== VECTICES =============================================


            missionVecData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_vecs0.txt");
            // TotalVehicles0 holds the count from the file, not the number actually spawned. If a
            // model fails the check, my_vecs0.Count ends up smaller than TotalVehicles0.
            TotalVehicles0 = missionVecData.GetValue<int>("settings", "my_vecs0Count", 0);
            for (int i = 0; i < TotalVehicles0; i++)
            {

                float my_vecsx = missionVecData.GetValue<float>("settings", "my_vecs0[" + i + "]Positionx", 0);
                float my_vecsy = missionVecData.GetValue<float>("settings", "my_vecs0[" + i + "]Positiony", 0);
                float my_vecsz = missionVecData.GetValue<float>("settings", "my_vecs0[" + i + "]Positionz", 0);

                // Vehicles are looked up by model name string, passed straight to the Model
                // constructor rather than parsed as a number.
                string my_vecsModel = missionVecData.GetValue<string>("settings", "my_vecs0[" + i + "]Model", "");
                float my_vecsHeading = missionVecData.GetValue<float>("settings", "my_vecs0[" + i + "]Heading", 0);

                int my_vecsLivery = missionVecData.GetValue<int>("settings", "my_vecs0[" + i + "]Livery", 0);
                // Livery defaults to 0 and both colours to Blue for any vehicle entry missing
                // those keys.
                VehicleColor my_vecsPrimaryColor = missionVecData.GetValue("settings", "my_vecs0[" + i + "]PrimaryColor", VehicleColor.Blue);
                VehicleColor my_vecsSecondaryColor = missionVecData.GetValue("settings", "my_vecs0[" + i + "]SecondaryColor", VehicleColor.Blue);

                // Read per vehicle and stored in my_vecsNumber0 at the same index as the vehicle
                // itself.
                int my_vecsNumber = missionVecData.GetValue<int>("settings", "my_vecs0[" + i + "]my_vecsNumber", 0);

                Vector3 my_vecs_pos1;
                my_vecs_pos1.X = my_vecsx;
                my_vecs_pos1.Y = my_vecsy;
                my_vecs_pos1.Z = my_vecsz;
                var my_vecs_modle2 = new Model(my_vecsModel);
                my_vecs_modle2.Request(250);

                // Everything from creation to the list appends sits inside this check. A vehicle
                // whose model is missing or invalid is neither spawned nor recorded.
                if (my_vecs_modle2.IsInCdImage && my_vecs_modle2.IsValid)
                {
                    while (!my_vecs_modle2.IsLoaded) Wait(50);

                // Created through the native call with position and heading given separately. The
                // native's argument order is X, Y, Z, then heading, then two further flags.
                Vehicle my_Vecs = Function.Call<Vehicle>(Hash.CREATE_VEHICLE, my_vecs_modle2, my_vecs_pos1.X, my_vecs_pos1.Y, my_vecs_pos1.Z, my_vecsHeading, 0, 0);
                // Marking the vehicle as a mission entity ties it to this script rather than to
                // normal world population.
                Function.Call(Hash.SET_ENTITY_AS_MISSION_ENTITY, my_Vecs, true, false);
                Function.Call(Hash.SET_VEHICLE_AUTOMATICALLY_ATTACHES, my_Vecs, 1, 1);
                Function.Call((Hash)0x75DBEC174AEEAD10, my_Vecs, true);
                Function.Call(Hash.SET_ENTITY_LOAD_COLLISION_FLAG, my_Vecs, true);
                // Health is fixed at 1000 here. Colours and livery come from the file entry, and
                // livery 0 is applied when the key is absent.
                my_Vecs.Health = 1000;
                my_Vecs.PrimaryColor = my_vecsPrimaryColor;
                my_Vecs.SecondaryColor = my_vecsSecondaryColor;
                my_Vecs.Livery = my_vecsLivery;

                // my_vecs0, my_vecs_modle0 and my_vecsNumber0 grow together, so one index
                // identifies a vehicle, its model name and its number.
                my_vecs0.Add(my_Vecs);
                my_vecs_modle0.Add(my_vecsModel);
                my_vecsNumber0.Add(my_vecsNumber);
                }
                // Released after every iteration, including skipped models, so each requested
                // model is released once.
                my_vecs_modle2.MarkAsNoLongerNeeded();
            }


            // ==================== VECTICES =============================================

            //Load Objevtives

            Objevtives(my_objective, my_objective_pedsModel, my_objectivePed_task, Objectives_Weapon, my_objectivevec_primary, my_objectivevec_secondary, 0, my_Objectivepos2, true, Objectives_Text, Objectives_Heading, my_destinationPos2, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, ObjectiveWantedLevel);

            //==========================objective peds=================================

            missionPedData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_peds0.txt");
            // TotalPeds is the configured count. Peds whose model fails to load are not counted in
            // my_peds0 or any of the parallel ped lists.
            TotalPeds = missionPedData.GetValue<int>("settings", "my_peds0Count", 0);
            for (int i = 0; i < TotalPeds; i++)
            {

                float my_pedsx = missionPedData.GetValue<float>("settings", "my_peds0[" + i + "]Positionx", 0);
                float my_pedsy = missionPedData.GetValue<float>("settings", "my_peds0[" + i + "]Positiony", 0);
                float my_pedsz = missionPedData.GetValue<float>("settings", "my_peds0[" + i + "]Positionz", 0);

                // The ped model is a name string. The loop reads every value for the entry,
                // including appearance data, before checking whether the model can load.
                string my_pedsModel = missionPedData.GetValue<string>("settings", "my_peds0[" + i + "]Model", "");
                float my_pedsHeading = missionPedData.GetValue<float>("settings", "my_peds0[" + i + "]Heading", 0);

                // Waypoint, task, seat position, scenario and the ranges below are passed to
                // tasks. They are not applied directly in this method.
                int my_pedsWaypoint = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]my_peds_waypoint", 0);

                int my_pedsTask = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]Task", 0);

                // The default "PICKUP_WEAPON_PISTOL" is not one of the weapon switch cases below.
                // A ped with no Weapon key therefore gets no weapon from that switch.
                string my_pedsWeapon = missionPedData.GetValue<string>("settings", "my_peds0[" + i + "]Weapon", "PICKUP_WEAPON_PISTOL");

                // The Group value picks one of four setups further down, and only when
                // modActivated is set. Values outside 0 to 3 leave the ped without a relationship
                // group or blip from this method.
                int my_pedsGroup = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]Group", 0);

                int my_pedsSeatPosition = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]SeatPosition", 0);

                // "Default", "Random" and "Custom" are the recognised values. Anything else
                // applies no variation call at all.
                string my_pedsVariaition = missionPedData.GetValue<string>("settings", "my_peds0[" + i + "]my_peds_variation", "Default");

                //===============================================================================

                int my_pedsAccuracy = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]my_peds_Accuracy", 60);
                // Health and armour are not set on the ped here; they are passed to tasks and
                // stored in lists. The ped's MaxHealth is set to 1000 separately below.
                int my_pedsHealth = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]my_peds_Health", 100);

                int my_pedsArmour = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]my_peds_Armour", 0);

                // Kept as text, not as a bool. The switch below acts only on the exact strings
                // "True" and "False"; other text leaves the ped's invincibility unchanged.
                string my_pedsInvincible = missionPedData.GetValue<string>("settings", "my_peds0[" + i + "]my_peds_Invincible", "False");

                float my_pedsDrivingSpeed = missionPedData.GetValue<float>("settings", "my_peds0[" + i + "]my_peds_DrivingSpeed", 60);

                string my_pedsDrivingStyle = missionPedData.GetValue<string>("settings", "my_peds0[" + i + "]my_peds_DrivingStyle", "Normal");

                float my_pedsCombatEngaugeRange = missionPedData.GetValue<float>("settings", "my_peds0[" + i + "]my_peds_CombatEngaugeRange", 30);

                float my_pedsCombatAbility = missionPedData.GetValue<float>("settings", "my_peds0[" + i + "]my_peds_Combat_Ability", 10);

                // This text is used only to derive blockHair below and is stored unchanged in
                // my_peds_CanLeaveGuardRange0.
                string my_pedsCanLeaveGuardRange = missionPedData.GetValue<string>("settings", "my_peds0[" + i + "]my_peds_CanLeaveGuardRange", "False");

                float my_pedsGuardRange = missionPedData.GetValue<float>("settings", "my_peds0[" + i + "]my_peds_GuardRange", 15);

                int my_pedsVecFallowDist = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]my_peds_VecFallowDist", 5);

                float my_pedsseeingRange = missionPedData.GetValue<float>("settings", "my_peds0[" + i + "]my_peds_seeingRange", 30);

                float my_pedshearingRange = missionPedData.GetValue<float>("settings", "my_peds0[" + i + "]my_peds_hearingRange", 60);

                int my_pedsgroup_numb = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]my_peds_group_numb", 0);

                string my_pedsscenariot = missionPedData.GetValue<string>("settings", "my_peds0[" + i + "]my_peds_senario", "WORLD_HUMAN_SMOKING");

                // Passed both to combat attribute 3 in the group setup and to tasks.
                bool my_pedscanexitvehi = missionPedData.GetValue<bool>("settings", "my_peds0[" + i + "]my_peds_can_exit_vehicle", false);

                //===============================================================================

                int my_pedsCOMPONENT_FACE_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_FACE_DRAWABLE", 0);
                // Each of the twelve components has a drawable and a texture index defaulting to
                // 0. They are used only when the variation is "Custom".
                int my_pedsCOMPONENT_FACE_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_FACE_TEXTURE", 0);

                int my_pedsCOMPONENT_HEAD_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_HEAD_DRAWABLE", 0);
                int my_pedsCOMPONENT_HEAD_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_HEAD_TEXTURE", 0);

                int my_pedsCOMPONENT_HAIR_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_HAIR_DRAWABLE", 0);
                int my_pedsCOMPONENT_HAIR_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_HAIR_TEXTURE", 0);

                int my_pedsCOMPONENT_TORSO_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_TORSO_DRAWABLE", 0);
                int my_pedsCOMPONENT_TORSO_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_TORSO_TEXTURE", 0);

                int my_pedsCOMPONENT_LEGS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_LEGS_DRAWABLE", 0);
                int my_pedsCOMPONENT_LEGS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_LEGS_TEXTURE", 0);

                int my_pedsCOMPONENT_HANDS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_HANDS_DRAWABLE", 0);
                int my_pedsCOMPONENT_HANDS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_HANDS_TEXTURE", 0);

                int my_pedsCOMPONENT_FEET_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_FEET_DRAWABLE", 0);
                int my_pedsCOMPONENT_FEET_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_FEET_TEXTURE", 0);

                int my_pedsCOMPONENT_EYES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_EYES_DRAWABLE", 0);
                int my_pedsCOMPONENT_EYES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_EYES_TEXTURE", 0);

                int my_pedsCOMPONENT_ACCESSORIES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_ACCESSORIES_DRAWABLE", 0);
                int my_pedsCOMPONENT_ACCESSORIES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_ACCESSORIES_TEXTURE", 0);

                int my_pedsCOMPONENT_TASKS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_TASKS_DRAWABLE", 0);
                int my_pedsCOMPONENT_TASKS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_TASKS_TEXTURE", 0);

                int my_pedsCOMPONENT_TEXTURES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_TEXTURES_DRAWABLE", 0);
                int my_pedsCOMPONENT_TEXTURES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_TEXTURES_TEXTURE", 0);

                int my_pedsCOMPONENT_TORSO2_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_TORSO2_DRAWABLE", 0);
                int my_pedsCOMPONENT_TORSO2_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]COMPONENT_TORSO2_TEXTURE", 0);

                //===============================================================================

                int my_pedsPROP_HATS_INDEX = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]PROP_HATS_INDEX", -1);
                // Prop indices default to -1, not 0. A missing hat, glasses or ears entry
                // therefore holds -1 when it reaches the validity check.
                int my_pedsPROP_HATS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]PROP_HATS_TEXTURE", -1);

                int my_pedsPROP_GLASSES_INDEX = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]PROP_GLASSES_INDEX", -1);
                int my_pedsPROP_GLASSES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]PROP_GLASSES_TEXTURE", -1);

                int my_pedsPROP_EARS_INDEX = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]PROP_EARS_INDEX", -1);
                int my_pedsPROP_EARS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds0[" + i + "]PROP_EARS_TEXTURE", -1);

                // blockHair starts true and only "True" turns it off. For example "False" gives
                // true, "True" gives false, and any other text leaves it true.
                bool blockHair = true;

                switch (my_pedsCanLeaveGuardRange)
                {
                    case "True":
                        blockHair = false;
                        break;

                    case "False":
                        blockHair = true;
                        break;
                }

                Vector3 my_peds_pos1;
                my_peds_pos1.X = my_pedsx;
                my_peds_pos1.Y = my_pedsy;
                my_peds_pos1.Z = my_pedsz;

                // Same load gate and unbounded wait as props and vehicles. A failed model leaves
                // every per-ped list without an entry for this index.
                var my_peds_modle2 = new Model(my_pedsModel);
                my_peds_modle2.Request(250);

                if (my_peds_modle2.IsInCdImage && my_peds_modle2.IsValid)
                {
                    while (!my_peds_modle2.IsLoaded) Wait(50);
                    var my_peds = World.CreatePed(my_peds_modle2, my_peds_pos1, my_pedsHeading);
                    // Only MaxHealth is raised here. The configured health value travels to tasks
                    // instead.
                    my_peds.MaxHealth = 1000;

                    //===============================================================================

                    switch (my_pedsVariaition)
                    {
                        case "Default":
                            Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, my_peds);
                            break;

                        // The true argument is passed with the random variation call; Default
                        // takes the ped alone.
                        case "Random":
                            Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, my_peds, true);
                            break;

                        case "Custom":

                            // In the Custom case each component slot 0 to 11 is tested with
                            // IS_PED_COMPONENT_VARIATION_VALID using the same drawable, texture
                            // and palette 2. It is set only if valid, so a bad pair leaves that
                            // slot as the model's default.
                            bool COMPONENT_FACE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 0, my_pedsCOMPONENT_FACE_DRAWABLE, my_pedsCOMPONENT_FACE_TEXTURE, 2);
                            if (COMPONENT_FACE == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 0, my_pedsCOMPONENT_FACE_DRAWABLE, my_pedsCOMPONENT_FACE_TEXTURE, 2); }

                            bool COMPONENT_HEAD = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 1, my_pedsCOMPONENT_HEAD_DRAWABLE, my_pedsCOMPONENT_HEAD_TEXTURE, 2);
                            if (COMPONENT_HEAD == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 1, my_pedsCOMPONENT_HEAD_DRAWABLE, my_pedsCOMPONENT_HEAD_TEXTURE, 2); }

                            bool COMPONENT_HAIR = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 2, my_pedsCOMPONENT_HAIR_DRAWABLE, my_pedsCOMPONENT_HAIR_TEXTURE, 2);
                            if (COMPONENT_HAIR == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 2, my_pedsCOMPONENT_HAIR_DRAWABLE, my_pedsCOMPONENT_HAIR_TEXTURE, 2); }

                            bool COMPONENT_TORSO = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 3, my_pedsCOMPONENT_TORSO_DRAWABLE, my_pedsCOMPONENT_TORSO_TEXTURE, 2);
                            if (COMPONENT_TORSO == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 3, my_pedsCOMPONENT_TORSO_DRAWABLE, my_pedsCOMPONENT_TORSO_TEXTURE, 2); }

                            bool COMPONENT_LEGS = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 4, my_pedsCOMPONENT_LEGS_DRAWABLE, my_pedsCOMPONENT_LEGS_TEXTURE, 2);
                            if (COMPONENT_LEGS == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 4, my_pedsCOMPONENT_LEGS_DRAWABLE, my_pedsCOMPONENT_LEGS_TEXTURE, 2); }

                            bool COMPONENT_HANDS = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 5, my_pedsCOMPONENT_HANDS_DRAWABLE, my_pedsCOMPONENT_HANDS_TEXTURE, 2);
                            if (COMPONENT_HANDS == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 5, my_pedsCOMPONENT_HANDS_DRAWABLE, my_pedsCOMPONENT_HANDS_TEXTURE, 2); }

                            bool COMPONENT_FEET = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 6, my_pedsCOMPONENT_FEET_DRAWABLE, my_pedsCOMPONENT_FEET_TEXTURE, 2);
                            if (COMPONENT_FEET == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 6, my_pedsCOMPONENT_FEET_DRAWABLE, my_pedsCOMPONENT_FEET_TEXTURE, 2); }

                            bool COMPONENT_EYES = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 7, my_pedsCOMPONENT_EYES_DRAWABLE, my_pedsCOMPONENT_EYES_TEXTURE, 2);
                            if (COMPONENT_EYES == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 7, my_pedsCOMPONENT_EYES_DRAWABLE, my_pedsCOMPONENT_EYES_TEXTURE, 2); }

                            bool COMPONENT_ACCESSORIES = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 8, my_pedsCOMPONENT_ACCESSORIES_DRAWABLE, my_pedsCOMPONENT_ACCESSORIES_TEXTURE, 2);
                            if (COMPONENT_ACCESSORIES == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 8, my_pedsCOMPONENT_ACCESSORIES_DRAWABLE, my_pedsCOMPONENT_ACCESSORIES_TEXTURE, 2); }

                            bool COMPONENT_TASKS = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 9, my_pedsCOMPONENT_TASKS_DRAWABLE, my_pedsCOMPONENT_TASKS_TEXTURE, 2);
                            if (COMPONENT_TASKS == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 9, my_pedsCOMPONENT_TASKS_DRAWABLE, my_pedsCOMPONENT_TASKS_TEXTURE, 2); }

                            bool COMPONENT_TEXTURES = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 10, my_pedsCOMPONENT_TEXTURES_DRAWABLE, my_pedsCOMPONENT_TEXTURES_TEXTURE, 2);
                            if (COMPONENT_TEXTURES == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 10, my_pedsCOMPONENT_TEXTURES_DRAWABLE, my_pedsCOMPONENT_TEXTURES_TEXTURE, 2); }

                            bool COMPONENT_TORSO2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 11, my_pedsCOMPONENT_TORSO2_DRAWABLE, my_pedsCOMPONENT_TORSO2_TEXTURE, 2);
                            if (COMPONENT_TORSO2 == true) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 11, my_pedsCOMPONENT_TORSO2_DRAWABLE, my_pedsCOMPONENT_TORSO2_TEXTURE, 2); }

                            //Clear props
                            Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds);

                            //============================Props=========================================

                            bool PROP_HATS = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds, 0, my_pedsPROP_HATS_INDEX, my_pedsPROP_HATS_TEXTURE, 2);
                            // Existing props are cleared first, so only hat, glasses and ears
                            // entries that pass the validity test end up on the ped. Slots 0, 1
                            // and 2 are used in that order.
                            if (PROP_HATS == true) { Function.Call(Hash.SET_PED_PROP_INDEX, my_peds, 0, my_pedsPROP_HATS_INDEX, my_pedsPROP_HATS_TEXTURE, 2); }

                            bool PROP_GLASSES = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds, 1, my_pedsPROP_GLASSES_INDEX, my_pedsPROP_GLASSES_TEXTURE, 2);
                            if (PROP_GLASSES == true) { Function.Call(Hash.SET_PED_PROP_INDEX, my_peds, 1, my_pedsPROP_GLASSES_INDEX, my_pedsPROP_GLASSES_TEXTURE, 2); }

                            bool PROP_EARS = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds, 2, my_pedsPROP_EARS_INDEX, my_pedsPROP_EARS_TEXTURE, 2);
                            if (PROP_EARS == true) { Function.Call(Hash.SET_PED_PROP_INDEX, my_peds, 2, my_pedsPROP_EARS_INDEX, my_pedsPROP_EARS_TEXTURE, 2); }

                            break;
                    }

                    //===============================================================================
                    my_peds.IsPersistent = true;

                    // Every recognised name gives 1000 rounds and equips the weapon at once with
                    // ammo loaded. The case text must match the WeaponHash member name exactly,
                    // including case.
                    switch (my_pedsWeapon)
                    {
                        case "Unarmed":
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

                    //===============================================================================

                    if (modActivated)
                    {

                        switch (my_pedsGroup)
                        {
                            // Case 0 joins the player's relationship group, starts combat against
                            // hated targets within the engage range, and shows a yellow friend
                            // blip at scale 0.7.
                            case 0:
                                my_peds.RelationshipGroup = player_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, 46, true);// always fight
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, 3, my_pedscanexitvehi);// can leave vehicle

                                my_peds.Task.FightAgainstHatedTargets(my_pedsCombatEngaugeRange);
                                my_peds.AddBlip();
                                my_peds.CurrentBlip.Scale = 0.7f;
                                string my_peds2 = "BLIP_FRIEND";
                                setBlipText(my_peds.CurrentBlip, my_peds2, 2);
                                my_peds.CurrentBlip.Color = BlipColor.Yellow;
                                break;

                            // Case 1 sets the enemy relationship group with a red blip. Scale is
                            // assigned 0.7 and then 0, and the later value wins, so the blip is
                            // left at scale 0.
                            case 1:
                                my_peds.RelationshipGroup = enemy_group_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, 46, true);// always fight
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, 3, my_pedscanexitvehi);// can leave vehicle

                                my_peds.Task.FightAgainstHatedTargets(my_pedsCombatEngaugeRange);
                                my_peds.AddBlip();
                                my_peds.CurrentBlip.Scale = 0.7f;
                                my_peds.CurrentBlip.Color = BlipColor.Red;
                                my_peds.CurrentBlip.Scale = 0;

                                break;

                            // Case 2 does the same as case 0 and also adds the ped to the player's
                            // own group as a permanent member. It uses the configured passenger
                            // seat and shows a green blip.
                            case 2:
                                my_peds.RelationshipGroup = player_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, 46, true);// always fight
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, 3, my_pedscanexitvehi);// can leave vehicle

                                // The group handle is fetched from the player each time and stored
                                // in the player_group field before the ped joins it.
                                player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, Game.Player.Handle);
                                Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, my_peds, player_group);
                                Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, my_peds, true);
                                Function.Call(Hash.SET_PED_GROUP_MEMBER_PASSENGER_INDEX, my_peds, my_pedsSeatPosition);
                                // Sets the formation of the player's whole group, so it also
                                // affects any other members already in it.
                                Function.Call(Hash.SET_GROUP_FORMATION, player_group, 0);

                                my_peds.Task.FightAgainstHatedTargets(my_pedsCombatEngaugeRange);
                                my_peds.AddBlip();
                                my_peds.CurrentBlip.Scale = 0.7f;
                                string my_peds3 = "BLIP_FRIEND";
                                setBlipText(my_peds.CurrentBlip, my_peds3, 2);
                                my_peds.CurrentBlip.Color = BlipColor.Green;
                                break;
                            // Case 3 uses the respect relationship group and starts no fight task.
                            case 3:
                                my_peds.RelationshipGroup = Respect_group_Relationship_group;

                                // Equipping Unarmed here comes after the weapon switch, so the ped
                                // ends up holding no weapon whichever weapon the file named.
                                my_peds.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                                my_peds.AddBlip();
                                my_peds.CurrentBlip.Scale = 0.7f;
                                string my_peds1 = "BLIP_FRIEND";
                                setBlipText(my_peds.CurrentBlip, my_peds1, 2);
                                my_peds.CurrentBlip.Color = BlipColor.Yellow;
                                break;
                        }
                    }
                    //===============================================================================

                    tasks(my_pedsTask, my_peds, my_pedsWaypoint, my_pedsVecFallowDist, my_pedscanexitvehi, my_pedsscenariot, my_pedsseeingRange, my_pedsSeatPosition, my_pedshearingRange, my_pedsHealth, my_pedsGuardRange, my_pedsDrivingSpeed, my_pedsCombatEngaugeRange, my_pedsCombatAbility, blockHair, my_pedsArmour);

                    //===============================================================================
                    switch (my_pedsInvincible)
                    {
                        // Only the exact strings "True" and "False" change invincibility.
                        case "True":
                            my_peds.IsInvincible = true;
                            break;

                        case "False":
                            my_peds.IsInvincible = false;
                            break;
                    }
                    // An unrecognised style string leaves the ped's driving style as it was after
                    // creation and tasks.
                    switch (my_pedsDrivingStyle)
                    {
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
                    //===============================================================================

                    my_peds0.Add(my_peds);
                    // From here every per-ped list gets one entry, so index n in each describes
                    // the ped at my_peds0[n]. Add or remove entries in all of them together.
                    my_peds_modle0.Add(my_pedsModel);
                    my_peds_Accuracy0.Add(my_pedsAccuracy);
                    // Accuracy is applied after the list appends and after tasks, so this value is
                    // the one the ped keeps unless other code changes it later.
                    my_peds.Accuracy = my_pedsAccuracy;
                    my_peds_Health0.Add(my_pedsHealth);
                    my_peds_Armour0.Add(my_pedsArmour);
                    my_peds_Invincible0.Add(my_pedsInvincible);
                    my_peds_DrivingSpeed0.Add(my_pedsDrivingSpeed);
                    my_peds_DrivingStyle0.Add(my_pedsDrivingStyle);
                    my_peds_CombatEngaugeRange0.Add(my_pedsCombatEngaugeRange);
                    my_peds_Combat_Ability0.Add(my_pedsCombatAbility);
                    my_peds_CanLeaveGuardRange0.Add(my_pedsCanLeaveGuardRange);
                    my_peds_GuardRange0.Add(my_pedsGuardRange);
                    my_peds_VecFallowDist0.Add(my_pedsVecFallowDist);
                    my_peds_seeingRange0.Add(my_pedsseeingRange);
                    my_peds_hearingRange0.Add(my_pedshearingRange);
                    my_peds_group_numb0.Add(my_pedsgroup_numb);
                    my_peds_group_0.Add(my_pedsGroup);
                    my_peds_seatpos0.Add(my_pedsSeatPosition);
                    my_peds_variation0.Add(my_pedsVariaition);
                    my_peds_task0.Add(my_pedsTask);
                    my_peds_senario0.Add(my_pedsscenariot);
                    my_peds_can_exit_vehicle0.Add(my_pedscanexitvehi);

                }
                // Released after every iteration, whether or not the ped was created.
                my_peds_modle2.MarkAsNoLongerNeeded();




            }



            // missionPropData is reused a third time, here for the health pickup file. The earlier
            // prop data in it is no longer needed by this point.
            missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_pickups_health0.txt");
            int health_pickup_count0 = missionPropData.GetValue<int>("settings", "pickups_health0Count", 0);
            if (health_pickup_count0 > 0)
            {
                for (int i = 0; i < health_pickup_count0; i++)
                {
                    float health_pickupx = missionPropData.GetValue<float>("settings", "pickups_health0[" + i + "]Positionx", 0);
                    float health_pickupy = missionPropData.GetValue<float>("settings", "pickups_health0[" + i + "]Positiony", 0);
                    float health_pickupz = missionPropData.GetValue<float>("settings", "pickups_health0[" + i + "]Positionz", 0);
                    int health_p = Function.Call<int>(Hash.GET_HASH_KEY, "PICKUP_HEALTH_STANDARD");
                    Model health_pickup = new Model("prop_ld_health_pack");
                    health_pickup.Request(250);
                    if (health_pickup.IsInCdImage && health_pickup.IsValid)
                    {
                        while (!health_pickup.IsLoaded) Wait(50);
                        Vector3 health_pickupPos;
                        health_pickupPos.X = health_pickupx;
                        health_pickupPos.Y = health_pickupy;
                        health_pickupPos.Z = health_pickupz;
                        // The pickup uses the same vector for position and rotation and a value of
                        // 100, and is recorded in my_pickups_health0 only when the model loaded.
                        Pickup healthPickup = World.CreatePickup(PickupType.HealthStandard, health_pickupPos, health_pickupPos, health_pickup, 100);
                        my_pickups_health0.Add(healthPickup);
                    }
                    // Released after every pickup attempt, whether or not a pickup was created.
                    health_pickup.MarkAsNoLongerNeeded();

                    // The blip sits outside the model check, so a blip is added for every
                    // configured entry. my_health_Blips0 can therefore hold more items than
                    // my_pickups_health0.
                    Blip healthBlip = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, health_pickupx, health_pickupy, health_pickupz);
                    healthBlip.Sprite = BlipSprite.Health;
                    healthBlip.Color = BlipColor.Green;
                    healthBlip.Scale = 1f;
                    my_health_Blips0.Add(healthBlip);
                }
            }

            // Same pattern as health, with the armour model, ArmourStandard type and a blue armour
            // blip.
            missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_pickups_armor0.txt");
            int armor_pickup_count0 = missionPropData.GetValue<int>("settings", "pickups_armor0Count", 0);
            if (armor_pickup_count0 > 0)
            {
                for (int i = 0; i < armor_pickup_count0; i++)
                {
                    float armor_pickupx = missionPropData.GetValue<float>("settings", "pickups_armor0[" + i + "]Positionx", 0);
                    float armor_pickupy = missionPropData.GetValue<float>("settings", "pickups_armor0[" + i + "]Positiony", 0);
                    float armor_pickupz = missionPropData.GetValue<float>("settings", "pickups_armor0[" + i + "]Positionz", 0);
                    int armor_p = Function.Call<int>(Hash.GET_HASH_KEY, "prop_armour_pickup");
                    Model armor_pickup = new Model("prop_armour_pickup");
                    armor_pickup.Request(250);
                    if (armor_pickup.IsInCdImage && armor_pickup.IsValid)
                    {
                        while (!armor_pickup.IsLoaded) Wait(50);
                        Vector3 armor_pickupPos;
                        armor_pickupPos.X = armor_pickupx;
                        armor_pickupPos.Y = armor_pickupy;
                        armor_pickupPos.Z = armor_pickupz;
                        // Added to my_armor_pickups0 only on a successful model load, while the
                        // blip below is always added.
                        Pickup armorPickup = World.CreatePickup(PickupType.ArmourStandard, armor_pickupPos, armor_pickupPos, armor_pickup, 100);
                        my_armor_pickups0.Add(armorPickup);
                    }
                    armor_pickup.MarkAsNoLongerNeeded();

                    // Each configured armour entry gets a coordinate blip at scale 1, recorded in
                    // my_armor_Blips0.
                    Blip armorBlip = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, armor_pickupx, armor_pickupy, armor_pickupz);
                    armorBlip.Sprite = BlipSprite.Armor;
                    armorBlip.Color = BlipColor.Blue;
                    armorBlip.Scale = 1f;
                    my_armor_Blips0.Add(armorBlip);
                }
            }








            //==========================================================================================


            MissionFlow = 3;
            // MissionFlow was set to 3 just before this, so the stage counts as loaded before the
            // cutscene, objective music and text messages start.
            Cutscenes0();
            // The music setting and file come from objective_music0.
            PlayObjectiveMusic(objective_music0.Setting, objective_music0.File);
            PlayTextMessageSet0();
        }


    }
}
