using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using Xunit;

// Mission play: each objective is checked until it is done, and the mission passes or fails and ends.
public class MissionCheckTests
{
    // Objective n of the given type, with the text "Objective n", task number task, at position (x, 0, 0).
    static string Obj(int n, string type, float x = 0, int task = 0, string more = "") =>
        $"Objectives[{n}]Type = {type}\nObjectives[{n}]Text = Objective {n}\nmy_Objectivepeds_Task[{n}]Type = {(task == 0 ? n : task)}\n" +
        $"Objectives[{n}]Positionx = {x}\nObjectives[{n}]my_destinationPosx = {x}\n" + more.Replace("#", $"Objectives[{n}]");

    // A spawn file (my_pedsK, my_vecsK, my_cargobob_PropsK): one entry per "model x number", placed at (x, 0, 0).
    static string Spawn(string list, params string[] entries)
    {
        // Any list not starting with my_peds or my_vecs gets the cargobob prop keys, so the list
        // name alone decides which key names the count field.
        string number = list.StartsWith("my_peds") ? "my_peds_group_numb" : list.StartsWith("my_vecs") ? "my_vecsNumber" : "my_cargobob_Props_gruop";
        // Only cargobob prop lists use a different model key; peds and vehicles share "Model".
        string model = list.StartsWith("my_cargobob") ? "my_cargobob_Props_model" : "Model";
        // Count is the number of entries, so a call with no entries writes just "Count = 0".
        string text = $"{list}Count = {entries.Length}\n";
        for (int i = 0; i < entries.Length; i++)
        {
            // Entries split on single spaces into model, x and number. " 20 1" has a leading
            // space, so e[0] is "" and the model is empty, as AVehicleEntryWithoutAModelIsNoTarget
            // needs.
            string[] e = entries[i].Split(' ');
            // For example, "adder 170 4" in my_vecs3 writes Model = adder, Positionx = 170 and
            // my_vecsNumber = 4. The tests give targets their objective's number and give 0 to
            // vehicles the player only drives.
            text += $"{list}[{i}]{model} = {e[0]}\n{list}[{i}]Positionx = {e[1]}\n{list}[{i}]{number} = {e[2]}\n{list}[{i}]Group = 1\n";
        }
        return text;
    }

    static List<string> Load(Session game, string title)
    {
        // The log of these two presses is taken and dropped, so the result holds only what the
        // final Return showed.
        game.Press(Keys.F5, Keys.Return);
        // GoTo presses Down at most 100 times, until the frame shows "> title" selected.
        game.GoTo(title);
        // Loading the mission here puts objective 1's subtitle in this result.
        return game.Press(Keys.Return);
    }

    /// <summary>
    /// Last picks the newest entity of that model, compared by hash. It throws if none exists, so a
    /// missing spawn fails the test at this call.
    /// </summary>
    static T Find<T>(string model) where T : Entity => Host.Entities.OfType<T>().Last(e => e.Model == new Model(model));

    // Does what the player does, then two ticks: the check sees it, the next objective loads.
    static List<string> Do(Session game, System.Action action)
    {
        action();
        // Both ticks' screen lines come back together, so a subtitle shown on either tick is seen.
        return game.Ticks(2);
    }

    // Does what the player does, then checks that objective n is the one loaded and being checked.
    static void Next(Session game, int n, System.Action action)
    {
        Do(game, action);
        // For example, after objective 3 completes, objective 4 must be loaded and MissionFlow
        // must read 9.
        Assert.Equal(2 * n + 1, game.Field<int>("MissionFlow"));
    }

