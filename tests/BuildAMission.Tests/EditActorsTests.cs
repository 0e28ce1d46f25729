/*
 * Tests for editing placed actors. EditActor places two actors, opens Edit Actors and steps the
 * Actor item to an index; Change then moves to one item and presses Right or Left. Settings pairs
 * each edit item with the per-actor list it should write and the value expected after one Right
 * step. The tests check that only the chosen index changes and that the weapon and clothing change
 * on the ped at once. They also check that an index past the last actor changes nothing, and that
 * Objective picks which list (my_peds0 or my_peds3) is edited.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using Xunit;

// Editing and re-dressing placed actors (DeleteActorsMenu).
public class EditActorsTests
{
    // Places two actors (the placement puts them in the first objective, list value 0) through
    // the actor menu, opens the edit menu and picks the actor at position `actor`.
    static Session EditActor(int actor)
    {
        var game = new Session().Start();
        game.Press(Keys.F5);
        game.GoTo("Actors");
        // The first Return opens the actor menu and each of the next two places an actor; Back
        // leaves that menu so Edit Actors can be reached.
        game.Press(Keys.Return, Keys.Return, Keys.Return, Keys.Back);
        game.GoTo("Edit Actors");
        game.Press(Keys.Return);
        game.GoTo("Actor");
        // The index counts from 0: EditActor(1) picks the second actor, and EditActor(2) is one
        // past the two that were placed.
        for (int i = 0; i < actor; i++) game.Press(Keys.Right);
        return game;
    }

    static void Change(Session game, string item, int steps = 1)
    {
        game.GoTo(item);
        // The sign of steps picks the direction and its size the number of presses, so -1 is one
        // Left and 0 presses nothing.
        for (int i = 0; i < System.Math.Abs(steps); i++) game.Press(steps > 0 ? Keys.Right : Keys.Left);
    }

    /// <summary>
    /// Each expected value is boxed and compared with Equals, so its type must match the list's
    /// element type. For example, 20f matches a float list, 20 would not, and "True" means that
    /// list holds strings.
    /// </summary>
    static readonly (string item, string field, object value)[] Settings =
    {
        ("Relationship", "my_peds_group_0", 1), ("Outfit", "my_peds_variation0", "Random"),
        ("Accuracy", "my_peds_Accuracy0", 10), ("Health", "my_peds_Health0", 150), ("Armour", "my_peds_Armour0", 10),
        ("Invincible", "my_peds_Invincible0", "True"), ("Group Number", "my_peds_group_numb0", 1),
        ("Driving Speed", "my_peds_DrivingSpeed0", 20f), ("Driving Style", "my_peds_DrivingStyle0", "AvoidTraffic"),
        ("Seat", "my_peds_seatpos0", 0), ("Follow Distance", "my_peds_VecFallowDist0", 2f),
        ("Combat Range", "my_peds_CombatEngaugeRange0", 10f), ("Combat Ability", "my_peds_Combat_Ability0", 5f),
        ("Guard Range", "my_peds_GuardRange0", 10f), ("Seeing Range", "my_peds_seeingRange0", 10f),
        ("Hearing Range", "my_peds_hearingRange0", 10f), ("Can Leave Guard Range", "my_peds_CanLeaveGuardRange0", "True"),
        ("Scenario", "my_peds_senario0", "WORLD_HUMAN_GUARD_STAND"), ("Waypoint", "my_peds_waypoint0", 1),
    };

    /// <summary>
    /// Flattens every settings list, plus my_peds_task0, into one sequence in field order, so any
    /// write to any index shows up as a difference.
    /// </summary>
    static List<object> Stored(Session game) =>
        Settings.Select(s => s.field).Concat(new[] { "my_peds_task0" }).SelectMany(f => game.Field<IList>(f).Cast<object>()).ToList();

    [Fact]
    public void ChangingASettingStoresItForTheChosenActorAndTheWeaponIsSwappedAtOnce()
    {
        using (var game = EditActor(1))
        {
            var peds = game.Field<List<Ped>>("my_peds0");
            // These are the first actor's values before any edit, compared again after all edits.
            var first = Settings.Select(s => game.Field<IList>(s.field)[0]).ToList();
            foreach (var s in Settings)
            {
                Change(game, s.item);
                // One step on an item must store the value at index 1, the second actor, right
                // after the press.
                Assert.Equal(s.value, game.Field<IList>(s.field)[1]);
            }
            // The range items show their marker at the spot where both actors were placed, 15
            // units ahead of the start position.
            Assert.Contains("marker: VerticalCylinder at 100,215,30", game.Screen);
            // None of the edits touched index 0, so the first actor keeps every setting.
            Assert.Equal(first, Settings.Select(s => game.Field<IList>(s.field)[0]).ToList());

            Change(game, "Task List");
            Change(game, "Task (List 2)", 5);
            // Switching Task List enables List 2; five steps there store 5 for the second actor,
            // while the first keeps 0.
            Assert.Equal(new[] { 0, 5 }, game.Field<List<int>>("my_peds_task0"));

            Change(game, "Weapon", 9);
            // The weapon is swapped on the ped as soon as the value changes, and only on the
            // chosen actor.
            Assert.Equal(WeaponHash.Pistol, peds[1].Weapons.Current.Hash);
            Assert.Equal(WeaponHash.Unarmed, peds[0].Weapons.Current.Hash);
        }
    }

    [Fact]
    public void ChangingAClothingListRedressesTheActorAndSaysWhetherTheChoiceIsAvailable()
    {
        using (var game = EditActor(1))
        {
            var peds = game.Field<List<Ped>>("my_peds0");
            // Two Face steps give component 0 the pair {2, 0} and report the choice as Available.
            Change(game, "Face", 2);
            Assert.Equal(new[] { 2, 0 }, peds[1].Components[0]);
            Assert.Contains("description: ~g~Available", game.Screen);
            Change(game, "Face Texture", -1);
            Assert.Contains("description: ~r~Not Available", game.Screen);
            // A Face Texture step that is Not Available leaves component 0 as it was.
            Assert.Equal(new[] { 2, 0 }, peds[1].Components[0]);

            Change(game, "Hat", 3);
            Change(game, "Ears", 4);
            Assert.Equal(new[] { 3, 0 }, peds[1].Props[0]);
            // Hat (3 steps) and Ears (4 steps) land in Props 0 and 2, while the first actor still
            // has no props.
            Assert.Equal(new[] { 4, 0 }, peds[1].Props[2]);
            Assert.Equal(new[] { 2, 0 }, peds[1].Components[0]);
            Assert.Contains("description: ~g~Available", game.Screen);
            Assert.Empty(peds[0].Props);
        }
    }

    [Fact]
    public void AnActorIndexPastTheLastPlacedActorChangesNothing()
    {
        using (var game = EditActor(2))
        {
            var peds = game.Field<List<Ped>>("my_peds0");
            // This snapshot is taken before any edit aimed at the missing third actor.
            var stored = Stored(game);
            foreach (var s in Settings) Change(game, s.item);
            Change(game, "Task List");
            Change(game, "Task (List 2)");
            Change(game, "Weapon", 9);
            Change(game, "Face", 2);
            Change(game, "Ears", 4);
            // After every kind of edit, the stored lists, the weapons, the props and component 0
            // equal the snapshot, and no availability text was shown.
            Assert.Equal(stored, Stored(game));
            Assert.All(peds, p => Assert.Equal(WeaponHash.Unarmed, p.Weapons.Current.Hash));
            Assert.All(peds, p => Assert.Empty(p.Props));
            Assert.DoesNotContain(peds, p => p.Components.TryGetValue(0, out int[] c) && c[0] == 2);
            Assert.DoesNotContain("Available", game.Screen);
        }
    }

    [Fact]
    public void AnActorIsPlacedInTheObjectiveChosenInTheActorMenuAndEditedThere()
    {
        using (var game = new Session().Start())
        {
            game.Press(Keys.F5);
            game.GoTo("Actors");
            // The first Return opens the actor menu and the second places the first actor in
            // objective 0.
            game.Press(Keys.Return, Keys.Return);
            Change(game, "Objective", 3);
            // Up leaves Objective (now set to 3) for an item whose Return places the second actor,
            // which therefore lands in my_peds3.
            game.Press(Keys.Up, Keys.Return, Keys.Back);
            game.GoTo("Edit Actors");
            game.Press(Keys.Return);
            Change(game, "Objective", 3);
            // With Objective at 3, the Weapon step reaches the first actor of my_peds3, giving b
            // the knife while a stays unarmed.
            Change(game, "Weapon");
            Ped a = game.Field<List<Ped>>("my_peds0")[0], b = game.Field<List<Ped>>("my_peds3")[0];
            Assert.Equal(WeaponHash.Knife, b.Weapons.Current.Hash);
            Assert.Equal(WeaponHash.Unarmed, a.Weapons.Current.Hash);
            Change(game, "Objective", -3);
            Change(game, "Weapon");
            // Going back 3 steps selects objective 0's list again, and this Weapon step arms a
            // with the dagger.
            Assert.Equal(WeaponHash.Dagger, a.Weapons.Current.Hash);
        }
    }
}
