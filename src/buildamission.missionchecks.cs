using System.Collections.Generic;
using System.Drawing;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

// Mission play: the checks of the current objective each tick, the five objective types nothing
// defined, and the end of a mission (passed or failed).
public partial class buildamission : Script
{
    List<Ped> my_Objectivepeds = new List<Ped>();
    List<Prop> my_ObjectivePickups = new List<Prop>();
    int MissionPassedScreenTime;

    /// <summary>
    /// Runs every tick after the loaders: the check of the current objective (each acts only at its
    /// own MissionFlow value), the timer bars, then the end of the mission. It fails when a check
    /// has raised DisplayMissionFaildScreen and passes when the objective just done is the last one
    /// (the next has no Type); either way another mission can then be loaded.
    /// </summary>
    partial void CheckMission()
    {
        CheckObjective1();
        CheckObjective2();
        CheckObjective3();
        CheckObjective4();
        CheckObjective5();
        CheckObjective6();
        CheckObjective7();
        CheckObjective8();
        CheckObjective9();
        CheckObjective10();
        CheckObjective11();
        CheckObjective12();
        CheckObjective13();
        CheckObjective14();
        CheckObjective15();
        CheckObjective16();
        CheckObjective17();
        CheckObjective18();
        CheckObjective19();
        CheckObjective20();
        myPool.Draw();

        if (DisplayMissionFaildScreen)
        {
            DisplayMissionFaildScreen = false;
            UI.ShowSubtitle("~r~Mission Failed", 5000);
            EndMission();
        }
        else if (missionStartCheckForPassedScreen && MissionFlow % 2 == 0)
        {
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            if (missionData.GetValue<string>("settings", "Objectives[" + MissionFlow / 2 + "]Type", "") == "")
            {
                DisplayMissionPassedScreen = true;
                MissionPassedScreenTime = Game.GameTime + 5000;
                UI.ShowSubtitle("~y~Mission Passed", 5000);
                EndMission();
            }
        }

        // The loaders wait while the passed screen is up, so a mission loaded meanwhile starts
        // once it closes.
        if (DisplayMissionPassedScreen && Game.GameTime >= MissionPassedScreenTime)
        {
            DisplayMissionPassedScreen = false;
        }
    }

    /// <summary>
    /// Stops the mission so the load menu can start another: the flow goes back to 0 and the
    /// current objective's bars, checkpoints and targets are taken away.
    /// </summary>
    void EndMission()
    {
        modActivated = false;
        MissionFlow = 0;
        missionStartCheckForPassedScreen = false;
        foreach (BarTimerBar bar in my_bar_timebars)
        {
            myPool.Remove(bar);
        }
        my_bar_timebars.Clear();
        foreach (int point in my_destination_points)
        {
            Function.Call(Hash.DELETE_CHECKPOINT, point);
        }
        my_destination_points.Clear();
        foreach (Blip blip in my_destination_Blips)
        {
            blip.Remove();
        }
        my_destination_Blips.Clear();
        foreach (Vehicle vehicle in my_ObjectiveVehiclesDestroy)
        {
            vehicle.CurrentBlip.Remove();
            vehicle.MarkAsNoLongerNeeded();
        }
        my_ObjectiveVehiclesDestroy.Clear();
        foreach (Ped ped in my_Objectivepeds)
        {
            ped.CurrentBlip.Remove();
            ped.MarkAsNoLongerNeeded();
        }
        my_Objectivepeds.Clear();
        foreach (Prop pickup in my_ObjectivePickups)
        {
            pickup.Delete();
        }
        my_ObjectivePickups.Clear();
    }

    /// <summary>
    /// Reach the checkpoint at the objective's position: done once the player is closer to it than
    /// heading.
    /// </summary>
    void CheckObjectiveCheckpoint(int flow, string type, string text, float x, float y, float z, float destinationPosx, float destinationPosy, float destinationPosz, bool my_objective_has_destination, bool my_objective_has_pickup, string my_Objectiveped_Pickup_Type, bool kill_all_actors, string Objectiveped_Pickup_Text, int tasks, float heading)
    {
        Vector3 checkpoint = new Vector3(x, y, z);
        UI.ShowSubtitle(text);
        if (my_destination_points.Count < 1)
        {
            destination(45, checkpoint, checkpoint, heading, Color.Blue, 0, 1f);
        }
        if (World.GetDistance(Game.Player.Character.Position, checkpoint) < heading)
        {
            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
            my_destination_points.RemoveAt(0);
            my_destination_Blips[0].Remove();
            my_destination_Blips.RemoveAt(0);
            MissionFlow = flow;
            MisstionIndex++;
        }
    }