    /// <summary>
    /// Walks one mission through all twenty objective types in order.
    /// </summary>
    [Fact]
    public void EachObjectiveTypeCompletesWhenItsConditionHoldsAndTheNextLoads()
    {
        using (var game = new Session())
        {
            // Delivery objectives pass the task number of their collect step: objective 8 is
            // written with task 7, 10 with 9, 12 with 11 and 14 with 13.
            game.Mission("All", "Objectives.txt",
                Obj(1, "GoToActor", more: "#Heading = 5\n") + Obj(2, "DeliverActor", 150, more: "#Heading = 3\n") +
                Obj(3, "Actor", 160, more: "my_Objective_pedsModel[3]Type = g_m_y_lost_01\n#Weapon = Pistol\n#my_Objectiveped_kill_all_actors = True\n") +
                Obj(4, "DestroyVehicles") + Obj(5, "GetInVehicle") + Obj(6, "DeliverVehicle", 250) +
                Obj(7, "CollectVehicleTowTruck") + Obj(8, "DeliverVehicleTowTruck", 300, 7) + Obj(9, "CollectVehicleTrailer") + Obj(10, "DeliverVehicleTrailer", 350, 9) +
                Obj(11, "CollectVehicleCargobob") + Obj(12, "DeliverVehicleCargobob", 400, 11) + Obj(13, "CollectContainerCargobob") + Obj(14, "DeliverContainerCargobob", 450, 13) +
                Obj(15, "VehicleDestroy", 460, more: "my_Objective_pedsModel[15]Type = comet2\n") + Obj(16, "GetVehicle", 470, more: "my_Objective_pedsModel[16]Type = infernus\n") +
                Obj(17, "Checkpoint", 500, more: "#Heading = 3\n") + Obj(18, "CollectPickup", 510, more: "my_Objective_pedsModel[18]Type = prop_money_bag_01\n#my_objective_has_destinationPos = True\n#ObjectiveWantedLevel = 2\n") +
                Obj(19, "LoseWantedLevel") + Obj(20, "LeaveArea", 520, more: "#Heading = 50\n"));
            // Spawn file K carries the number K+1, so each list serves the objective after its
            // index. my_peds2 adds a second lost actor to objective 3.
            game.Mission("All", "my_peds0.txt", Spawn("my_peds0", "g_m_y_famca_01 110 1"));
            game.Mission("All", "my_peds1.txt", Spawn("my_peds1", "ig_tracydisanto 120 2"));
            game.Mission("All", "my_peds2.txt", Spawn("my_peds2", "g_m_y_lost_02 165 3"));
            game.Mission("All", "my_vecs3.txt", Spawn("my_vecs3", "adder 170 4"));
            game.Mission("All", "my_vecs4.txt", Spawn("my_vecs4", "sultan 180 5"));
            game.Mission("All", "my_vecs5.txt", Spawn("my_vecs5", "banshee 190 6"));
            game.Mission("All", "my_vecs6.txt", Spawn("my_vecs6", "towtruck 260 0", "blista 265 7"));
            game.Mission("All", "my_vecs8.txt", Spawn("my_vecs8", "hauler 310 0", "trailers 315 9"));
            game.Mission("All", "my_vecs10.txt", Spawn("my_vecs10", "cargobob 360 0", "mesa 365 11"));
            game.Mission("All", "my_cargobob_Props12.txt", Spawn("my_cargobob_Props12", "prop_container_01a 410 13"));
            // Start resets the host before the script starts, so no world state carries over from
            // an earlier test.
            game.Start();
            Ped player = Game.Player.Character;
            Assert.Contains("subtitle: Objective 1", Load(game, "All"));

            // The famca ped stands at 110 and objective 1's Heading is 5, so the player at 108 is
            // 2 away and reaches it.
            Next(game, 2, () => Host.MovePlayer(new Vector3(108, 0, 0)));
            // Objective 2's checkpoint sits at its destination, 150.
            Assert.Contains(Host.Checkpoints.Values, c => c == new Vector3(150, 0, 0));
            Ped tracey = Find<Ped>("ig_tracydisanto");
            // Tracey must be attached to the player as well as at 150 for the delivery to count.
            Next(game, 3, () => { Host.Attach(tracey, player); Host.MovePlayer(new Vector3(150, 0, 0)); });
            Assert.Empty(Host.Checkpoints);
            // The objective's own actor, g_m_y_lost_01, comes from the Objectives entry, not from
            // a spawn file.
            Ped target = Find<Ped>("g_m_y_lost_01");
            Assert.Equal(new Vector3(160, 0, 0), target.Position);
            Assert.Equal(BlipColor.Red, target.CurrentBlip.Color);
            Assert.Equal(GTA.Native.WeaponHash.Pistol, target.Weapons.Current.Hash);
            // Kill all actors: the target alone is not enough while the objective's other actor lives.
            Next(game, 3, () => target.Health = 0);
            // Only with the spawned g_m_y_lost_02 dead too does objective 4 load.
            Next(game, 4, () => Find<Ped>("g_m_y_lost_02").Health = 0);
            Next(game, 5, () => Find<Vehicle>("adder").Health = 0);
            Next(game, 6, () => Host.PutIntoVehicle(player, Find<Vehicle>("sultan")));
            // No tick runs here, so the next check already sees the player in the banshee.
            Host.PutIntoVehicle(player, Find<Vehicle>("banshee"));
            Next(game, 7, () => Host.MovePlayer(new Vector3(250, 0, 0)));
            Vehicle blista = Find<Vehicle>("blista");
            // The tow truck must be driven with blista hooked on for the collect step to finish.
            Next(game, 8, () => { Host.PutIntoVehicle(player, Find<Vehicle>("towtruck")); Host.Attach(blista, player.CurrentVehicle); });
            // The move runs without a tick, so the drop-off is only checked once the detach runs
            // in Next.
            Host.MovePlayer(new Vector3(300, 0, 0));
            Next(game, 9, () => Host.Detach(blista));
            Vehicle trailer = Find<Vehicle>("trailers");
            // Same pattern with the hauler and trailer: hook up, move to 350, unhitch.
            Next(game, 10, () => { Host.PutIntoVehicle(player, Find<Vehicle>("hauler")); Host.Attach(trailer, player.CurrentVehicle); });
            Host.MovePlayer(new Vector3(350, 0, 0));
            Next(game, 11, () => Host.Detach(trailer));
            Vehicle mesa = Find<Vehicle>("mesa");
            // Same pattern with the cargobob lifting the mesa to 400.
            Next(game, 12, () => { Host.PutIntoVehicle(player, Find<Vehicle>("cargobob")); Host.Attach(mesa, player.CurrentVehicle); });
            Host.MovePlayer(new Vector3(400, 0, 0));
            Next(game, 13, () => Host.Detach(mesa));
            Prop container = Find<Prop>("prop_container_01a");
            // The player is taken to the container at 410 before the cargobob picks it up.
            Host.MovePlayer(new Vector3(410, 0, 0));
            Next(game, 14, () => Host.Attach(container, player.CurrentVehicle));
            Host.MovePlayer(new Vector3(450, 0, 0));
            Next(game, 15, () => Host.Detach(container));
            // comet2 and infernus come from the objectives' model keys, not from spawn files.
            Next(game, 16, () => Find<Vehicle>("comet2").Health = 0);
            Next(game, 17, () => Host.PutIntoVehicle(player, Find<Vehicle>("infernus")));
            // Objective 17's checkpoint is drawn at its position, 500.
            Assert.Contains(Host.Checkpoints.Values, c => c == new Vector3(500, 0, 0));
            Next(game, 18, () => Host.MovePlayer(new Vector3(500, 0, 0)));
            // The money bag of objective 18 carries a green blip.
            Assert.Equal(BlipColor.Green, Find<Prop>("prop_money_bag_01").CurrentBlip.Color);
            Next(game, 19, () => Host.MovePlayer(new Vector3(510, 0, 0)));
            // Collecting the bag removes it from the world and raises the wanted level to
            // objective 18's ObjectiveWantedLevel, 2.
            Assert.DoesNotContain(Host.Entities, e => e.Model == new Model("prop_money_bag_01"));
            Assert.Equal(2, Game.Player.WantedLevel);
            Next(game, 20, () => Game.Player.WantedLevel = 0);
            // LeaveArea at 520 with Heading 50: at 560 the player is 40 away and the mission does
            // not pass.
            Assert.DoesNotContain("subtitle: ~y~Mission Passed", Do(game, () => Host.MovePlayer(new Vector3(560, 0, 0))));
            // At 580 the player is 60 away, beyond the 50, and the mission passes.
            Assert.Contains("subtitle: ~y~Mission Passed", Do(game, () => Host.MovePlayer(new Vector3(580, 0, 0))));
        }
    }

