/*
 * Adds mission objectives from menu selections and removes cutscene camera points. Each add
 * handler runs only for its own menu and item, reads a wanted level and a number from list items,
 * and continues only while ObjectiveNumber.Count is below MAX_Objectives. It then prompts for
 * text, works out a target point from the player's position, facing and EditPlacementMode, and
 * passes everything to Objevtives in one fixed argument layout, numbering the objective
 * ObjectiveNumber.Count + 1. Two handlers on ObjectivesMenu set up placement editing by equipping
 * Unarmed and setting EditMarker. The last handler deletes the newest camera point of one of
 * twenty cutscene slots and trims the six lists of that slot together.
 */
#region Using Directives

using GTA;
using GTA.Native;
using GTA.Math;
using NativeUI;

using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

#endregion

public partial class buildamission : Script
{

    /// <summary>
    /// Acts only when the add item of DeliverVehicles_TowTruck is chosen; any other sender or item
    /// returns with no effect. Under the objective cap it prompts for text, works out a point,
    /// calls destination there with Color.Blue, and passes the result to Objevtives as
    /// "DeliverVehicleTowTruck".
    /// </summary>
    public void OnAddDeliverVehicleTowTruckObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        //DeliverVehicleTowTruck
        if (sender == DeliverVehicles_TowTruck && selectedItem == AddDeliverVehicleTowTruckListItem)
        {
            //Calculate Wanted Stars
            var temp_wanted_level = WantedLevelChangeDeliverVehicleTowTruckListItem.IndexToItem(WantedLevelChangeDeliverVehicleTowTruckListItem.Index);
            // The wanted level is read before the cap is checked and ends up as the last, string
            // argument of Objevtives.
            string wanted_level = temp_wanted_level;

            //Limit the number of objectives
            if (ObjectiveNumber.Count < MAX_Objectives)
            {
                //Calculate amount given
                var temp_integer = AddDeliverVehicleTowTruckListItem.IndexToItem(AddDeliverVehicleTowTruckListItem.Index);
                // Reached only while ObjectiveNumber.Count is below MAX_Objectives. The selected
                // list value is used as an int and becomes the third argument of Objevtives.
                int selectedItemNumber = temp_integer;
                // GetUserInput takes 100 as the maximum text length. The returned text becomes the
                // tenth argument of Objevtives and is shown back to the player right away.
                var newObjective = Game.GetUserInput(100); //User text returned
                UI.Notify(newObjective);
                Ped player = Game.Player.Character;
                // The player's current position is kept apart from the target because Objevtives
                // receives it as its twelfth argument.
                Vector3 my_position_player = player.Position;
                // The default target lies ped_spawn_distance along the facing direction and
                // ped_LR_distance to the right. For example, a player at (0,0,0) facing (0,1,0)
                // with right vector (1,0,0), a spawn distance of 5 and a side distance of 2 gives
                // (2,5,0).
                Vector3 my_task = my_position_player + (player.ForwardVector * ped_spawn_distance) + ((player.RightVector) * ped_LR_distance);
                // Mode 1 keeps the offset point and mode 2 replaces it. Any other value matches no
                // case, so it also keeps the offset point and still adds the objective.
                switch (EditPlacementMode)
                {
                    case 1:
                        //exit
                        break;
                    case 2:
                        // Mode 2 ignores ped_LR_distance. X and Y come from a point
                        // EditMode2ForwardVecMulti straight ahead, and the height comes from the
                        // ground at that spot rather than from the player's Z.
                        float GroundZ0 = World.GetGroundHeight(player.Position + (player.ForwardVector * EditMode2ForwardVecMulti));
                        Vector3 temp_vec00 = player.Position + (player.ForwardVector * EditMode2ForwardVecMulti);
                        my_task.X = temp_vec00.X;
                        my_task.Y = temp_vec00.Y;
                        // Half a unit above the sampled ground, so ground at 30.0 gives a Z of
                        // 30.5.
                        my_task.Z = GroundZ0 + 0.5f;
                        break;
                }

                //Spawn marker at mission position
                destination(45, my_task, my_task, 2, Color.Blue);

                //Store Objective
                float Blip_range = 25.5f;
                // The shared actor text is set to an empty string if null, so Objevtives never
                // gets null as its seventeenth argument. This also leaves the field non-null for
                // later handlers. The objective number is the current count plus one: with 3
                // objectives already listed, this one is 4.
                if (temp_objective_actor_Text == null)
                {
                    temp_objective_actor_Text = "";
                }

                //Put stored data in the list
                Objevtives("DeliverVehicleTowTruck", "", selectedItemNumber, "PICKUP_WEAPON_PISTOL", VehicleColor.Blue, VehicleColor.Blue, (ObjectiveNumber.Count + 1), my_task, true, newObjective, Blip_range, my_position_player, false, false, "", false, temp_objective_actor_Text, wanted_level);

            }
            else
            {
                // Shown instead of adding once the cap is reached; no text is prompted and
                // Objevtives is not called.
                UI.ShowSubtitle("~r~Max objectives limmit reached");
            }

        }

    }

    //CollectVehicleTowTruck
    public void OnAddCollectVehicleTowTruckObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        // Has the same steps as the deliver handler but uses CollectVehicle_TowTruck, its own list
        // items and the type string "CollectVehicleTowTruck". No destination call is made before
        // Objevtives here.
        if (sender == CollectVehicle_TowTruck && selectedItem == AddCollectVehicleTowTruckListItem)
        {
            //Calculate Wanted Stars
            var temp_wanted_level = WantedLevelChangeCollectVehicleTowTruckListItem.IndexToItem(WantedLevelChangeCollectVehicleTowTruckListItem.Index);
            // The wanted-level string is taken from the collect list item, which is separate from
            // the deliver menu's.
            string wanted_level = temp_wanted_level;

            //Limit the number of objectives
            if (ObjectiveNumber.Count < MAX_Objectives)
            {
                //Calculate amount given
                var temp_integer = AddCollectVehicleTowTruckListItem.IndexToItem(AddCollectVehicleTowTruckListItem.Index);
                // The selected list value is used as an int, as in the deliver handler, and fills
                // the third argument.
                int selectedItemNumber = temp_integer;
                // The entered text is echoed as a notification before the position is read.
                var newObjective = Game.GetUserInput(100); //User text returned
                UI.Notify(newObjective);
                Ped player = Game.Player.Character;
                Vector3 my_position_player = player.Position;
                // The offset target is computed from the facing and right vectors at the moment of
                // the call.
                Vector3 my_task = my_position_player + (player.ForwardVector * ped_spawn_distance) + ((player.RightVector) * ped_LR_distance);
                // As in the deliver handler, only mode 2 changes the point; every other mode value
                // keeps the offset target.
                switch (EditPlacementMode)
                {
                    case 1:
                        //exit
                        break;
                    case 2:
                        // The ground height is sampled straight ahead at EditMode2ForwardVecMulti,
                        // with no side offset.
                        float GroundZ0 = World.GetGroundHeight(player.Position + (player.ForwardVector * EditMode2ForwardVecMulti));
                        Vector3 temp_vec00 = player.Position + (player.ForwardVector * EditMode2ForwardVecMulti);
                        my_task.X = temp_vec00.X;
                        my_task.Y = temp_vec00.Y;
                        // The result sits 0.5 above the ground height found for the mode 2 point.
                        my_task.Z = GroundZ0 + 0.5f;
                        break;
                }

                //Store Objective
                float Blip_range = 25.5f;
                // Objevtives gets a range of 25.5, the player's position as its twelfth argument,
                // and false for its thirteenth flag.
                if (temp_objective_actor_Text == null)
                {
                    temp_objective_actor_Text = "";
                }

                //Put stored data in the list
                Objevtives("CollectVehicleTowTruck", "", selectedItemNumber, "PICKUP_WEAPON_PISTOL", VehicleColor.Blue, VehicleColor.Blue, (ObjectiveNumber.Count + 1), my_task, true, newObjective, Blip_range, my_position_player, false, false, "", false, temp_objective_actor_Text, wanted_level);


            }
            else
            {
                // Over the cap, only the subtitle appears and ObjectiveNumber is unchanged.
                UI.ShowSubtitle("~r~Max objectives limmit reached");
            }

        }

    }

    //CollectPickup
    public void OnCollectPickupObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        // Only ObjectivesMenu selections are considered; the nested check then picks out
        // AddCollectPickup.
        if (sender == ObjectivesMenu)
        {
            if (selectedItem == AddCollectPickup)
            {
                //Give edit weapons to edit the placement of the prop
                Ped player = Game.Player.Character;
                // Unarmed is given with 1000 ammo. The two true flags equip it at once with its
                // ammo loaded.
                player.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                // EditMarker stays true after this handler returns. Choosing the item again just
                // repeats the give and the assignment.
                EditMarker = true;
            }
        }
    }

    //CollectPickup
    public void OnAddCollectPickupObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        // Acts only for the add item of the CollectPickup menu. Unlike the other add handlers, it
        // reads both list values before checking the objective cap.
        if (sender == CollectPickup && selectedItem == AddCollectPickupListItem)
        {
            //Calculate Wanted Stars
            var temp_wanted_level = WantedLevelChangeCollectPickupListItem.IndexToItem(WantedLevelChangeCollectPickupListItem.Index);
            // The wanted-level string goes to the last argument of Objevtives, as in the other
            // handlers.
            string wanted_level = temp_wanted_level;

            //Calculate amount given
            var temp_integer = AddCollectPickupListItem.IndexToItem(AddCollectPickupListItem.Index);
            // This list value is kept as a string. It is passed as the second argument, and 0
            // fills the integer slot that the other handlers use for their number.
            string selectedItemNumber = temp_integer;

            //Limit the number of objectives
            if (ObjectiveNumber.Count < MAX_Objectives)
            {
                // The prompt appears only after the cap check has passed.
                var newObjective = Game.GetUserInput(100); //User text returned
                UI.Notify(newObjective);

                // The player's position is read after the prompt.
                Ped player = Game.Player.Character;
                Vector3 my_position_player = player.Position;
                // The default target is the same forward and side offset from the player as in the
                // vehicle handlers.
                Vector3 my_task = my_position_player + (player.ForwardVector * ped_spawn_distance) + ((player.RightVector) * ped_LR_distance);
                // Mode 2 swaps in a ground-based point; other modes keep the offset target.
                switch (EditPlacementMode)
                {
                    case 1:
                        //exit
                        break;
                    case 2:
                        // X and Y come from the forward point at EditMode2ForwardVecMulti, and Z
                        // comes from the ground there.
                        float GroundZ0 = World.GetGroundHeight(player.Position + (player.ForwardVector * EditMode2ForwardVecMulti));
                        Vector3 temp_vec00 = player.Position + (player.ForwardVector * EditMode2ForwardVecMulti);
                        my_task.X = temp_vec00.X;
                        my_task.Y = temp_vec00.Y;
                        // 0.5 above the ground, so ground at 12.0 gives 12.5.
                        my_task.Z = GroundZ0 + 0.5f;
                        break;
                }

                //Store Objective
                float Blip_range = 25.5f;
                // Objevtives receives the CollectPickupShowBlip checkbox state as its thirteenth
                // argument, where the vehicle handlers pass false, along with a range of 25.5 and
                // the player's position as its twelfth argument.
                if (temp_objective_actor_Text == null)
                {
                    temp_objective_actor_Text = "";
                }

                //Put stored data in the list
                Objevtives("CollectPickup", selectedItemNumber, 0, "PICKUP_WEAPON_PISTOL", VehicleColor.Blue, VehicleColor.Blue, (ObjectiveNumber.Count + 1), my_task, true, newObjective, Blip_range, my_position_player, CollectPickupShowBlip.Checked, false, "", false, temp_objective_actor_Text, wanted_level);

            }
            else
            {
                // At the cap, only this subtitle appears and nothing is added.
                UI.ShowSubtitle("~r~Max objectives limmit reached");
            }

        }

    }

    //DeliverActor
    public void OnDeliverActorObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        // Like the CollectPickup setup handler, this acts only on ObjectivesMenu and then checks
        // for its own item.
        if (sender == ObjectivesMenu)
        {
            // AddDeliveractor is matched by reference, so only that exact menu item triggers the
            // placement setup.
            if (selectedItem == AddDeliveractor)
            {
                //Give edit weapons to edit the placement of the prop
                Ped player = Game.Player.Character;
                // Equips Unarmed at once with 1000 ammo loaded, the same as the pickup setup.
                player.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                // Sets the same EditMarker flag as the pickup setup, so both items put the script
                // into the same state.
                EditMarker = true;
            }
        }
    }

    //DeliverActor
    public void OnAddDeliverActorObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        // Acts only for the number item of the DeliverActor menu. Unlike the vehicle handlers, the
        // marker and the Objevtives call sit inside the placement switch.
        if (sender == DeliverActor && selectedItem == AddDeliverActorNumberListItem)
        {
            //Calculate Wanted Stars
            var temp_wanted_level = WantedLevelChangeDeliverAcrorVehicleListItem.IndexToItem(WantedLevelChangeDeliverAcrorVehicleListItem.Index);
            // Read from WantedLevelChangeDeliverAcrorVehicleListItem, under the name as written,
            // and passed as the last argument.
            string wanted_level = temp_wanted_level;

            //Limit the number of objectives
            if (ObjectiveNumber.Count < MAX_Objectives)
            {
                //Calculate amount given
                var temp_integer = AddDeliverActorNumberListItem.IndexToItem(AddDeliverActorNumberListItem.Index);
                // The actor number comes from the selected list value as an int and fills the
                // third argument.
                int selectedItemNumber = temp_integer;
                var newObjective = Game.GetUserInput(100); //User text returned
                UI.Notify(newObjective);
                Ped player = Game.Player.Character;
                Vector3 my_position_player = player.Position;
                // The offset target is used as is in mode 1 and replaced in mode 2.
                Vector3 my_task = my_position_player + (player.ForwardVector * ped_spawn_distance) + ((player.RightVector) * ped_LR_distance);

                // Only modes 1 and 2 add anything here. Any other EditPlacementMode value prompts
                // for text but calls neither destination nor Objevtives, so no objective is added.
                switch (EditPlacementMode)
                {
                    // Mode 1 marks the offset point and passes it as both the eighth and the
                    // twelfth argument. The range comes from AddDeliverActorDistanceListItem
                    // rather than the fixed 25.5.
                    case 1:
                        //Spawn marker at mission position
                        destination(45, my_task, my_task, 1, Color.Blue, 0, 0.5f);

                        //Store Objective
                        if (temp_objective_actor_Text == null)
                        {
                            // Objevtives receives the relationship checkbox state as its
                            // thirteenth argument.
                            temp_objective_actor_Text = "";
                        }

                        //Put stored data in the list
                        Objevtives("DeliverActor", "", selectedItemNumber, "PICKUP_WEAPON_PISTOL", VehicleColor.Blue, VehicleColor.Blue, (ObjectiveNumber.Count + 1), my_task, true, newObjective, AddDeliverActorDistanceListItem.IndexToItem(AddDeliverActorDistanceListItem.Index), my_task, DeliverActor_change_relationship_Button.Checked, false, "", false, temp_objective_actor_Text, wanted_level);
                        break;
                    // Mode 2 moves the target onto the ground ahead before marking and adding it.
                    case 2:
                        // The height is sampled at the point EditMode2ForwardVecMulti ahead, with
                        // no side offset.
                        float GroundZ0 = World.GetGroundHeight(player.Position + (player.ForwardVector * EditMode2ForwardVecMulti));
                        Vector3 temp_vec00 = player.Position + (player.ForwardVector * EditMode2ForwardVecMulti);
                        my_task.X = temp_vec00.X;
                        my_task.Y = temp_vec00.Y;
                        // One unit above the ground, not the half unit used elsewhere, so ground
                        // at 30.0 gives 31.0.
                        my_task.Z = GroundZ0 + 1f;

                        // Vector3 is a struct, so assigning all three fields makes temp_vec01 a
                        // separate copy of my_task. It is used for the marker and for both
                        // position arguments.
                        Vector3 temp_vec01;
                        temp_vec01.X = my_task.X;
                        temp_vec01.Y = my_task.Y;
                        temp_vec01.Z = my_task.Z;

                        //Spawn marker at mission position
                        destination(45, temp_vec01, temp_vec01, 1, Color.Blue, 0, 0.5f);

                        //Store Objective
                        if (temp_objective_actor_Text == null)
                        {
                            // As in mode 1, the actor text is given a non-null value before the
                            // call.
                            temp_objective_actor_Text = "";
                        }

                        //Put stored data in the list
                        Objevtives("DeliverActor", "", selectedItemNumber, "PICKUP_WEAPON_PISTOL", VehicleColor.Blue, VehicleColor.Blue, (ObjectiveNumber.Count + 1), temp_vec01, true, newObjective, AddDeliverActorDistanceListItem.IndexToItem(AddDeliverActorDistanceListItem.Index), temp_vec01, DeliverActor_change_relationship_Button.Checked, false, "", false, temp_objective_actor_Text, wanted_level);
                        // Each mode calls Objevtives once, so one selection adds at most one
                        // objective.
                        break;
                }

            }
            else
            {
                // Over the cap, the subtitle is shown and the list stays as it was.
                UI.ShowSubtitle("~r~Max objectives limmit reached");
            }

        }

    }

    //GotoActor
    public void OnAddGoToActorObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        // Acts only for the number item of the GotoActor menu, using the type string "GoToActor".
        if (sender == GotoActor && selectedItem == AddGotoActorNumberListItem)
        {
            //Calculate Wanted Stars
            var temp_wanted_level = WantedLevelChangeGotoAcrorVehicleListItem.IndexToItem(WantedLevelChangeGotoAcrorVehicleListItem.Index);
            // The wanted-level string comes from the GotoActor menu's own list item.
            string wanted_level = temp_wanted_level;

            //Limit the number of objectives
            if (ObjectiveNumber.Count < MAX_Objectives)
            {
                //Calculate amount given
                var temp_integer = AddGotoActorNumberListItem.IndexToItem(AddGotoActorNumberListItem.Index);
                // The selected list value is used as an int and becomes the third argument.
                int selectedItemNumber = temp_integer;
                var newObjective = Game.GetUserInput(100); //User text returned
                UI.Notify(newObjective);
                Ped player = Game.Player.Character;
                Vector3 my_position_player = player.Position;
                // This handler has no placement switch and no marker call, so the objective always
                // uses this offset point. The range comes from AddGotoActorDistanceListItem, and
                // unlike DeliverActor the twelfth argument is the player's position.
                Vector3 my_task = my_position_player + (player.ForwardVector * ped_spawn_distance) + ((player.RightVector) * ped_LR_distance);

                //Store Objective
                if (temp_objective_actor_Text == null)
                {
                    // Objevtives also receives the GotoActor relationship checkbox state as its
                    // thirteenth argument.
                    temp_objective_actor_Text = "";
                }

                //Put stored data in the list
                Objevtives("GoToActor", "", selectedItemNumber, "PICKUP_WEAPON_PISTOL", VehicleColor.Blue, VehicleColor.Blue, (ObjectiveNumber.Count + 1), my_task, true, newObjective, AddGotoActorDistanceListItem.IndexToItem(AddGotoActorDistanceListItem.Index), my_position_player, GotoActor_change_relationship_Button.Checked, false, "", false, temp_objective_actor_Text, wanted_level);

            }
            else
            {
                // At the cap, no prompt appears and no objective is added.
                UI.ShowSubtitle("~r~Max objectives limmit reached");
            }

        }

    }

    //Cutscenes
    public void OnDeleteLastCameraPointSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        // Removes the newest camera point from the slot chosen in
        // CutscenesObjectiveSelectListItem.
        if (sender == CutscenesMenu)
        {
            // Only the delete button of CutscenesMenu triggers removal.
            if (selectedItem == DeleteCutscenesPointButton)
            {
                // The slot is the value held by the selected list entry, used as an int.
                var temp_integer = CutscenesObjectiveSelectListItem.IndexToItem(CutscenesObjectiveSelectListItem.Index);
                int number = temp_integer;
                // There are twenty slots, 0 to 19, each with its own Props, Text, Duration,
                // CameraShake, Amplitude and Trans lists. A value outside that range matches no
                // case and removes nothing.
                switch (number)
                {
                    case 0:
                        // Only the Props count is checked, so the other five lists of a slot must
                        // be at least as long. RemoveAt(Count - 1) on an empty list throws
                        // ArgumentOutOfRangeException. For example, slot 0 with 2 points loses
                        // index 1 from all six lists.
                        if (my_cams_Props0.Count > 0)
                        {
                            // The prop is deleted from the game world before its list entry is
                            // removed, because the entity is reached through that entry.
                            my_cams_Props0[my_cams_Props0.Count - 1].Delete();
                            my_cams_Props0.RemoveAt(my_cams_Props0.Count - 1);
                            my_cams_Text0.RemoveAt(my_cams_Text0.Count - 1);
                            my_cams_Duration0.RemoveAt(my_cams_Duration0.Count - 1);
                            my_cams_CameraShake0.RemoveAt(my_cams_CameraShake0.Count - 1);
                            my_cams_Amplitude0.RemoveAt(my_cams_Amplitude0.Count - 1);
                            my_cams_Trans0.RemoveAt(my_cams_Trans0.Count - 1);
                        }
                        break;
                    case 1:
                        if (my_cams_Props1.Count > 0)
                        {
                            my_cams_Props1[my_cams_Props1.Count - 1].Delete();
                            my_cams_Props1.RemoveAt(my_cams_Props1.Count - 1);
                            my_cams_Text1.RemoveAt(my_cams_Text1.Count - 1);
                            my_cams_Duration1.RemoveAt(my_cams_Duration1.Count - 1);
                            my_cams_CameraShake1.RemoveAt(my_cams_CameraShake1.Count - 1);
                            my_cams_Amplitude1.RemoveAt(my_cams_Amplitude1.Count - 1);
                            my_cams_Trans1.RemoveAt(my_cams_Trans1.Count - 1);
                        }
                        break;
                    case 2:
                        if (my_cams_Props2.Count > 0)
                        {
                            my_cams_Props2[my_cams_Props2.Count - 1].Delete();
                            my_cams_Props2.RemoveAt(my_cams_Props2.Count - 1);
                            my_cams_Text2.RemoveAt(my_cams_Text2.Count - 1);
                            my_cams_Duration2.RemoveAt(my_cams_Duration2.Count - 1);
                            my_cams_CameraShake2.RemoveAt(my_cams_CameraShake2.Count - 1);
                            my_cams_Amplitude2.RemoveAt(my_cams_Amplitude2.Count - 1);
                            my_cams_Trans2.RemoveAt(my_cams_Trans2.Count - 1);
                        }
                        break;
                    // Slot 3 follows the same steps: an empty Props3 leaves the slot unchanged.
                    case 3:
                        if (my_cams_Props3.Count > 0)
                        {
                            my_cams_Props3[my_cams_Props3.Count - 1].Delete();
                            my_cams_Props3.RemoveAt(my_cams_Props3.Count - 1);
                            my_cams_Text3.RemoveAt(my_cams_Text3.Count - 1);
                            my_cams_Duration3.RemoveAt(my_cams_Duration3.Count - 1);
                            my_cams_CameraShake3.RemoveAt(my_cams_CameraShake3.Count - 1);
                            my_cams_Amplitude3.RemoveAt(my_cams_Amplitude3.Count - 1);
                            my_cams_Trans3.RemoveAt(my_cams_Trans3.Count - 1);
                        }
                        break;
                    case 4:
                        if (my_cams_Props4.Count > 0)
                        {
                            my_cams_Props4[my_cams_Props4.Count - 1].Delete();
                            my_cams_Props4.RemoveAt(my_cams_Props4.Count - 1);
                            my_cams_Text4.RemoveAt(my_cams_Text4.Count - 1);
                            my_cams_Duration4.RemoveAt(my_cams_Duration4.Count - 1);
                            my_cams_CameraShake4.RemoveAt(my_cams_CameraShake4.Count - 1);
                            my_cams_Amplitude4.RemoveAt(my_cams_Amplitude4.Count - 1);
                            my_cams_Trans4.RemoveAt(my_cams_Trans4.Count - 1);
                        }
                        break;
                    case 5:
                        if (my_cams_Props5.Count > 0)
                        {
                            my_cams_Props5[my_cams_Props5.Count - 1].Delete();
                            my_cams_Props5.RemoveAt(my_cams_Props5.Count - 1);
                            my_cams_Text5.RemoveAt(my_cams_Text5.Count - 1);
                            my_cams_Duration5.RemoveAt(my_cams_Duration5.Count - 1);
                            my_cams_CameraShake5.RemoveAt(my_cams_CameraShake5.Count - 1);
                            my_cams_Amplitude5.RemoveAt(my_cams_Amplitude5.Count - 1);
                            my_cams_Trans5.RemoveAt(my_cams_Trans5.Count - 1);
                        }
                        break;
                    case 6:
                        if (my_cams_Props6.Count > 0)
                        {
                            my_cams_Props6[my_cams_Props6.Count - 1].Delete();
                            my_cams_Props6.RemoveAt(my_cams_Props6.Count - 1);
                            my_cams_Text6.RemoveAt(my_cams_Text6.Count - 1);
                            my_cams_Duration6.RemoveAt(my_cams_Duration6.Count - 1);
                            my_cams_CameraShake6.RemoveAt(my_cams_CameraShake6.Count - 1);
                            my_cams_Amplitude6.RemoveAt(my_cams_Amplitude6.Count - 1);
                            my_cams_Trans6.RemoveAt(my_cams_Trans6.Count - 1);
                        }
                        break;
                    case 7:
                        if (my_cams_Props7.Count > 0)
                        {
                            my_cams_Props7[my_cams_Props7.Count - 1].Delete();
                            my_cams_Props7.RemoveAt(my_cams_Props7.Count - 1);
                            my_cams_Text7.RemoveAt(my_cams_Text7.Count - 1);
                            my_cams_Duration7.RemoveAt(my_cams_Duration7.Count - 1);
                            my_cams_CameraShake7.RemoveAt(my_cams_CameraShake7.Count - 1);
                            my_cams_Amplitude7.RemoveAt(my_cams_Amplitude7.Count - 1);
                            my_cams_Trans7.RemoveAt(my_cams_Trans7.Count - 1);
                        }
                        break;
                    case 8:
                        if (my_cams_Props8.Count > 0)
                        {
                            my_cams_Props8[my_cams_Props8.Count - 1].Delete();
                            my_cams_Props8.RemoveAt(my_cams_Props8.Count - 1);
                            my_cams_Text8.RemoveAt(my_cams_Text8.Count - 1);
                            my_cams_Duration8.RemoveAt(my_cams_Duration8.Count - 1);
                            my_cams_CameraShake8.RemoveAt(my_cams_CameraShake8.Count - 1);
                            my_cams_Amplitude8.RemoveAt(my_cams_Amplitude8.Count - 1);
                            my_cams_Trans8.RemoveAt(my_cams_Trans8.Count - 1);
                        }
                        break;
                    // Slot 9 deletes its last prop and trims the matching entries, so index i
                    // still refers to the same point in all six lists.
                    case 9:
                        if (my_cams_Props9.Count > 0)
                        {
                            my_cams_Props9[my_cams_Props9.Count - 1].Delete();
                            my_cams_Props9.RemoveAt(my_cams_Props9.Count - 1);
                            my_cams_Text9.RemoveAt(my_cams_Text9.Count - 1);
                            my_cams_Duration9.RemoveAt(my_cams_Duration9.Count - 1);
                            my_cams_CameraShake9.RemoveAt(my_cams_CameraShake9.Count - 1);
                            my_cams_Amplitude9.RemoveAt(my_cams_Amplitude9.Count - 1);
                            my_cams_Trans9.RemoveAt(my_cams_Trans9.Count - 1);
                        }
                        break;
                    case 10:
                        if (my_cams_Props10.Count > 0)
                        {
                            my_cams_Props10[my_cams_Props10.Count - 1].Delete();
                            my_cams_Props10.RemoveAt(my_cams_Props10.Count - 1);
                            my_cams_Text10.RemoveAt(my_cams_Text10.Count - 1);
                            my_cams_Duration10.RemoveAt(my_cams_Duration10.Count - 1);
                            my_cams_CameraShake10.RemoveAt(my_cams_CameraShake10.Count - 1);
                            my_cams_Amplitude10.RemoveAt(my_cams_Amplitude10.Count - 1);
                            my_cams_Trans10.RemoveAt(my_cams_Trans10.Count - 1);
                        }
                        break;
                    case 11:
                        if (my_cams_Props11.Count > 0)
                        {
                            my_cams_Props11[my_cams_Props11.Count - 1].Delete();
                            my_cams_Props11.RemoveAt(my_cams_Props11.Count - 1);
                            my_cams_Text11.RemoveAt(my_cams_Text11.Count - 1);
                            my_cams_Duration11.RemoveAt(my_cams_Duration11.Count - 1);
                            my_cams_CameraShake11.RemoveAt(my_cams_CameraShake11.Count - 1);
                            my_cams_Amplitude11.RemoveAt(my_cams_Amplitude11.Count - 1);
                            my_cams_Trans11.RemoveAt(my_cams_Trans11.Count - 1);
                        }
                        break;
                    case 12:
                        if (my_cams_Props12.Count > 0)
                        {
                            my_cams_Props12[my_cams_Props12.Count - 1].Delete();
                            my_cams_Props12.RemoveAt(my_cams_Props12.Count - 1);
                            my_cams_Text12.RemoveAt(my_cams_Text12.Count - 1);
                            my_cams_Duration12.RemoveAt(my_cams_Duration12.Count - 1);
                            my_cams_CameraShake12.RemoveAt(my_cams_CameraShake12.Count - 1);
                            my_cams_Amplitude12.RemoveAt(my_cams_Amplitude12.Count - 1);
                            my_cams_Trans12.RemoveAt(my_cams_Trans12.Count - 1);
                        }
                        break;
                    case 13:
                        if (my_cams_Props13.Count > 0)
                        {
                            my_cams_Props13[my_cams_Props13.Count - 1].Delete();
                            my_cams_Props13.RemoveAt(my_cams_Props13.Count - 1);
                            my_cams_Text13.RemoveAt(my_cams_Text13.Count - 1);
                            my_cams_Duration13.RemoveAt(my_cams_Duration13.Count - 1);
                            my_cams_CameraShake13.RemoveAt(my_cams_CameraShake13.Count - 1);
                            my_cams_Amplitude13.RemoveAt(my_cams_Amplitude13.Count - 1);
                            my_cams_Trans13.RemoveAt(my_cams_Trans13.Count - 1);
                        }
                        break;
                    case 14:
                        if (my_cams_Props14.Count > 0)
                        {
                            my_cams_Props14[my_cams_Props14.Count - 1].Delete();
                            my_cams_Props14.RemoveAt(my_cams_Props14.Count - 1);
                            my_cams_Text14.RemoveAt(my_cams_Text14.Count - 1);
                            my_cams_Duration14.RemoveAt(my_cams_Duration14.Count - 1);
                            my_cams_CameraShake14.RemoveAt(my_cams_CameraShake14.Count - 1);
                            my_cams_Amplitude14.RemoveAt(my_cams_Amplitude14.Count - 1);
                            my_cams_Trans14.RemoveAt(my_cams_Trans14.Count - 1);
                        }
                        break;
                    case 15:
                        if (my_cams_Props15.Count > 0)
                        {
                            my_cams_Props15[my_cams_Props15.Count - 1].Delete();
                            my_cams_Props15.RemoveAt(my_cams_Props15.Count - 1);
                            my_cams_Text15.RemoveAt(my_cams_Text15.Count - 1);
                            my_cams_Duration15.RemoveAt(my_cams_Duration15.Count - 1);
                            my_cams_CameraShake15.RemoveAt(my_cams_CameraShake15.Count - 1);
                            my_cams_Amplitude15.RemoveAt(my_cams_Amplitude15.Count - 1);
                            my_cams_Trans15.RemoveAt(my_cams_Trans15.Count - 1);
                        }
                        break;
                    case 16:
                        if (my_cams_Props16.Count > 0)
                        {
                            my_cams_Props16[my_cams_Props16.Count - 1].Delete();
                            my_cams_Props16.RemoveAt(my_cams_Props16.Count - 1);
                            my_cams_Text16.RemoveAt(my_cams_Text16.Count - 1);
                            my_cams_Duration16.RemoveAt(my_cams_Duration16.Count - 1);
                            my_cams_CameraShake16.RemoveAt(my_cams_CameraShake16.Count - 1);
                            my_cams_Amplitude16.RemoveAt(my_cams_Amplitude16.Count - 1);
                            my_cams_Trans16.RemoveAt(my_cams_Trans16.Count - 1);
                        }
                        break;
                    case 17:
                        if (my_cams_Props17.Count > 0)
                        {
                            my_cams_Props17[my_cams_Props17.Count - 1].Delete();
                            my_cams_Props17.RemoveAt(my_cams_Props17.Count - 1);
                            my_cams_Text17.RemoveAt(my_cams_Text17.Count - 1);
                            my_cams_Duration17.RemoveAt(my_cams_Duration17.Count - 1);
                            my_cams_CameraShake17.RemoveAt(my_cams_CameraShake17.Count - 1);
                            my_cams_Amplitude17.RemoveAt(my_cams_Amplitude17.Count - 1);
                            my_cams_Trans17.RemoveAt(my_cams_Trans17.Count - 1);
                        }
                        break;
                    case 18:
                        if (my_cams_Props18.Count > 0)
                        {
                            my_cams_Props18[my_cams_Props18.Count - 1].Delete();
                            my_cams_Props18.RemoveAt(my_cams_Props18.Count - 1);
                            my_cams_Text18.RemoveAt(my_cams_Text18.Count - 1);
                            my_cams_Duration18.RemoveAt(my_cams_Duration18.Count - 1);
                            my_cams_CameraShake18.RemoveAt(my_cams_CameraShake18.Count - 1);
                            my_cams_Amplitude18.RemoveAt(my_cams_Amplitude18.Count - 1);
                            my_cams_Trans18.RemoveAt(my_cams_Trans18.Count - 1);
                        }
                        break;
                    // Slot 19 is the highest slot handled and applies the same delete-then-trim
                    // steps to its lists.
                    case 19:
                        if (my_cams_Props19.Count > 0)
                        {
                            my_cams_Props19[my_cams_Props19.Count - 1].Delete();
                            my_cams_Props19.RemoveAt(my_cams_Props19.Count - 1);
                            my_cams_Text19.RemoveAt(my_cams_Text19.Count - 1);
                            my_cams_Duration19.RemoveAt(my_cams_Duration19.Count - 1);
                            my_cams_CameraShake19.RemoveAt(my_cams_CameraShake19.Count - 1);
                            my_cams_Amplitude19.RemoveAt(my_cams_Amplitude19.Count - 1);
                            my_cams_Trans19.RemoveAt(my_cams_Trans19.Count - 1);
                        }
                        // After the switch, the slot holds one point fewer, or is unchanged if it
                        // was empty.
                        break;
                }

            }
        }
    }

}
