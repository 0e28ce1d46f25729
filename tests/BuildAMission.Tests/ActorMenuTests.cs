/*
 * Tests for the actor editor and the kill-actor objective menu. Each test opens a menu through
 * Open, presses keys, then checks the peds in Host.Entities and the lines in game.Screen. Actors()
 * leaves out the player, so only peds the script spawned are counted. A see-through preview (Alpha
 * 225) and a placed actor (Alpha 255) are told apart by Alpha. The script's stored lists, such as
 * my_peds0, are read back with game.Field.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using Xunit;

// The actor editor (actorMenu) and the kill-actor objective (ActorObjectiveMenu).
public class ActorMenuTests
{
    /// <summary>
    /// Opens the session with F5, moves to the named item and presses Return, so the test starts
    /// inside that menu; callers dispose the session with using.
    /// </summary>
    static Session Open(string menu)
    {
        var game = new Session().Start();
        game.Press(Keys.F5);
        game.GoTo(menu);
        game.Press(Keys.Return);
        return game;
    }

    /// <summary>
    /// The player ped is always in Host.Entities, so leaving it out makes Assert.Single count only
    /// the script's previews and actors.
    /// </summary>
    static Ped[] Actors() => Host.Entities.OfType<Ped>().Where(p => p != Host.PlayerPed).ToArray();

    [Fact]
    public void ChangingAModelShowsASeeThroughPreviewAndCustomClothingSaysWhatIsAvailable()
    {
        using (var game = Open("Actors"))
        {
            // A single Right on the opening item must spawn exactly one preview ped, with model
            // g_m_y_famca_01, Alpha 225 and no collision.
            game.Press(Keys.Right);
            Ped preview = Assert.Single(Actors());
            Assert.Equal(new Model("g_m_y_famca_01"), preview.Model);
            Assert.Equal(225, preview.Alpha);
            Assert.False(preview.HasCollision);
            // This is exact Vector3 equality, so the preview must stand exactly 15 units along the
            // player's forward vector.
            Assert.Equal(Host.PlayerPed.Position + Host.PlayerPed.ForwardVector * 15, preview.Position);

            game.GoTo("Outfit");
            // Assert.Single after two Outfit steps proves each change replaces the preview rather
            // than adding a second one.
            game.Press(Keys.Right, Keys.Right);
            preview = Assert.Single(Actors());
            game.GoTo("Face");
            game.Press(Keys.Left);
            Assert.Contains("description: ~r~Not Available", game.Screen);
            game.Press(Keys.Right, Keys.Right);
            Assert.Contains("description: ~g~Available", game.Screen);
            // Left then Right, Right on Face ends with component 0 holding {1, 0}, checked on the
            // preview found after the Outfit change.
            Assert.Equal(new[] { 1, 0 }, preview.Components[0]);
        }
    }

    [Fact]
    public void TheTaskListChoiceGreysTheOtherListAndARangeChangeShowsItsMarkerForAWhile()
    {
        using (var game = Open("Actors"))
        {
            // By default Task (List 2) is greyed; one Right on Task List flips the greying to List
            // 1 and clears it from List 2.
            Assert.Contains("Task (List 2) (disabled)", game.Screen);
            game.GoTo("Task List");
            game.Press(Keys.Right);
            Assert.Contains("Task (List 1) (disabled)", game.Screen);
            Assert.DoesNotContain("Task (List 2) (disabled)", game.Screen);

            game.GoTo("Gangs");
            game.Press(Keys.Right);
            game.GoTo("Guard Range");
            game.Press(Keys.Right);
            // 100,215,30 is Host.StartPosition (100,200,30) plus 15 on Y, the spot where the
            // preview stands.
            Assert.Contains("marker: VerticalCylinder at 100,215,30", game.Screen);
            // Counted in Host.Tick frames of 33 ms, 160 ticks would be 5280 ms of game time; the
            // marker must be gone by then.
            game.Ticks(160);
            Assert.DoesNotContain("marker:", game.Screen);
        }
    }

    [Fact]
    public void EnterOnAModelPlacesTheActorWithItsSettingsAndShowsAFreshPreview()
    {
        using (var game = Open("Actors"))
        {
            game.GoTo("Weapon");
            // Nine Right steps on Weapon reach the pistol asserted below.
            for (int i = 0; i < 9; i++) game.Press(Keys.Right);
            game.GoTo("Relationship");
            // One Right on Relationship gives the red "Enemy" blip and group value 1 asserted
            // below.
            game.Press(Keys.Right);
            game.GoTo("Gangs");
            // Return on Gangs with no step taken places a g_m_y_ballaeast_01 actor, so two
            // non-player peds follow: the opaque actor and a fresh preview.
            game.Press(Keys.Return);

            Ped actor = Assert.Single(Actors(), p => p.Alpha == 255);
            Assert.Equal(new Model("g_m_y_ballaeast_01"), actor.Model);
            Assert.Equal(WeaponHash.Pistol, actor.Weapons.Current.Hash);
            Assert.Equal(BlipColor.Red, actor.CurrentBlip.Color);
            Assert.Equal("Enemy", actor.CurrentBlip.Name);
            Assert.Single(Actors(), p => p.Alpha == 225);
            // The placed ped is the only entry of my_peds0, and the lists beside it hold its group
            // 1 and its unchanged accuracy 60.
            Assert.Equal(actor, Assert.Single(game.Field<List<Ped>>("my_peds0")));
            Assert.Equal(new[] { 1 }, game.Field<List<int>>("my_peds_group_0"));
            Assert.Equal(new[] { 60 }, game.Field<List<int>>("my_peds_Accuracy0"));
        }
    }

    [Fact]
    public void EnterOnTheObjectiveActorListAsksForTheTextAndAddsTheObjective()
    {
        using (var game = Open("Kill Actor Objective"))
        {
            game.GoTo("Gangs");
            game.Press(Keys.Right);
            Assert.Single(Actors(), p => p.Alpha == 225);
            // The answer is queued before Return, because that press asks for the objective text.
            game.Answers.Enqueue("Take out the dealer");
            // Press returns the screen lines of that press, which must show the notification with
            // the queued text.
            var screen = game.Press(Keys.Return);
            Assert.Contains("notify: Take out the dealer", screen);
            // Adding the objective removes the preview, so no ped with Alpha 225 is left.
            Assert.DoesNotContain(Actors(), p => p.Alpha == 225);
            Assert.Equal(new[] { 1 }, game.Field<List<int>>("ObjectiveNumber"));
        }
    }
}
