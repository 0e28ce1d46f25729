/*
 * Keeps a live preview of a kill-objective actor standing in front of the player. Whenever the
 * sixth actor model list in ActorObjectiveMenu changes, the handler replaces the last ped in
 * temp_ped with one built from the chosen model. The new ped is placed using ped_spawn_distance,
 * ped_LR_distance and pedheading, and it is made translucent, non-colliding and untargetable. It
 * then gets the task chosen in objectiveactorsTASKItem and the weapon chosen in
 * objectiveactorsWeponListItem. Loading the model waits in a loop using the script's Wait, so the
 * handler does not return until the model is in memory.
 */
using System;
using System.Collections.Generic;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{
/// <summary>
/// Runs for each list change in ActorObjectiveMenu, but the two guards below make it act only on
/// objectiveactorsListItem6. The index argument is not read. Each selection is read back from its
/// list item's own Index.
/// </summary>
public void OnKillActorWorkersListChange(UIMenu sender, UIMenuListItem list, int index)
  {
   if (sender != ActorObjectiveMenu)
    return;
   if (list != objectiveactorsListItem6)
    return;
   // Weapon, model and task are all read from the current positions of their list items, so they
   // match the menu state at the moment the model list changed.
   var ActorObjectiveSELECTEDWEPON = (string)objectiveactorsWeponListItem.IndexToItem(objectiveactorsWeponListItem.Index);
 
   // Records 6, the same list this handler filters on, in Odjective_actor_model_seelected_List.
   Odjective_actor_model_seelected_List = 6;
   string model = (string)(objectiveactorsListItem6.IndexToItem(objectiveactorsListItem6.Index).ToString());
   string task = (string)(objectiveactorsTASKItem.IndexToItem(objectiveactorsTASKItem.Index).ToString());
 
   // Removes the previous preview before spawning a new one, so scrolling through models does not
   // leave old peds behind. When the list is empty, nothing is deleted.
   if (temp_ped.Count > 0)
     {
      temp_ped[temp_ped.Count-1].Delete();
      temp_ped.RemoveAt(temp_ped.Count-1);
     }
   Model hash = new Model(model);
      // Request waits up to 250 milliseconds for the model, and loading may still be pending
      // afterwards. That is why the loop below keeps waiting after the validity check.
      hash.Request(250);
    // Check if the model is valid
    if (hash.IsInCdImage && hash.IsValid)
    {
        // If the model isn't loaded, wait until it is
        while (!hash.IsLoaded) Wait(50);

        // The ped spawns ped_spawn_distance along the player's facing and ped_LR_distance to the
        // right. For example, with 5 and 2 it stands 5 units ahead and 2 to the right, turned to
        // pedheading.
        Ped player = Game.Player.Character;
        Vector3 spawnLoc = player.Position + (player.ForwardVector * ped_spawn_distance);
        temp_ped.Add(World.CreatePed(hash, player.Position + (player.ForwardVector * ped_spawn_distance) + (player.RightVector * ped_LR_distance), pedheading));
     // When temp_ped held at most one ped before this call, index 0 is the ped just created. Alpha
     // 225 out of 255 leaves it slightly see-through. With collision and targeting off, the player
     // can walk through it and cannot lock onto it.
     temp_ped[0].Alpha = 225;
     temp_ped[0].HasCollision = false;
     temp_ped[0].CanBeTargetted = false;
     // Resets the ped's clothing and body components to the model's default set.
     Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
    }

    // Releases this script's hold on the model, while the spawned ped keeps using it. This also
    // runs when the model was invalid and nothing was spawned.
    hash.MarkAsNoLongerNeeded();
   // The list is empty when no ped could be spawned, for example when the model name is not in the
   // game files. The task and weapon steps below would fail on temp_ped[0] in that case.
   if (temp_ped.Count == 0)
    return;
   // The task list holds numeric strings, and ToInt32 throws a FormatException on anything else.
   // Values outside 1 to 4 match no case and leave the ped with no new task.
   int integerValue = System.Convert.ToInt32(task);
      switch (integerValue)
       {
          case 1:
             // Each case clears the current tasks immediately first, so the new task replaces them
             // rather than queuing behind them.
             temp_ped[0].Task.ClearAllImmediately();
             temp_ped[0].Task.GuardCurrentPosition();
             break;
          case 2:
             temp_ped[0].Task.ClearAllImmediately();
             temp_ped[0].Task.WanderAround();
             break;
          case 3:
             temp_ped[0].Task.ClearAllImmediately();
             // The ped runs away from the player's character at the time this call is made.
             temp_ped[0].Task.FleeFrom(Game.Player.Character);
             break;
          case 4:
             temp_ped[0].Task.ClearAllImmediately();
             temp_ped[0].Task.EnterVehicle();
             break;
       }
 // Maps the selected weapon name to the WeaponHash of the same name, with 1000 rounds, equipped at
 // once and with ammo loaded. A name with no matching case leaves the ped without any weapon.
 switch (ActorObjectiveSELECTEDWEPON)
   {
    case "Unarmed":
                              // Unarmed is given like any other entry, so a ped on this choice
                              // holds no weapon in hand.
                              temp_ped[0].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
     break;
             //Melee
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
               //Pistols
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
             // SMGs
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
              // Rifles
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
             // Machine Gun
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
              // Shotguns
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
    // Railgun and StunGun are plain entries like the rest and follow the same 1000-round,
    // equip-now rule.
    case "Railgun":
                              temp_ped[0].Weapons.Give(WeaponHash.Railgun, 1000, true, true);
     break;
    case "StunGun":
                              temp_ped[0].Weapons.Give(WeaponHash.StunGun, 1000, true, true);
     break;
              //Sniper Rifles
    case "SniperRifle":
                              temp_ped[0].Weapons.Give(WeaponHash.SniperRifle, 1000, true, true);
     break;
    case "HeavySniper":
                              temp_ped[0].Weapons.Give(WeaponHash.HeavySniper, 1000, true, true);
     break;
    case "MarksmanRifle":
                              temp_ped[0].Weapons.Give(WeaponHash.MarksmanRifle, 1000, true, true);
     break;
             //Heavy Weapons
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
             // Throwable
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
    // PetrolCan is the last mapped name, and after it the switch ends without a default branch.
    case "PetrolCan":
                              temp_ped[0].Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);
     break;
   }
   }
}
