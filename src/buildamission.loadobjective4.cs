/*
 * Builds the objective stored at index 4 of a saved mission into the game world, together with the
 * props, crates, vehicles, peds and pickups from the mission's "3" data files under
 * scripts//bam//missions//TITLE. Each file is read through ScriptSettings, one numbered entry at a
 * time, up to a stored count. Each spawned entity goes into a class-level list, and its settings
 * go into lists that are appended in the same step. Props and vehicles are created before the
 * objective details go to Objevtives, and peds only after that. Once everything is spawned,
 * MissionFlow moves from 8 to 9 and the cutscene, music and objective text for this stage start.
 */
using System.Windows.Forms;
using System;
using GTA;
using GTA.Native;
using GTA.Math;
using System.IO;
using System.Text.RegularExpressions;
using NativeUI;

public partial class buildamission : Script
{

	/// <summary>
	/// Does its work only while MissionFlow is 8 and the passed screen is not showing. Because it
	/// sets MissionFlow to 9 at the end, later calls do nothing once a full run has finished. Every
	/// GetValue call returns its given default when a key is missing, so an absent file or entry
	/// spawns nothing rather than failing. Model streaming waits inside Script.Wait, so a single
	/// call can span many game frames.
	/// </summary>
	private void LoadObjective4()
	{
		if (MissionFlow == 8 && DisplayMissionPassedScreen == false) {
			// Keys are built by joining an indexed prefix and a field name, so this objective's
			// heading is read from the key "Objectives[4]Heading" in the "settings" section.
			missionData = ScriptSettings.Load ("scripts//bam//missions//" + TITLE + "//Objectives.txt");
			string Objective_VehModel_Preview_1_Type_8 = missionData.GetValue<string> ("settings", "Objectives[4]" + "Type", "");
			string my_Objective_pedsModel_1_Type_8 = missionData.GetValue<string> ("settings", "my_Objective_pedsModel[4]" + "Type", "");
			int my_Objectivepeds_Task_1Type_8 = missionData.GetValue<int> ("settings", "my_Objectivepeds_Task[4]" + "Type", 1);
			// A missing colour key yields the cast value 140 instead of an error; both colours are
			// only passed on to Objevtives.
			VehicleColor my_vec_1_PrimaryColor_8 = missionData.GetValue<VehicleColor> ("settings", "my_vecs[4]" + "PrimaryColor", (VehicleColor)140);
			VehicleColor my_vec_1_SecondaryColor_8 = missionData.GetValue<VehicleColor> ("settings", "my_vecs[4]" + "SecondaryColor", (VehicleColor)140);
			string Objective_Preview_1_Weapon_8 = missionData.GetValue<string> ("settings", "Objectives[4]" + "Weapon", "");
			string Objective_Preview_8_text_8 = missionData.GetValue<string> ("settings", "Objectives[4]" + "Text", "");
			float Objective_heading_8 = missionData.GetValue<float> ("settings", "Objectives[4]" + "Heading", 0f);
			float Objective_destinationx_8 = missionData.GetValue<float> ("settings", "Objectives[4]" + "my_destinationPosx", 0f);
			float Objective_destinationy_8 = missionData.GetValue<float> ("settings", "Objectives[4]" + "my_destinationPosy", 0f);
			float Objective_destinationz = missionData.GetValue<float> ("settings", "Objectives[4]" + "my_destinationPosz", 0f);
			bool my_objective_has_destinationPos = missionData.GetValue<bool> ("settings", "Objectives[4]" + "my_objective_has_destinationPos", false);
			bool my_Objectiveped_Has_Pickup = missionData.GetValue<bool> ("settings", "Objectives[4]" + "my_Objectiveped_Has_Pickup", false);
			string my_Objectiveped_Pickup_Type = missionData.GetValue<string> ("settings", "Objectives[4]" + "my_Objectiveped_Pickup_Type", "");
			bool my_Objectiveped_kill_all_actors = missionData.GetValue<bool> ("settings", "Objectives[4]" + "my_Objectiveped_kill_all_actors", false);
			string my_Objectiveped_Pickup_Text = missionData.GetValue<string> ("settings", "Objectives[4]" + "my_Objectiveped_Pickup_Text", "");
			// This index-4 wanted-level string is only handed to Objevtives further down. The
			// wanted level applied in this method comes from the Objectives[3] entry read on the
			// next line.
			string Objective_wantedlvl_8 = missionData.GetValue<string> ("settings", "Objectives[4]" + "ObjectiveWantedLevel", "No Change");
			string Objective_wantedlvl_3 = missionData.GetValue<string> ("settings", "Objectives[3]" + "ObjectiveWantedLevel", "No Change");
			// An entry that is present but empty is treated like a missing one, so it falls into
			// the "No Change" case and leaves the wanted level untouched.
			if (Objective_wantedlvl_3 == "") {
				Objective_wantedlvl_3 = "No Change";
			}
			// Plain digit strings set only the current wanted level. "Change + Max n" strings also
			// set the game's cap and record it in the max_Wanted field. Any string not listed here
			// matches no case and changes nothing.
			switch (Objective_wantedlvl_3) {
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
			// For example, "Change + Max 2" caps the wanted level at 2, sets the player's level to
			// 2 and stores 2 in max_Wanted, so later code can read the cap back.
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
			// The vector is assembled from three separate keys, each defaulting to 0, so a missing
			// axis puts that coordinate at 0 instead of failing.
			Vector3 my_destinationPos_8;
			my_destinationPos_8.X = Objective_destinationx_8;
			my_destinationPos_8.Y = Objective_destinationy_8;
			my_destinationPos_8.Z = Objective_destinationz;
			// load_destinationPos is a class field, so after this call it holds this objective's
			// setting and overwrites whatever an earlier objective left in it.
			if (my_objective_has_destinationPos == true) {
				load_destinationPos = true;
			} else {
				load_destinationPos = false;
			};
			// The vector is appended whether or not the objective uses a destination, so
			// my_destinationPos gains one entry per completed call. Without a stored destination,
			// that entry is (0,0,0).
			my_destinationPos.Add (my_destinationPos_8);
			// temp is a class field. It ends up holding this objective's spawn position, and col
			// takes a copy of it for the Objevtives call.
			temp.X = missionData.GetValue<float> ("settings", "Objectives[4]" + "Positionx", 0f);
			temp.Y = missionData.GetValue<float> ("settings", "Objectives[4]" + "Positiony", 0f);
			temp.Z = missionData.GetValue<float> ("settings", "Objectives[4]" + "Positionz", 0f);
			Vector3 col;
			col.X = temp.X;
			col.Y = temp.Y;
			col.Z = temp.Z;
			// The count key sets how many numbered my_props3 entries are read. A missing file or
			// key gives 0, so the loop is skipped.
			missionPropData = ScriptSettings.Load ("scripts//bam//missions//" + TITLE + "//my_Props3.txt");
			int my_prop3_Count1 = missionPropData.GetValue<int> ("settings", "my_props3Count", 0);
			for (int propNumb = 0; propNumb < my_prop3_Count1; propNumb++) {
				float propx3 = missionPropData.GetValue<float> ("settings", "my_props3[" + propNumb + "]" + "Positionx", 0f);
				float propy3 = missionPropData.GetValue<float> ("settings", "my_props3[" + propNumb + "]" + "Positiony", 0f);
				float propz3 = missionPropData.GetValue<float> ("settings", "my_props3[" + propNumb + "]" + "Positionz", 0f);
				string propModel3 = missionPropData.GetValue<string> ("settings", "my_props3[" + propNumb + "]" + "Model", "");
				float propHead3 = missionPropData.GetValue<float> ("settings", "my_props3[" + propNumb + "]" + "Heading", 0f);
				// In this file a prop model is stored as a decimal integer. An empty or
				// non-numeric value makes Int32.Parse throw, which ends the method before anything
				// later in it is spawned.
				int propModel3_In = Int32.Parse (propModel3);
				Vector3 test;
				test.X = propx3;
				test.Y = propy3;
				test.Z = propz3;
				Model model3 = new Model (propModel3_In);
				// Request waits up to 250 ms for streaming. The check below then decides whether
				// the model can be used at all.
				model3.Request (250);
				// Models that fail this test are skipped, so a bad entry just leaves no prop
				// behind and is not stored in my_Props3.
				if (model3.IsInCdImage && model3.IsValid) {
					// Yields to the game in 50 ms steps until the model is resident, so CreateProp
					// never runs with an unloaded model.
					while (!model3.IsLoaded) {
						Script.Wait (50);
					}
					Vector3 test1;
					test1.X = 0;
					test1.Y = 0;
					// Only the Z rotation carries the stored heading; pitch and roll are always 0.
					// For example, a heading of 90 gives the rotation (0, 0, 90).
					test1.Z = propHead3;
					// The two true arguments create the prop as dynamic and placed on the ground.
					Prop prop3 = World.CreateProp (model3, test, test1, true, true);
					my_Props3.Add (prop3);
				}
				// Runs for every entry, spawned or skipped, and releases this script's hold on the
				// model once the prop exists.
				model3.MarkAsNoLongerNeeded ();
			}
			// Load_cargobob_Props3
			string path_my_cargobob_Props1 = "scripts//bam//missions//" + TITLE + "//" + "my_cargobob_Props3.txt";
			// This file is optional. When it is absent the count is forced to 0. missionPropData
			// then still holds the my_Props3 data, but the loop below never reads from it.
			if (File.Exists (path_my_cargobob_Props1)) {
				missionPropData = ScriptSettings.Load ("scripts//bam//missions//" + TITLE + "//my_cargobob_Props3.txt");
				my_prop3_Count1 = missionPropData.GetValue<int> ("settings", "my_cargobob_Props3Count", 0);
			} else {
				my_prop3_Count1 = 0;
			}
			for (int propNumb = 0; propNumb < my_prop3_Count1; propNumb++) {
				float propx3 = missionPropData.GetValue<float> ("settings", "my_cargobob_Props3[" + propNumb + "]" + "Positionx", 0f);
				float propy3 = missionPropData.GetValue<float> ("settings", "my_cargobob_Props3[" + propNumb + "]" + "Positiony", 0f);
				float propz3 = missionPropData.GetValue<float> ("settings", "my_cargobob_Props3[" + propNumb + "]" + "Positionz", 0f);
				// Unlike my_Props3.txt, crate models are stored as names and turned into hashes
				// with GET_HASH_KEY below, so a name here does not go through Int32.Parse.
				string propModel3 = missionPropData.GetValue<string> ("settings", "my_cargobob_Props3[" + propNumb + "]" + "my_cargobob_Props_model", "");
				float propHead1 = missionPropData.GetValue<float> ("settings", "my_cargobob_Props3[" + propNumb + "]" + "Heading", 0f);
				// A missing group key gives group 1; the value is only stored, in
				// my_cargobob_Props_gruop3.
				int propGroup1 = missionPropData.GetValue<int> ("settings", "my_cargobob_Props3[" + propNumb + "]" + "my_cargobob_Props_gruop", 1);
				Vector3 test;
				test.X = propx3;
				test.Y = propy3;
				test.Z = propz3;
				int propModel3_In = Function.Call<int> (Hash.GET_HASH_KEY, propModel3);
				Model model3 = new Model (propModel3_In);
				model3.Request (250);
				if (model3.IsInCdImage && model3.IsValid) {
					while (!model3.IsLoaded) {
						Script.Wait (50);
					}
					Vector3 test1;
					test1.X = 0;
					test1.Y = 0;
					test1.Z = propHead1;
					Prop prop3 = World.CreateProp (model3, test, test1, true, true);
					// Each crate gets its own blue crate-drop blip, reached later through
					// prop3.CurrentBlip.
					prop3.AddBlip ();
					prop3.CurrentBlip.Sprite = BlipSprite.CrateDrop;
					prop3.CurrentBlip.Color = BlipColor.Blue;
					my_cargobob_Props3.Add (prop3);
					// The crate list, the group list and the model-name list are appended together
					// only for crates that were created, so index i refers to the same crate in
					// all three.
					my_cargobob_Props_gruop3.Add (propGroup1);
					my_cargobob_Props_model3.Add (propModel3);
				}
				model3.MarkAsNoLongerNeeded ();
			}
			// A vehicle whose model fails the check below is skipped, so CREATE_VEHICLE is only
			// called with a loaded model.
			missionVecData = ScriptSettings.Load ("scripts//bam//missions//" + TITLE + "//my_vecs3.txt");
			// TotalVehicles3 is a class field, so the count read here stays available to other
			// methods after loading.
			TotalVehicles3 = missionVecData.GetValue<int> ("settings", "my_vecs3Count", 0);
			for (int vecNumb = 0; vecNumb < TotalVehicles3; vecNumb++) {
				float vecx3 = missionVecData.GetValue<float> ("settings", "my_vecs3[" + vecNumb + "]" + "Positionx", 0f);
				float vecy3 = missionVecData.GetValue<float> ("settings", "my_vecs3[" + vecNumb + "]" + "Positiony", 0f);
				float vecz3 = missionVecData.GetValue<float> ("settings", "my_vecs3[" + vecNumb + "]" + "Positionz", 0f);
				string vecModel3 = missionVecData.GetValue<string> ("settings", "my_vecs3[" + vecNumb + "]" + "Model", "");
				float vecHead3 = missionVecData.GetValue<float> ("settings", "my_vecs3[" + vecNumb + "]" + "Heading", 0f);
				int vecLivery_1 = missionVecData.GetValue<int> ("settings", "my_vecs3[" + vecNumb + "]" + "Livery", 0);
				VehicleColor vecPrimaryColor3 = missionVecData.GetValue<VehicleColor> ("settings", "my_vecs3[" + vecNumb + "]" + "PrimaryColor", (VehicleColor)140);
				VehicleColor vecSecondaryColor3 = missionVecData.GetValue<VehicleColor> ("settings", "my_vecs3[" + vecNumb + "]" + "SecondaryColor", (VehicleColor)140);
				// This number is read and stored in my_vecsNumber3 but not applied to the vehicle
				// here.
				int vecprimarycolorgiven3 = missionVecData.GetValue<int> ("settings", "my_vecs3[" + vecNumb + "]" + "my_vecsNumber", 0);
				Vector3 test3;
				test3.X = vecx3;
				test3.Y = vecy3;
				test3.Z = vecz3;
				// Vehicle models are stored by name; the Model constructor hashes the string.
				Model model3 = new Model (vecModel3);
				model3.Request (250);
				if (model3.IsInCdImage && model3.IsValid) {
					while (!model3.IsLoaded) {
						Script.Wait (50);
					}
				// The vehicle is created through the native call, with the stored heading passed
				// directly as a float.
				Vehicle veh3 = Function.Call<Vehicle> (Hash.CREATE_VEHICLE, model3, test3.X, test3.Y, test3.Z, vecHead3, false, false);
				// Marks the vehicle as a mission entity, so it belongs to this script rather than
				// to the game's normal vehicle population.
				Function.Call (Hash.SET_ENTITY_AS_MISSION_ENTITY, veh3.Handle, true, false);
				Function.Call (Hash.SET_VEHICLE_AUTOMATICALLY_ATTACHES, veh3.Handle, 1, 1);
				Function.Call ((Hash)0x75DBEC174AEEAD10, veh3.Handle, true);
				Function.Call (Hash.SET_ENTITY_LOAD_COLLISION_FLAG, veh3, true);
				// Health is set to 1000 at spawn for every vehicle, and the stored colours and
				// livery are applied after that.
				veh3.Health = 1000;
				veh3.PrimaryColor = vecPrimaryColor3;
				veh3.SecondaryColor = vecSecondaryColor3;
				veh3.Livery = vecLivery_1;
				// my_vecs3, my_vecs_modle3 and my_vecsNumber3 are appended for every vehicle, so they
				// stay index-aligned with each other.
				my_vecs3.Add (veh3);
				my_vecs_modle3.Add (vecModel3);
				my_vecsNumber3.Add (vecprimarycolorgiven3);
				}
				model3.MarkAsNoLongerNeeded ();
			}
			// At this point every prop, crate and vehicle for the stage already exists, while peds
			// are spawned only after this call returns. The objective's own type, model, weapon,
			// text, heading, position, destination and pickup data are passed in as read from
			// Objectives[4].
			Objevtives (Objective_VehModel_Preview_1_Type_8,
				my_Objective_pedsModel_1_Type_8,
				my_Objectivepeds_Task_1Type_8,
				Objective_Preview_1_Weapon_8,
				my_vec_1_PrimaryColor_8, 
				my_vec_1_SecondaryColor_8, 0, col, true,
				Objective_Preview_8_text_8, Objective_heading_8, my_destinationPos_8, my_objective_has_destinationPos, my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, Objective_wantedlvl_8);
			// TotalPeds is a class field and is overwritten with this file's count.
			missionPedData = ScriptSettings.Load ("scripts//bam//missions//" + TITLE + "//my_peds3.txt");
			TotalPeds = missionPedData.GetValue<int> ("settings", "my_peds3Count", 0);
			for (int pedNumb = 0; pedNumb < TotalPeds; pedNumb++) {
				float pedx3 = missionPedData.GetValue<float> ("settings", "my_peds3[" + pedNumb + "]" + "Positionx", 0f);
				float pedy3 = missionPedData.GetValue<float> ("settings", "my_peds3[" + pedNumb + "]" + "Positiony", 0f);
				float pedz3 = missionPedData.GetValue<float> ("settings", "my_peds3[" + pedNumb + "]" + "Positionz", 0f);
				string pedModel3 = missionPedData.GetValue<string> ("settings", "my_peds3[" + pedNumb + "]" + "Model", "");
				float pedHead3 = missionPedData.GetValue<float> ("settings", "my_peds3[" + pedNumb + "]" + "Heading", 0f);
				int pedAttach3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "my_peds_waypoint", 0);
				int ped3Task = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "Task", 0);
				// The default "PICKUP_WEAPON_PISTOL" matches none of the names in the weapon
				// switch below, so a ped without a Weapon key is given no weapon by that switch.
				string ped3Weapon = missionPedData.GetValue<string> ("settings", "my_peds3[" + pedNumb + "]" + "Weapon", "PICKUP_WEAPON_PISTOL");
				int ped3Group = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "Group", 0);
				int pedSeatpos = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "SeatPosition", 0);
				// This chooses the clothing path below. Only "Default", "Random" and "Custom" are
				// handled, and any other value leaves the ped as it spawned.
				string my_peds_variation_3 = missionPedData.GetValue<string> ("settings", "my_peds3[" + pedNumb + "]" + "my_peds_variation", "Default");
				int my_peds_Accuracy_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "my_peds_Accuracy", 60);
				int my_peds_Health_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "my_peds_Health", 100);
				int my_peds_Armour_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "my_peds_Armour", 0);
				// Invincible, CanLeaveGuardRange and DrivingStyle are stored as strings and
				// matched against exact text further down.
				string my_peds_Invincible_3 = missionPedData.GetValue<string> ("settings", "my_peds3[" + pedNumb + "]" + "my_peds_Invincible", "False");
				float my_peds_DrivingSpeed_3 = missionPedData.GetValue<float> ("settings", "my_peds3[" + pedNumb + "]" + "my_peds_DrivingSpeed", 60);
				string my_peds_DrivingStyle_3 = missionPedData.GetValue<string> ("settings", "my_peds3[" + pedNumb + "]" + "my_peds_DrivingStyle", "Normal");
				float my_peds_CombatEngaugeRange_3 = missionPedData.GetValue<float> ("settings", "my_peds3[" + pedNumb + "]" + "my_peds_CombatEngaugeRange", 30);
				float my_peds_Combat_Ability_3 = missionPedData.GetValue<float> ("settings", "my_peds3[" + pedNumb + "]" + "my_peds_Combat_Ability", 10);
				string my_peds_CanLeaveGuardRange_combat = missionPedData.GetValue<string> ("settings", "my_peds3[" + pedNumb + "]" + "my_peds_CanLeaveGuardRange", "True");
				float my_peds_GuardRange_combat = missionPedData.GetValue<float> ("settings", "my_peds3[" + pedNumb + "]" + "my_peds_GuardRange", 15);
				int my_peds_VecFallowDist_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "my_peds_VecFallowDist", 5);
				float my_peds_seeingRange_3 = missionPedData.GetValue<float> ("settings", "my_peds3[" + pedNumb + "]" + "my_peds_seeingRange", 30);
				float my_peds_hearingRange_3 = missionPedData.GetValue<float> ("settings", "my_peds3[" + pedNumb + "]" + "my_peds_hearingRange", 60);
				int my_peds_group_numb_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "my_peds_group_numb", 0);
				string my_peds_senario_3 = missionPedData.GetValue<string> ("settings", "my_peds3[" + pedNumb + "]" + "my_peds_senario", "WORLD_HUMAN_SMOKING");
				bool my_peds_can_exit_vehicle_1 = missionPedData.GetValue<bool> ("settings", "my_peds3[" + pedNumb + "]" + "my_peds_can_exit_vehicle", false);
				//Load Ped component Variations
				int clothes_COMPONENT_FACE_DRAWABLE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_FACE_DRAWABLE", 0);
				int clothes_COMPONENT_FACE_TEXTURE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_FACE_TEXTURE", 0);
				int clothes_COMPONENT_HEAD_DRAWABLE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_HEAD_DRAWABLE", 0);
				int clothes_COMPONENT_HEAD_TEXTURE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_HEAD_TEXTURE", 0);
				int clothes_COMPONENT_HAIR_DRAWABLE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_HAIR_DRAWABLE", 0);
				int clothes_COMPONENT_HAIR_TEXTURE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_HAIR_TEXTURE", 0);
				int clothes_COMPONENT_TORSO_DRAWABLE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_TORSO_DRAWABLE", 0);
				int clothes_COMPONENT_TORSO_TEXTURE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_TORSO_TEXTURE", 0);
				int clothes_COMPONENT_LEGS_DRAWABLE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_LEGS_DRAWABLE", 0);
				int clothes_COMPONENT_LEGS_TEXTURE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_LEGS_TEXTURE", 0);
				int clothes_COMPONENT_HANDS_DRAWABLE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_HANDS_DRAWABLE", 0);
				int clothes_COMPONENT_HANDS_TEXTURE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_HANDS_TEXTURE", 0);
				int clothes_COMPONENT_FEET_DRAWABLE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_FEET_DRAWABLE", 0);
				int clothes_COMPONENT_FEET_TEXTURE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_FEET_TEXTURE", 0);
				int clothes_COMPONENT_EYES_DRAWABLE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_EYES_DRAWABLE", 0);
				int clothes_COMPONENT_EYES_TEXTURE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_EYES_TEXTURE", 0);
				int clothes_COMPONENT_ACCESSORIES_DRAWABLE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_ACCESSORIES_DRAWABLE", 0);
				int clothes_COMPONENT_ACCESSORIES_TEXTURE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_ACCESSORIES_TEXTURE", 0);
				int clothes_COMPONENT_TASKS_DRAWABLE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_TASKS_DRAWABLE", 0);
				int clothes_COMPONENT_TASKS_TEXTURE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_TASKS_TEXTURE", 0);
				int clothes_COMPONENT_TEXTURES_DRAWABLE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_TEXTURES_DRAWABLE", 0);
				int clothes_COMPONENT_TEXTURES_TEXTURE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_TEXTURES_TEXTURE", 0);
				int clothes_COMPONENT_TORSO2_DRAWABLE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_TORSO2_DRAWABLE", 0);
				int clothes_COMPONENT_TORSO2_TEXTURE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "COMPONENT_TORSO2_TEXTURE", 0);
				// Prop index and texture default to -1, while the clothing components above
				// default to 0.
				int prop_PROP_HATS_INDEX_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "PROP_HATS_INDEX", -1);
				int prop_PROP_HATS_TEXTURE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "PROP_HATS_TEXTURE", -1);
				int prop_PROP_GLASSES_INDEX_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "PROP_GLASSES_INDEX", -1);
				int prop_PROP_GLASSES_TEXTURE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "PROP_GLASSES_TEXTURE", -1);
				int prop_PROP_EARS_INDEX_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "PROP_EARS_INDEX", -1);
				int prop_PROP_EARS_TEXTURE_3 = missionPedData.GetValue<int> ("settings", "my_peds3[" + pedNumb + "]" + "PROP_EARS_TEXTURE", -1);

				// The flag is the inverse of the stored guard-range text. For example, "True"
				// gives dragoutpeds = false and "False" gives true. Any other text keeps the
				// initial true, and the result is passed to tasks.
				bool dragoutpeds = true;
				switch (my_peds_CanLeaveGuardRange_combat) {
				case "True":
					dragoutpeds = false;
					break;
				case "False":
					dragoutpeds = true;
					break;
				}
				Vector3 test3;
				test3.X = pedx3;
				test3.Y = pedy3;
				test3.Z = pedz3;
				Model model3 = new Model (pedModel3);
				model3.Request (250);
				if (model3.IsInCdImage && model3.IsValid) {
					while (!model3.IsLoaded) {
						Script.Wait (50);
					}
					// CreatePed takes the position and heading directly; the ped joins my_peds3
					// only if the model passed the check above.
					Ped ped3 = World.CreatePed (model3, test3, pedHead3);
					// MaxHealth is raised before Health is set further down, so health values up
					// to 1000 fit under the ped's maximum.
					ped3.MaxHealth = 1000;
					switch (my_peds_variation_3) {
					case "Default":
						Function.Call (Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, ped3);
						break;
					case "Random":
						Function.Call (Hash.SET_PED_RANDOM_COMPONENT_VARIATION, ped3, true);
						break;
					case "Custom":
						// Components 0 to 11 are each checked with
						// IS_PED_COMPONENT_VARIATION_VALID before being set. A drawable and
						// texture pair the model does not support is skipped, and that slot keeps
						// its spawned look.
						bool can_face_drawable_1_index = Function.Call<bool> (Hash.IS_PED_COMPONENT_VARIATION_VALID, ped3, 0, clothes_COMPONENT_FACE_DRAWABLE_3, clothes_COMPONENT_FACE_TEXTURE_3, 2);
						if (can_face_drawable_1_index == true) {
							Function.Call (Hash.SET_PED_COMPONENT_VARIATION, ped3, 0, clothes_COMPONENT_FACE_DRAWABLE_3, clothes_COMPONENT_FACE_TEXTURE_3, 2);
						}
						bool can_head_drawable_1_index = Function.Call<bool> (Hash.IS_PED_COMPONENT_VARIATION_VALID, ped3, 1, clothes_COMPONENT_HEAD_DRAWABLE_3, clothes_COMPONENT_HEAD_TEXTURE_3, 2);
						if (can_head_drawable_1_index == true) {
							Function.Call (Hash.SET_PED_COMPONENT_VARIATION, ped3, 1, clothes_COMPONENT_HEAD_DRAWABLE_3, clothes_COMPONENT_HEAD_TEXTURE_3, 2);
						}
						bool can_hair_drawable_1_index = Function.Call<bool> (Hash.IS_PED_COMPONENT_VARIATION_VALID, ped3, 2, clothes_COMPONENT_HAIR_DRAWABLE_3, clothes_COMPONENT_HAIR_TEXTURE_3, 2);
						if (can_hair_drawable_1_index == true) {
							Function.Call (Hash.SET_PED_COMPONENT_VARIATION, ped3, 2, clothes_COMPONENT_HAIR_DRAWABLE_3, clothes_COMPONENT_HAIR_TEXTURE_3, 2);
						}
						bool can_torso_drawable_1_index = Function.Call<bool> (Hash.IS_PED_COMPONENT_VARIATION_VALID, ped3, 3, clothes_COMPONENT_TORSO_DRAWABLE_3, clothes_COMPONENT_TORSO_TEXTURE_3, 2);
						if (can_torso_drawable_1_index == true) {
							Function.Call (Hash.SET_PED_COMPONENT_VARIATION, ped3, 3, clothes_COMPONENT_TORSO_DRAWABLE_3, clothes_COMPONENT_TORSO_TEXTURE_3, 2);
						}
						bool can_legs_drawable_1_index = Function.Call<bool> (Hash.IS_PED_COMPONENT_VARIATION_VALID, ped3, 4, clothes_COMPONENT_LEGS_DRAWABLE_3, clothes_COMPONENT_LEGS_TEXTURE_3, 2);
						if (can_legs_drawable_1_index == true) {
							Function.Call (Hash.SET_PED_COMPONENT_VARIATION, ped3, 4, clothes_COMPONENT_LEGS_DRAWABLE_3, clothes_COMPONENT_LEGS_TEXTURE_3, 2);
						}
						bool can_hands_drawable_1_index = Function.Call<bool> (Hash.IS_PED_COMPONENT_VARIATION_VALID, ped3, 5, clothes_COMPONENT_HANDS_DRAWABLE_3, clothes_COMPONENT_HANDS_TEXTURE_3, 2);
						if (can_hands_drawable_1_index == true) {
							Function.Call (Hash.SET_PED_COMPONENT_VARIATION, ped3, 5, clothes_COMPONENT_HANDS_DRAWABLE_3, clothes_COMPONENT_HANDS_TEXTURE_3, 2);
						}
						bool can_feet_drawable_1_index = Function.Call<bool> (Hash.IS_PED_COMPONENT_VARIATION_VALID, ped3, 6, clothes_COMPONENT_FEET_DRAWABLE_3, clothes_COMPONENT_FEET_TEXTURE_3, 2);
						if (can_feet_drawable_1_index == true) {
							Function.Call (Hash.SET_PED_COMPONENT_VARIATION, ped3, 6, clothes_COMPONENT_FEET_DRAWABLE_3, clothes_COMPONENT_FEET_TEXTURE_3, 2);
						}
						bool can_eyes_drawable_1_index = Function.Call<bool> (Hash.IS_PED_COMPONENT_VARIATION_VALID, ped3, 7, clothes_COMPONENT_EYES_DRAWABLE_3, clothes_COMPONENT_EYES_TEXTURE_3, 2);
						if (can_eyes_drawable_1_index == true) {
							Function.Call (Hash.SET_PED_COMPONENT_VARIATION, ped3, 7, clothes_COMPONENT_EYES_DRAWABLE_3, clothes_COMPONENT_EYES_TEXTURE_3, 2);
						}
						bool can_accessories_drawable_1_index = Function.Call<bool> (Hash.IS_PED_COMPONENT_VARIATION_VALID, ped3, 8, clothes_COMPONENT_ACCESSORIES_DRAWABLE_3, clothes_COMPONENT_ACCESSORIES_TEXTURE_3, 2);
						if (can_accessories_drawable_1_index == true) {
							Function.Call (Hash.SET_PED_COMPONENT_VARIATION, ped3, 8, clothes_COMPONENT_ACCESSORIES_DRAWABLE_3, clothes_COMPONENT_ACCESSORIES_TEXTURE_3, 2);
						}
						bool can_tasks_drawable_1_index = Function.Call<bool> (Hash.IS_PED_COMPONENT_VARIATION_VALID, ped3, 9, clothes_COMPONENT_TASKS_DRAWABLE_3, clothes_COMPONENT_TASKS_TEXTURE_3, 2);
						if (can_tasks_drawable_1_index == true) {
							Function.Call (Hash.SET_PED_COMPONENT_VARIATION, ped3, 9, clothes_COMPONENT_TASKS_DRAWABLE_3, clothes_COMPONENT_TASKS_TEXTURE_3, 2);
						}
						bool can_textures_drawable_1_index = Function.Call<bool> (Hash.IS_PED_COMPONENT_VARIATION_VALID, ped3, 10, clothes_COMPONENT_TEXTURES_DRAWABLE_3, clothes_COMPONENT_TEXTURES_TEXTURE_3, 2);
						if (can_textures_drawable_1_index == true) {
							Function.Call (Hash.SET_PED_COMPONENT_VARIATION, ped3, 10, clothes_COMPONENT_TEXTURES_DRAWABLE_3, clothes_COMPONENT_TEXTURES_TEXTURE_3, 2);
						}
						bool can_torso2_drawable_1_index = Function.Call<bool> (Hash.IS_PED_COMPONENT_VARIATION_VALID, ped3, 11, clothes_COMPONENT_TORSO2_DRAWABLE_3, clothes_COMPONENT_TORSO2_TEXTURE_3, 2);
						if (can_torso2_drawable_1_index == true) {
							Function.Call (Hash.SET_PED_COMPONENT_VARIATION, ped3, 11, clothes_COMPONENT_TORSO2_DRAWABLE_3, clothes_COMPONENT_TORSO2_TEXTURE_3, 2);
						}
						// All props are cleared first, so after this block the ped wears only the
						// hat, glasses and ear props that pass validation.
						Function.Call (Hash.CLEAR_ALL_PED_PROPS, ped3);
						bool can_PROP_HATS_1_index = Function.Call<bool> (Hash.IS_PED_PROP_VALID_FOR_TYPE, ped3, 0, prop_PROP_HATS_INDEX_3, prop_PROP_HATS_TEXTURE_3, 2);
						if (can_PROP_HATS_1_index == true) {
							Function.Call (Hash.SET_PED_PROP_INDEX, ped3, 0, prop_PROP_HATS_INDEX_3, prop_PROP_HATS_TEXTURE_3, 2);
						}
						bool can_PROP_GLASSES_1_index = Function.Call<bool> (Hash.IS_PED_PROP_VALID_FOR_TYPE, ped3, 1, prop_PROP_GLASSES_INDEX_3, prop_PROP_GLASSES_TEXTURE_3, 2);
						if (can_PROP_GLASSES_1_index == true) {
							Function.Call (Hash.SET_PED_PROP_INDEX, ped3, 1, prop_PROP_GLASSES_INDEX_3, prop_PROP_GLASSES_TEXTURE_3, 2);
						}
						bool can_PROP_EARS_1_index = Function.Call<bool> (Hash.IS_PED_PROP_VALID_FOR_TYPE, ped3, 2, prop_PROP_EARS_INDEX_3, prop_PROP_EARS_TEXTURE_3, 2);
						if (can_PROP_EARS_1_index == true) {
							Function.Call (Hash.SET_PED_PROP_INDEX, ped3, 2, prop_PROP_EARS_INDEX_3, prop_PROP_EARS_TEXTURE_3, 2);
						}
						break;
					}
					// Persistent peds stay in the world until the script releases them.
					ped3.IsPersistent = true;
					// Maps the stored weapon name onto the matching WeaponHash, with 1000 ammo and
					// the weapon equipped. A name that matches no case gives the ped nothing.
					switch (ped3Weapon) {
					case "Unarmed":
						ped3.Weapons.Give (WeaponHash.Unarmed, 1000, true, true);
						break;
					case "Knife":
						ped3.Weapons.Give (WeaponHash.Knife, 1000, true, true);
						break;
					case "Dagger":
						ped3.Weapons.Give (WeaponHash.Dagger, 1000, true, true);
						break;
					case "Hatchet":
						ped3.Weapons.Give (WeaponHash.Hatchet, 1000, true, true);
						break;
					case "Nightstick":
						ped3.Weapons.Give (WeaponHash.Nightstick, 1000, true, true);
						break;
					case "Hammer":
						ped3.Weapons.Give (WeaponHash.Hammer, 1000, true, true);
						break;
					case "Bat":
						ped3.Weapons.Give (WeaponHash.Bat, 1000, true, true);
						break;
					case "GolfClub":
						ped3.Weapons.Give (WeaponHash.GolfClub, 1000, true, true);
						break;
					case "Crowbar":
						ped3.Weapons.Give (WeaponHash.Crowbar, 1000, true, true);
						break;
					case "Pistol":
						ped3.Weapons.Give (WeaponHash.Pistol, 1000, true, true);
						break;
					case "CombatPistol":
						ped3.Weapons.Give (WeaponHash.CombatPistol, 1000, true, true);
						break;
					case "APPistol":
						ped3.Weapons.Give (WeaponHash.APPistol, 1000, true, true);
						break;
					case "Pistol50":
						ped3.Weapons.Give (WeaponHash.Pistol50, 1000, true, true);
						break;
					case "SNSPistol":
						ped3.Weapons.Give (WeaponHash.SNSPistol, 1000, true, true);
						break;
					case "HeavyPistol":
						ped3.Weapons.Give (WeaponHash.HeavyPistol, 1000, true, true);
						break;
					case "VintagePistol":
						ped3.Weapons.Give (WeaponHash.VintagePistol, 1000, true, true);
						break;
					case "MicroSMG":
						ped3.Weapons.Give (WeaponHash.MicroSMG, 1000, true, true);
						break;
					case "SMG":
						ped3.Weapons.Give (WeaponHash.SMG, 1000, true, true);
						break;
					case "AssaultSMG":
						ped3.Weapons.Give (WeaponHash.AssaultSMG, 1000, true, true);
						break;
					case "CombatPDW":
						ped3.Weapons.Give (WeaponHash.CombatPDW, 1000, true, true);
						break;
					case "AssaultRifle":
						ped3.Weapons.Give (WeaponHash.AssaultRifle, 1000, true, true);
						break;
					case "CarbineRifle":
						ped3.Weapons.Give (WeaponHash.CarbineRifle, 1000, true, true);
						break;
					case "AdvancedRifle":
						ped3.Weapons.Give (WeaponHash.AdvancedRifle, 1000, true, true);
						break;
					case "BullpupRifle":
						ped3.Weapons.Give (WeaponHash.BullpupRifle, 1000, true, true);
						break;
					case "SpecialCarbine":
						ped3.Weapons.Give (WeaponHash.SpecialCarbine, 1000, true, true);
						break;
					case "Musket":
						ped3.Weapons.Give (WeaponHash.Musket, 1000, true, true);
						break;
					case "MG":
						ped3.Weapons.Give (WeaponHash.MG, 1000, true, true);
						break;
					case "CombatMG":
						ped3.Weapons.Give (WeaponHash.CombatMG, 1000, true, true);
						break;
					case "Gusenberg":
						ped3.Weapons.Give (WeaponHash.Gusenberg, 1000, true, true);
						break;
					case "PumpShotgun":
						ped3.Weapons.Give (WeaponHash.PumpShotgun, 1000, true, true);
						break;
					case "SawnOffShotgun":
						ped3.Weapons.Give (WeaponHash.SawnOffShotgun, 1000, true, true);
						break;
					case "AssaultShotgun":
						ped3.Weapons.Give (WeaponHash.AssaultShotgun, 1000, true, true);
						break;
					case "BullpupShotgun":
						ped3.Weapons.Give (WeaponHash.BullpupShotgun, 1000, true, true);
						break;
					case "HeavyShotgun":
						ped3.Weapons.Give (WeaponHash.HeavyShotgun, 1000, true, true);
						break;
					case "Railgun":
						ped3.Weapons.Give (WeaponHash.Railgun, 1000, true, true);
						break;
					case "StunGun":
						ped3.Weapons.Give (WeaponHash.StunGun, 1000, true, true);
						break;
					case "SniperRifle":
						ped3.Weapons.Give (WeaponHash.SniperRifle, 1000, true, true);
						break;
					case "HeavySniper":
						ped3.Weapons.Give (WeaponHash.HeavySniper, 1000, true, true);
						break;
					case "MarksmanRifle":
						ped3.Weapons.Give (WeaponHash.MarksmanRifle, 1000, true, true);
						break;
					case "GrenadeLauncher":
						ped3.Weapons.Give (WeaponHash.GrenadeLauncher, 1000, true, true);
						break;
					case "GrenadeLauncherSmoke":
						ped3.Weapons.Give (WeaponHash.GrenadeLauncherSmoke, 1000, true, true);
						break;
					case "HomingLauncher":
						ped3.Weapons.Give (WeaponHash.HomingLauncher, 1000, true, true);
						break;
					case "Firework":
						ped3.Weapons.Give (WeaponHash.Firework, 1000, true, true);
						break;
					case "RPG":
						ped3.Weapons.Give (WeaponHash.RPG, 1000, true, true);
						break;
					case "Minigun":
						ped3.Weapons.Give (WeaponHash.Minigun, 1000, true, true);
						break;
					case "Grenade":
						ped3.Weapons.Give (WeaponHash.Grenade, 1000, true, true);
						break;
					case "StickyBomb":
						ped3.Weapons.Give (WeaponHash.StickyBomb, 1000, true, true);
						break;
					case "SmokeGrenade":
						ped3.Weapons.Give (WeaponHash.SmokeGrenade, 1000, true, true);
						break;
					case "BZGas":
						ped3.Weapons.Give (WeaponHash.BZGas, 1000, true, true);
						break;
					case "Molotov":
						ped3.Weapons.Give (WeaponHash.Molotov, 1000, true, true);
						break;
					case "ProximityMine":
						ped3.Weapons.Give (WeaponHash.ProximityMine, 1000, true, true);
						break;
					case "Snowball":
						ped3.Weapons.Give (WeaponHash.Snowball, 1000, true, true);
						break;
					case "FireExtinguisher":
						ped3.Weapons.Give (WeaponHash.FireExtinguisher, 1000, true, true);
						break;
					case "PetrolCan":
						ped3.Weapons.Give (WeaponHash.PetrolCan, 1000, true, true);
						break;
					case "Bottle":
						ped3.Weapons.Give (WeaponHash.Bottle, 1000, true, true);
						break;
					case "SwitchBlade":
						ped3.Weapons.Give (WeaponHash.SwitchBlade, 1000, true, true);
						break;
					case "FlareGun":
						ped3.Weapons.Give (WeaponHash.FlareGun, 1000, true, true);
						break;
					case "MarksmanPistol":
						ped3.Weapons.Give (WeaponHash.MarksmanPistol, 1000, true, true);
						break;
					case "Revolver":
						ped3.Weapons.Give (WeaponHash.Revolver, 1000, true, true);
						break;
					case "CompactRifle":
						ped3.Weapons.Give (WeaponHash.CompactRifle, 1000, true, true);
						break;
					case "DoubleBarrelShotgun":
						ped3.Weapons.Give (WeaponHash.DoubleBarrelShotgun, 1000, true, true);
						break;
					case "KnuckleDuster":
						ped3.Weapons.Give (WeaponHash.KnuckleDuster, 1000, true, true);
						break;
					case "Machete":
						ped3.Weapons.Give (WeaponHash.Machete, 1000, true, true);
						break;
					case "MachinePistol":
						ped3.Weapons.Give (WeaponHash.MachinePistol, 1000, true, true);
						break;
					case "Flashlight":
						ped3.Weapons.Give (WeaponHash.Flashlight, 1000, true, true);
						break;
					case "Ball":
						ped3.Weapons.Give (WeaponHash.Ball, 1000, true, true);
						break;
					case "Flare":
						ped3.Weapons.Give (WeaponHash.Flare, 1000, true, true);
						break;
					}
					// Relationship groups, combat attributes and blips are applied only when
					// modActivated is set. Without it, the ped keeps its default relationship
					// group and gets no blip here.
					if (modActivated == true) {
						switch (ped3Group) {
						// Group 0: a ped in the player's relationship group that fights hated
						// targets within the stored engage range, with a yellow "BLIP_FRIEND"
						// blip.
						case 0:
							ped3.RelationshipGroup = player_Relationship_group;
							Function.Call (Hash.SET_PED_COMBAT_ATTRIBUTES, ped3, 46, true);
							Function.Call (Hash.SET_PED_COMBAT_ATTRIBUTES, ped3, 3, my_peds_can_exit_vehicle_1);
							ped3.Task.FightAgainstHatedTargets (my_peds_CombatEngaugeRange_3);
							ped3.AddBlip ();
							ped3.CurrentBlip.Scale = 0.7f;
							string GUI_BLIP_Name_0_1 = "BLIP_FRIEND";
							setBlipText (ped3.CurrentBlip, GUI_BLIP_Name_0_1, 2);
							ped3.CurrentBlip.Color = BlipColor.Yellow;
							break;
						// Group 1: a ped in the enemy relationship group that fights hated targets
						// within the stored engage range, with a red blip.
						case 1:
							ped3.RelationshipGroup = enemy_group_Relationship_group;
							Function.Call (Hash.SET_PED_COMBAT_ATTRIBUTES, ped3, 46, true);
							Function.Call (Hash.SET_PED_COMBAT_ATTRIBUTES, ped3, 3, my_peds_can_exit_vehicle_1);
							ped3.Task.FightAgainstHatedTargets (my_peds_CombatEngaugeRange_3);
							ped3.AddBlip ();
							ped3.CurrentBlip.Scale = 0.7f;
							ped3.CurrentBlip.Color = BlipColor.Red;
							ped3.CurrentBlip.Scale = 0.0f;
							break;
						// Group 2: besides the player's relationship group, the ped joins the
						// player's own group, never leaves it, and uses the stored seat position
						// as its passenger index.
						case 2:
							ped3.RelationshipGroup = player_Relationship_group;
							Function.Call (Hash.SET_PED_COMBAT_ATTRIBUTES, ped3, 46, true);
							Function.Call (Hash.SET_PED_COMBAT_ATTRIBUTES, ped3, 3, my_peds_can_exit_vehicle_1);
							// player_group is a class field and is refreshed from the player's
							// current group each time a group-2 ped is spawned.
							player_group = Function.Call<int> (Hash.GET_PLAYER_GROUP, Game.Player.Handle);
							Function.Call (Hash.SET_PED_AS_GROUP_MEMBER, ped3, player_group);
							Function.Call (Hash.SET_PED_NEVER_LEAVES_GROUP, ped3, true);
							Function.Call (Hash.SET_PED_GROUP_MEMBER_PASSENGER_INDEX, ped3, pedSeatpos);
							Function.Call (Hash.SET_GROUP_FORMATION, player_group, 0);
							ped3.Task.FightAgainstHatedTargets (my_peds_CombatEngaugeRange_3);
							ped3.AddBlip ();
							ped3.CurrentBlip.Scale = 0.7f;
							string GUI_BLIP_Name_0_3 = "BLIP_FRIEND";
							setBlipText (ped3.CurrentBlip, GUI_BLIP_Name_0_3, 2);
							ped3.CurrentBlip.Color = BlipColor.Green;
							break;
						// Group 3: a ped in the Respect relationship group. Giving and equipping
						// Unarmed after the weapon switch leaves it with empty hands, and no
						// combat task is set here. Group numbers outside 0 to 3 match no case.
						case 3:
							ped3.RelationshipGroup = Respect_group_Relationship_group;
							ped3.Weapons.Give (WeaponHash.Unarmed, 1000, true, true);
							ped3.AddBlip ();
							ped3.CurrentBlip.Scale = 0.7f;
							string GUI_BLIP_Name_0_4 = "BLIP_FRIEND";
							setBlipText (ped3.CurrentBlip, GUI_BLIP_Name_0_4, 2);
							ped3.CurrentBlip.Color = BlipColor.Yellow;
							break;
						}
					}
					// tasks receives the ped and its behaviour settings and handles the stored
					// task number, waypoint link, vehicle and combat values.
					tasks (ped3Task, ped3,
						pedAttach3, my_peds_VecFallowDist_3, my_peds_can_exit_vehicle_1,
						my_peds_senario_3, my_peds_seeingRange_3, pedSeatpos,
						my_peds_hearingRange_3,
						my_peds_Health_3, my_peds_GuardRange_combat, my_peds_DrivingSpeed_3, my_peds_CombatEngaugeRange_3, my_peds_Combat_Ability_3, dragoutpeds, my_peds_Armour_3);
					// These run after tasks returns, so the health, armour, driving speed and
					// sense ranges set here are the values the ped has when this method ends.
					ped3.CanSwitchWeapons = true;
					ped3.Health = my_peds_Health_3;
					ped3.Armor = my_peds_Armour_3;
					ped3.DrivingSpeed = my_peds_DrivingSpeed_3;
					Function.Call (Hash.SET_PED_SEEING_RANGE, ped3, my_peds_seeingRange_3);
					Function.Call (Hash.SET_PED_HEARING_RANGE, ped3, my_peds_hearingRange_3);
					// Only the exact texts "True" and "False" change invincibility; anything else
					// leaves the game's default.
					switch (my_peds_Invincible_3) {
					case "True":
						ped3.IsInvincible = true;
						break;
					case "False":
						ped3.IsInvincible = false;
						break;
					}
					// Maps the stored text onto a DrivingStyle value. An unlisted string leaves
					// the ped's driving style unchanged.
					switch (my_peds_DrivingStyle_3) {
					case "AvoidTraffic":
						ped3.DrivingStyle = DrivingStyle.AvoidTraffic;
						break;
					case "AvoidTrafficExtremely":
						ped3.DrivingStyle = DrivingStyle.AvoidTrafficExtremely;
						break;
					case "IgnoreLights":
						ped3.DrivingStyle = DrivingStyle.IgnoreLights;
						break;
					case "Normal":
						ped3.DrivingStyle = DrivingStyle.Normal;
						break;
					case "Rushed":
						ped3.DrivingStyle = DrivingStyle.Rushed;
						break;
					case "SometimesOvertakeTraffic":
						ped3.DrivingStyle = DrivingStyle.SometimesOvertakeTraffic;
						break;
					}
					// my_peds3 and the lists below are appended in one pass, and only for peds
					// that were created. Index i therefore refers to the same ped, and to that
					// ped's stored settings, in every one of these lists.
					my_peds3.Add (ped3);
					my_peds_modle3.Add (pedModel3);
					ped3.Accuracy = my_peds_Accuracy_3;
					my_peds_Accuracy3.Add (my_peds_Accuracy_3);
					my_peds_Health3.Add (my_peds_Health_3);
					my_peds_Armour3.Add (my_peds_Armour_3);
					my_peds_Invincible3.Add (my_peds_Invincible_3);
					my_peds_DrivingSpeed3.Add (my_peds_DrivingSpeed_3);
					my_peds_DrivingStyle3.Add (my_peds_DrivingStyle_3);
					my_peds_CombatEngaugeRange3.Add (my_peds_CombatEngaugeRange_3);
					my_peds_Combat_Ability3.Add (my_peds_Combat_Ability_3);
					my_peds_CanLeaveGuardRange3.Add (my_peds_CanLeaveGuardRange_combat);
					my_peds_GuardRange3.Add (my_peds_GuardRange_combat);
					my_peds_VecFallowDist3.Add (my_peds_VecFallowDist_3);
					my_peds_seeingRange3.Add (my_peds_seeingRange_3);
					my_peds_hearingRange3.Add (my_peds_hearingRange_3);
					my_peds_group_numb3.Add (my_peds_group_numb_3);
					my_peds_group_3.Add (ped3Group);
					my_peds_seatpos3.Add (pedSeatpos);
					my_peds_variation3.Add (my_peds_variation_3);
					my_peds_task3.Add (ped3Task);
					my_peds_senario3.Add (my_peds_senario_3);
					my_peds_can_exit_vehicle3.Add (my_peds_can_exit_vehicle_1);
				}
				model3.MarkAsNoLongerNeeded ();
			}
			// Health pickups come from their own file. A missing file or count key gives 0
			// entries.
			missionPropData = ScriptSettings.Load ("scripts//bam//missions//" + TITLE + "//my_pickups_health3.txt");
			int pickups_health_Count3 = missionPropData.GetValue<int> ("settings", "pickups_health3Count", 0);
			for (int healthNumb3 = 0; healthNumb3 < pickups_health_Count3; healthNumb3++) {
				float health_healthpackx1 = missionPropData.GetValue<float> ("settings", "pickups_health3[" + healthNumb3 + "]" + "Positionx", 0f);
				float health_healthpacky1 = missionPropData.GetValue<float> ("settings", "pickups_health3[" + healthNumb3 + "]" + "Positiony", 0f);
				float health_healthpackz1 = missionPropData.GetValue<float> ("settings", "pickups_health3[" + healthNumb3 + "]" + "Positionz", 0f);
				int Whash_Health = Function.Call<int> (Hash.GET_HASH_KEY, "PICKUP_HEALTH_STANDARD");
				Model model_health = new Model ("prop_ld_health_pack");
				model_health.Request (250);
				if (model_health.IsInCdImage && model_health.IsValid) {
					while (!model_health.IsLoaded) {
						Script.Wait (50);
					}
					Vector3 test1;
					test1.X = health_healthpackx1;
					test1.Y = health_healthpacky1;
					test1.Z = health_healthpackz1;
					// The position is also passed as the rotation argument, and the pickup is
					// created with a value of 100.
					Pickup pickup_health = World.CreatePickup (PickupType.HealthStandard, test1, test1, model_health, 100);
					my_pickups_health3.Add (pickup_health);
				}
				model_health.MarkAsNoLongerNeeded ();
				// The blip is created outside the model check, so a coordinate always gets a
				// health blip even if its pickup was not created. In that case my_health_Blips3
				// holds more entries than my_pickups_health3, and the two lists are not
				// index-aligned.
				Blip my_health_Blips_health1 = Function.Call<Blip> (Hash.ADD_BLIP_FOR_COORD, health_healthpackx1, health_healthpacky1, health_healthpackz1);
				my_health_Blips_health1.Sprite = BlipSprite.Health;
				my_health_Blips_health1.Color = BlipColor.Green;
				my_health_Blips_health1.Scale = 1.0f;
				my_health_Blips3.Add (my_health_Blips_health1);
			}
			// Armour pickups follow the same pattern as health pickups, using their own file and
			// count key.
			missionPropData = ScriptSettings.Load ("scripts//bam//missions//" + TITLE + "//my_pickups_armor3.txt");
			int pickups_armor_Count3 = missionPropData.GetValue<int> ("settings", "pickups_armor3Count", 0);
			for (int armorNumb3 = 0; armorNumb3 < pickups_armor_Count3; armorNumb3++) {
				float armorx3 = missionPropData.GetValue<float> ("settings", "pickups_armor3[" + armorNumb3 + "]" + "Positionx", 0f);
				float armory3 = missionPropData.GetValue<float> ("settings", "pickups_armor3[" + armorNumb3 + "]" + "Positiony", 0f);
				float armorz3 = missionPropData.GetValue<float> ("settings", "pickups_armor3[" + armorNumb3 + "]" + "Positionz", 0f);
				int Whash_Armor = Function.Call<int> (Hash.GET_HASH_KEY, "prop_armour_pickup");
				Model model_armor = new Model ("prop_armour_pickup");
				model_armor.Request (250);
				if (model_armor.IsInCdImage && model_armor.IsValid) {
					while (!model_armor.IsLoaded) {
						Script.Wait (50);
					}
					Vector3 test1;
					test1.X = armorx3;
					test1.Y = armory3;
					test1.Z = armorz3;
					Pickup pickup_armor = World.CreatePickup (PickupType.ArmourStandard, test1, test1, model_armor, 100);
					my_armor_pickups3.Add (pickup_armor);
				}
				model_armor.MarkAsNoLongerNeeded ();
				// As with health, the armour blip is added even if the pickup was not created, so
				// my_armor_Blips3 can hold more entries than my_armor_pickups3.
				Blip my_health_Blips_armor1 = Function.Call<Blip> (Hash.ADD_BLIP_FOR_COORD, armorx3, armory3, armorz3);
				my_health_Blips_armor1.Sprite = BlipSprite.Armor;
				my_health_Blips_armor1.Color = BlipColor.Blue;
				my_health_Blips_armor1.Scale = 1.0f;
				my_armor_Blips3.Add (my_health_Blips_armor1);
			}
			// Moving to 9 closes the entry guard at the top, so this loader runs once per stage.
			MissionFlow = 9;
			// The cutscene starts first, and the stage music is started once Cutscenes3 returns.
			Cutscenes3 ();
			// The music setting and file come from the objective_music3 object.
			PlayObjectiveMusic (objective_music3.Setting, objective_music3.File);
			// Objective Text
			SendTextMessageSet3 ();
		}
	}
}
