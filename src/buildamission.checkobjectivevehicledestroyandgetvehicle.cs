/*
 * Runs two objective checks for a mission script, both working on the first entry of a shared
 * vehicle list. One check completes once that vehicle is dead. The other check requires the player
 * to take the vehicle, and optionally deliver it to a drop-off. Both checks show the objective
 * text as a subtitle and set the marker flag on each call. On success they release the vehicle,
 * hide its blip, remove it from the list, store the given flow value into MissionFlow and advance
 * MisstionIndex. The get-vehicle check also draws a colored health bar and raises the
 * mission-failed screen when the vehicle is wrecked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{
/// <summary>
/// Drop-off blips. Delivery removes the entry at the current vehicle index, which is always 0.
/// </summary>
private List<Blip> my_destination_Blips = new List<Blip>();
/// <summary>
/// Checkpoint handles that are passed to DELETE_CHECKPOINT. Delivery deletes and removes the first
/// one.
/// </summary>
private List<int> my_destination_points = new List<int>();
/// <summary>
/// Objective vehicles. Both checks act only on element 0 and remove it on success, so the next
/// entry becomes the target. Indexing an empty list throws.
/// </summary>
private List<Vehicle> my_ObjectiveVehiclesDestroy = new List<Vehicle>();

void CheckObjectiveVehicleDestroy(int flow, string type, string text, float x, float y, float z, float destinationPosx, float destinationPosy, float destinationPosz, bool my_objective_has_destination, bool my_objective_has_pickup, string my_Objectiveped_Pickup_Type, bool kill_all_actors, string Objectiveped_Pickup_Text, int tasks, float heading)
{
    ShowObjectiveVehiclesDestroyMarker = true;
    UI.ShowSubtitle(text);
    // The subtraction always yields 0, so only the first vehicle in the list is checked.
    int i = ObjevtivesVehiclesDestroyCount - ObjevtivesVehiclesDestroyCount;
    if (my_ObjectiveVehiclesDestroy[i].IsDead)
    {
        my_ObjectiveVehiclesDestroy[i].MarkAsNoLongerNeeded();
        my_ObjectiveVehiclesDestroy[i].CurrentBlip.Scale = 0f;
        ShowObjectiveVehiclesDestroyMarker = false;
        // Removing the finished vehicle before advancing MisstionIndex leaves index 0 pointing at
        // the next objective vehicle.
        my_ObjectiveVehiclesDestroy.RemoveAt(i);
        MissionFlow = flow;
        MisstionIndex++;
    }
}
void CheckObjectiveGetVehicle(int flow, string type, string text, float x, float y, float z, float destinationPosx, float destinationPosy, float destinationPosz, bool my_objective_has_destination, bool my_objective_has_pickup, string my_Objectiveped_Pickup_Type, bool kill_all_actors, string Objectiveped_Pickup_Text, int tasks, float heading)
{
  // The destination flag is compared against this value below. Because it is true, that branch
  // runs exactly when a destination is set.
  bool drm = true;
  Vector3 destinationpos;
  destinationpos.X = destinationPosx;
  destinationpos.Y = destinationPosy;
  destinationpos.Z = destinationPosz;
  ShowObjectiveVehiclesDestroyMarker = true;
  UI.ShowSubtitle(text);
  // The bar is placed relative to half of NativeUI's ratio-preserving screen width.
  SizeF resolution = UIMenu.GetScreenResolutionMantainRatio();
  int w = Convert.ToInt32(resolution.Width / 2);
  // Bar color follows health: 500 and above is green, 250 to 499 is yellow and below 250 is red.
  // Position and size use the same expression in all three branches.
  if (my_ObjectiveVehiclesDestroy[0].Health >= 500)
  {
    new UIResRectangle(new Point(w + 650, 1000 - my_ObjectiveVehiclesDestroy[0].Health ^ 6), new Size(20, (my_ObjectiveVehiclesDestroy[0].Health^6)), Color.FromArgb(100, 0, 150, 0)).Draw();
  }
  else if (my_ObjectiveVehiclesDestroy[0].Health >= 250)
  {
    new UIResRectangle(new Point(w + 650, 1000 - my_ObjectiveVehiclesDestroy[0].Health ^ 6), new Size(20, (my_ObjectiveVehiclesDestroy[0].Health ^ 6)), Color.FromArgb(100, 250, 250, 0)).Draw();
  }
  else
  {
    new UIResRectangle(new Point(w + 650, 1000 - my_ObjectiveVehiclesDestroy[0].Health ^ 6), new Size(20, (my_ObjectiveVehiclesDestroy[0].Health ^ 6)), Color.FromArgb(100, 150, 0, 0)).Draw();
  }
  // Outline
  new UIResRectangle(new Point(w + 630, 50), new Size(20, 1200), Color.FromArgb(100, 10, 10, 10)).Draw();
  new UIResRectangle(new Point(w + 670, 50), new Size(20, 1200), Color.FromArgb(100, 10, 10, 10)).Draw();
  // These caps, drawn at the bar's x above and below it, frame the bar's ends. The side strips sit
  // 20 pixels to its left and right.
  new UIResRectangle(new Point(w + 650, 50), new Size(20, 50), Color.FromArgb(100, 10, 10, 10)).Draw();
  new UIResRectangle(new Point(w + 650, 990), new Size(20, 300), Color.FromArgb(100, 10, 10, 10)).Draw();
  // Outline
  if (my_ObjectiveVehiclesDestroy[0].Health <= 1 | my_ObjectiveVehiclesDestroy[0].IsDead)
  {
    // Health of 1 or less, or a dead vehicle, fails the mission: both health values are forced to
    // -4000, the blip is hidden and the vehicle is released. The checks below still run on this
    // call.
    my_ObjectiveVehiclesDestroy[0].EngineHealth = -4000f;
    my_ObjectiveVehiclesDestroy[0].Health = -4000;
    my_ObjectiveVehiclesDestroy[0].CurrentBlip.Scale = 0f;
    my_ObjectiveVehiclesDestroy[0].MarkAsNoLongerNeeded();
    DisplayMissionFaildScreen = true;
  }
  int i = 0;
  bool flag2 = false;
  // True only when the player is in a vehicle that IS_VEHICLE_ATTACHED_TO_TRAILER reports as
  // having a trailer.
  bool flag3 = Game.Player.Character.IsInVehicle() && Function.Call<bool>(Hash.IS_VEHICLE_ATTACHED_TO_TRAILER, new InputArgument[]
  {
    Game.Player.Character.CurrentVehicle
  });
  // Sets flag2 when the target's model, compared as a string, is one of the listed hashes.
  // Together with flag3, this lets the objective be met without entering the target.
  if (my_ObjectiveVehiclesDestroy[i].Model.ToString() == "0xA7FF33F5" || my_ObjectiveVehiclesDestroy[i].Model.ToString() == "0xB8081009" || my_ObjectiveVehiclesDestroy[i].Model.ToString() == "0x9E6B14D6" || my_ObjectiveVehiclesDestroy[i].Model.ToString() == "0xE82AE656" || my_ObjectiveVehiclesDestroy[i].Model.ToString() == "0x1F3D44B5" || my_ObjectiveVehiclesDestroy[i].Model.ToString() == "0x806EFBEE" || my_ObjectiveVehiclesDestroy[i].Model.ToString() == "0xD1ABB666" || my_ObjectiveVehiclesDestroy[i].Model.ToString() == "0x3CC7F596" || my_ObjectiveVehiclesDestroy[i].Model.ToString() == "0x153E1B0A" || my_ObjectiveVehiclesDestroy[i].Model.ToString() == "0x174CB172" || my_ObjectiveVehiclesDestroy[i].Model.ToString() == "0x782A236D" || my_ObjectiveVehiclesDestroy[i].Model.ToString() == "0xCBB2BE0E" || my_ObjectiveVehiclesDestroy[i].Model.ToString() == "0xA1DA3C91" || my_ObjectiveVehiclesDestroy[i].Model.ToString() == "0x8548036D" || my_ObjectiveVehiclesDestroy[i].Model.ToString() == "0x2A72BEAB" || my_ObjectiveVehiclesDestroy[i].Model.ToString() == "0x967620BE" || my_ObjectiveVehiclesDestroy[i].Model.ToString() == "0xD46F4737" || my_ObjectiveVehiclesDestroy[i].Model.ToString() == "0x74998082" || my_ObjectiveVehiclesDestroy[i].Model.ToString() == "0x22EDDC30")
  {
    flag2 = true;
  }
  // & binds tighter than ||, so the second alternative needs the trailer, a listed model and the
  // player near the vehicle within the 8,8,8 extent, all at once.
  if (Game.Player.Character.IsInVehicle(my_ObjectiveVehiclesDestroy[i]) || flag3 & flag2 & Game.Player.Character.IsNearEntity(my_ObjectiveVehiclesDestroy[i], new Vector3(8, 8, 8)))
  {
    ShowObjectiveVehiclesDestroyMarker = false;
    bool flag = my_objective_has_destination;
	if (!flag)
    {
	}
    else if (flag == drm)
	{
	  UI.ShowSubtitle("Deliver the Vehicle to the drop-off destination.", 1);
	  // load_destinationPos makes the drop-off marker get created once. Clearing it here means
	  // later calls skip the setup.
	  if (this.load_destinationPos)
	  {
      this.load_destinationPos = false;
      destination(45, destinationpos, destinationpos, 2f, Color.Blue, 0, 1f);
	  }
	  // Distance is measured from the vehicle, not the player. A vehicle 2.0 units away completes
	  // the objective, while one 3.0 units away keeps waiting.
	  float distance = World.GetDistance(destinationpos, my_ObjectiveVehiclesDestroy[i].Position);
	  if (distance <= 2.5)
	  {
	  if (this.my_destination_points.Count > 0)
	  {
      Function.Call(Hash.DELETE_CHECKPOINT, new InputArgument[]
      {
        this.my_destination_points[0]
      });
      this.my_destination_points.RemoveAt(0);
	  }
	  if (this.my_destination_Blips.Count > 0)
	  {
      this.my_destination_Blips[i].Remove();
      this.my_destination_Blips.RemoveAt(i);
	  }
	  my_ObjectiveVehiclesDestroy[i].MarkAsNoLongerNeeded();
	  my_ObjectiveVehiclesDestroy[i].CurrentBlip.Scale = 0f;
	  my_ObjectiveVehiclesDestroy.RemoveAt(i);
      MissionFlow = flow;
      MisstionIndex++;
	  }
	  // With a destination, the method returns here on every call, so the completion code after
	  // the branches runs only when no destination is set.
	  return;
	}
	else
	{
	  return;
	}
    // This is reached only for objectives without a destination, where getting the vehicle
    // completes the objective directly.
    my_ObjectiveVehiclesDestroy[i].MarkAsNoLongerNeeded();
    my_ObjectiveVehiclesDestroy[i].CurrentBlip.Scale = 0f;
    ShowObjectiveVehiclesDestroyMarker = false;
    my_ObjectiveVehiclesDestroy.RemoveAt(i);
    MissionFlow = flow;
    MisstionIndex++;
  }
}
}
