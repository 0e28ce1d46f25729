/*
 * Builds one mission stage from text files under scripts//bam//missions//TITLE and runs only while
 * MissionFlow is 36 and the passed screen is not showing. It reads the Objectives[18] settings and
 * applies objective 17's wanted-level setting. It then spawns props, optional cargobob props,
 * vehicles, the objective, peds and health pickups from the files with suffix 17, adding each
 * spawned entity to its matching class-level list. Last it moves MissionFlow to 37, which stops
 * this body from running again, and starts the stage's cutscene, music and text messages.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Timers;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
  {
    /// <summary>
    /// Every spawn loop follows the same steps: read a count, read each indexed entry with
    /// defaults, request the model, wait until it loads, spawn, store the entity, then release the
    /// model request.
    /// </summary>
    private void LoadObjective18() {
			
			// The whole body sits inside this guard and the guard's own state is changed at the
			// end, so repeated calls do nothing until MissionFlow is set back to 36 elsewhere.
			if (MissionFlow == 36 && DisplayMissionPassedScreen == false)
            {
                // missionData is a shared field; after this load it holds the objectives file for
                // the rest of the method, and any missing key returns the default passed to
                // GetValue.
                missionData = ScriptSettings.Load("scripts//bam//missions//"+ TITLE +"//Objectives.txt");
				
				string ObjectiveType18 = missionData.GetValue<string>("settings", "Objectives[18]Type", "");
				
			    string my_Objective_pedsModelType18 = missionData.GetValue<string>("settings", "my_Objective_pedsModel[18]Type", "");
				
				// Task type falls back to 1 when the key is absent, unlike most other integers
				// here, which fall back to 0.
				int my_Objectivepeds_TaskType18 = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[18]Type", 1);
				
				// These two colours are not applied in this method; they are passed through to
				// Objevtives together with the other Objectives[18] values.
				VehicleColor my_vecPrimaryColor18 = missionData.GetValue<VehicleColor>("settings", "my_vecs[18]PrimaryColor", (VehicleColor)140);

				VehicleColor my_vecsSecondaryColor18 = missionData.GetValue<VehicleColor>("settings", "my_vecs[18]SecondaryColor", (VehicleColor)140);
				

					
				string ObjectiveWeapon18 = missionData.GetValue<string>("settings", "Objectives[18]Weapon", "");
				
	
				string ObjectiveText18 = missionData.GetValue<string>("settings", "Objectives[18]Text", "");
				

				float Objectiveheading18 = missionData.GetValue<float>("settings", "Objectives[18]Heading", 0);
				

				float ObjectivedestinationPos18x = missionData.GetValue<float>("settings", "Objectives[18]my_destinationPosx", 0);
				

				float ObjectivedestinationPos18y = missionData.GetValue<float>("settings", "Objectives[18]my_destinationPosy", 0);
				

				float ObjectivedestinationPos18z = missionData.GetValue<float>("settings", "Objectives[18]my_destinationPosz", 0);

				// The destination coordinates above are always read, but this flag decides whether
				// they count as a destination.
				bool ObjectivedestinationPos18 = missionData.GetValue<bool>("settings", "Objectives[18]my_objective_has_destinationPos", false);
				

				bool Objectiveped_pickup18 = missionData.GetValue<bool>("settings", "Objectives[18]my_Objectiveped_Has_Pickup", false);
				

				string Objectiveped_pickup_Type18 = missionData.GetValue<string>("settings", "Objectives[18]my_Objectiveped_Pickup_Type", "");
				

				bool Objectiveped_mulit_kill18 = missionData.GetValue<bool>("settings", "Objectives[18]my_Objectiveped_kill_all_actors", false);
				

				string Objectiveped_pickup_Text18 = missionData.GetValue<string>("settings", "Objectives[18]my_Objectiveped_Pickup_Text", "");
				
				
				
				// Objective 18's own wanted setting is not applied here; it is only handed to
				// Objevtives further down.
				string ObjectiveWantedLevel18 = missionData.GetValue<string>("settings", "Objectives[18]ObjectiveWantedLevel", "No Change");
				// The wanted level applied at this point is the one stored under objective 17.
				string ObjectiveWantedLeveldep17 = missionData.GetValue<string>("settings", "Objectives[17]ObjectiveWantedLevel", "No Change");
				
				// An empty value in the file is treated the same as a missing key.
				if (ObjectiveWantedLeveldep17 == "") {
                    ObjectiveWantedLeveldep17 = "No Change";
                }
				

                // Values "0" to "5" only set the current wanted level; the "Change + Max N" values
                // also set the game's maximum and store N in max_Wanted. Example: "Change + Max 2"
                // leaves MaxWantedLevel, WantedLevel and max_Wanted all at 2. Any other text,
                // including "No Change", changes nothing.
                switch (ObjectiveWantedLeveldep17)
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
                    default:
                        break;
                }

	
				// Every field of the local struct is assigned before use, which C# requires for an
				// unassigned struct local.
				Vector3 destinationPos127;

				destinationPos127.X = ObjectivedestinationPos18x;
				destinationPos127.Y = ObjectivedestinationPos18y;
				destinationPos127.Z = ObjectivedestinationPos18z;
				
				// load_destinationPos is a shared flag that mirrors the file's has-destination
				// setting for this stage.
				if (ObjectivedestinationPos18 == true) {
		        	load_destinationPos = true;

				} else {
					load_destinationPos = false;
				}
				
				
				// The position is appended whether or not the flag is true, so each run of this
				// body adds exactly one entry, with zeros if no coordinates were stored.
				my_destinationPos.Add(destinationPos127);
				
				
				// temp is a class-level vector reused as scratch space; the objective position is
				// read into it from the Positionx/y/z keys.
				temp.X = missionData.GetValue<float>("settings", "Objectives[18]Positionx", 0);
				
				temp.Y = missionData.GetValue<float>("settings", "Objectives[18]Positiony", 0);
				
				temp.Z = missionData.GetValue<float>("settings", "Objectives[18]Positionz", 0);
				
				// col takes its own copy of the values in temp, so the position passed to
				// Objevtives is held in this local and does not depend on temp afterwards.
				Vector3 col;
				
				col.X = temp.X;
				col.Y = temp.Y;
				col.Z = temp.Z;
				
				
				// missionPropData is a shared field that is reloaded for each file below; after
				// this line it refers to my_Props17.txt.
				missionPropData = ScriptSettings.Load("scripts//bam//missions//"+ TITLE +"//my_Props17.txt");
	
				// A missing count key gives 0 and the loop below runs no iterations.
				int TotalPropss127 = missionPropData.GetValue<int>("settings", "my_props17Count", 0);
	
				// Entries are numbered from 0, so a count of 3 reads my_props17[0], [1] and [2].
				for (int PropINC127 = 0; PropINC127 < TotalPropss127; PropINC127++)
				{
					
					float Propsx127 = missionPropData.GetValue<float>("settings", "my_props17[" + PropINC127 + "]Positionx", 0);
					float Propsy127 = missionPropData.GetValue<float>("settings", "my_props17[" + PropINC127 + "]Positiony", 0);
					float Propsz127 = missionPropData.GetValue<float>("settings", "my_props17[" + PropINC127 + "]Positionz", 0);
					string Propsmodle127 = missionPropData.GetValue<string>("settings", "my_props17[" + PropINC127 + "]Model", "");
					
					float Propsheading127 = missionPropData.GetValue<float>("settings", "my_props17[" + PropINC127 + "]Heading", 0);
					

					// The prop model must be stored as a decimal number; int.Parse throws on
					// anything else, including an empty value, and the exception ends the rest of
					// this method.
					int test1 = int.Parse(Propsmodle127);
		
					Vector3 ObjPropsLocation127;
				
					ObjPropsLocation127.X = Propsx127;
					ObjPropsLocation127.Y = Propsy127;
					ObjPropsLocation127.Z = Propsz127;
				
					var ObjProps127 = new Model(test1);
					// Request starts loading the model and waits up to 250 ms; a model that is
					// still loading is handled by the wait loop below.
					ObjProps127.Request(250);

					// A model that is not in the game's data or is invalid is skipped, so that
					// entry spawns nothing and adds nothing to my_Props17.
					if (ObjProps127.IsInCdImage && ObjProps127.IsValid)
					{

						// Script.Wait yields to the game for 50 ms on each pass, so the game keeps
						// running while the model streams in; the loop only ends once the model
						// has loaded.
						while (!ObjProps127.IsLoaded)
							Script.Wait(50);
							
							
							
						// Only the yaw is taken from the file; pitch and roll are always 0.
						Vector3 ObjPropsrotation127;
							
						ObjPropsrotation127.X = 0;
						ObjPropsrotation127.Y = 0;
						ObjPropsrotation127.Z = Propsheading127;
							
						// The two true flags are ScriptHookVDotNet's dynamic and place-on-ground
						// options for the new prop.
						var dftdfdv123 = World.CreateProp(ObjProps127, ObjPropsLocation127, ObjPropsrotation127, true, true);
						
						my_Props17.Add(dftdfdv123 );
							
					}
					// Releasing the model request is done for every entry, spawned or not; the
					// prop that was created stays in the world.
					ObjProps127.MarkAsNoLongerNeeded();  
				}
			
			
			
				// The cargobob prop file is optional; when it is absent the count is set to 0 and
				// missionPropData still refers to my_Props17.txt, but the loop below does not read
				// it.
				if (System.IO.File.Exists("scripts//bam//missions//"+ TITLE +"//my_cargobob_Props17.txt")) {
		
					missionPropData = ScriptSettings.Load("scripts//bam//missions//"+ TITLE +"//my_cargobob_Props17.txt");
		
					TotalPropss127 = missionPropData.GetValue<int>("settings", "my_cargobob_Props17Count", 0);
	
				} else {
		    		TotalPropss127 = 0;
				}
	
				// Same spawn pattern as the props above, but the model is stored by name and each
				// prop also gets a blip and two extra list entries.
				for (int PropINC127 = 0; PropINC127 < TotalPropss127; PropINC127++)
				{
					
					float Propsx127 = missionPropData.GetValue<float>("settings", "my_cargobob_Props17[" + PropINC127 + "]Positionx", 0);
					float Propsy127 = missionPropData.GetValue<float>("settings", "my_cargobob_Props17[" + PropINC127 + "]Positiony", 0);
					float Propsz127 = missionPropData.GetValue<float>("settings", "my_cargobob_Props17[" + PropINC127 + "]Positionz", 0);
					string Propsmodle127 = missionPropData.GetValue<string>("settings", "my_cargobob_Props17[" + PropINC127 + "]my_cargobob_Props_model", "");
					
					float Propsheading127 = missionPropData.GetValue<float>("settings", "my_cargobob_Props17[" + PropINC127 + "]Heading", 0);
					
					// The group value defaults to 1 when the key is missing.
					int Propsgroup127 = missionPropData.GetValue<int>("settings", "my_cargobob_Props17[" + PropINC127 + "]my_cargobob_Props_gruop", 1);
					

					Vector3 ObjPropsLocation127;
				
					ObjPropsLocation127.X = Propsx127;
					ObjPropsLocation127.Y = Propsy127;
					ObjPropsLocation127.Z = Propsz127;
				
					// GET_HASH_KEY turns the stored model name into the numeric hash that Model
					// needs.
					int test1 = Function.Call<int>(Hash.GET_HASH_KEY, Propsmodle127);
					
					var ObjProps127 = new Model(test1);
					ObjProps127.Request(250);

					if (ObjProps127.IsInCdImage && ObjProps127.IsValid)
					{

						while (!ObjProps127.IsLoaded)
							Script.Wait(50);
							
							
							
						Vector3 ObjPropsrotation127;
							
						ObjPropsrotation127.X = 0;
						ObjPropsrotation127.Y = 0;
						ObjPropsrotation127.Z = Propsheading127;
							
						var dftdfdv123 = World.CreateProp(ObjProps127, ObjPropsLocation127, ObjPropsrotation127, true, true);

                        // AddBlip creates the blip that CurrentBlip then returns, so the sprite
                        // and colour must be set after this call.
                        dftdfdv123.AddBlip();
                        dftdfdv123.CurrentBlip.Sprite = (BlipSprite)306;
                        dftdfdv123.CurrentBlip.Color = (BlipColor)3;

                        // my_cargobob_Props17, my_cargobob_Props_gruop17 and
                        // my_cargobob_Props_model17 each get one Add per spawned prop, so the same
                        // index in all three refers to the same prop.
                        my_cargobob_Props17.Add(dftdfdv123 );
						my_cargobob_Props_gruop17.Add(Propsgroup127);
						my_cargobob_Props_model17.Add(Propsmodle127);
							
					}
					ObjProps127.MarkAsNoLongerNeeded();  
				}
				
				
				
				
				// missionVecData now holds the vehicle file for this stage, and the count is
				// stored in the shared field TotalVehicles7.
				missionVecData = ScriptSettings.Load("scripts//bam//missions//"+ TITLE +"//my_vecs17.txt");
				
				TotalVehicles7 = missionVecData.GetValue<int>("settings", "my_vecs17Count", 0);
	
				for (int VecINC127 = 0; VecINC127 < TotalVehicles7; VecINC127++)
				{
					
					float Vecsx127 = missionVecData.GetValue<float>("settings", "my_vecs17[" + VecINC127 + "]Positionx", 0);
					float Vecsy127 = missionVecData.GetValue<float>("settings", "my_vecs17[" + VecINC127 + "]Positiony", 0);
					float Vecsz127 = missionVecData.GetValue<float>("settings", "my_vecs17[" + VecINC127 + "]Positionz", 0);
					
					// Vehicle models are stored by name and passed directly to the Model
					// constructor.
					string Vecsmodle127 = missionVecData.GetValue<string>("settings", "my_vecs17[" + VecINC127 + "]Model", "");
					
					float Vecsheading127 = missionVecData.GetValue<float>("settings", "my_vecs17[" + VecINC127 + "]Heading", 0);
					
					int Vecslivery127 = missionVecData.GetValue<int>("settings", "my_vecs17[" + VecINC127 + "]Livery", 0);
					
					VehicleColor Vecsprimary_color127 = missionVecData.GetValue<VehicleColor>("settings", "my_vecs17[" + VecINC127 + "]PrimaryColor", (VehicleColor)140);
					VehicleColor Vecssecondary_color127 = missionVecData.GetValue<VehicleColor>("settings", "my_vecs17[" + VecINC127 + "]SecondaryColor", (VehicleColor)140);

					// my_vecsNumber is read and stored alongside the vehicle but not used in this
					// method.
					int Vecsmy_vecsNumber127 = missionVecData.GetValue<int>("settings", "my_vecs17[" + VecINC127 + "]my_vecsNumber", 0);
					

					Vector3 ObjVecLocation127;
				
					ObjVecLocation127.X = Vecsx127;
					ObjVecLocation127.Y = Vecsy127;
					ObjVecLocation127.Z = Vecsz127;
				
					var ObjVec127 = new Model(Vecsmodle127);
					ObjVec127.Request(250);

					// Everything from here down to the list adds belongs to this if block, so an
					// invalid or unknown model creates no vehicle and adds nothing to the three
					// vehicle lists.
					if (ObjVec127.IsInCdImage && ObjVec127.IsValid)
					{
						while (!ObjVec127.IsLoaded)
							Script.Wait(50);

					

		
					// The native is called directly so the heading can be passed as a plain float;
					// the two trailing 0 arguments are the native's network and mission-handle
					// flags, passed here as false.
					var dftdfdv127 = Function.Call<Vehicle>(Hash.CREATE_VEHICLE, ObjVec127, ObjVecLocation127.X, ObjVecLocation127.Y, ObjVecLocation127.Z, Vecsheading127, 0, 0);
					
					
					
					
		
		
					// Marking the vehicle as a mission entity keeps the game from removing it on
					// its own while the mission runs.
					Function.Call(Hash.SET_ENTITY_AS_MISSION_ENTITY, dftdfdv127.Handle, true, false);
					
					
					Function.Call(Hash.SET_VEHICLE_AUTOMATICALLY_ATTACHES, dftdfdv127.Handle, 1, 1);
					
					
					
					Function.Call((Hash)0x75DBEC174AEEAD10, dftdfdv127.Handle, true);
					
					// Asks the game to load collision around the vehicle so that it does not drop
					// through unloaded ground.
					Function.Call(Hash.SET_ENTITY_LOAD_COLLISION_FLAG, dftdfdv127, true);
			
	
					// Health, colours and livery are applied after all the native setup calls; an
					// unset colour in the file falls back to VehicleColor 140.
					dftdfdv127.Health = 1000;
					dftdfdv127.PrimaryColor = Vecsprimary_color127;
					dftdfdv127.SecondaryColor = Vecssecondary_color127;
					dftdfdv127.Livery = Vecslivery127;
					
						
					
					

					// my_vecs17, my_vecs_modle17 and my_vecsNumber17 grow together, so one index
					// refers to one vehicle across the three lists.
					my_vecs17.Add(dftdfdv127);
					
					my_vecs_modle17.Add(Vecsmodle127);
					
					my_vecsNumber17.Add(Vecsmy_vecsNumber127);
					}
			
					// The model request is released for every entry, including skipped ones.
					ObjVec127.MarkAsNoLongerNeeded();
					}
				
	
			
				// The objective is created after the props and vehicles for this stage exist and
				// before any peds are spawned; it receives the Objectives[18] values, the copied
				// position col and the destination built above.
				Objevtives(ObjectiveType18, my_Objective_pedsModelType18, my_Objectivepeds_TaskType18, ObjectiveWeapon18, my_vecPrimaryColor18, my_vecsSecondaryColor18, 0, col, true, ObjectiveText18, Objectiveheading18, destinationPos127, ObjectivedestinationPos18, Objectiveped_pickup18, Objectiveped_pickup_Type18, Objectiveped_mulit_kill18, Objectiveped_pickup_Text18, ObjectiveWantedLevel18);
			
				// missionPedData and the shared TotalPeds field are both overwritten for this
				// stage.
				missionPedData = ScriptSettings.Load("scripts//bam//missions//"+ TITLE +"//my_peds17.txt");
		
				TotalPeds = missionPedData.GetValue<int>("settings", "my_peds17Count", 0);



				// Each ped entry is fully read, with its defaults, before any model work is done.
				for (int PedsINC127 = 0; PedsINC127 < TotalPeds; PedsINC127++)
				{
					float Pedsx127 = missionPedData.GetValue<float>("settings", "my_peds17[" + PedsINC127 + "]Positionx", 0);
					float Pedsy127 = missionPedData.GetValue<float>("settings", "my_peds17[" + PedsINC127 + "]Positiony", 0);
					float Pedsz127 = missionPedData.GetValue<float>("settings", "my_peds17[" + PedsINC127 + "]Positionz", 0);
					
					string Pedsmodle127 = missionPedData.GetValue<string>("settings", "my_peds17[" + PedsINC127 + "]Model", "");
					
					float Pedsheading127 = missionPedData.GetValue<float>("settings", "my_peds17[" + PedsINC127 + "]Heading", 0);
					
					int my_peds_waypoint_yesno127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]my_peds_waypoint", 0);
					

					int Pedstask127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]Task", 0);
					
					// The weapon string is looked up by name in the switch further down.
					string Pedsweapon127 = missionPedData.GetValue<string>("settings", "my_peds17[" + PedsINC127 + "]Weapon", "PICKUP_WEAPON_PISTOL");
					
					int Pedsgroup127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]Group", 0);
					
					int seatpos127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]SeatPosition", 0);
					
					// Accepted variation values are "Default", "Random" and "Custom"; any other
					// text leaves the ped as spawned.
					string Pedsmy_peds_variation127 = missionPedData.GetValue<string>("settings", "my_peds17[" + PedsINC127 + "]my_peds_variation", "Default");
					
					int Pedsmy_peds_Accuracy127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]my_peds_Accuracy", 60);
					

					int Pedsmy_peds_Health127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]my_peds_Health", 100);
					
					int Pedsmy_peds_Armour127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]my_peds_Armour", 0);
					
					// Invincibility is stored as text and is only acted on for the exact strings
					// "True" and "False".
					string Pedsmy_peds_Invincible127 = missionPedData.GetValue<string>("settings", "my_peds17[" + PedsINC127 + "]my_peds_Invincible", "False");
					
					float Pedsmy_peds_DrivingSpeed127 = missionPedData.GetValue<float>("settings", "my_peds17[" + PedsINC127 + "]my_peds_DrivingSpeed", 60.0f);
					
					string Pedsmy_peds_DrivingStyle127 = missionPedData.GetValue<string>("settings", "my_peds17[" + PedsINC127 + "]my_peds_DrivingStyle", "Normal");
					
					// This range is used both for FightAgainstHatedTargets in the group setup and
					// as an argument to tasks().
					float  Pedsmy_peds_CombatEngaugeRange127 = missionPedData.GetValue<float>("settings", "my_peds17[" + PedsINC127 + "]my_peds_CombatEngaugeRange", 30.0f);
					
					float  Pedsmy_peds_Combat_Ability127 = missionPedData.GetValue<float>("settings", "my_peds17[" + PedsINC127 + "]my_peds_Combat_Ability", 10.0f);

					string Pedsmy_peds_CanLeaveGuardRange127 = missionPedData.GetValue<string>("settings", "my_peds17[" + PedsINC127 + "]my_peds_CanLeaveGuardRange", "True");
					
					float  Pedsmy_peds_GuardRange127 = missionPedData.GetValue<float>("settings", "my_peds17[" + PedsINC127 + "]my_peds_GuardRange", 15.0f);
					
					int  Pedsmy_peds_VecFallowDist127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]my_peds_VecFallowDist", 5);
					
					float  Pedsmy_peds_seeingRange127 = missionPedData.GetValue<float>("settings", "my_peds17[" + PedsINC127 + "]my_peds_seeingRange", 30.0f);
					
					float  Pedsmy_peds_hearingRange127 = missionPedData.GetValue<float>("settings", "my_peds17[" + PedsINC127 + "]my_peds_hearingRange", 60.0f);
					
					int  Pedsmy_peds_group_numb127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]my_peds_group_numb", 0);

					string  Pedsmy_peds_senario127 = missionPedData.GetValue<string>("settings", "my_peds17[" + PedsINC127 + "]my_peds_senario", "WORLD_HUMAN_SMOKING");

					// The can-exit-vehicle flag feeds combat attribute 3 in the group setup,
					// tasks() and its own stored list.
					bool  Pedsmy_peds_can_exit_vehicle127 = missionPedData.GetValue<bool>("settings", "my_peds17[" + PedsINC127 + "]my_peds_can_exit_vehicle", false);
					

					// Each of the twelve component slots, 0 to 11, has a drawable and a texture
					// value; they are only used when the variation is "Custom".
					int  Pedsmy_peds_component0A_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_FACE_DRAWABLE", 0);
					int  Pedsmy_peds_component0T_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_FACE_TEXTURE", 0);

					int  Pedsmy_peds_component1A_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_HEAD_DRAWABLE", 0);
					int  Pedsmy_peds_component1T_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_HEAD_TEXTURE", 0);

					int  Pedsmy_peds_component2A_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_HAIR_DRAWABLE", 0);
					int  Pedsmy_peds_component2T_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_HAIR_TEXTURE", 0);

					int  Pedsmy_peds_component3A_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_TORSO_DRAWABLE", 0);
					int  Pedsmy_peds_component3T_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_TORSO_TEXTURE", 0);

					int  Pedsmy_peds_component4A_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_LEGS_DRAWABLE", 0);
					int  Pedsmy_peds_component4T_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_LEGS_TEXTURE", 0);

					int  Pedsmy_peds_component5A_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_HANDS_DRAWABLE", 0);
					int  Pedsmy_peds_component5T_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_HANDS_TEXTURE", 0);

					int  Pedsmy_peds_component6A_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_FEET_DRAWABLE", 0);
					int  Pedsmy_peds_component6T_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_FEET_TEXTURE", 0);

					int  Pedsmy_peds_component7A_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_EYES_DRAWABLE", 0);
					int  Pedsmy_peds_component7T_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_EYES_TEXTURE", 0);

					int  Pedsmy_peds_component8A_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_ACCESSORIES_DRAWABLE", 0);
					int  Pedsmy_peds_component8T_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_ACCESSORIES_TEXTURE", 0);

					int  Pedsmy_peds_component9A_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_TASKS_DRAWABLE", 0);
					int  Pedsmy_peds_component9T_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_TASKS_TEXTURE", 0);

					int  Pedsmy_peds_component10A_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_TEXTURES_DRAWABLE", 0);
					int  Pedsmy_peds_component10T_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_TEXTURES_TEXTURE", 0);

					int  Pedsmy_peds_component11A_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_TORSO2_DRAWABLE", 0);
					int  Pedsmy_peds_component11T_127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]COMPONENT_TORSO2_TEXTURE", 0);
					


					// Prop slots default to -1 for index and texture; they go through the same
					// validity check before any prop is set.
					int  Pedsmy_peds_hats_index127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]PROP_HATS_INDEX", -1);
					int  Pedsmy_peds_hats_texture127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]PROP_HATS_TEXTURE", -1);

					int  Pedsmy_peds_glasses_index127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]PROP_GLASSES_INDEX", -1);
					int  Pedsmy_peds_glasses_texture127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]PROP_GLASSES_TEXTURE", -1);

					int  Pedsmy_peds_Ears_index127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]PROP_EARS_INDEX", -1);
					int  Pedsmy_peds_Ears_texture127 = missionPedData.GetValue<int>("settings", "my_peds17[" + PedsINC127 + "]PROP_EARS_TEXTURE", -1);
					
				
					bool Pedsmy_peds_Can_Be_Damaged127 = true;

                                        

                    switch (Pedsmy_peds_CanLeaveGuardRange127)
                    {
                        case "True":
                            Pedsmy_peds_Can_Be_Damaged127 = false;
                            break;
                        case "False":
                            Pedsmy_peds_Can_Be_Damaged127 = true;
                            break;
                        default:
                            break;
                    }

					
					
					
		            Vector3 ObjPedLocation127;
	            
					ObjPedLocation127.X = Pedsx127;
					ObjPedLocation127.Y = Pedsy127;
					ObjPedLocation127.Z = Pedsz127;
				
					// Ped models are stored by name, the same way as vehicle models.
					var ObjPed127 = new Model(Pedsmodle127);
					ObjPed127.Request(250);

					// Everything from here down to the list adds sits inside this if block, so a
					// ped with an invalid model is not created, gets no settings and adds no entry
					// to any ped list.
					if (ObjPed127.IsInCdImage && ObjPed127.IsValid)
					{
						while (!ObjPed127.IsLoaded)
							Script.Wait(50);

					

					
		
		
					// CreatePed takes the location and the heading from the file directly.
					var dftdfdv127 = World.CreatePed(ObjPed127, ObjPedLocation127, Pedsheading127);
					
					// MaxHealth is set to 1000 here, before the configured Health is assigned
					// further down.
					dftdfdv127.MaxHealth = 1000;
	
					// The variation switch runs right after spawning, so clothing is set before
					// weapons, group and tasks.
					switch (Pedsmy_peds_variation127)
                    {
                        case "Default":
                            Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, dftdfdv127);

							
                            break;
                        case "Random":
                            Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, dftdfdv127, true);

							
                            break;
                        // Each slot is checked with IS_PED_COMPONENT_VARIATION_VALID before
                        // SET_PED_COMPONENT_VARIATION, so a drawable or texture the model lacks is
                        // skipped for that slot only and the other slots still apply.
                        case "Custom":
		
		
							if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, dftdfdv127, 0, Pedsmy_peds_component0A_127, Pedsmy_peds_component0T_127, 2)) {
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, dftdfdv127, 0, Pedsmy_peds_component0A_127, Pedsmy_peds_component0T_127, 2);
							}

			
							if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, dftdfdv127, 1, Pedsmy_peds_component1A_127, Pedsmy_peds_component1T_127, 2)) {
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, dftdfdv127, 1, Pedsmy_peds_component1A_127, Pedsmy_peds_component1T_127, 2);
							}

			
							if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, dftdfdv127, 2, Pedsmy_peds_component2A_127, Pedsmy_peds_component2T_127, 2)) {
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, dftdfdv127, 2, Pedsmy_peds_component2A_127, Pedsmy_peds_component2T_127, 2);
							}

			
							if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, dftdfdv127, 3, Pedsmy_peds_component3A_127, Pedsmy_peds_component3T_127, 2)) {
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, dftdfdv127, 3, Pedsmy_peds_component3A_127, Pedsmy_peds_component3T_127, 2);
							}

			
							if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, dftdfdv127, 4, Pedsmy_peds_component4A_127, Pedsmy_peds_component4T_127, 2)) {
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, dftdfdv127, 4, Pedsmy_peds_component4A_127, Pedsmy_peds_component4T_127, 2);
							}

			
							if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, dftdfdv127, 5, Pedsmy_peds_component5A_127, Pedsmy_peds_component5T_127, 2)) {
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, dftdfdv127, 5, Pedsmy_peds_component5A_127, Pedsmy_peds_component5T_127, 2);
							}

			
							if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, dftdfdv127, 6, Pedsmy_peds_component6A_127, Pedsmy_peds_component6T_127, 2)) {
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, dftdfdv127, 6, Pedsmy_peds_component6A_127, Pedsmy_peds_component6T_127, 2);
							}

			
							if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, dftdfdv127, 7, Pedsmy_peds_component7A_127, Pedsmy_peds_component7T_127, 2)) {
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, dftdfdv127, 7, Pedsmy_peds_component7A_127, Pedsmy_peds_component7T_127, 2);
							}

			
							if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, dftdfdv127, 8, Pedsmy_peds_component8A_127, Pedsmy_peds_component8T_127, 2)) {
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, dftdfdv127, 8, Pedsmy_peds_component8A_127, Pedsmy_peds_component8T_127, 2);
							}

			
							if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, dftdfdv127, 9, Pedsmy_peds_component9A_127, Pedsmy_peds_component9T_127, 2)) {
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, dftdfdv127, 9, Pedsmy_peds_component9A_127, Pedsmy_peds_component9T_127, 2);
							}

			
							if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, dftdfdv127, 10, Pedsmy_peds_component10A_127, Pedsmy_peds_component10T_127, 2)) {
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, dftdfdv127, 10, Pedsmy_peds_component10A_127, Pedsmy_peds_component10T_127, 2);
							}

			
							if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, dftdfdv127, 11, Pedsmy_peds_component11A_127, Pedsmy_peds_component11T_127, 2)) {
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, dftdfdv127, 11, Pedsmy_peds_component11A_127, Pedsmy_peds_component11T_127, 2);
							}
			
			
			
							// Any props the model came with are removed first, so only the hats,
							// glasses and ears slots that pass the check below remain.
							Function.Call(Hash.CLEAR_ALL_PED_PROPS, dftdfdv127);

							

							// Prop slots 0, 1 and 2 are filled from the hats, glasses and ears
							// values in turn, each only if the game reports that index and texture
							// as valid.
							if (Function.Call<bool>(Hash._IS_PED_PROP_VALID, dftdfdv127, 0, Pedsmy_peds_hats_index127, Pedsmy_peds_hats_texture127, 2)) {
								Function.Call(Hash.SET_PED_PROP_INDEX, dftdfdv127, 0, Pedsmy_peds_hats_index127, Pedsmy_peds_hats_texture127, 2);
							}


							if (Function.Call<bool>(Hash._IS_PED_PROP_VALID, dftdfdv127, 1, Pedsmy_peds_glasses_index127, Pedsmy_peds_glasses_texture127, 2)) {
								Function.Call(Hash.SET_PED_PROP_INDEX, dftdfdv127, 1, Pedsmy_peds_glasses_index127, Pedsmy_peds_glasses_texture127, 2);
							}


							if (Function.Call<bool>(Hash._IS_PED_PROP_VALID, dftdfdv127, 2, Pedsmy_peds_Ears_index127, Pedsmy_peds_Ears_texture127, 2)) {
								Function.Call(Hash.SET_PED_PROP_INDEX, dftdfdv127, 2, Pedsmy_peds_Ears_index127, Pedsmy_peds_Ears_texture127, 2);
							}
							            break;

                    }
		
					// IsPersistent keeps the game from cleaning the ped up as an ambient ped.
					dftdfdv127.IsPersistent = true;

					// Each listed name maps to one weapon hash, given with 1000 rounds and
					// equipped straight away; any name not listed leaves the ped without a weapon
					// from this switch.
					switch (Pedsweapon127)
                    {
                        case "Unarmed":
                dftdfdv127.Weapons.Give((WeaponHash)0xA2719263, 1000, true, true);
                            break;
                        case "Knife":
                dftdfdv127.Weapons.Give((WeaponHash)0x99B507EA, 1000, true, true);
                            break;
                        case "Dagger":
                dftdfdv127.Weapons.Give((WeaponHash)0x92A27487, 1000, true, true);
                            break;
                        case "Hatchet":
                dftdfdv127.Weapons.Give((WeaponHash)0xF9DCBF2D, 1000, true, true);
                            break;
                        case "Nightstick":
                dftdfdv127.Weapons.Give((WeaponHash)0x678B81B1, 1000, true, true);
                            break;
                        case "Hammer":
                dftdfdv127.Weapons.Give((WeaponHash)0x4E875F73, 1000, true, true);
                            break;
                        case "Bat":
                dftdfdv127.Weapons.Give((WeaponHash)0x958A4A8F, 1000, true, true);
                            break;
                        case "GolfClub":
                dftdfdv127.Weapons.Give((WeaponHash)0x440E4788, 1000, true, true);
                            break;
                        case "Crowbar":
                dftdfdv127.Weapons.Give((WeaponHash)0x84BD7BFD, 1000, true, true);
                            break;
                        case "Pistol":
                dftdfdv127.Weapons.Give((WeaponHash)0x1B06D571, 1000, true, true);
                            break;
                        case "CombatPistol":
                dftdfdv127.Weapons.Give((WeaponHash)0x5EF9FEC4, 1000, true, true);
                            break;
                        case "APPistol":
                dftdfdv127.Weapons.Give((WeaponHash)0x22D8FE39, 1000, true, true);
                            break;
                        case "Pistol50":
                dftdfdv127.Weapons.Give((WeaponHash)0x99AEEB3B, 1000, true, true);
                            break;
                        case "SNSPistol":
                dftdfdv127.Weapons.Give((WeaponHash)0xBFD21232, 1000, true, true);
                            break;
                        case "HeavyPistol":
                dftdfdv127.Weapons.Give((WeaponHash)0xD205520E, 1000, true, true);
                            break;
                        case "VintagePistol":
                dftdfdv127.Weapons.Give((WeaponHash)0x083839C4, 1000, true, true);
                            break;
                        case "MicroSMG":
                dftdfdv127.Weapons.Give((WeaponHash)0x13532244, 1000, true, true);
                            break;
                        case "SMG":
                dftdfdv127.Weapons.Give((WeaponHash)0x2BE6766B, 1000, true, true);
                            break;
                        case "AssaultSMG":
                dftdfdv127.Weapons.Give((WeaponHash)0xEFE7E2DF, 1000, true, true);
                            break;
                        case "CombatPDW":
                dftdfdv127.Weapons.Give((WeaponHash)0x0A3D4D34, 1000, true, true);
                            break;
                        case "AssaultRifle":
                dftdfdv127.Weapons.Give((WeaponHash)0xBFEFFF6D, 1000, true, true);
                            break;
                        case "CarbineRifle":
                dftdfdv127.Weapons.Give((WeaponHash)0x83BF0278, 1000, true, true);
                            break;
                        case "AdvancedRifle":
                dftdfdv127.Weapons.Give((WeaponHash)0xAF113F99, 1000, true, true);
                            break;
                        case "BullpupRifle":
                dftdfdv127.Weapons.Give((WeaponHash)0x7F229F94, 1000, true, true);
                            break;
                        case "SpecialCarbine":
                dftdfdv127.Weapons.Give((WeaponHash)0xC0A3098D, 1000, true, true);
                            break;
                        case "Musket":
                dftdfdv127.Weapons.Give((WeaponHash)0xA89CB99E, 1000, true, true);
                            break;
                        case "MG":
                dftdfdv127.Weapons.Give((WeaponHash)0x9D07F764, 1000, true, true);
                            break;
                        case "CombatMG":
                dftdfdv127.Weapons.Give((WeaponHash)0x7FD62962, 1000, true, true);
                            break;
                        case "Gusenberg":
                dftdfdv127.Weapons.Give((WeaponHash)0x61012683, 1000, true, true);
                            break;
                        case "PumpShotgun":
                dftdfdv127.Weapons.Give((WeaponHash)0x1D073A89, 1000, true, true);
                            break;
                        case "SawnOffShotgun":
                dftdfdv127.Weapons.Give((WeaponHash)0x7846A318, 1000, true, true);
                            break;
                        case "AssaultShotgun":
                dftdfdv127.Weapons.Give((WeaponHash)0xE284C527, 1000, true, true);
                            break;
                        case "BullpupShotgun":
                dftdfdv127.Weapons.Give((WeaponHash)0x9D61E50F, 1000, true, true);
                            break;
                        case "HeavyShotgun":
                dftdfdv127.Weapons.Give((WeaponHash)0x3AABBBAA, 1000, true, true);
                            break;
                        case "Railgun":
                dftdfdv127.Weapons.Give((WeaponHash)0x6D544C99, 1000, true, true);
                            break;
                        case "StunGun":
                dftdfdv127.Weapons.Give((WeaponHash)0x3656C8C1, 1000, true, true);
                            break;
                        case "SniperRifle":
                dftdfdv127.Weapons.Give((WeaponHash)0x05FC3C11, 1000, true, true);
                            break;
                        case "HeavySniper":
                dftdfdv127.Weapons.Give((WeaponHash)0x0C472FE2, 1000, true, true);
                            break;
                        case "MarksmanRifle":
                dftdfdv127.Weapons.Give((WeaponHash)0xC734385A, 1000, true, true);
                            break;
                        case "GrenadeLauncher":
                dftdfdv127.Weapons.Give((WeaponHash)0xA284510B, 1000, true, true);
                            break;
                        case "GrenadeLauncherSmoke":
                dftdfdv127.Weapons.Give((WeaponHash)0x4DD2DC56, 1000, true, true);
                            break;
                        case "HomingLauncher":
                dftdfdv127.Weapons.Give((WeaponHash)0x63AB0442, 1000, true, true);
                            break;
                        case "Firework":
                dftdfdv127.Weapons.Give((WeaponHash)0x7F7497E5, 1000, true, true);
                            break;
                        case "RPG":
                dftdfdv127.Weapons.Give((WeaponHash)0xB1CA77B1, 1000, true, true);
                            break;
                        case "Minigun":
                dftdfdv127.Weapons.Give((WeaponHash)0x42BF8A85, 1000, true, true);
                            break;
                        case "Grenade":
                dftdfdv127.Weapons.Give((WeaponHash)0x93E220BD, 1000, true, true);
                            break;
                        case "StickyBomb":
                dftdfdv127.Weapons.Give((WeaponHash)0x2C3731D9, 1000, true, true);
                            break;
                        case "SmokeGrenade":
                dftdfdv127.Weapons.Give((WeaponHash)0xFDBC8A50, 1000, true, true);
                            break;
                        case "BZGas":
                dftdfdv127.Weapons.Give((WeaponHash)0xA0973D5E, 1000, true, true);
                            break;
                        case "Molotov":
                dftdfdv127.Weapons.Give((WeaponHash)0x24B17070, 1000, true, true);
                            break;
                        case "ProximityMine":
                dftdfdv127.Weapons.Give((WeaponHash)0xAB564B93, 1000, true, true);
                            break;
                        case "Snowball":
                dftdfdv127.Weapons.Give((WeaponHash)0x787F0BB, 1000, true, true);
                            break;
                        case "FireExtinguisher":
                dftdfdv127.Weapons.Give((WeaponHash)0x060EC506, 1000, true, true);
                            break;
                        case "PetrolCan":
                dftdfdv127.Weapons.Give((WeaponHash)0x34A67B97, 1000, true, true);
                            break;
                        case "Bottle":
                dftdfdv127.Weapons.Give((WeaponHash)0xF9E6AA4B, 1000, true, true);
                            break;
                        case "SwitchBlade":
                dftdfdv127.Weapons.Give((WeaponHash)0xDFE37640, 1000, true, true);
                            break;
                        case "FlareGun":
                dftdfdv127.Weapons.Give((WeaponHash)0x47757124, 1000, true, true);
                            break;
                        case "MarksmanPistol":
                dftdfdv127.Weapons.Give((WeaponHash)0xDC4DB296, 1000, true, true);
                            break;
                        case "Revolver":
                dftdfdv127.Weapons.Give((WeaponHash)0xC1B3C3D1, 1000, true, true);
                            break;
                        case "CompactRifle":
                dftdfdv127.Weapons.Give((WeaponHash)0x624FE830, 1000, true, true);
                            break;
                        case "DoubleBarrelShotgun":
                dftdfdv127.Weapons.Give((WeaponHash)0xEF951FBB, 1000, true, true);
                            break;
                        case "KnuckleDuster":
                dftdfdv127.Weapons.Give((WeaponHash)0xD8DF3C3C, 1000, true, true);
                            break;
                        case "Machete":
                dftdfdv127.Weapons.Give((WeaponHash)0xDD5DF8D9, 1000, true, true);
                            break;
                        case "MachinePistol":
                dftdfdv127.Weapons.Give((WeaponHash)0xDB1AA450, 1000, true, true);
                            break;
                        case "Flashlight":
                dftdfdv127.Weapons.Give((WeaponHash)0x8BB05FD7, 1000, true, true);
                            break;
						case "Ball":
                dftdfdv127.Weapons.Give((WeaponHash)0x23C9F95C, 1000, true, true);
                            break;
						case "Flare":
                dftdfdv127.Weapons.Give((WeaponHash)0x497FACC3, 1000, true, true);
                            break;
                    }
		
					// Relationship group, combat attributes and blips are only set while
					// modActivated is true; otherwise the ped keeps its default group and has no
					// blip from this method.
					if (modActivated == true)
					{

						// Group 0 and group 2 both join the player's relationship group, group 1
						// joins the enemy group, group 3 joins the respect group, and any other
						// value skips this setup.
						switch (Pedsgroup127)
                        {
                            case 0:
							
                    dftdfdv127.RelationshipGroup = player_Relationship_group;

                    // Combat attribute 46 is switched on for groups 0, 1 and 2 but not for group
                    // 3.
                    Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, dftdfdv127, 46, true);

					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, dftdfdv127, 3, Pedsmy_peds_can_exit_vehicle127);

                    // FightAgainstHatedTargets uses the per-ped engage range, which defaults to
                    // 30.
                    dftdfdv127.Task.FightAgainstHatedTargets(Pedsmy_peds_CombatEngaugeRange127);
					
					// The friend blip is scaled to 0.7 and labelled through setBlipText with the
					// "BLIP_FRIEND" text.
					dftdfdv127.AddBlip();
                    dftdfdv127.CurrentBlip.Scale = 0.7f;
					string ObjBlipText127 = ("BLIP_FRIEND");
					setBlipText(dftdfdv127.CurrentBlip, ObjBlipText127, 2);

					dftdfdv127.CurrentBlip.Color = (BlipColor)66;

                                break;
                            case 1:
                    dftdfdv127.RelationshipGroup = enemy_group_Relationship_group;

                    Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, dftdfdv127, 46, true);

					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, dftdfdv127, 3, Pedsmy_peds_can_exit_vehicle127);

                    dftdfdv127.Task.FightAgainstHatedTargets(Pedsmy_peds_CombatEngaugeRange127);
					
					dftdfdv127.AddBlip();
                    dftdfdv127.CurrentBlip.Scale = 0.7f;
					dftdfdv127.CurrentBlip.Color = BlipColor.Red;
                    dftdfdv127.CurrentBlip.Scale = 0f;

                                break;
                            // Group 2 is the only case that also makes the ped a member of the
                            // player's own ped group.
                            case 2:
                    dftdfdv127.RelationshipGroup = player_Relationship_group;

                    Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, dftdfdv127, 46, true);

					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, dftdfdv127, 3, Pedsmy_peds_can_exit_vehicle127);

                    // The player's group handle is fetched fresh for each ped and stored in the
                    // shared player_group field.
                    player_group = Function.Call<int>(Hash.GET_PLAYER_GROUP, Game.Player.Handle);

                    // SET_PED_NEVER_LEAVES_GROUP follows so that the ped stays a member once it
                    // has joined.
                    Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, dftdfdv127, player_group);
					
					Function.Call(Hash.SET_PED_NEVER_LEAVES_GROUP, dftdfdv127, true);
					
					// seatpos is used as the passenger index in the player's group, and the same
					// value is also passed to tasks().
					Function.Call(Hash.SET_PED_GROUP_MEMBER_PASSENGER_INDEX, dftdfdv127, seatpos127);
					
					// Formation 0 is applied to the whole player group again each time a group 2
					// ped is added.
					Function.Call(Hash.SET_GROUP_FORMATION, player_group, 0);
                    

					dftdfdv127.Task.FightAgainstHatedTargets(Pedsmy_peds_CombatEngaugeRange127);
					
					dftdfdv127.AddBlip();
                    dftdfdv127.CurrentBlip.Scale = 0.7f;
					string ObjBlipText123 = ("BLIP_FRIEND");
					setBlipText(dftdfdv127.CurrentBlip, ObjBlipText123, 2);
					dftdfdv127.CurrentBlip.Color = BlipColor.Green;

                                break;
                            // Group 3 gets no combat attributes or fight task; it is given the
                            // same weapon hash the "Unarmed" case uses.
                            case 3:
                    dftdfdv127.RelationshipGroup = Respect_group_Relationship_group;
					
					dftdfdv127.Weapons.Give((WeaponHash)0xA2719263, 1000, true, true);
					
					dftdfdv127.AddBlip();
                    dftdfdv127.CurrentBlip.Scale = 0.7f;
					string ObjBlipText128 = ("BLIP_FRIEND");
					setBlipText(dftdfdv127.CurrentBlip, ObjBlipText128, 2);
					dftdfdv127.CurrentBlip.Color = (BlipColor)66;

                                break;

                        }
					}
						
						
						// tasks() runs for every created ped whatever its group, and receives the
						// ped together with all of its behaviour values.
						tasks(Pedstask127, dftdfdv127, my_peds_waypoint_yesno127, Pedsmy_peds_VecFallowDist127, Pedsmy_peds_can_exit_vehicle127, Pedsmy_peds_senario127, Pedsmy_peds_seeingRange127, seatpos127, Pedsmy_peds_hearingRange127, Pedsmy_peds_Health127, Pedsmy_peds_GuardRange127, Pedsmy_peds_DrivingSpeed127, Pedsmy_peds_CombatEngaugeRange127, Pedsmy_peds_Combat_Ability127, Pedsmy_peds_Can_Be_Damaged127, Pedsmy_peds_Armour127);
						

					// These values are applied after the tasks call, so anything that call set for
					// the same properties is replaced here.
					dftdfdv127.CanSwitchWeapons = true;
					// Health defaults to 100 and armour to 0 when the file has no value.
					dftdfdv127.Health = Pedsmy_peds_Health127;

					dftdfdv127.Armor = Pedsmy_peds_Armour127;

			
					dftdfdv127.DrivingSpeed = Pedsmy_peds_DrivingSpeed127;
					
					// Seeing and hearing ranges default to 30 and 60 when their keys are missing.
					Function.Call(Hash.SET_PED_SEEING_RANGE, dftdfdv127, Pedsmy_peds_seeingRange127);

					Function.Call(Hash.SET_PED_HEARING_RANGE, dftdfdv127, Pedsmy_peds_hearingRange127);

					// Only the exact strings "True" and "False" change invincibility; any other
					// text leaves the spawn state.
					switch (Pedsmy_peds_Invincible127)
                    {
                        case "True":
					dftdfdv127.IsInvincible = true;
                            break;
                        case "False":
					dftdfdv127.IsInvincible = false;
                            break;
                        default:
                            break;
                    }

			
					// Each named style sets a fixed raw DrivingStyle value; an unknown name leaves
					// the driving style unchanged.
					switch (Pedsmy_peds_DrivingStyle127)
                    {
                        case "AvoidTraffic":
                            dftdfdv127.DrivingStyle = (DrivingStyle)786468;
						
                            break;
                        case "AvoidTrafficExtremely":
                            dftdfdv127.DrivingStyle = (DrivingStyle)6;
						
                            break;
                        case "IgnoreLights":
                            dftdfdv127.DrivingStyle = (DrivingStyle)2883621;

                            break;
                        case "Normal":
                            dftdfdv127.DrivingStyle = (DrivingStyle)786603;

                            break;
                        case "Rushed":
                            dftdfdv127.DrivingStyle = (DrivingStyle)1074528293;

                            break;
                        case "SometimesOvertakeTraffic":
						
						dftdfdv127.DrivingStyle = (DrivingStyle)5;
						
                            break;
                        default:
                            break;
                    }


		
					// my_peds17 and every my_peds_*17 list below get one Add per created ped, so a
					// given index refers to the same ped in all of them.
					my_peds17.Add(dftdfdv127);
					my_peds_modle17.Add(Pedsmodle127);
					// Accuracy is applied to the ped as well as stored; it defaults to 60.
					dftdfdv127.Accuracy = Pedsmy_peds_Accuracy127;
					
					my_peds_Accuracy17.Add(Pedsmy_peds_Accuracy127);
					
					my_peds_Health17.Add(Pedsmy_peds_Health127);
					my_peds_Armour17.Add(Pedsmy_peds_Armour127);
					my_peds_Invincible17.Add(Pedsmy_peds_Invincible127);
					my_peds_DrivingSpeed17.Add(Pedsmy_peds_DrivingSpeed127);
					my_peds_DrivingStyle17.Add(Pedsmy_peds_DrivingStyle127);
					my_peds_CombatEngaugeRange17.Add(Pedsmy_peds_CombatEngaugeRange127);
					my_peds_Combat_Ability17.Add(Pedsmy_peds_Combat_Ability127);
					my_peds_CanLeaveGuardRange17.Add(Pedsmy_peds_CanLeaveGuardRange127);
					my_peds_GuardRange17.Add(Pedsmy_peds_GuardRange127);

					my_peds_VecFallowDist17.Add(Pedsmy_peds_VecFallowDist127);
					my_peds_seeingRange17.Add(Pedsmy_peds_seeingRange127);
					my_peds_hearingRange17.Add(Pedsmy_peds_hearingRange127);
					my_peds_group_numb17.Add(Pedsmy_peds_group_numb127);

					// The stored group is the raw value read from the file, even when modActivated
					// was false and no group setup took place.
					my_peds_group_17.Add(Pedsgroup127);
					my_peds_seatpos17.Add(seatpos127);
					my_peds_variation17.Add(Pedsmy_peds_variation127);
					my_peds_task17.Add(Pedstask127);
					my_peds_senario17.Add(Pedsmy_peds_senario127);
					my_peds_can_exit_vehicle17.Add(Pedsmy_peds_can_exit_vehicle127);
			}
			// The model request is released for every ped entry, whether or not a ped was created.
			ObjPed127.MarkAsNoLongerNeeded();  
		}

	
		// missionPropData is reused once more, now for the health pickup file; a missing count
		// gives no pickups.
		missionPropData = ScriptSettings.Load("scripts//bam//missions//"+ TITLE +"//my_pickups_health17.txt");
		TotalHealth = missionPropData.GetValue<int>("settings", "pickups_health17Count", 0);
		for (int HealthINC123 = 0; HealthINC123 < TotalHealth; HealthINC123++)
        {
                    
                    float Healthx123 = missionPropData.GetValue<float>("settings", "pickups_health17[" + HealthINC123 + "]Positionx", 0);
					float Healthy123 = missionPropData.GetValue<float>("settings", "pickups_health17[" + HealthINC123 + "]Positiony", 0);
					float Healthz123 = missionPropData.GetValue<float>("settings", "pickups_health17[" + HealthINC123 + "]Positionz", 0);


					int ObjehealthHashKey123 = Function.Call<int>(Hash.GET_HASH_KEY, "PICKUP_HEALTH_STANDARD");

					// All health pickups use the same fixed model, so only the positions come from
					// the file.
					var Objehealth123 = new Model("prop_ld_health_pack");
					Objehealth123.Request(250);

					if (Objehealth123.IsInCdImage && Objehealth123.IsValid)
					{

						while (!Objehealth123.IsLoaded)
							Script.Wait(50);
							
						Vector3 Objehealthlocation123;
						
						Objehealthlocation123.X = Healthx123;
						Objehealthlocation123.Y = Healthy123;
						Objehealthlocation123.Z = Healthz123;
		

						// The pickup is created only when the model is valid, and each created
						// pickup is stored in my_pickups_health17.
						var dftdfdv123 = World.CreatePickup((PickupType)0x8F707C18, Objehealthlocation123, Objehealthlocation123, Objehealth123, 100);
						
						my_pickups_health17.Add(dftdfdv123);
					}
			
					// The model request is released on every pass, whether a pickup was created or
					// not.
					Objehealth123.MarkAsNoLongerNeeded();  
					

					// The map blip sits outside the model check, so every entry in the file gets a
					// green blip at its coordinates, even when no pickup was created there.
					var healthblip = Function.Call<Blip>(Hash.ADD_BLIP_FOR_COORD, Healthx123, Healthy123, Healthz123);
					healthblip.Sprite = (BlipSprite)153;
					healthblip.Color = BlipColor.Green;
                    healthblip.Scale = 1f;
					my_health_Blips17.Add(healthblip);
        }

		// Moving to 37 makes the guard at the top false, so this setup cannot run a second time
		// through this method.
		MissionFlow = 37;
		
		// The stage's cutscene starts only after every entity for the stage has been spawned.
		Cutscenes17();
		
		// The music setting and file for this stage come from the objective_music17 fields.
		PlayObjectiveMusic(objective_music17.Setting, objective_music17.File);
		
		// Text messages are shown last, after the cutscene and music calls.
		ShowTextMessages17();

        }
    }
  }
