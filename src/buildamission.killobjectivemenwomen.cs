/*
 * Two list-change handlers show a preview ped for a kill objective, one for actor list 4 and one
 * for actor list 5, and do the same job apart from how they read the task value. Each acts only
 * when the event comes from ActorObjectiveMenu and its own list. It reads the chosen model, weapon
 * and task from the menu's list items and deletes the previous preview ped in temp_ped. It then
 * loads the model, spawns a see-through ped without collision at an offset from the player, gives
 * it a task and gives it the weapon. The number of the source list is stored in
 * Odjective_actor_model_seelected_List.
 */
using System;
using System.Collections.Generic;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using System.Windows.Forms;

public partial class buildamission : GTA.Script
{
     /// <summary>
     /// These are the spawned preview peds. The handlers delete the last one before adding a new
     /// one.
     /// </summary>
     /// <summary>
     /// This holds the number of the actor list the current preview came from, 4 or 5 in these
     /// handlers.
     /// </summary>

     public void OnKillActorMenListChange(UIMenu sender, UIMenuListItem list, int index)
     {
         // Runs only for changes to actor list 4 in ActorObjectiveMenu, so the same handler can
         // sit on other menus or lists without effect. The index parameter is not used: the
         // current selection of every list is read back from the list items themselves.
         if (sender == ActorObjectiveMenu && list == objectiveactorsListItem4)
         {
             // The weapon is read from the weapon list's current position, not from this event. It
             // is later compared, case-sensitive, against the weapon names in the switch below.
             string Weapon = (objectiveactorsWeponListItem.IndexToItem(objectiveactorsWeponListItem.Index));
             // This is set before the spawn, so it records list 4 even when the model later fails
             // to load and no preview ped appears.
             Odjective_actor_model_seelected_List = 4;
             // The model is kept as text and turned into a model hash below.
             string Model = objectiveactorsListItem4.IndexToItem(objectiveactorsListItem4.Index).ToString();
             // The task item is assigned straight to an int, so the selected item must convert to
             // an int at runtime. The women handler reads the same item as text and parses it
             // instead.
             int Task = (objectiveactorsTASKItem.IndexToItem(objectiveactorsTASKItem.Index));
             
         // Removes the previous preview before a new one is spawned, so only one preview stays in
         // the world. Only the last entry is deleted, so the later temp_ped[0] accesses point at
         // the new ped only while the list held at most one ped on entry.
         if (temp_ped.Count > 0)
                {
                    // Delete removes the ped from the game world. RemoveAt then drops the stale
                    // reference so Count matches what exists.
                    temp_ped[temp_ped.Count - 1].Delete();
                    temp_ped.RemoveAt(temp_ped.Count - 1);
                }
                // The menu text is hashed to get the model. The hash only names a real ped if the
                // text is an exact model name.
                int stringtohash = Game.GenerateHash(Model);
                GTA.Model cur_model = new GTA.Model(stringtohash);
                // Asks the game to stream the model in and waits at most 250 ms for this call. The
                // request stays open after that, and the loop below finishes the wait.
                cur_model.Request(250);
                // A name that is not in the game files, or not valid, skips the spawn entirely.
                // temp_ped then stays empty and the handler returns below. When the check passes,
                // the loop blocks this script in 50 ms steps until the model is loaded, because
                // creating a ped from an unloaded model does not work.
                if (cur_model.IsInCdImage && cur_model.IsValid)
                {
                    while (!cur_model.IsLoaded) Script.Wait(50);

                    // pos on the next line is computed but not used. The spawn point is rebuilt
                    // inline on the following line with the sideways offset added.
                    Ped player = Game.Player.Character;
                    Vector3 pos = player.Position + player.ForwardVector * ped_spawn_distance;
                        // The spawn point is the player position plus ped_spawn_distance along the
                        // facing direction and ped_LR_distance along the right-hand direction.
                        // Example: player at (0,0,0) facing +Y, so forward is (0,1,0) and right is
                        // (1,0,0), with distances 5 and 2, gives (2,5,0). A negative
                        // ped_LR_distance places the ped to the left. pedheading sets the
                        // direction the ped faces.
                        temp_ped.Add(World.CreatePed(cur_model, player.Position + player.ForwardVector * ped_spawn_distance + player.RightVector * ped_LR_distance, pedheading));
                        // Alpha runs from 0 to 255, so 225 leaves the preview slightly see-through
                        // and marks it as a preview, not a placed actor.
                        temp_ped[0].Alpha = 225;
                        // Without collision, the player and vehicles pass through the preview, so
                        // it cannot push anything or be knocked away while it is being placed.
                        temp_ped[0].HasCollision = false;
                        temp_ped[0].CanBeTargetted = false;
                        // Resets the new ped's clothing components to the model's defaults, so
                        // each preview of the same model looks the same.
                        Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
                    
                    }
                // Releases this script's hold on the model. This runs on both the loaded and the
                // skipped path. A ped that was created keeps its own use of the model.
                cur_model.MarkAsNoLongerNeeded();
                // This is the failed-load exit. Without it, the task and weapon code would index
                // an empty list and throw.
                if (temp_ped.Count == 0) return;

                // Values 1 to 4 choose a behaviour. Any other value leaves the ped with whatever
                // it does by default. Each case first clears all current tasks at once so the new
                // task replaces, rather than queues behind, anything already running.
                switch (Task)
                {
                    case 1:
                        temp_ped[0].Task.ClearAllImmediately();
                        // Task 1 keeps the ped guarding the spot it spawned on.
                        temp_ped[0].Task.GuardCurrentPosition();
                        break;
                    case 2:
                        temp_ped[0].Task.ClearAllImmediately();
                        // Task 2 lets the ped roam freely, so the preview can walk away from its
                        // spawn point.
                        temp_ped[0].Task.WanderAround();
                        break;
                    case 3:
                        temp_ped[0].Task.ClearAllImmediately();
                        // Task 3 makes the ped run from the player's current character.
                        temp_ped[0].Task.FleeFrom(Game.Player.Character);
                        break;
                    case 4:
                        temp_ped[0].Task.ClearAllImmediately();
                        // Task 4 calls EnterVehicle with no vehicle given, so which vehicle is
                        // used, if any, depends on the library's default.
                        temp_ped[0].Task.EnterVehicle();
                        break;
                }

                // Maps the weapon's text to a WeaponHash. Each match gives the ped that weapon
                // with 1000 rounds and both flags true. Text that matches no case, including a
                // different letter case, gives no weapon.
                switch (Weapon)
                {
                    // Unarmed is given like any other weapon, which equips bare fists even if the
                    // model spawns carrying something.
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
                    // Example: the text "Pistol" matches here, and the ped gets WeaponHash.Pistol
                    // with 1000 rounds.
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
                        // There is no default case, so an unknown name simply leaves the ped as
                        // spawned.
                        temp_ped[0].Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);
                        break;
                }
         }
     }

    /// <summary>
    /// This mirrors the list 4 handler for actor list 5. The one difference is that the task value
    /// is read as text and parsed after the spawn, not assigned as an int up front.
    /// </summary>
    public void OnKillActorWomenListChange(UIMenu sender, UIMenuListItem list, int index)
        {
            // Only changes on actor list 5 in ActorObjectiveMenu pass. Events from other lists or
            // menus return without touching temp_ped.
            if (sender == ActorObjectiveMenu && list == objectiveactorsListItem5)
            {
                // Read from the weapon list's current position, like in the list 4 handler, and
                // matched case-sensitive below.
                string Weapon = (objectiveactorsWeponListItem.IndexToItem(objectiveactorsWeponListItem.Index));
                // This marks the preview as coming from list 5 even if the spawn below is skipped.
                Odjective_actor_model_seelected_List = 5;
                string Model = objectiveactorsListItem5.IndexToItem(objectiveactorsListItem5.Index).ToString();
                // The task item is turned into text here and parsed only after the ped exists. So
                // a non-numeric item makes Convert.ToInt32 throw after the spawn, leaving the
                // preview without a task or weapon.
                string Task_string = (objectiveactorsTASKItem.IndexToItem(objectiveactorsTASKItem.Index)).ToString();

                
                // Deletes and forgets only the newest preview. With at most one entry on entry,
                // the list is empty again and the new ped becomes index 0.
                if (temp_ped.Count > 0)
                {
                    temp_ped[temp_ped.Count - 1].Delete();
                    temp_ped.RemoveAt(temp_ped.Count - 1);
                }
                // Exact model text is needed, because any other text hashes to a value that fails
                // the check below.
                int stringtohash = Game.GenerateHash(Model);
                GTA.Model cur_model = new GTA.Model(stringtohash);
                // This waits up to 250 ms. If the model is still not loaded, the loop inside the
                // check keeps waiting in 50 ms steps.
                cur_model.Request(250);
                // Unknown or invalid models skip the spawn, so temp_ped stays empty and the early
                // return below fires.
                if (cur_model.IsInCdImage && cur_model.IsValid)
                {
                    while (!cur_model.IsLoaded) Script.Wait(50);

                    Ped player = Game.Player.Character;
                    Vector3 pos = player.Position + player.ForwardVector * ped_spawn_distance;
                        // The same spawn point rule as list 4: forward by ped_spawn_distance,
                        // sideways by ped_LR_distance, facing pedheading. Example: forward
                        // (0,1,0), right (1,0,0), distances 4 and -1 from (10,10,0) give (9,14,0).
                        temp_ped.Add(World.CreatePed(cur_model, player.Position + player.ForwardVector * ped_spawn_distance + player.RightVector * ped_LR_distance, pedheading));
                        // 225 out of 255 keeps the preview mostly opaque but visibly set apart
                        // from placed actors.
                        temp_ped[0].Alpha = 225;
                        // No collision and no targeting keep the preview from reacting to or
                        // blocking the player while placement is chosen.
                        temp_ped[0].HasCollision = false;
                        temp_ped[0].CanBeTargetted = false;
                        // Default component variation gives a repeatable look for the chosen
                        // model.
                        Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
                    
                }
                // The model request is released whether or not a ped was created.
                cur_model.MarkAsNoLongerNeeded();
                // Stops here when no ped exists, so the parse and the switches below never run on
                // an empty list.
                if (temp_ped.Count == 0) return;

                // Convert.ToInt32 parses text such as "3" into 3. Text that is not a number throws
                // FormatException, and a value outside the int range throws OverflowException.
                int Task = Convert.ToInt32(Task_string);
                // Values 1 to 4 match the list 4 handler exactly. Any other number leaves the
                // ped's default behaviour in place.
                switch (Task)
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
                            // Task 3 targets the player's character as it is when the option is
                            // chosen.
                            temp_ped[0].Task.FleeFrom(Game.Player.Character);
                            break;
                        case 4:
                            temp_ped[0].Task.ClearAllImmediately();
                            // EnterVehicle is called without naming a vehicle, like task 4 in the
                            // list 4 handler.
                            temp_ped[0].Task.EnterVehicle();
                            break;
                    }

                    // The weapon table is the same as in the list 4 handler. Any change here must
                    // be made in both places to keep the two lists in step.
                    switch (Weapon)
                    {
                        // The matches are exact, so "unarmed" in lower case falls through and
                        // gives nothing.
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
                        // This is the last entry. Names not listed above give no weapon, and the
                        // ped keeps what it spawned with.
                        case "PetrolCan":
                            temp_ped[0].Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);
                            break;
                    }   
            }
        }
}
