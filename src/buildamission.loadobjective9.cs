/*
 * Spawns everything for the ninth mission objective, but only when MissionFlow is 18 and the
 * mission-passed screen is not showing. It reads this objective's settings from Objectives.txt and
 * applies the wanted level saved on the previous objective. It then loads the following from
 * settings files whose names end in 8: props, optional cargobob props, vehicles, the objective
 * itself (through Objevtives), peds, and health and armor pickups. Every created entity goes into
 * class-level lists, and its saved settings go into matching lists appended in the same order, so
 * index i means the same entity across them. Last, it moves MissionFlow to 19 and starts this
 * stage's cutscene, music and text messages.
 */
using System.Drawing;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using System;

public partial class buildamission : Script
{
	/// <summary>
	/// Setting MissionFlow to 19 near the end makes the body run once per pass through this stage.
	/// Every model load waits with Script.Wait, so the method holds the script across frames until
	/// each requested model is in memory.
	/// </summary>
	private void LoadObjective9()
	{
	    // The flow value selects this objective. The passed-screen check stops anything from
	    // spawning while the mission result is on screen.
	    if (MissionFlow.Equals(18) && DisplayMissionPassedScreen == false)
	    {
			// Every key below sits in the "settings" section. When a key is absent, GetValue
			// returns its third argument, so a sparse file still works: the task type becomes 1
			// and both colours become Blue.
			missionData = GTA.ScriptSettings.Load("scripts//bam//missions//"+TITLE+"//Objectives.txt");
	        string obj_type = missionData.GetValue<string>("settings", "Objectives[9]Type", "");
            string obj_peds_model_type = missionData.GetValue<string>("settings", "my_Objective_pedsModel[9]Type", "");
	        int obj_peds_task_type = missionData.GetValue<int>("settings", "my_Objectivepeds_Task[9]Type", 1);
            GTA.VehicleColor obj_type_PrimaryColor = missionData.GetValue<GTA.VehicleColor>("settings", "my_vecs[9]PrimaryColor", VehicleColor.Blue);
			GTA.VehicleColor obj_type_SecondaryColor = missionData.GetValue<GTA.VehicleColor>("settings", "my_vecs[9]SecondaryColor", VehicleColor.Blue);
            string obj_type_Weapon = missionData.GetValue<string>("settings", "Objectives[9]Weapon", "");
            string obj_type_Text = missionData.GetValue<string>("settings", "Objectives[9]Text", "");
            // Heading and destination coordinates default to 0, so an objective without a saved
            // destination gets a zero vector. obj_has_destinationPos, not the coordinates, decides
            // whether the destination is used.
            float obj_heading = missionData.GetValue<float>("settings", "Objectives[9]Heading", 0);
            float obj_destinationPosx = missionData.GetValue<float>("settings", "Objectives[9]my_destinationPosx", 0);
            float obj_destinationPosy = missionData.GetValue<float>("settings", "Objectives[9]my_destinationPosy", 0);
            float obj_destinationPosz = missionData.GetValue<float>("settings", "Objectives[9]my_destinationPosz", 0);
            bool obj_has_destinationPos =  missionData.GetValue<bool>("settings", "Objectives[9]my_objective_has_destinationPos", false);
            bool my_Objectiveped_Has_Pickup = missionData.GetValue<bool>("settings", "Objectives[9]my_Objectiveped_Has_Pickup", false);
            string my_Objectiveped_Pickup_Type = missionData.GetValue<string>("settings", "Objectives[9]my_Objectiveped_Pickup_Type", "");
            bool my_Objectiveped_kill_all_actors = missionData.GetValue<bool>("settings", "Objectives[9]my_Objectiveped_kill_all_actors", false);
            string my_Objectiveped_Pickup_Text = missionData.GetValue<string>("settings", "Objectives[9]my_Objectiveped_Pickup_Text", "");
            // This objective's own wanted level is only passed on to Objevtives. The level applied
            // in this method is the one saved on objective 8, read next, so entering this stage
            // carries out the previous stage's wanted setting.
            string my_Objectiveped_WantedLevel = missionData.GetValue<string>("settings", "Objectives[9]ObjectiveWantedLevel", "No Change");
            string my_Previous_ObjectiveWantedLevel = missionData.GetValue<string>("settings", "Objectives[8]ObjectiveWantedLevel", "No Change");

	        // An empty wanted level counts as no change
	        if (my_Previous_ObjectiveWantedLevel == "") my_Previous_ObjectiveWantedLevel = "No Change";
	        
			// A plain digit sets only the current wanted level. A "Change + Max" entry also caps
			// MaxWantedLevel and stores the cap in max_Wanted; for example, "Change + Max 2" sets
			// the cap to 2 and the player's level to 2. "No Change" and any unlisted string leave
			// both values untouched.
			switch (my_Previous_ObjectiveWantedLevel)
            {
                case "No Change":
                    break;
                case "0":
                    GTA.Game.Player.WantedLevel = 0;
                    break;
                case "1":
                    GTA.Game.Player.WantedLevel = 1;
                    break;
                case "2":
                    GTA.Game.Player.WantedLevel = 2;
                    break;
                case "3":
                    GTA.Game.Player.WantedLevel = 3;
                    break;
                case "4":
                    GTA.Game.Player.WantedLevel = 4;
                    break;
                case "5":
                    GTA.Game.Player.WantedLevel = 5;
                    break;
                case "Change + Max 0":
                    GTA.Game.MaxWantedLevel = 0;
                    GTA.Game.Player.WantedLevel = 0;
                    max_Wanted = 0;
                    break;
                case "Change + Max 1":
                    GTA.Game.MaxWantedLevel = 1;
                    GTA.Game.Player.WantedLevel = 1;
                    max_Wanted = 1;
                    break;
                case "Change + Max 2":
                    GTA.Game.MaxWantedLevel = 2;
                    GTA.Game.Player.WantedLevel = 2;
                    max_Wanted = 2;
                    break;
                case "Change + Max 3":
                    GTA.Game.MaxWantedLevel = 3;
                    GTA.Game.Player.WantedLevel = 3;
                    max_Wanted = 3;
                    break;
                case "Change + Max 4":
                    GTA.Game.MaxWantedLevel = 4;
                    GTA.Game.Player.WantedLevel = 4;
                    max_Wanted = 4;
                    break;
                case "Change + Max 5":
                    GTA.Game.MaxWantedLevel = 5;
                    GTA.Game.Player.WantedLevel = 5;
                    max_Wanted = 5;
                    break;
            }
            
			
	        // This local has the same name as the list field my_destinationPos, so the Add below
	        // needs "this." to reach the list instead of the local vector.
	        Vector3 my_destinationPos;
            
            my_destinationPos.X = obj_destinationPosx;
            my_destinationPos.Y = obj_destinationPosy;
            my_destinationPos.Z = obj_destinationPosz;
            
            // load_destinationPos is overwritten on every load, so it only reflects the objective
            // being loaded now.
            if (obj_has_destinationPos == true)
            {
          load_destinationPos = true;
            }
          else
            {
            load_destinationPos = false;
            }
		  // The destination is appended even when the flag is false, in which case the list gets
		  // the saved or zero coordinates anyway.
		  this.my_destinationPos.Add(my_destinationPos);

		    // temp is a class field, so these values stay after the method returns. pos takes its
		    // own copy, which is later passed to Objevtives as the objective position.
		    temp.X = missionData.GetValue<float>("settings", "Objectives[9]Positionx", 0);
            temp.Y = missionData.GetValue<float>("settings", "Objectives[9]Positiony", 0);
            temp.Z = missionData.GetValue<float>("settings", "Objectives[9]Positionz", 0);

            Vector3 pos;
            pos.X = temp.X;
            pos.Y = temp.Y;
            pos.Z = temp.Z;

	//-----------------------Load Props-------------------------------
            missionPropData = GTA.ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//my_Props8.txt");
			
            // The count key bounds the loop, and a missing key gives 0, so no props spawn. Entry i
            // reads keys built from its index; entry 2, for example, reads my_props8[2]Positionx.
            int pro = missionPropData.GetValue<int>("settings", "my_props8Count", 0);

            for (int l = 0; l < pro; l++)
            {
                float posx = missionPropData.GetValue<float>("settings", "my_props8[" + l + "]Positionx", 0);
                float posy = missionPropData.GetValue<float>("settings", "my_props8[" + l + "]Positiony", 0);
                float posz = missionPropData.GetValue<float>("settings", "my_props8[" + l + "]Positionz", 0);
                string mod = missionPropData.GetValue<string>("settings", "my_props8[" + l + "]Model", "");
                float head = missionPropData.GetValue<float>("settings", "my_props8[" + l + "]Heading", 0);
				
            // In this file the Model value is a decimal number used directly as the model hash,
            // unlike the cargobob file, which stores a name. int.Parse throws on an empty or
            // non-numeric value, which ends the whole load at this point.
            int m = int.Parse(mod);

            Vector3 pospr;
            pospr.X = posx;
            pospr.Y = posy;
            pospr.Z = posz;
            GTA.Model m8 = new GTA.Model(m);           
            // Request starts streaming the model. The IsInCdImage and IsValid check skips models
            // the game does not know, and a skipped entry adds nothing to my_Props8.
            m8.Request(250);
            if (m8.IsInCdImage && m8.IsValid)
            {
                // Make sure the model is actually loaded in memory
                while (!m8.IsLoaded) GTA.Script.Wait(50);
                // Props only get a rotation around Z from the saved heading; X and Y rotation stay
                // at zero.
                Vector3 rot;
				rot.X = 0;
                rot.Y = 0;
                rot.Z = head;
                
                // The two trailing true arguments to CreateProp are its dynamic and
                // place-on-ground options.
                GTA.Prop workcar = GTA.World.CreateProp(m8, pospr,rot, true, true);

                my_Props8.Add(workcar);
			}
            // The streaming request is released for every entry, whether or not a prop was
            // created.
            m8.MarkAsNoLongerNeeded();
			}
			
			string folderLoc = "scripts//bam//missions//"+TITLE+"//my_cargobob_Props8.txt";
			// The cargobob file is optional. If it is absent, the count is forced to 0 and the
			// loop below does nothing, while missionPropData still holds the props file loaded
			// above.
			if(System.IO.File.Exists(folderLoc))
				{
            missionPropData = GTA.ScriptSettings.Load("scripts//bam//missions//"+TITLE+"//my_cargobob_Props8.txt");
			
			pro = missionPropData.GetValue<int>("settings", "my_cargobob_Props8Count", 0);
				}else{pro = 0;}
			
				        
            for (int l = 0; l < pro; l++)
            {
                float posx = missionPropData.GetValue<float>("settings", "my_cargobob_Props8[" + l + "]Positionx", 0);
                float posy = missionPropData.GetValue<float>("settings", "my_cargobob_Props8[" + l + "]Positiony", 0);
                float posz = missionPropData.GetValue<float>("settings", "my_cargobob_Props8[" + l + "]Positionz", 0);
                string _my_cargobob_Props_model8 = missionPropData.GetValue<string>("settings", "my_cargobob_Props8[" + l + "]my_cargobob_Props_model", "");
                float head = missionPropData.GetValue<float>("settings", "my_cargobob_Props8[" + l + "]Heading", 0);
                // The group defaults to 1. The key is read as my_cargobob_Props_gruop and must
                // match the saved text exactly.
                int _my_cargobob_Props_group8 = missionPropData.GetValue<int>("settings", "my_cargobob_Props8[" + l + "]my_cargobob_Props_gruop", 1);
				
// Cargobob props store a model name, so it is hashed with GET_HASH_KEY before the Model is built.
int m8m = Function.Call<int>(Hash.GET_HASH_KEY, _my_cargobob_Props_model8);
            Vector3 pospr;
            pospr.X = posx;
            pospr.Y = posy;
            pospr.Z = posz;
            GTA.Model m8 = new GTA.Model(m8m);           
            m8.Request(250);
            if (m8.IsInCdImage && m8.IsValid)
            {
                // Make sure the model is actually loaded in memory
                while (!m8.IsLoaded) GTA.Script.Wait(50);
                Vector3 rot;
				rot.X = 0;
                rot.Y = 0;
                rot.Z = head;
                
                GTA.Prop cargobob_prop = GTA.World.CreateProp(m8, pospr,rot, true, true);
                // Each cargobob prop gets a blue crate-drop blip so it shows on the map.
                cargobob_prop.AddBlip();
				cargobob_prop.CurrentBlip.Sprite = GTA.BlipSprite.CrateDrop;
				cargobob_prop.CurrentBlip.Color = GTA.BlipColor.Blue;
                // These three lists are appended together and only when a prop is created, so
                // index i in each refers to the same prop, group and model name.
                my_cargobob_Props8.Add(cargobob_prop);
				my_cargobob_Props_gruop8.Add(_my_cargobob_Props_group8);
				my_cargobob_Props_model8.Add(_my_cargobob_Props_model8);
			}
            m8.MarkAsNoLongerNeeded();
			}

	//-----------------------Load Vehicles-------------------------------
            missionVecData = GTA.ScriptSettings.Load("scripts//bam//missions//"+TITLE+"//my_vecs8.txt");
            // TotalVehicles8 is a class field holding the count read from the file. Skipped
            // entries are not removed from it, so it can be larger than my_vecs8.Count.
            TotalVehicles8 = missionVecData.GetValue<int>("settings", "my_vecs8Count", 0);
            for (int j = 0; j < TotalVehicles8; j++)
            {
                float _posX = missionVecData.GetValue<float>("settings", "my_vecs8[" + j + "]Positionx", 0);
                float _posY = missionVecData.GetValue<float>("settings", "my_vecs8[" + j + "]Positiony", 0);
                float _posZ = missionVecData.GetValue<float>("settings", "my_vecs8[" + j + "]Positionz", 0);
		        string _mod = missionVecData.GetValue<string>("settings", "my_vecs8[" + j + "]Model", "");
                float _head = missionVecData.GetValue<float>("settings", "my_vecs8[" + j + "]Heading", 0);
		        int _livery = missionVecData.GetValue<int>("settings", "my_vecs8[" + j + "]Livery", 0);
		        GTA.VehicleColor _PrimaryColor = missionVecData.GetValue<GTA.VehicleColor>("settings", "my_vecs8[" + j + "]PrimaryColor", VehicleColor.Blue);
			    GTA.VehicleColor _SecondaryColor = missionVecData.GetValue<GTA.VehicleColor>("settings", "my_vecs8[" + j + "]SecondaryColor", VehicleColor.Blue);
		        int _number = missionVecData.GetValue<int>("settings", "my_vecs8[" + j + "]my_vecsNumber", 0);
				
                Vector3 posv;
                posv.X = _posX;
                posv.Y = _posY;
                posv.Z = _posZ;
                // Vehicle models are looked up by name through the string Model constructor.
                GTA.Model m = new GTA.Model(_mod);
                m.Request(250);
                if (m.IsInCdImage && m.IsValid)
                {
                    while (!m.IsLoaded) GTA.Script.Wait(50);//Make sure the model is actually loaded in memory
                
				// The vehicle is created through the CREATE_VEHICLE native, which takes the saved
				// heading as a separate float after the coordinates.
				GTA.Vehicle WorkVehicle = Function.Call<GTA.Vehicle>(GTA.Native.Hash.CREATE_VEHICLE, m, posv.X, posv.Y, posv.Z, _head, 0, 0);
                // Marks the vehicle as a mission entity so it belongs to this script and not to
                // the game's ambient population.
                Function.Call(GTA.Native.Hash.SET_ENTITY_AS_MISSION_ENTITY, WorkVehicle.Handle, true, false);
                Function.Call((GTA.Native.Hash)0x8BA6F76BC53A1493, WorkVehicle.Handle, 1, 1);
                Function.Call((GTA.Native.Hash)0x75DBEC174AEEAD10, WorkVehicle.Handle, true);
                // Asks the game to load collision around the vehicle so it has ground under it
                // when spawned.
                Function.Call(GTA.Native.Hash.SET_ENTITY_LOAD_COLLISION_FLAG, WorkVehicle, true);
                // Health is reset to 1000, then the saved colours and livery are applied; missing
                // colour keys give Blue and a missing livery gives 0.
                WorkVehicle.Health = 1000;
				WorkVehicle.PrimaryColor = _PrimaryColor;
				WorkVehicle.SecondaryColor = _SecondaryColor;
				WorkVehicle.Livery = _livery;
				// my_vecs8, my_vecs_modle8 and my_vecsNumber8 are appended together only for
				// created vehicles, which keeps them index-aligned.
				my_vecs8.Add(WorkVehicle);
				my_vecs_modle8.Add(_mod);
				my_vecsNumber8.Add(_number);
                }
                m.MarkAsNoLongerNeeded();

            }
			
	//-----------------------Load Objettive-------------------------------
			
	Objevtives(obj_type, obj_peds_model_type,obj_peds_task_type,obj_type_Weapon, obj_type_PrimaryColor, obj_type_SecondaryColor, 0, pos,true, obj_type_Text, obj_heading,my_destinationPos,obj_has_destinationPos,my_Objectiveped_Has_Pickup, my_Objectiveped_Pickup_Type, my_Objectiveped_kill_all_actors, my_Objectiveped_Pickup_Text, my_Objectiveped_WantedLevel);

	//-----------------------Load Peds-------------------------------
			missionPedData = GTA.ScriptSettings.Load("scripts//bam//missions//"+TITLE+"//my_peds8.txt");
			// The objective has already been built by the Objevtives call above, so peds spawn
			// after it. TotalPeds is a class field and is overwritten here with this file's count.
			TotalPeds = missionPedData.GetValue<int>("settings", "my_peds8Count", 0);
            for (int j = 0; j < TotalPeds; j++)
            {
                float posx = missionPedData.GetValue<float>("settings", "my_peds8[" + j + "]Positionx", 0);
                float posy = missionPedData.GetValue<float>("settings", "my_peds8[" + j + "]Positiony", 0);
                float posz = missionPedData.GetValue<float>("settings", "my_peds8[" + j + "]Positionz", 0);
                string mod = missionPedData.GetValue<string>("settings", "my_peds8[" + j + "]Model", "");
                float head = missionPedData.GetValue<float>("settings", "my_peds8[" + j + "]Heading", 0);
				int waypoint = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]my_peds_waypoint", 0);
			    int task = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]Task", 0);
                // This default is a pickup name that matches no case in the weapon switch below,
                // so a ped without a saved weapon gets no weapon from that switch.
                string weapon = missionPedData.GetValue<string>("settings", "my_peds8[" + j + "]Weapon", "PICKUP_WEAPON_PISTOL");
			    int gr = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]Group", 0);
			    int seatpos = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]SeatPosition", 0);
			    string my_peds_variation = missionPedData.GetValue<string>("settings", "my_peds8[" + j + "]my_peds_variation", "Default");
		        int my_peds_Accuracy = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]my_peds_Accuracy", 60);
		        int my_peds_Health = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]my_peds_Health", 100);
		        int my_peds_Armour = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]my_peds_Armour", 0);
		        // Invincible and CanLeaveGuardRange are stored as the strings "True" and "False",
		        // not as bools, and are later matched by exact text.
		        string my_peds_Invincible = missionPedData.GetValue<string>("settings", "my_peds8[" + j + "]my_peds_Invincible", "False");
                float my_peds_DrivingSpeed = missionPedData.GetValue<float>("settings", "my_peds8[" + j + "]my_peds_DrivingSpeed", 60);
                string my_peds_DrivingStyle = missionPedData.GetValue<string>("settings", "my_peds8[" + j + "]my_peds_DrivingStyle", "Normal");
                float my_peds_CombatEngaugeRange = missionPedData.GetValue<float>("settings", "my_peds8[" + j + "]my_peds_CombatEngaugeRange", 30);
                float my_peds_Combat_Ability =  missionPedData.GetValue<float>("settings", "my_peds8[" + j + "]my_peds_Combat_Ability", 10);
                string my_peds_CanLeaveGuardRange = missionPedData.GetValue<string>("settings", "my_peds8[" + j + "]my_peds_CanLeaveGuardRange", "True");
                float my_peds_GuardRange = missionPedData.GetValue<float>("settings", "my_peds8[" + j + "]my_peds_GuardRange", 15);
                int my_peds_VecFallowDist = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]my_peds_VecFallowDist", 5);
                float my_peds_seeingRange = missionPedData.GetValue<float>("settings", "my_peds8[" + j + "]my_peds_seeingRange", 30);
                float my_peds_hearingRange = missionPedData.GetValue<float>("settings", "my_peds8[" + j + "]my_peds_hearingRange", 60);
                int my_peds_group_numb = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]my_peds_group_numb", 0);
                string my_peds_senario = missionPedData.GetValue<string>("settings", "my_peds8[" + j + "]my_peds_senario", "WORLD_HUMAN_SMOKING");
                bool my_peds_can_exit_vehicle = missionPedData.GetValue<bool>("settings", "my_peds8[" + j + "]my_peds_can_exit_vehicle", false);

		        // These are drawable and texture pairs for the twelve clothing slots. They default
		        // to 0 and are only used when the variation is "Custom".
		        int COMPONENT_FACE_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_FACE_DRAWABLE", 0);
                int COMPONENT_FACE_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_FACE_TEXTURE", 0);
                int COMPONENT_HEAD_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_HEAD_DRAWABLE", 0);
                int COMPONENT_HEAD_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_HEAD_TEXTURE", 0);
                int COMPONENT_HAIR_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_HAIR_DRAWABLE", 0);
                int COMPONENT_HAIR_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_HAIR_TEXTURE", 0);
                int COMPONENT_TORSO_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_TORSO_DRAWABLE", 0);
                int COMPONENT_TORSO_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_TORSO_TEXTURE", 0);
                int COMPONENT_LEGS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_LEGS_DRAWABLE", 0);
                int COMPONENT_LEGS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_LEGS_TEXTURE", 0);
                int COMPONENT_HANDS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_HANDS_DRAWABLE", 0);
                int COMPONENT_HANDS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_HANDS_TEXTURE", 0);
                int COMPONENT_FEET_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_FEET_DRAWABLE", 0);
                int COMPONENT_FEET_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_FEET_TEXTURE", 0);
                int COMPONENT_EYES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_EYES_DRAWABLE", 0);
                int COMPONENT_EYES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_EYES_TEXTURE", 0);
                int COMPONENT_ACCESSORIES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_ACCESSORIES_DRAWABLE", 0);
                int COMPONENT_ACCESSORIES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_ACCESSORIES_TEXTURE", 0);
                int COMPONENT_TASKS_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_TASKS_DRAWABLE", 0);
                int COMPONENT_TASKS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_TASKS_TEXTURE", 0);
                int COMPONENT_TEXTURES_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_TEXTURES_DRAWABLE", 0);
                int COMPONENT_TEXTURES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_TEXTURES_TEXTURE", 0);
                int COMPONENT_TORSO2_DRAWABLE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_TORSO2_DRAWABLE", 0);
                int COMPONENT_TORSO2_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]COMPONENT_TORSO2_TEXTURE", 0);
                
                // Prop index and texture default to -1, and each pair is only applied if the game
                // reports the combination as valid.
                int PROP_HATS_INDEX = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]PROP_HATS_INDEX", -1);
                int PROP_HATS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]PROP_HATS_TEXTURE", -1);
                int PROP_GLASSES_INDEX = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]PROP_GLASSES_INDEX", -1);
                int PROP_GLASSES_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]PROP_GLASSES_TEXTURE", -1);
                int PROP_EARS_INDEX = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]PROP_EARS_INDEX", -1);
                int PROP_EARS_TEXTURE = missionPedData.GetValue<int>("settings", "my_peds8[" + j + "]PROP_EARS_TEXTURE", -1);
               
                // my_peds_cover is the inverse of CanLeaveGuardRange: "True" gives false and
                // "False" gives true. Any other text keeps the initial true, so a lower-case
                // "true" behaves like "False".
                bool my_peds_cover = true;
				switch (my_peds_CanLeaveGuardRange)
				{
					case "True":
                        my_peds_cover = false;
					break;
					case "False":
                        my_peds_cover = true;
					break;
				}
				
                Vector3 posf;
                posf.X = posx;
                posf.Y = posy;
                posf.Z = posz;
                GTA.Model m = new GTA.Model(mod);
                m.Request(250);
                if (m.IsInCdImage && m.IsValid)
                {
                    while (!m.IsLoaded) GTA.Script.Wait(50);
                    // The ped is created at the saved position, facing the saved heading.
                    GTA.Ped workped = World.CreatePed(m, posf, head);
				// MaxHealth is raised before Health is assigned near the end, so a saved health of
				// up to 1000 fits within the maximum.
				workped.MaxHealth = 1000;
				// "Default" and "Random" use the game's own variation natives, and "Custom"
				// applies the saved values slot by slot. Any other text leaves the ped as it was
				// created.
				switch (my_peds_variation)
		{
			case "Default":
				Function.Call(GTA.Native.Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, workped);
			break;
			case "Random":
				Function.Call(GTA.Native.Hash.SET_PED_RANDOM_COMPONENT_VARIATION, workped, true);
			break;
			case "Custom":
				
// Each component slot, numbered 0 to 11, is checked with IS_PED_COMPONENT_VARIATION_VALID before
// it is set. A saved pair the model does not support is skipped, and that slot keeps its current
// look.
bool COMPONENT_FACE = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, workped, 0, COMPONENT_FACE_DRAWABLE, COMPONENT_FACE_TEXTURE, 2);
		if(COMPONENT_FACE)
			{
				Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, workped, 0, COMPONENT_FACE_DRAWABLE, COMPONENT_FACE_TEXTURE, 2);
			}
