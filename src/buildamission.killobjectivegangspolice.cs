/*
 * Spawns a semi-transparent preview ped in front of the player whenever one of two objective-actor
 * model lists in ActorObjectiveMenu changes. The ped replaces the newest entry in the shared
 * temp_ped list. Both handlers read the current weapon and task selections together with the
 * model, and store in a shared field which model list (2 or 3) made the change. After spawning,
 * each handler gives the ped a numbered task and equips the weapon whose name was picked. For that
 * to work, the task entries must be numeric strings and the weapon entries must match the case
 * labels exactly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GTA;
using GTA.Math;
using GTA.Native;
using System.Windows.Forms;
using NativeUI;


public partial class buildamission : Script
	{
      /// <summary>
      /// Holds 2 or 3, set by the handlers below as soon as their list matches. It is written
      /// before the model is checked, so it changes even when no ped gets spawned.
      /// </summary>
      private int Odjective_actor_model_seelected_List;
	
      /// <summary>
      /// Rebuilds the preview ped for the objective-actor model list objectiveactorsListItem2.
      /// Events from any other menu or list item are ignored, so a change on the weapon or task
      /// list alone does not reach the body.
      /// </summary>
      public void OnKillActorGangsListChange(UIMenu sender, UIMenuListItem list, int index)
      {
          // we need to know which menu is calling and which list is calling so we can post the right information...
          if (sender == ActorObjectiveMenu && list == objectiveactorsListItem2)
          {
              // The weapon and task are read from their own list items at their current Index. The
              // index parameter refers only to the model list that raised the event.
              string weaponselect = objectiveactorsWeponListItem.IndexToItem(objectiveactorsWeponListItem.Index);
              // Marks the second model list as the source of the latest selection, whether or not
              // the spawn below succeeds.
              Odjective_actor_model_seelected_List = 2;
              // The model name is read through the list's Index rather than the index argument. It
              // is used directly as a game model name.
              string selectedmodel = objectiveactorsListItem2.IndexToItem(objectiveactorsListItem2.Index).ToString();
              // The task entry's text is parsed as an integer further down, so it must hold digits
              // only.
              string selectedtask = objectiveactorsTASKItem.IndexToItem(objectiveactorsTASKItem.Index).ToString();
                  {
                      // Only the last entry is deleted, both from the world and from the list.
                      // Repeated selections therefore replace the preview instead of stacking, as
                      // long as temp_ped held no more than one ped on entry.
                      if (temp_ped.Count > 0)
                      {
                          temp_ped[temp_ped.Count - 1].Delete();
                          temp_ped.RemoveAt(temp_ped.Count - 1);
                      }
                      // The Model is built from the selected name string, so a misspelled list
                      // entry gives a model that fails the checks below.
                      Model model = new Model(selectedmodel);
                      // Request asks the game to stream the model in, waiting up to 250 ms. The
                      // check on the next line decides whether spawning goes ahead, not this
                      // call's result.
                      model.Request(250);
                      // Both checks must pass before anything is created. If they fail, the old
                      // preview is already gone and nothing replaces it.
                      if (model.IsInCdImage && model.IsValid)
                      {
                          // This loop has no time limit. It leaves only when IsLoaded turns true,
                          // and each Script.Wait(50) gives the game a frame to keep loading.
                          while (!model.IsLoaded)
                              Script.Wait(50);
                          Ped player = Game.Player.Character;
                          Vector3 playerpostion = player.Position + (player.ForwardVector * ped_spawn_distance);
                          // The spawn point is ped_spawn_distance along the player's facing plus
                          // ped_LR_distance along their right side. For example, values 5 and 2
                          // place the ped 5 units ahead and 2 to the right, and a negative side
                          // value moves it left. The heading comes from pedheading, not from the
                          // player.
                          Ped myped = World.CreatePed(model, player.Position + (player.ForwardVector * ped_spawn_distance) + (player.RightVector * ped_LR_distance), pedheading);
                          // The ped is appended at the end, which is where the next call's delete
                          // looks for it.
                          temp_ped.Add(myped);
                          // Index 0 is the ped just added only when temp_ped was empty after the
                          // delete above. An alpha of 225 out of 255 leaves it slightly
                          // see-through, which marks it as a preview.
                          temp_ped[0].Alpha = 225;
                          // With collision off the preview does not push the player or block
                          // movement, and with CanBeTargetted off the player's aim does not lock
                          // onto it.
                          temp_ped[0].HasCollision = false;
                          temp_ped[0].CanBeTargetted = false;
                          // Resets the ped's clothing and body components to the model's default
                          // set, so each preview of a model looks the same.
                          Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
                      }
                      // Releases this script's hold on the model after a spawn or a failed check.
                      // The ped already created keeps its appearance.
                      model.MarkAsNoLongerNeeded();
                      // Stops here when the list is empty, which happens when the model was
                      // rejected and the delete left nothing behind. There is then no ped to task
                      // or arm.
                      if (temp_ped.Count == 0)
                          return;

                      // Convert.ToInt32 throws a FormatException on non-numeric text. A numeric
                      // value outside 1 to 4 matches no case, and the ped keeps whatever it was
                      // doing.
                      int value = Convert.ToInt32(selectedtask);
                      switch (value)
                      {
                          // Every task case first clears the current tasks immediately, so the new
                          // task replaces the one running instead of queuing behind it.
                          case 1:
                              temp_ped[0].Task.ClearAllImmediately();
                              temp_ped[0].Task.GuardCurrentPosition();
                              break;
                          // Task 2 lets the ped roam freely, so the preview may walk away from
                          // where it spawned.
                          case 2:
                              temp_ped[0].Task.ClearAllImmediately();
                              temp_ped[0].Task.WanderAround();
                              break;
                          // Task 3 flees from the player's character as it is at the moment of
                          // this call.
                          case 3:
                              temp_ped[0].Task.ClearAllImmediately();
                              temp_ped[0].Task.FleeFrom(Game.Player.Character);
                              break;
                          // Task 4 calls EnterVehicle with no vehicle or seat given.
                          case 4:
                              temp_ped[0].Task.ClearAllImmediately();
                              temp_ped[0].Task.EnterVehicle();
                              break;

                      }
                      // The weapon name is matched exactly and case-sensitively. A name with no
                      // matching label gives no weapon, and the ped keeps its default loadout.
                      // Every case gives 1000 rounds, equips the weapon at once and loads it.
                      switch (weaponselect)
                      {
                          // Even Unarmed goes through Give, so the ped switches to fists rather
                          // than keeping a weapon from its default loadout.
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
                          // Handguns start here. The list's entries must use these exact
                          // spellings, for example Pistol50 and not Pistol .50.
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
                          // Rifles follow. The case order has no effect, because a switch on a
                          // string picks only the exact match.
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
                          // Railgun and StunGun sit between the shotguns and the sniper rifles.
                          // They are ordinary cases with the same 1000-round gift.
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
                          // Launchers follow. A launcher ped in a preview that ignores collision
                          // can still fire once armed and tasked.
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
                          // For thrown weapons from here on, the ammo count is the number of items
                          // given.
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
                          // FireExtinguisher and PetrolCan go through Give like any firearm, with
                          // the same ammo and equip arguments.
                          case "FireExtinguisher":
                              temp_ped[0].Weapons.Give(WeaponHash.FireExtinguisher, 1000, true, true);
                              break;
                          // This is the last label. Any weapon name added to the weapon list needs
                          // a case here and the same case in the police handler below.
                          case "PetrolCan":
                              temp_ped[0].Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);
                              break;
                      }
     

              }
          }


      }

      /// <summary>
      /// Same flow as OnKillActorGangsListChange, for the third objective-actor model list. It records 3
      /// instead of 2, so later code can tell which model list made the last selection. Changes to
      /// one handler usually need the same change in the other.
      /// </summary>
      public void OnKillActorPoliceListChange(UIMenu sender, UIMenuListItem list, int index)
      {
          // Events from other lists are ignored. Only a change on objectiveactorsListItem3 in
          // ActorObjectiveMenu gets past this check.
          if (sender == ActorObjectiveMenu && list == objectiveactorsListItem3)
          {
              // As in the gangs handler, the weapon and task are read from their list items at
              // their current Index when the model list changes.
              string weaponselect = objectiveactorsWeponListItem.IndexToItem(objectiveactorsWeponListItem.Index);
              // Stores 3 before the spawn is attempted, so the shared field moves to the third
              // list even if the model is rejected.
              Odjective_actor_model_seelected_List = 3;
              string selectedmodel = objectiveactorsListItem3.IndexToItem(objectiveactorsListItem3.Index).ToString();
              string selectedtask = objectiveactorsTASKItem.IndexToItem(objectiveactorsTASKItem.Index).ToString();

              // Drops the newest preview ped. A selection from either model list therefore
              // replaces the ped the other list spawned.
              if (temp_ped.Count > 0)
              {
                  temp_ped[temp_ped.Count - 1].Delete();
                  temp_ped.RemoveAt(temp_ped.Count - 1);
              }
              // The Model is built from the selected entry's text, just as the gangs handler does.
              Model model = new Model(selectedmodel);
              // The model is loaded for up to 250 ms first. Unknown or invalid model names skip
              // spawning, and the task and weapon steps below are skipped as well.
              model.Request(250);
              // If the model is rejected here, no ped is created. The early return below only
              // happens when temp_ped is left empty.
              if (model.IsInCdImage && model.IsValid)
              {
                  // This loop waits with no time limit, polling every 50 ms until the model is
                  // loaded.
                  while (!model.IsLoaded)
                      Script.Wait(50);
                  Ped player = Game.Player.Character;
                  Vector3 playerpostion = player.Position + (player.ForwardVector * ped_spawn_distance);
                  // The placement comes from the same shared distance and heading fields as the
                  // gangs handler, so both lists spawn at the same spot.
                  Ped myped = World.CreatePed(model, player.Position + (player.ForwardVector * ped_spawn_distance) + (player.RightVector * ped_LR_distance), pedheading);
                  temp_ped.Add(myped);
                  // The ped at index 0 gets the same preview styling: alpha 225, no collision, not
                  // targetable, and default components.
                  temp_ped[0].Alpha = 225;
                  temp_ped[0].HasCollision = false;
                  temp_ped[0].CanBeTargetted = false;
                  Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
              }
              // The model is released on both paths, after a spawn or after a rejection.
              model.MarkAsNoLongerNeeded();
              // Returns when the list is empty, so there is no ped to task or arm.
              if (temp_ped.Count == 0)
                  return;

              // A non-numeric task text throws here. Numbers other than 1 to 4 fall through with
              // no task change.
              int value = Convert.ToInt32(selectedtask);
              // These task codes must stay in step with the gangs handler: 1 guards, 2 wanders, 3
              // flees, 4 enters a vehicle.
              switch (value)
              {
                  case 1:
                      temp_ped[0].Task.ClearAllImmediately();
                      temp_ped[0].Task.GuardCurrentPosition();
                      break;
                  case 2:
                      temp_ped[0].Task.ClearAllImmediately();
                      temp_ped[0].Task.WanderAround();
                      break;
                  case 3:
                      temp_ped[0].Task.ClearAllImmediately();
                      // The ped flees from the player character as found at this moment.
                      temp_ped[0].Task.FleeFrom(Game.Player.Character);
                      break;
                  case 4:
                      temp_ped[0].Task.ClearAllImmediately();
                      temp_ped[0].Task.EnterVehicle();
                      break;
              }
              // Same exact-name weapon table as the gangs handler. Unknown names give nothing, and
              // every match gives 1000 rounds, equipped and loaded.
              switch (weaponselect)
              {
                  // Unarmed is given explicitly, so the preview holds fists.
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
                  // Special weapons follow the same pattern as every other entry.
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
                  case "Minigun":
                      temp_ped[0].Weapons.Give(WeaponHash.Minigun, 1000, true, true);
                      break;
                  // For thrown weapons, the 1000 is the number of items given.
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
                  // This is the last label. It must match the gangs handler's table entry for
                  // entry.
                  case "PetrolCan":
                      temp_ped[0].Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);
                      break;
              }
          }
      }
  }
