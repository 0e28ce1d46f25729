/*
 * Handles menu selections in the mission builder for cargobob props and for cargobob, trailer and
 * tow truck objectives. One handler loads a model named by a list item and spawns it as a prop
 * ahead of the player with a blue package blip. It then files the prop, its branch number and its
 * model name into one of twenty parallel list sets, chosen by an objective index. Several button
 * handlers only unarm the player and set the shared EditMarker flag. The six add-objective
 * handlers each read a wanted-level choice and a value from their own menu, ask the player for
 * text and work out a placement point from the player's pose and EditPlacementMode. They then pass
 * everything to Objevtives, numbered one past the current objective count, and refuse once
 * MAX_Objectives is reached.
 */
using System;
using GTA;
using GTA.Math;
using GTA.Native;
using System.Media;
using NativeUI;
using System.Windows.Forms;
using H = GTA.Native.Hash;
using System.Drawing;

public partial class buildamission : Script
{
    /// <summary>
    /// Fires for any selection in any menu it is attached to, so it checks both the menu and the
    /// item before doing anything. Three list items supply the objective slot, the branch number
    /// and the model name.
    /// </summary>
    public void OnPlaceCargobobPropSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if((sender == CargobobPropsMenu) && (selectedItem == CargobobpropListItem))
        {
            // Index 0 to 19 picks which of the twenty my_cargobob_Props list sets receives the
            // prop. Any other value still spawns and blips the prop below, but the prop is stored
            // in no list.
            int cargoobobProp = CargobobpropObjectiveSelectListItem.IndexToItem(CargobobpropObjectiveSelectListItem.Index);
            int Branch = CargobobpropGroupNumberListItem.IndexToItem(CargobobpropGroupNumberListItem.Index);
            string cargoobobmodel = CargobobpropListItem.IndexToItem(CargobobpropListItem.Index)
            .ToString();
            // GET_HASH_KEY turns the model name string into the game's numeric model hash, which
            // is what Model is built from.
            int model = Function.Call<int>(Hash.GET_HASH_KEY, cargoobobmodel);

            // Deletes the newest entity in temp_prop and removes it from the list, so at most one
            // entry goes per selection. An empty list is left alone.
            if (temp_prop.Count > 0)
            {
                temp_prop[temp_prop.Count - 1].Delete();
                temp_prop.RemoveAt(temp_prop.Count - 1);
            }

            Model myModel = new Model(model);
            // Asks the game to stream the model, waiting up to 250 ms. The return value is
            // ignored, and the validity check on the next line decides whether a prop is spawned.
            myModel.Request(250);
            if (myModel.IsInCdImage && myModel.IsValid)
            {
                // Wait yields the script for 50 ms on each pass so the game can keep loading. The
                // loop ends only once IsLoaded reports true.
                while (!myModel.IsLoaded)
                {
                    Wait(50);
                }
                Ped player = Game.Player.Character;
                // The default spot is Prop_spawn_distance units along the player's facing, at the
                // player's height. For example, a player at (100, 200, 30) facing (0, 1, 0) with a
                // distance of 5 gives (100, 205, 30).
                Vector3 position = player.Position + player.ForwardVector * Prop_spawn_distance;
                
                // Mode 1 and any mode not listed keep the default point; only mode 2 moves it.
                switch (EditPlacementMode)
                {
                    case 1:
                        break;
                    case 2:

                        // Mode 2 samples the ground height EditMode2ForwardVecMulti units ahead,
                        // then puts Z half a unit above it. With the player above, a multiplier of
                        // 10 and ground at 28, the point becomes (100, 210, 28.5).
                        float groundZ = World.GetGroundHeight(player.Position + player.ForwardVector * EditMode2ForwardVecMulti);

                        position = player.Position + player.ForwardVector * EditMode2ForwardVecMulti;
                        position = new Vector3(position.X, position.Y, groundZ + 0.5f);

                        break;
                }
                // The rotation sets only the Z axis to prop_heading, so the prop is turned but not
                // tilted. The two true flags go to CreateProp's dynamic and place-on-ground
                // options.
                Prop CargoProp = World.CreateProp(myModel, position, new Vector3(0, 0, prop_heading), true, true);
                CargoProp.AddBlip();
                CargoProp.CurrentBlip.Sprite = BlipSprite.Package;
                CargoProp.CurrentBlip.Color = BlipColor.Blue;
                // Every case adds to three lists with the same number, which keeps them aligned by
                // index: the Nth prop in a set belongs with the Nth branch number and the Nth
                // model name. Adding to or removing from one list alone would break that pairing.
                switch (cargoobobProp)
                {
                    case 0:
                        my_cargobob_Props0.Add(CargoProp);
                        my_cargobob_Props_gruop0.Add(Branch);
                        my_cargobob_Props_model0.Add(cargoobobmodel);
                        break;
                    case 1:
                        my_cargobob_Props1.Add(CargoProp);
                        my_cargobob_Props_gruop1.Add(Branch);
                        my_cargobob_Props_model1.Add(cargoobobmodel);
                        break;
                    case 2:
                        my_cargobob_Props2.Add(CargoProp);
                        my_cargobob_Props_gruop2.Add(Branch);
                        my_cargobob_Props_model2.Add(cargoobobmodel);
                        break;
                    case 3:
                        my_cargobob_Props3.Add(CargoProp);
                        my_cargobob_Props_gruop3.Add(Branch);
                        my_cargobob_Props_model3.Add(cargoobobmodel);
                        break;
                    case 4:
                        my_cargobob_Props4.Add(CargoProp);
                        my_cargobob_Props_gruop4.Add(Branch);
                        my_cargobob_Props_model4.Add(cargoobobmodel);
                        break;
                    case 5:
                        my_cargobob_Props5.Add(CargoProp);
                        my_cargobob_Props_gruop5.Add(Branch);
                        my_cargobob_Props_model5.Add(cargoobobmodel);
                        break;
                    case 6:
                        my_cargobob_Props6.Add(CargoProp);
                        my_cargobob_Props_gruop6.Add(Branch);
                        my_cargobob_Props_model6.Add(cargoobobmodel);
                        break;
                    case 7:
                        my_cargobob_Props7.Add(CargoProp);
                        my_cargobob_Props_gruop7.Add(Branch);
                        my_cargobob_Props_model7.Add(cargoobobmodel);
                        break;
                    case 8:
                        my_cargobob_Props8.Add(CargoProp);
                        my_cargobob_Props_gruop8.Add(Branch);
                        my_cargobob_Props_model8.Add(cargoobobmodel);
                        break;
                    case 9:
                        my_cargobob_Props9.Add(CargoProp);
                        my_cargobob_Props_gruop9.Add(Branch);
                        my_cargobob_Props_model9.Add(cargoobobmodel);
                        break;
                    case 10:
                        my_cargobob_Props10.Add(CargoProp);
                        my_cargobob_Props_gruop10.Add(Branch);
                        my_cargobob_Props_model10.Add(cargoobobmodel);
                        break;
                    case 11:
                        my_cargobob_Props11.Add(CargoProp);
                        my_cargobob_Props_gruop11.Add(Branch);
                        my_cargobob_Props_model11.Add(cargoobobmodel);
                        break;
                    case 12:
                        my_cargobob_Props12.Add(CargoProp);
                        my_cargobob_Props_gruop12.Add(Branch);
                        my_cargobob_Props_model12.Add(cargoobobmodel);
                        break;
                    case 13:
                        my_cargobob_Props13.Add(CargoProp);
                        my_cargobob_Props_gruop13.Add(Branch);
                        my_cargobob_Props_model13.Add(cargoobobmodel);
                        break;
                    case 14:
                        my_cargobob_Props14.Add(CargoProp);
                        my_cargobob_Props_gruop14.Add(Branch);
                        my_cargobob_Props_model14.Add(cargoobobmodel);
                        break;
                    case 15:
                        my_cargobob_Props15.Add(CargoProp);
                        my_cargobob_Props_gruop15.Add(Branch);
                        my_cargobob_Props_model15.Add(cargoobobmodel);
                        break;
                    case 16:
                        my_cargobob_Props16.Add(CargoProp);
                        my_cargobob_Props_gruop16.Add(Branch);
                        my_cargobob_Props_model16.Add(cargoobobmodel);
                        break;
                    case 17:
                        my_cargobob_Props17.Add(CargoProp);
                        my_cargobob_Props_gruop17.Add(Branch);
                        my_cargobob_Props_model17.Add(cargoobobmodel);
                        break;
                    case 18:
                        my_cargobob_Props18.Add(CargoProp);
                        my_cargobob_Props_gruop18.Add(Branch);
                        my_cargobob_Props_model18.Add(cargoobobmodel);
                        break;
                    case 19:
                        my_cargobob_Props19.Add(CargoProp);
                        my_cargobob_Props_gruop19.Add(Branch);
                        my_cargobob_Props_model19.Add(cargoobobmodel);
                        break;
                }
            }
            // Releases the model request whether or not a prop was spawned above.
            myModel.MarkAsNoLongerNeeded();

            // Runs after the branch above even when the model failed the validity check. It
            // receives the model name, not the spawned prop.
            createProp(cargoobobmodel);
        }

    }
    /// <summary>
    /// Acts only on menuItemCargobobPropbutton selected in PLACEMENTMenu.
    /// </summary>
    public void OnPlacementCargobobPropsSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if(sender == PLACEMENTMenu)
        {
            if (selectedItem == menuItemCargobobPropbutton)
            {
                Ped player = Game.Player.Character;
                // Gives the unarmed weapon with 1000 ammo and equips it at once, so the player's
                // hands are empty while EditMarker is set.
                player.Weapons.Give(WeaponHash.Unarmed,1000, true, true);
               
                // No code in this file sets EditMarker back to false; each button handler here
                // only sets it to true.
                EditMarker = true;
            
            }

        }
    }
    /// <summary>
    /// Does the same unarm-and-flag step as the placement button, triggered from ObjectivesMenu by
    /// AddDeliverContainerCargobob.
    /// </summary>
    public void OnDeliverContainerCargobobObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == ObjectivesMenu)
        {
            if (selectedItem == AddDeliverContainerCargobob)
            {
                Ped player = Game.Player.Character;
                player.Weapons.Give(WeaponHash.Unarmed,1000, true, true);
               
                EditMarker = true;
            }
            
        }
    }
    /// <summary>
    /// Same steps, triggered by AddDeliverVehicleCargobob in ObjectivesMenu.
    /// </summary>
    public void OnDeliverVehicleCargobobObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == ObjectivesMenu)
        {
            if (selectedItem == AddDeliverVehicleCargobob)
            {
                Ped player = Game.Player.Character;
                player.Weapons.Give(WeaponHash.Unarmed,1000, true, true);
               
                EditMarker = true;
            }
            
        }
    }
    /// <summary>
    /// Same steps, triggered by AddDeliverVehicleTrailer in ObjectivesMenu.
    /// </summary>
    public void OnDeliverVehicleTrailerObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == ObjectivesMenu)
        {
            if (selectedItem == AddDeliverVehicleTrailer)
            {
                Ped player = Game.Player.Character;
                player.Weapons.Give(WeaponHash.Unarmed,1000, true, true);
               
                EditMarker = true;
            }
            
        }
    }

    /// <summary>
    /// Same steps, triggered by AddDeliverVehicleTowTruck in ObjectivesMenu.
    /// </summary>
    public void OnDeliverVehicleTowTruckObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == ObjectivesMenu)
        {
            if (selectedItem == AddDeliverVehicleTowTruck)
            {
                Ped player = Game.Player.Character;
                player.Weapons.Give(WeaponHash.Unarmed,1000, true, true);
               
                EditMarker = true;
            }
            
        }
    }
    /// <summary>
    /// All six add-objective handlers follow one sequence. This one and the other delivery handlers
    /// also call destination before Objevtives; the collect handlers skip that call.
    /// </summary>
    public void OnAddDeliverContainerCargobobObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == Deliver_Container_Cargobob)
        {
            if (selectedItem == AddDeliverContainerCargobobListItem)
            {
                // The wanted-level choice is read as a string before the limit check, so it is
                // read even when the objective is then refused.
                string WantedLevelChange = WantedLevelChangeDeliverContainerCargobobListItem.IndexToItem(WantedLevelChangeDeliverContainerCargobobListItem.Index).ToString();
                // The count must be below the cap. With MAX_Objectives at 20 and 19 objectives
                // stored, one more is allowed and gets number 20; at 20 stored, the red subtitle
                // is shown instead.
                if (ObjectiveNumber.Count < MAX_Objectives)
                {

                    // The cast only works if the list item's stored value is a boxed int. The
                    // value goes to Objevtives as the objective's number argument.
                    int DeliverContainerCargobob = (int)AddDeliverContainerCargobobListItem.IndexToItem(AddDeliverContainerCargobobListItem.Index);
                    // Opens the game's on-screen keyboard with a 100-character limit and waits
                    // until it closes. The text entered is echoed in a notification and becomes
                    // the objective's text.
                    string Text = Game.GetUserInput(100);
                    UI.Notify(Text, true);


                    Ped player = Game.Player.Character;
                    // The default point is ped_spawn_distance ahead plus ped_LR_distance sideways.
                    // For example, a player at (100, 200, 30) facing (0, 1, 0) with right vector
                    // (1, 0, 0) and distances 8 and -2 gives (98, 208, 30); a negative side
                    // distance shifts the point to the left.
                    Vector3 position = player.Position + player.ForwardVector * ped_spawn_distance + player.RightVector * ped_LR_distance;
                   
                
                    switch (EditPlacementMode)
                    {
                        case 1:
                            break;
                        case 2:
                            
                            // Mode 2 replaces the default point completely and drops the side
                            // offset. The new point is EditMode2ForwardVecMulti ahead, at ground
                            // height plus 0.5.
                            float groundZ = World.GetGroundHeight(player.Position + player.ForwardVector * EditMode2ForwardVecMulti);

                            position = player.Position + player.ForwardVector * EditMode2ForwardVecMulti;
                            position = new Vector3(position.X, position.Y, groundZ + 0.5f);

                            break;
                    }
                    // destination receives the same point as both of its Vector3 arguments, with a
                    // blue colour.
                    destination(45, position, position, 2, System.Drawing.Color.Blue, 0, 1);
                    // Every objective added from this file uses this same blip size of 25.5.
                    float blip_size = 25.5f;
                    // Sets the shared temp_objective_actor_Text to an empty string if it is null,
                    // so Objevtives never gets null for it. The field keeps that value afterwards.
                    if (temp_objective_actor_Text == null )
                    {
                        temp_objective_actor_Text = "";
                    }
                    // The objective is numbered ObjectiveNumber.Count + 1, so with three stored it
                    // becomes 4. Besides the computed point, the player's own current position is
                    // passed as well.
                    Objevtives("DeliverContainerCargobob","", DeliverContainerCargobob,"PICKUP_WEAPON_PISTOL",VehicleColor.Blue,VehicleColor.Blue,ObjectiveNumber.Count + 1, position,true,Text,blip_size, player.Position,false,false,"",false,temp_objective_actor_Text ,WantedLevelChange);
                }
                else
                {
                    // Shown instead of adding anything; nothing else changes in this branch.
                    UI.ShowSubtitle("~r~Max objectives limmit reached");
                }
            }
        }
    }

    /// <summary>
    /// Same steps as the container delivery handler, but with no destination call, so only
    /// Objevtives receives the point.
    /// </summary>
    public void OnAddCollectContainerCargobobObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == Collect_Container_Cargobob)
        {
            if (selectedItem == AddCollectContainerCargobobListItem)
            {
                // Read before the cap check, as in the delivery handlers.
                string WantedLevelChange = WantedLevelChangeCollectContainerCargobobListItem.IndexToItem(WantedLevelChangeCollectContainerCargobobListItem.Index).ToString();
                if (ObjectiveNumber.Count < MAX_Objectives)
                {

                    int CollectContainerCargobob = (int)AddCollectContainerCargobobListItem.IndexToItem(AddCollectContainerCargobobListItem.Index);
                    string Text = Game.GetUserInput(100);
                    UI.Notify(Text, true);


                    Ped player = Game.Player.Character;
                    // Same forward-plus-side offset as the delivery handlers, using
                    // ped_spawn_distance and ped_LR_distance.
                    Vector3 position = player.Position + player.ForwardVector * ped_spawn_distance + player.RightVector * ped_LR_distance;
                  
                
                    switch (EditPlacementMode)
                    {
                        case 1:
                            break;
                        case 2:
                            
                            // As before, mode 2 ignores the side offset and sets Z to the ground
                            // plus half a unit.
                            float groundZ = World.GetGroundHeight(player.Position + player.ForwardVector * EditMode2ForwardVecMulti);

                            position = player.Position + player.ForwardVector * EditMode2ForwardVecMulti;
                            position = new Vector3(position.X, position.Y, groundZ + 0.5f);

                            break;
                    }
                    float blip_size = 25.5f;
                    if (temp_objective_actor_Text == null)
                    {
                        temp_objective_actor_Text = "";
                    }
                    // Apart from its own list value, this call differs from the container delivery
                    // call only in its first string argument and the missing destination step.
                    Objevtives("CollectContainerCargobob", "", CollectContainerCargobob,"PICKUP_WEAPON_PISTOL", VehicleColor.Blue, VehicleColor.Blue, ObjectiveNumber.Count + 1, position,true,Text,blip_size, player.Position,false,false,"",false,temp_objective_actor_Text,WantedLevelChange);
                }
                else
                {
                    UI.ShowSubtitle("~r~Max objectives limmit reached");
                }
            }
        }
    }
    /// <summary>
    /// Delivery handler for DeliverVehicles_Cargobob. It follows the container delivery flow,
    /// including the destination call.
    /// </summary>
    public void OnAddDeliverVehicleCargobobObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == DeliverVehicles_Cargobob)
        {
            if (selectedItem == AddDeliverVehicleCargobobListItem)
            {
                // The wanted-level string comes from this menu's own list item and is read before
                // the cap check.
                string WantedLevelChange = WantedLevelChangeDeliverVehicleCargobobListItem.IndexToItem(WantedLevelChangeDeliverVehicleCargobobListItem.Index).ToString();
                if (ObjectiveNumber.Count < MAX_Objectives)
                {

                    // The cast requires a boxed int in AddDeliverVehicleCargobobListItem.
                    int DeliverVehicleCargobob = (int)AddDeliverVehicleCargobobListItem.IndexToItem(AddDeliverVehicleCargobobListItem.Index);
                    string Text = Game.GetUserInput(100);
                    UI.Notify(Text, true);


                    Ped player = Game.Player.Character;
                    Vector3 position = player.Position + player.ForwardVector * ped_spawn_distance + player.RightVector * ped_LR_distance;
                   
                
                    switch (EditPlacementMode)
                    {
                        case 1:
                            break;
                        case 2:
                            
                            float groundZ = World.GetGroundHeight(player.Position + player.ForwardVector * EditMode2ForwardVecMulti);

                            position = player.Position + player.ForwardVector * EditMode2ForwardVecMulti;
                            position = new Vector3(position.X, position.Y, groundZ + 0.5f);

                            break;
                    }
                    // Same destination call with a blue colour as the other delivery handlers.
                    destination(45, position, position, 2, System.Drawing.Color.Blue, 0, 1);
                    float blip_size = 25.5f;
                    if (temp_objective_actor_Text == null)
                    {
                        temp_objective_actor_Text = "";
                    }
                    // Numbered one past the stored count, like every objective added here.
                    Objevtives("DeliverVehicleCargobob","", DeliverVehicleCargobob,"PICKUP_WEAPON_PISTOL", VehicleColor.Blue, VehicleColor.Blue, ObjectiveNumber.Count + 1, position,true,Text,blip_size, player.Position,false,false,"",false,temp_objective_actor_Text,WantedLevelChange);
                }
                else
                {
                    UI.ShowSubtitle("~r~Max objectives limmit reached");
                }
            }
        }
    }
    /// <summary>
    /// Collect handler for CollectVehicle_Cargobob. It has no destination call.
    /// </summary>
    public void OnAddCollectVehicleCargobobObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == CollectVehicle_Cargobob)
        {
            if (selectedItem == AddCollectVehicleCargobobListItem)
            {
                string WantedLevelChange = WantedLevelChangeCollectVehicleCargobobListItem.IndexToItem(WantedLevelChangeCollectVehicleCargobobListItem.Index).ToString();
                if (ObjectiveNumber.Count < MAX_Objectives)
                {

                    // The cast requires a boxed int in AddCollectVehicleCargobobListItem.
                    int CollectVehicleCargobob = (int)AddCollectVehicleCargobobListItem.IndexToItem(AddCollectVehicleCargobobListItem.Index);
                    string Text = Game.GetUserInput(100);
                    UI.Notify(Text, true);


                    Ped player = Game.Player.Character;
                    Vector3 position = player.Position + player.ForwardVector * ped_spawn_distance + player.RightVector * ped_LR_distance;
                   
                
                    switch (EditPlacementMode)
                    {
                        case 1:
                            break;
                        case 2:
                            
                            float groundZ = World.GetGroundHeight(player.Position + player.ForwardVector * EditMode2ForwardVecMulti);

                            position = player.Position + player.ForwardVector * EditMode2ForwardVecMulti;
                            position = new Vector3(position.X, position.Y, groundZ + 0.5f);

                            break;
                    }
                    float blip_size = 25.5f;
                    if (temp_objective_actor_Text == null)
                    {
                        temp_objective_actor_Text = "";
                    }
                    // Only Objevtives receives the placement point for this objective.
                    Objevtives("CollectVehicleCargobob", "", CollectVehicleCargobob,"PICKUP_WEAPON_PISTOL",VehicleColor.Blue, VehicleColor.Blue, ObjectiveNumber.Count + 1, position,true,Text,blip_size, player.Position,false,false,"",false,temp_objective_actor_Text,WantedLevelChange);
                }
                else
                {
                    UI.ShowSubtitle("~r~Max objectives limmit reached");
                }
            }
        }
    }
    /// <summary>
    /// Trailer delivery handler for DeliverVehicles_Trailer, with the destination call.
    /// </summary>
    public void OnAddDeliverVehicleTrailerObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == DeliverVehicles_Trailer)
        {
            if (selectedItem == AddDeliverVehicleTrailerListItem)
            {
                string WantedLevelChange = WantedLevelChangeDeliverVehicleTrailerListItem.IndexToItem(WantedLevelChangeDeliverVehicleTrailerListItem.Index).ToString();
                if (ObjectiveNumber.Count < MAX_Objectives)
                {

                    // The cast requires a boxed int in AddDeliverVehicleTrailerListItem.
                    int DeliverVehicleTrailer = (int)AddDeliverVehicleTrailerListItem.IndexToItem(AddDeliverVehicleTrailerListItem.Index);
                    string Text = Game.GetUserInput(100);
                    UI.Notify(Text, true);


                    Ped player = Game.Player.Character;
                    Vector3 position = player.Position + player.ForwardVector * ped_spawn_distance + player.RightVector * ped_LR_distance;
                   
                
                    switch (EditPlacementMode)
                    {
                        case 1:
                            break;
                        case 2:
                            
                            float groundZ = World.GetGroundHeight(player.Position + player.ForwardVector * EditMode2ForwardVecMulti);

                            position = player.Position + player.ForwardVector * EditMode2ForwardVecMulti;
                            position = new Vector3(position.X, position.Y, groundZ + 0.5f);

                            break;
                    }
                    // Same destination call as the cargobob delivery handlers.
                    destination(45, position, position, 2, System.Drawing.Color.Blue, 0, 1);
                    float blip_size = 25.5f;
                    if (temp_objective_actor_Text == null)
                    {
                        temp_objective_actor_Text = "";
                    }
                    Objevtives("DeliverVehicleTrailer","", DeliverVehicleTrailer,"PICKUP_WEAPON_PISTOL",VehicleColor.Blue, VehicleColor.Blue, ObjectiveNumber.Count + 1, position,true,Text,blip_size, player.Position,false,false,"",false,temp_objective_actor_Text, WantedLevelChange);
                }
                else
                {
                    UI.ShowSubtitle("~r~Max objectives limmit reached");
                }
            }
        }
    }
    /// <summary>
    /// Trailer collect handler for CollectVehicle_Trailer, with no destination call.
    /// </summary>
    public void OnAddCollectVehicleTrailerObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == CollectVehicle_Trailer)
        {
            if (selectedItem == AddCollectVehicleTrailerListItem)
            {
                string WantedLevelChange = WantedLevelChangeCollectVehicleTrailerListItem.IndexToItem(WantedLevelChangeCollectVehicleTrailerListItem.Index).ToString();
                if (ObjectiveNumber.Count < MAX_Objectives)
                {

                    // The cast requires a boxed int in AddCollectVehicleTrailerListItem.
                    int CollectVehicleTrailer = (int)AddCollectVehicleTrailerListItem.IndexToItem(AddCollectVehicleTrailerListItem.Index);
                    string Text = Game.GetUserInput(100);
                    UI.Notify(Text, true);


                    Ped player = Game.Player.Character;
                    Vector3 position = player.Position + player.ForwardVector * ped_spawn_distance + player.RightVector * ped_LR_distance;
                   
                
                    switch (EditPlacementMode)
                    {
                        case 1:
                            break;
                        case 2:
                            
                            float groundZ = World.GetGroundHeight(player.Position + player.ForwardVector * EditMode2ForwardVecMulti);

                            position = player.Position + player.ForwardVector * EditMode2ForwardVecMulti;
                            position = new Vector3(position.X, position.Y, groundZ + 0.5f);

                            break;
                    }
                    float blip_size = 25.5f;
                    if (temp_objective_actor_Text == null)
                    {
                        temp_objective_actor_Text = "";
                    }
                    // Numbered ObjectiveNumber.Count + 1 and passed the same blip size and actor
                    // text as the other handlers.
                    Objevtives("CollectVehicleTrailer","", CollectVehicleTrailer,"PICKUP_WEAPON_PISTOL",VehicleColor.Blue, VehicleColor.Blue, ObjectiveNumber.Count + 1, position,true,Text,blip_size, player.Position,false,false,"",false,temp_objective_actor_Text, WantedLevelChange);
                }
                else
                {
                    UI.ShowSubtitle("~r~Max objectives limmit reached");
                }
            }
        }
    }
}
