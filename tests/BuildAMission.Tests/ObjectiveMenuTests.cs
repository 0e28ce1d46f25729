/*
 * Walks the objective and placement editor menus and checks what each action spawns, records or
 * draws. Select and Open move to items by their text, so the tests depend on labels rather than
 * positions. Results come from Host.Frame, the host's entity, blip and checkpoint lists, and the
 * script's list fields, whose names end in an objective, sequence or cutscene number. Placement
 * happens at the marker point 100,215,30, and several lists are checked with one press past their
 * limit.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using Xunit;

public class ObjectiveMenuTests
{
    // Selects each item by its text (moving down to it) and presses Enter on it.
    static List<string> Select(Session game, params string[] path)
    {
        var screen = new List<string>();
        foreach (string text in path)
        {
            // GoTo gives up after 100 presses, so for an unknown label the Return acts wherever
            // the selection stopped.
            screen.AddRange(game.GoTo(text));
            screen.AddRange(game.Press(Keys.Return));
        }
        return screen;
    }

    /// <summary>
    /// Starts a session, opens the menu with F5 and enters the path; no mission files are written.
    /// </summary>
    static Session Open(params string[] path)
    {
        var game = new Session().Start();
        game.Press(Keys.F5);
        Select(game, path);
        return game;
    }

    [Fact]
    public void EnteringAnObjectiveOrPlacementSubmenuArmsThePlacementMarker()
    {
        using (var game = Open("Objectives"))
        {
            // The marker only appears once an objective submenu is entered.
            Assert.DoesNotContain(Host.Frame, l => l.StartsWith("marker:"));
            Select(game, "Go To Actor");
            Assert.Contains("menu: Build A Mission | ~b~GO TO ACTOR | 1/4", Host.Frame);
            Assert.Contains("marker: UpsideDownCone at 100,215,30", Host.Frame);
            Assert.Equal(WeaponHash.Unarmed, Game.Player.Character.Weapons.Current.Hash);
            // F5 closes the menu, after which nothing is drawn.
            game.Press(Keys.F5);
            Assert.Empty(Host.Frame);
        }
        using (var game = Open("Placement", "Waypoints"))
        {
            Assert.Contains("marker: UpsideDownCone at 100,215,30", Host.Frame);
        }
    }

    [Fact]
    public void EachObjectiveAsksForItsTextAndIsAddedWithItsNumberUpToTheLimit()
    {
        using (var game = Open("Objectives"))
        {
            // These ten kinds add through a text prompt; five of them are deliver kinds, which
            // matches the five checkpoints expected later.
            var kinds = new[] { "Go To Actor", "Deliver Actor", "Collect Vehicle (Tow Truck)", "Deliver Vehicle (Tow Truck)", "Collect Vehicle (Trailer)",
                "Deliver Vehicle (Trailer)", "Collect Vehicle (Cargobob)", "Deliver Vehicle (Cargobob)", "Collect Container (Cargobob)", "Deliver Container (Cargobob)" };
            var objectives = game.Field<List<int>>("ObjectiveNumber");
            var tasks = game.Field<List<int>>("my_Objectivepeds_Task");
            foreach (string kind in kinds)
            {
                Select(game, kind);
                game.Press(Keys.Right, Keys.Right);
                game.Answers.Enqueue(kind);
                Assert.Contains("notify: " + kind, game.Press(Keys.Return));
                // Objective numbers count from 1, so the last number equals the list length, and
                // each of these kinds records task 2.
                Assert.Equal(objectives.Count, objectives.Last());
                Assert.Equal(2, tasks.Last());
                game.Press(Keys.Back);
            }
            // the deliver objectives mark their destination
            Assert.Equal(5, Host.Checkpoints.Count);

            Select(game, "Collect Pickup");
            game.Press(Keys.Right);
            // Choosing a pickup type spawns its prop as a preview.
            Assert.Equal(new Model("prop_cash_case_01"), Host.Entities.OfType<Prop>().Single().Model);
            game.Answers.Enqueue("Grab the cash");
            Assert.Contains("notify: Grab the cash", game.Press(Keys.Return));
            // Collect Pickup becomes the eleventh objective and records task 0.
            Assert.Equal(new[] { 11, 0 }, new[] { objectives.Count, tasks.Last() });
            game.Press(Keys.Back);

            Select(game, "Leave Area", "Add Objective");
            while (objectives.Count < 20) game.Press(Keys.Return);
            Assert.Contains("subtitle: ~r~Max objectives limmit reached", game.Press(Keys.Return));
            Assert.Equal(20, objectives.Count);
        }
    }

    [Fact]
    public void TheDeliverVehicleTextShowsInTheItemsDescription()
    {
        using (var game = Open("Objectives", "Deliver Vehicle Text"))
        {
            game.Answers.Enqueue("Bring the van");
            game.Press(Keys.Return);
            // The description quotes the entered text after the fallback notice.
            Assert.Contains("  description: ~w~If left Blank ~g~Collect ~w~the ~b~Vehicle. ~w~Will Be Used. Currently Entered Text =Bring the van", Host.Frame);
        }
    }

    [Fact]
    public void CargobobPropsArePreviewedPlacedWithAPackageBlipKeptPerObjectiveAndTheLastDeleted()
    {
        using (var game = Open("Placement", "Cargobob Props"))
        {
            game.Press(Keys.Down, Keys.Right, Keys.Down, Keys.Right, Keys.Right, Keys.Up, Keys.Up, Keys.Right);
            Prop preview = Host.Entities.OfType<Prop>().Single();
            Assert.Equal(new Model("prop_container_05a"), preview.Model);
            game.Press(Keys.Return);
            // Placing removes the preview and puts a fresh prop at the marker.
            Assert.False(preview.Exists());
            var props = game.Field<List<Prop>>("my_cargobob_Props1");
            Prop placed = props.Single();
            Assert.Equal(new Model("prop_container_05a"), placed.Model);
            Assert.Equal(new Vector3(100, 215, 30), placed.Position);
            Assert.Equal("Package Blue", placed.CurrentBlip.Sprite + " " + placed.CurrentBlip.Color);
            // The lists for objective 1 keep group 2 and the model name alongside the prop.
            Assert.Equal(2, game.Field<List<int>>("my_cargobob_Props_gruop1").Single());
            Assert.Equal("prop_container_05a", game.Field<List<string>>("my_cargobob_Props_model1").Single());
            // a new preview stands where the placed one is
            Assert.Equal(2, Host.Entities.OfType<Prop>().Count());

            // Deleting removes both the prop in the world and its list entry.
            Select(game, "Delete Last Prop");
            Assert.False(placed.Exists());
            Assert.Empty(props);
        }
    }

    [Fact]
    public void WaypointsArePlacedUpToTheLimitAndTheLastIsDeleted()
    {
        using (var game = Open("Placement", "Waypoints"))
        {
            game.Press(Keys.Return);
            Blip first = Host.Blips.Single();
            Assert.Equal(new Vector3(100, 215, 30), first.Position);
            // Waypoint blips are numbered from 0.
            Assert.Equal(0, first.Number);
            for (int i = 1; i < 20; i++) game.Press(Keys.Return);
            Assert.Equal(20, Host.Blips.Count);
            Assert.Contains("subtitle: ~r~Max Waypoints Placed!", game.Press(Keys.Return));
            Assert.Equal(20, Host.Blips.Count);
            game.Press(Keys.Down, Keys.Return);
            Assert.Equal(19, Host.Blips.Count);
            // The position list shrinks along with the blips.
            Assert.Equal(19, game.Field<List<dynamic>>("my_waypoint_blips_pos").Count);
        }
    }

    [Fact]
    public void ATaskSequenceTypeEnablesItsOptionsAndSegmentsAreAddedUpTo16AndDeleted()
    {
        using (var game = Open("Placement", "Task Sequences"))
        {
            // The first type enables Minutes and disables Walk Speed, and FollowNavMeshToCoord
            // reverses that.
            Assert.Contains(Host.Frame, l => l.StartsWith("  Minutes <"));
            Assert.Contains(Host.Frame, l => l.StartsWith("  Walk Speed (disabled)"));
            game.Press(Keys.Right, Keys.Right, Keys.Right);
            Assert.Contains("> Add Task < FollowNavMeshToCoord >", Host.Frame);
            Assert.Contains(Host.Frame, l => l.StartsWith("  Minutes (disabled)"));
            Assert.Contains(Host.Frame, l => l.StartsWith("  Walk Speed <"));
            Assert.Contains("  description: Actor Walks At Specified Speed To position.", Host.Frame);

            game.Press(Keys.Down, Keys.Right, Keys.Right, Keys.Up);
            // These key presses select sequence 2, so segments go to my_taskSequences2 while
            // sequence 0 stays empty.
            var sequence = game.Field<List<buildamission.TaskSegment>>("my_taskSequences2");
            for (int i = 0; i < 16; i++) game.Press(Keys.Return);
            Assert.Equal(16, sequence.Count);
            Assert.Equal("FollowNavMeshToCoord", sequence[0].Type);
            // Each segment takes the marker position.
            Assert.Equal(new Vector3(100, 215, 30), sequence[0].position);
            Assert.Contains("subtitle: ~r~Max Tasks For Task Sequence 2", game.Press(Keys.Return));
            Select(game, "Delete Last Task");
            Assert.Equal(15, sequence.Count);
            Assert.Empty(game.Field<List<buildamission.TaskSegment>>("my_taskSequences0"));
        }
    }

    [Fact]
    public void TheLastCameraPointOfTheChosenCutsceneIsDeleted()
    {
        using (var game = Open("Cutscenes"))
        {
            // Two camera props plus two entries in each parallel list make two camera points for
            // cutscene 3.
            Prop first = World.CreateProp(new Model("prop_pc_01a"), Vector3.Zero, Vector3.Zero, false, false);
            Prop last = World.CreateProp(new Model("prop_pc_01a"), Vector3.Zero, Vector3.Zero, false, false);
            game.Field<List<Prop>>("my_cams_Props3").AddRange(new[] { first, last });
            foreach (string list in new[] { "Text", "Duration", "CameraShake", "Amplitude", "Trans" })
                game.Field<List<dynamic>>("my_cams_" + list + "3").AddRange(new dynamic[] { 1, 2 });
            // Three Rights select cutscene 3.
            game.Press(Keys.Right, Keys.Right, Keys.Right);
            Select(game, "Delete Last Camera Point");
            Assert.False(last.Exists());
            Assert.True(first.Exists());
            Assert.Single(game.Field<List<Prop>>("my_cams_Props3"));
            // Deleting trims the parallel lists too, keeping them as long as the prop list.
            Assert.Single(game.Field<List<dynamic>>("my_cams_Trans3"));
        }
    }
}