bool COMPONENT_HEAD = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, workped, 1, COMPONENT_HEAD_DRAWABLE, COMPONENT_HEAD_TEXTURE, 2);
		if(COMPONENT_HEAD)
			{
				Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, workped, 1, COMPONENT_HEAD_DRAWABLE, COMPONENT_HEAD_TEXTURE, 2);
			}
bool COMPONENT_HAIR = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, workped, 2, COMPONENT_HAIR_DRAWABLE, COMPONENT_HAIR_TEXTURE, 2);
		if(COMPONENT_HAIR)
			{
				Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, workped, 2, COMPONENT_HAIR_DRAWABLE, COMPONENT_HAIR_TEXTURE, 2);
			}
bool COMPONENT_TORSO = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, workped, 3, COMPONENT_TORSO_DRAWABLE, COMPONENT_TORSO_TEXTURE, 2);
		if(COMPONENT_TORSO)
			{
				Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, workped, 3, COMPONENT_TORSO_DRAWABLE, COMPONENT_TORSO_TEXTURE, 2);
			}
bool COMPONENT_LEGS = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, workped, 4, COMPONENT_LEGS_DRAWABLE, COMPONENT_LEGS_TEXTURE, 2);
		if(COMPONENT_LEGS)
			{
				Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, workped, 4, COMPONENT_LEGS_DRAWABLE, COMPONENT_LEGS_TEXTURE, 2);
			}
