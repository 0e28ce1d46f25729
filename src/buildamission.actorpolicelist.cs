/*
 * Rebuilds the preview ped whenever the police model list in the actor menu changes. The handler
 * reads the current choice from every weapon, variation, component and prop list, removes the last
 * preview ped from temp_ped, loads the chosen model and spawns a new ped in front of the player
 * using the shared distance, side offset and heading fields. It then dresses the ped in the
 * default, random or custom look, writes green or red availability notes into the component and
 * prop lists, gives the chosen weapon and releases the model. temp_ped is shared state: the new
 * ped is appended to its end, yet all dressing and arming goes through index 0.
 */
using System;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;


public partial class buildamission : Script
{

	/// <summary>
	/// List-change handler for a NativeUI menu; it runs on the script thread and can hold that
	/// thread while the model loads, because Script.Wait is called inside its loading loop.
	/// </summary>
	public void OnActorPoliceListChange(UIMenu sender, UIMenuListItem list, int index)
	{
		// Any sender other than actorMenu, or any list other than actorsListItem3, returns here
		// before any state is touched, so nothing is deleted, spawned or relabelled for other
		// lists.
		if (sender != actorMenu || list != actorsListItem3)
			return;

		// The shared field is set to 3 before any model work, so it holds this list's number even
		// when the chosen model later fails to load and no ped is spawned.
		Actor_model_seelected_List = 3;

		// The model name comes from the event's index argument rather than list.Index, while every
		// other list below is read through its own current Index.
		string actorsModelName = list.IndexToItem(index);

		// Weapon and variation choices are turned into strings because they drive the string
		// switches further down; matching is exact and case-sensitive, so text that fits no case
		// selects nothing.
		string actorsweaponSelec = actorsWeponListItem.IndexToItem(actorsWeponListItem.Index).ToString();
		string actorsVARIATION = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
		// All component and colour values are read before the ped is built, so each refresh
		// applies the current setting of every list, not only the one just changed. Each of these
		// lists must hold integers, since the selected item is assigned straight to an int.
		int actorsCOMPONENT0VARIATION = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
		int actorsCOMPONENT0ColorVARIATION = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
		int actorsCOMPONENT1VARIATION = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
		int actorsCOMPONENT1ColorVARIATION = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
		int actorsCOMPONENT2VARIATION = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
		int actorsCOMPONENT2ColorVARIATION = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
		int actorsCOMPONENT3VARIATION = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
		int actorsCOMPONENT3ColorVARIATION = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
		int actorsCOMPONENT4VARIATION = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
		int actorsCOMPONENT4ColorVARIATION = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
		int actorsCOMPONENT5VARIATION = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
		int actorsCOMPONENT5ColorVARIATION = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
		int actorsCOMPONENT6VARIATION = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
		int actorsCOMPONENT6ColorVARIATION = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
		int actorsCOMPONENT7VARIATION = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
		int actorsCOMPONENT7ColorVARIATION = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
		int actorsCOMPONENT8VARIATION = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
		int actorsCOMPONENT8ColorVARIATION = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
		int actorsCOMPONENT9VARIATION = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
		int actorsCOMPONENT9ColorVARIATION = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
		int actorsCOMPONENT10VARIATION = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
		int actorsCOMPONENT10ColorVARIATION = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
		int actorsCOMPONENT11VARIATION = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
		int actorsCOMPONENT11ColorVARIATION = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);
		// Props are read the same way as components, but only prop slots 0, 1 and 2 exist in this
		// handler.
		int actorsProp0VARIATION = actorsProp0VARIATIONListItem.IndexToItem(actorsProp0VARIATIONListItem.Index);
		int actorsProp0ColorVARIATION = actorsProp0ColorVARIATIONListItem.IndexToItem(actorsProp0ColorVARIATIONListItem.Index);
		int actorsProp1VARIATION = actorsProp1VARIATIONListItem.IndexToItem(actorsProp1VARIATIONListItem.Index);
		int actorsProp1ColorVARIATION = actorsProp1ColorVARIATIONListItem.IndexToItem(actorsProp1ColorVARIATIONListItem.Index);
		int actorsProp2VARIATION = actorsProp2VARIATIONListItem.IndexToItem(actorsProp2VARIATIONListItem.Index);
		int actorsProp2ColorVARIATION = actorsProp2ColorVARIATIONListItem.IndexToItem(actorsProp2ColorVARIATIONListItem.Index);

