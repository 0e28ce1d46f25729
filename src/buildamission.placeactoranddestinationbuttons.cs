/*
 * Menu event handlers for a GTA V mission builder built on NativeUI. Each handler acts only when
 * both the sending menu and the selected item match the control it owns. The actor-category
 * handlers record a category number and then call creatPed. The kill-actor handler reads the
 * current choices, asks for objective text, removes the newest ped in temp_ped and passes a
 * computed spawn point to Objevtives. The destination handlers toggle marker flags and append
 * points to my_destinationPos, while ObjectiveNumber.Count against MAX_Objectives gates both
 * objective paths.
 */
using GTA;
using GTA.Math;
using NativeUI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


public partial class buildamission : Script {


    //v 2.3.3

    #region menumisc

    public void OnKillActorGangsSelect(UIMenu sender, UIMenuItem selectedItem, int index) {
        // ListItem.Index is the current selection, so IndexToItem returns the value the player has
        // scrolled to in each list.
        if (sender == ActorObjectiveMenu && selectedItem == objectiveactorsListItem2) {
            string wantedLevelChange = WantedLevelChangeKillActorListItem.IndexToItem(WantedLevelChangeKillActorListItem.Index);
            string pickup = objectiveactorsPickupItem.IndexToItem(objectiveactorsPickupItem.Index).ToString();
            string actorModel = objectiveactorsListItem2.IndexToItem(objectiveactorsListItem2.Index).ToString();
            string weapon = objectiveactorsWeponListItem.IndexToItem(objectiveactorsWeponListItem.Index);
            int task = objectiveactorsTASKItem.IndexToItem(objectiveactorsTASKItem.Index);

            // New objectives are accepted only while fewer than MAX_Objectives (20) entries are in
            // ObjectiveNumber.
            if (ObjectiveNumber.Count < MAX_Objectives) {
                // Opens the on-screen keyboard with a 100-character limit; the text is also shown
                // back as a notification.
                string objectiveText = Game.GetUserInput(100);
                UI.Notify(objectiveText, true);

                // The newest ped in temp_ped is deleted in the world and dropped from the list so
                // that it does not remain beside the objective actor.
                if (temp_ped.Count > 0) {
                    temp_ped[temp_ped.Count - 1].Delete();
                    temp_ped.RemoveAt(temp_ped.Count - 1);
                }

                // A null actor text is passed on as an empty string.
                if (temp_objective_actor_Text == null) {
                    temp_objective_actor_Text = "";
                }

                Ped playerchar = Game.Player.Character;

                // If EditPlacementMode is neither 1 nor 2, nothing is placed, although the prompt
                // and the ped removal above have already run.
                switch (EditPlacementMode) {
                    case 1:
                        // Spawn point is the player position plus ped_spawn_distance along the
                        // facing direction and ped_LR_distance to the right; with 5 and 2 the
                        // actor appears 5 m ahead and 2 m right. The objective number is Count +
                        // 1, so with 3 entries it is 4.
                        Objevtives("Actor", actorModel, task, weapon, VehicleColor.Blue, VehicleColor.Blue, ObjectiveNumber.Count + 1, playerchar.Position + playerchar.ForwardVector * ped_spawn_distance + playerchar.RightVector * ped_LR_distance, true, objectiveText, pedheading, playerchar.Position, kill_all_actors_blip_Button.Checked, has_pickup_Button.Checked, pickup, kill_all_actors_Button.Checked, temp_objective_actor_Text, wantedLevelChange);
                        break;
                    case 2:
                        // Mode 2 places the actor EditMode2ForwardVecMulti metres ahead and snaps
                        // it to the ground there, 0.5 m up; ground at 30 gives Z 30.5.
                        float groundHeight = World.GetGroundHeight(playerchar.Position + playerchar.ForwardVector * EditMode2ForwardVecMulti);
                        Vector3 aheadPos = playerchar.Position + playerchar.ForwardVector * EditMode2ForwardVecMulti;
                        Vector3 spawnPos = new Vector3(aheadPos.X, aheadPos.Y, groundHeight + 0.5f);
                        Objevtives("Actor", actorModel, task, weapon, VehicleColor.Blue, VehicleColor.Blue, ObjectiveNumber.Count + 1, spawnPos, true, objectiveText, pedheading, spawnPos, kill_all_actors_blip_Button.Checked, has_pickup_Button.Checked, pickup, kill_all_actors_Button.Checked, temp_objective_actor_Text, wantedLevelChange);
                        break;
                }
            }
            else {
                UI.ShowSubtitle("~r~Max objectives limmit reached");
            }
        }
    }