bool COMPONENT_HANDS = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, workped, 5, COMPONENT_HANDS_DRAWABLE, COMPONENT_HANDS_TEXTURE, 2);
		if(COMPONENT_HANDS)
			{
				Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, workped, 5, COMPONENT_HANDS_DRAWABLE, COMPONENT_HANDS_TEXTURE, 2);
			}
bool COMPONENT_FEET = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, workped, 6, COMPONENT_FEET_DRAWABLE, COMPONENT_FEET_TEXTURE, 2);
		if(COMPONENT_FEET)
			{
				Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, workped, 6, COMPONENT_FEET_DRAWABLE, COMPONENT_FEET_TEXTURE, 2);
			}
bool COMPONENT_EYES = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, workped, 7, COMPONENT_EYES_DRAWABLE, COMPONENT_EYES_TEXTURE, 2);
		if(COMPONENT_EYES)
			{
				Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, workped, 7, COMPONENT_EYES_DRAWABLE, COMPONENT_EYES_TEXTURE, 2);
			}
bool COMPONENT_ACCESSORIES = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, workped, 8, COMPONENT_ACCESSORIES_DRAWABLE, COMPONENT_ACCESSORIES_TEXTURE, 2);
		if(COMPONENT_ACCESSORIES)
			{
				Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, workped, 8, COMPONENT_ACCESSORIES_DRAWABLE, COMPONENT_ACCESSORIES_TEXTURE, 2);
			}
