/*
 * Checks the mission settings menus through Session.Press and reads the results from the world,
 * the host's log and the script's private fields. Creating a mission resets the map and the
 * player. Weather and time are stored for later while the radio applies at once, and music and
 * text messages are previewed and then stored per objective.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using Xunit;

public class MissionSettingsTests
{
    /// <summary>
    /// Creating a mission clears every entity but the player, lifts the player to z 480 and makes
    /// them invisible, and sets clear weather at a paused noon; Create, Load and Test Mission then
    /// show as disabled.
    /// </summary>
    [Fact]
    public void CreatingANewMissionClearsTheMapAndLiftsAndHidesThePlayer()
    {
        using (var game = new Session())
        {
            game.Start();
            World.CreatePed(new Model("a_m_y_hipster_01"), new Vector3(110, 200, 30));
            World.CreateVehicle(new Model("adder"), new Vector3(120, 200, 30), 0);
            var screen = game.Press(Keys.F5, Keys.Down, Keys.Return, Keys.Up, Keys.Return);
            // The cleanup is expected to play the FocusOut sound exactly three times.
            Assert.Equal(3, screen.Count(l => l == "sound: FocusOut HintCamSounds"));
            Assert.Equal(new Entity[] { Host.PlayerPed }, Host.Entities);
            Assert.Equal(480, Host.PlayerPed.Position.Z);
            Assert.Equal(0, Host.PlayerPed.Alpha);
            Assert.Equal(Weather.Clear, World.Weather);
            Assert.Equal(new System.TimeSpan(12, 0, 0), Host.ClockTime);
            Assert.True(Host.ClockPaused);
            Assert.Contains("> Create New Mission (disabled)", game.Screen);
            game.Press(Keys.Back);
            Assert.Contains("Load Mission (disabled)", game.Screen);
            Assert.Contains("Test Mission (disabled)", game.Screen);
        }
        // A second session takes another path through the menu and expects ExtraSunny weather with
        // the clock left running, so the paused noon comes only from creating a mission.
        using (var game = new Session())
        {
            game.Start();
            game.Press(Keys.F5, Keys.Up, Keys.Return, Keys.Down, Keys.Down, Keys.Return, Keys.Up, Keys.Return);
            Assert.Equal(Weather.ExtraSunny, World.Weather);
            Assert.False(Host.ClockPaused);
        }
    }

    [Fact]
    public void MissionSettingsAreStoredAndTheRadioPlaysAtOnce()
    {
        using (var game = new Session())
        {
            game.Start();
            game.Press(Keys.F5, Keys.Down, Keys.Return, Keys.Right, Keys.Down, Keys.Left, Keys.Down, Keys.Right, Keys.Down, Keys.Right, Keys.Right);
            // Weather and time are only stored, as strings; the world keeps ExtraSunny while the
            // radio change applies at once.
            Assert.Equal("Clear", game.Field<string>("SetWeather"));
            Assert.Equal("11", game.Field<string>("SetTime"));
            Assert.Equal(RadioStation.NonStopPopFM, Game.RadioStation);
            // The wanted level field is read as object and compared with the string "1".
            Assert.Equal("1", game.Field<object>("SetMissionWantedLevel"));
            Assert.Equal(Weather.ExtraSunny, World.Weather);
        }
    }

    [Fact]
    public void MusicIsPreviewedStoppedAndAssignedToAnObjective()
    {
        using (var game = new Session())
        {
            game.Start();
            game.Press(Keys.F5, Keys.Down, Keys.Down, Keys.Down, Keys.Return, Keys.Right);
            // Return on a track previews it, logging exactly one music event.
            Assert.Equal(new[] { "music: MP_DM_START_ALL" }, game.Press(Keys.Return));
            Assert.Equal(new[] { "music: SOL2_STOP" }, game.Press(Keys.Down, Keys.Down, Keys.Return));
            game.Press(Keys.Down, Keys.Right, Keys.Right, Keys.Right, Keys.Return);
            // Three Rights pick objective 3, so only objective_music3 gets the file and
            // objective_music0 stays null.
            Assert.Equal("MP_DM_START_ALL", game.Field<buildamission.Music>("objective_music3").File);
            Assert.Null(game.Field<buildamission.Music>("objective_music0").File);
        }
    }

    [Fact]
    public void TextMessagesArePreviewedAddedUpToFiveAndDeleted()
    {
        using (var game = new Session())
        {
            game.Start();
            // The sender, subject and message prompts take the answers in order; once the queue is
            // empty, UserInput returns an empty string.
            game.Answers.Enqueue("Lester");
            game.Answers.Enqueue("The job");
            game.Answers.Enqueue("Meet me");
            game.Press(Keys.F5, Keys.Down, Keys.Down, Keys.Down, Keys.Down, Keys.Return);
            game.Press(Keys.Return, Keys.Down, Keys.Return, Keys.Down, Keys.Return, Keys.Down, Keys.Down, Keys.Right);
            var screen = game.Press(Keys.Up, Keys.Return);
            // The preview shows the default red color as ~r~ and plays the arrival tone.
            Assert.Equal(new[] { "notify: Lester | ~c~The job | ~r~Meet me", "sound: Text_Arrive_Tone Phone_SoundSet_Default" }, screen);
            game.Press(Keys.Down, Keys.Down);
            // Adding a message logs nothing, so of the six presses only the one past five logs the
            // limit subtitle.
            screen = game.Press(Keys.Return, Keys.Return, Keys.Return, Keys.Return, Keys.Return, Keys.Return);
            Assert.Equal(new[] { "subtitle: ~r~Max Text messages For This Objective." }, screen);
            var messages = game.Field<List<string>>("my_text_message_message0");
            Assert.Equal(5, messages.Count);
            Assert.Equal("Red", game.Field<List<string>>("my_text_color_color0")[0]);
            // Each stored message keeps the answered sender, through to the fifth entry.
            Assert.Equal("Lester", game.Field<List<string>>("my_text_message_sender0")[4]);
            game.Press(Keys.Down, Keys.Return);
            // Deleting shrinks the same list instance that was read before.
            Assert.Equal(4, messages.Count);
        }
    }
}
