/*
 * Swaps the weapon of one placed actor when the player changes the weapon list in the
 * actor-deletion menu. The handler reads three list selections (the weapon name, the objective
 * group and the actor within that group), picks that group's list of peds and finds the actor in
 * it. It then removes the actor's current weapon and gives the chosen one. The static table turns
 * the list's text into a weapon hash.
 */
using System.Collections.Generic;
using GTA;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{
    /// <summary>
    /// Keys must match the weapon list's item text exactly, because the handler looks them up with
    /// the item's ToString result. A name missing from this table gives the actor no new weapon.
    /// </summary>
    private static readonly Dictionary<string, WeaponHash> ActorEditWeapons = new Dictionary<string, WeaponHash>
    {
        { "Unarmed", WeaponHash.Unarmed },
        { "Knife", WeaponHash.Knife },
        { "Dagger", WeaponHash.Dagger },
        { "Hatchet", WeaponHash.Hatchet },
        { "Nightstick", WeaponHash.Nightstick },
        { "Hammer", WeaponHash.Hammer },
        { "Bat", WeaponHash.Bat },
        { "GolfClub", WeaponHash.GolfClub },
        { "Crowbar", WeaponHash.Crowbar },
        { "Pistol", WeaponHash.Pistol },
        { "CombatPistol", WeaponHash.CombatPistol },
        { "APPistol", WeaponHash.APPistol },
        { "Pistol50", WeaponHash.Pistol50 },
        { "SNSPistol", WeaponHash.SNSPistol },
        { "HeavyPistol", WeaponHash.HeavyPistol },
        { "VintagePistol", WeaponHash.VintagePistol },
        { "MicroSMG", WeaponHash.MicroSMG },
        { "SMG", WeaponHash.SMG },
        { "AssaultSMG", WeaponHash.AssaultSMG },
        { "CombatPDW", WeaponHash.CombatPDW },
        { "AssaultRifle", WeaponHash.AssaultRifle },
        { "CarbineRifle", WeaponHash.CarbineRifle },
        { "AdvancedRifle", WeaponHash.AdvancedRifle },
        { "BullpupRifle", WeaponHash.BullpupRifle },
        { "SpecialCarbine", WeaponHash.SpecialCarbine },
        { "Musket", WeaponHash.Musket },
        { "MG", WeaponHash.MG },
        { "CombatMG", WeaponHash.CombatMG },
        { "Gusenberg", WeaponHash.Gusenberg },
        { "PumpShotgun", WeaponHash.PumpShotgun },
        { "SawnOffShotgun", WeaponHash.SawnOffShotgun },
        { "AssaultShotgun", WeaponHash.AssaultShotgun },
        { "BullpupShotgun", WeaponHash.BullpupShotgun },
        { "HeavyShotgun", WeaponHash.HeavyShotgun },
        { "Railgun", WeaponHash.Railgun },
        { "StunGun", WeaponHash.StunGun },
        { "SniperRifle", WeaponHash.SniperRifle },
        { "HeavySniper", WeaponHash.HeavySniper },
        { "MarksmanRifle", WeaponHash.MarksmanRifle },
        { "GrenadeLauncher", WeaponHash.GrenadeLauncher },
        { "GrenadeLauncherSmoke", WeaponHash.GrenadeLauncherSmoke },
        { "HomingLauncher", WeaponHash.HomingLauncher },
        { "Firework", WeaponHash.Firework },
        { "RPG", WeaponHash.RPG },
        { "Minigun", WeaponHash.Minigun },
        { "Grenade", WeaponHash.Grenade },
        { "StickyBomb", WeaponHash.StickyBomb },
        { "SmokeGrenade", WeaponHash.SmokeGrenade },
        { "BZGas", WeaponHash.BZGas },
        { "Molotov", WeaponHash.Molotov },
        { "ProximityMine", WeaponHash.ProximityMine },
        { "Snowball", WeaponHash.Snowball },
        { "FireExtinguisher", WeaponHash.FireExtinguisher },
        { "PetrolCan", WeaponHash.PetrolCan },
        { "Bottle", WeaponHash.Bottle },
        { "SwitchBlade", WeaponHash.SwitchBlade },
        { "FlareGun", WeaponHash.FlareGun },
        { "MarksmanPistol", WeaponHash.MarksmanPistol },
        { "Revolver", WeaponHash.Revolver },
        { "CompactRifle", WeaponHash.CompactRifle },
        { "DoubleBarrelShotgun", WeaponHash.DoubleBarrelShotgun },
        { "KnuckleDuster", WeaponHash.KnuckleDuster },
        { "Machete", WeaponHash.Machete },
        { "MachinePistol", WeaponHash.MachinePistol },
        { "Flashlight", WeaponHash.Flashlight },
        { "Ball", WeaponHash.Ball },
        { "Flare", WeaponHash.Flare }
    };

    public void OnEditActorWeaponListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Only a change to the weapon list inside DeleteActorsMenu continues. Changes to other
        // lists, or lists in other menus routed here, are ignored.
        if (sender != DeleteActorsMenu || list != actorsEditWeponListItem)
        {
            return;
        }

        // The item at the list's current index is read, not the handler's index argument.
        string weaponName = actorsEditWeponListItem.IndexToItem(actorsEditWeponListItem.Index).ToString();
        // The objective list's item value is used as the position in the group array below.
        int objectiveIndex = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
        int actorIndex = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);

        // The array has twenty groups, so valid objective values run from 0 to 19. It is rebuilt
        // on each call from the current fields.
        var objectiveGroups = new[]
        {
            my_peds0, my_peds1, my_peds2, my_peds3, my_peds4,
            my_peds5, my_peds6, my_peds7, my_peds8, my_peds9,
            my_peds10, my_peds11, my_peds12, my_peds13, my_peds14,
            my_peds15, my_peds16, my_peds17, my_peds18, my_peds19
        };
        // An objective value outside 0 to 19 would index past the array, so the method returns
        // without changing anything.
        if (objectiveIndex < 0 || objectiveIndex >= objectiveGroups.Length)
        {
            return;
        }

        var peds = objectiveGroups[objectiveIndex];
        // The group must be non-empty and the actor value must not pass its last position. For
        // example, with 3 peds an actor value of 2 passes and 3 is skipped.
        if (peds.Count > 0 && actorIndex <= peds.Count - 1)
        {
            // The current weapon is removed before the lookup, so an unmatched name still leaves
            // the actor without it.
            peds[actorIndex].Weapons.Remove(peds[actorIndex].Weapons.Current);
            WeaponHash hash;
            if (weaponName != null && ActorEditWeapons.TryGetValue(weaponName, out hash))
            {
                // Gives 1000 rounds and equips the weapon at once, so the actor holds the chosen
                // weapon immediately.
                peds[actorIndex].Weapons.Give(hash, 1000, true, true);
            }
        }
    }
}