    /// <summary>
    /// Each category handler stores its own number (2 to 6) in Actor_model_seelected_List before
    /// calling creatPed.
    /// </summary>
    public void OnActorWorkersSelect(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender == actorMenu && selectedItem == actorsListItem6) {
            Actor_model_seelected_List = 6;
            creatPed();
        }
    }

    public void OnActorWomenSelect(UIMenu sender, UIMenuItem selectedItem, int index) {

        if (sender == actorMenu && selectedItem == actorsListItem5) {
            Actor_model_seelected_List = 5;
            creatPed();
        }
    }

    public void OnActorMenSelect(UIMenu sender, UIMenuItem selectedItem, int index) {

        if (sender == actorMenu && selectedItem == actorsListItem4) {
            Actor_model_seelected_List = 4;
            creatPed();
        }
    }

    public void OnActorPoliceSelect(UIMenu sender, UIMenuItem selectedItem, int index) {

        if (sender == actorMenu && selectedItem == actorsListItem3) {
            Actor_model_seelected_List = 3;
            creatPed();
        }
    }

    public void OnActorGangsSelect(UIMenu sender, UIMenuItem selectedItem, int index) {

        if (sender == actorMenu && selectedItem == actorsListItem2) {
            Actor_model_seelected_List = 2;
            creatPed();
        }
    }




    public void OnGetVehiclePlaceDestinationSelect(UIMenu sender, UIMenuItem selectedItem, int index) {

        if (sender == GetVehicleObjectiveMenu && selectedItem == place_Get_destination_Button) {

            if (ObjectiveNumber.Count < MAX_Objectives) {
                // A point is placed only while has_destinationMarker is true; it uses the same
                // ahead-and-right offset as placement mode 1.
                if (has_destinationMarker == true) {

                    Ped playerchar = Game.Player.Character;

                    var ppos = playerchar.Position;

                    destination(45, ppos + playerchar.ForwardVector * ped_spawn_distance + playerchar.RightVector * ped_LR_distance, ppos + playerchar.ForwardVector * ped_spawn_distance + playerchar.RightVector * ped_LR_distance, 2f, System.Drawing.Color.Blue, 0, 1);

                    destinationMarker = false;

                    my_destinationPos.Add(ppos + playerchar.ForwardVector * ped_spawn_distance + playerchar.RightVector * ped_LR_distance);

                    has_destination_Button.Text = "Has destination                                     " + has_destinationMarker;
                }
            }
            else {
                UI.ShowSubtitle("~r~Max objectives limmit reached");
            }

        }
    }

    public void OnGetVehicleHasDestinationSelect(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender == GetVehicleObjectiveMenu && selectedItem == has_destination_Button) {
            // Both flags are inverted together, so they stay in step until the placement handler
            // sets destinationMarker to false.
            has_destinationMarker = !has_destinationMarker;
            destinationMarker = !destinationMarker;
            has_destination_Button.Text = "Has destination                                     " + has_destinationMarker;
        }
    }


    #endregion

    #region defConstructor


    #endregion

    #region main
    float pedheading;
    private int Actor_model_seelected_List;
    private List<Vector3> my_destinationPos = new List<Vector3>();


    private int MAX_Objectives = 20;
    private int EditPlacementMode;
    /// <summary>
    /// Used as a distance in metres along the player's forward vector in placement mode 2.
    /// </summary>
    private int EditMode2ForwardVecMulti;
    private List<int> ObjectiveNumber = new List<int>();
    #endregion
}
