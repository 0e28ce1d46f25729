/*
 * Builds two NativeUI submenus of the mission editor and draws range rings around the actor being
 * previewed. BuildActorMenus fills actorMenu with model lists, outfit slot lists and combat and
 * driving settings, then subscribes its handlers. It also fills ActorObjectiveMenu with target
 * lists, options and three checkboxes. Numbers and Floats turn an integer range into the
 * List<dynamic> that UIMenuListItem takes, and AddList creates an item and appends it to a menu in
 * one step. ActorEditorTick passes each range list with its display timer to DrawRangeMarker,
 * which rings temp_ped[0] while that timer is under five seconds old.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GTA;
using GTA.Math;
using NativeUI;

// The actor editor: actorMenu (preview and place actors) and ActorObjectiveMenu (the kill-actor objective).
public partial class buildamission : Script
{
    UIMenuItem actorMenuButton;
    UIMenuItem ActorObjectiveMenuButton;

    /// <summary>
    /// Yields from, from + step and so on up to the last value not above to. The count is (to -
    /// from) / step + 1 with integer division, so Numbers(0, 100, 10) gives 11 values from 0 to
    /// 100, and Numbers(0, 5, 2) gives 0, 2, 4. A step of 0 throws DivideByZeroException. A
    /// negative count, as with Numbers(5, 3), makes Enumerable.Range throw.
    /// </summary>
    static List<dynamic> Numbers(int from, int to, int step = 1) => Enumerable.Range(0, (to - from) / step + 1).Select(i => (dynamic)(from + i * step)).ToList();
    /// <summary>
    /// Uses the same count rule as Numbers, but each value is cast to float before boxing, so
    /// IndexToItem on these lists returns a float. The range lists that DrawRangeMarker reads are
    /// built with Floats; for example, Floats(5, 150, 5) holds 30 values from 5 to 150.
    /// </summary>
    static List<dynamic> Floats(int from, int to, int step = 1) => Enumerable.Range(0, (to - from) / step + 1).Select(i => (dynamic)(float)(from + i * step)).ToList();

    /// <summary>
    /// Items appear in the menu in the order of the AddList calls. The item is returned so the
    /// caller can keep it in a field and read its Index later.
    /// </summary>
    static UIMenuListItem AddList(UIMenu menu, string text, List<dynamic> values, int index = 0, string description = "")
    {
        var item = new UIMenuListItem(text, values, index, description);
        menu.AddItem(item);
        return item;
    }

    /// <summary>
    /// Each call creates new menus and items and assigns them to the fields, replacing any from an
    /// earlier call.
    /// </summary>
    partial void BuildActorMenus()
    {
        EditPlacementMode = 1;
        EditMode2ForwardVecMulti = 15;
        // Twenty fresh empty lists, one for each value 0 to 19 of the Waypoint list added below.
        // Because the fields now point to new lists, any waypoint entries gathered before this
        // call are dropped.
        my_peds_waypoint0 = new List<int>();
        my_peds_waypoint1 = new List<int>();
        my_peds_waypoint2 = new List<int>();
        my_peds_waypoint3 = new List<int>();
        my_peds_waypoint4 = new List<int>();
        my_peds_waypoint5 = new List<int>();
        my_peds_waypoint6 = new List<int>();
        my_peds_waypoint7 = new List<int>();
        my_peds_waypoint8 = new List<int>();
        my_peds_waypoint9 = new List<int>();
        my_peds_waypoint10 = new List<int>();
        my_peds_waypoint11 = new List<int>();
        my_peds_waypoint12 = new List<int>();
        my_peds_waypoint13 = new List<int>();
        my_peds_waypoint14 = new List<int>();
        my_peds_waypoint15 = new List<int>();
        my_peds_waypoint16 = new List<int>();
        my_peds_waypoint17 = new List<int>();
        my_peds_waypoint18 = new List<int>();
        my_peds_waypoint19 = new List<int>();

        // The weapon names and the five model lists below are used by both actorMenu and
        // ActorObjectiveMenu, so editing an entry here changes the choices in both menus; targets
        // is used only by ActorObjectiveMenu. A list position maps to its string, so index 9 of
        // weapons is Pistol.
        var weapons = new List<dynamic> { "Unarmed", "Knife", "Dagger", "Hatchet", "Nightstick", "Hammer", "Bat", "GolfClub", "Crowbar", "Pistol", "CombatPistol", "APPistol", "Pistol50", "SNSPistol", "HeavyPistol", "VintagePistol", "MicroSMG", "SMG", "AssaultSMG", "CombatPDW", "AssaultRifle", "CarbineRifle", "AdvancedRifle", "BullpupRifle", "SpecialCarbine", "Musket", "MG", "CombatMG", "Gusenberg", "PumpShotgun", "SawnOffShotgun", "AssaultShotgun", "BullpupShotgun", "HeavyShotgun", "Railgun", "StunGun", "SniperRifle", "HeavySniper", "MarksmanRifle", "GrenadeLauncher", "GrenadeLauncherSmoke", "HomingLauncher", "Firework", "RPG", "Minigun", "Grenade", "StickyBomb", "SmokeGrenade", "BZGas", "Molotov", "ProximityMine", "Snowball", "FireExtinguisher", "PetrolCan" };
        var targets = new List<dynamic> { "ig_lestercrest", "ig_lamardavis", "ig_stretch", "ig_wade", "ig_ortega", "ig_chengsr" };
        var gangs = new List<dynamic> { "g_m_y_ballaeast_01", "g_m_y_famca_01", "g_m_y_lost_01", "g_m_y_mexgoon_01", "g_m_y_salvagoon_01", "g_m_m_chicold_01" };
        var police = new List<dynamic> { "s_m_y_cop_01", "s_m_y_sheriff_01", "s_m_y_swat_01", "s_m_y_marine_01", "s_m_m_security_01", "s_m_y_blackops_01" };
        var men = new List<dynamic> { "a_m_y_business_01", "a_m_m_bevhills_01", "a_m_y_hipster_01", "a_m_y_beach_01", "a_m_m_tramp_01" };
        var women = new List<dynamic> { "a_f_y_business_01", "a_f_m_bevhills_01", "a_f_y_hipster_01", "a_f_y_beach_01", "a_f_m_tramp_01" };
        var workers = new List<dynamic> { "s_m_y_construct_01", "s_m_m_doctor_01", "s_m_y_fireman_01", "s_m_m_pilot_01", "s_m_y_chef_01" };

        actorMenu = new UIMenu("Build A Mission", "~b~ACTORS");
        _menuPool.Add(actorMenu);
        actorMenuButton = new UIMenuItem("Actors", "Preview an actor ahead of you; Enter on a model list places it.");
        mainMenu.BindMenuToItem(actorMenu, actorMenuButton);
        // Five model lists, each starting at its first model. Enter on them is seen by the
        // OnItemSelect handlers subscribed below.
        actorsListItem2 = AddList(actorMenu, "Gangs", gangs, 0, "Enter to place.");
        actorsListItem3 = AddList(actorMenu, "Police", police, 0, "Enter to place.");
        actorsListItem4 = AddList(actorMenu, "Men", men, 0, "Enter to place.");
        actorsListItem5 = AddList(actorMenu, "Women", women, 0, "Enter to place.");
        actorsListItem6 = AddList(actorMenu, "Workers", workers, 0, "Enter to place.");
        actorsObjectiveSelectListItem = AddList(actorMenu, "Objective", Numbers(0, 19), 0, "The objective the placed actor belongs to.");
        actorsVARIATIONListItem = AddList(actorMenu, "Outfit", new List<dynamic> { "Default", "Random", "Custom" });
        // From here, each component slot (0 to 11 in the field names) gets a drawable list of 41
        // values, 0 to 40, followed by a texture list of 16 values, 0 to 15. Both lists start at
        // 0, so an index equals the number it shows.
        actorsCOMPONENT0VARIATIONListItem = AddList(actorMenu, "Face", Numbers(0, 40));
        actorsCOMPONENT0ColorVARIATIONListItem = AddList(actorMenu, "Face Texture", Numbers(0, 15));
        actorsCOMPONENT1VARIATIONListItem = AddList(actorMenu, "Head", Numbers(0, 40));
        actorsCOMPONENT1ColorVARIATIONListItem = AddList(actorMenu, "Head Texture", Numbers(0, 15));
        actorsCOMPONENT2VARIATIONListItem = AddList(actorMenu, "Hair", Numbers(0, 40));
        actorsCOMPONENT2ColorVARIATIONListItem = AddList(actorMenu, "Hair Texture", Numbers(0, 15));
        actorsCOMPONENT3VARIATIONListItem = AddList(actorMenu, "Torso", Numbers(0, 40));
        actorsCOMPONENT3ColorVARIATIONListItem = AddList(actorMenu, "Torso Texture", Numbers(0, 15));
        actorsCOMPONENT4VARIATIONListItem = AddList(actorMenu, "Legs", Numbers(0, 40));
        actorsCOMPONENT4ColorVARIATIONListItem = AddList(actorMenu, "Legs Texture", Numbers(0, 15));
        actorsCOMPONENT5VARIATIONListItem = AddList(actorMenu, "Hands", Numbers(0, 40));
        actorsCOMPONENT5ColorVARIATIONListItem = AddList(actorMenu, "Hands Texture", Numbers(0, 15));
        actorsCOMPONENT6VARIATIONListItem = AddList(actorMenu, "Feet", Numbers(0, 40));
        actorsCOMPONENT6ColorVARIATIONListItem = AddList(actorMenu, "Feet Texture", Numbers(0, 15));
        actorsCOMPONENT7VARIATIONListItem = AddList(actorMenu, "Eyes", Numbers(0, 40));
        actorsCOMPONENT7ColorVARIATIONListItem = AddList(actorMenu, "Eyes Texture", Numbers(0, 15));
        actorsCOMPONENT8VARIATIONListItem = AddList(actorMenu, "Accessories", Numbers(0, 40));
        actorsCOMPONENT8ColorVARIATIONListItem = AddList(actorMenu, "Accessories Texture", Numbers(0, 15));
        actorsCOMPONENT9VARIATIONListItem = AddList(actorMenu, "Tasks", Numbers(0, 40));
        actorsCOMPONENT9ColorVARIATIONListItem = AddList(actorMenu, "Tasks Texture", Numbers(0, 15));
        actorsCOMPONENT10VARIATIONListItem = AddList(actorMenu, "Textures", Numbers(0, 40));
        actorsCOMPONENT10ColorVARIATIONListItem = AddList(actorMenu, "Textures Texture", Numbers(0, 15));
        actorsCOMPONENT11VARIATIONListItem = AddList(actorMenu, "Torso 2", Numbers(0, 40));
        actorsCOMPONENT11ColorVARIATIONListItem = AddList(actorMenu, "Torso 2 Texture", Numbers(0, 15));
        // Prop slots 0 to 2 use smaller lists: 31 drawables (0 to 30) and 11 textures (0 to 10).
        actorsProp0VARIATIONListItem = AddList(actorMenu, "Hat", Numbers(0, 30));
        actorsProp0ColorVARIATIONListItem = AddList(actorMenu, "Hat Texture", Numbers(0, 10));
        actorsProp1VARIATIONListItem = AddList(actorMenu, "Glasses", Numbers(0, 30));
        actorsProp1ColorVARIATIONListItem = AddList(actorMenu, "Glasses Texture", Numbers(0, 10));
        actorsProp2VARIATIONListItem = AddList(actorMenu, "Ears", Numbers(0, 30));
        actorsProp2ColorVARIATIONListItem = AddList(actorMenu, "Ears Texture", Numbers(0, 10));
        actorsWeponListItem = AddList(actorMenu, "Weapon", weapons);
        actorsSCENARIOListItem = AddList(actorMenu, "Scenario", new List<dynamic> { "WORLD_HUMAN_SMOKING", "WORLD_HUMAN_GUARD_STAND", "WORLD_HUMAN_STAND_MOBILE", "WORLD_HUMAN_DRINKING", "WORLD_HUMAN_CLIPBOARD", "WORLD_HUMAN_HANG_OUT_STREET", "WORLD_HUMAN_LEANING", "WORLD_HUMAN_BINOCULARS", "WORLD_HUMAN_COP_IDLES", "WORLD_HUMAN_MUSCLE_FLEX" });
        actorsTASKListSelectItem = AddList(actorMenu, "Task List", new List<dynamic> { "List 1", "List 2" });
        actorsTASKItem = AddList(actorMenu, "Task (List 1)", Numbers(0, 23));
        actorsTASK2ndItem = AddList(actorMenu, "Task (List 2)", Numbers(0, 23));
        // Both task items hold 24 values, 0 to 23. List 2's item starts disabled, which matches
        // Task List starting at List 1.
        actorsTASK2ndItem.Enabled = false;
        actorsWatpoinListSelectItem = AddList(actorMenu, "Waypoint", Numbers(0, 19));
        actorsFriendlyFoeListItem = AddList(actorMenu, "Relationship", new List<dynamic> { "Friend", "Enemy", "Bodyguards", "Respect" });
        actorSeatPosItem = AddList(actorMenu, "Seat", new List<dynamic> { "Driver", "Passenger", "left back seat", "right back seat", "outside left", "outside right", "LeftRear", "RightRear" });
        StatInVehicleActorCheckbox = new UIMenuCheckboxItem("Stay In Vehicle", false);
        actorMenu.AddItem(StatInVehicleActorCheckbox);
        // Starting index 6 of 0, 10, ..., 100 shows 60. Health below has no starting index, so it
        // opens at 100.
        actorsAccuracyListSelectItem = AddList(actorMenu, "Accuracy", Numbers(0, 100, 10), 6);
        actorsHealthListSelectItem = AddList(actorMenu, "Health", Numbers(100, 1000, 50));
        actorsArmourListSelectItem = AddList(actorMenu, "Armour", Numbers(0, 100, 10));
        // False sits at index 0 and True at index 1, so the index reads as 0 or 1. The same holds
        // for Can Leave Guard Range.
        actorsInvincibleListSelectItem = AddList(actorMenu, "Invincible", new List<dynamic> { "False", "True" });
        actorsGroupNumberListSelectItem = AddList(actorMenu, "Group Number", Numbers(0, 19));
        // Starting index 5 of 10, 20, ..., 150 shows 60. Follow Distance below, at index 4 of 1 to
        // 20, shows 5.
        actorsDrivingSpeedListSelectItem = AddList(actorMenu, "Driving Speed", Floats(10, 150, 10), 5);
        actorsDrivingStyleListSelectItem = AddList(actorMenu, "Driving Style", new List<dynamic> { "Normal", "AvoidTraffic", "AvoidTrafficExtremely", "IgnoreLights", "Rushed", "SometimesOvertakeTraffic" });
        actorsFaollowDistanseListSelectItem = AddList(actorMenu, "Follow Distance", Floats(1, 20), 4);
        // The four range lists hold 30 values, 5 to 150 in steps of 5: Combat Range at index 5
        // shows 30, Seeing 30, Hearing at index 11 shows 60, and Guard at index 2 shows 15. Combat
        // Ability, 0 to 50 in steps of 5, shows 10 at index 2. The range values become ring radii
        // in DrawRangeMarker.
        actorsCombatEngaugeRangeListSelectItem = AddList(actorMenu, "Combat Range", Floats(5, 150, 5), 5);
        actorsCombatAbilityListSelectItem = AddList(actorMenu, "Combat Ability", Floats(0, 50, 5), 2);
        actorsSeeingRangeListSelectItem = AddList(actorMenu, "Seeing Range", Floats(5, 150, 5), 5);
        actorsHearingRangeListSelectItem = AddList(actorMenu, "Hearing Range", Floats(5, 150, 5), 11);
        actorsGuardRangeListSelectItem = AddList(actorMenu, "Guard Range", Floats(5, 150, 5), 2);
        actorsCanleaveGuardRangeListSelectItem = AddList(actorMenu, "Can Leave Guard Range", new List<dynamic> { "False", "True" });

        // Every handler below runs on a change in any list of actorMenu, in subscription order,
        // and receives the changed item and its new index, so each handler must tell the lists
        // apart itself. Component 2 has two handlers for its drawable list and two for its texture
        // list, and all of them run.
        actorMenu.OnListChange += OnActorProp1ColorListChange;
        actorMenu.OnListChange += OnActorComponent8ListChange;
        actorMenu.OnListChange += OnActorComponent10ListChange;
        actorMenu.OnListChange += OnActorComponent2ListChange;
        // All five OnItemSelect handlers run on every Enter in actorMenu, including Enter on items
        // that are not model lists.
        actorMenu.OnItemSelect += OnActorWorkersSelect;
        actorMenu.OnItemSelect += OnActorWomenSelect;
        actorMenu.OnItemSelect += OnActorMenSelect;
        actorMenu.OnItemSelect += OnActorPoliceSelect;
        actorMenu.OnItemSelect += OnActorGangsSelect;
        actorMenu.OnListChange += OnActorsListChange;
        actorMenu.OnListChange += OnActorGangsListChange;
        actorMenu.OnListChange += OnActorPoliceListChange;
        actorMenu.OnListChange += OnActorMenListChange;
        actorMenu.OnListChange += OnActorWomenListChange;
        actorMenu.OnListChange += OnActorWorkersListChange;
        actorMenu.OnListChange += OnActorOutfitListChange;
        actorMenu.OnListChange += OnActorTaskListSelectListChange;
        actorMenu.OnListChange += OnActorCombatRangeListChange;
        actorMenu.OnListChange += OnActorSeeingRangeListChange;
        actorMenu.OnListChange += OnActorHearingRangeListChange;
        actorMenu.OnListChange += OnActorGuardRangeListChange;
        actorMenu.OnListChange += OnActorScenarioListChange;
        actorMenu.OnListChange += OnActorComponent0ListChange;
        actorMenu.OnListChange += OnActorComponent0ColorListChange;
        actorMenu.OnListChange += OnActorComponent1ListChange;
        actorMenu.OnListChange += OnActorComponent2ColorListChange;
        actorMenu.OnListChange += OnActorComponent2ColorListChangeAgain;
        actorMenu.OnListChange += OnActorComponent3ListChange;
        actorMenu.OnListChange += OnActorComponent3ColorListChange;
        actorMenu.OnListChange += OnActorComponent4ListChange;
        actorMenu.OnListChange += OnActorComponent4ColorListChange;
        actorMenu.OnListChange += OnActorComponent5ListChange;
        actorMenu.OnListChange += OnActorComponent5ColorListChange;
        actorMenu.OnListChange += OnActorComponent6ListChange;
        actorMenu.OnListChange += OnActorComponent6ColorListChange;
        actorMenu.OnListChange += OnActorComponent7ListChange;
        actorMenu.OnListChange += OnActorComponent7ColorListChange;
        actorMenu.OnListChange += OnActorComponent8ColorListChange;
        actorMenu.OnListChange += OnActorComponent9ListChange;
        actorMenu.OnListChange += OnActorComponent9ColorListChange;
        actorMenu.OnListChange += OnActorComponent10ColorListChange;
        actorMenu.OnListChange += OnActorComponent11ListChange;
        actorMenu.OnListChange += OnActorComponent11ColorListChange;
        actorMenu.OnListChange += OnActorProp0ListChange;
        actorMenu.OnListChange += OnActorProp1ListChange;
        actorMenu.OnListChange += OnActorProp2ListChange;
        actorMenu.OnListChange += OnActorProp0ColorListChange;
        actorMenu.OnListChange += OnActorProp2ColorListChange;
        actorMenu.OnListChange += OnActorComponent1ColorListChange;
        actorMenu.OnListChange += OnActorComponent2ListChangeAgain;

        // Set up the same way as actorMenu: the menu is registered in _menuPool and opened from
        // ActorObjectiveMenuButton on mainMenu.
        ActorObjectiveMenu = new UIMenu("Build A Mission", "~b~KILL ACTOR OBJECTIVE");
        _menuPool.Add(ActorObjectiveMenu);
        ActorObjectiveMenuButton = new UIMenuItem("Kill Actor Objective", "Preview the target; Enter on Gangs adds the objective.");
        mainMenu.BindMenuToItem(ActorObjectiveMenu, ActorObjectiveMenuButton);
        objectiveactorsListItem = AddList(ActorObjectiveMenu, "Targets", targets);
        objectiveactorsListItem2 = AddList(ActorObjectiveMenu, "Gangs", gangs, 0, "Enter to add the objective.");
        objectiveactorsListItem3 = AddList(ActorObjectiveMenu, "Police", police);
        objectiveactorsListItem4 = AddList(ActorObjectiveMenu, "Men", men);
        objectiveactorsListItem5 = AddList(ActorObjectiveMenu, "Women", women);
        objectiveactorsListItem6 = AddList(ActorObjectiveMenu, "Workers", workers);
        objectiveactorsWeponListItem = AddList(ActorObjectiveMenu, "Weapon", weapons);
        // Five values, 0 to 4. The description names tasks for 1 to 4, so 0 has no named task.
        objectiveactorsTASKItem = AddList(ActorObjectiveMenu, "Task", Numbers(0, 4), 0, "1 Guard, 2 Wander, 3 Flee, 4 Enter Vehicle");
        objectiveactorsPickupItem = AddList(ActorObjectiveMenu, "Pickup", new List<dynamic> { "PICKUP_HEALTH_STANDARD", "PICKUP_ARMOUR_STANDARD", "PICKUP_WEAPON_PISTOL", "PICKUP_MONEY_CASE" });
        WantedLevelChangeKillActorListItem = AddList(ActorObjectiveMenu, "Wanted Level", WantedChanges());
        // All three checkboxes start unchecked.
        kill_all_actors_blip_Button = new UIMenuCheckboxItem("Blip All Actors", false);
        ActorObjectiveMenu.AddItem(kill_all_actors_blip_Button);
        has_pickup_Button = new UIMenuCheckboxItem("Has Pickup", false);
        ActorObjectiveMenu.AddItem(has_pickup_Button);
        kill_all_actors_Button = new UIMenuCheckboxItem("Kill All Actors", false);
        ActorObjectiveMenu.AddItem(kill_all_actors_Button);

        // With a single OnItemSelect handler, Enter on any item of this menu reaches
        // OnKillActorGangsSelect. The six model lists have list-change handlers; Weapon, Task,
        // Pickup and Wanted Level have none subscribed here.
        ActorObjectiveMenu.OnItemSelect += OnKillActorGangsSelect;
        ActorObjectiveMenu.OnListChange += OnKillActorTargetsListChange;
        ActorObjectiveMenu.OnListChange += OnKillActorGangsListChange;
        ActorObjectiveMenu.OnListChange += OnKillActorPoliceListChange;
        ActorObjectiveMenu.OnListChange += OnKillActorMenListChange;
        ActorObjectiveMenu.OnListChange += OnKillActorWomenListChange;
        ActorObjectiveMenu.OnListChange += OnKillActorWorkersListChange;
    }

    /// <summary>
    /// The range lists of actorMenu restart their display timers; for 5 seconds after a change the
    /// chosen range is drawn as a ring around the preview actor (the combat range only while
    /// its list has switched it on).
    /// </summary>
    partial void ActorEditorTick()
    {
        // DrawRangeMarker reads temp_ped[0], so returning here keeps an empty temp_ped from being
        // indexed.
        if (temp_ped.Count == 0)
        {
            return;
        }
        // The combat ring needs this flag as well as a fresh timer. The other three rings depend
        // only on their timers.
        if (ShowCombatEngaugeRangeMarker)
        {
            DrawRangeMarker(combat_display_timer, actorsCombatEngaugeRangeListSelectItem, Color.Red);
        }
        // When several timers are fresh, the rings overlap around the same actor, told apart by
        // colour.
        DrawRangeMarker(seeing_display_timer, actorsSeeingRangeListSelectItem, Color.Blue);
        DrawRangeMarker(hearinging_display_timer, actorsHearingRangeListSelectItem, Color.Yellow);
        DrawRangeMarker(guard_display_timer, actorsGuardRangeListSelectItem, Color.Green);
    }

    /// <summary>
    /// Draws a flat cylinder centred on temp_ped[0] whose width is twice the selected range, so its
    /// edge lies that far from the actor. The caller must have checked that temp_ped is not empty.
    /// </summary>
    void DrawRangeMarker(int timer, UIMenuListItem range, Color color)
    {
        // A timer of 0 means never started. With timer = 12000 the ring shows while Game.GameTime
        // is at most 17000 and stops from 17001 on.
        if (timer == 0 || Game.GameTime - timer > 5000)
        {
            return;
        }
        // The range lists hold boxed floats from Floats, converted here at run time. With Seeing
        // Range at index 5, the radius is 30.
        float radius = range.IndexToItem(range.Index);
        // In that example the x and y scale are the diameter, 60, with a height of 1. The marker
        // is issued anew on each call, so it stays visible only while ticks keep calling inside
        // the window.
        World.DrawMarker(MarkerType.VerticalCylinder, temp_ped[0].Position, Vector3.Zero, Vector3.Zero, new Vector3(radius * 2, radius * 2, 1f), color, false, false, 2, false, "", "", false);
    }
}