bool COMPONENT_TASKS = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, workped, 9, COMPONENT_TASKS_DRAWABLE, COMPONENT_TASKS_TEXTURE, 2);
		if(COMPONENT_TASKS)
			{
				Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, workped, 9, COMPONENT_TASKS_DRAWABLE, COMPONENT_TASKS_TEXTURE, 2);
			}
bool COMPONENT_TEXTURES = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, workped, 10, COMPONENT_TEXTURES_DRAWABLE, COMPONENT_TEXTURES_TEXTURE, 2);
		if(COMPONENT_TEXTURES)
			{
				Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, workped, 10, COMPONENT_TEXTURES_DRAWABLE, COMPONENT_TEXTURES_TEXTURE, 2);
			}
bool COMPONENT_TORSO2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, workped, 11, COMPONENT_TORSO2_DRAWABLE, COMPONENT_TORSO2_TEXTURE, 2);
		if(COMPONENT_TORSO2)
			{
				Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, workped, 11, COMPONENT_TORSO2_DRAWABLE, COMPONENT_TORSO2_TEXTURE, 2);
			}
// All props are cleared first, so an anchor (0 hats, 1 glasses, 2 ears) whose saved prop fails the
// validity check ends up empty instead of keeping what the ped spawned with.
Function.Call(GTA.Native.Hash.CLEAR_ALL_PED_PROPS, workped);
bool PROP_HATS = Function.Call<bool>(Hash._IS_PED_PROP_VALID, workped, 0, PROP_HATS_INDEX, PROP_HATS_TEXTURE, 2);
		if(PROP_HATS)
			{
				Function.Call(GTA.Native.Hash.SET_PED_PROP_INDEX, workped, 0, PROP_HATS_INDEX, PROP_HATS_TEXTURE, 2);
			}
