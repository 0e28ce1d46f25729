/*
 * Builds a live preview of a mission actor from menu list selections, and records the chosen
 * wanted level. When the actor list changes, the handler reads the weapon, model and behaviour
 * lists and deletes the previous preview ped. It then loads the model, spawns a faded,
 * non-colliding ped ahead of and beside the player, and gives it a task and a weapon. The temp_ped
 * list is the only state kept between calls; it holds the preview ped so the next change can
 * remove it. Both handlers ignore events from any other menu or list item.
 */
using System;
using System.Collections.Generic;
using System.Media;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{
    /// <summary>
    /// Holds the current preview ped. Each actor-list change deletes the last entry before adding a
    /// new one, so the shown code keeps at most one ped here.
    /// </summary>
    private List<Ped> temp_ped = new List<Ped>();
    /// <summary>
    /// Heading is in degrees; the default 0 is used for every spawned preview.
    /// </summary>
    /// <summary>
    /// Distance in game units in front of the player at which the preview appears.
    /// </summary>
    private int ped_spawn_distance = 15;

    /// <summary>
    /// Copies the wanted-level list's current item into SetMissionWantedLevel. The value is read
    /// from the list's own Index rather than the index parameter, so it is whatever the list shows
    /// when the event fires.
    /// </summary>
    public void OnNewMissionWantedLevelListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Every handler sees shared list-change events, so anything not from the wanted list in
        // the ambient settings menu is dropped.
        if (sender != this.AmbientSettingsMenu || list != this.WantedListItem)
        {
            return;
        }

        var anyitemwanted = this.WantedListItem.IndexToItem(this.WantedListItem.Index);
        this.SetMissionWantedLevel = anyitemwanted;
    }


    /// <summary>
    /// Rebuilds the preview actor when the actor model list changes. The weapon and behaviour lists
    /// are read here, but events from them return early at the check below.
    /// </summary>
    public void OnKillActorTargetsListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        if (sender != this.ActorObjectiveMenu ||
            list != this.objectiveactorsListItem)
        {
            return;
        }

        // All three selections come from the items' current indices. The model and behaviour items
        // are turned into strings because they are parsed below as a model name and a number.
        string weapon = this.objectiveactorsWeponListItem.IndexToItem(this.objectiveactorsWeponListItem.Index);
        string anyPedItem = this.objectiveactorsListItem.IndexToItem(this.objectiveactorsListItem.Index).ToString();
        string anyActionItem = this.objectiveactorsTASKItem.IndexToItem(this.objectiveactorsTASKItem.Index).ToString();
        // Deletes the previous preview from the world and drops it from the list before spawning,
        // so scrolling through models does not leave peds behind.
        if (this.temp_ped.Count > 0)
        {
            this.temp_ped[this.temp_ped.Count - 1].Delete();
            this.temp_ped.RemoveAt(this.temp_ped.Count - 1);
        }

        Model anyPedModel = new Model(anyPedItem);
        // Request waits up to 250 ms and its result is ignored. The loop below keeps waiting in 50
        // ms steps until the model reports loaded.
        anyPedModel.Request(250);

        // Check the model is valid
        if (anyPedModel.IsInCdImage && anyPedModel.IsValid)
        {
            // Now we need to wait until the model has loaded
            while (!anyPedModel.IsLoaded)
            {
                // Wait yields to the game so streaming can progress while the script pauses.
                Wait(50);
            }

            var character = Game.Player.Character;
            // Example: with ped_spawn_distance 15 and ped_LR_distance 3, the ped appears 15 units
            // ahead of the player and 3 units along the player's right vector, based on the
            // player's current facing.
            var pos12 = (character.Position + (character.ForwardVector * this.ped_spawn_distance)) + (character.RightVector * this.ped_LR_distance);

            // Spawn the Ped in front of the player
            var ped = World.CreatePed(anyPedModel, pos12, this.pedheading);
            this.temp_ped.Add(ped);

            // Within this method the list loses one entry and gains one, so if it held at most one
            // ped on entry, index 0 is the ped just created. Alpha 225 out of 255 makes it
            // slightly see-through. Collision and targeting are turned off so the preview neither
            // blocks nor can be aimed at.
            this.temp_ped[0].Alpha = 225;
            this.temp_ped[0].HasCollision = false;
            this.temp_ped[0].CanBeTargetted = false;

            // Resets the ped's clothing and body components to the model's default variation
            // through the native call.
            GTA.Native.Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, this.temp_ped[0].Handle);
        }

        // Make sure we mark the Models as no longer needed
        anyPedModel.MarkAsNoLongerNeeded();

        // The list is empty here when the model is not in the game files or is invalid. The old
        // preview is already deleted and nothing replaces it, so no task or weapon is applied.
        if (this.temp_ped.Count == 0)
        {
            return;
        }

        // Guard = 1, Wander = 2, Flee = 3, 4=Move to Vehicle
        int actionselection = Convert.ToInt32(anyActionItem);
        // Convert.ToInt32 throws FormatException for a non-numeric action item. Values other than
        // 1 to 4 match no case and leave the ped without an assigned task.
        switch (actionselection)
        {
            case 1:
                // Each case clears tasks immediately first, so the new task takes over at once
                // rather than after the current one winds down.
                this.temp_ped[0].Task.ClearAllImmediately();
                this.temp_ped[0].Task.GuardCurrentPosition();
                break;
            case 2:
                this.temp_ped[0].Task.ClearAllImmediately();
                this.temp_ped[0].Task.WanderAround();
                break;
            case 3:
                this.temp_ped[0].Task.ClearAllImmediately();
                // The ped flees from the player character as it is at the moment of the change.
                this.temp_ped[0].Task.FleeFrom(Game.Player.Character);
                break;
            case 4:
                this.temp_ped[0].Task.ClearAllImmediately();
                // EnterVehicle is called with no arguments, so the library's default decides the
                // vehicle and seat.
                this.temp_ped[0].Task.EnterVehicle();
                break;
        }

        // Matching is exact and case-sensitive on the list's text, and a name not listed here
        // gives no weapon. Every case gives 1000 rounds, equips the weapon immediately and marks
        // the ammo as loaded.
        switch (weapon)
        {
            case "Unarmed":
                // Unarmed still goes through Give, which makes bare fists the equipped weapon.
                this.temp_ped[0].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                break;
            case "Knife":
                this.temp_ped[0].Weapons.Give(WeaponHash.Knife, 1000, true, true);
                break;

            case "Dagger":
                this.temp_ped[0].Weapons.Give(WeaponHash.Dagger, 1000, true, true);
                break;

            case "Hatchet":
                this.temp_ped[0].Weapons.Give(WeaponHash.Hatchet, 1000, true, true);
                break;

            case "Nightstick":
                this.temp_ped[0].Weapons.Give(WeaponHash.Nightstick, 1000, true, true);
                break;

            case "Hammer":
                this.temp_ped[0].Weapons.Give(WeaponHash.Hammer, 1000, true, true);
                break;

            case "Bat":
                this.temp_ped[0].Weapons.Give(WeaponHash.Bat, 1000, true, true);
                break;

            case "GolfClub":
                this.temp_ped[0].Weapons.Give(WeaponHash.GolfClub, 1000, true, true);
                break;

            case "Crowbar":
                this.temp_ped[0].Weapons.Give(WeaponHash.Crowbar, 1000, true, true);
                break;

            case "Pistol":
                this.temp_ped[0].Weapons.Give(WeaponHash.Pistol, 1000, true, true);
                break;

            case "CombatPistol":
                this.temp_ped[0].Weapons.Give(WeaponHash.CombatPistol, 1000, true, true);
                break;

            case "APPistol":
                this.temp_ped[0].Weapons.Give(WeaponHash.APPistol, 1000, true, true);
                break;

            case "Pistol50":
                this.temp_ped[0].Weapons.Give(WeaponHash.Pistol50, 1000, true, true);
                break;

            case "SNSPistol":
                this.temp_ped[0].Weapons.Give(WeaponHash.SNSPistol, 1000, true, true);
                break;

            case "HeavyPistol":
                this.temp_ped[0].Weapons.Give(WeaponHash.HeavyPistol, 1000, true, true);
                break;

            case "VintagePistol":
                this.temp_ped[0].Weapons.Give(WeaponHash.VintagePistol, 1000, true, true);
                break;
            // Firearms from here on get the same 1000-round grant as the melee weapons above, so
            // ammo does not vary by weapon class.
            case "MicroSMG":
                this.temp_ped[0].Weapons.Give(WeaponHash.MicroSMG, 1000, true, true);
                break;

            case "SMG":
                this.temp_ped[0].Weapons.Give(WeaponHash.SMG, 1000, true, true);
                break;

            case "AssaultSMG":
                this.temp_ped[0].Weapons.Give(WeaponHash.AssaultSMG, 1000, true, true);
                break;

            case "CombatPDW":
                this.temp_ped[0].Weapons.Give(WeaponHash.CombatPDW, 1000, true, true);
                break;

            case "AssaultRifle":
                this.temp_ped[0].Weapons.Give(WeaponHash.AssaultRifle, 1000, true, true);
                break;

            case "CarbineRifle":
                this.temp_ped[0].Weapons.Give(WeaponHash.CarbineRifle, 1000, true, true);
                break;

            case "AdvancedRifle":
                this.temp_ped[0].Weapons.Give(WeaponHash.AdvancedRifle, 1000, true, true);
                break;

            case "BullpupRifle":
                this.temp_ped[0].Weapons.Give(WeaponHash.BullpupRifle, 1000, true, true);
                break;

            case "SpecialCarbine":
                this.temp_ped[0].Weapons.Give(WeaponHash.SpecialCarbine, 1000, true, true);
                break;

            case "Musket":
                this.temp_ped[0].Weapons.Give(WeaponHash.Musket, 1000, true, true);
                break;

            case "MG":
                this.temp_ped[0].Weapons.Give(WeaponHash.MG, 1000, true, true);
                break;

            case "CombatMG":
                this.temp_ped[0].Weapons.Give(WeaponHash.CombatMG, 1000, true, true);
                break;

            case "Gusenberg":
                this.temp_ped[0].Weapons.Give(WeaponHash.Gusenberg, 1000, true, true);
                break;

            case "PumpShotgun":
                this.temp_ped[0].Weapons.Give(WeaponHash.PumpShotgun, 1000, true, true);
                break;

            case "SawnOffShotgun":
                this.temp_ped[0].Weapons.Give(WeaponHash.SawnOffShotgun, 1000, true, true);
                break;

            case "AssaultShotgun":
                this.temp_ped[0].Weapons.Give(WeaponHash.AssaultShotgun, 1000, true, true);
                break;

            case "BullpupShotgun":
                this.temp_ped[0].Weapons.Give(WeaponHash.BullpupShotgun, 1000, true, true);
                break;

            case "HeavyShotgun":
                this.temp_ped[0].Weapons.Give(WeaponHash.HeavyShotgun, 1000, true, true);
                break;

            case "Railgun":
                this.temp_ped[0].Weapons.Give(WeaponHash.Railgun, 1000, true, true);
                break;

            case "StunGun":
                this.temp_ped[0].Weapons.Give(WeaponHash.StunGun, 1000, true, true);
                break;

            case "SniperRifle":
                this.temp_ped[0].Weapons.Give(WeaponHash.SniperRifle, 1000, true, true);
                break;

            case "HeavySniper":
                this.temp_ped[0].Weapons.Give(WeaponHash.HeavySniper, 1000, true, true);
                break;

            case "MarksmanRifle":
                this.temp_ped[0].Weapons.Give(WeaponHash.MarksmanRifle, 1000, true, true);
                break;

            case "GrenadeLauncher":
                this.temp_ped[0].Weapons.Give(WeaponHash.GrenadeLauncher, 1000, true, true);
                break;

            case "GrenadeLauncherSmoke":
                this.temp_ped[0].Weapons.Give(WeaponHash.GrenadeLauncherSmoke, 1000, true, true);
                break;

            case "HomingLauncher":
                this.temp_ped[0].Weapons.Give(WeaponHash.HomingLauncher, 1000, true, true);
                break;

            case "Firework":
                this.temp_ped[0].Weapons.Give(WeaponHash.Firework, 1000, true, true);
                break;

            case "RPG":
                this.temp_ped[0].Weapons.Give(WeaponHash.RPG, 1000, true, true);
                break;

            case "Minigun":
                this.temp_ped[0].Weapons.Give(WeaponHash.Minigun, 1000, true, true);
                break;

            // Thrown and placed items below use the same call and count as the guns.
            case "Grenade":
                this.temp_ped[0].Weapons.Give(WeaponHash.Grenade, 1000, true, true);
                break;

            case "StickyBomb":
                this.temp_ped[0].Weapons.Give(WeaponHash.StickyBomb, 1000, true, true);
                break;

            case "SmokeGrenade":
                this.temp_ped[0].Weapons.Give(WeaponHash.SmokeGrenade, 1000, true, true);
                break;

            case "BZGas":
                this.temp_ped[0].Weapons.Give(WeaponHash.BZGas, 1000, true, true);
                break;

            case "Molotov":
                this.temp_ped[0].Weapons.Give(WeaponHash.Molotov, 1000, true, true);
                break;

            case "ProximityMine":
                this.temp_ped[0].Weapons.Give(WeaponHash.ProximityMine, 1000, true, true);
                break;

            case "Snowball":
                this.temp_ped[0].Weapons.Give(WeaponHash.Snowball, 1000, true, true);
                break;

            case "FireExtinguisher":
                this.temp_ped[0].Weapons.Give(WeaponHash.FireExtinguisher, 1000, true, true);
                break;

            // Last case. A weapon name added to the menu list needs a matching case here with its
            // WeaponHash, or the preview is left without it.
            case "PetrolCan":
                this.temp_ped[0].Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);
                break;
        }
    }
}
