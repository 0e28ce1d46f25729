/*
 * Each test builds its own Session and seeds saved missions with Mission before Start. It then
 * drives the menu with key presses and checks the screen text, Host.Frame and named values such as
 * TITLE and modActivated.
 */
using System.Windows.Forms;
using GTA;
using Xunit;

public class StartTests
{
    [Fact]
    public void TheKeyOpensTheMissionListWithEverySavedMission()
    {
        using (var game = new Session())
        {
            game.Mission("Alpha", "Objectives.txt", "");
            game.Mission("Bravo", "Objectives.txt", "");
            game.Start();
            // F5 followed by Return opens the mission list, which shows each seeded name.
            game.Press(Keys.F5, Keys.Return);
            Assert.Contains("Alpha", game.Screen);
            Assert.Contains("Bravo", game.Screen);
            // A second F5 closes the menus, leaving nothing in Host.Frame.
            game.Press(Keys.F5);
            Assert.Empty(Host.Frame);
        }
    }

    [Fact]
    public void LoadingAMissionFromTheListMakesItTheActiveMission()
    {
        using (var game = new Session())
        {
            game.Mission("Alpha", "Objectives.txt", "");
            game.Start();
            // Down moves past the first row, the one Return alone uses for a random pick, and
            // lands on Alpha. Press returns what was shown during the presses.
            var screen = game.Press(Keys.F5, Keys.Return, Keys.Down, Keys.Return);
            Assert.Equal(new[] { "subtitle: Loading....", "fade out", "fade in" }, screen);
            Assert.Empty(Host.Frame);
            Assert.Equal("Alpha", game.Field<string>("TITLE"));
            Assert.True(game.Field<bool>("modActivated"));
        }
    }

    [Fact]
    public void ARandomMissionIsOneOfTheSavedOnesAndNoneWithoutMissions()
    {
        using (var game = new Session())
        {
            game.Mission("Alpha", "Objectives.txt", "");
            game.Mission("Bravo", "Objectives.txt", "");
            game.Start();
            game.Press(Keys.F5, Keys.Return, Keys.Return);
            Assert.Contains(game.Field<string>("TITLE"), new[] { "Alpha", "Bravo" });
            Assert.True(game.Field<bool>("modActivated"));
        }
        using (var game = new Session())
        {
            // With no saved missions, the random row activates nothing.
            game.Start();
            game.Press(Keys.F5, Keys.Return, Keys.Return);
            Assert.False(game.Field<bool>("modActivated"));
        }
    }
}