bool PROP_GLASSES = Function.Call<bool>(Hash._IS_PED_PROP_VALID, workped, 1, PROP_GLASSES_INDEX, PROP_GLASSES_TEXTURE, 2);
		if(PROP_GLASSES)
			{
				Function.Call(GTA.Native.Hash.SET_PED_PROP_INDEX, workped, 1, PROP_GLASSES_INDEX, PROP_GLASSES_TEXTURE, 2);
			}
bool PROP_EARS = Function.Call<bool>(Hash._IS_PED_PROP_VALID, workped, 2, PROP_EARS_INDEX, PROP_EARS_TEXTURE, 2);
		if(PROP_EARS)
			{
				Function.Call(GTA.Native.Hash.SET_PED_PROP_INDEX, workped, 2, PROP_EARS_INDEX, PROP_EARS_TEXTURE, 2);
			}
				
			break;
		}
				
                    //Give weapons
                    workped.IsPersistent = true;
		// The ped is made persistent before it is armed. Each case gives the WeaponHash of the
		// same name with 1000 rounds and equips it at once; a name matching no case gives no
		// weapon.
		switch (weapon)
				{
//Melee
    case "Unarmed":   
         workped.Weapons.Give(WeaponHash.Unarmed, 1000, true, true); 
         break;
    case "Knife":    
         workped.Weapons.Give(WeaponHash.Knife, 1000, true, true); 
         break;
    case "Dagger":   
         workped.Weapons.Give(WeaponHash.Dagger, 1000, true, true); 
         break;
    case "Hatchet":  
         workped.Weapons.Give(WeaponHash.Hatchet, 1000, true, true); 
         break;   
    case "Nightstick":
         workped.Weapons.Give(WeaponHash.Nightstick, 1000, true, true); 
         break;
    case "Hammer":    
         workped.Weapons.Give(WeaponHash.Hammer, 1000, true, true); 
         break;
    case "Bat":       
         workped.Weapons.Give(WeaponHash.Bat, 1000, true, true); 
         break;
    case "GolfClub":  
         workped.Weapons.Give(WeaponHash.GolfClub, 1000, true, true); 
         break;
    case "Crowbar": 
         workped.Weapons.Give(WeaponHash.Crowbar, 1000, true, true); 
         break;
     
//Pistols
    case "Pistol":    
         workped.Weapons.Give(WeaponHash.Pistol, 1000, true, true); 
         break;
    case "CombatPistol": 
         workped.Weapons.Give(WeaponHash.CombatPistol, 1000, true, true); 
         break;
    case "APPistol":  
         workped.Weapons.Give(WeaponHash.APPistol, 1000, true, true); 
         break;  
    case "Pistol50":  
         workped.Weapons.Give(WeaponHash.Pistol50, 1000, true, true); 
         break;
    case "SNSPistol":  
         workped.Weapons.Give(WeaponHash.SNSPistol, 1000, true, true); 
         break;
    case "HeavyPistol": 
         workped.Weapons.Give(WeaponHash.HeavyPistol, 1000, true, true); 
         break;
    case "VintagePistol":
         workped.Weapons.Give(WeaponHash.VintagePistol, 1000, true, true); 
         break;
     
//SMG
    case "MicroSMG":  
         workped.Weapons.Give(WeaponHash.MicroSMG, 1000, true, true); 
         break;
    case "SMG":       
         workped.Weapons.Give(WeaponHash.SMG, 1000, true, true); 
         break;
    case "AssaultSMG": 
         workped.Weapons.Give(WeaponHash.AssaultSMG, 1000, true, true); 
         break;
    case "CombatPDW": 
         workped.Weapons.Give(WeaponHash.CombatPDW, 1000, true, true); 
         break;
     
//RIFLE
    case "AssaultRifle": 
         workped.Weapons.Give(WeaponHash.AssaultRifle, 1000, true, true); 
         break; 
    case "CarbineRifle": 
         workped.Weapons.Give(WeaponHash.CarbineRifle, 1000, true, true); 
         break;
    case "AdvancedRifle": 
         workped.Weapons.Give(WeaponHash.AdvancedRifle, 1000, true, true); 
         break;
    case "BullpupRifle": 
         workped.Weapons.Give(WeaponHash.BullpupRifle, 1000, true, true); 
         break;
    case "SpecialCarbine": 
         workped.Weapons.Give(WeaponHash.SpecialCarbine, 1000, true, true); 
         break;    
    case "Musket":  
         workped.Weapons.Give(WeaponHash.Musket, 1000, true, true); 
         break;
         
//LMG
    case "MG":       
         workped.Weapons.Give(WeaponHash.MG, 1000, true, true); 
         break;
    case "CombatMG": 
         workped.Weapons.Give(WeaponHash.CombatMG, 1000, true, true); 
         break;
    case "Gusenberg": 
         workped.Weapons.Give(WeaponHash.Gusenberg, 1000, true, true); 
         break;
         
//SHOTGUNS
    case "PumpShotgun": 
         workped.Weapons.Give(WeaponHash.PumpShotgun, 1000, true, true); 
         break;
    case "SawnOffShotgun": 
         workped.Weapons.Give(WeaponHash.SawnOffShotgun, 1000, true, true); 
         break;
    case "AssaultShotgun": 
         workped.Weapons.Give(WeaponHash.AssaultShotgun, 1000, true, true); 
         break;  
    case "BullpupShotgun": 
         workped.Weapons.Give(WeaponHash.BullpupShotgun, 1000, true, true); 
         break;
    case "HeavyShotgun": 
         workped.Weapons.Give(WeaponHash.HeavyShotgun, 1000, true, true); 
         break;
    case "Railgun":  
         workped.Weapons.Give(WeaponHash.Railgun, 1000, true, true); 
         break;
         
//SNIPER
    case "StunGun":  
         workped.Weapons.Give(WeaponHash.StunGun, 1000, true, true); 
         break;
    case "SniperRifle": 
         workped.Weapons.Give(WeaponHash.SniperRifle, 1000, true, true); 
         break;
    case "HeavySniper": 
         workped.Weapons.Give(WeaponHash.HeavySniper, 1000, true, true); 
         break;   
    case "MarksmanRifle": 
         workped.Weapons.Give(WeaponHash.MarksmanRifle, 1000, true, true); 
         break;
         
// HEAVY WEAPONS
    case "GrenadeLauncher": 
         workped.Weapons.Give(WeaponHash.GrenadeLauncher, 1000, true, true); 
         break;
    case "GrenadeLauncherSmoke": 
         workped.Weapons.Give(WeaponHash.GrenadeLauncherSmoke, 1000, true, true); 
         break;
    case "HomingLauncher": 
         workped.Weapons.Give(WeaponHash.HomingLauncher, 1000, true, true); 
         break;
    case "Firework": 
         workped.Weapons.Give(WeaponHash.Firework, 1000, true, true); 
         break; 
    case "RPG":  
         workped.Weapons.Give(WeaponHash.RPG, 1000, true, true); 
         break;
    case "Minigun": 
         workped.Weapons.Give(WeaponHash.Minigun, 1000, true, true); 
         break;
         
// GRENADES
    case "Grenade": 
         workped.Weapons.Give(WeaponHash.Grenade, 1000, true, true); 
         break;
    case "StickyBomb": 
         workped.Weapons.Give(WeaponHash.StickyBomb, 1000, true, true); 
         break;   
    case "SmokeGrenade": 
         workped.Weapons.Give(WeaponHash.SmokeGrenade, 1000, true, true); 
         break;
    case "BZGas": 
         workped.Weapons.Give(WeaponHash.BZGas, 1000, true, true); 
         break;
    case "Molotov": 
         workped.Weapons.Give(WeaponHash.Molotov, 1000, true, true); 
         break;
    case "ProximityMine": 
         workped.Weapons.Give(WeaponHash.ProximityMine, 1000, true, true); 
         break;
     
// THROWABLE WEAPONS
    case "Snowball": 
         workped.Weapons.Give(WeaponHash.Snowball, 1000, true, true); 
         break;
    case "FireExtinguisher": 
         workped.Weapons.Give(WeaponHash.FireExtinguisher, 1000, true, true); 
         break; 
    case "PetrolCan":  
         workped.Weapons.Give(WeaponHash.PetrolCan, 1000, true, true); 
         break;
    case "Bottle":  
         workped.Weapons.Give(WeaponHash.Bottle, 1000, true, true); 
         break;
    case "SwitchBlade":  
         workped.Weapons.Give(WeaponHash.SwitchBlade, 1000, true, true); 
         break;
    case "FlareGun":  
         workped.Weapons.Give(WeaponHash.FlareGun, 1000, true, true); 
         break;
     
// DLC WEAPONS
    case "MarksmanPistol":     
         workped.Weapons.Give(WeaponHash.MarksmanPistol, 1000, true, true); 
         break;
    case "Revolver":     
         workped.Weapons.Give(WeaponHash.Revolver, 1000, true, true); 
         break;
    case "CompactRifle":     
         workped.Weapons.Give(WeaponHash.CompactRifle, 1000, true, true); 
         break;
    case "DoubleBarrelShotgun":     
         workped.Weapons.Give(WeaponHash.DoubleBarrelShotgun, 1000, true, true); 
         break; 
    case "KnuckleDuster":  
         workped.Weapons.Give(WeaponHash.KnuckleDuster, 1000, true, true); 
         break;
    case "Machete":  
         workped.Weapons.Give(WeaponHash.Machete, 1000, true, true); 
         break;
    case "MachinePistol":  
         workped.Weapons.Give(WeaponHash.MachinePistol, 1000, true, true); 
         break;
    case "Flashlight": 
         workped.Weapons.Give(WeaponHash.Flashlight, 1000, true, true); 
         break;
    case "Ball": 
         workped.Weapons.Give(WeaponHash.Ball, 1000, true, true); 
         break;
    case "Flare": 
         workped.Weapons.Give(WeaponHash.Flare, 1000, true, true); 
         break;
		}
		
		 // Relationship groups and blips are only applied when modActivated is true. Otherwise the
		 // ped keeps its default group and gets no blip here.
		 if (modActivated)
            {

				// Group 0 joins the player's relationship group with a yellow labelled blip. Group
				// 1 joins the enemy group with a red blip. Group 2 also joins the player's ped
				// group as a follower. Group 3 uses the Respect group. Any other value sets no
				// group and no blip.
				switch (gr)
				{
             	case 0:
					    workped.RelationshipGroup = player_Relationship_group;
		                // Combat attribute 3 takes the saved can-exit-vehicle setting, and
		                // FightAgainstHatedTargets uses the saved engage range as its radius.
		                Function.Call(GTA.Native.Hash.SET_PED_COMBAT_ATTRIBUTES,workped, 46,true);
						Function.Call(GTA.Native.Hash.SET_PED_COMBAT_ATTRIBUTES,workped, 3, my_peds_can_exit_vehicle);
						workped.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRange);
						workped.AddBlip();
					workped.CurrentBlip.Scale = 0.7f;
					string myblip1 = "BLIP_FRIEND";
					setBlipText(workped.CurrentBlip, myblip1, 2);
					workped.CurrentBlip.Color = GTA.BlipColor.Yellow;						
				break;
                case 1:
					//ennemy group
                        workped.RelationshipGroup = enemy_group_Relationship_group;
		                Function.Call(GTA.Native.Hash.SET_PED_COMBAT_ATTRIBUTES,workped, 46,true);
						Function.Call(GTA.Native.Hash.SET_PED_COMBAT_ATTRIBUTES,workped, 3, my_peds_can_exit_vehicle);
						workped.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRange);

				workped.AddBlip();
					workped.CurrentBlip.Scale = 0.7f;
					workped.CurrentBlip.Color = GTA.BlipColor.Red;
					workped.CurrentBlip.Scale = 0;
				break;
				
                case 2:
					//protection group
                        workped.RelationshipGroup = player_Relationship_group;
		                Function.Call(GTA.Native.Hash.SET_PED_COMBAT_ATTRIBUTES,workped, 46,true);
						Function.Call(GTA.Native.Hash.SET_PED_COMBAT_ATTRIBUTES,workped, 3, my_peds_can_exit_vehicle);
						// player_group is a field, re-read from the player for each protection
						// ped. The ped is then added to that group, set never to leave, and given
						// the passenger index from seatpos.
						player_group = Function.Call<int>(GTA.Native.Hash.GET_PLAYER_GROUP,Game.Player.Handle);
						//Set the encounter's group
						Function.Call(GTA.Native.Hash.SET_PED_AS_GROUP_MEMBER,workped,player_group);
						Function.Call(GTA.Native.Hash.SET_PED_NEVER_LEAVES_GROUP, workped, true);
						Function.Call(GTA.Native.Hash.SET_PED_GROUP_MEMBER_PASSENGER_INDEX, workped, seatpos);
		                // The formation is set on the whole group, so it affects every member, not
		                // just this ped.
		                Function.Call(GTA.Native.Hash.SET_GROUP_FORMATION, player_group, 0);
						workped.Task.FightAgainstHatedTargets(my_peds_CombatEngaugeRange);
				workped.AddBlip();
					workped.CurrentBlip.Scale = 0.7f;
					string myblip2 = "BLIP_FRIEND";
					setBlipText(workped.CurrentBlip, myblip2, 2);
					workped.CurrentBlip.Color = GTA.BlipColor.Green;						
