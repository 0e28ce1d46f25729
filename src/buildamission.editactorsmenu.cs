using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GTA;
using GTA.Math;
using GTA.Native;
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
        var scenarios = new List<dynamic> { "WORLD_HUMAN_SMOKING", "WORLD_HUMAN_GUARD_STAND", "WORLD_HUMAN_STAND_MOBILE", "WORLD_HUMAN_DRINKING", "WORLD_HUMAN_CLIPBOARD", "WORLD_HUMAN_HANG_OUT_STREET", "WORLD_HUMAN_LEANING", "WORLD_HUMAN_BINOCULARS", "WORLD_HUMAN_COP_IDLES", "WORLD_HUMAN_MUSCLE_FLEX" };

        ActorDeleteObjectiveSelectListItem = AddList(DeleteActorsMenu, "Objective", Numbers(0, 19));
        ActorDeleteOListItem = AddList(DeleteActorsMenu, "Actor", Numbers(0, 99));
        actorsEditFriendlyFoeListItem = AddList(DeleteActorsMenu, "Relationship", new List<dynamic> { "Friend", "Enemy", "Bodyguards", "Respect" });
        actorsEditWeponListItem = AddList(DeleteActorsMenu, "Weapon", ActorEditWeapons.Keys.ToList<dynamic>());
        actorsEditAccuracyListSelectItem = AddList(DeleteActorsMenu, "Accuracy", Numbers(0, 100, 10));
        actorsEditHealthListSelectItem = AddList(DeleteActorsMenu, "Health", Numbers(100, 1000, 50));
        actorsEditArmourListSelectItem = AddList(DeleteActorsMenu, "Armour", Numbers(0, 100, 10));
        actorsEditInvincibleListSelectItem = AddList(DeleteActorsMenu, "Invincible", yesNo);
        actorsEditGroupNumberListSelectItem = AddList(DeleteActorsMenu, "Group Number", Numbers(0, 19));
        actorsEditDrivingSpeedListSelectItem = AddList(DeleteActorsMenu, "Driving Speed", Floats(10, 150, 10));
        actorsEditDrivingStyleListSelectItem = AddList(DeleteActorsMenu, "Driving Style", styles);
        actorEditSeatPosItem = AddList(DeleteActorsMenu, "Seat", new List<dynamic> { "Driver", "Passenger", "left back seat", "right back seat", "outside left", "outside right", "LeftRear", "RightRear" });
        actorsEditFaollowDistanseListSelectItem = AddList(DeleteActorsMenu, "Follow Distance", Floats(1, 20));
        actorsEditCombatEngaugeRangeListSelectItem = AddList(DeleteActorsMenu, "Combat Range", Floats(5, 150, 5));
        actorsEditCombatAbilityListSelectItem = AddList(DeleteActorsMenu, "Combat Ability", Floats(0, 50, 5));
        actorsEditGuardRangeListSelectItem = AddList(DeleteActorsMenu, "Guard Range", Floats(5, 150, 5));
        actorsEditSeeingRangeListSelectItem = AddList(DeleteActorsMenu, "Seeing Range", Floats(5, 150, 5));
        actorsEditHearingRangeListSelectItem = AddList(DeleteActorsMenu, "Hearing Range", Floats(5, 150, 5));
        actorsEditCanleaveGuardRangeListSelectItem = AddList(DeleteActorsMenu, "Can Leave Guard Range", yesNo);
        actorsEditSCENARIOListItem = AddList(DeleteActorsMenu, "Scenario", scenarios);
        actorsEditTASKListSelectItem = AddList(DeleteActorsMenu, "Task List", new List<dynamic> { "List 1", "List 2" });
        actorsEditTASKItem = AddList(DeleteActorsMenu, "Task (List 1)", Numbers(0, 23));
        actorsEditTASK2ndItem = AddList(DeleteActorsMenu, "Task (List 2)", Numbers(0, 23));
        actorsEditTASK2ndItem.Enabled = false;
        actorsEditWaypoinListSelectItem = AddList(DeleteActorsMenu, "Waypoint", Numbers(0, 19));
        actorsEditVARIATIONListItem = AddList(DeleteActorsMenu, "Outfit", new List<dynamic> { "Default", "Random", "Custom" });
        actorsEditCOMPONENT0VARIATIONListItem = AddList(DeleteActorsMenu, "Face", Numbers(0, 40));
        actorsEditCOMPONENT0ColorVARIATIONListItem = AddList(DeleteActorsMenu, "Face Texture", Numbers(0, 15));
        actorsEditCOMPONENT1VARIATIONListItem = AddList(DeleteActorsMenu, "Head", Numbers(0, 40));
        actorsEditCOMPONENT1ColorVARIATIONListItem = AddList(DeleteActorsMenu, "Head Texture", Numbers(0, 15));
        actorsEditCOMPONENT2VARIATIONListItem = AddList(DeleteActorsMenu, "Hair", Numbers(0, 40));
        actorsEditCOMPONENT2ColorVARIATIONListItem = AddList(DeleteActorsMenu, "Hair Texture", Numbers(0, 15));
        actorsEditCOMPONENT3VARIATIONListItem = AddList(DeleteActorsMenu, "Torso", Numbers(0, 40));
        actorsEditCOMPONENT3ColorVARIATIONListItem = AddList(DeleteActorsMenu, "Torso Texture", Numbers(0, 15));
        actorsEditCOMPONENT4VARIATIONListItem = AddList(DeleteActorsMenu, "Legs", Numbers(0, 40));
        actorsEditCOMPONENT4ColorVARIATIONListItem = AddList(DeleteActorsMenu, "Legs Texture", Numbers(0, 15));
        actorsEditCOMPONENT5VARIATIONListItem = AddList(DeleteActorsMenu, "Hands", Numbers(0, 40));
        actorsEditCOMPONENT5ColorVARIATIONListItem = AddList(DeleteActorsMenu, "Hands Texture", Numbers(0, 15));
        actorsEditCOMPONENT6VARIATIONListItem = AddList(DeleteActorsMenu, "Feet", Numbers(0, 40));
        actorsEditCOMPONENT6ColorVARIATIONListItem = AddList(DeleteActorsMenu, "Feet Texture", Numbers(0, 15));
        actorsEditCOMPONENT7VARIATIONListItem = AddList(DeleteActorsMenu, "Eyes", Numbers(0, 40));
        actorsEditCOMPONENT7ColorVARIATIONListItem = AddList(DeleteActorsMenu, "Eyes Texture", Numbers(0, 15));
        actorsEditCOMPONENT8VARIATIONListItem = AddList(DeleteActorsMenu, "Accessories", Numbers(0, 40));
        actorsEditCOMPONENT8ColorVARIATIONListItem = AddList(DeleteActorsMenu, "Accessories Texture", Numbers(0, 15));
        actorsEditCOMPONENT9VARIATIONListItem = AddList(DeleteActorsMenu, "Tasks", Numbers(0, 40));
        actorsEditCOMPONENT9ColorVARIATIONListItem = AddList(DeleteActorsMenu, "Tasks Texture", Numbers(0, 15));
        actorsEditCOMPONENT10VARIATIONListItem = AddList(DeleteActorsMenu, "Textures", Numbers(0, 40));
        actorsEditCOMPONENT10ColorVARIATIONListItem = AddList(DeleteActorsMenu, "Textures Texture", Numbers(0, 15));
        actorsEditCOMPONENT11VARIATIONListItem = AddList(DeleteActorsMenu, "Torso 2", Numbers(0, 40));
        actorsEditCOMPONENT11ColorVARIATIONListItem = AddList(DeleteActorsMenu, "Torso 2 Texture", Numbers(0, 15));
        actorsEditProp0VARIATIONListItem = AddList(DeleteActorsMenu, "Hat", Numbers(0, 30));
        actorsEditProp0ColorVARIATIONListItem = AddList(DeleteActorsMenu, "Hat Texture", Numbers(0, 10));
        actorsEditProp1VARIATIONListItem = AddList(DeleteActorsMenu, "Glasses", Numbers(0, 30));
        actorsEditProp1ColorVARIATIONListItem = AddList(DeleteActorsMenu, "Glasses Texture", Numbers(0, 10));
        actorsEditProp2VARIATIONListItem = AddList(DeleteActorsMenu, "Ears", Numbers(0, 30));
        actorsEditProp2ColorVARIATIONListItem = AddList(DeleteActorsMenu, "Ears Texture", Numbers(0, 10));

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

    /// <summary>
    /// The range lists of the edit menu restart their display timers (TIMERA); for 5 seconds after
    /// a change the chosen range is drawn as a ring around the actor being edited.
    /// </summary>
    partial void ActorEditTick()
    {
        int obj = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
        int nr = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
        var peds = new[] { my_peds0, my_peds1, my_peds2, my_peds3, my_peds4, my_peds5, my_peds6, my_peds7, my_peds8, my_peds9, my_peds10, my_peds11, my_peds12, my_peds13, my_peds14, my_peds15, my_peds16, my_peds17, my_peds18, my_peds19 }[obj];
        if (nr > peds.Count - 1)
        {
            return;
        }
        int now = Function.Call<int>(Hash.TIMERA);
        DrawEditRangeMarker(now, edit_combat_display_timer, actorsEditCombatEngaugeRangeListSelectItem, peds[nr], Color.Red);
        DrawEditRangeMarker(now, edit_seeing_display_timer, actorsEditSeeingRangeListSelectItem, peds[nr], Color.Blue);
        DrawEditRangeMarker(now, edit_hearinging_display_timer, actorsEditHearingRangeListSelectItem, peds[nr], Color.Yellow);
        DrawEditRangeMarker(now, edit_guard_display_timer, actorsEditGuardRangeListSelectItem, peds[nr], Color.Green);
    }

    void DrawEditRangeMarker(int now, int timer, UIMenuListItem range, Ped actor, Color color)
    {
        if (timer == 0 || now - timer > 5000)
        {
            return;
        }
        float radius = range.IndexToItem(range.Index);
        World.DrawMarker(MarkerType.VerticalCylinder, actor.Position, Vector3.Zero, Vector3.Zero, new Vector3(radius * 2, radius * 2, 1f), color, false, false, 2, false, "", "", false);
    }
}