    /// <summary>
    /// Collect the pickup Objevtives placed at the objective's position: done once the player is
    /// closer to it than heading; the pickup is then taken away.
    /// </summary>
    void CheckObjectiveCollectPickup(int flow, string type, string text, float x, float y, float z, float destinationPosx, float destinationPosy, float destinationPosz, bool my_objective_has_destination, bool my_objective_has_pickup, string my_Objectiveped_Pickup_Type, bool kill_all_actors, string Objectiveped_Pickup_Text, int tasks, float heading)
    {
        UI.ShowSubtitle(text);
        if (World.GetDistance(Game.Player.Character.Position, new Vector3(x, y, z)) < heading)
        {
            if (my_ObjectivePickups.Count > 0)
            {
                my_ObjectivePickups[0].Delete();
                my_ObjectivePickups.RemoveAt(0);
            }
            MissionFlow = flow;
            MisstionIndex++;
        }
    }

    /// <summary>
    /// Lose the wanted level: done once the player has no wanted stars.
    /// </summary>
    void CheckObjectiveLooseWantedLevel(int flow, string type, string text, float x, float y, float z, float destinationPosx, float destinationPosy, float destinationPosz, bool my_objective_has_destination, bool my_objective_has_pickup, string my_Objectiveped_Pickup_Type, bool kill_all_actors, string Objectiveped_Pickup_Text, int tasks, float heading)
    {
        UI.ShowSubtitle(text);
        if (Game.Player.WantedLevel == 0)
        {
            MissionFlow = flow;
            MisstionIndex++;
        }
    }

    /// <summary>
    /// Leave the area: done once the player is farther than heading (the area's range) from the
    /// objective's position (its centre).
    /// </summary>
    void CheckObjectiveLeaveArea(int flow, string type, string text, float x, float y, float z, float destinationPosx, float destinationPosy, float destinationPosz, bool my_objective_has_destination, bool my_objective_has_pickup, string my_Objectiveped_Pickup_Type, bool kill_all_actors, string Objectiveped_Pickup_Text, int tasks, float heading)
    {
        UI.ShowSubtitle(text);
        if (World.GetDistance(Game.Player.Character.Position, new Vector3(x, y, z)) > heading)
        {
            MissionFlow = flow;
            MisstionIndex++;
        }
    }

    /// <summary>
    /// Kill the actor Objevtives spawned for this objective; with kill_all_actors, also every actor
    /// of the objective's group (my_peds_group_numb equal to the current task, as GoToActor and
    /// DeliverActor pick theirs).
    /// </summary>
    void CheckObjectiveActor(int flow, string type, string text, float x, float y, float z, float destinationPosx, float destinationPosy, float destinationPosz, bool my_objective_has_destination, bool my_objective_has_pickup, string my_Objectiveped_Pickup_Type, bool kill_all_actors, string Objectiveped_Pickup_Text, int tasks, float heading)
    {
        UI.ShowSubtitle(text);
        int alive = 0;
        if (my_Objectivepeds.Count > 0 && my_Objectivepeds[0].IsAlive)
        {
            alive++;
        }
        if (kill_all_actors)
        {
            List<Ped>[] peds = { my_peds0, my_peds1, my_peds2, my_peds3, my_peds4, my_peds5, my_peds6, my_peds7, my_peds8, my_peds9, my_peds10, my_peds11, my_peds12, my_peds13, my_peds14, my_peds15, my_peds16, my_peds17, my_peds18, my_peds19 };
            List<int>[] groups = { my_peds_group_numb0, my_peds_group_numb1, my_peds_group_numb2, my_peds_group_numb3, my_peds_group_numb4, my_peds_group_numb5, my_peds_group_numb6, my_peds_group_numb7, my_peds_group_numb8, my_peds_group_numb9, my_peds_group_numb10, my_peds_group_numb11, my_peds_group_numb12, my_peds_group_numb13, my_peds_group_numb14, my_peds_group_numb15, my_peds_group_numb16, my_peds_group_numb17, my_peds_group_numb18, my_peds_group_numb19 };
            for (int l = 0; l < peds.Length; l++)
            {
                for (int i = 0; i < peds[l].Count; i++)
                {
                    if (groups[l][i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && peds[l][i].IsAlive)
                    {
                        alive++;
                    }
                }
            }
        }
        if (alive == 0)
        {
            if (my_Objectivepeds.Count > 0)
            {
                my_Objectivepeds[0].CurrentBlip.Remove();
                my_Objectivepeds[0].MarkAsNoLongerNeeded();
                my_Objectivepeds.RemoveAt(0);
            }
            MissionFlow = flow;
            MisstionIndex++;
        }
    }
}
