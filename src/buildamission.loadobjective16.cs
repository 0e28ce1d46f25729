/*
 * Builds one mission objective from text files under scripts//bam//missions//<TITLE>. It runs only
 * while MissionFlow is 32 and the mission-passed screen is not showing. It reads the objective's
 * settings from Objectives.txt and applies a wanted-level rule. It then spawns props, optional
 * cargobob props, vehicles, peds and health pickups from their own suffix-15 files, appending each
 * created entity and its settings to lists owned by the partial class. The objective itself goes
 * to Objevtives between the vehicle and ped steps, and MissionFlow then moves to 33 before the
 * cutscene, music and text-message routines run.
 */
using System; // strings.
using System.IO; // Files.
using System.Collections; // for arrays.
using System.Collections.Generic; // For Lists.
using System.Drawing; // For drawing menus.
using System.Windows.Forms; // Need this for keys and keyboard.
using GTA; //GTA V SCRIPTHOOK.
using GTA.Native; //for Invoker.
using GTA.Math; //for Vectors 

public partial class buildamission : Script
{
       //  start Objective16 
        private void LoadObjective16()
        {
            // Both conditions must hold or the method does nothing. Because it sets MissionFlow to
            // 33 before returning, a caller that invokes it repeatedly gets one load each time
            // MissionFlow becomes 32.
            if (MissionFlow == 32 && DisplayMissionPassedScreen == false)
            {
                // missionData is a class field, replaced here with this mission's objective file,
                // so TITLE must already name the mission folder when this runs.
                missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
                // Every key read below lives in the settings section and carries the index [16]. A
                // missing key yields the default given as the last argument: an absent Type or ped
                // model gives an empty string, and an absent ped task gives 1.
                String my_Objective16_Type = missionData.GetValue<String>("settings", "Objectives[16]Type", "");
                String my_Objectivepeds_modle16_Type = missionData.GetValue<String>("settings", "my_Objective_pedsModel[16]Type", "");
                int my_Objectivepeds_Task16_Type = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[16]Type", 1);
                // Both colours fall back to VehicleColor.Blue when the keys are absent. In this
                // method they are only passed on to Objevtives.
                VehicleColor my_Objectivevecs_PrimaryColor16_Type = missionData.GetValue<VehicleColor>("settings", "my_vecs[16]PrimaryColor", VehicleColor.Blue);
                VehicleColor my_Objectivevecs_SecondaryColor16 = missionData.GetValue<VehicleColor>("settings", "my_vecs[16]SecondaryColor", VehicleColor.Blue);
                // The weapon, text and heading are read here but not applied here; they travel to
                // Objevtives together with the rest of this block.
                String my_Objective16_Weapon = missionData.GetValue<String>("settings", "Objectives[16]Weapon", "");
                String my_Objective16_Text = missionData.GetValue<String>("settings", "Objectives[16]Text", "");
                float my_Objective16_Heading = missionData.GetValue<float>("settings", "Objectives[16]Heading", 0);
                // The three coordinates default to 0, so a mission without destination keys gets
                // the point (0, 0, 0). The has_destinationPos flag read next records whether a
                // destination is meant at all.
                float my_Objective16_destinationPosx = missionData.GetValue<float>("settings", "Objectives[16]my_destinationPosx", 0);
                float my_Objective16_destinationPosy = missionData.GetValue<float>("settings", "Objectives[16]my_destinationPosy", 0);
                float my_Objective16_destinationPosz = missionData.GetValue<float>("settings", "Objectives[16]my_destinationPosz", 0);
                Boolean my_objective16_has_destinationPos = missionData.GetValue<bool>("settings", "Objectives[16]my_objective_has_destinationPos", false);
                // The pickup flag, pickup type, kill-all flag and pickup text are likewise only
                // forwarded to Objevtives, with false and empty-string defaults.
                Boolean my_Objectiveped16_Has_Pickup = missionData.GetValue<bool>("settings", "Objectives[16]my_Objectiveped_Has_Pickup", false);
                String my_Objectiveped16_Pickup_Type = missionData.GetValue<String>("settings", "Objectives[16]my_Objectiveped_Pickup_Type", "");
                Boolean my_Objectiveped16_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[16]my_Objectiveped_kill_all_actors", false);
                String my_Objectiveped16_Pickup_Text = missionData.GetValue<String>("settings", "Objectives[16]my_Objectiveped_Pickup_Text", "");
                // Objective 16's wanted-level string is not applied in this method. It is
                // forwarded as the last argument of the Objevtives call.
                String my_Objective16_WantedLevel = missionData.GetValue<String>("settings", "Objectives[16]ObjectiveWantedLevel", "No Change");
                // The wanted-level rule applied below is read from the [15] key instead, with "No
                // Change" as the default when the key is missing.
                String my_Objective15_WantedLevel = missionData.GetValue<String>("settings", "Objectives[15]ObjectiveWantedLevel", "No Change");//this just for check. 
                // The GetValue default only covers a missing key. A key that is present but empty
                // is normalised to "No Change" here, so the switch treats it as no change.
                if (my_Objective15_WantedLevel == "")//this just for check. 
                {
                my_Objective15_WantedLevel = "No Change";                
            }
                // The plain digits "0" to "5" set only the current wanted level. "Change + Max N"
                // also caps Game.MaxWantedLevel and copies N into max_Wanted. Any other string
                // matches no case and leaves all three untouched. Example: "Change + Max 2" sets
                // the cap to 2, the level to 2 and max_Wanted to 2, while "3" sets the level to 3
                // and leaves the cap alone.
                switch (my_Objective15_WantedLevel)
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
                        // The cap is written before the level in each "Change + Max" case, so at
                        // the moment the level is set, the cap already equals it.
                        Game.MaxWantedLevel = 0;
                        Game.Player.WantedLevel = 0;
                        // max_Wanted is a class field, so the cap chosen here outlives this
                        // method.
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
                // Assembled from the three destination floats. With no destination keys it stays
                // (0, 0, 0).
                var objectiveDestination = new Vector3();
                objectiveDestination.X = my_Objective16_destinationPosx;
                objectiveDestination.Y = my_Objective16_destinationPosy;
                objectiveDestination.Z = my_Objective16_destinationPosz;
                // load_destinationPos is a class field overwritten here on every run, so it holds
                // this objective's setting until something else writes it.
                if (my_objective16_has_destinationPos)
                {
                    load_destinationPos = true;
                }
                else
                {
                    load_destinationPos = false;
                }
                // The destination is appended whether or not the flag is set, so my_destinationPos
                // gains exactly one entry each time this method runs.
                my_destinationPos.Add(objectiveDestination);
                // temp is a class-level vector used as scratch for the objective position. Its
                // components are copied into the local col right away, and col is the value passed
                // to Objevtives.
                temp.X = missionData.GetValue<float>("settings", "Objectives[16]Positionx", 0);
                temp.Y = missionData.GetValue<float>("settings", "Objectives[16]Positiony", 0);
                temp.Z = missionData.GetValue<float>("settings", "Objectives[16]Positionz", 0);
                var col = new Vector3();
                col.X = temp.X;
                col.Y = temp.Y;
                col.Z = temp.Z;
                // Plain props for this objective come from my_Props15.txt. missionPropData is a
                // class field that is reused below for the cargobob and health-pickup files.
                missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_Props15.txt");
                // An absent count key gives 0, which skips the loop and spawns no props.
                var TotalProps = missionPropData.GetValue<int>("settings", "my_props15Count", 0);

                // Index i reads keys of the form my_props15[i]..., so entries must be numbered
                // from 0 upward to the count. An index with no keys yields all the defaults.
                for (int prop = 0; prop < TotalProps; prop++)
                {
                    // Position and heading default to 0 for any missing key.
                    float PropPosx = missionPropData.GetValue<float>("settings", "my_props15[" + prop + "]Positionx", 0);
                    float PropPosy = missionPropData.GetValue<float>("settings", "my_props15[" + prop + "]Positiony", 0);
                    float PropPosz = missionPropData.GetValue<float>("settings", "my_props15[" + prop + "]Positionz", 0);
                    String PropModel = missionPropData.GetValue<String>("settings", "my_props15[" + prop + "]Model", "");
                    float PropHeading = missionPropData.GetValue<float>("settings", "my_props15[" + prop + "]Heading", 0);
                    //create Prop.
                    int hash = int.Parse(PropModel);
                    var pos = new Vector3();
                    pos.X = PropPosx;
                    pos.Y = PropPosy;
                    pos.Z = PropPosz;
                    // Request(250) asks the game to stream the model. The IsInCdImage and IsValid
                    // check then filters out hashes the game does not know, so such an entry
                    // creates nothing and adds nothing to my_Props15.
                    Model Pmodel = new Model(hash);
                    Pmodel.Request(250);
                    // For a valid model, the loop polls IsLoaded every 50 ms. Script.Wait yields
                    // to the game between polls so streaming can progress, and the prop is created
                    // only after the model is loaded.
                    if (Pmodel.IsInCdImage && Pmodel.IsValid)
                    {
                        while (!Pmodel.IsLoaded) Script.Wait(50);
                        // Only a heading is stored, so every prop is spawned upright with rotation
                        // (0, 0, heading). Example: heading 90 gives rotation (0, 0, 90).
                        var rota = new Vector3();
                        rota.X = 0;
                        rota.Y = 0;
                        rota.Z = PropHeading;
                        // The two true arguments ask for a dynamic prop placed on the ground. The
                        // created prop is appended to my_Props15 only inside this branch.
                        Prop my_Props_things = World.CreateProp(Pmodel, pos, rota, true, true);
                        my_Props15.Add(my_Props_things);
                    }
                    // The model is released for every entry, whether or not a prop was created, so
                    // no streaming request is left open.
                    Pmodel.MarkAsNoLongerNeeded();
                }


                // The cargobob file is optional. When it is absent, TotalProps is forced to 0 and
                // missionPropData keeps the plain-props settings, which the skipped loop then
                // never reads.
                if (File.Exists("scripts//bam//missions//" + TITLE + "//my_cargobob_Props15.txt"))//since its optional some missio has it some not.      
                {
                    missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_cargobob_Props15.txt");
                    // The count key is my_cargobob_Props15Count, and its default of 0 also skips
                    // the loop when the file exists without it.
                    TotalProps = missionPropData.GetValue<int>("settings", "my_cargobob_Props15Count", 0);
                }
                else
                {
                    TotalProps = 0;
                }
               
                // Entries are read as my_cargobob_Props15[i] for i from 0 to the count, in the
                // same numbering scheme as the plain props.
                for (int prop = 0; prop < TotalProps; prop++)
                {
                    float cargobob_PropPosx = missionPropData.GetValue<float>("settings", "my_cargobob_Props15[" + prop + "]Positionx", 0);
                    float cargobob_PropPosy = missionPropData.GetValue<float>("settings", "my_cargobob_Props15[" + prop + "]Positiony", 0);
                    float cargobob_PropPosz = missionPropData.GetValue<float>("settings", "my_cargobob_Props15[" + prop + "]Positionz", 0);
                    String cargobob_PropModel = missionPropData.GetValue<String>("settings", "my_cargobob_Props15[" + prop + "]my_cargobob_Props_model", "");
                    float cargobob_PropHeading = missionPropData.GetValue<float>("settings", "my_cargobob_Props15[" + prop + "]Heading", 0);
                    // The group value defaults to 1 and is only stored, never applied, in this
                    // method.
                    int my_cargobob_Props_gruop = missionPropData.GetValue<int>("settings", "my_cargobob_Props15[" + prop + "]my_cargobob_Props_gruop", 1);
                    //create Prop.
                    var cargobob_pos = new Vector3();
                    cargobob_pos.X = cargobob_PropPosx;
                    cargobob_pos.Y = cargobob_PropPosy;
                    cargobob_pos.Z = cargobob_PropPosz;
                    int cargobob_hash = Function.Call<int>(Hash.GET_HASH_KEY, cargobob_PropModel);
                    Model cargobob_Pmodel = new Model(cargobob_hash);
                    cargobob_Pmodel.Request(250);
                    if (cargobob_Pmodel.IsInCdImage && cargobob_Pmodel.IsValid)
                    {
                        while (!cargobob_Pmodel.IsLoaded) Script.Wait(50);
                        // As with plain props, only the heading is used for rotation, and the prop
                        // is placed dynamic and on the ground.
                        var cargobob_rota = new Vector3();
                        cargobob_rota.X = 0;
                        cargobob_rota.Y = 0;
                        cargobob_rota.Z = cargobob_PropHeading;
                        Prop cargobob_Props_things = World.CreateProp(cargobob_Pmodel, cargobob_pos, cargobob_rota, true, true);
                        // Each created cargobob prop gets its own blip, drawn with the crate-drop
                        // sprite in blue, so it shows on the map apart from plain props, which get
                        // none.
                        cargobob_Props_things.AddBlip();
                        cargobob_Props_things.CurrentBlip.Sprite = BlipSprite.CrateDrop;
                        cargobob_Props_things.CurrentBlip.Color = BlipColor.Blue;
                        // The three cargobob lists are appended together and only on success.
                        // Within this method, index i in my_cargobob_Props15,
                        // my_cargobob_Props_gruop15 and my_cargobob_Props_model15 therefore
                        // describes the same prop.
                        my_cargobob_Props15.Add(cargobob_Props_things);
                        my_cargobob_Props_gruop15.Add(my_cargobob_Props_gruop);
                        my_cargobob_Props_model15.Add(cargobob_PropModel);
                    }
                    // Released after each entry, created or not.
                    cargobob_Pmodel.MarkAsNoLongerNeeded();
                }
                // Vehicles come from my_vecs15.txt. TotalVehicles5 is a class field rather than a
                // local, so the count read here stays visible after the method returns.
                missionVecData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_vecs15.txt");
                TotalVehicles5 = missionVecData.GetValue<int>("settings", "my_vecs15Count", 0);

                // Entries are numbered my_vecs15[0] up to the count, each read independently.
                for (int Countvehicles = 0; Countvehicles < TotalVehicles5; Countvehicles++)
                {
                    float VechPosx = missionVecData.GetValue<float>("settings", "my_vecs15[" + Countvehicles + "]Positionx", 0);
                    float VechPosy = missionVecData.GetValue<float>("settings", "my_vecs15[" + Countvehicles + "]Positiony", 0);
                    float VechPosz = missionVecData.GetValue<float>("settings", "my_vecs15[" + Countvehicles + "]Positionz", 0);
                    String VechModel = missionVecData.GetValue<String>("settings", "my_vecs15[" + Countvehicles + "]Model", "");
                    float VechHeading = missionVecData.GetValue<float>("settings", "my_vecs15[" + Countvehicles + "]Heading", 0);
                    // Missing keys give livery 0, both colours Blue and vehicle number 0.
                    int VechLivery = missionVecData.GetValue<int>("settings", "my_vecs15[" + Countvehicles + "]Livery", 0);
                    VehicleColor VechPrimaryColor = missionVecData.GetValue<VehicleColor>("settings", "my_vecs15[" + Countvehicles + "]PrimaryColor", VehicleColor.Blue);
                    VehicleColor VechSecondaryColor = missionVecData.GetValue<VehicleColor>("settings", "my_vecs15[" + Countvehicles + "]SecondaryColor", VehicleColor.Blue);
                    int myvecsNumber = missionVecData.GetValue<int>("settings", "my_vecs15[" + Countvehicles + "]my_vecsNumber", 0);

                    var VehPos = new Vector3();
                    VehPos.X = VechPosx;
                    VehPos.Y = VechPosy;
                    VehPos.Z = VechPosz;
                    //load model befor spawn.
                    Model VehModel = new Model(VechModel);
                    VehModel.Request(250);
                    // Vehicle models are looked up by name. An unknown or invalid name skips
                    // creation and every list append for that entry, while a valid one is waited
                    // on in 50 ms steps before the native spawn call.
                    if (VehModel.IsInCdImage && VehModel.IsValid)
                    {
                        while (!VehModel.IsLoaded) Script.Wait(50); 
                    //Create Vehicle.
                    Vehicle my_vecs = Function.Call<Vehicle>(Hash.CREATE_VEHICLE, VehModel, VehPos.X, VehPos.Y, VehPos.Z, VechHeading, false, false);
                    // The vehicle is created through the native invoker with both trailing flags
                    // false. It is then marked as a mission entity, which the game treats as owned
                    // by a script rather than as ordinary traffic.
                    Function.Call(Hash.SET_ENTITY_AS_MISSION_ENTITY, my_vecs.Handle, true, false);
                    Function.Call(Hash.SET_VEHICLE_AUTOMATICALLY_ATTACHES, my_vecs.Handle, 1, 1);
                    Function.Call((Hash)0x75DBEC174AEEAD10, my_vecs.Handle, true);
                    // Collision loading is requested for the new vehicle before its health,
                    // colours and livery are set.
                    Function.Call(Hash.SET_ENTITY_LOAD_COLLISION_FLAG, my_vecs, true);
                    // Health is always set to 1000, whatever the file says. Colours and livery
                    // then come from the entry.
                    my_vecs.Health = 1000;
                    my_vecs.PrimaryColor = VechPrimaryColor;
                    my_vecs.SecondaryColor = VechSecondaryColor;
                    my_vecs.Livery = VechLivery;
                    // The vehicle, its model name and its vehicle number are appended together,
                    // only for created vehicles, so index i stays aligned across my_vecs15,
                    // my_vecs_modle15 and my_vecsNumber15.
                    my_vecs15.Add(my_vecs);
                    my_vecs_modle15.Add(VechModel);//for save and load
                    my_vecsNumber15.Add(myvecsNumber);
                    }
                // Released once per entry, whether or not a vehicle was made.
                VehModel.MarkAsNoLongerNeeded();
                }
                // The objective is set up after this objective's props and vehicles exist and
                // before its peds spawn. Objevtives receives, in order: the Type, ped model and
                // ped task, the weapon, both colours, a literal 0, the position col, a literal
                // true, the text, the heading, the destination and its flag, the pickup flag and
                // type, the kill-all flag, the pickup text and objective 16's own wanted-level
                // string.
                Objevtives(my_Objective16_Type, my_Objectivepeds_modle16_Type, my_Objectivepeds_Task16_Type, my_Objective16_Weapon, my_Objectivevecs_PrimaryColor16_Type, my_Objectivevecs_SecondaryColor16, 0, col, true, my_Objective16_Text, my_Objective16_Heading, objectiveDestination, my_objective16_has_destinationPos, my_Objectiveped16_Has_Pickup, my_Objectiveped16_Pickup_Type, my_Objectiveped16_kill_all_actors, my_Objectiveped16_Pickup_Text, my_Objective16_WantedLevel);
                // Peds come from my_peds15.txt, and TotalPeds is a class field. An absent count
                // gives 0 and spawns no peds.
                missionPedData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_peds15.txt");
                TotalPeds = missionPedData.GetValue<int>("settings", "my_peds15Count", 0);

                for (int Countpeds = 0; Countpeds < TotalPeds; Countpeds++)
                {
                    // Defaults for absent keys: position, heading, waypoint, task, group and seat
                    // 0; variation "Default"; accuracy 60; health 100; armour 0; invincible
                    // "False"; driving speed 60; style "Normal"; engage range 30; combat ability
                    // 10; can-leave-guard-range "True"; guard range 15; follow distance 5; seeing
                    // 30; hearing 60; scenario WORLD_HUMAN_SMOKING; and can-exit-vehicle false.
                    float Pedposx = missionPedData.GetValue<float>("settings", "my_peds15[" + Countpeds + "]Positionx", 0);
                    float Pedposy = missionPedData.GetValue<float>("settings", "my_peds15[" + Countpeds + "]Positiony", 0);
                    float Pedposz = missionPedData.GetValue<float>("settings", "my_peds15[" + Countpeds + "]Positionz", 0);
                    String Pedmodel = missionPedData.GetValue<String>("settings", "my_peds15[" + Countpeds + "]Model", "");
                    float Pedheading = missionPedData.GetValue<float>("settings", "my_peds15[" + Countpeds + "]Heading", 0);
                    int Pedwaypoint = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]my_peds_waypoint", 0);
                    int Pedtask = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]Task", 0);
                    // The weapon default "PICKUP_WEAPON_PISTOL" matches none of the names in the
                    // weapon switch below, so a ped without a Weapon key is given no weapon by
                    // that switch.
                    String Pedweapon = missionPedData.GetValue<String>("settings", "my_peds15[" + Countpeds + "]Weapon", "PICKUP_WEAPON_PISTOL");
                    int Pedgroup = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]Group", 0);//0=player,1=ememy,2=freind,3=polic,4=respect,5=security. 
                    int Pedseatposnum = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]SeatPosition", 0);
                    String Pedvariation = missionPedData.GetValue<String>("settings", "my_peds15[" + Countpeds + "]my_peds_variation", "Default");//pedvariation 
                    int Pedaccur = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]my_peds_Accuracy", 60);
                    int Pedhealth = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]my_peds_Health", 100);
                    int Pedarmour = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]my_peds_Armour", 0);
                    // Invincibility and can-leave-guard-range are kept as the text "True" or
                    // "False" rather than as bools, and they are matched exactly, case included,
                    // further down.
                    String PedInvinc = missionPedData.GetValue<String>("settings", "my_peds15[" + Countpeds + "]my_peds_Invincible", "False");
                    float Peddrivingspeed = missionPedData.GetValue<float>("settings", "my_peds15[" + Countpeds + "]my_peds_DrivingSpeed", 60.0f);
                    String Pededdrivingstyle = missionPedData.GetValue<String>("settings", "my_peds15[" + Countpeds + "]my_peds_DrivingStyle", "Normal");
                    float Pedengaugerange = missionPedData.GetValue<float>("settings", "my_peds15[" + Countpeds + "]my_peds_CombatEngaugeRange", 30.0f);
                    float Pedcombatability = missionPedData.GetValue<float>("settings", "my_peds15[" + Countpeds + "]my_peds_Combat_Ability", 10.0f);
                    String PedofCanLeaveGuardRange = missionPedData.GetValue<String>("settings", "my_peds15[" + Countpeds + "]my_peds_CanLeaveGuardRange", "True");
                    float Pedguardrange = missionPedData.GetValue<float>("settings", "my_peds15[" + Countpeds + "]my_peds_GuardRange", 15.0f);
                    int PedVecFallowDist = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]my_peds_VecFallowDist", 5);
                    float PedseeingRange = missionPedData.GetValue<float>("settings", "my_peds15[" + Countpeds + "]my_peds_seeingRange", 30.0f);
                    float PedhearingRange = missionPedData.GetValue<float>("settings", "my_peds15[" + Countpeds + "]my_peds_hearingRange", 60.0f);
                    // The group number is only stored in my_peds_group_numb15. It is not applied
                    // to the ped in this method.
                    int Pedgroupnumb = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]my_peds_group_numb", 0); ;
                    String PedScenario = missionPedData.GetValue<String>("settings", "my_peds15[" + Countpeds + "]my_peds_senario", "WORLD_HUMAN_SMOKING");
                    bool Pedcanexitvehicle = missionPedData.GetValue<bool>("settings", "my_peds15[" + Countpeds + "]my_peds_can_exit_vehicle", false);
                    //components
                    int Pedheadcomp = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_FACE_DRAWABLE", 0);
                    // Each clothing component has a drawable and a texture index, both defaulting
                    // to 0. They are used only when the variation is "Custom".
                    int Pedheadtextcomp = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_FACE_TEXTURE", 0);
                    int Pedmasks = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_HEAD_DRAWABLE", 0);
                    int Pedmaskstext = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_HEAD_TEXTURE", 0);
                    int Pedhair = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_HAIR_DRAWABLE", 0);
                    int Pedhairtext = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_HAIR_TEXTURE", 0);
                    int Pedtorsoc = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_TORSO_DRAWABLE", 0);
                    int Pedtorsotext = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_TORSO_TEXTURE", 0);
                    int Pedlegs = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_LEGS_DRAWABLE", 0);
                    int Pedlegstext = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_LEGS_TEXTURE", 0);
                    int Pedhands = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_HANDS_DRAWABLE", 0);
                    int Pedhandstext = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_HANDS_TEXTURE", 0);
                    int Pedfeet = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_FEET_DRAWABLE", 0);
                    int Pedfeettext = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_FEET_TEXTURE", 0);
                    int Pedeyes = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_EYES_DRAWABLE", 0);
                    int Pedeyestext = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_EYES_TEXTURE", 0);
                    int Pedbag = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_ACCESSORIES_DRAWABLE", 0);
                    int Pedbagtext = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_ACCESSORIES_TEXTURE", 0);
                    int PedparachuteT = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_TASKS_DRAWABLE", 0);
                    int PedparachuteTtext = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_TASKS_TEXTURE", 0);
                    int PedparachuteB = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_TEXTURES_DRAWABLE", 0);
                    int PedparachuteBtext = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_TEXTURES_TEXTURE", 0);
                    int Pedshirt = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_TORSO2_DRAWABLE", 0);
                    int Pedshirtext = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]COMPONENT_TORSO2_TEXTURE", 0);
                    //props
                    int  PedHats = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]PROP_HATS_INDEX", -1);
                    // The hat, glasses and ear values default to -1 for both index and texture,
                    // unlike the components, which default to 0.
                    int PedHatstext = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]PROP_HATS_TEXTURE", -1);
                    int PedGlasses= missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]PROP_GLASSES_INDEX", -1);
                    int PedGlassestext = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]PROP_GLASSES_TEXTURE", -1);
                    int PedEars = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]PROP_EARS_INDEX", -1);
                    int PedEarstext = missionPedData.GetValue<int>("settings", "my_peds15[" + Countpeds + "]PROP_EARS_TEXTURE", -1);
                    // norandomdrive is the inverse of the stored flag. It starts true, only an
                    // exact "True" clears it, and "False" or any other text leaves it true.
                    // Example: "True" gives false and "yes" gives true. The result goes only to
                    // tasks().
                    bool norandomdrive = true;
                    switch (PedofCanLeaveGuardRange)
                    {
                        case "True":
                            norandomdrive = false;
                            break;
                        case "False":
                            norandomdrive = true;
                            break;                        
                    }
                    var PedPos = new Vector3();
                    PedPos.X = Pedposx;
                    PedPos.Y = Pedposy;
                    PedPos.Z = Pedposz;
                    //load model befor spawn.
                    Model PedModel = new Model(Pedmodel);
                    // Ped models are requested by name. An unknown or invalid name skips the whole
                    // ped, including every setting and list append below, so nothing is recorded
                    // for that entry.
                    PedModel.Request(250);
                    if (PedModel.IsInCdImage && PedModel.IsValid)
                    {
                        while (!PedModel.IsLoaded) Script.Wait(50); 
                    //create peds.
                    Ped my_peds = World.CreatePed(PedModel, PedPos, Pedheading);
                    // MaxHealth is set to 1000 first. The file's health value is written only
                    // later, after tasks(), so the raised maximum is already in place when it is.
                    my_peds.MaxHealth = 1000;//saves all godmode bugs.
                    // Only "Default", "Random" and "Custom" touch clothing. Any other text leaves
                    // the ped as it spawned.
                    switch (Pedvariation)
                    {
                        case "Default":
                            //SET_PED_DEFAULT_COMPONENT_VARIATION
                            Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, my_peds);
                            break;
                        case "Random":
                            //SET_PED_RANDOM_COMPONENT_VARIATION
                            Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, my_peds, true);
                            break;
                        case "Custom":
                            // SET_PED_COMPONENT_VARIATION
                            //                peds  0=head 2=hair,3=torso,4=legs,5=hands,6=feet,7=eyes,8=accessories 9=tasks,10=textures 11=torso2 drawable textuer colorindex
                            bool randomhead = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 0, Pedheadcomp, Pedheadtextcomp, 2); 
                            if (randomhead)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 0, Pedheadcomp, Pedheadtextcomp, 2);
                            }
                            // Slot numbers follow the key order, not the local variable names.
                            // FACE values go to slot 0, HEAD to 1, HAIR to 2, TORSO to 3, LEGS to
                            // 4, HANDS to 5, FEET to 6, EYES to 7, ACCESSORIES to 8, TASKS to 9,
                            // TEXTURES to 10 and TORSO2 to 11.
                            bool randomhair = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 1, Pedmasks, Pedmaskstext, 2);
                            if (randomhair)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 1, Pedmasks, Pedmaskstext, 2);
                            }
                            // Example: with COMPONENT_HAIR_DRAWABLE 4 and COMPONENT_HAIR_TEXTURE
                            // 1, slot 2 is tested with (4, 1) and is set to that pair only if the
                            // test returns true.
                            bool randomtorso = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 2, Pedhair, Pedhairtext, 2);
                            if (randomtorso)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 2, Pedhair, Pedhairtext, 2);
                            }
                            bool randomlegs = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 3, Pedtorsoc, Pedtorsotext, 2);
                            if (randomlegs)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 3, Pedtorsoc, Pedtorsotext, 2);
                            }
                            bool randomhands = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 4, Pedlegs, Pedlegstext, 2);
                            if (randomhands)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 4, Pedlegs, Pedlegstext, 2);
                            }
                            bool randomfeet = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 5, Pedhands, Pedhandstext, 2);
                            if (randomfeet)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 5, Pedhands, Pedhandstext, 2);
                            }
                            bool randomeyes = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 6, Pedfeet, Pedfeettext, 2);
                            if (randomeyes)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 6, Pedfeet, Pedfeettext, 2);
                            }
                            bool randomaccessories = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 7, Pedeyes, Pedeyestext, 2);
                            if (randomaccessories)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 7, Pedeyes, Pedeyestext, 2);
                            }
                            bool randomtasks = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 8, Pedbag, Pedbagtext, 2);
                            if (randomtasks)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 8, Pedbag, Pedbagtext, 2);
                            }
                            bool randomtextures = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 9, PedparachuteT, PedparachuteTtext, 2);
                            if (randomtextures)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 9, PedparachuteT, PedparachuteTtext, 2);
                            }
                            bool randomtorso2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 10, PedparachuteB, PedparachuteBtext, 2);
                            if (randomtorso2)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 10, PedparachuteB, PedparachuteBtext, 2);
                            }
                            bool randomshirt = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds, 11, Pedshirt, Pedshirtext, 2);
                            if (randomshirt)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds, 11, Pedshirt, Pedshirtext, 2);
                            }
                            // All props are cleared before the three prop slots are tried. A slot
                            // whose validity check fails therefore ends up empty rather than
                            // keeping a prop the ped spawned with.
                            Function.Call(Hash.CLEAR_PED_PROPS, my_peds);
                            //SET_PED_PROP_INDEX 0 = hats,1 = glasses, 2 = ears
                            bool randomhats = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds, 0, PedHats, PedHatstext, 2);
                            if (randomhats)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds, 0, PedHats, PedHatstext, 2);
                            }
                            bool randomglasses = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds, 1, PedGlasses, PedGlassestext, 2);
                            if (randomglasses)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds, 1, PedGlasses, PedGlassestext, 2);
                            }
                            bool randomears = Function.Call<bool>(Hash._IS_PED_PROP_VALID, my_peds, 2, PedEars, PedEarstext, 2);
                            if (randomears)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, my_peds, 2, PedEars, PedEarstext, 2);
                            }
                            break;
                    }
                    // Persistence is set before weapons, groups and tasks are given, for every
                    // created ped regardless of variation.
                    my_peds.IsPersistent = true;//keep peds alive after released 
                    //Add weapon
                    switch (Pedweapon)
                    {
                        // The weapon text is compared exactly and case-sensitively with these
                        // names. Each match gives that weapon with 1000 rounds, and the two true
                        // arguments equip it at once with ammo loaded. Unmatched text gives
                        // nothing.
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
                    // With modActivated false the whole group block is skipped. The ped keeps the
                    // relationship group it spawned with and gets no blip and no fight task here,
                    // only tasks() and the settings that follow.
                    if (modActivated == true) //if mod is on they follow bam rules else rockstar rules.
                    {
                        // Only group values 0 to 3 are handled. Any other value, such as 4 or 5,
                        // assigns no relationship group, no blip and no fight task in this switch.
                        switch (Pedgroup)
                        {
                            case 0://player group 
                                // Group 0 joins the player's relationship group, fights hated
                                // targets within its engage range and gets a small yellow blip
                                // labelled as a friend. It is not made a member of the player's
                                // ped group.
                                my_peds.RelationshipGroup = player_Relationship_group;
                                // For groups 0, 1 and 2, combat attribute 46 is set true and
                                // attribute 3 takes the file's can-exit-vehicle flag. Group 3 sets
                                // neither.
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, 46, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, 3, Pedcanexitvehicle);
                                my_peds.Task.FightAgainstHatedTargets(Pedengaugerange);
                                my_peds.AddBlip();
                                my_peds.CurrentBlip.Scale = 0.7f;
                                BlipText = "BLIP_FRIEND";//its friend.                                                
                                // setBlipText receives the label key held in the class field
                                // BlipText and the number 2. The blip colour is set after the
                                // label.
                                setBlipText(my_peds.CurrentBlip, BlipText, 2);
                                my_peds.CurrentBlip.Color = BlipColor.Yellow;
                                break;
                            case 1:
                                // Group 1 joins the enemy relationship group with the same combat
                                // attributes and fight task as group 0, but sets no blip label.
                                my_peds.RelationshipGroup = enemy_group_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, 46, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, 3, Pedcanexitvehicle);
                                my_peds.Task.FightAgainstHatedTargets(Pedengaugerange);
                                my_peds.AddBlip();
                                my_peds.CurrentBlip.Scale = 0.7f;
                                my_peds.CurrentBlip.Color = BlipColor.Red;
                                // This second Scale of 0 replaces the 0.7 set two lines earlier,
                                // so the red blip exists but the 0.7 never shows.
                                my_peds.CurrentBlip.Scale = 0.0f;//hide ememy 
                                break;
                            case 2:
                                // Group 2 shares the player relationship group like group 0, but
                                // also becomes a member of the player's ped group, with the seat
                                // from the file as its passenger index.
                                my_peds.RelationshipGroup = player_Relationship_group;
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, 46, true);
                                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, my_peds, 3, Pedcanexitvehicle);
                                // player_group is a class field, overwritten with the player's
                                // group handle for every group-2 ped that is spawned.
                                player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, Game.Player.Handle);//freinds follow player.
                                //SET_PED_GROUP_MEMBER
                                Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, my_peds, player_group);
                                // The ped is set never to leave the group. Its seat number from
                                // the file becomes its passenger index, so two friends with the
                                // same seat number get the same index.
                                Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, my_peds, true);
                                Function.Call(Hash.SET_PED_GROUP_MEMBER_PASSENGER_INDEX, my_peds, Pedseatposnum);
                                //SET_GROUP_FORMATION.
                                Function.Call(Hash.SET_GROUP_FORMATION, player_group, 0);//don't change this its formation numbers.
                                my_peds.Task.FightAgainstHatedTargets(Pedengaugerange);
                                my_peds.AddBlip();
                                my_peds.CurrentBlip.Scale = 0.7f;
                                BlipText = "BLIP_FRIEND";//its friend.                                                
                                setBlipText(my_peds.CurrentBlip, BlipText, 2);
                                // Group 2 is the only group with a green blip. Groups 0 and 3 use
                                // yellow and group 1 uses red.
                                my_peds.CurrentBlip.Color = BlipColor.Green;
                                break;
                            case 3://police group every thing in siren is police 
                                // Group 3 joins the Respect relationship group and gets no combat
                                // attributes or fight task.
                                my_peds.RelationshipGroup = Respect_group_Relationship_group; ;
                                // This Give runs after the weapon switch and equips Unarmed, so a
                                // group-3 ped ends up with no weapon in hand whatever its file
                                // weapon was.
                                my_peds.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);//since there are some guy might not have guns no weapons make them always unarmed :).        
                                my_peds.AddBlip();
                                my_peds.CurrentBlip.Scale = 0.7f;
                                BlipText = "BLIP_FRIEND";//its friend become allay to everybody.                                                
                                setBlipText(my_peds.CurrentBlip, BlipText, 2);
                                my_peds.CurrentBlip.Color = BlipColor.Yellow;
                                break;
                        }
                    }
                    // tasks() receives the task number, the ped and nearly all behaviour settings,
                    // including norandomdrive. It runs before health, armour, driving speed, the
                    // two ranges, invincibility, driving style and accuracy are written, so the
                    // values on the following lines are the last ones this method writes.
                    tasks(Pedtask, my_peds, Pedwaypoint, PedVecFallowDist, Pedcanexitvehicle, PedScenario, PedseeingRange, Pedseatposnum, PedhearingRange, Pedhealth, Pedguardrange, Peddrivingspeed, Pedengaugerange, Pedcombatability, norandomdrive, Pedarmour);
                    my_peds.CanSwitchWeapons = true;
                    // Health and armour come straight from the entry. With the defaults, a ped has
                    // 100 health and 0 armour under the 1000 maximum set earlier.
                    my_peds.Health = Pedhealth;
                    my_peds.Armor = Pedarmour;
                    my_peds.DrivingSpeed = Peddrivingspeed;
                    // Seeing and hearing ranges are applied through natives. With the defaults
                    // they are 30 and 60.
                    Function.Call(Hash.SET_PED_SEEING_RANGE, my_peds, PedseeingRange);
                    Function.Call(Hash.SET_PED_HEARING_RANGE, my_peds, PedhearingRange);
                                    // Only the exact strings "True" and "False" change
                                    // invincibility. Other text leaves the ped's current setting.
                                    switch (PedInvinc)
                                  {
                                    case "True":
                                        my_peds.IsInvincible = true;
                                        break;
                                    case "False":
                                        my_peds.IsInvincible = false;
                                        break;
                                   }
                                // Six style names map to GTA.DrivingStyle values. An unmatched
                                // name, for example "normal" in lower case, leaves the driving
                                // style as tasks() and spawning left it.
                                switch(Pededdrivingstyle)
                                   {
                                       case "AvoidTraffic":
                                        my_peds.DrivingStyle = GTA.DrivingStyle.AvoidTraffic;
                                        break;
                                       case "AvoidTrafficExtremely":
                                        my_peds.DrivingStyle = GTA.DrivingStyle.AvoidTrafficExtremely;
                                        break;
                                      case "IgnoreLights":
                                        my_peds.DrivingStyle = GTA.DrivingStyle.IgnoreLights;
                                        break;
                                      case "Normal":
                                        my_peds.DrivingStyle = GTA.DrivingStyle.Normal;
                                        break;
                                      case "Rushed":
                                        my_peds.DrivingStyle = GTA.DrivingStyle.Rushed;
                                        break;
                                      case "SometimesOvertakeTraffic":
                                        my_peds.DrivingStyle = GTA.DrivingStyle.SometimesOvertakeTraffic;
                                        break;
                                    }
                    // The ped list and the settings lists below are appended together, once per
                    // created ped, so index i in each refers to the ped at my_peds15[i]. The
                    // stored values are the file's raw ones, for example the can-leave-guard-range
                    // text rather than norandomdrive.
                    my_peds15.Add(my_peds);
                    my_peds_modle15.Add(Pedmodel);//save model to go as save.
                    // Accuracy is applied to the ped here, after tasks(), and is also recorded in
                    // my_peds_Accuracy15.
                    my_peds.Accuracy = Pedaccur;
                    my_peds_Accuracy15.Add(Pedaccur);
                    my_peds_Health15.Add(Pedhealth);
                    my_peds_Armour15.Add(Pedarmour);
                    my_peds_Invincible15.Add(PedInvinc);
                    my_peds_DrivingSpeed15.Add(Peddrivingspeed);
                    my_peds_DrivingStyle15.Add(Pededdrivingstyle);
                    my_peds_CombatEngaugeRange15.Add(Pedengaugerange);
                    my_peds_Combat_Ability15.Add(Pedcombatability);
                    my_peds_CanLeaveGuardRange15.Add(PedofCanLeaveGuardRange);
                    my_peds_GuardRange15.Add(Pedguardrange);
                    my_peds_VecFallowDist15.Add(PedVecFallowDist);
                    my_peds_seeingRange15.Add(PedseeingRange);
                    my_peds_hearingRange15.Add(PedhearingRange);
                    my_peds_group_numb15.Add(Pedgroupnumb);
                    my_peds_group_15.Add(Pedgroup);
                    my_peds_seatpos15.Add(Pedseatposnum);
                    my_peds_variation15.Add(Pedvariation);
                    my_peds_task15.Add(Pedtask);
                    my_peds_senario15.Add(PedScenario);
                    // The last append keeps all twenty-two lists, ped list included, the same
                    // length after each created ped.
                    my_peds_can_exit_vehicle15.Add(Pedcanexitvehicle);
                    }
                    // Released once per entry, whether or not a ped was created.
                    PedModel.MarkAsNoLongerNeeded();
                  }
                //create pickups.
                missionPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_pickups_health15.txt");
                // missionPropData is reused once more, now for health pickups. An absent count key
                // gives 0 and skips the loop.
                var TotalPickups = missionPropData.GetValue<int>("settings", "pickups_health15Count", 0);
                // Entries are read as pickups_health15[i], and only a position is stored for each
                // one.
                for (int pickup = 0; pickup < TotalPickups; pickup++)
                {
                    float pikupPosx = missionPropData.GetValue<float>("settings", "pickups_health15[" + pickup + "]Positionx", 0);
                    float pikupPosy = missionPropData.GetValue<float>("settings", "pickups_health15[" + pickup + "]Positiony", 0);
                    float pikupPosz = missionPropData.GetValue<float>("settings", "pickups_health15[" + pickup + "]Positionz", 0);
                    //create Pickup.
                    String my_health_pickup = "PICKUP_HEALTH_STANDARD";
                    int health_hash = Function.Call<int>(Hash.GET_HASH_KEY, my_health_pickup);
                    //number 15 Custom hp PICKUP_HEALTH_STANDARD
                    Model healthmodel = new Model("prop_ld_health_pack");
                    // The health-pack model is loaded by name before the pickup is created, with
                    // the same request-and-poll pattern used for props.
                    healthmodel.Request(250);
                    if (healthmodel.IsInCdImage && healthmodel.IsValid)
                    {
                        while (!healthmodel.IsLoaded) Script.Wait(50);
                        var pickespos = new Vector3();
                        pickespos.X = pikupPosx;
                        pickespos.Y = pikupPosy;
                        pickespos.Z = pikupPosz;
                        Pickup my_pickups_health = World.CreatePickup(PickupType.HealthStandard, pickespos, pickespos, healthmodel, 100);
                        // Only pickups that were actually created are added to
                        // my_pickups_health15.
                        my_pickups_health15.Add(my_pickups_health);
                      }
                    healthmodel.MarkAsNoLongerNeeded();
                    //PICKUPS BLIPS
                    Blip my_health_Blip = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, pikupPosx, pikupPosy, pikupPosz);
                    my_health_Blip.Sprite = BlipSprite.Health;
                    my_health_Blip.Color = BlipColor.Green;
                    my_health_Blip.Scale = 1.0f;
                    my_health_Blips15.Add(my_health_Blip);
                }
                // MissionFlow is set only after all spawning has finished, so the three routines
                // below run with the flow already at 33.
                MissionFlow = 33;//Objective 16
                // The cutscene, music and text-message steps use the suffix-15 routines and
                // settings, called in this order.
                Cutscenes15();//since im out of space.
                // objective_music15 supplies both the setting and the file passed to
                // PlayObjectiveMusic.
                PlayObjectiveMusic(objective_music15.Setting, objective_music15.File);
                ShowTextMessages15();//txtmsgs
            }
        }
        //end Objective16                
}
