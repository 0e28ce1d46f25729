/*
 * Builds the menu that changes a placed actor's settings and clothes, and draws range rings around
 * that actor. BuildActorEditMenu fills DeleteActorsMenu with an objective selector (0 to 19), an
 * actor index (0 to 99), setting lists and outfit slot lists, then subscribes one list-change
 * handler per setting. ActorEditTick turns the selected objective and index into a Ped from
 * my_peds0 to my_peds19. When that actor exists, it hands each range list and its edit timer to
 * DrawEditRangeMarker, which rings the actor for five seconds measured on the TIMERA clock.
 */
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
        // The menu is registered in _menuPool and opened from editActorsButton. The button is
        // added to mainMenu explicitly before the bind.
        DeleteActorsMenu = new UIMenu("Build A Mission", "~b~EDIT ACTORS");
        _menuPool.Add(DeleteActorsMenu);
        editActorsButton = new UIMenuItem("Edit Actors", "Change the settings and clothes of a placed actor.");
        mainMenu.AddItem(editActorsButton);
        mainMenu.BindMenuToItem(DeleteActorsMenu, editActorsButton);

        // Of these three lists, only yesNo is used twice, for Invincible and Can Leave Guard
        // Range; in both, index 0 is False and index 1 is True.
        var yesNo = new List<dynamic> { "False", "True" };
        var styles = new List<dynamic> { "Normal", "AvoidTraffic", "AvoidTrafficExtremely", "IgnoreLights", "Rushed", "SometimesOvertakeTraffic" };
        var scenarios = new List<dynamic> { "WORLD_HUMAN_SMOKING", "WORLD_HUMAN_GUARD_STAND", "WORLD_HUMAN_STAND_MOBILE", "WORLD_HUMAN_DRINKING", "WORLD_HUMAN_CLIPBOARD", "WORLD_HUMAN_HANG_OUT_STREET", "WORLD_HUMAN_LEANING", "WORLD_HUMAN_BINOCULARS", "WORLD_HUMAN_COP_IDLES", "WORLD_HUMAN_MUSCLE_FLEX" };

        // ActorEditTick uses this value directly as an index into the twenty my_peds lists; its 20
        // values, 0 to 19, keep that index in range.
        ActorDeleteObjectiveSelectListItem = AddList(DeleteActorsMenu, "Objective", Numbers(0, 19));
        // 100 actor slots, 0 to 99. The menu allows a slot past the end of the chosen objective's
        // list, and ActorEditTick draws nothing for such a slot.
        ActorDeleteOListItem = AddList(DeleteActorsMenu, "Actor", Numbers(0, 99));
        actorsEditFriendlyFoeListItem = AddList(DeleteActorsMenu, "Relationship", new List<dynamic> { "Friend", "Enemy", "Bodyguards", "Respect" });
        // Built from the keys of ActorEditWeapons, so the choices and their order follow that
        // collection's key enumeration, not the weapons list of actorMenu.
        actorsEditWeponListItem = AddList(DeleteActorsMenu, "Weapon", ActorEditWeapons.Keys.ToList<dynamic>());
        // None of these lists gets a starting index, so each opens on its first value: Accuracy 0,
        // Health 100, Driving Speed 10, Follow Distance 1, Combat Ability 0 and each range 5.
        actorsEditAccuracyListSelectItem = AddList(DeleteActorsMenu, "Accuracy", Numbers(0, 100, 10));
        actorsEditHealthListSelectItem = AddList(DeleteActorsMenu, "Health", Numbers(100, 1000, 50));
        actorsEditArmourListSelectItem = AddList(DeleteActorsMenu, "Armour", Numbers(0, 100, 10));
        actorsEditInvincibleListSelectItem = AddList(DeleteActorsMenu, "Invincible", yesNo);
        actorsEditGroupNumberListSelectItem = AddList(DeleteActorsMenu, "Group Number", Numbers(0, 19));
        actorsEditDrivingSpeedListSelectItem = AddList(DeleteActorsMenu, "Driving Speed", Floats(10, 150, 10));
        actorsEditDrivingStyleListSelectItem = AddList(DeleteActorsMenu, "Driving Style", styles);
        actorEditSeatPosItem = AddList(DeleteActorsMenu, "Seat", new List<dynamic> { "Driver", "Passenger", "left back seat", "right back seat", "outside left", "outside right", "LeftRear", "RightRear" });
        actorsEditFaollowDistanseListSelectItem = AddList(DeleteActorsMenu, "Follow Distance", Floats(1, 20));
        // The range lists hold 30 values, 5 to 150 in steps of 5. The value shown is the ring
        // radius that DrawEditRangeMarker draws.
        actorsEditCombatEngaugeRangeListSelectItem = AddList(DeleteActorsMenu, "Combat Range", Floats(5, 150, 5));
        actorsEditCombatAbilityListSelectItem = AddList(DeleteActorsMenu, "Combat Ability", Floats(0, 50, 5));
        actorsEditGuardRangeListSelectItem = AddList(DeleteActorsMenu, "Guard Range", Floats(5, 150, 5));
        actorsEditSeeingRangeListSelectItem = AddList(DeleteActorsMenu, "Seeing Range", Floats(5, 150, 5));
        actorsEditHearingRangeListSelectItem = AddList(DeleteActorsMenu, "Hearing Range", Floats(5, 150, 5));
        actorsEditCanleaveGuardRangeListSelectItem = AddList(DeleteActorsMenu, "Can Leave Guard Range", yesNo);
        actorsEditSCENARIOListItem = AddList(DeleteActorsMenu, "Scenario", scenarios);
        actorsEditTASKListSelectItem = AddList(DeleteActorsMenu, "Task List", new List<dynamic> { "List 1", "List 2" });
        actorsEditTASKItem = AddList(DeleteActorsMenu, "Task (List 1)", Numbers(0, 23));
        // Both task items hold 24 values, 0 to 23. Task (List 2) starts disabled, which matches
        // Task List starting at List 1.
        actorsEditTASK2ndItem = AddList(DeleteActorsMenu, "Task (List 2)", Numbers(0, 23));
        actorsEditTASK2ndItem.Enabled = false;
        actorsEditWaypoinListSelectItem = AddList(DeleteActorsMenu, "Waypoint", Numbers(0, 19));
        // Outfit and the slot lists have the same shape as in actorMenu: 41 drawables and 16
        // textures per component slot, and 31 drawables and 11 textures per prop slot. Each starts
        // at 0, so an index equals its value.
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

        // Each handler runs on a change in any list of DeleteActorsMenu, in subscription order,
        // and receives the changed item and its new index. None is specific to Objective or Actor,
        // but changing either still invokes all of them.
        DeleteActorsMenu.OnListChange += OnEditActorRelationshipListChange;
        DeleteActorsMenu.OnListChange += OnEditActorOutfitListChange;
        DeleteActorsMenu.OnListChange += OnEditActorWeaponListChange;
        DeleteActorsMenu.OnListChange += OnEditActorAccuracyListChange;
        DeleteActorsMenu.OnListChange += OnEditActorHealthListChange;
        DeleteActorsMenu.OnListChange += OnEditActorArmourListChange;
        DeleteActorsMenu.OnListChange += OnEditActorInvincibleListChange;
        DeleteActorsMenu.OnListChange += OnEditActorGroupNumberListChange;
        DeleteActorsMenu.OnListChange += OnEditActorDrivingSpeedListChange;
        DeleteActorsMenu.OnListChange += OnEditActorDrivingStyleListChange;
        DeleteActorsMenu.OnListChange += OnEditActorSeatListChange;
        DeleteActorsMenu.OnListChange += OnEditActorFollowDistanceListChange;
        DeleteActorsMenu.OnListChange += OnEditActorCombatRangeListChange;
        DeleteActorsMenu.OnListChange += OnEditActorCombatAbilityListChange;
        DeleteActorsMenu.OnListChange += OnEditActorGuardRangeListChange;
        DeleteActorsMenu.OnListChange += OnEditActorSeeingRangeListChange;
        DeleteActorsMenu.OnListChange += OnEditActorHearingRangeListChange;
        DeleteActorsMenu.OnListChange += OnEditActorCanLeaveGuardRangeListChange;
        DeleteActorsMenu.OnListChange += OnEditActorScenarioListChange;
        DeleteActorsMenu.OnListChange += OnEditActorTaskListSelectListChange;
        DeleteActorsMenu.OnListChange += OnEditActorSecondTaskListChange;
        DeleteActorsMenu.OnListChange += OnEditActorWaypointListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent0ListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent0ColorListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent1ListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent1ColorListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent2ListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent2ColorListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent3ListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent3ColorListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent4ListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent4ColorListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent5ListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent5ColorListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent6ListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent6ColorListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent7ListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent7ColorListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent8ListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent8ColorListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent9ListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent9ColorListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent10ListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent10ColorListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent11ListChange;
        DeleteActorsMenu.OnListChange += OnEditActorComponent11ColorListChange;
        DeleteActorsMenu.OnListChange += OnEditActorProp0ListChange;
        DeleteActorsMenu.OnListChange += OnEditActorProp0ColorListChange;
        DeleteActorsMenu.OnListChange += OnEditActorProp1ListChange;
        DeleteActorsMenu.OnListChange += OnEditActorProp1ColorListChange;
        DeleteActorsMenu.OnListChange += OnEditActorProp2ListChange;
    }

    /// <summary>
    /// The range lists of the edit menu restart their display timers (TIMERA); for 5 seconds after
    /// a change the chosen range is drawn as a ring around the actor being edited.
    /// </summary>
    partial void ActorEditTick()
    {
        // Both selectors are read on every call, so the rings follow whichever actor the menu
        // points at right now.
        int obj = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
        int nr = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
        // Builds the twenty lists into an array on each call and picks the one for the selected
        // objective; objective 3 picks my_peds3. Since obj is at most 19, the index stays inside
        // the array.
        var peds = new[] { my_peds0, my_peds1, my_peds2, my_peds3, my_peds4, my_peds5, my_peds6, my_peds7, my_peds8, my_peds9, my_peds10, my_peds11, my_peds12, my_peds13, my_peds14, my_peds15, my_peds16, my_peds17, my_peds18, my_peds19 }[obj];
        // Guards peds[nr]. With 2 actors, the valid slots are 0 and 1, and slot 2 returns here. An
        // empty list has Count - 1 = -1, so even slot 0 returns.
        if (nr > peds.Count - 1)
        {
            return;
        }
        // TIMERA is read once so all four rings compare against the same instant. The edit timers
        // are measured on this clock, not on Game.GameTime as the actorMenu rings are, so they
        // must be recorded from TIMERA as well.
        int now = Function.Call<int>(Hash.TIMERA);
        // Here the combat ring depends on its timer alone; no flag gates it.
        DrawEditRangeMarker(now, edit_combat_display_timer, actorsEditCombatEngaugeRangeListSelectItem, peds[nr], Color.Red);
        DrawEditRangeMarker(now, edit_seeing_display_timer, actorsEditSeeingRangeListSelectItem, peds[nr], Color.Blue);
        DrawEditRangeMarker(now, edit_hearinging_display_timer, actorsEditHearingRangeListSelectItem, peds[nr], Color.Yellow);
        DrawEditRangeMarker(now, edit_guard_display_timer, actorsEditGuardRangeListSelectItem, peds[nr], Color.Green);
    }

    /// <summary>
    /// Draws the same ring as DrawRangeMarker, but the caller supplies both the clock reading and
    /// the actor.
    /// </summary>
    void DrawEditRangeMarker(int now, int timer, UIMenuListItem range, Ped actor, Color color)
    {
        // 0 means never started. With timer = 3000 the ring shows until now reaches 8000 and stops
        // at 8001.
        if (timer == 0 || now - timer > 5000)
        {
            return;
        }
        // The range lists hold floats from Floats. Guard Range at index 2 gives 15, so the ring is
        // 30 across.
        float radius = range.IndexToItem(range.Index);
        // The width and depth are the diameter, with a height of 1. The marker is drawn again on
        // each call, so it shows only while ActorEditTick keeps calling within the window.
        World.DrawMarker(MarkerType.VerticalCylinder, actor.Position, Vector3.Zero, Vector3.Zero, new Vector3(radius * 2, radius * 2, 1f), color, false, false, 2, false, "", "", false);
    }
}