break;
// Respect candidates get neither the combat attributes nor the fight task that groups 0 to 2
// receive, only an unarmed weapon and a yellow labelled blip.
case 3:
					//Respect Candidate
				   workped.RelationshipGroup = Respect_group_Relationship_group;
				//Give your buddy a weapon
				workped.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);	
				workped.AddBlip();
					workped.CurrentBlip.Scale = 0.7f;
					string myblip3 = "BLIP_FRIEND";
					setBlipText(workped.CurrentBlip, myblip3, 2);
					workped.CurrentBlip.Color = GTA.BlipColor.Yellow;	
				break;
				}
            }
            
					// tasks receives the saved behaviour settings. The health, armour, driving
					// speed and ranges assigned after it are the values the ped ends up with.
					tasks(task,workped,waypoint,my_peds_VecFallowDist,my_peds_can_exit_vehicle,my_peds_senario,my_peds_seeingRange,seatpos,my_peds_hearingRange,my_peds_Health,my_peds_GuardRange,my_peds_DrivingSpeed, my_peds_CombatEngaugeRange,my_peds_Combat_Ability, my_peds_cover, my_peds_Armour); 
workped.CanSwitchWeapons = true;
workped.Health = my_peds_Health;
				workped.Armor = my_peds_Armour;
workped.DrivingSpeed = my_peds_DrivingSpeed;
Function.Call(GTA.Native.Hash.SET_PED_HEARING_RANGE, workped, (float)my_peds_hearingRange);
Function.Call(GTA.Native.Hash.SET_PED_SEEING_RANGE, workped, (float)my_peds_seeingRange);
// Only the exact text "True" or "False" changes invincibility; anything else leaves the ped's
// default.
switch (my_peds_Invincible)
{
                    case "True":
		workped.IsInvincible = true;
		break;
                    case "False":
		workped.IsInvincible = false;	
			break;				
				}        
