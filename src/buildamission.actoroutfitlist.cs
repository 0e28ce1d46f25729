/*
 * Rebuilds a see-through preview ped each time the outfit-mode list in the actor menu changes, so
 * the user can see the actor before placing it. The handler reads every related list selection,
 * takes the model name from the model list given by Actor_model_seelected_List, deletes the last
 * preview in temp_ped, and loads the model. It then spawns a new ped by the rule in
 * EditPlacementMode and dresses it by the mode in nameLogic. In "Custom" mode it also writes
 * "Available" or "Not Available" into each part list's description. Finally it gives the chosen
 * weapon and releases the model request.
 */
using System;
using System.Windows.Forms;
using System.Linq;

using GTA;
using GTA.Native;
using GTA.Math;
using NativeUI;

public partial class buildamission : Script
{
	


        /// <summary>
        /// Handler with the NativeUI list-change signature. It returns nothing; its only effects
        /// are the preview ped stored in temp_ped and the descriptions written on the part lists.
        /// </summary>
        public void OnActorOutfitListChange(UIMenu sender, UIMenuListItem list, int index)
        {
            // Only a change to actorsVARIATIONListItem in actorMenu starts a rebuild. Changes to
            // other lists, including the part and colour lists read below, take effect only on the
            // next change of this list.
            if (sender == actorMenu && list == actorsVARIATIONListItem)
            {
                string valueLogic  = Convert.ToString(list.IndexToItem(index));
                // Reads the outfit mode through the list's own current Index, not the index
                // argument. The text must match exactly "Default", "Random" or "Custom" in the
                // switch further down, or the ped keeps the look it spawned with.
                string nameLogic   = Convert.ToString(actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index));
                // Starts as the model from actorsListItem2. It is replaced only when
                // Actor_model_seelected_List is 3 to 6, so any other value, such as 0 or 7, falls
                // back to this list.
                string modelLogic  = Convert.ToString(actorsListItem2.IndexToItem(actorsListItem2.Index));
                // Weapon name, compared exactly against the names in the final switch; a name with
                // no case gives the ped no weapon.
                string modelLogic2 = Convert.ToString(actorsWeponListItem.IndexToItem(actorsWeponListItem.Index));
                
                  
                // Every drawable and texture pair is read here, even when the mode is not
                // "Custom". Convert.ToInt32 requires each list item to be an integer or a numeric
                // string; an item such as "abc" throws FormatException before the old preview is
                // deleted.
                int COMPONENT0_drawID = Convert.ToInt32(actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index));
                // The colour list supplies the texture index that goes with the drawable on the
                // line above. Each pair is checked and applied together later.
                int COMPONENT0_paletteID = Convert.ToInt32(actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index));

                // Component 1 pair; the rest follow the same pattern up to component 11.
                int COMPONENT1_drawID = Convert.ToInt32(actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index));
                int COMPONENT1_paletteID = Convert.ToInt32(actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index));
                    
                int COMPONENT2_drawID = Convert.ToInt32(actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index));
                int COMPONENT2_paletteID = Convert.ToInt32(actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index));

                int COMPONENT3_drawID = Convert.ToInt32(actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index));
                int COMPONENT3_paletteID = Convert.ToInt32(actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index));
                
                int COMPONENT4_drawID = Convert.ToInt32(actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index));
                int COMPONENT4_paletteID = Convert.ToInt32(actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index));
                
                int COMPONENT5_drawID = Convert.ToInt32(actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index));
                int COMPONENT5_paletteID = Convert.ToInt32(actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index));
                
                int COMPONENT6_drawID = Convert.ToInt32(actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index));
                int COMPONENT6_paletteID = Convert.ToInt32(actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index));

                int COMPONENT7_drawID = Convert.ToInt32(actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index));
                int COMPONENT7_paletteID = Convert.ToInt32(actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index));

                int COMPONENT8_drawID = Convert.ToInt32(actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index));
                int COMPONENT8_paletteID = Convert.ToInt32(actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index));

                int COMPONENT9_drawID = Convert.ToInt32(actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index));
                int COMPONENT9_paletteID = Convert.ToInt32(actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index));

                // Components 10 and 11 are read the same way as 0 to 9; the number in each name is
                // the component slot used in the native calls below.
                int COMPONENT10_drawID = Convert.ToInt32(actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index));
                int COMPONENT10_paletteID = Convert.ToInt32(actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index));

                int COMPONENT11_drawID = Convert.ToInt32(actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index));
                int COMPONENT11_paletteID = Convert.ToInt32(actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index));

                // Prop slots 0 to 2 use their own lists. They are checked with IS_PED_PROP_VALID
                // and applied with SET_PED_PROP_INDEX, not with the component natives.
                int PROP0_drawID = Convert.ToInt32(actorsProp0VARIATIONListItem.IndexToItem(actorsProp0VARIATIONListItem.Index));
                int PROP0_paletteID = Convert.ToInt32(actorsProp0ColorVARIATIONListItem.IndexToItem(actorsProp0ColorVARIATIONListItem.Index));

                int PROP1_drawID = Convert.ToInt32(actorsProp1VARIATIONListItem.IndexToItem(actorsProp1VARIATIONListItem.Index));
                int PROP1_paletteID = Convert.ToInt32(actorsProp1ColorVARIATIONListItem.IndexToItem(actorsProp1ColorVARIATIONListItem.Index));

                int PROP2_drawID = Convert.ToInt32(actorsProp2VARIATIONListItem.IndexToItem(actorsProp2VARIATIONListItem.Index));
                int PROP2_paletteID = Convert.ToInt32(actorsProp2ColorVARIATIONListItem.IndexToItem(actorsProp2ColorVARIATIONListItem.Index));

                // Picks the model list currently in use. Value 2 repeats the default read above,
                // so its result is unchanged.
                if (Actor_model_seelected_List == 2)
                {
                    modelLogic = Convert.ToString(actorsListItem2.IndexToItem(actorsListItem2.Index));
                }

                // List 3 replaces the default model name. The checks are independent ifs, but only
                // one value of Actor_model_seelected_List can match.
                if (Actor_model_seelected_List == 3)
                {
                    modelLogic = Convert.ToString(actorsListItem3.IndexToItem(actorsListItem3.Index));
                }

                if (Actor_model_seelected_List == 4)
                {
                    modelLogic = Convert.ToString(actorsListItem4.IndexToItem(actorsListItem4.Index));
                }

                if (Actor_model_seelected_List == 5)
                {
                    modelLogic = Convert.ToString(actorsListItem5.IndexToItem(actorsListItem5.Index));
                }
                // List 6 is the highest list checked here.
                if (Actor_model_seelected_List == 6)
                {
                    modelLogic = Convert.ToString(actorsListItem6.IndexToItem(actorsListItem6.Index));
                }

                // Removes only the last ped in temp_ped, both in the game world and in the list.
                // The code below addresses the new ped as temp_ped[0], which is that ped only
                // while the list held no other entry before this call. The deletion happens before
                // the model is checked, so an invalid model leaves no preview at all.
                if (temp_ped.Count > 0)
                {
                    // Delete removes the game entity. RemoveAt on the next line drops the stale
                    // reference, so the next call does not try to delete it again.
                    temp_ped[temp_ped.Count-1].Delete();
                    temp_ped.RemoveAt(temp_ped.Count - 1);
                }

                // Builds the model from its name string. The name is only checked for existence in
                // the game files two lines down.
                Model ActorModelLogic = new Model(modelLogic);

                // Asks the game to stream the model, waiting up to 250 ms. The model may still be
                // unloaded when this returns, which is why there is a wait loop inside the if.
                ActorModelLogic.Request(250);

                // Nothing is spawned unless the model exists in the game files and is valid. When
                // it passes, the loop below yields to the game in 50 ms steps until the model is
                // loaded, with no upper limit on how long it waits.
                if (ActorModelLogic.IsInCdImage && ActorModelLogic.IsValid)
                {

                    while (!ActorModelLogic.IsLoaded) Script.Wait(50);

                    // Every spawn position is measured from the player's current position and
                    // facing.
                    Ped player = Game.Player.Character;    
                    
                    Vector3 spawnActor = player.Position + player.ForwardVector * ped_spawn_distance;

                    // EditPlacementMode decides where the preview appears. Case 1 places it on a
                    // plane at the player's height with a sideways offset. Case 2 places it at
                    // ground level ahead plus a fixed lift. Any other value spawns no ped.
                    switch(EditPlacementMode)
                    {
                        case 1:
                                    // Position is player + forward·ped_spawn_distance +
                                    // right·ped_LR_distance. For example, with 5 and 2 the ped
                                    // stands 5 units ahead and 2 to the right, at the player's
                                    // height, facing pedheading.
                                    temp_ped.Add(World.CreatePed(ActorModelLogic, player.Position +
                                    player.ForwardVector * ped_spawn_distance + player.RightVector *
                                    ped_LR_distance, pedheading));

                                    // Alpha 225 of 255 makes the ped slightly see-through. With
                                    // collision off and targeting disabled, it works as a ghost
                                    // preview that does not push or block anything.
                                    temp_ped[0].Alpha = 225;
                                    temp_ped[0].HasCollision = false;
                                    temp_ped[0].CanBeTargetted = false;
                        break;

                        case 2:
                            
                                    // Ground height is probed at EditMode2ForwardVecMulti units in
                                    // front of the player, the same point as spawnActor2's X and Y
                                    // on the next line.
                                    float zPlane = World.GetGroundHeight(player.Position + Game.Player.Character.ForwardVector * (float)EditMode2ForwardVecMulti);
                                    Vector3 spawnActor2 = player.Position + player.ForwardVector * EditMode2ForwardVecMulti;
                                    Vector3 spawnActor3;
                                    spawnActor3.X = spawnActor2.X;
                                    spawnActor3.Y = spawnActor2.Y;
                                    // Only Z is changed. With a ground height of 30.0, the ped
                                    // spawns at Z 34.5 above the probed point, whatever the
                                    // player's own height is.
                                    spawnActor3.Z = zPlane + 4.5f;

                                    // Same ghost settings as case 1, applied to the ped just
                                    // added.
                                    temp_ped.Add(World.CreatePed(ActorModelLogic, spawnActor3, pedheading));
                                    temp_ped[0].Alpha = 225;
                                    temp_ped[0].HasCollision = false;
                                    temp_ped[0].CanBeTargetted = false;

                        break;
                    }
                    
                    // Applies the outfit mode to the new ped. Only "Custom" reads the part and
                    // colour values gathered at the top.
                    switch(nameLogic)
                    {
                        case "Default":
                        // Resets every component to the model's default variation, using the ped's
                        // raw handle.
                        Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
                        break;

                        case "Random":
                        // Lets the game choose random components. The value returned by the call
                        // is discarded.
                        Function.Call<int>(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);
                        break;

                        // For each component slot 0 to 11, the chosen drawable and texture are
                        // checked against this model first and applied only if valid. Both lists
                        // of the slot get a green "Available" or red "Not Available" description,
                        // so the menu shows which choices fit the current model.
                        case "Custom":
                        //-------------------------// 0 Face // ------------------------//

            bool COMPONENT0_checkComDraw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, COMPONENT0_drawID, COMPONENT0_paletteID, 2);

            // When the pair is invalid, the slot keeps what the spawn gave it. Only the
            // descriptions change.
            if (COMPONENT0_checkComDraw == true)
            {

                // Applies the checked drawable and texture to slot 0 with the same arguments used
                // for the validity test, so nothing untested is applied.
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, COMPONENT0_drawID, COMPONENT0_paletteID, 2);
                // ~g~ and ~r~ are game text colour codes that turn the description green or red.
                actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
            }

            //-------------------------// 1 Head // ------------------------//

            bool COMPONENT1_checkComDraw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, COMPONENT1_drawID, COMPONENT1_paletteID, 2);

            // Slot 1 follows the same check, apply and describe pattern as slot 0.
            if (COMPONENT1_checkComDraw == true)
            {

                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, COMPONENT1_drawID, COMPONENT1_paletteID, 2);
                actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
            }

            //-------------------------// 2 Hair // ------------------------//

            bool COMPONENT2_checkComDraw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, COMPONENT2_drawID, COMPONENT2_paletteID, 2);

            // Slot 2: a failed check here does not stop later slots; each slot is decided on its
            // own.
            if (COMPONENT2_checkComDraw == true)
            {

                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, COMPONENT2_drawID, COMPONENT2_paletteID, 2);
                actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
            }


            //-------------------------// 3 Hand // ------------------------//

            bool COMPONENT3_checkComDraw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, COMPONENT3_drawID, COMPONENT3_paletteID, 2);

            // Slot 3 uses the pair read from the COMPONENT3 lists at the top.
            if (COMPONENT3_checkComDraw == true)
            {

                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, COMPONENT3_drawID, COMPONENT3_paletteID, 2);
                actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
            }

            //-------------------------// 4 Leg // ------------------------//

            bool COMPONENT4_checkComDraw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, COMPONENT4_drawID, COMPONENT4_paletteID, 2);

            // Slot 4: the drawable and texture are tested as a pair, so a valid drawable with an
            // out-of-range texture still shows "Not Available" on both lists.
            if (COMPONENT4_checkComDraw == true)
            {

                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, COMPONENT4_drawID, COMPONENT4_paletteID, 2);
                actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
            }

            //-------------------------// 5 Back // ------------------------//

            bool COMPONENT5_checkComDraw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, COMPONENT5_drawID, COMPONENT5_paletteID, 2);

            // Slot 5 follows the same pattern.
            if (COMPONENT5_checkComDraw == true)
            {

                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, COMPONENT5_drawID, COMPONENT5_paletteID, 2);
                actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
            }

            //-------------------------// 6 Feet // ------------------------//

            bool COMPONENT6_checkComDraw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, COMPONENT6_drawID, COMPONENT6_paletteID, 2);

            // Slot 6 follows the same pattern.
            if (COMPONENT6_checkComDraw == true)
            {

                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, COMPONENT6_drawID, COMPONENT6_paletteID, 2);
                actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
            }

            //-------------------------// 7 Accessories // ------------------------//

            bool COMPONENT7_checkComDraw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, COMPONENT7_drawID, COMPONENT7_paletteID, 2);

            // Slot 7 follows the same pattern.
            if (COMPONENT7_checkComDraw == true)
            {

                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, COMPONENT7_drawID, COMPONENT7_paletteID, 2);
                actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
            }

            //-------------------------// 8 Shirt // ------------------------//

            bool COMPONENT8_checkComDraw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, COMPONENT8_drawID, COMPONENT8_paletteID, 2);

            // Slot 8 follows the same pattern.
            if (COMPONENT8_checkComDraw == true)
            {

                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, COMPONENT8_drawID, COMPONENT8_paletteID, 2);
                actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
            }

            //-------------------------// 9 Body // ------------------------//

            bool COMPONENT9_checkComDraw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, COMPONENT9_drawID, COMPONENT9_paletteID, 2);

            // Slot 9 follows the same pattern.
            if (COMPONENT9_checkComDraw == true)
            {

                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, COMPONENT9_drawID, COMPONENT9_paletteID, 2);
                actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
            }

            //-------------------------// 10 Decals // ------------------------//

            bool COMPONENT10_checkComDraw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, COMPONENT10_drawID, COMPONENT10_paletteID, 2);

            // Slot 10 follows the same pattern.
            if (COMPONENT10_checkComDraw == true)
            {

                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, COMPONENT10_drawID, COMPONENT10_paletteID, 2);
                actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
            }

            //-------------------------// 11 Tops // ------------------------//

            bool COMPONENT11_checkComDraw = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, COMPONENT11_drawID, COMPONENT11_paletteID, 2);

            // Slot 11 is the last component slot; the props follow.
            if (COMPONENT11_checkComDraw == true)
            {

                // Applies slot 11 only after its own validity check passed.
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, COMPONENT11_drawID, COMPONENT11_paletteID, 2);
                actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
            }

            //-------------------------// PEd_PROPS // ------------------------//
            Function.Call(Hash.CLEAR_ALL_PED_PROPS, temp_ped[0]);

            //-------------------------// PROP 0 // ------------------------//
            bool PROP0_checkComDraw = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 0, PROP0_drawID, PROP0_paletteID, 2);

            // All props were cleared just above, so a slot whose choice fails this check stays
            // empty rather than keeping a prop from the spawn.
            if (PROP0_checkComDraw == true)
            {

                // Props are set with SET_PED_PROP_INDEX and the same arguments that passed
                // IS_PED_PROP_VALID.
                Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 0, PROP0_drawID, PROP0_paletteID, 2);
                actorsProp0VARIATIONListItem.Description = "~g~Available";
                actorsProp0ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                // The red description is written for both prop 0 lists, matching the component
                // slots.
                actorsProp0VARIATIONListItem.Description = "~r~Not Available";
                actorsProp0ColorVARIATIONListItem.Description = "~r~Not Available";
            }

            //-------------------------// PROP 1 // ------------------------//
            bool PROP1_checkComDraw = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 1, PROP1_drawID, PROP1_paletteID, 2);

            // Prop slot 1 follows the same check, apply and describe pattern.
            if (PROP1_checkComDraw == true)
            {

                Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 1, PROP1_drawID, PROP1_paletteID, 2);
                actorsProp1VARIATIONListItem.Description = "~g~Available";
                actorsProp1ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                actorsProp1VARIATIONListItem.Description = "~r~Not Available";
                actorsProp1ColorVARIATIONListItem.Description = "~r~Not Available";
            }

            //-------------------------// PROP 2 // ------------------------//
            bool PROP2_checkComDraw = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 2, PROP2_drawID, PROP2_paletteID, 2);

            // Prop slot 2 is the last slot handled.
            if (PROP2_checkComDraw == true)
            {

                Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 2, PROP2_drawID, PROP2_paletteID, 2);
                actorsProp2VARIATIONListItem.Description = "~g~Available";
                actorsProp2ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
                // In "Default" or "Random" mode none of these descriptions are touched, so they
                // keep the text from the last "Custom" rebuild.
                actorsProp2VARIATIONListItem.Description = "~r~Not Available";
                actorsProp2ColorVARIATIONListItem.Description = "~r~Not Available";
            }
                        // Ends the "Custom" case; the weapon step below runs for every outfit
                        // mode.
                        break;
                    }
                    
                    // Maps the weapon name to a WeaponHash and gives it with 1000 rounds and both
                    // flags set. Each case differs only in the hash.
                    switch (modelLogic2)
                    {
                        // "Unarmed" still goes through Give, with the same ammo count as the
                        // firearms.
                        case "Unarmed": temp_ped[0].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                        break;
                
                        case "Knife": temp_ped[0].Weapons.Give(WeaponHash.Knife, 1000, true, true);
                        break;

                        case "Dagger": temp_ped[0].Weapons.Give(WeaponHash.Dagger, 1000, true, true);
                        break;
                
                        case "Hatchet": temp_ped[0].Weapons.Give(WeaponHash.Hatchet, 1000, true, true);
                        break;
                
                        case "Nightstick": temp_ped[0].Weapons.Give(WeaponHash.Nightstick, 1000, true, true);
                        break;

                        case "Hammer": temp_ped[0].Weapons.Give(WeaponHash.Hammer, 1000, true, true);
                        break;

                        case "Bat": temp_ped[0].Weapons.Give(WeaponHash.Bat, 1000, true, true);
                        break;

                        case "GolfClub": temp_ped[0].Weapons.Give(WeaponHash.GolfClub, 1000, true, true);
                        break;

                        case "Crowbar": temp_ped[0].Weapons.Give(WeaponHash.Crowbar, 1000, true, true);
                        break;

                        // Pistols start here; the case text must match the list item exactly,
                        // including letter case.
                        case "Pistol": temp_ped[0].Weapons.Give(WeaponHash.Pistol, 1000, true, true);
                        break;

                        case "CombatPistol": temp_ped[0].Weapons.Give(WeaponHash.CombatPistol, 1000, true, true);
                        break;

                        case "APPistol": temp_ped[0].Weapons.Give(WeaponHash.APPistol, 1000, true, true);
                        break;

                        case "Pistol50": temp_ped[0].Weapons.Give(WeaponHash.Pistol50, 1000, true, true);
                        break;

                        case "SNSPistol": temp_ped[0].Weapons.Give(WeaponHash.SNSPistol, 1000, true, true);
                        break;

                        case "HeavyPistol": temp_ped[0].Weapons.Give(WeaponHash.HeavyPistol, 1000, true, true);
                        break;

                        case "VintagePistol": temp_ped[0].Weapons.Give(WeaponHash.VintagePistol, 1000, true, true);
                        break;

                        case "MicroSMG": temp_ped[0].Weapons.Give(WeaponHash.MicroSMG, 1000, true, true);
                        break;

                        case "SMG": temp_ped[0].Weapons.Give(WeaponHash.SMG, 1000, true, true);
                        break;

                        case "AssaultSMG": temp_ped[0].Weapons.Give(WeaponHash.AssaultSMG, 1000, true, true);
                        break;

                        case "CombatPDW": temp_ped[0].Weapons.Give(WeaponHash.CombatPDW, 1000, true, true);
                        break;

                        case "AssaultRifle": temp_ped[0].Weapons.Give(WeaponHash.AssaultRifle, 1000, true, true);
                        break;

                        case "CarbineRifle": temp_ped[0].Weapons.Give(WeaponHash.CarbineRifle, 1000, true, true);
                        break;

                        case "AdvancedRifle": temp_ped[0].Weapons.Give(WeaponHash.AdvancedRifle, 1000, true, true);
                        break;

                        case "BullpupRifle": temp_ped[0].Weapons.Give(WeaponHash.BullpupRifle, 1000, true, true);
                        break;

                        case "SpecialCarbine": temp_ped[0].Weapons.Give(WeaponHash.SpecialCarbine, 1000, true, true);
                        break;

                        case "Musket": temp_ped[0].Weapons.Give(WeaponHash.Musket, 1000, true, true);
                        break;

                        case "MG": temp_ped[0].Weapons.Give(WeaponHash.MG, 1000, true, true);
                        break;

                        case "CombatMG": temp_ped[0].Weapons.Give(WeaponHash.CombatMG, 1000, true, true);
                        break;
                
                        case "Gusenberg": temp_ped[0].Weapons.Give(WeaponHash.Gusenberg, 1000, true, true);
                        break;

                        case "PumpShotgun": temp_ped[0].Weapons.Give(WeaponHash.PumpShotgun, 1000, true, true);
                        break;

                        case "SawnOffShotgun": temp_ped[0].Weapons.Give(WeaponHash.SawnOffShotgun, 1000, true, true);
                        break;

                        case "AssaultShotgun": temp_ped[0].Weapons.Give(WeaponHash.AssaultShotgun, 1000, true, true);
                        break;

                        case "BullpupShotgun": temp_ped[0].Weapons.Give(WeaponHash.BullpupShotgun, 1000, true, true);
                        break;

                        case "HeavyShotgun": temp_ped[0].Weapons.Give(WeaponHash.HeavyShotgun, 1000, true, true);
                        break;

                        case "Railgun": temp_ped[0].Weapons.Give(WeaponHash.Railgun, 1000, true, true);
                        break;

                        case "StunGun": temp_ped[0].Weapons.Give(WeaponHash.StunGun, 1000, true, true);
                        break;

                        case "SniperRifle": temp_ped[0].Weapons.Give(WeaponHash.SniperRifle, 1000, true, true);
                        break;

                        case "HeavySniper": temp_ped[0].Weapons.Give(WeaponHash.HeavySniper, 1000, true, true);
                        break;
                
                        case "MarksmanRifle": temp_ped[0].Weapons.Give(WeaponHash.MarksmanRifle, 1000, true, true);
                        break;

                        // The launcher entries each map to their own WeaponHash member.
                        case "GrenadeLauncher": temp_ped[0].Weapons.Give(WeaponHash.GrenadeLauncher, 1000, true, true);
                        break;
                
                        case "GrenadeLauncherSmoke": temp_ped[0].Weapons.Give(WeaponHash.GrenadeLauncherSmoke, 1000, true, true);
                        break;

                        case "HomingLauncher": temp_ped[0].Weapons.Give(WeaponHash.HomingLauncher, 1000, true, true);
                        break;

                        case "Firework": temp_ped[0].Weapons.Give(WeaponHash.Firework, 1000, true, true);
                        break;

                        case "RPG": temp_ped[0].Weapons.Give(WeaponHash.RPG, 1000, true, true);
                        break;

                        case "Minigun": temp_ped[0].Weapons.Give(WeaponHash.Minigun, 1000, true, true);
                        break;

                        // The thrown weapons use the same 1000 count as the firearms.
                        case "Grenade": temp_ped[0].Weapons.Give(WeaponHash.Grenade, 1000, true, true);
                        break;
                        
                        case "StickyBomb": temp_ped[0].Weapons.Give(WeaponHash.StickyBomb, 1000, true, true);
                        break;

                        case "SmokeGrenade": temp_ped[0].Weapons.Give(WeaponHash.SmokeGrenade, 1000, true, true);
                        break;

                        case "BZGas": temp_ped[0].Weapons.Give(WeaponHash.BZGas, 1000, true, true);
                        break;

                        case "Molotov": temp_ped[0].Weapons.Give(WeaponHash.Molotov, 1000, true, true);
                        break;
                
                        case "ProximityMine": temp_ped[0].Weapons.Give(WeaponHash.ProximityMine, 1000, true, true);
                        break;

                        case "Snowball": temp_ped[0].Weapons.Give(WeaponHash.Snowball, 1000, true, true);
                        break;

                        case "FireExtinguisher": temp_ped[0].Weapons.Give(WeaponHash.FireExtinguisher, 1000, true, true);
                        break;

                        // Last weapon case. A name not listed here falls out of the switch and the
                        // ped stays unarmed.
                        case "PetrolCan": temp_ped[0].Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);
                        break;
                    }
                    
                    // Releases this script's hold on the model once the ped exists; the spawned
                    // ped stays in the world. It is reached only inside the valid-model branch.
                    ActorModelLogic.MarkAsNoLongerNeeded();
                }
                           
            }
        }

        
}
