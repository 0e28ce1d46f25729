/*
 * Handles selections in the mission builder's menus. Each handler acts only when the sending menu
 * and the selected item match one specific pair, and does nothing for any other selection. The
 * handlers preview a coloured phone text notification, start a random saved mission behind a
 * screen fade, and play or stop music events. They also place or delete task sequence points and
 * waypoints in front of the player, add a leave-area objective at the player's position, and
 * delete the newest cargobob prop for a chosen objective. They share state through class fields
 * such as EditPlacementMode, the placement distances, the waypoint and prop lists, modActivated
 * and the objective count.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using NativeUI;
using GTA;
using GTA.Math;
using GTA.Native;

public partial class buildamission : Script
{

    public void OnAddTextMessageToObjectiveNoOpSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == TextMSGMenu && selectedItem == objectiveTextMESGObjectiveNumberListItem)
        {
            int temp_tick = objectiveTextMESGObjectiveNumberListItem.IndexToItem(objectiveTextMESGObjectiveNumberListItem.Index);
            string temp_tick_string = objectiveTextMESGColorListItem.IndexToItem(objectiveTextMESGColorListItem.Index);
        }
    }

    /// <summary>
    /// Builds a sample text notification from the chosen chatbox picture, the chosen colour, and
    /// the shared temp_message, temp_sender and temp_subject fields, then plays the phone text
    /// tone.
    /// </summary>
    public void OnPreviewTextMessageSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == TextMSGMenu && selectedItem == objectiveTextMESGListItem)
        {

            string temp_objective_chatbox = objectiveTextMESGListItem.IndexToItem(objectiveTextMESGListItem.Index);
            string temp_Colour = objectiveTextMESGColorListItem.IndexToItem(objectiveTextMESGColorListItem.Index);
            String temp_objective_label = "w";
            // Each colour name sets two things: the notification flash colour as RGBA, and the
            // matching colour token that is put in front of the message. A name with no case
            // leaves the flash colour as it was and keeps the prefix at its initial value.
            switch (temp_Colour)
            {
                case "White":
                    Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 255, 255, 255);
                    temp_objective_label = "~w~";
                    break;
                case "Red":
                    Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 0, 0, 255);
                    temp_objective_label = "~r~";
                    break;
                case "Blue":
                    Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 0, 0, 255, 255);
                    temp_objective_label = "~b~";
                    break;
                case "Green":
                    Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 0, 255, 0, 255);
                    temp_objective_label = "~g~";
                    break;
                case "Yellow":
                    Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 255, 0, 255);
                    temp_objective_label = "~y~";
                    break;
                case "Purple":
                    Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 128, 0, 128, 255);
                    temp_objective_label = "~p~";
                    break;
                case "Orange":
                    Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 165, 0, 255);
                    temp_objective_label = "~o~";
                    break;
                case "Grey":
                    Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 128, 128, 128, 255);
                    temp_objective_label = "~c~";
                    break;
            }
            // Removes whatever notification is currently shown before posting the new one, so
            // pressing the preview again replaces the previous sample instead of adding to it.
            Function.Call(Hash._REMOVE_NOTIFICATION, Function.Call<int>(Hash._GET_CURRENT_NOTIFICATION));
            // The "STRING" entry takes one text component, which here is the colour token joined
            // directly to the message. For example, "Red" and "hi" give "~r~hi".
            Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
            Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, temp_objective_label + temp_message);
            // The chatbox item is passed as both picture arguments, and the subject is forced to
            // grey with the ~c~ token, whatever colour was chosen for the message.
            Function.Call(Hash._SET_NOTIFICATION_MESSAGE_CLAN_TAG, temp_objective_chatbox, temp_objective_chatbox, 1, 1, temp_sender, "~c~" + temp_subject, 0.5, "");

            //reset to default White			
            Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 255, 255, 255);

            // The tone is started as an audio scene, loaded as a stream from the default phone
            // sound set, and then played as a frontend sound, so it does not come from a position
            // in the world.
            Function.Call(Hash.START_AUDIO_SCENE, "Text_Arrive_Tone");
            Function.Call(Hash.LOAD_STREAM, "Text_Arrive_Tone", "Phone_SoundSet_Default");
            Function.Call(Hash.PLAY_STREAM_FRONTEND);
        }
    }

    /// <summary>
    /// Picks one saved mission folder at random and starts it, but only when no mission is already
    /// active.
    /// </summary>
    public void OnRandomMissionSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == RandomMissionButton)
        {

            // Each mission is a subfolder of this relative path. The returned paths keep the path
            // prefix exactly as written here, which is why a fixed character count can strip it
            // below.
            String[] paths = Directory.GetDirectories("scripts//bam//missions//");
            // The integer form of this native excludes the upper bound, so with three folders the
            // index is 0, 1 or 2 and stays inside the array.
            int ran = Function.Call<int>(Hash.GET_RANDOM_INT_IN_RANGE, 0, paths.Count());

            // Checking Length > 0 prevents indexing an empty array when there are no saved
            // missions. The modActivated check stops a second mission from starting over a running
            // one.
            if (!modActivated && paths.Length > 0)
            {
                // Removes the 24 characters of "scripts//bam//missions//" and leaves only the
                // folder name. For example, "scripts//bam//missions//Heist" becomes "Heist".
                TITLE = paths[ran].Remove(0, 24).ToString();
                // The screen fades out and the script waits the full 900 ms, so that closing the
                // menus and switching modActivated happen behind a black screen.
                Game.FadeScreenOut(900);
                Script.Wait(900);
                ClearAll = false;
                _menuPool.CloseAllMenus();
                modActivated = true;

            }
            // This runs whether or not a mission was started. When nothing started, the screen was
            // never faded out, but the script still blocks for 900 ms here.
            Game.FadeScreenIn(900);
            Script.Wait(900);
        }
    }

    /// <summary>
    /// Stops music by sending the "SOL2_STOP" event through the full prepare, trigger and cancel
    /// sequence.
    /// </summary>
    public void OnStopMusicSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == AmbientMusicMenu && selectedItem == MusicStopButton)
        {
            Function.Call(Hash.PREPARE_MUSIC_EVENT, "SOL2_STOP");
            Function.Call(Hash.TRIGGER_MUSIC_EVENT, "SOL2_STOP");
            Function.Call(Hash.CANCEL_MUSIC_EVENT, "SOL2_STOP");
        }
    }

    /// <summary>
    /// Plays the music event named by the selected list entry. The event is prepared before it is
    /// triggered, and unlike the stop handler no cancel follows, so the music keeps playing until
    /// another event replaces it.
    /// </summary>
    public void OnPlayMusicSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == AmbientMusicMenu && selectedItem == objectiveMusicListItem)
        {

            String temp_Music = objectiveMusicListItem.IndexToItem(objectiveMusicListItem.Index);

            Function.Call(Hash.PREPARE_MUSIC_EVENT, temp_Music);
            Function.Call(Hash.TRIGGER_MUSIC_EVENT, temp_Music);
        }
    }

    /// <summary>
    /// Removing the newest task sequence point is left entirely to DeletTaskSeq.
    /// </summary>
    public void OnDeleteLastTaskSeqTaskSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == TaskSeqsMenu && selectedItem == TaskSeqDeleteButton)
        {
            DeletTaskSeq();
        }
    }

    /// <summary>
    /// Places a task sequence point whose position depends on EditPlacementMode. Mode 1 offsets the
    /// point forward by ped_spawn_distance and sideways by ped_LR_distance, where positive values
    /// go to the player's right. Mode 2 projects the point forward by EditMode2ForwardVecMulti and
    /// snaps it to the ground. Any other mode places nothing.
    /// </summary>
    public void OnAddTaskSeqTaskSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == TaskSeqsMenu && selectedItem == objectiveTaskSeqTypeListItem)
        {

            Ped player = Game.Player.Character;
            switch (EditPlacementMode)
            {
                case 1:
                    // Example: a player at (0, 0, 10) facing +Y has a right vector of (1, 0, 0).
                    // With a spawn distance of 5 and an LR distance of 2, the point is (2, 5, 10),
                    // which keeps the player's height rather than the ground height.
                    CreateTaskSeq(player.Position + (player.ForwardVector * (float)ped_spawn_distance) + (player.RightVector * (float)ped_LR_distance));
                    break;
                case 2:
                    // The ground height is taken below the projected point, not below the player,
                    // so a point placed on a slope or a lower level lands on the surface there.
                    float height = World.GetGroundHeight(player.Position + player.ForwardVector * (float)EditMode2ForwardVecMulti);
                    Vector3 spawnlocation = (player.Position + player.ForwardVector * (float)EditMode2ForwardVecMulti);
                    // Keeps X and Y and replaces Z with the ground height plus 0.5. For example,
                    // ground at 31.2 gives Z 31.7, which lifts the point just above the surface.
                    spawnlocation = new Vector3(spawnlocation.X, spawnlocation.Y, height + 0.5f);
                    CreateTaskSeq(spawnlocation);
                    break;
            }
        }
    }

    /// <summary>
    /// Entering task sequence placement equips the unarmed weapon and turns on EditMarker. The
    /// waypoint placement entry does exactly the same.
    /// </summary>
    public void OnPlacementTaskSequencesSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == PLACEMENTMenu && selectedItem == menuItemTaskSeqsbutton)
        {
            Ped myped = Game.Player.Character;
            // The third argument equips the weapon immediately, so the player holds no weapon
            // while placing points.
            myped.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
            EditMarker = true;
        }
    }

    /// <summary>
    /// Removes the newest waypoint. Its blip is removed from the map and dropped from the blip
    /// list, and the last stored position is dropped from the position list.
    /// </summary>
    public void OnDeleteLastWaypointSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == WayPointssMenu && selectedItem == WayPointDeleteButton)
        {

            // Each list is checked on its own, so an empty list is simply skipped. The blip and
            // position lists stay paired only when they had equal lengths before the delete.
            if (my_waypoint_blips.Count > 0)
            {
                my_waypoint_blips[my_waypoint_blips.Count - 1].Remove();
                my_waypoint_blips.RemoveAt(my_waypoint_blips.Count - 1);
            }

            if (my_waypoint_blips_pos.Count > 0)
            {
                my_waypoint_blips_pos.RemoveAt(my_waypoint_blips_pos.Count - 1);
            }
        }
    }

    public void OnPlacementWaypointsSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == PLACEMENTMenu && selectedItem == menuItemWayPointsbutton)
        {
            Ped myped = Game.Player.Character;
            myped.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
            EditMarker = true;
        }
    }

    /// <summary>
    /// Places a waypoint with the same two placement modes as task sequences. The limit is counted
    /// from the blip list, so at max_Waypoints placed blips only the red subtitle appears.
    /// </summary>
    public void OnPlaceWaypointSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == WayPointssMenu && selectedItem == WaypointPlaceButton)
        {

            Ped player = Game.Player.Character;
            if (my_waypoint_blips.Count < max_Waypoints)
            {
                switch (EditPlacementMode)
                {
                    case 1:
                        CreateWayPoint(player.Position + (player.ForwardVector * (float)ped_spawn_distance) + (player.RightVector * (float)ped_LR_distance));
                        break;
                    case 2:
                        float height = World.GetGroundHeight(player.Position + player.ForwardVector * (float)EditMode2ForwardVecMulti);
                        Vector3 spawnlocation = (player.Position + player.ForwardVector * (float)EditMode2ForwardVecMulti);
                        spawnlocation = new Vector3(spawnlocation.X, spawnlocation.Y, height + 0.5f);
                        CreateWayPoint(spawnlocation);
                        break;
                }
            }
            else
            {
                UI.ShowSubtitle("~r~Max Waypoints Placed!");
            }
        }
    }

    /// <summary>
    /// Adds a leave-area objective centred on the player, using the selected range and a message
    /// the player types.
    /// </summary>
    public void OnAddLeaveAreaObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == LeaveAreaMenu && selectedItem == addLeaveAreaButton2)
        {
            // The range is read before the limit check, but it is used only when an objective is
            // actually added.
            float TEMP_Range = LeaveAreaRangeListSelectItem.IndexToItem(LeaveAreaRangeListSelectItem.Index);
            // Objective numbers are one-based. With three objectives stored, the new one is number
            // 4, and nothing is added once the count reaches MAX_Objectives.
            if (ObjectiveNumber.Count < MAX_Objectives)
            {
                // Opens the on-screen keyboard with a 100-character limit. The typed text is shown
                // back as a notification and then stored as the objective message.
                string temp_message22 = Game.GetUserInput(100);
                UI.Notify(temp_message22, true);
                // A null actor text is replaced with an empty string before it is passed on, so
                // Objevtives never receives null for that argument.
                if (temp_objective_actor_Text == null) { temp_objective_actor_Text = ""; }
                Ped player = Game.Player.Character;
                // The player's current position is passed twice, once as the objective position
                // and once as the second position argument. The remaining arguments are fixed
                // values, so only the type, number, position, message, range and actor text change
                // between calls.
                Objevtives("LeaveArea", "", 0, "PICKUP_WEAPON_PISTOL", VehicleColor.Blue, VehicleColor.Blue, ObjectiveNumber.Count + 1, player.Position, true, temp_message22, TEMP_Range, player.Position, false, false, "", false, temp_objective_actor_Text, "0");
            }
            else
            {
                UI.ShowSubtitle("~r~Max objectives limmit reached");
            }
        }
    }
    /// <summary>
    /// Deletes the newest prop attached to the cargobob objective chosen in the select list. The
    /// selected objective also becomes the active one, even when there is nothing to delete.
    /// </summary>
    public void OnDeleteLastCargobobPropSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == CargobobPropsMenu && selectedItem == CargobobpropDeleteButton)
        {
            int currObj = CargobobpropObjectiveSelectListItem.IndexToItem(CargobobpropObjectiveSelectListItem.Index);
            ActiveSelectedObjective = currObj;

            // Objectives 0 to 19 each have their own set of three lists: the spawned props, their
            // models and their groups. Any other value matches no case and deletes nothing.
            switch (currObj)
            {
                case 0:
                    // Only the prop list is checked for entries. The model and group lists are
                    // assumed to hold exactly as many entries, because their last items are
                    // removed as well.
                    if (my_cargobob_Props0.Count > 0)
                    {
                        // The prop is deleted from the world before its reference is dropped.
                        // Removing the reference first would leave the object in the game with no
                        // way to reach it.
                        my_cargobob_Props0[my_cargobob_Props0.Count - 1].Delete();
                        my_cargobob_Props0.RemoveAt(my_cargobob_Props0.Count - 1);
                        // Removing the last model and group entries keeps these lists
                        // index-aligned with the prop list. That alignment is the same rule
                        // followed in every case below.
                        my_cargobob_Props_model0.RemoveAt(my_cargobob_Props_model0.Count - 1);
                        my_cargobob_Props_gruop0.RemoveAt(my_cargobob_Props_gruop0.Count - 1);
                    }
                    break;
                case 1:
                    if (my_cargobob_Props1.Count > 0)
                    {
                        my_cargobob_Props1[my_cargobob_Props1.Count - 1].Delete();
                        my_cargobob_Props1.RemoveAt(my_cargobob_Props1.Count - 1);
                        my_cargobob_Props_model1.RemoveAt(my_cargobob_Props_model1.Count - 1);
                        my_cargobob_Props_gruop1.RemoveAt(my_cargobob_Props_gruop1.Count - 1);
                    }
                    break;
                case 2:
                    if (my_cargobob_Props2.Count > 0)
                    {
                        my_cargobob_Props2[my_cargobob_Props2.Count - 1].Delete();
                        my_cargobob_Props2.RemoveAt(my_cargobob_Props2.Count - 1);
                        my_cargobob_Props_model2.RemoveAt(my_cargobob_Props_model2.Count - 1);
                        my_cargobob_Props_gruop2.RemoveAt(my_cargobob_Props_gruop2.Count - 1);
                    }
                    break;
                case 3:
                    if (my_cargobob_Props3.Count > 0)
                    {
                        my_cargobob_Props3[my_cargobob_Props3.Count - 1].Delete();
                        my_cargobob_Props3.RemoveAt(my_cargobob_Props3.Count - 1);
                        my_cargobob_Props_model3.RemoveAt(my_cargobob_Props_model3.Count - 1);
                        my_cargobob_Props_gruop3.RemoveAt(my_cargobob_Props_gruop3.Count - 1);
                    }
                    break;
                case 4:
                    if (my_cargobob_Props4.Count > 0)
                    {
                        my_cargobob_Props4[my_cargobob_Props4.Count - 1].Delete();
                        my_cargobob_Props4.RemoveAt(my_cargobob_Props4.Count - 1);
                        my_cargobob_Props_model4.RemoveAt(my_cargobob_Props_model4.Count - 1);
                        my_cargobob_Props_gruop4.RemoveAt(my_cargobob_Props_gruop4.Count - 1);
                    }
                    break;
                case 5:
                    if (my_cargobob_Props5.Count > 0)
                    {
                        my_cargobob_Props5[my_cargobob_Props5.Count - 1].Delete();
                        my_cargobob_Props5.RemoveAt(my_cargobob_Props5.Count - 1);
                        my_cargobob_Props_model5.RemoveAt(my_cargobob_Props_model5.Count - 1);
                        my_cargobob_Props_gruop5.RemoveAt(my_cargobob_Props_gruop5.Count - 1);
                    }
                    break;
                case 6:
                    if (my_cargobob_Props6.Count > 0)
                    {
                        my_cargobob_Props6[my_cargobob_Props6.Count - 1].Delete();
                        my_cargobob_Props6.RemoveAt(my_cargobob_Props6.Count - 1);
                        my_cargobob_Props_model6.RemoveAt(my_cargobob_Props_model6.Count - 1);
                        my_cargobob_Props_gruop6.RemoveAt(my_cargobob_Props_gruop6.Count - 1);
                    }
                    break;
                case 7:
                    if (my_cargobob_Props7.Count > 0)
                    {
                        my_cargobob_Props7[my_cargobob_Props7.Count - 1].Delete();
                        my_cargobob_Props7.RemoveAt(my_cargobob_Props7.Count - 1);
                        my_cargobob_Props_model7.RemoveAt(my_cargobob_Props_model7.Count - 1);
                        my_cargobob_Props_gruop7.RemoveAt(my_cargobob_Props_gruop7.Count - 1);
                    }
                    break;
                case 8:
                    if (my_cargobob_Props8.Count > 0)
                    {
                        my_cargobob_Props8[my_cargobob_Props8.Count - 1].Delete();
                        my_cargobob_Props8.RemoveAt(my_cargobob_Props8.Count - 1);
                        my_cargobob_Props_model8.RemoveAt(my_cargobob_Props_model8.Count - 1);
                        my_cargobob_Props_gruop8.RemoveAt(my_cargobob_Props_gruop8.Count - 1);
                    }
                    break;
                case 9:
                    if (my_cargobob_Props9.Count > 0)
                    {
                        my_cargobob_Props9[my_cargobob_Props9.Count - 1].Delete();
                        my_cargobob_Props9.RemoveAt(my_cargobob_Props9.Count - 1);
                        my_cargobob_Props_model9.RemoveAt(my_cargobob_Props_model9.Count - 1);
                        my_cargobob_Props_gruop9.RemoveAt(my_cargobob_Props_gruop9.Count - 1);
                    }
                    break;
                case 10:
                    if (my_cargobob_Props10.Count > 0)
                    {
                        my_cargobob_Props10[my_cargobob_Props10.Count - 1].Delete();
                        my_cargobob_Props10.RemoveAt(my_cargobob_Props10.Count - 1);
                        my_cargobob_Props_model10.RemoveAt(my_cargobob_Props_model10.Count - 1);
                        my_cargobob_Props_gruop10.RemoveAt(my_cargobob_Props_gruop10.Count - 1);
                    }
                    break;
                case 11:
                    if (my_cargobob_Props11.Count > 0)
                    {
                        my_cargobob_Props11[my_cargobob_Props11.Count - 1].Delete();
                        my_cargobob_Props11.RemoveAt(my_cargobob_Props11.Count - 1);
                        my_cargobob_Props_model11.RemoveAt(my_cargobob_Props_model11.Count - 1);
                        my_cargobob_Props_gruop11.RemoveAt(my_cargobob_Props_gruop11.Count - 1);
                    }
                    break;
                case 12:
                    if (my_cargobob_Props12.Count > 0)
                    {
                        my_cargobob_Props12[my_cargobob_Props12.Count - 1].Delete();
                        my_cargobob_Props12.RemoveAt(my_cargobob_Props12.Count - 1);
                        my_cargobob_Props_model12.RemoveAt(my_cargobob_Props_model12.Count - 1);
                        my_cargobob_Props_gruop12.RemoveAt(my_cargobob_Props_gruop12.Count - 1);
                    }
                    break;
                case 13:
                    if (my_cargobob_Props13.Count > 0)
                    {
                        my_cargobob_Props13[my_cargobob_Props13.Count - 1].Delete();
                        my_cargobob_Props13.RemoveAt(my_cargobob_Props13.Count - 1);
                        my_cargobob_Props_model13.RemoveAt(my_cargobob_Props_model13.Count - 1);
                        my_cargobob_Props_gruop13.RemoveAt(my_cargobob_Props_gruop13.Count - 1);
                    }
                    break;
                case 14:
                    if (my_cargobob_Props14.Count > 0)
                    {
                        my_cargobob_Props14[my_cargobob_Props14.Count - 1].Delete();
                        my_cargobob_Props14.RemoveAt(my_cargobob_Props14.Count - 1);
                        my_cargobob_Props_model14.RemoveAt(my_cargobob_Props_model14.Count - 1);
                        my_cargobob_Props_gruop14.RemoveAt(my_cargobob_Props_gruop14.Count - 1);
                    }
                    break;
                case 15:
                    if (my_cargobob_Props15.Count > 0)
                    {
                        my_cargobob_Props15[my_cargobob_Props15.Count - 1].Delete();
                        my_cargobob_Props15.RemoveAt(my_cargobob_Props15.Count - 1);
                        my_cargobob_Props_model15.RemoveAt(my_cargobob_Props_model15.Count - 1);
                        my_cargobob_Props_gruop15.RemoveAt(my_cargobob_Props_gruop15.Count - 1);
                    }
                    break;
                case 16:
                    if (my_cargobob_Props16.Count > 0)
                    {
                        my_cargobob_Props16[my_cargobob_Props16.Count - 1].Delete();
                        my_cargobob_Props16.RemoveAt(my_cargobob_Props16.Count - 1);
                        my_cargobob_Props_model16.RemoveAt(my_cargobob_Props_model16.Count - 1);
                        my_cargobob_Props_gruop16.RemoveAt(my_cargobob_Props_gruop16.Count - 1);
                    }
                    break;
                case 17:
                    if (my_cargobob_Props17.Count > 0)
                    {
                        my_cargobob_Props17[my_cargobob_Props17.Count - 1].Delete();
                        my_cargobob_Props17.RemoveAt(my_cargobob_Props17.Count - 1);
                        my_cargobob_Props_model17.RemoveAt(my_cargobob_Props_model17.Count - 1);
                        my_cargobob_Props_gruop17.RemoveAt(my_cargobob_Props_gruop17.Count - 1);
                    }
                    break;
                case 18:
                    if (my_cargobob_Props18.Count > 0)
                    {
                        my_cargobob_Props18[my_cargobob_Props18.Count - 1].Delete();
                        my_cargobob_Props18.RemoveAt(my_cargobob_Props18.Count - 1);
                        my_cargobob_Props_model18.RemoveAt(my_cargobob_Props_model18.Count - 1);
                        my_cargobob_Props_gruop18.RemoveAt(my_cargobob_Props_gruop18.Count - 1);
                    }
                    break;
                case 19:
                    if (my_cargobob_Props19.Count > 0)
                    {
                        my_cargobob_Props19[my_cargobob_Props19.Count - 1].Delete();
                        my_cargobob_Props19.RemoveAt(my_cargobob_Props19.Count - 1);
                        my_cargobob_Props_model19.RemoveAt(my_cargobob_Props_model19.Count - 1);
                        my_cargobob_Props_gruop19.RemoveAt(my_cargobob_Props_gruop19.Count - 1);
                    }
                    break;
            }
        }
    }

}
