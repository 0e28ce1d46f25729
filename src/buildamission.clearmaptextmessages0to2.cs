/*
 * Switches the game between an overhead editing state and normal play, and shows phone-style
 * notifications read from per-mission text files. clearmap disables the create, load and test
 * buttons. It lifts the player ped 450 units with gravity and collision off, stops ambient
 * traffic, trains and crowds, deletes every ped and vehicle the world returns, and sets EditMode
 * to true and EditPlacementMode to 2. repopulatemap reverses those settings, puts the ped at
 * ground height and sets EditPlacementMode back to 1. The three PlayTextMessageSet methods are
 * identical apart from the file index 0, 1 or 2 under the folder named by TITLE; each loads its
 * file into the shared missioncamPropData field and posts one notification per entry. All but
 * repopulatemap call Script.Wait, so the caller does not continue until they return.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using System.IO;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using Control = GTA.Control;

public partial class buildamission : Script
    {

        /// <summary>
        /// Runs across several frames: the three lifts are separated by one-second waits, so the
        /// caller resumes only after about three seconds. Every setting changed here has a matching
        /// reset in repopulatemap, so a change on one side needs its counterpart on the other.
        /// </summary>
        private void clearmap()
        {
            // The create, load and test buttons stay disabled until repopulatemap turns them back
            // on, so none of them can be pressed while the map is cleared.
            creatNewMissionbut.Enabled = false;
            loadMissionButton2.Enabled = false;
            testMissionButton.Enabled = false;
            //Delete all vehicles & ped around player


            Enable_All_Missions_Button.Checked = false;
            // Alpha 0 hides the player ped; repopulatemap restores it to 255.
            Game.Player.Character.Alpha = 0;
            // Forcing the unarmed weapon and blocking weapon switching keep the ped empty-handed
            // while it hovers; both are repeated after the lift.
            Game.Player.Character.Weapons.Give(GTA.Native.WeaponHash.Unarmed, 1000, true, true);
            Game.Player.WantedLevel = 0;
            // Sets the follow camera to view mode 4 and a relative pitch of -40. repopulatemap
            // sets the view mode back to 2 but does not touch the pitch.
            Function.Call(Hash.SET_FOLLOW_PED_CAM_VIEW_MODE, 4);
            Function.Call(Hash.SET_GAMEPLAY_CAM_RELATIVE_PITCH, -40.0f, 1.0f);
            Function.Call(Hash.SET_PED_CAN_SWITCH_WEAPON, Game.Player.Character, false);


            // Gravity and collision are switched off before the position steps below so the ped
            // stays at each new height. The steps of 75, 150 and 225 along the ped's up vector add
            // up to 450 units.
            Game.Player.Character.HasGravity = false;
            Game.Player.Character.HasCollision = false;
            Game.Player.Character.Position += Game.Player.Character.UpVector * 75;
            Game.PlaySound("FocusOut", "HintCamSounds");
            // The weather and, further down, the clock pause are forced only when director mode is
            // unchecked, so a director session keeps its own weather and time.
            if (Enable_Director_Mode_Button.Checked == false)
                World.Weather = Weather.Clear;
            // Each one-second wait separates the lifts, so the climb plays as three stages, each
            // with its own sound.
            Script.Wait(1000);

            Game.Player.Character.Position += Game.Player.Character.UpVector * 150;
            Game.PlaySound("FocusOut", "HintCamSounds");
            // The clock is set to 12:00:00 whether or not director mode is on; only the pause
            // below depends on it.
            Function.Call(Hash.SET_CLOCK_TIME, 12, 0, 0);
            Script.Wait(1000);
            Game.PlaySound("FocusOut", "HintCamSounds");

            Game.Player.Character.Position += Game.Player.Character.UpVector * 225;

            if (Enable_Director_Mode_Button.Checked == false)
                Function.Call(Hash.PAUSE_CLOCK, true);



            Script.Wait(1000);


            // repopulatemap resets these two fields to false and 1.
            EditMode = true;
            EditPlacementMode = 2;
            // A wanted cap of 0, the cleared wanted level above and the ignore flags below stop
            // police and pedestrians from reacting to the ped. repopulatemap raises the cap back
            // to 5 and clears the flags.
            Game.MaxWantedLevel = 0;
            Game.Player.Character.IsInvincible = true;
            Game.Player.Character.Weapons.Give(GTA.Native.WeaponHash.Unarmed, 1000, true, true);
            Function.Call(Hash.SET_PED_CAN_SWITCH_WEAPON, Game.Player.Character, false);
            Function.Call(Hash.SET_IGNORE_LOW_PRIORITY_SHOCKING_EVENTS, Game.Player.Character, true);
            Function.Call(Hash.SET_POLICE_IGNORE_PLAYER, Game.Player.Character, true);
            Function.Call(Hash.SET_EVERYONE_IGNORE_PLAYER, Game.Player.Character, true);
            // The blocking box spans -10000 to 10000 on X and Y and -1000 to 1000 on Z.
            // repopulatemap removes all scenario blocking areas, not just this one.
            Function.Call(Hash.ADD_SCENARIO_BLOCKING_AREA, -10000.0f, -10000.0f, -1000.0f, 10000.0f, 10000.0f, 1000.0f, 0, 1, 1, 1);
            if (Enable_Director_Mode_Button.Checked == false)
                Function.Call(unchecked((Hash)0xBC8983F38F78ED51), 9);
            // Trains, population budgets, parked cars and garbage trucks are zeroed before the
            // deletion below. repopulatemap turns each back on, with budgets of 3 and a
            // parked-vehicle count of -1.
            Function.Call(Hash.DELETE_ALL_TRAINS);
            Function.Call(Hash.SET_RANDOM_TRAINS, false);
            Function.Call(Hash.SET_PED_POPULATION_BUDGET, 0); //Random Peds
            Function.Call(Hash.SET_VEHICLE_POPULATION_BUDGET, 0); //Random Vehicles
            Function.Call((Hash)0x608207E7A8FB787C, false); //RandomVehicles
            Function.Call(Hash.SET_NUMBER_OF_PARKED_VEHICLES, 0);
            Function.Call(Hash.SET_GARBAGE_TRUCKS, 0); //Scripted Garbage Trucks
            // repopulatemap passes true to this same hash.
            Function.Call(unchecked((Hash)0xF796359A959DF65D), false);
            Function.Call(unchecked((Hash)0xC9F98AC1884E73A2), true);




            // Deletes every ped the world reports, then every vehicle, iterating over a ToArray
            // copy of each list. With zero found, the loop is skipped.
            var peds = World.GetAllPeds();
            if (peds.Count() > 0)
            {
                foreach (var blip in peds.ToArray())
                {
                    blip.Delete();
                }
            }



            var vehs = World.GetAllVehicles();
            if (vehs.Count() > 0)
            {
                foreach (var blip in vehs.ToArray())
                {
                    blip.Delete();
                }
            }

        }
        /// <summary>
        /// Undoes clearmap and re-enables the three mission buttons. It has no waits, so it returns
        /// in the same tick.
        /// </summary>
        private void repopulatemap()
        {

            creatNewMissionbut.Enabled = true;
            loadMissionButton2.Enabled = true;
            testMissionButton.Enabled = true;

            GTA.Game.PlaySound("FocusOut", "HintCamSounds");
            // newpos2 keeps the ped's X and Y and takes the ground height at that point as Z, so
            // the ped drops straight down from where it hovered. For example, a ped at (100, 200,
            // 450) over ground at 30 ends at (100, 200, 30).
            Vector3 newpos2 = Game.Player.Character.Position;
            newpos2.X = Game.Player.Character.Position.X;
            newpos2.Y = Game.Player.Character.Position.Y;
            newpos2.Z = Game.Player.Character.Position.Z;


            Vector3 currentPlayerPosition = Game.Player.Character.Position;
            float height = World.GetGroundHeight(Game.Player.Character.Position);
            newpos2.Z = height;
            Game.Player.Character.Position = newpos2;


            EditMode = false;
            EditPlacementMode = 1;

            // Gravity and collision are restored only after the ped has been placed at ground
            // height, so physics resumes with it already there.
            Game.Player.Character.Alpha = 255;
            Game.Player.Character.HasGravity = true;
            Game.Player.Character.HasCollision = true;
            Game.Player.Character.CanRagdoll = true;
            Game.Player.Character.IsInvincible = false;
            Game.Player.Character.FreezePosition = false;
            Game.MaxWantedLevel = 5;

            // The clock is unpaused even when clearmap left it running under director mode.
            Function.Call(Hash.PAUSE_CLOCK, false);
            Function.Call(Hash.SET_FOLLOW_PED_CAM_VIEW_MODE, 2);
            Function.Call(Hash.SET_PED_CAN_SWITCH_WEAPON, Game.Player.Character, true);
            Function.Call(Hash.SET_IGNORE_LOW_PRIORITY_SHOCKING_EVENTS, Game.Player.Character, false);
            Function.Call(Hash.SET_POLICE_IGNORE_PLAYER, Game.Player.Character, false);
            Function.Call(Hash.SET_EVERYONE_IGNORE_PLAYER, Game.Player.Character, false);

            Function.Call(Hash.REMOVE_SCENARIO_BLOCKING_AREAS);

            Function.Call(Hash.SET_RANDOM_TRAINS, true);
            Function.Call(Hash.SET_PED_POPULATION_BUDGET, 3); //Random Peds
            Function.Call(Hash.SET_VEHICLE_POPULATION_BUDGET, 3); //Random Vehicles
            Function.Call(Hash.SET_ALL_VEHICLE_GENERATORS_ACTIVE);

            Function.Call((Hash)0x608207E7A8FB787C, true); //RandomVehicles
            Function.Call(Hash.SET_NUMBER_OF_PARKED_VEHICLES, -1);

            Function.Call(Hash.SET_GARBAGE_TRUCKS, 1); //Scripted Garbage Trucks
            Function.Call(unchecked((Hash)0xF796359A959DF65D), true);
        }
        /// <summary>
        /// Reads TextMessages0.txt from the mission folder named by TITLE and posts its entries in
        /// index order. A missing file or a TextMessagescount below 1 returns without showing
        /// anything.
        /// </summary>
        private void PlayTextMessageSet0()
        {
            if (!File.Exists("scripts//bam//missions//" + TITLE + "//TextMessages0.txt"))
                return;

            // Loading replaces the shared missioncamPropData field, so whatever it held before
            // this call is no longer available after it.
            missioncamPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//TextMessages0.txt");
            int path15 = missioncamPropData.GetValue<int>("settings", "TextMessagescount", 0);
            if (path15 < 1)
                return;

            // Entries are keyed by index, so a count of 3 reads TextMessages[0] through
            // TextMessages[2]. A missing key falls back to its default: image and colour get named
            // values, while sender, subject and message get empty text.
            for (int path16 = 0; path16 < path15; path16++)
            {
                string path17 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + path16 + "]my_text_image_image", "CHAR_MICHAEL");
                string path18 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + path16 + "]my_text_color_color", "Red");
                string path19 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + path16 + "]my_text_message_sender", "");

                string path20 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + path16 + "]my_text_message_subject", "");

                string path21 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + path16 + "]my_text_message_message", "");


                // The colour name picks both a flash colour and a text prefix; for example, "Red"
                // gives flash 255,0,0 and prefix ~r~. Matching is exact, so "red" or any name
                // outside the eight cases keeps the ~w~ prefix and sets no flash colour for that
                // entry.
                string path22 = "~w~";
                switch (path18)
                {
                    case "White":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 255, 255, 255);
                        path22 = "~w~";
                        break;
                    case "Red":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 0, 0, 255);
                        path22 = "~r~";
                        break;
                    case "Blue":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 0, 0, 255, 255);
                        path22 = "~b~";
                        break;
                    case "Green":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 0, 255, 0, 255);
                        path22 = "~g~";
                        break;
                    case "Yellow":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 255, 0, 255);
                        path22 = "~y~";
                        break;
                    case "Purple":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 128, 0, 128, 255);
                        path22 = "~p~";
                        break;
                    case "Orange":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 165, 0, 255);
                        path22 = "~o~";
                        break;
                    case "Grey":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 128, 128, 128, 255);
                        path22 = "~c~";
                        break;
                }

                // The body is the colour prefix followed by the message text. The image name is
                // passed twice and the subject gets a ~c~ prefix.
                Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, path22 + path21);
                Function.Call(Hash._SET_NOTIFICATION_MESSAGE_CLAN_TAG_2, path17, path17, 1, 1, path19, "~c~" + path20, 1.25f, "");
                // The flash colour is reset to 0,0,0 right after posting so it does not carry over
                // to the next notification. An unmatched colour therefore inherits this reset from
                // the previous entry.
                Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 0, 0, 0, 255);
                // Any running stream is stopped before the arrival tone is loaded and played, so
                // each message starts its own tone.
                Function.Call(Hash.STOP_STREAM);
                Function.Call(Hash.START_AUDIO_SCENE, "Text_Arrive_Tone");
                Function.Call(Hash.LOAD_STREAM, "Text_Arrive_Tone", "Phone_SoundSet_Default");
                Function.Call(Hash.PLAY_STREAM_FRONTEND);
                // Waits 200 ms of game time, yielding every frame, to space out the notifications.
                // With 5 entries the method takes at least about one second.
                int path23 = Game.GameTime + 200;
                while (path23 > Game.GameTime)
                {
                    Script.Wait(0);
                }
            }
        }

        /// <summary>
        /// Same steps as PlayTextMessageSet0 but reads TextMessages1.txt. The three bodies are
        /// duplicated, so a change to one set must be copied to the others.
        /// </summary>
        private void PlayTextMessageSet1()
        {
            if (!File.Exists("scripts//bam//missions//" + TITLE + "//TextMessages1.txt"))
                return;

            // This also overwrites the shared missioncamPropData field.
            missioncamPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//TextMessages1.txt");
            int path15 = missioncamPropData.GetValue<int>("settings", "TextMessagescount", 0);
            if (path15 < 1)
                return;

            for (int path16 = 0; path16 < path15; path16++)
            {
                string path17 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + path16 + "]my_text_image_image", "CHAR_MICHAEL");
                string path18 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + path16 + "]my_text_color_color", "Red");
                string path19 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + path16 + "]my_text_message_sender", "");

                string path20 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + path16 + "]my_text_message_subject", "");

                string path21 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + path16 + "]my_text_message_message", "");


                string path22 = "~w~";
                // The same eight exact colour names are matched here; any other name leaves the
                // ~w~ prefix.
                switch (path18)
                {
                    case "White":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 255, 255, 255);
                        path22 = "~w~";
                        break;
                    case "Red":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 0, 0, 255);
                        path22 = "~r~";
                        break;
                    case "Blue":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 0, 0, 255, 255);
                        path22 = "~b~";
                        break;
                    case "Green":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 0, 255, 0, 255);
                        path22 = "~g~";
                        break;
                    case "Yellow":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 255, 0, 255);
                        path22 = "~y~";
                        break;
                    case "Purple":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 128, 0, 128, 255);
                        path22 = "~p~";
                        break;
                    case "Orange":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 165, 0, 255);
                        path22 = "~o~";
                        break;
                    case "Grey":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 128, 128, 128, 255);
                        path22 = "~c~";
                        break;
                }

                Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, path22 + path21);
                Function.Call(Hash._SET_NOTIFICATION_MESSAGE_CLAN_TAG_2, path17, path17, 1, 1, path19, "~c~" + path20, 1.25f, "");
                Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 0, 0, 0, 255);
                Function.Call(Hash.STOP_STREAM);
                Function.Call(Hash.START_AUDIO_SCENE, "Text_Arrive_Tone");
                Function.Call(Hash.LOAD_STREAM, "Text_Arrive_Tone", "Phone_SoundSet_Default");
                Function.Call(Hash.PLAY_STREAM_FRONTEND);
                // This is the same 200 ms per-message spacing as in set 0.
                int path23 = Game.GameTime + 200;
                while (path23 > Game.GameTime)
                {
                    Script.Wait(0);
                }
            }
        }


        /// <summary>
        /// Same steps as the other two sets, reading TextMessages2.txt.
        /// </summary>
        private void PlayTextMessageSet2()
        {
            if (!File.Exists("scripts//bam//missions//" + TITLE + "//TextMessages2.txt"))
                return;

            // This also overwrites missioncamPropData, so after any set runs, the field holds that
            // set's file.
            missioncamPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//TextMessages2.txt");
            int path15 = missioncamPropData.GetValue<int>("settings", "TextMessagescount", 0);
            if (path15 < 1)
                return;

            for (int path16 = 0; path16 < path15; path16++)
            {
                string path17 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + path16 + "]my_text_image_image", "CHAR_MICHAEL");
                string path18 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + path16 + "]my_text_color_color", "Red");
                string path19 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + path16 + "]my_text_message_sender", "");

                string path20 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + path16 + "]my_text_message_subject", "");

                string path21 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + path16 + "]my_text_message_message", "");


                string path22 = "~w~";
                switch (path18)
                {
                    case "White":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 255, 255, 255);
                        path22 = "~w~";
                        break;
                    case "Red":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 0, 0, 255);
                        path22 = "~r~";
                        break;
                    case "Blue":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 0, 0, 255, 255);
                        path22 = "~b~";
                        break;
                    case "Green":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 0, 255, 0, 255);
                        path22 = "~g~";
                        break;
                    case "Yellow":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 255, 0, 255);
                        path22 = "~y~";
                        break;
                    case "Purple":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 128, 0, 128, 255);
                        path22 = "~p~";
                        break;
                    case "Orange":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 165, 0, 255);
                        path22 = "~o~";
                        break;
                    case "Grey":
                        Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 128, 128, 128, 255);
                        path22 = "~c~";
                        break;
                }

                Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, path22 + path21);
                // The posting order matters here: the text entry and component must be added
                // before this call, and the flash reset must come after it.
                Function.Call(Hash._SET_NOTIFICATION_MESSAGE_CLAN_TAG_2, path17, path17, 1, 1, path19, "~c~" + path20, 1.25f, "");
                Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 0, 0, 0, 255);
                Function.Call(Hash.STOP_STREAM);
                Function.Call(Hash.START_AUDIO_SCENE, "Text_Arrive_Tone");
                Function.Call(Hash.LOAD_STREAM, "Text_Arrive_Tone", "Phone_SoundSet_Default");
                Function.Call(Hash.PLAY_STREAM_FRONTEND);
                int path23 = Game.GameTime + 200;
                while (path23 > Game.GameTime)
                {
                    Script.Wait(0);
                }
            }
        }
    }
