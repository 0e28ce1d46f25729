using System.Collections.Generic;
using System.Linq;
using GTA;
using NativeUI;

// The actor edit menu: pick a placed actor by objective and position, then one list per setting.
public partial class buildamission : Script
{
    UIMenuItem editActorsButton;

    partial void BuildActorEditMenu()
    {
        DeleteActorsMenu = new UIMenu("Build A Mission", "~b~EDIT ACTORS");
        _menuPool.Add(DeleteActorsMenu);
        editActorsButton = new UIMenuItem("Edit Actors", "Change the settings and clothes of a placed actor.");
        mainMenu.AddItem(editActorsButton);
        mainMenu.BindMenuToItem(DeleteActorsMenu, editActorsButton);

        var yesNo = new List<dynamic> { "False", "True" };
        var styles = new List<dynamic> { "Normal", "AvoidTraffic", "AvoidTrafficExtremely", "IgnoreLights", "Rushed", "SometimesOvertakeTraffic" };
        var scenarios = new List<dynamic> { "WORLD_HUMAN_SMOKING", "WORLD_HUMAN_GUARD_STAND", "WORLD_HUMAN_DRINKING", "WORLD_HUMAN_STAND_MOBILE", "WORLD_HUMAN_LEANING", "WORLD_HUMAN_CLIPBOARD", "WORLD_HUMAN_COP_IDLES" };

        ActorDeleteObjectiveSelectListItem = EditActorList("Objective", EditActorInts(0, 19));
        ActorDeleteOListItem = EditActorList("Actor", EditActorInts(0, 99));
        actorsEditFriendlyFoeListItem = EditActorList("Relationship", new List<dynamic> { "Friend", "Enemy", "Bodyguards", "Respect" });
        actorsEditWeponListItem = EditActorList("Weapon", ActorEditWeapons.Keys.ToList<dynamic>());
        actorsEditAccuracyListSelectItem = EditActorList("Accuracy", EditActorInts(0, 100, 5));
        actorsEditHealthListSelectItem = EditActorList("Health", EditActorInts(100, 1000, 50));
        actorsEditArmourListSelectItem = EditActorList("Armour", EditActorInts(0, 100, 10));
        actorsEditInvincibleListSelectItem = EditActorList("Invincible", yesNo);
        actorsEditGroupNumberListSelectItem = EditActorList("Group Number", EditActorInts(0, 19));
        actorsEditDrivingSpeedListSelectItem = EditActorList("Driving Speed", EditActorFloats(5, 100, 5));
        actorsEditDrivingStyleListSelectItem = EditActorList("Driving Style", styles);
        actorEditSeatPosItem = EditActorList("Seat", new List<dynamic> { "Driver", "Passenger", "left back seat", "right back seat", "outside left", "outside right", "LeftRear", "RightRear" });
        actorsEditFaollowDistanseListSelectItem = EditActorList("Follow Distance", EditActorFloats(5, 100, 5));
        actorsEditCombatEngaugeRangeListSelectItem = EditActorList("Combat Range", EditActorFloats(5, 200, 5));
        actorsEditCombatAbilityListSelectItem = EditActorList("Combat Ability", EditActorFloats(0, 2, 1));
        actorsEditGuardRangeListSelectItem = EditActorList("Guard Range", EditActorFloats(5, 200, 5));
        actorsEditSeeingRangeListSelectItem = EditActorList("Seeing Range", EditActorFloats(5, 200, 5));
        actorsEditHearingRangeListSelectItem = EditActorList("Hearing Range", EditActorFloats(5, 200, 5));
        actorsEditCanleaveGuardRangeListSelectItem = EditActorList("Can Leave Guard Range", yesNo);
        actorsEditSCENARIOListItem = EditActorList("Scenario", scenarios);
        actorsEditTASKListSelectItem = EditActorList("Task List", new List<dynamic> { "List 1", "List 2" });
        actorsEditTASKItem = EditActorList("Task", EditActorInts(0, 23));
        actorsEditTASK2ndItem = EditActorList("Task (List 2)", EditActorInts(0, 23));
        actorsEditTASK2ndItem.Enabled = false;
        actorsEditWaypoinListSelectItem = EditActorList("Waypoint", EditActorInts(0, 19));
        actorsEditVARIATIONListItem = EditActorList("Clothes", new List<dynamic> { "Default", "Random", "Custom" });
        actorsEditCOMPONENT0VARIATIONListItem = EditActorList("Head", EditActorInts(0, 20));
        actorsEditCOMPONENT0ColorVARIATIONListItem = EditActorList("Head Colour", EditActorInts(0, 10));
        actorsEditCOMPONENT1VARIATIONListItem = EditActorList("Beard/Mask", EditActorInts(0, 20));
        actorsEditCOMPONENT1ColorVARIATIONListItem = EditActorList("Beard/Mask Colour", EditActorInts(0, 10));
        actorsEditCOMPONENT2VARIATIONListItem = EditActorList("Hair", EditActorInts(0, 20));
        actorsEditCOMPONENT2ColorVARIATIONListItem = EditActorList("Hair Colour", EditActorInts(0, 10));
        actorsEditCOMPONENT3VARIATIONListItem = EditActorList("Torso", EditActorInts(0, 20));
        actorsEditCOMPONENT3ColorVARIATIONListItem = EditActorList("Torso Colour", EditActorInts(0, 10));
        actorsEditCOMPONENT4VARIATIONListItem = EditActorList("Legs", EditActorInts(0, 20));
        actorsEditCOMPONENT4ColorVARIATIONListItem = EditActorList("Legs Colour", EditActorInts(0, 10));
        actorsEditCOMPONENT5VARIATIONListItem = EditActorList("Hands", EditActorInts(0, 20));
        actorsEditCOMPONENT5ColorVARIATIONListItem = EditActorList("Hands Colour", EditActorInts(0, 10));
        actorsEditCOMPONENT6VARIATIONListItem = EditActorList("Feet", EditActorInts(0, 20));
        actorsEditCOMPONENT6ColorVARIATIONListItem = EditActorList("Feet Colour", EditActorInts(0, 10));
        actorsEditCOMPONENT7VARIATIONListItem = EditActorList("Accessories", EditActorInts(0, 20));
        actorsEditCOMPONENT7ColorVARIATIONListItem = EditActorList("Accessories Colour", EditActorInts(0, 10));
        actorsEditCOMPONENT8VARIATIONListItem = EditActorList("Undershirt", EditActorInts(0, 20));
        actorsEditCOMPONENT8ColorVARIATIONListItem = EditActorList("Undershirt Colour", EditActorInts(0, 10));
        actorsEditCOMPONENT9VARIATIONListItem = EditActorList("Body Armour", EditActorInts(0, 20));
        actorsEditCOMPONENT9ColorVARIATIONListItem = EditActorList("Body Armour Colour", EditActorInts(0, 10));
        actorsEditCOMPONENT10VARIATIONListItem = EditActorList("Decals", EditActorInts(0, 20));
        actorsEditCOMPONENT10ColorVARIATIONListItem = EditActorList("Decals Colour", EditActorInts(0, 10));
        actorsEditCOMPONENT11VARIATIONListItem = EditActorList("Tops", EditActorInts(0, 20));
        actorsEditCOMPONENT11ColorVARIATIONListItem = EditActorList("Tops Colour", EditActorInts(0, 10));
        actorsEditProp0VARIATIONListItem = EditActorList("Hat", EditActorInts(0, 20));
        actorsEditProp0ColorVARIATIONListItem = EditActorList("Hat Colour", EditActorInts(0, 10));
        actorsEditProp1VARIATIONListItem = EditActorList("Glasses", EditActorInts(0, 20));
        actorsEditProp1ColorVARIATIONListItem = EditActorList("Glasses Colour", EditActorInts(0, 10));
        actorsEditProp2VARIATIONListItem = EditActorList("Ears", EditActorInts(0, 20));
        actorsEditProp2ColorVARIATIONListItem = EditActorList("Ears Colour", EditActorInts(0, 10));

        // creatPed appends to these and OnListChange154 edits them; nothing creates them.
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

        DeleteActorsMenu.OnListChange += OnListChange61;
        DeleteActorsMenu.OnListChange += OnListChange63;
        DeleteActorsMenu.OnListChange += OnListChange104;
        DeleteActorsMenu.OnListChange += OnListChange105;
        DeleteActorsMenu.OnListChange += OnListChange106;
        DeleteActorsMenu.OnListChange += OnListChange107;
        DeleteActorsMenu.OnListChange += OnListChange108;
        DeleteActorsMenu.OnListChange += OnListChange109;
        DeleteActorsMenu.OnListChange += OnListChange110;
        DeleteActorsMenu.OnListChange += OnListChange111;
        DeleteActorsMenu.OnListChange += OnListChange112;
        DeleteActorsMenu.OnListChange += OnListChange113;
        DeleteActorsMenu.OnListChange += OnListChange114;
        DeleteActorsMenu.OnListChange += OnListChange115;
        DeleteActorsMenu.OnListChange += OnListChange116;
        DeleteActorsMenu.OnListChange += OnListChange117;
        DeleteActorsMenu.OnListChange += OnListChange118;
        DeleteActorsMenu.OnListChange += OnListChange119;
        DeleteActorsMenu.OnListChange += OnListChange120;
        DeleteActorsMenu.OnListChange += OnListChange121;
        DeleteActorsMenu.OnListChange += OnListChange122;
        DeleteActorsMenu.OnListChange += OnListChange154;
        DeleteActorsMenu.OnListChange += OnListChange123;
        DeleteActorsMenu.OnListChange += OnListChange124;
        DeleteActorsMenu.OnListChange += OnListChange125;
        DeleteActorsMenu.OnListChange += OnListChange126;
        DeleteActorsMenu.OnListChange += OnListChange127;
        DeleteActorsMenu.OnListChange += OnListChange128;
        DeleteActorsMenu.OnListChange += OnListChange129;
        DeleteActorsMenu.OnListChange += OnListChange130;
        DeleteActorsMenu.OnListChange += OnListChange131;
        DeleteActorsMenu.OnListChange += OnListChange132;
        DeleteActorsMenu.OnListChange += OnListChange133;
        DeleteActorsMenu.OnListChange += OnListChange134;
        DeleteActorsMenu.OnListChange += OnListChange135;
        DeleteActorsMenu.OnListChange += OnListChange136;
        DeleteActorsMenu.OnListChange += OnListChange137;
        DeleteActorsMenu.OnListChange += OnListChange138;
        DeleteActorsMenu.OnListChange += OnListChange139;
        DeleteActorsMenu.OnListChange += OnListChange140;
        DeleteActorsMenu.OnListChange += OnListChange141;
        DeleteActorsMenu.OnListChange += OnListChange142;
        DeleteActorsMenu.OnListChange += OnListChange143;
        DeleteActorsMenu.OnListChange += OnListChange144;
        DeleteActorsMenu.OnListChange += OnListChange145;
        DeleteActorsMenu.OnListChange += OnListChange146;
        DeleteActorsMenu.OnListChange += OnListChange147;
        DeleteActorsMenu.OnListChange += OnListChange148;
        DeleteActorsMenu.OnListChange += OnListChange149;
        DeleteActorsMenu.OnListChange += OnListChange150;
        DeleteActorsMenu.OnListChange += OnListChange151;
    }

    UIMenuListItem EditActorList(string text, List<dynamic> values)
    {
        var item = new UIMenuListItem(text, values, 0);
        DeleteActorsMenu.AddItem(item);
        return item;
    }

    static List<dynamic> EditActorInts(int from, int to, int step = 1)
    {
        var values = new List<dynamic>();
        for (int i = from; i <= to; i += step) values.Add(i);
        return values;
    }

    static List<dynamic> EditActorFloats(int from, int to, int step)
    {
        var values = new List<dynamic>();
        for (int i = from; i <= to; i += step) values.Add((float)i);
        return values;
    }
}
