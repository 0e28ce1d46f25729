/*
 * Drives a fresh Session through a mission load and through later objective steps, then checks the
 * world, the screen log and the script's private fields. Each test writes its mission files,
 * starts the script, runs the load keys and only then asserts. Flow writes the private MissionFlow
 * field, so that one tick runs the step a completed check would trigger. Screen output is a list
 * of log lines matched in order by InOrder, and spawned entities are found by model through PedOf
 * and World queries. Per-objective file names carry an index, and the flow value picks which index
 * loads.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using Xunit;

// Mission play: a mission loaded from the menu starts, and its objectives load from their files.
public class MissionPlayTests
{
    /// <summary>
    /// Opens the menu with F5, enters its first item, steps down once and confirms, returning every
    /// log line the four presses produced; the tests use this to load the mission written into the
    /// folder.
    /// </summary>
    static List<string> Load(Session game) => game.Press(Keys.F5, Keys.Return, Keys.Down, Keys.Return);

    /// <summary>
    /// Single throws unless exactly one ped of the model exists, so each call also asserts that the
    /// model spawned once.
    /// </summary>
    static Ped PedOf(string model) => World.GetAllPeds().Single(p => p.Model == new Model(model));

    // What a completed check does: moves the flow on to the next objective's step.
    static void Flow(Session game, int flow) =>
        typeof(buildamission).GetField("MissionFlow", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(game.Script, flow);

    /// <summary>
    /// Asserts that every line appears in the screen log after the previous match, with at holding
    /// the index of the last match. For screen [a, b, c], the lines b, c match at 1 and then 2 and
    /// pass, while c, b fail because b is searched for from 3. A repeated expected line needs its
    /// own later occurrence.
    /// </summary>
    static void InOrder(List<string> screen, params string[] lines)
    {
        int at = -1;
        foreach (string line in lines)
        {
            // IndexOf returns -1 when the line is absent, which fails next > at even for the first
            // line, since -1 > -1 is false.
            int next = screen.IndexOf(line, at + 1);
            Assert.True(next > at, "missing or out of order: " + line + "\nscreen:\n" + string.Join("\n", screen));
            at = next;
        }
    }

    /// <summary>
    /// Objective zero's files, all named with index 0, are applied on load: cutscenes play first,
    /// then the music and the text message, and peds, vehicles, props, pickups and the wanted level
    /// are in place afterwards.
    /// </summary>
    [Fact]
    public void LoadingAMissionStartsObjectiveOneWithEverythingItsFilesGive()
    {
        using (var game = new Session())
        {
            // Change + Max 2 is expected to set both the player's wanted level and the max wanted
            // level to 2.
            game.Mission("Docks", "Objectives.txt", "Objectives[0]ObjectiveWantedLevel = Change + Max 2\nObjectives[1]Type = Checkpoint\nObjectives[1]Text = Go to the docks\n");
            // Group 3 is expected as a ped that respects the player with a yellow blip, group 1 as
            // a hater with a red blip, and group 2 as a member of the player's group with a green
            // blip; task 20 runs the sequence held in my_taskSequences0.
            game.Mission("Docks", "my_peds0.txt", "my_peds0Count = 3\n" +
                "my_peds0[0]Positionx = 10\nmy_peds0[0]Positiony = 20\nmy_peds0[0]Positionz = 30\nmy_peds0[0]Model = a_m_y_business_01\nmy_peds0[0]Task = 1\nmy_peds0[0]Group = 3\nmy_peds0[0]my_peds_group_numb = 1\n" +
                "my_peds0[1]Positionx = 15\nmy_peds0[1]Model = s_m_y_swat_01\nmy_peds0[1]Task = 20\nmy_peds0[1]my_peds_waypoint = 0\nmy_peds0[1]Group = 1\nmy_peds0[1]Weapon = Pistol\nmy_peds0[1]my_peds_Health = 150\n" +
                "my_peds0[2]Positionx = 12\nmy_peds0[2]Model = g_m_y_lost_01\nmy_peds0[2]Task = 2\nmy_peds0[2]Group = 2\nmy_peds0[2]Weapon = SMG\n");
            // Positionz is absent, so the vehicle is expected at z 0.
            game.Mission("Docks", "my_vecs0.txt", "my_vecs0Count = 1\nmy_vecs0[0]Positionx = 20\nmy_vecs0[0]Positiony = 25\nmy_vecs0[0]Model = adder\nmy_vecs0[0]PrimaryColor = MetallicRed\nmy_vecs0[0]my_vecsNumber = 1\n");
            // The file is named my_Props0 while its keys start with my_props0, and the model is a
            // number rather than a name; both forms are expected to load.
            game.Mission("Docks", "my_Props0.txt", "my_props0Count = 1\nmy_props0[0]Positionx = 5\nmy_props0[0]Positiony = 6\nmy_props0[0]Model = 123456\n");
            game.Mission("Docks", "my_cargobob_Props0.txt", "my_cargobob_Props0Count = 1\nmy_cargobob_Props0[0]Positionx = 7\nmy_cargobob_Props0[0]my_cargobob_Props_model = prop_container_01a\n");
            // The pickup file names carry a my_ prefix that the keys inside them do not.
            game.Mission("Docks", "my_pickups_health0.txt", "pickups_health0Count = 1\npickups_health0[0]Positionx = 3\n");
            game.Mission("Docks", "my_pickups_armor0.txt", "pickups_armor0Count = 1\npickups_armor0[0]Positionx = 4\n");
            // Camera 0 has heading 90 and is drawn with rotation 0, while camera 1 has no heading
            // and gets -90, so the expected rotation is the heading less 90; any missing x, y or z
            // reads as 0.
            game.Mission("Docks", "Cutscenes0.txt", "Cutscenescount = 2\nmy_cams_Props[0]Positiony = 50\nmy_cams_Props[0]Heading = 90\nmy_cams_Props[0]my_cams_Text = The docks\nmy_cams_Props[1]Positionx = 8\nmy_cams_Props[1]my_cams_Text = Lester waits\n");
            // Green is expected to show as ~g~ before the message, and the subject gets ~c~.
            game.Mission("Docks", "TextMessages0.txt", "TextMessagescount = 1\nTextMessages[0]my_text_color_color = Green\nTextMessages[0]my_text_message_sender = Lester\nTextMessages[0]my_text_message_subject = Job\nTextMessages[0]my_text_message_message = Meet me at the docks\n");
            // The music and task sequence fields are set after Start, because Start creates the
            // script instance that Field reads from.
            game.Start();
            // What the music and task sequence menus of the editor keep for the session.
            game.Field<buildamission.Music>("objective_music0").File = "RAMPAGE_1_START";
            // These two segments become the swat ped's sequence, expected as TASK_PAUSE followed
            // by TASK_WANDER_IN_AREA under one sequence id.
            game.Field<List<buildamission.TaskSegment>>("my_taskSequences0").Add(new buildamission.TaskSegment("Pause", Vector3.Zero) { Type = "Pause", seconds = 3 });
            game.Field<List<buildamission.TaskSegment>>("my_taskSequences0").Add(new buildamission.TaskSegment("WanderInArea", Vector3.Zero) { Type = "WanderInArea", WanderGuardRange = 10 });

            var screen = Load(game);

            // Both camera points play before the music and the message, and each camera's subtitle
            // follows it.
            InOrder(screen, "fade in", "camera: 0,50,0 rotation 0", "subtitle: The docks", "camera: 8,0,0 rotation -90", "subtitle: Lester waits",
                "music: RAMPAGE_1_START", "notify: Lester | ~c~Job | ~g~Meet me at the docks");
            Ped player = Game.Player.Character;
            Ped lester = PedOf("a_m_y_business_01"), swat = PedOf("s_m_y_swat_01"), biker = PedOf("g_m_y_lost_01");
            Assert.Equal(new Vector3(10, 20, 30), lester.Position);
            Assert.Equal(BlipColor.Yellow, lester.CurrentBlip.Color);
            Assert.Equal("TASK_GUARD_CURRENT_POSITION", lester.CurrentTask);
            Assert.Equal(Relationship.Respect, World.GetRelationshipBetweenGroups(lester.RelationshipGroup, player.RelationshipGroup));
            Assert.Equal(Relationship.Hate, World.GetRelationshipBetweenGroups(swat.RelationshipGroup, player.RelationshipGroup));
            Assert.Equal(BlipColor.Red, swat.CurrentBlip.Color);
            Assert.Equal(WeaponHash.Pistol, swat.Weapons.Current.Hash);
            Assert.Equal(150, swat.Health);
            // The sequence id is matched with \d+ because its value is not fixed.
            Assert.Matches("^sequence \\d+: TASK_PAUSE, TASK_WANDER_IN_AREA$", swat.CurrentTask);
            Assert.Equal(Host.PlayerGroup, biker.Group);
            Assert.Equal(BlipColor.Green, biker.CurrentBlip.Color);
            Assert.Equal(WeaponHash.SMG, biker.Weapons.Current.Hash);
            // Single also proves that only one vehicle spawned.
            Vehicle adder = World.GetAllVehicles().Single();
            Assert.Equal(new Vector3(20, 25, 0), adder.Position);
            Assert.Equal(VehicleColor.MetallicRed, adder.PrimaryColor);
            // Props come in file order: the numbered model from my_Props0 first, then the cargobob
            // container.
            Assert.Equal(new[] { new Model(123456), new Model("prop_container_01a") }, World.GetAllProps().Select(p => p.Model));
            // Pickups are read from the host's entity list, with health before armor.
            Assert.Equal(new[] { PickupType.HealthStandard, PickupType.ArmourStandard }, Host.Entities.OfType<Pickup>().Select(p => p.Type).ToArray());
            Assert.Contains(Host.Blips, b => b.Sprite == BlipSprite.Health && b.Position == new Vector3(3, 0, 0));
            Assert.Contains(Host.Blips, b => b.Sprite == BlipSprite.Armor && b.Position == new Vector3(4, 0, 0));
            Assert.Equal(2, Game.Player.WantedLevel);
            Assert.Equal(2, Game.MaxWantedLevel);
            // After the cutscenes, no scripted camera remains and the player is left free to move.
            Assert.Empty(Host.Cameras);
            Assert.False(player.FreezePosition);

            // Loaded once: the next ticks spawn nothing more.
            game.Ticks(3);
            // That is the player plus three actors; if the load ran again on later ticks, the
            // count would grow.
            Assert.Equal(4, World.GetAllPeds().Length);
        }
    }

    /// <summary>
    /// A flow of 2k + 2 loads the files numbered k and moves on to 2k + 3. Here 24 loads index 11
    /// and reaches 25, and 40 loads index 19 and reaches 41. Only files for those indices exist, so
    /// each step shows exactly what they hold.
    /// </summary>
    [Fact]
    public void WhenAnObjectivesStepIsReachedTheNextLoadsFromItsOwnFiles()
    {
        using (var game = new Session())
        {
            game.Mission("Long", "Objectives.txt", "Objectives[1]Type = Checkpoint\nObjectives[11]ObjectiveWantedLevel = 3\nObjectives[12]Type = Checkpoint\nObjectives[20]Type = Checkpoint\nmy_Objectivepeds_Task[20]Type = 20\n");
            game.Mission("Long", "my_peds11.txt", "my_peds11Count = 1\nmy_peds11[0]Positionx = 40\nmy_peds11[0]Model = a_m_y_business_01\nmy_peds11[0]Group = 1\nmy_peds11[0]Weapon = Knife\n");
            game.Mission("Long", "TextMessages11.txt", "TextMessagescount = 1\nTextMessages[0]my_text_message_sender = Twelve\n");
            game.Mission("Long", "my_vecs19.txt", "my_vecs19Count = 1\nmy_vecs19[0]Positionx = 60\nmy_vecs19[0]Model = banshee\nmy_vecs19[0]my_vecsNumber = 20\n");
            game.Mission("Long", "Cutscenes19.txt", "Cutscenescount = 1\nmy_cams_Props[0]Positionx = 61\nmy_cams_Props[0]my_cams_Text = Last one\n");
            game.Mission("Long", "TextMessages19.txt", "TextMessagescount = 1\nTextMessages[0]my_text_message_sender = Twenty\nTextMessages[0]my_text_message_message = Burn it\n");
            game.Start();
            Load(game);
            // After loading objective 0, the flow waits at 3.
            Assert.Equal(3, game.Field<int>("MissionFlow"));

            // 24 = 2 × 11 + 2, which selects the files numbered 11.
            Flow(game, 24);
            var screen = game.Ticks(1);
            Assert.Equal(25, game.Field<int>("MissionFlow"));
            Ped ped = PedOf("a_m_y_business_01");
            Assert.Equal(new Vector3(40, 0, 0), ped.Position);
            Assert.Equal(WeaponHash.Knife, ped.Weapons.Current.Hash);
            // The wanted level of 3 comes from Objectives[11].
            Assert.Equal(3, Game.Player.WantedLevel);
            // A message with no color or subject shows an empty ~c~ subject and ~r~ before the
            // body, so red is the default color.
            InOrder(screen, "notify: Twelve | ~c~ | ~r~");

            Flow(game, 40);
            screen = game.Ticks(1);
            Assert.Equal(41, game.Field<int>("MissionFlow"));
            Assert.Equal(new Vector3(60, 0, 0), World.GetAllVehicles().Single(v => v.Model == new Model("banshee")).Position);
            // my_vecsNumber19 keeps the my_vecsNumber value read from the file numbered 19.
            Assert.Equal(new[] { 20 }, game.Field<List<int>>("my_vecsNumber19"));
            // The task entry appended on this load comes from my_Objectivepeds_Task[20], one above
            // the file index 19.
            Assert.Equal(20, game.Field<List<int>>("my_Objectivepeds_Task").Last());
            InOrder(screen, "camera: 61,0,0 rotation -90", "subtitle: Last one", "notify: Twenty | ~c~ | ~r~Burn it");
        }
    }

    /// <summary>
    /// Flows 8, 12, 22 and 28 load the file indices 3, 5, 10 and 13 in turn. The expected vehicles
    /// show that the type and heading for the steps at 3 and 13 come from Objectives[4] and [14],
    /// while the ped and prop files use their own indices 5 and 10.
    /// </summary>
    [Fact]
    public void ObjectivesFourSixElevenAndFourteenReadTheKeysTheirSiblingsRead()
    {
        using (var game = new Session())
        {
            game.Mission("Keys", "Objectives.txt", "Objectives[4]Type = VehicleDestroy\nmy_Objective_pedsModel[4]Type = rhino\nObjectives[4]Heading = 90\n" +
                "Objectives[14]Type = GetVehicle\nmy_Objective_pedsModel[14]Type = bus\nObjectives[14]Heading = 45\n");
            game.Mission("Keys", "my_peds5.txt", "my_peds5Count = 1\nmy_peds5[0]Model = a_m_y_business_01\nmy_peds5[0]my_peds_variation = Custom\nmy_peds5[0]PROP_HATS_INDEX = 2\nmy_peds5[0]PROP_HATS_TEXTURE = 1\n");
            game.Mission("Keys", "my_cargobob_Props10.txt", "my_cargobob_Props10Count = 1\nmy_cargobob_Props10[0]my_cargobob_Props_model = prop_container_01a\n");
            game.Start();
            Load(game);
            foreach (int flow in new[] { 8, 12, 22, 28 })
            {
                Flow(game, flow);
                game.Ticks(1);
            }
            Assert.Equal(90, World.GetAllVehicles().Single(v => v.Model == new Model("rhino")).Heading);
            Assert.Equal(45, World.GetAllVehicles().Single(v => v.Model == new Model("bus")).Heading);
            // With my_peds_variation = Custom, hat index 2 and texture 1 are expected on prop slot
            // 0.
            Assert.Equal(new[] { 2, 1 }, PedOf("a_m_y_business_01").Props[0]);
            // The container comes from my_cargobob_Props10, which loads at flow 22.
            Assert.Equal(new Model("prop_container_01a"), World.GetAllProps().Single().Model);
        }
    }

    /// <summary>
    /// Files that hold only a count still load: missing keys fall back to defaults, and a vehicle
    /// entry without a model spawns nothing.
    /// </summary>
    [Fact]
    public void AnObjectiveWithoutFilesOrKeysLoadsWithTheDefaults()
    {
        using (var game = new Session())
        {
            game.Mission("Bare", "my_peds1.txt", "my_peds1Count = 1\nmy_peds1[0]Model = a_m_y_business_01\n");
            game.Mission("Bare", "my_vecs1.txt", "my_vecs1Count = 1\n");
            game.Start();
            // With no objective-0 files, the load shows only the loading subtitle and the fades,
            // and spawns nothing but the player.
            Assert.Equal(new[] { "subtitle: Loading....", "fade out", "fade in" }, Load(game));
            Assert.Equal(3, game.Field<int>("MissionFlow"));
            Assert.Equal(new[] { Game.Player.Character }, Host.Entities);
            Assert.Equal(0, Game.Player.WantedLevel);

            // Flow 4 loads the files numbered 1.
            Flow(game, 4);
            // There are no cutscene, message or music files, so this step logs nothing.
            Assert.Empty(game.Ticks(1));
            Assert.Equal(5, game.Field<int>("MissionFlow"));
            Ped ped = PedOf("a_m_y_business_01");
            Assert.Equal(Vector3.Zero, ped.Position);
            Assert.Equal(100, ped.Health);
            Assert.Equal(WeaponHash.Unarmed, ped.Weapons.Current.Hash);
            Assert.Equal(BlipColor.Yellow, ped.CurrentBlip.Color);
            // The default task is expected to fight hated targets within 30.
            Assert.Equal("FightAgainstHatedTargets 30", ped.CurrentTask);
            Assert.Empty(World.GetAllVehicles());
            // One task entry, defaulting to 1, is appended per load: one for objective 0 and one
            // for this step.
            Assert.Equal(new[] { 1, 1 }, game.Field<List<int>>("my_Objectivepeds_Task"));
        }
    }

    /// <summary>
    /// Two actors with task 8 share one vehicle, so the second finds its seat taken; the load must
    /// still reach flow 3 without spawning a second vehicle.
    /// </summary>
    [Fact]
    public void AnActorFollowingAVehicleLoadsWhileItsSeatIsTaken()
    {
        using (var game = new Session())
        {
            game.Mission("Follow", "my_peds0.txt", "my_peds0Count = 2\nmy_peds0[0]Model = g_m_y_famca_01\nmy_peds0[0]Task = 8\nmy_peds0[1]Model = g_m_y_famca_01\nmy_peds0[1]Task = 8\n");
            game.Mission("Follow", "my_vecs0.txt", "my_vecs0Count = 1\nmy_vecs0[0]Model = sultan\n");
            game.Start();
            Load(game);
            Assert.Equal(3, game.Field<int>("MissionFlow"));
            Assert.Single(World.GetAllVehicles());
        }
    }
}
