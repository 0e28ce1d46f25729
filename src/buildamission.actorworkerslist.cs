/*
 * Rebuilds the preview actor whenever the sixth model list in the actor menu changes. It reads the
 * current choice of every weapon, variation, component and prop list, then deletes the previous
 * preview ped. It loads the chosen model and spawns a ghost-like ped in front of the player,
 * dresses it from those choices and arms it. The shared temp_ped list holds the preview, so each
 * rebuild removes the old entry before adding the new one. The model is requested and loaded
 * before the ped is created, and the request is released only at the end.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using GTA.Math;
using Control = GTA.Control;
using Decorator = GTA.Decorator;
using System.Xml.Serialization;
using NativeUI;


public partial class buildamission : Script
    {
// Choose a Model boxes event
public void OnActorWorkersListChange(UIMenu sender, UIMenuListItem list, int index)
{
	// The handler may see changes from other menus or lists, so it leaves unless the change came
	// from actorMenu and the sixth model list itself.
	if (sender != actorMenu || list != actorsListItem6) return;
	// Records that list 6 is the source of the current model choice.
	Actor_model_seelected_List = 6;
	// The model name is the text of the newly selected entry, not the item's stored Index, because
	// index is the value passed in by the event.
	string _model = list.IndexToItem(index);
	// Weapon and variation come back as strings and are matched by exact, case-sensitive text in
	// the switches below; the component and prop values are read as ints and passed straight to
	// the natives.
	string _weapon = actorsWeponListItem.IndexToItem(actorsWeponListItem.Index).ToString();
	string _variation = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
	// Each component slot has a drawable list and a texture ("Color") list; both are read even
	// when the variation mode is not "Custom", where they are ignored.
	int _component0 = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
	int _component0Color = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
	int _component1 = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
	int _component1Color = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
	int _component2 = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
	int _component2Color = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
	int _component3 = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
	int _component3Color = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
	int _component4 = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
	int _component4Color = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
	int _component5 = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
	int _component5Color = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
	int _component6 = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
	int _component6Color = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
	int _component7 = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
	int _component7Color = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
	int _component8 = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
	int _component8Color = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
	int _component9 = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
	int _component9Color = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
	int _component10 = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
	int _component10Color = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
	int _component11 = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
	int _component11Color = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);
	// Props 0 to 2 follow the same drawable and texture pairing as the components.
	int _prop0 = actorsProp0VARIATIONListItem.IndexToItem(actorsProp0VARIATIONListItem.Index);
	int _prop0Color = actorsProp0ColorVARIATIONListItem.IndexToItem(actorsProp0ColorVARIATIONListItem.Index);
	int _prop1 = actorsProp1VARIATIONListItem.IndexToItem(actorsProp1VARIATIONListItem.Index);
	int _prop1Color = actorsProp1ColorVARIATIONListItem.IndexToItem(actorsProp1ColorVARIATIONListItem.Index);
	int _prop2 = actorsProp2VARIATIONListItem.IndexToItem(actorsProp2VARIATIONListItem.Index);
	int _prop2Color = actorsProp2ColorVARIATIONListItem.IndexToItem(actorsProp2ColorVARIATIONListItem.Index);
	// Only the last preview ped is deleted and dropped, so with at most one entry before this call
	// the list is empty before the new ped is added.
	if (temp_ped.Count > 0)
	{
		temp_ped[temp_ped.Count - 1].Delete();
		temp_ped.RemoveAt(temp_ped.Count - 1);
	}	
	// The model comes from the name string; if the name is not a real model, the
	// IsInCdImage/IsValid check below skips spawning entirely, and the list stays empty.
	var TempModel = new Model(_model);
	// Request(250) starts loading and waits up to 250 ms; the loop below then keeps yielding 50 ms
	// per tick until the model is loaded, because CreatePed needs a loaded model.
	TempModel.Request(250);
	if (TempModel.IsInCdImage && TempModel.IsValid)
	{
		while (!TempModel.IsLoaded) Script.Wait(50);
		var Myped = Game.Player.Character;
		// The spawn point is the player's position moved along the player's facing and right-hand
		// directions; with ped_spawn_distance 5 and ped_LR_distance -2 the ped appears 5 units
		// ahead and 2 units to the left, facing pedheading.
		var spawnedPed = World.CreatePed(TempModel, Myped.Position + Myped.ForwardVector * ped_spawn_distance + Myped.RightVector * ped_LR_distance, pedheading);
		{ temp_ped.Add(spawnedPed); }
		// Styling targets temp_ped[0], which is the ped just spawned as long as the list held no
		// more than one preview before this call.
		temp_ped[0].Alpha = 225;
		// Alpha 225 (out of 255) makes the preview slightly see-through, and turning off collision
		// and targeting keeps it a marker rather than a live actor.
		temp_ped[0].HasCollision = (false);
		temp_ped[0].CanBeTargetted = (false);
		// "Default" and "Random" let the game choose the clothing; any text other than the three
		// cases leaves the ped as it spawned.
		switch (_variation)
		{
		case "Default":
			Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
			break;
		case "Random":
			// The true argument asks the native for a random variation that includes props.
			Function.Call<int>(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);
			break;
		// Custom mode checks every component slot 0 to 11 with its chosen drawable and texture
		// (palette 2) before applying it, so an invalid pair never reaches
		// SET_PED_COMPONENT_VARIATION. Both list items of a slot show "~g~Available" or "~r~Not
		// Available" (green or red in-game text), for example slot 3 with drawable 1 and texture 0
		// is applied and marked green only if the model has that pair.
		case "Custom":
			bool isvariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, _component0, _component0Color, 2);
			// On an invalid pair the slot keeps whatever the model spawned with; only the
			// descriptions change.
			if (isvariation)
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, _component0, _component0Color, 2);
				actorsCOMPONENT0VARIATIONListItem.Description = ("~g~Available");
				actorsCOMPONENT0ColorVARIATIONListItem.Description = ("~g~Available");
			}
			else
			{
				actorsCOMPONENT0VARIATIONListItem.Description = ("~r~Not Available");
				actorsCOMPONENT0ColorVARIATIONListItem.Description = ("~r~Not Available");
			}
			// Slot 1, same check, apply and mark as slot 0.
			bool isvariation1 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, _component1, _component1Color, 2);
			if (isvariation1)
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, _component1, _component1Color, 2);
				actorsCOMPONENT1VARIATIONListItem.Description = ("~g~Available");
				actorsCOMPONENT1ColorVARIATIONListItem.Description = ("~g~Available");
			}
			else
			{
				actorsCOMPONENT1VARIATIONListItem.Description = ("~r~Not Available");
				actorsCOMPONENT1ColorVARIATIONListItem.Description = ("~r~Not Available");
			}
			// Slot 2, same pattern.
			bool isvariation2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, _component2, _component2Color, 2);
			if (isvariation2)
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, _component2, _component2Color, 2);
				actorsCOMPONENT2VARIATIONListItem.Description = ("~g~Available");
				actorsCOMPONENT2ColorVARIATIONListItem.Description = ("~g~Available");
			}
			else
			{
				actorsCOMPONENT2VARIATIONListItem.Description = ("~r~Not Available");
				actorsCOMPONENT2ColorVARIATIONListItem.Description = ("~r~Not Available");
			}
			// Slot 3, same pattern.
			bool isvariation3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, _component3, _component3Color, 2);
			if (isvariation3)
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, _component3, _component3Color, 2);
				actorsCOMPONENT3VARIATIONListItem.Description = ("~g~Available");
				actorsCOMPONENT3ColorVARIATIONListItem.Description = ("~g~Available");
			}
			else
			{
				actorsCOMPONENT3VARIATIONListItem.Description = ("~r~Not Available");
				actorsCOMPONENT3ColorVARIATIONListItem.Description = ("~r~Not Available");
			}
			// Slot 4, same pattern.
			bool isvariation4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, _component4, _component4Color, 2);
			if (isvariation4)
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, _component4, _component4Color, 2);
				actorsCOMPONENT4VARIATIONListItem.Description = ("~g~Available");
				actorsCOMPONENT4ColorVARIATIONListItem.Description = ("~g~Available");
			}
			else
			{
				actorsCOMPONENT4VARIATIONListItem.Description = ("~r~Not Available");
				actorsCOMPONENT4ColorVARIATIONListItem.Description = ("~r~Not Available");
			}
			// Slot 5, same pattern.
			bool isvariation5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, _component5, _component5Color, 2);
			if (isvariation5)
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, _component5, _component5Color, 2);
				actorsCOMPONENT5VARIATIONListItem.Description = ("~g~Available");
				actorsCOMPONENT5ColorVARIATIONListItem.Description = ("~g~Available");
			}
			else
			{
				actorsCOMPONENT5VARIATIONListItem.Description = ("~r~Not Available");
				actorsCOMPONENT5ColorVARIATIONListItem.Description = ("~r~Not Available");
			}
			// Slot 6, same pattern.
			bool isvariation6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, _component6, _component6Color, 2);
			if (isvariation6)
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, _component6, _component6Color, 2);
				actorsCOMPONENT6VARIATIONListItem.Description = ("~g~Available");
				actorsCOMPONENT6ColorVARIATIONListItem.Description = ("~g~Available");
			}
			else
			{
				actorsCOMPONENT6VARIATIONListItem.Description = ("~r~Not Available");
				actorsCOMPONENT6ColorVARIATIONListItem.Description = ("~r~Not Available");
			}
			// Slot 7, same pattern.
			bool isvariation7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, _component7, _component7Color, 2);
			if (isvariation7)
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, _component7, _component7Color, 2);
				actorsCOMPONENT7VARIATIONListItem.Description = ("~g~Available");
				actorsCOMPONENT7ColorVARIATIONListItem.Description = ("~g~Available");
			}
			else
			{
				actorsCOMPONENT7VARIATIONListItem.Description = ("~r~Not Available");
				actorsCOMPONENT7ColorVARIATIONListItem.Description = ("~r~Not Available");
			}
			// Slot 8, same pattern.
			bool isvariation8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, _component8, _component8Color, 2);
			if (isvariation8)
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, _component8, _component8Color, 2);
				actorsCOMPONENT8VARIATIONListItem.Description = ("~g~Available");
				actorsCOMPONENT8ColorVARIATIONListItem.Description = ("~g~Available");
			}
			else
			{
				actorsCOMPONENT8VARIATIONListItem.Description = ("~r~Not Available");
				actorsCOMPONENT8ColorVARIATIONListItem.Description = ("~r~Not Available");
			}
			// Slot 9, same pattern.
			bool isvariation9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, _component9, _component9Color, 2);
			if (isvariation9)
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, _component9, _component9Color, 2);
				actorsCOMPONENT9VARIATIONListItem.Description = ("~g~Available");
				actorsCOMPONENT9ColorVARIATIONListItem.Description = ("~g~Available");
			}
			else
			{
				actorsCOMPONENT9VARIATIONListItem.Description = ("~r~Not Available");
				actorsCOMPONENT9ColorVARIATIONListItem.Description = ("~r~Not Available");
			}
			// Slot 10, same pattern.
			bool isvariation10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, _component10, _component10Color, 2);
			if (isvariation10)
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, _component10, _component10Color, 2);
				actorsCOMPONENT10VARIATIONListItem.Description = ("~g~Available");
				actorsCOMPONENT10ColorVARIATIONListItem.Description = ("~g~Available");
			}
			else
			{
				actorsCOMPONENT10VARIATIONListItem.Description = ("~r~Not Available");
				actorsCOMPONENT10ColorVARIATIONListItem.Description = ("~r~Not Available");
			}
			// Slot 11 is the last component slot checked.
			bool isvariation11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, _component11, _component11Color, 2);
			if (isvariation11)
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, _component11, _component11Color, 2);
				actorsCOMPONENT11VARIATIONListItem.Description = ("~g~Available");
				actorsCOMPONENT11ColorVARIATIONListItem.Description = ("~g~Available");
			}
			else
			{
				actorsCOMPONENT11VARIATIONListItem.Description = ("~r~Not Available");
				actorsCOMPONENT11ColorVARIATIONListItem.Description = ("~r~Not Available");
			}
			// Props are cleared before the three prop slots are set, so a slot whose choice is
			// invalid ends up with no prop instead of one the model spawned with.
			Function.Call(Hash.CLEAR_ALL_PED_PROPS, temp_ped[0]);
			// Prop slot 0 uses IS_PED_PROP_VALID and SET_PED_PROP_INDEX in place of the component
			// natives, with the same green and red descriptions.
			bool isvariationp0 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 0, _prop0, _prop0Color, 2);
			if (isvariationp0)
			{
				Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 0, _prop0, _prop0Color, 2);
				actorsProp0VARIATIONListItem.Description = ("~g~Available");
				actorsProp0ColorVARIATIONListItem.Description = ("~g~Available");
			}
			else
			{
				actorsProp0VARIATIONListItem.Description = ("~r~Not Available");
				actorsProp0ColorVARIATIONListItem.Description = ("~r~Not Available");
			}
			// Prop slot 1, same pattern.
			bool isvariationp1 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 1, _prop1, _prop1Color, 2);
			if (isvariationp1)
			{
				Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 1, _prop1, _prop1Color, 2);
				actorsProp1VARIATIONListItem.Description = ("~g~Available");
				actorsProp1ColorVARIATIONListItem.Description = ("~g~Available");
			}
			else
			{
				actorsProp1VARIATIONListItem.Description = ("~r~Not Available");
				actorsProp1ColorVARIATIONListItem.Description = ("~r~Not Available");
			}
			// Prop slot 2 is the last prop slot handled.
			bool isvariationp2 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 2, _prop2, _prop2Color, 2);
			if (isvariationp2)
			{
				Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 2, _prop2, _prop2Color, 2);
				actorsProp2VARIATIONListItem.Description = ("~g~Available");
				actorsProp2ColorVARIATIONListItem.Description = ("~g~Available");
			}
			else
			{
				actorsProp2VARIATIONListItem.Description = ("~r~Not Available");
				actorsProp2ColorVARIATIONListItem.Description = ("~r~Not Available");
			}
			break;
		}
	}
	// The count check keeps an invalid or missing model from indexing an empty list. Each case
	// gives the WeaponHash of the same name with 1000 rounds, equips it at once and loads the
	// ammo. A weapon text that matches no case gives nothing.
	if (temp_ped.Count > 0) switch (_weapon)
	{
	// Unarmed is still given so the preview shows empty hands rather than any default weapon.
	case "Unarmed":
		temp_ped[0].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
		break;
	// Melee weapons from here to Crowbar still take the 1000 ammo argument like every other case.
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
	// Pistols follow, each mapped one-to-one to its WeaponHash.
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
	// Submachine guns.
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
	// Rifles, the musket and machine guns.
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
	// Shotguns.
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
	// Railgun and stun gun.
	case "Railgun":
		temp_ped[0].Weapons.Give(WeaponHash.Railgun, 1000, true, true);
		break;
	case "StunGun":
		temp_ped[0].Weapons.Give(WeaponHash.StunGun, 1000, true, true);
		break;
	// Sniper and marksman rifles.
	case "SniperRifle":
		temp_ped[0].Weapons.Give(WeaponHash.SniperRifle, 1000, true, true);
		break;
	case "HeavySniper":
		temp_ped[0].Weapons.Give(WeaponHash.HeavySniper, 1000, true, true);
		break;
	case "MarksmanRifle":
		temp_ped[0].Weapons.Give(WeaponHash.MarksmanRifle, 1000, true, true);
		break;
	// Launchers, including the smoke variant, and the minigun.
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
	case "Minigun":
		temp_ped[0].Weapons.Give(WeaponHash.Minigun, 1000, true, true);
		break;
	// Thrown weapons and mines.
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
	// The snowball is thrown like the grenades above.
	case "Snowball":
		temp_ped[0].Weapons.Give(WeaponHash.Snowball, 1000, true, true);
		break;
	// Fire extinguisher and petrol can are the last entries; the case text must match the weapon
	// list entry exactly.
	case "FireExtinguisher":
		temp_ped[0].Weapons.Give(WeaponHash.FireExtinguisher, 1000, true, true);
		break;
	case "PetrolCan":
		temp_ped[0].Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);
		break;
	}
	// Releases this script's hold on the model so the game may unload it; the spawned ped keeps
	// its own reference. This runs on every path, including when the model was invalid and nothing
	// was spawned.
	TempModel.MarkAsNoLongerNeeded();
}
    }