		//delete the old preview ped model
		if (temp_ped.Count > 0)
		{
			// Only the last preview ped is deleted from the world and dropped from temp_ped; the
			// entity is deleted first, while the list still holds a reference to it.
			temp_ped[temp_ped.Count - 1].Delete();
			temp_ped.RemoveAt(temp_ped.Count - 1);
		}

		// The model is built from the selected name and requested with a 250 ms wait; the loading
		// loop below finishes the job if that time is not enough.
		Model mdl = new Model(actorsModelName);
		mdl.Request(250);

		// Only a model present in the game archive and valid as a model is spawned. For such a
		// model the loop below waits in 50 ms steps with no upper limit until IsLoaded is true, so
		// the handler does not return until loading ends.
		if (mdl.IsInCdImage && mdl.IsValid)
		{
			while (!mdl.IsLoaded) Script.Wait(50);

			// The player's ped gives the reference point and facing for placing the preview.
			Ped player = Game.Player.Character;
			// Spawn point = player position + forward vector × ped_spawn_distance + right vector ×
			// ped_LR_distance. Example: player at (0,0,0) facing +Y, so forward is (0,1,0) and
			// right is (1,0,0); with distance 3 and side offset 1 the ped appears at (1,3,0),
			// turned to pedheading.
			Ped myped = World.CreatePed(mdl, player.Position + (player.ForwardVector * ped_spawn_distance) + (player.RightVector * ped_LR_distance), pedheading);


			// The new ped goes to the end of temp_ped. Index 0 is this ped only when temp_ped held
			// at most one entry before the call, because only the last entry was removed above.
			temp_ped.Add(myped);

			// Alpha runs from 0 to 255, so 225 leaves the preview slightly see-through. With
			// collision off and targeting disabled, it does not block the player and cannot be
			// aimed at.
			temp_ped[0].Alpha = 225;
			temp_ped[0].HasCollision = false;
			temp_ped[0].CanBeTargetted = false;

			// A variation text that is none of the three cases leaves the ped with whatever look
			// it spawned with.
			switch (actorsVARIATION)
			{
				case "Default":
					// Default resets every component to the model's default drawing; props are not
					// cleared in this branch.
					Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
					break;
				case "Random":
					// Random picks random components; the true argument is passed to the native as
					// given, and the int result is discarded.
					Function.Call<int>(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);
					break;
				case "Custom":
					// Custom handles slots 0 to 11 one at a time. Each slot is checked with
					// IS_PED_COMPONENT_VARIATION_VALID using drawable, texture and palette 2, then
					// set with the same arguments only if the check passes. Example: slot 3 with
					// drawable 5 and texture 0 is checked as (ped, 3, 5, 0, 2) and, if valid, set
					// as (ped, 3, 5, 0, 2).
					bool hasComponent_ped0 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, actorsCOMPONENT0VARIATION, actorsCOMPONENT0ColorVARIATION, 2);
					if (hasComponent_ped0)
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, actorsCOMPONENT0VARIATION, actorsCOMPONENT0ColorVARIATION, 2);
						// ~g~ and ~r~ are GTA text colour codes, so the list's description shows
						// green or red text. Notes change only in the Custom branch; after a
						// Default or Random refresh they keep their last text.
						actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
					}

					// Slot 1 follows the same check-then-set pattern. The drawable list and the
					// colour list of a slot always get the same note, because one check covers
					// both values.
					bool hasComponent_ped1 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, actorsCOMPONENT1VARIATION, actorsCOMPONENT1ColorVARIATION, 2);
					if (hasComponent_ped1)
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, actorsCOMPONENT1VARIATION, actorsCOMPONENT1ColorVARIATION, 2);
						actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
					}

					bool hasComponent_ped2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, actorsCOMPONENT2VARIATION, actorsCOMPONENT2ColorVARIATION, 2);
					if (hasComponent_ped2)
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, actorsCOMPONENT2VARIATION, actorsCOMPONENT2ColorVARIATION, 2);
						actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
					}

					bool hasComponent_ped3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, actorsCOMPONENT3VARIATION, actorsCOMPONENT3ColorVARIATION, 2);
					if (hasComponent_ped3)
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, actorsCOMPONENT3VARIATION, actorsCOMPONENT3ColorVARIATION, 2);
						actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
					}

					// A slot whose check fails is not reset; it keeps whatever drawing the ped
					// spawned with, so one bad pair does not stop the other slots being applied.
					bool hasComponent_ped4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, actorsCOMPONENT4VARIATION, actorsCOMPONENT4ColorVARIATION, 2);
					if (hasComponent_ped4)
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, actorsCOMPONENT4VARIATION, actorsCOMPONENT4ColorVARIATION, 2);
						actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
					}

					bool hasComponent_ped5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, actorsCOMPONENT5VARIATION, actorsCOMPONENT5ColorVARIATION, 2);
					if (hasComponent_ped5)
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, actorsCOMPONENT5VARIATION, actorsCOMPONENT5ColorVARIATION, 2);
						actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
					}

					bool hasComponent_ped6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, actorsCOMPONENT6VARIATION, actorsCOMPONENT6ColorVARIATION, 2);
					if (hasComponent_ped6)
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, actorsCOMPONENT6VARIATION, actorsCOMPONENT6ColorVARIATION, 2);
						actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					bool hasComponent_ped7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, actorsCOMPONENT7VARIATION, actorsCOMPONENT7ColorVARIATION, 2);
					if (hasComponent_ped7)
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, actorsCOMPONENT7VARIATION, actorsCOMPONENT7ColorVARIATION, 2);
						actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					bool hasComponent_ped8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, actorsCOMPONENT8VARIATION, actorsCOMPONENT8ColorVARIATION, 2);
					if (hasComponent_ped8)
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, actorsCOMPONENT8VARIATION, actorsCOMPONENT8ColorVARIATION, 2);
						actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					bool hasComponent_ped9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, actorsCOMPONENT9VARIATION, actorsCOMPONENT9ColorVARIATION, 2);
					if (hasComponent_ped9)
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, actorsCOMPONENT9VARIATION, actorsCOMPONENT9ColorVARIATION, 2);
						actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					bool hasComponent_ped10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, actorsCOMPONENT10VARIATION, actorsCOMPONENT10ColorVARIATION, 2);
					if (hasComponent_ped10)
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, actorsCOMPONENT10VARIATION, actorsCOMPONENT10ColorVARIATION, 2);
						actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					// Slot 11 is the last component slot handled. Changing the slot count means
					// adding both its list reads above and a block like this one.
					bool hasComponent_ped11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, actorsCOMPONENT11VARIATION, actorsCOMPONENT11ColorVARIATION, 2);
					if (hasComponent_ped11)
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, actorsCOMPONENT11VARIATION, actorsCOMPONENT11ColorVARIATION, 2);
						actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					// Props are cleared before the three prop slots are applied, so a prop that
					// fails its check leaves that slot empty. Components are never cleared this
					// way; a failed component slot keeps its spawned drawing.
					Function.Call(Hash.CLEAR_ALL_PED_PROPS, temp_ped[0]);

					// Props use IS_PED_PROP_VALID and SET_PED_PROP_INDEX with the same slot,
					// index, texture and trailing 2 layout as the component calls.
					bool hasProp_ped0 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 0, actorsProp0VARIATION, actorsProp0ColorVARIATION, 2);
					if (hasProp_ped0)
					{
						Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 0, actorsProp0VARIATION, actorsProp0ColorVARIATION, 2);
						actorsProp0VARIATIONListItem.Description = "~g~Available";
						actorsProp0ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsProp0VARIATIONListItem.Description = "~r~Not Available";
						actorsProp0ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					bool hasProp_ped1 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 1, actorsProp1VARIATION, actorsProp1ColorVARIATION, 2);
					if (hasProp_ped1)
					{
						Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 1, actorsProp1VARIATION, actorsProp1ColorVARIATION, 2);
						actorsProp1VARIATIONListItem.Description = "~g~Available";
						actorsProp1ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsProp1VARIATIONListItem.Description = "~r~Not Available";
						actorsProp1ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					// Prop slot 2 is the last prop handled; any higher prop slots stay empty after
					// the clear above.
					bool hasProp_ped2 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 2, actorsProp2VARIATION, actorsProp2ColorVARIATION, 2);
					if (hasProp_ped2)
					{
						Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 2, actorsProp2VARIATION, actorsProp2ColorVARIATION, 2);
						actorsProp2VARIATIONListItem.Description = "~g~Available";
						actorsProp2ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsProp2VARIATIONListItem.Description = "~r~Not Available";
						actorsProp2ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					// Only the Custom branch clears props and updates descriptions before leaving
					// the variation switch.
					break;
			}
		}
		// The weapon switch sits outside the model check. If model loading failed and temp_ped is
		// empty, the switch is skipped and no weapon is given. A
		// name matching no case gives no weapon.
		if (temp_ped.Count > 0)
		switch (actorsweaponSelec)
		{
			// Each case gives the weapon of the same name with 1000 rounds and both flags true,
			// which in ScriptHookVDotNet's Give(hash, ammo, equipNow, isAmmoLoaded) equips it at
			// once with ammo loaded. Case labels match the WeaponHash member names exactly, so
			// menu text must use the same spelling and capitals.
			case "Unarmed":
				temp_ped[0].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
				break;
			case "Knife":
				temp_ped[0].Weapons.Give(WeaponHash.Knife, 1000, true, true);
				break;
			case "Dagger":
				temp_ped[0].Weapons.Give(WeaponHash.Dagger, 1000, true, true);
				break;
			case "Hatchet":
				temp_ped[0].Weapons.Give(WeaponHash.Hatchet, 1000, true, true);
				break;
			case "Nightstick":
				temp_ped[0].Weapons.Give(WeaponHash.Nightstick, 1000, true, true);
				break;
			case "Hammer":
				temp_ped[0].Weapons.Give(WeaponHash.Hammer, 1000, true, true);
				break;
			case "Bat":
				temp_ped[0].Weapons.Give(WeaponHash.Bat, 1000, true, true);
				break;
			case "GolfClub":
				temp_ped[0].Weapons.Give(WeaponHash.GolfClub, 1000, true, true);
				break;
			case "Crowbar":
				temp_ped[0].Weapons.Give(WeaponHash.Crowbar, 1000, true, true);
				break;
			// Firearm cases use the same 1000-round count as melee weapons, since every case
			// shares one Give call shape.
			case "Pistol":
				temp_ped[0].Weapons.Give(WeaponHash.Pistol, 1000, true, true);
				break;
			case "CombatPistol":
				temp_ped[0].Weapons.Give(WeaponHash.CombatPistol, 1000, true, true);
				break;
			case "APPistol":
				temp_ped[0].Weapons.Give(WeaponHash.APPistol, 1000, true, true);
				break;
			case "Pistol50":
				temp_ped[0].Weapons.Give(WeaponHash.Pistol50, 1000, true, true);
				break;
			case "SNSPistol":
				temp_ped[0].Weapons.Give(WeaponHash.SNSPistol, 1000, true, true);
				break;
			case "HeavyPistol":
				temp_ped[0].Weapons.Give(WeaponHash.HeavyPistol, 1000, true, true);
				break;
			case "VintagePistol":
				temp_ped[0].Weapons.Give(WeaponHash.VintagePistol, 1000, true, true);
				break;
			case "MicroSMG":
				temp_ped[0].Weapons.Give(WeaponHash.MicroSMG, 1000, true, true);
				break;
			case "SMG":
				temp_ped[0].Weapons.Give(WeaponHash.SMG, 1000, true, true);
				break;
			case "AssaultSMG":
				temp_ped[0].Weapons.Give(WeaponHash.AssaultSMG, 1000, true, true);
				break;
			case "CombatPDW":
				temp_ped[0].Weapons.Give(WeaponHash.CombatPDW, 1000, true, true);
				break;
			case "AssaultRifle":
				temp_ped[0].Weapons.Give(WeaponHash.AssaultRifle, 1000, true, true);
				break;
			case "CarbineRifle":
				temp_ped[0].Weapons.Give(WeaponHash.CarbineRifle, 1000, true, true);
				break;
			case "AdvancedRifle":
				temp_ped[0].Weapons.Give(WeaponHash.AdvancedRifle, 1000, true, true);
				break;
			case "BullpupRifle":
				temp_ped[0].Weapons.Give(WeaponHash.BullpupRifle, 1000, true, true);
				break;
			case "SpecialCarbine":
				temp_ped[0].Weapons.Give(WeaponHash.SpecialCarbine, 1000, true, true);
				break;
			case "Musket":
				temp_ped[0].Weapons.Give(WeaponHash.Musket, 1000, true, true);
				break;
			case "MG":
				temp_ped[0].Weapons.Give(WeaponHash.MG, 1000, true, true);
				break;
			case "CombatMG":
				temp_ped[0].Weapons.Give(WeaponHash.CombatMG, 1000, true, true);
				break;
			case "Gusenberg":
				temp_ped[0].Weapons.Give(WeaponHash.Gusenberg, 1000, true, true);
				break;
			case "PumpShotgun":
				temp_ped[0].Weapons.Give(WeaponHash.PumpShotgun, 1000, true, true);
				break;
			case "SawnOffShotgun":
				temp_ped[0].Weapons.Give(WeaponHash.SawnOffShotgun, 1000, true, true);
				break;
			case "AssaultShotgun":
				temp_ped[0].Weapons.Give(WeaponHash.AssaultShotgun, 1000, true, true);
				break;
			case "BullpupShotgun":
				temp_ped[0].Weapons.Give(WeaponHash.BullpupShotgun, 1000, true, true);
				break;
			case "HeavyShotgun":
				temp_ped[0].Weapons.Give(WeaponHash.HeavyShotgun, 1000, true, true);
				break;
			case "Railgun":
				temp_ped[0].Weapons.Give(WeaponHash.Railgun, 1000, true, true);
				break;
			case "StunGun":
				temp_ped[0].Weapons.Give(WeaponHash.StunGun, 1000, true, true);
				break;
			case "SniperRifle":
				temp_ped[0].Weapons.Give(WeaponHash.SniperRifle, 1000, true, true);
				break;
			case "HeavySniper":
				temp_ped[0].Weapons.Give(WeaponHash.HeavySniper, 1000, true, true);
				break;
			case "MarksmanRifle":
				temp_ped[0].Weapons.Give(WeaponHash.MarksmanRifle, 1000, true, true);
				break;
			case "GrenadeLauncher":
				temp_ped[0].Weapons.Give(WeaponHash.GrenadeLauncher, 1000, true, true);
				break;
			case "GrenadeLauncherSmoke":
				temp_ped[0].Weapons.Give(WeaponHash.GrenadeLauncherSmoke, 1000, true, true);
				break;
			case "HomingLauncher":
				temp_ped[0].Weapons.Give(WeaponHash.HomingLauncher, 1000, true, true);
				break;
			case "Firework":
				temp_ped[0].Weapons.Give(WeaponHash.Firework, 1000, true, true);
				break;
			case "RPG":
				temp_ped[0].Weapons.Give(WeaponHash.RPG, 1000, true, true);
				break;
			// Throwables and launchers take the same 1000 ammo value as every other case.
			case "Minigun":
				temp_ped[0].Weapons.Give(WeaponHash.Minigun, 1000, true, true);
				break;
			case "Grenade":
				temp_ped[0].Weapons.Give(WeaponHash.Grenade, 1000, true, true);
				break;
			case "StickyBomb":
				temp_ped[0].Weapons.Give(WeaponHash.StickyBomb, 1000, true, true);
				break;
			case "SmokeGrenade":
				temp_ped[0].Weapons.Give(WeaponHash.SmokeGrenade, 1000, true, true);
				break;
			case "BZGas":
				temp_ped[0].Weapons.Give(WeaponHash.BZGas, 1000, true, true);
				break;
			case "Molotov":
				temp_ped[0].Weapons.Give(WeaponHash.Molotov, 1000, true, true);
				break;
			case "ProximityMine":
				temp_ped[0].Weapons.Give(WeaponHash.ProximityMine, 1000, true, true);
				break;
			case "Snowball":
				temp_ped[0].Weapons.Give(WeaponHash.Snowball, 1000, true, true);
				break;
			case "FireExtinguisher":
				temp_ped[0].Weapons.Give(WeaponHash.FireExtinguisher, 1000, true, true);
				break;
			case "PetrolCan":
				temp_ped[0].Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);
				// PetrolCan is the last weapon name handled; there is no default case, so an
				// unlisted name leaves the ped unarmed.
				break;

		}
		// The script's claim on the model is released on every path past the guard, whether or not
		// a ped was created; a ped already spawned from it stays in the world.
		mdl.MarkAsNoLongerNeeded();
	}
}
