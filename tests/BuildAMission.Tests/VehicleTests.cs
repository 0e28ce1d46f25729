/*
 * Tests open menus through the F5 main menu and check the single preview that each list change
 * spawns in World at Ahead, along with blips, checkpoints and named values. Open, Down and Preview
 * reduce each step to key sequences, and Preview's single-vehicle assertion is what proves a new
 * preview replaced the old one. Each test uses a fresh Session; the last one seeds a two-vehicle
 * mission and loads it before editing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using Xunit;

public class VehicleTests
{
    /// <summary>
    /// The preview spot is 15 units along Y from the start, so a start of (0, 0, 0) gives (0, 15,
    /// 0).
    /// </summary>
    static readonly Vector3 Ahead = Host.StartPosition + new Vector3(0, 15, 0);

    // Opens the main menu and the item named `item` on it, wherever it and the selection sit there.
    static void Open(Session game, string item)
    {
        game.Press(Keys.F5);
        game.GoTo(item);
        game.Press(Keys.Return);
    }

    /// <summary>
    /// Presses Down n times, moving the selection n rows; a zero or negative n presses nothing.
    /// </summary>
    static void Down(Session game, int n) { for (int i = 0; i < n; i++) game.Press(Keys.Down); }

    static Vehicle Preview()
    {
        // Fails unless exactly one vehicle exists, so a preview left behind by an earlier change
        // breaks every later check.
        Vehicle[] vehicles = World.GetAllVehicles();
        Assert.Single(vehicles);
        return vehicles[0];
    }

    [Fact]
    public void ChangingAModelColourOrLiveryListShowsThatVehicleAheadReplacingTheLast()
    {
        using (var game = new Session())
        {
            game.Start();
            Open(game, "Vehicles");
            game.Press(Keys.Right);
            Assert.Equal(new Model("banshee"), Preview().Model);
            Assert.Equal(Ahead, Preview().Position);
            // Rows further down step other lists, and after all of them the one preview is a
            // cargobob with the chosen colours and livery 1.
            Down(game, 3);
            game.Press(Keys.Right);
            Assert.Equal(new Model("cargobob"), Preview().Model);
            Down(game, 2);
            game.Press(Keys.Right);
            Down(game, 1);
            game.Press(Keys.Right, Keys.Right);
            Down(game, 1);
            game.Press(Keys.Right);
            Assert.Equal(new Model("cargobob"), Preview().Model);
            Assert.Equal(VehicleColor.MetallicGraphiteBlack, Preview().PrimaryColor);
            Assert.Equal(VehicleColor.MetallicBlackSteel, Preview().SecondaryColor);
            Assert.Equal(1, Preview().Livery);

            // F5 closes the open submenu so that Open can start again from the main menu.
            game.Press(Keys.F5);
            Open(game, "Get Vehicle Objective");
            Down(game, 1);
            game.Press(Keys.Right);
            Down(game, 6);
            // Left steps the list backwards, here reaching livery 9.
            game.Press(Keys.Left);
            Assert.Equal(new Model("biff"), Preview().Model);
            Assert.Equal(9, Preview().Livery);

            game.Press(Keys.F5);
            Open(game, "Destroy Vehicle Objective");
            Down(game, 4);
            game.Press(Keys.Right);
            Down(game, 2);
            game.Press(Keys.Right);
            Assert.Equal(new Model("jetmax"), Preview().Model);
            Assert.Equal(VehicleColor.MetallicGraphiteBlack, Preview().SecondaryColor);
        }
    }

    [Fact]
    public void ChangingThePropListShowsThatPropAheadReplacingTheLast()
    {
        using (var game = new Session())
        {
            game.Start();
            Open(game, "Props");
            game.Press(Keys.Right, Keys.Right);
            Prop prop = Assert.Single(World.GetAllProps());
            Assert.Equal(new Model("prop_cs_cardbox_01"), prop.Model);
            // Like the vehicle preview, the prop sits ahead along Y with X unchanged.
            Assert.True(prop.Position.Y > Host.StartPosition.Y && prop.Position.X == Host.StartPosition.X);
        }
    }

    [Fact]
    public void TheHasDestinationItemTogglesAndPlacingTheDestinationMarksItOnTheMap()
    {
        using (var game = new Session())
        {
            game.Start();
            Open(game, "Get Vehicle Objective");
            Down(game, 8);
            // Return on the row below Has destination places nothing while the destination is off.
            game.Press(Keys.Down, Keys.Return);
            Assert.Empty(Host.Blips);
            game.Press(Keys.Up, Keys.Return);
            Assert.Contains("> Has destination", game.Screen);
            Assert.Contains("True", game.Screen);
            game.Press(Keys.Return);
            Assert.Contains("False", game.Screen);
            // Return turns it back on, and the next row then places the destination at Ahead,
            // adding one blip and one checkpoint.
            game.Press(Keys.Return, Keys.Down, Keys.Return);
            Assert.Equal(Ahead, Assert.Single(Host.Blips).Position);
            Assert.Equal(Ahead, Assert.Single(Host.Checkpoints).Value);
        }
    }

    [Fact]
    public void TheNumberListRenumbersTheVehicleTheObjectiveAndIndexListsPickButNonePastTheLast()
    {
        using (var game = new Session())
        {
            // Saved files hold key = value lines indexed by [n]; both vehicles start with number
            // 1, and the tow task is 2.
            game.Mission("Yard", "Objectives.txt", "Objectives[1]Type = CollectVehicleTowTruck\nObjectives[1]Text = Tow the mule\nmy_Objectivepeds_Task[1]Type = 2\n");
            game.Mission("Yard", "my_vecs0.txt", "my_vecs0Count = 2\nmy_vecs0[0]Model = adder\nmy_vecs0[0]my_vecsNumber = 1\nmy_vecs0[1]Model = mule\nmy_vecs0[1]my_vecsNumber = 1\n");
            game.Start();
            // Down moves past the random row to load Yard, which spawns both vehicles.
            game.Press(Keys.F5, Keys.Return, Keys.Down, Keys.Return);
            Assert.Equal(2, World.GetAllVehicles().Length);
            Open(game, "Edit Vehicles");
            game.Press(Keys.Down, Keys.Right, Keys.Down, Keys.Right, Keys.Right);
            // The tow objective's check marks the vehicles of its task (2): now the mule.
            Vehicle[] vehicles = World.GetAllVehicles();
            Assert.False(vehicles[0].CurrentBlip.Exists());
            Assert.True(vehicles[1].CurrentBlip.Exists() && vehicles[1].CurrentBlip.ShowRoute);
            // After these presses the index row shows vehicle 2 of the two, and the numbers list
            // holds 1 for the adder and 2 for the mule.
            game.Press(Keys.Up, Keys.Right, Keys.Down, Keys.Right);
            Assert.Contains("Vehicle < 2 >", game.Screen);
            Assert.Equal(new[] { 1, 2 }, game.Field<List<int>>("my_vecsNumber0"));
        }
    }
}