// The six listed names map to the DrivingStyle values of the same name, and the default "Normal"
// matches one of them. An unknown name leaves the ped's current style.
switch (my_peds_DrivingStyle)
{
                    case "AvoidTraffic":
		workped.DrivingStyle = GTA.DrivingStyle.AvoidTraffic;
		break;
                    case "AvoidTrafficExtremely":
		workped.DrivingStyle = GTA.DrivingStyle.AvoidTrafficExtremely;
		break;
                    case "IgnoreLights":
		workped.DrivingStyle = GTA.DrivingStyle.IgnoreLights;
		break;
                    case "Normal":
		workped.DrivingStyle = GTA.DrivingStyle.Normal;
		break;
                    case "Rushed":
		workped.DrivingStyle = GTA.DrivingStyle.Rushed;
		break;
                    case "SometimesOvertakeTraffic":
		workped.DrivingStyle = GTA.DrivingStyle.SometimesOvertakeTraffic;
		break;				
				}
					// Every list in this block gets one entry per created ped, so index i across
					// them describes the same ped. my_peds_group_8 holds the group switch value
					// gr, and my_peds_group_numb8 holds the separately saved group number.
					my_peds8.Add(workped);
					my_peds_modle8.Add(mod);
					workped.Accuracy = my_peds_Accuracy;
					my_peds_Accuracy8.Add(my_peds_Accuracy);
					my_peds_Health8.Add(my_peds_Health);
					my_peds_Armour8.Add(my_peds_Armour);
					my_peds_Invincible8.Add(my_peds_Invincible);
					my_peds_DrivingSpeed8.Add(my_peds_DrivingSpeed);
					my_peds_DrivingStyle8.Add(my_peds_DrivingStyle);
					my_peds_CombatEngaugeRange8.Add(my_peds_CombatEngaugeRange);
					my_peds_Combat_Ability8.Add(my_peds_Combat_Ability);
					my_peds_CanLeaveGuardRange8.Add(my_peds_CanLeaveGuardRange);
					my_peds_GuardRange8.Add(my_peds_GuardRange);
					my_peds_VecFallowDist8.Add(my_peds_VecFallowDist);
					my_peds_seeingRange8.Add(my_peds_seeingRange);
					my_peds_hearingRange8.Add(my_peds_hearingRange);
					my_peds_group_numb8.Add(my_peds_group_numb);
					my_peds_group_8.Add(gr);
					my_peds_seatpos8.Add(seatpos);
					my_peds_variation8.Add(my_peds_variation);
					my_peds_task8.Add(task);
					my_peds_senario8.Add(my_peds_senario);
					my_peds_can_exit_vehicle8.Add(my_peds_can_exit_vehicle);
                }
                // The model request is released for every entry, whether the ped was created or
                // skipped.
                m.MarkAsNoLongerNeeded();

            }

	//-----------------------Load pickups_health-------------------------------
			missionPropData = GTA.ScriptSettings.Load("scripts//bam//missions//"+TITLE+"//my_pickups_health8.txt");
			
            // Health pickups use a fixed model and a value of 100; only their positions come from
            // the file, and a missing count gives 0 pickups.
            int pr = missionPropData.GetValue<int>("settings", "pickups_health8Count", 0);

            for (int l = 0; l < pr; l++)
            {
                float posx = missionPropData.GetValue<float>("settings", "pickups_health8[" + l + "]Positionx", 0);
                float posy = missionPropData.GetValue<float>("settings", "pickups_health8[" + l + "]Positiony", 0);
                float posz = missionPropData.GetValue<float>("settings", "pickups_health8[" + l + "]Positionz", 0);

				int mh = Function.Call<int>(Hash.GET_HASH_KEY, "PICKUP_HEALTH_STANDARD");
                GTA.Model mh8 = new GTA.Model("prop_ld_health_pack");          
                mh8.Request(250);
                if (mh8.IsInCdImage && mh8.IsValid)
                {
                    // Make sure the model is actually loaded in memory
                    while (!mh8.IsLoaded) GTA.Script.Wait(50);
					
                    Vector3 poshh;
                    poshh.X = posx;
                    poshh.Y = posy;
                    poshh.Z = posz;
GTA.Pickup h8p = World.CreatePickup(GTA.PickupType.HealthStandard, poshh, poshh, mh8, 100);
                // The pickup is listed only when the model loaded.
                my_pickups_health8.Add(h8p);
				}
				mh8.MarkAsNoLongerNeeded();
				
// The map blip is created outside the model check, so each entry gets a blip even when no pickup
// was made, and my_health_Blips8 can be longer than my_pickups_health8.
GTA.Blip h8phB = Function.Call<GTA.Blip>(Hash.ADD_BLIP_FOR_COORD, (float)posx, (float)posy, (float)posz);
h8phB.Sprite = GTA.BlipSprite.Health;
h8phB.Color = GTA.BlipColor.Green;
h8phB.Scale = 1f;
my_health_Blips8.Add(h8phB);
			}
			
	//-----------------------Load pickups_armor-------------------------------
			missionPropData = GTA.ScriptSettings.Load("scripts//bam//missions//"+TITLE+"//my_pickups_armor8.txt");
			
            // Armor pickups follow the same pattern as health pickups, with the armour model, a
            // value of 100 and a blue armor blip.
            int par = missionPropData.GetValue<int>("settings", "pickups_armor8Count", 0);

            for (int l = 0; l < par; l++)
            {
                float posx = missionPropData.GetValue<float>("settings", "pickups_armor8[" + l + "]Positionx", 0);
                float posy = missionPropData.GetValue<float>("settings", "pickups_armor8[" + l + "]Positiony", 0);
                float posz = missionPropData.GetValue<float>("settings", "pickups_armor8[" + l + "]Positionz", 0);

				
				int ma = Function.Call<int>(Hash.GET_HASH_KEY, "prop_armour_pickup");
                GTA.Model ma8 = new GTA.Model("prop_armour_pickup");          
                ma8.Request(250);
                if (ma8.IsInCdImage && ma8.IsValid)
                {
                    // Make sure the model is actually loaded in memory
                    while (!ma8.IsLoaded) GTA.Script.Wait(50);

                    Vector3 posha;
                    posha.X = posx;
                    posha.Y = posy;
                    posha.Z = posz;

GTA.Pickup a8p = World.CreatePickup(GTA.PickupType.ArmourStandard, posha, posha, ma8, 100);
                my_armor_pickups8.Add(a8p);
				}
				ma8.MarkAsNoLongerNeeded();
				
// As with health, this blip is added for every entry, whether or not the armour pickup was
// created.
GTA.Blip a8phB = Function.Call<GTA.Blip>(Hash.ADD_BLIP_FOR_COORD, (float)posx, (float)posy, (float)posz);
a8phB.Sprite = GTA.BlipSprite.Armor;
a8phB.Color = GTA.BlipColor.Blue;
a8phB.Scale = 1f;
my_armor_Blips8.Add(a8phB);
			}
			
			// MissionFlow moves to 19 before the cutscene and music start, so the check at the top
			// fails on later calls and nothing spawns twice.
			MissionFlow = 19;
			
			//Play Cutscenes & Music then Activate Objs
				Cutscenes8();
				// Music and text messages start after Cutscenes8 returns, using this objective's
				// music setting and file.
				PlayObjectiveMusic(objective_music8.Setting, objective_music8.File);
				PlayTextMessageSet8();
		}
	}
}