    // The player's group is asked for by the player's index, not by the player's character.
    [Fact]
    public void AnActorReachedOnTheWayToADestinationJoinsThePlayersGroup()
    {
        using (var game = new Session())
        {
            // With a destination set, reaching the actor does not end the objective on its own.
            game.Mission("Escort", "Objectives.txt", Obj(1, "GoToActor", 150, more: "#Heading = 5\n#my_objective_has_destinationPos = True\n"));
            game.Mission("Escort", "my_peds0.txt", Spawn("my_peds0", "g_m_y_famca_01 110 1"));
            game.Start();
            Load(game, "Escort");
            Ped famca = Find<Ped>("g_m_y_famca_01");
            Do(game, () => Host.MovePlayer(new Vector3(108, 0, 0)));
            // The ped's group must equal Host.PlayerGroup after the player reaches it.
            Assert.Equal(Host.PlayerGroup, famca.Group);
        }
    }

    // A vehicle entry whose model is not valid spawns nothing, so it is no target that can never be destroyed, whichever objective loads it.
    [Fact]
    public void AVehicleEntryWithoutAModelIsNoTarget()
    {
        using (var game = new Session())
        {
            // These objectives are vehicle wrecks; the rest are checkpoints at n*10.
            int[] wrecks = { 1, 2, 9, 13 };
            game.Mission("Wreck", "Objectives.txt", string.Concat(Enumerable.Range(1, 13).Select(n => wrecks.Contains(n) ? Obj(n, "DestroyVehicles") : Obj(n, "Checkpoint", n * 10))));
            foreach (int n in wrecks)
                game.Mission("Wreck", $"my_vecs{n - 1}.txt", Spawn($"my_vecs{n - 1}", $" 20 {n}", $"adder 30 {n}"));
            game.Start();
            Load(game, "Wreck");
            for (int n = 1; n < 13; n++)
                Next(game, n + 1, wrecks.Contains(n) ? (System.Action)(() => Find<Vehicle>("adder").Health = 0) : () => Host.MovePlayer(new Vector3(n * 10, 0, 0)));
            // Objective 13 is the last, so its wreck passes the mission.
            Assert.Contains("subtitle: ~y~Mission Passed", Do(game, () => Find<Vehicle>("adder").Health = 0));
        }
    }

