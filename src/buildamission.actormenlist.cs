/*
 * Rebuilds a preview actor each time the model list in the actor menu changes. It reads the
 * current choices from the model, weapon, variation, component and prop lists, deletes the
 * previous preview ped, spawns a new one from the chosen model in front of the player, then
 * dresses and arms it. Preview peds are kept in the shared temp_ped list, and placement uses the
 * shared ped_spawn_distance, ped_LR_distance and pedheading fields. In Custom mode each component
 * or prop choice is checked with the game before it is applied, and the outcome is written into
 * the matching list items' descriptions so the menu shows which choices work. The model request is
 * released at the end.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using Control = GTA.Control;

public partial class buildamission : Script
{
	#region build a mission
	/// <summary>
	/// NativeUI list-change handler: sender is the menu that raised the event, list is the item
	/// whose value moved, and index is that item's new position. The model name is read through
	/// this index, while every other list is read at its own current Index, so changing the model
	/// re-applies the outfit, props and weapon already chosen.
	/// </summary>
	public void OnActorMenListChange(UIMenu sender, UIMenuListItem list, int index)
	{
		
		// Zero defaults for the 12 component pairs (drawable and texture) and 3 prop pairs. All of
		// them are overwritten from their menu lists inside the branch below before any use;
		// outside that branch they are never read.
		var comp0drawable = 0;
		var comp0drawableTexVar = 0;
		var comp1drawable = 0;
		var comp1drawableTexVar = 0;
		var comp2drawable = 0;
		var comp2drawableTexVar = 0;
		var comp3drawable = 0;
		var comp3drawableTexVar = 0;
		var comp4drawable = 0;
		var comp4drawableTexVar = 0;
		var comp5drawable = 0;
		var comp5drawableTexVar = 0;
		var comp6drawable = 0;
		var comp6drawableTexVar = 0;
		var comp7drawable = 0;
		var comp7drawableTexVar = 0;
		var comp8drawable = 0;
		var comp8drawableTexVar = 0;
		var comp9drawable = 0;
		var comp9drawableTexVar = 0;
		var comp10drawable = 0;
		var comp10drawableTexVar = 0;
		var comp11drawable = 0;
		var comp11drawableTexVar = 0;
		var prop0indexGameVerson = 0;
		var prop0indexVarVerson = 0;
		var prop1indexGameVerson = 0;
		var prop1indexVarVerson = 0;
		var prop2indexGameVerson = 0;
		var prop2indexVarVerson = 0;


		// Both checks must hold, so other lists or menus wired to this handler fall through and
		// nothing happens.
		if (sender == actorMenu && list == actorsListItem4)
		{
			
				#region models
				// Stores 4, the number of the list that supplied the current model, in a field
				// shared with the rest of the class.
				Actor_model_seelected_List = 4;
				// The cast assumes the model list holds strings; the string is the model name that
				// is turned into a Model below.
				string selectedActor = (string)list.IndexToItem(index);
				// Weapon and variation are turned into text with ToString and matched against the
				// switch labels further down; text that matches no label leaves the ped without a
				// given weapon or with the outfit it spawned with.
				string selectedWepon = actorsWeponListItem.IndexToItem(actorsWeponListItem.Index).ToString();
				string variation = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
				{
					// Each (int) is an unboxing cast, so these list items must hold boxed ints;
					// any other item type throws here, before the old preview ped is deleted.
					// Component lists 0 to 11 and their texture lists pair up by number, as do
					// prop lists 0 to 2.
					comp0drawable = (int)actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
					comp0drawableTexVar = (int)actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
					comp1drawable = (int)actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
					comp1drawableTexVar = (int)actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
					comp2drawable = (int)actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
					comp2drawableTexVar = (int)actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
					comp3drawable = (int)actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
					comp3drawableTexVar = (int)actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
					comp4drawable = (int)actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
					comp4drawableTexVar = (int)actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
					comp5drawable = (int)actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
					comp5drawableTexVar = (int)actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
					comp6drawable = (int)actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
					comp6drawableTexVar = (int)actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
					comp7drawable = (int)actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
					comp7drawableTexVar = (int)actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
					comp8drawable = (int)actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
					comp8drawableTexVar = (int)actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
					comp9drawable = (int)actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
					comp9drawableTexVar = (int)actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
					comp10drawable = (int)actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
					comp10drawableTexVar = (int)actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
					comp11drawable = (int)actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
					comp11drawableTexVar = (int)actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);
					prop0indexGameVerson = (int)actorsProp0VARIATIONListItem.IndexToItem(actorsProp0VARIATIONListItem.Index);
					prop0indexVarVerson = (int)actorsProp0ColorVARIATIONListItem.IndexToItem(actorsProp0ColorVARIATIONListItem.Index);
					prop1indexGameVerson = (int)actorsProp1VARIATIONListItem.IndexToItem(actorsProp1VARIATIONListItem.Index);
					prop1indexVarVerson = (int)actorsProp1ColorVARIATIONListItem.IndexToItem(actorsProp1ColorVARIATIONListItem.Index);
					prop2indexGameVerson = (int)actorsProp2VARIATIONListItem.IndexToItem(actorsProp2VARIATIONListItem.Index);
					prop2indexVarVerson = (int)actorsProp2ColorVARIATIONListItem.IndexToItem(actorsProp2ColorVARIATIONListItem.Index);
				};
				// Only the last preview ped is removed, so scrolling through models replaces the
				// preview instead of piling up peds; with an empty list this is skipped.
				if(temp_ped.Count>0)
				{
					// Delete removes the ped from the world, and RemoveAt keeps the list in step
					// so no deleted entity stays in it.
					temp_ped[temp_ped.Count-1].Delete();
					temp_ped.RemoveAt(temp_ped.Count-1);
				}
				// A Model built from a name uses the game's hash of that string; an unknown name
				// gives a model that fails the check below.
				Model actorModel = new Model(selectedActor);
				// Asks the game to stream the model, waiting up to 250 ms; the result is not used,
				// because the loop below waits on IsLoaded instead.
				actorModel.Request(250);
				// If the model is missing from the game files or invalid, no ped is spawned.
				// Because the old ped was already deleted, temp_ped can then be empty, which is
				// why the weapon step below checks the count. When the check passes, the loop
				// yields 50 ms per turn until the model is loaded, with no limit of its own.
				if (actorModel.IsInCdImage && actorModel.IsValid)
				{
					while (!actorModel.IsLoaded) Script.Wait(50);
					{
						// The spawn point is the player position plus ped_spawn_distance along the
						// player's facing plus ped_LR_distance along the player's right vector.
						// For example, 5 and -2 place the ped 5 units ahead and 2 units to the
						// left, facing pedheading.
						Ped playerPed = Game.Player.Character;
						Vector3 ahead = playerPed.Position + playerPed.ForwardVector * (float)ped_spawn_distance;
						//ped
						Ped actorPed = World.CreatePed(actorModel, playerPed.Position + playerPed.ForwardVector * (float)ped_spawn_distance +  playerPed.RightVector * (float)ped_LR_distance, pedheading);
						// Keeping the ped in temp_ped is what lets the next change find and delete
						// it.
						temp_ped.Add(actorPed);
						//ped alpha and others
						temp_ped[0].Alpha = 225;
						// These settings, like everything below, go to temp_ped[0]; after the
						// delete-then-add above, that is the new ped when the preview is the
						// list's only entry. Alpha 225 on the 0 to 255 scale makes it slightly
						// see-through, and turning off collision and targeting keeps the preview
						// from blocking or drawing the player's aim.
						temp_ped[0].HasCollision = false;
						temp_ped[0].CanBeTargetted =false;
					};
					// Only three labels are handled; any other text leaves the components the
					// model spawned with.
					switch(variation){
						case "Default":
							// Resets every component to the model's default look and ignores the
							// custom lists.
							GTA.Native.Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION,temp_ped[0].Handle);
							break;
						case "Random":
							// Lets the game pick components at random, so each change of model can
							// show a different outfit.
							GTA.Native.Function.Call<int>(GTA.Native.Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);
							break;
						case "Custom":
							// Custom mode applies each component id from 0 to 11 in turn with the
							// chosen drawable and texture. The trailing 2 is the same palette
							// argument in both the check and the set call. A failed check leaves
							// that component as it was and does not stop the later ones.
							bool isValidDrawableVariation = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, comp0drawable, comp0drawableTexVar,2);
							if(isValidDrawableVariation)
							{
								GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, comp0drawable, comp0drawableTexVar,2);
								// NativeUI reads ~g~ and ~r~ as colour codes, so the list items
								// show green Available or red Not Available; the colour and the
								// words both change together with the result.
								actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
								actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
							}
							else
							{
								actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
								actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
							}
							// Same check-then-set pattern for component 1; each later block
							// repeats it with its own id and list pair.
							isValidDrawableVariation = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, comp1drawable, comp1drawableTexVar,2);
							if(isValidDrawableVariation)
							{
								GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, comp1drawable, comp1drawableTexVar,2);
								actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
								actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
							}
							else
							{
								actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
								actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
							}
							// Component 2 follows the same rule: a valid pair is set and marked
							// green, an invalid one is skipped and marked red.
							isValidDrawableVariation = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, comp2drawable, comp2drawableTexVar,2);
							if(isValidDrawableVariation)
							{
								GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, comp2drawable, comp2drawableTexVar,2);
								actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
								actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
							}
							else
							{
								actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
								actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
							}
							isValidDrawableVariation = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, comp3drawable, comp3drawableTexVar,2);
							if(isValidDrawableVariation)
							{
								GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, comp3drawable, comp3drawableTexVar,2);
								actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
								actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
							}
							else
							{
								actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
								actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
							}
							isValidDrawableVariation = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, comp4drawable, comp4drawableTexVar,2);
							if(isValidDrawableVariation)
							{
								GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, comp4drawable, comp4drawableTexVar,2);
								actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
								actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
							}
							else
							{
								actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
								actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
							}
							// Component 5; the description update happens whether or not the pair
							// was valid, so the menu always reflects the latest check.
							isValidDrawableVariation = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, comp5drawable, comp5drawableTexVar,2);
							if(isValidDrawableVariation)
							{
								GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, comp5drawable, comp5drawableTexVar,2);
								actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
								actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
							}
							else
							{
								actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
								actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
							}
							isValidDrawableVariation = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, comp6drawable, comp6drawableTexVar,2);
							if(isValidDrawableVariation)
							{
								GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, comp6drawable, comp6drawableTexVar,2);
								actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
								actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
							}
							else
							{
								actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
								actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
							}
							isValidDrawableVariation = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, comp7drawable, comp7drawableTexVar,2);
							if(isValidDrawableVariation)
							{
								GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, comp7drawable, comp7drawableTexVar,2);
								actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
								actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
							}
							else
							{
								actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
								actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
							}
							isValidDrawableVariation = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, comp8drawable, comp8drawableTexVar,2);
							if(isValidDrawableVariation)
							{
								GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, comp8drawable, comp8drawableTexVar,2);
								actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
								actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
							}
							else
							{
								actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
								actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
							}
							isValidDrawableVariation = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, comp9drawable, comp9drawableTexVar,2);
							if(isValidDrawableVariation)
							{
								GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, comp9drawable, comp9drawableTexVar,2);
								actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
								actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
							}
							else
							{
								actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
								actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
							}
							isValidDrawableVariation = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, comp10drawable, comp10drawableTexVar,2);
							if(isValidDrawableVariation)
							{
								GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, comp10drawable, comp10drawableTexVar,2);
								actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
								actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
							}
							else
							{
								actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
								actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
							}
							// Component 11 is the last component block, after which props are
							// handled.
							isValidDrawableVariation = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, comp11drawable, comp11drawableTexVar,2);
							if(isValidDrawableVariation)
							{
								GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, comp11drawable, comp11drawableTexVar,2);
								actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
								actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
							}
							else
							{
								actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
								actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
							}
							//CLEAR PED PROPS
							GTA.Native.Function.Call(GTA.Native.Hash.CLEAR_ALL_PED_PROPS,temp_ped[0]);
							// All props are cleared first, so a prop slot whose choice fails the
							// check ends up empty instead of keeping whatever the ped spawned
							// with. Prop ids 0 to 2 are then checked and set with the same
							// trailing 2 as the components.
							isValidDrawableVariation = GTA.Native.Function.Call<bool>(GTA.Native.Hash._IS_PED_PROP_VALID,temp_ped[0], 0, prop0indexGameVerson, prop0indexVarVerson, 2);
							if(isValidDrawableVariation)
							{
								// SET_PED_PROP_INDEX applies the chosen prop and texture only
								// after the validity check above passed.
								GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_PROP_INDEX,temp_ped[0], 0, prop0indexGameVerson, prop0indexVarVerson, 2);
								actorsProp0VARIATIONListItem.Description = "~g~Available";
								actorsProp0ColorVARIATIONListItem.Description = "~g~Available";
							}
							else
							{
								actorsProp0VARIATIONListItem.Description = "~r~Not Available";
								actorsProp0ColorVARIATIONListItem.Description = "~r~Not Available";
							}
							// Prop 1 follows the same pattern as prop 0.
							isValidDrawableVariation = GTA.Native.Function.Call<bool>(GTA.Native.Hash._IS_PED_PROP_VALID, temp_ped[0], 1, prop1indexGameVerson, prop1indexVarVerson, 2);
							if(isValidDrawableVariation)
							{
								GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_PROP_INDEX,temp_ped[0], 1, prop1indexGameVerson, prop1indexVarVerson, 2);
								actorsProp1VARIATIONListItem.Description = "~g~Available";
								actorsProp1ColorVARIATIONListItem.Description = "~g~Available";
							}
							else
							{
								actorsProp1VARIATIONListItem.Description = "~r~Not Available";
								actorsProp1ColorVARIATIONListItem.Description = "~r~Not Available";
							}
							// Prop 2 is the last slot handled; slots above 2 stay cleared.
							isValidDrawableVariation = GTA.Native.Function.Call<bool>(GTA.Native.Hash._IS_PED_PROP_VALID, temp_ped[0], 2, prop2indexGameVerson, prop2indexVarVerson, 2);
							if(isValidDrawableVariation)
							{
								GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_PROP_INDEX,temp_ped[0], 2, prop2indexGameVerson, prop2indexVarVerson, 2);
								actorsProp2VARIATIONListItem.Description = "~g~Available";
								actorsProp2ColorVARIATIONListItem.Description = "~g~Available";
							}
							else
							{
								actorsProp2VARIATIONListItem.Description = "~r~Not Available";
								actorsProp2ColorVARIATIONListItem.Description = "~r~Not Available";
							}
							// After the Custom branch, every list item's description shows the
							// result of this run.
							break;

					}
				}
				// The count check covers the case where spawning failed and the list was emptied
				// above. Each label gives the WeaponHash of the same name with 1000 rounds.
				if(temp_ped.Count>0) switch(selectedWepon){
							case "Unarmed":
								// The flags equip the weapon at once and load its ammo, so the
								// preview holds the chosen weapon straight away.
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.Unarmed, 1000, true, true); //Unarmed
								break;
							case "Knife":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.Knife, 1000, true, true); //Knife
								break;
							case "Dagger":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.Dagger, 1000, true, true); //Dagger
								break;
							case "Hatchet":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.Hatchet, 1000, true, true); //Hatchet
								break;
							case "Nightstick":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.Nightstick, 1000, true, true); //Nightstick
								break;
							case "Hammer":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.Hammer, 1000, true, true); //Hammer
								break;
							case "Bat":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.Bat, 1000, true, true); //Bat
								break;
							case "GolfClub":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.GolfClub, 1000, true, true); //GolfClub
								break;
							case "Crowbar":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.Crowbar, 1000, true, true); //Crowbar
								break;
							case "Pistol":
								// Firearms use the same 1000-round amount as melee weapons; for
								// melee the ammo value has no visible effect.
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.Pistol, 1000, true, true); //Pistol
								break;
							case "CombatPistol":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.CombatPistol, 1000, true, true); //CombatPistol
								break;
							case "APPistol":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.APPistol, 1000, true, true); //APPistol
								break;
							case "Pistol50":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.Pistol50, 1000, true, true); //Pistol50
								break;
							case "SNSPistol":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.SNSPistol, 1000, true, true); //SNSPistol
								break;
							case "HeavyPistol":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.HeavyPistol, 1000, true, true); //HeavyPistol
								break;
							case "VintagePistol":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.VintagePistol, 1000, true, true); //VintagePistol
								break;
							case "MicroSMG":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.MicroSMG, 1000, true, true); //MicroSMG
								break;
							case "SMG":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.SMG, 1000, true, true); //SMG
								break;
							case "AssaultSMG":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.AssaultSMG, 1000, true, true); //AssaultSMG
								break;
							case "CombatPDW":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.CombatPDW, 1000, true, true); //CombatPDW
								break;
							case "AssaultRifle":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.AssaultRifle, 1000, true, true); //AssaultRifle
								break;
							case "CarbineRifle":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.CarbineRifle, 1000, true, true); //CarbineRifle
								break;
							case "AdvancedRifle":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.AdvancedRifle, 1000, true, true); //AdvancedRifle
								break;
							case "BullpupRifle":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.BullpupRifle, 1000, true, true); //BullpupRifle
								break;
							case "SpecialCarbine":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.SpecialCarbine, 1000, true, true); //SpecialCarbine
								break;
							case "Musket":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.Musket, 1000, true, true); //Musket
								break;
							case "MG":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.MG, 1000, true, true); //MG
								break;
							case "CombatMG":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.CombatMG, 1000, true, true); //CombatMG
								break;
							case "Gusenberg":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.Gusenberg, 1000, true, true); //Gusenberg
								break;
							case "PumpShotgun":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.PumpShotgun, 1000, true, true); //PumpShotgun
								break;
							case "SawnOffShotgun":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.SawnOffShotgun, 1000, true, true); //SawnOffShotgun
								break;
							case "AssaultShotgun":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.AssaultShotgun, 1000, true, true); //AssaultShotgun
								break;
							case "BullpupShotgun":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.BullpupShotgun, 1000, true, true); //BullpupShotgun
								break;
							case "HeavyShotgun":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.HeavyShotgun, 1000, true, true); //HeavyShotgun
								break;
							// Heavy weapons use the same 1000-round amount and flags as every
							// other case.
							case "Railgun":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.Railgun, 1000, true, true); //Railgun
								break;
							case "StunGun":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.StunGun, 1000, true, true); //StunGun
								break;
							case "SniperRifle":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.SniperRifle, 1000, true, true); //SniperRifle
								break;
							case "HeavySniper":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.HeavySniper, 1000, true, true); //HeavySniper
								break;
							case "MarksmanRifle":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.MarksmanRifle, 1000, true, true); //MarksmanRifle
								break;
							case "GrenadeLauncher":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.GrenadeLauncher, 1000, true, true); //GrenadeLauncher
								break;
							case "GrenadeLauncherSmoke":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.GrenadeLauncherSmoke, 1000, true, true); //GrenadeLauncherSmoke
								break;
							case "HomingLauncher":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.HomingLauncher, 1000, true, true); //HomingLauncher
								break;
							case "Firework":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.Firework, 1000, true, true); //Firework
								break;
							case "RPG":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.RPG, 1000, true, true); //RPG
								break;
							case "Minigun":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.Minigun, 1000, true, true); //Minigun
								break;
							// Thrown weapons such as grenades also get 1000 as their count and are
							// put in hand.
							case "Grenade":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.Grenade, 1000, true, true); //Grenade
								break;
							case "StickyBomb":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.StickyBomb, 1000, true, true); //StickyBomb
								break;
							case "SmokeGrenade":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.SmokeGrenade, 1000, true, true); //SmokeGrenade
								break;
							case "BZGas":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.BZGas, 1000, true, true); //BZGas
								break;
							case "Molotov":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.Molotov, 1000, true, true); //Molotov
								break;
							case "ProximityMine":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.ProximityMine, 1000, true, true); //ProximityMine
								break;
							case "Snowball":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.Snowball, 1000, true, true); //Snowball
								break;
							// Tool-like items such as the extinguisher and petrol can go through
							// the same Give call as the other weapons.
							case "FireExtinguisher":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.FireExtinguisher, 1000, true, true); //FireExtinguisher
								break;
							case "PetrolCan":
								temp_ped[0].Weapons.Give(GTA.Native.WeaponHash.PetrolCan, 1000, true, true); //PetrolCan
								break;
					}
				// Runs whether or not a ped was spawned, so the model request made above is always
				// released; the game can then unload the model once nothing uses it.
				actorModel.MarkAsNoLongerNeeded();
				#endregion


		}
	}
	#endregion
}