    [Fact]
    public void AMissionPassesAfterItsLastObjectiveOrFailsWhenItsTargetIsLostAndThenAnotherCanBeLoaded()
    {
        using (var game = new Session())
        {
            game.Mission("Pass", "Objectives.txt", Obj(1, "Checkpoint", 110) + Obj(2, "Checkpoint", 120));
            game.Mission("Escort", "Objectives.txt", Obj(1, "GoToActor", more: "#Heading = 5\n"));
            game.Mission("Escort", "my_peds0.txt", Spawn("my_peds0", "g_m_y_famca_01 130 1"));
            game.Mission("Haul", "Objectives.txt", Obj(1, "DeliverVehicleTrailer", 350));
            game.Mission("Haul", "my_vecs0.txt", Spawn("my_vecs0", "trailers 315 1"));
            game.Start();

            Load(game, "Pass");
            // Reaching 110 finishes only the first of two checkpoints.
            Assert.DoesNotContain("subtitle: ~y~Mission Passed", Do(game, () => Host.MovePlayer(new Vector3(110, 0, 0))));
            var screen = Do(game, () => Host.MovePlayer(new Vector3(120, 0, 0)));
            // Both subtitles arrive in one Do, in this exact order.
            Assert.Equal(new[] { "subtitle: Objective 2", "subtitle: ~y~Mission Passed" }, screen);
            // After the pass, MissionFlow is back to 0 and modActivated is false.
            Assert.Equal(0, game.Field<int>("MissionFlow"));
            Assert.False(game.Field<bool>("modActivated"));

            // Loaded while the passed screen is up, the next mission starts once it closes.
            Load(game, "Escort");
            // The passed screen is still up, so Escort has not spawned its ped yet.
            Assert.DoesNotContain(World.GetAllPeds(), p => p.Model == new Model("g_m_y_famca_01"));
            // Within 150 ticks the passed screen closes and Escort starts.
            Assert.Contains("subtitle: Objective 1", game.Ticks(150));
            // Killing the actor the player must reach fails the mission.
            Assert.Contains("subtitle: ~r~Mission Failed", Do(game, () => Find<Ped>("g_m_y_famca_01").Health = 0));
            Assert.Equal(0, game.Field<int>("MissionFlow"));

            Load(game, "Haul");
            game.Ticks(1);
            // One tick after loading, the trailer's bar is drawn full.
            Assert.Contains("bar: Trailer Health 100%", Host.Frame);
            Assert.Contains("subtitle: ~r~Mission Failed", Do(game, () => Find<Vehicle>("trailers").Health = 0));
            // Once the mission fails, no timer bar is drawn.
            Assert.DoesNotContain(Host.Frame, l => l.StartsWith("bar:"));
            Assert.False(game.Field<bool>("modActivated"));
        }
    }

    // A mission's spawns and objectives go when it ends, so the next, numbered from task 1 too, checks only its own.
    [Fact]
    public void AMissionLoadedAfterAnotherPlaysFromItsOwnObjectiveOne()
    {
        using (var game = new Session())
        {
            game.Mission("A", "Objectives.txt", Obj(1, "GoToActor", more: "#Heading = 5\n"));
            game.Mission("A", "my_peds0.txt", Spawn("my_peds0", "g_m_y_famca_01 130 1"));
            game.Mission("B", "Objectives.txt", Obj(1, "GoToActor", more: "#Heading = 5\n"));
            game.Mission("B", "my_peds0.txt", Spawn("my_peds0", "g_m_y_lost_01 150 1"));
            game.Start();
            Load(game, "A");
            Assert.Contains("subtitle: ~y~Mission Passed", Do(game, () => Host.MovePlayer(new Vector3(130, 0, 0))));
            // Only the player remains after mission A ends.
            Assert.Equal(new[] { Game.Player.Character }, Host.Entities);

            Load(game, "B");
            // The player still stands at 130, where A's ped stood, but B's ped is at 150, so B
            // must not pass.
            Assert.DoesNotContain("subtitle: ~y~Mission Passed", game.Ticks(150));
            // Only B's single objective is listed.
            Assert.Single(game.Field<List<int>>("ObjectiveNumber"));
            Assert.Contains("subtitle: ~r~Mission Failed", Do(game, () => Find<Ped>("g_m_y_lost_01").Health = 0));
        }
    }

    [Fact]
    public void AMissionOfTwelveObjectivesGetsPastObjectiveEleven()
    {
        using (var game = new Session())
        {
            game.Mission("Twelve", "Objectives.txt", string.Concat(Enumerable.Range(1, 12).Select(n => Obj(n, "Checkpoint", n * 10))));
            game.Start();
            Load(game, "Twelve");
            // Ten checkpoints at 10 to 100 complete objectives 1 to 10.
            for (int n = 1; n <= 10; n++) Do(game, () => Host.MovePlayer(new Vector3(n * 10, 0, 0)));
            // Completing objective 11 at 110 must load objective 12.
            Assert.Contains("subtitle: Objective 12", Do(game, () => Host.MovePlayer(new Vector3(110, 0, 0))));
            Assert.Contains("subtitle: ~y~Mission Passed", Do(game, () => Host.MovePlayer(new Vector3(120, 0, 0))));
        }
    }

    // The hitch test measures nearness with a range, not with the player's position, so it holds below zero too.
    [Fact]
    public void ATrailerIsHitchedWhereverOnTheMapItStands()
    {
        using (var game = new Session())
        {
            game.Mission("West", "Objectives.txt", Obj(1, "CollectVehicleTrailer") + Obj(2, "GetVehicle", -330, more: "my_Objective_pedsModel[2]Type = tanker\n"));
            game.Mission("West", "my_vecs0.txt", Spawn("my_vecs0", "hauler -310 0", "trailers -315 1"));
            game.Start();
            Load(game, "West");
            Ped player = Game.Player.Character;
            Vehicle trailer = Find<Vehicle>("trailers");
            // Hitching the trailer at -315 completes objective 1.
            Next(game, 2, () => { Host.PutIntoVehicle(player, Find<Vehicle>("hauler")); Host.Attach(trailer, player.CurrentVehicle); });
            // These two steps run without ticks, so only the tanker hitch is checked next.
            Host.Detach(trailer);
            Host.MovePlayer(new Vector3(-330, 0, 0));
            // Hitching the tanker, objective 2's target at -330, passes the mission.
            Assert.Contains("subtitle: ~y~Mission Passed", Do(game, () => Host.Attach(Find<Vehicle>("tanker"), player.CurrentVehicle)));
        }
    }

    // The health bar follows a driven target, and the target destroyed while driven fails the mission.
    [Fact]
    public void ADrivenTargetVehicleShowsItsHealthAndFailsTheMissionWhenDestroyed()
    {
        using (var game = new Session())
        {
            game.Mission("Drive", "Objectives.txt", Obj(1, "DeliverVehicle", 250));
            game.Mission("Drive", "my_vecs0.txt", Spawn("my_vecs0", "banshee 190 1"));
            game.Start();
            Load(game, "Drive");
            Vehicle banshee = Find<Vehicle>("banshee");
            Do(game, () => Host.PutIntoVehicle(Game.Player.Character, banshee));
            // An engine health of 400 shows as 40%; BarTimerBar rounds p*100, so the bar was given
            // 0.4.
            Do(game, () => banshee.EngineHealth = 400);
            Assert.Contains("bar: Vehicle Health 40%", Host.Frame);
            // Destroying the target while driving it fails the mission.
            Assert.Contains("subtitle: ~r~Mission Failed", Do(game, () => banshee.Health = 0));
        }
    }

    // A towed vehicle's checkpoint is drawn at the objective's position, the drop-off the editor marks, where unhooking delivers it.
    [Fact]
    public void ATowedVehicleIsDeliveredAtTheCheckpointDrawnAtItsDropOff()
    {
        using (var game = new Session())
        {
            // The destination is moved to 285 while the objective's position stays at 300.
            game.Mission("Tow", "Objectives.txt", Obj(1, "DeliverVehicleTowTruck", 300).Replace("my_destinationPosx = 300", "my_destinationPosx = 285"));
            game.Mission("Tow", "my_vecs0.txt", Spawn("my_vecs0", "towtruck 260 0", "blista 265 1"));
            game.Start();
            Load(game, "Tow");
            Vehicle blista = Find<Vehicle>("blista");
            Do(game, () => { Host.PutIntoVehicle(Game.Player.Character, Find<Vehicle>("towtruck")); Host.Attach(blista, Game.Player.Character.CurrentVehicle); });
            // The single checkpoint is drawn at 300, the objective's position, not at 285.
            Assert.Equal(new[] { new Vector3(300, 0, 0) }, Host.Checkpoints.Values);
            Host.MovePlayer(new Vector3(300, 0, 0));
            // Unhooking at 300 delivers the blista and passes the mission.
            Assert.Contains("subtitle: ~y~Mission Passed", Do(game, () => Host.Detach(blista)));
        }
    }
}
