/*
 * Builds the editor's NativeUI menus and draws the placement marker. BuildObjectiveMenus hangs
 * three branches off mainMenu: objectives, placement and cutscenes. Each submenu is created
 * through ObjectiveSubMenu, so it is registered in _menuPool and opened by its parent's item. The
 * method then fills the submenus with list and checkbox items and subscribes the handlers that act
 * on them, running the task-type list handler once at the end. PlacementTick draws a marker where
 * the placement offsets point, but only while EditMarker is set and a pooled menu is open.
 */
using System.Collections.Generic;
using System.Drawing;
using GTA;
using GTA.Math;
using NativeUI;

// The objective menus (ObjectivesMenu and its submenus), the placement menu (waypoints, task
// sequences, cargobob props) and the cutscene menu, and the placement marker they arm.
public partial class buildamission : Script
{
    /// <summary>
    /// Both helpers box their arguments into a List&lt;dynamic&gt;, the form the option lists are
    /// passed in. Options keep the given order, so index 0 is the first value passed.
    /// </summary>
    static List<dynamic> ObjectiveFloats(params float[] values) { var l = new List<dynamic>(); foreach (float f in values) l.Add(f); return l; }
    static List<dynamic> ObjectiveStrings(params string[] values) { var l = new List<dynamic>(); foreach (string s in values) l.Add(s); return l; }
    /// <summary>
    /// There are thirteen options: index 0 is "No Change", indexes 1 to 6 are levels 0 to 5, and
    /// indexes 7 to 12 are the "Change + Max" forms of 0 to 5.
    /// </summary>
    static List<dynamic> WantedChanges() { return ObjectiveStrings("No Change", "0", "1", "2", "3", "4", "5", "Change + Max 0", "Change + Max 1", "Change + Max 2", "Change + Max 3", "Change + Max 4", "Change + Max 5"); }

    /// <summary>
    /// Every submenu gets the same title and its own subtitle. Adding it to _menuPool lets the pool
    /// process it, and binding it to the parent's item makes that item open it.
    /// </summary>
    UIMenu ObjectiveSubMenu(UIMenu parent, UIMenuItem item, string subtitle)
    {
        UIMenu menu = new UIMenu("Build A Mission", subtitle);
        _menuPool.Add(menu);
        parent.BindMenuToItem(menu, item);
        return menu;
    }

    /// <summary>
    /// Menus are built top-down, and each submenu is created from its parent. So mainMenu must
    /// exist before this runs, and ObjectivesMenu and PLACEMENTMenu are assigned before any of
    /// their children are made.
    /// </summary>
    partial void BuildObjectiveMenus()
    {
        // max_Waypoints is fixed at 20 when the menus are built.
        max_Waypoints = 20;

        // Objectives
        UIMenuItem objectivesButton = new UIMenuItem("Objectives");
        mainMenu.AddItem(objectivesButton);
        ObjectivesMenu = ObjectiveSubMenu(mainMenu, objectivesButton, "~b~OBJECTIVES");

        AddGotoactor = new UIMenuItem("Go To Actor");
        GotoActor = ObjectiveSubMenu(ObjectivesMenu, AddGotoactor, "~b~GO TO ACTOR");
        AddGotoActorNumberListItem = AddList(GotoActor, "Add Objective: Actor Number", Numbers(0, 19), 0);
        // Every list here starts at index 0, so an untouched Distance list holds its first value,
        // 2.
        AddGotoActorDistanceListItem = AddList(GotoActor, "Distance", ObjectiveFloats(2f, 3f, 5f, 10f, 15f, 20f, 25f), 0);
        GotoActor_change_relationship_Button = new UIMenuCheckboxItem("Change Relationship", false);
        GotoActor.AddItem(GotoActor_change_relationship_Button);
        WantedLevelChangeGotoAcrorVehicleListItem = AddList(GotoActor, "Wanted Level", WantedChanges(), 0);

        AddDeliveractor = new UIMenuItem("Deliver Actor");
        DeliverActor = ObjectiveSubMenu(ObjectivesMenu, AddDeliveractor, "~b~DELIVER ACTOR");
        AddDeliverActorNumberListItem = AddList(DeliverActor, "Add Objective: Actor Number", Numbers(0, 19), 0);
        AddDeliverActorDistanceListItem = AddList(DeliverActor, "Distance", ObjectiveFloats(2f, 3f, 5f, 10f, 15f, 20f, 25f), 0);
        DeliverActor_change_relationship_Button = new UIMenuCheckboxItem("Change Relationship", false);
        DeliverActor.AddItem(DeliverActor_change_relationship_Button);
        WantedLevelChangeDeliverAcrorVehicleListItem = AddList(DeliverActor, "Wanted Level", WantedChanges(), 0);

        AddCollectPickup = new UIMenuItem("Collect Pickup");
        CollectPickup = ObjectiveSubMenu(ObjectivesMenu, AddCollectPickup, "~b~COLLECT PICKUP");
        // The pickup list holds model names. Show Blip is the only checkbox in these menus that
        // starts checked.
        AddCollectPickupListItem = AddList(CollectPickup, "Add Objective: Pickup", ObjectiveStrings("prop_money_bag_01", "prop_cash_case_01", "prop_ld_case_01", "prop_drug_package", "prop_ld_suitcase_01"), 0);
        CollectPickupShowBlip = new UIMenuCheckboxItem("Show Blip", true);
        CollectPickup.AddItem(CollectPickupShowBlip);
        WantedLevelChangeCollectPickupListItem = AddList(CollectPickup, "Wanted Level", WantedChanges(), 0);

        // The tow truck, trailer and cargobob submenus are built the same way: a number list and a
        // wanted-level list, differing only in titles and fields. The two container submenus label
        // their number list "Prop Group", like the Prop Group list of the cargobob props menu.
        AddCollectVehicleTowTruck = new UIMenuItem("Collect Vehicle (Tow Truck)");
        CollectVehicle_TowTruck = ObjectiveSubMenu(ObjectivesMenu, AddCollectVehicleTowTruck, "~b~COLLECT VEHICLE TOW TRUCK");
        AddCollectVehicleTowTruckListItem = AddList(CollectVehicle_TowTruck, "Add Objective: Vehicle Number", Numbers(0, 19), 0);
        WantedLevelChangeCollectVehicleTowTruckListItem = AddList(CollectVehicle_TowTruck, "Wanted Level", WantedChanges(), 0);

        AddDeliverVehicleTowTruck = new UIMenuItem("Deliver Vehicle (Tow Truck)");
        DeliverVehicles_TowTruck = ObjectiveSubMenu(ObjectivesMenu, AddDeliverVehicleTowTruck, "~b~DELIVER VEHICLE TOW TRUCK");
        AddDeliverVehicleTowTruckListItem = AddList(DeliverVehicles_TowTruck, "Add Objective: Vehicle Number", Numbers(0, 19), 0);
        WantedLevelChangeDeliverVehicleTowTruckListItem = AddList(DeliverVehicles_TowTruck, "Wanted Level", WantedChanges(), 0);

        AddCollectVehicleTrailer = new UIMenuItem("Collect Vehicle (Trailer)");
        CollectVehicle_Trailer = ObjectiveSubMenu(ObjectivesMenu, AddCollectVehicleTrailer, "~b~COLLECT VEHICLE TRAILER");
        AddCollectVehicleTrailerListItem = AddList(CollectVehicle_Trailer, "Add Objective: Vehicle Number", Numbers(0, 19), 0);
        WantedLevelChangeCollectVehicleTrailerListItem = AddList(CollectVehicle_Trailer, "Wanted Level", WantedChanges(), 0);

        AddDeliverVehicleTrailer = new UIMenuItem("Deliver Vehicle (Trailer)");
        DeliverVehicles_Trailer = ObjectiveSubMenu(ObjectivesMenu, AddDeliverVehicleTrailer, "~b~DELIVER VEHICLE TRAILER");
        AddDeliverVehicleTrailerListItem = AddList(DeliverVehicles_Trailer, "Add Objective: Vehicle Number", Numbers(0, 19), 0);
        WantedLevelChangeDeliverVehicleTrailerListItem = AddList(DeliverVehicles_Trailer, "Wanted Level", WantedChanges(), 0);

        AddCollectVehicleCargobob = new UIMenuItem("Collect Vehicle (Cargobob)");
        CollectVehicle_Cargobob = ObjectiveSubMenu(ObjectivesMenu, AddCollectVehicleCargobob, "~b~COLLECT VEHICLE CARGOBOB");
        AddCollectVehicleCargobobListItem = AddList(CollectVehicle_Cargobob, "Add Objective: Vehicle Number", Numbers(0, 19), 0);
        WantedLevelChangeCollectVehicleCargobobListItem = AddList(CollectVehicle_Cargobob, "Wanted Level", WantedChanges(), 0);

        AddDeliverVehicleCargobob = new UIMenuItem("Deliver Vehicle (Cargobob)");
        DeliverVehicles_Cargobob = ObjectiveSubMenu(ObjectivesMenu, AddDeliverVehicleCargobob, "~b~DELIVER VEHICLE CARGOBOB");
        AddDeliverVehicleCargobobListItem = AddList(DeliverVehicles_Cargobob, "Add Objective: Vehicle Number", Numbers(0, 19), 0);
        WantedLevelChangeDeliverVehicleCargobobListItem = AddList(DeliverVehicles_Cargobob, "Wanted Level", WantedChanges(), 0);

        AddCollectContainerCargobob = new UIMenuItem("Collect Container (Cargobob)");
        Collect_Container_Cargobob = ObjectiveSubMenu(ObjectivesMenu, AddCollectContainerCargobob, "~b~COLLECT CONTAINER CARGOBOB");
        AddCollectContainerCargobobListItem = AddList(Collect_Container_Cargobob, "Add Objective: Prop Group", Numbers(0, 19), 0);
        WantedLevelChangeCollectContainerCargobobListItem = AddList(Collect_Container_Cargobob, "Wanted Level", WantedChanges(), 0);

        AddDeliverContainerCargobob = new UIMenuItem("Deliver Container (Cargobob)");
        Deliver_Container_Cargobob = ObjectiveSubMenu(ObjectivesMenu, AddDeliverContainerCargobob, "~b~DELIVER CONTAINER CARGOBOB");
        AddDeliverContainerCargobobListItem = AddList(Deliver_Container_Cargobob, "Add Objective: Prop Group", Numbers(0, 19), 0);
        WantedLevelChangeDeliverContainerCargobobListItem = AddList(Deliver_Container_Cargobob, "Wanted Level", WantedChanges(), 0);

        // Unlike the other objective submenus, Leave Area keeps its range in a plain list and adds
        // the objective through a separate "Add Objective" button. Range changes go to
        // OnLeaveAreaRangeListChange.
        addLeaveAreaButton = new UIMenuItem("Leave Area");
        LeaveAreaMenu = ObjectiveSubMenu(ObjectivesMenu, addLeaveAreaButton, "~b~LEAVE AREA");
        LeaveAreaRangeListSelectItem = AddList(LeaveAreaMenu, "Range", ObjectiveFloats(25f, 50f, 75f, 100f, 150f, 200f, 300f, 500f), 0);
        addLeaveAreaButton2 = new UIMenuItem("Add Objective");
        LeaveAreaMenu.AddItem(addLeaveAreaButton2);

        UIMenuItem deliverVehicleTextButton = new UIMenuItem("Deliver Vehicle Text");
        DeliverVehicles = ObjectiveSubMenu(ObjectivesMenu, deliverVehicleTextButton, "~b~DELIVER VEHICLE");
        objectiveDeliverVehicleTextItem = new UIMenuItem("Enter Text", "~w~If left Blank ~g~Collect ~w~the ~b~Vehicle. ~w~Will Be Used.");
        DeliverVehicles.AddItem(objectiveDeliverVehicleTextItem);

        // Get In Vehicle, Destroy Vehicles and Lose Wanted Level have no submenu, so selecting
        // them reaches only the handlers attached to ObjectivesMenu.
        AddGetInVehicles = new UIMenuItem("Get In Vehicle");
        AddDestroyVehicles = new UIMenuItem("Destroy Vehicles");
        addLoseWantedLevelButton = new UIMenuItem("Lose Wanted Level");
        ObjectivesMenu.AddItem(AddGetInVehicles);
        ObjectivesMenu.AddItem(AddDestroyVehicles);
        ObjectivesMenu.AddItem(addLoseWantedLevelButton);

        // Placement
        UIMenuItem placementButton = new UIMenuItem("Placement");
        mainMenu.AddItem(placementButton);
        PLACEMENTMenu = ObjectiveSubMenu(mainMenu, placementButton, "~b~PLACEMENT");

        menuItemWayPointsbutton = new UIMenuItem("Waypoints");
        WayPointssMenu = ObjectiveSubMenu(PLACEMENTMenu, menuItemWayPointsbutton, "~b~WAYPOINTS");
        WaypointPlaceButton = new UIMenuItem("Place Waypoint");
        WayPointDeleteButton = new UIMenuItem("Delete Last Waypoint");
        WayPointssMenu.AddItem(WaypointPlaceButton);
        WayPointssMenu.AddItem(WayPointDeleteButton);

        menuItemTaskSeqsbutton = new UIMenuItem("Task Sequences");
        TaskSeqsMenu = ObjectiveSubMenu(PLACEMENTMenu, menuItemTaskSeqsbutton, "~b~TASK SEQUENCES");
        // The 26 task names are spelled exactly like the cases in loadTaskSeq's switch. A step
        // whose Type matches no case gets no task there, so a name added here needs a case with
        // the same spelling.
        objectiveTaskSeqTypeListItem = AddList(TaskSeqsMenu, "Add Task", ObjectiveStrings("Pause", "BlockNonTemporaryEvents", "UnBlockNonTemporaryEvents", "FollowNavMeshToCoord", "VehicleSubTaskAttack(Player)", "EnterVehicle", "DriveTo", "VehicleFollow(Player)", "VehicleChase(Player)", "DriveWander", "HeliMission(GoTo)", "HeliMission(GoTo/Land)", "HeliMission(FollowPlayer)", "PlaneMissionFly", "PlaneMissionLandStart", "PlaneMissionLandEnd", "PlaneChase(Player)", "AchieveHeading", "Jump", "UseMoblePhone", "Cower", "HandsUp", "HandsUpFacePlayer", "StandGuard", "ReactAndFlee", "WanderInArea"), 0);
        objectiveTaskSeqListItem = AddList(TaskSeqsMenu, "Task Sequence", Numbers(0, 19), 0);
        objectiveTaskSeqTimeListItem = AddList(TaskSeqsMenu, "Minutes", Numbers(0, 10), 0);
        objectiveTaskSeqTimeSecondsListItem = AddList(TaskSeqsMenu, "Seconds", Numbers(0, 59), 0);
        objectiveTaskSeqWalkSpeedListItem = AddList(TaskSeqsMenu, "Walk Speed", ObjectiveFloats(1f, 1.5f, 2f, 2.5f, 3f), 0);
        objectiveTaskSeqHeadingListItem = AddList(TaskSeqsMenu, "Heading", ObjectiveFloats(0f, 45f, 90f, 135f, 180f, 225f, 270f, 315f), 0);
        objectiveTaskSeqWanderGuardListItem = AddList(TaskSeqsMenu, "Wander/Guard Range", ObjectiveFloats(5f, 10f, 15f, 20f, 30f, 50f), 0);
        objectiveTaskSeqSeatPosListItem = AddList(TaskSeqsMenu, "Seat", Numbers(-1, 6), 0);
        objectiveTaskSeqDriveSpeedListItem = AddList(TaskSeqsMenu, "Drive Speed", ObjectiveFloats(5f, 10f, 15f, 20f, 30f, 40f, 50f, 70f, 100f), 0);
        objectiveTaskSeqDriveToStopRangeListItem = AddList(TaskSeqsMenu, "Stop Range", ObjectiveFloats(1f, 2f, 5f, 10f, 20f), 0);
        objectiveTaskSeqVecFollowHeliAltListItem = AddList(TaskSeqsMenu, "Heli Altitude", Numbers(10, 100, 10), 0);
        // The fourteen drive-style checkboxes sit beside the drive-speed, stop-range and
        // heli-altitude lists. The driving steps in loadTaskSeq read a step's driveStyle,
        // vecSpeed, driveToStopRange and vecFollowHeliHeight.
        TaskSeq_DriveStyle_stopbeforevehicles_Button = new UIMenuCheckboxItem("Stop Before Vehicles", false);
        TaskSeq_DriveStyle_stopbeforePeds_Button = new UIMenuCheckboxItem("Stop Before Peds", false);
        TaskSeq_DriveStyle_avoidvehicles_Button = new UIMenuCheckboxItem("Avoid Vehicles", false);
        TaskSeq_DriveStyle_avoidEmtyvehicles_Button = new UIMenuCheckboxItem("Avoid Empty Vehicles", false);
        TaskSeq_DriveStyle_avoidpeds_Button = new UIMenuCheckboxItem("Avoid Peds", false);
        TaskSeq_DriveStyle_avoidObjects_Button = new UIMenuCheckboxItem("Avoid Objects", false);
        TaskSeq_DriveStyle_stopAtLights_Button = new UIMenuCheckboxItem("Stop At Lights", false);
        TaskSeq_DriveStyle_useBlinkers_Button = new UIMenuCheckboxItem("Use Blinkers", false);
        TaskSeq_DriveStyle_allowGoingWrongWay_Button = new UIMenuCheckboxItem("Allow Going Wrong Way", false);
        TaskSeq_DriveStyle_Reverse_Button = new UIMenuCheckboxItem("Reverse", false);
        TaskSeq_DriveStyle_takeShortestPath_Button = new UIMenuCheckboxItem("Take Shortest Path", false);
        TaskSeq_DriveStyle_IgnoreRoads_Button = new UIMenuCheckboxItem("Ignore Roads", false);
        TaskSeq_DriveStyle_IgnoreAllPathing_Button = new UIMenuCheckboxItem("Ignore All Pathing", false);
        TaskSeq_DriveStyle_avoidhighways_Button = new UIMenuCheckboxItem("Avoid Highways", false);
        TaskSeq_Repeat_Button = new UIMenuCheckboxItem("Repeat", false);
        TaskSeqDeleteButton = new UIMenuItem("Delete Last Task");
        // Items are added in array order. After the lists, the menu shows the fourteen drive-style
        // boxes, then Repeat, then Delete Last Task. loadTaskSeq applies only the last step's
        // repeat flag to the whole sequence.
        foreach (UIMenuItem item in new UIMenuItem[] {
            TaskSeq_DriveStyle_stopbeforevehicles_Button, TaskSeq_DriveStyle_stopbeforePeds_Button, TaskSeq_DriveStyle_avoidvehicles_Button, TaskSeq_DriveStyle_avoidEmtyvehicles_Button, TaskSeq_DriveStyle_avoidpeds_Button, TaskSeq_DriveStyle_avoidObjects_Button, TaskSeq_DriveStyle_stopAtLights_Button, TaskSeq_DriveStyle_useBlinkers_Button, TaskSeq_DriveStyle_allowGoingWrongWay_Button, TaskSeq_DriveStyle_Reverse_Button, TaskSeq_DriveStyle_takeShortestPath_Button, TaskSeq_DriveStyle_IgnoreRoads_Button, TaskSeq_DriveStyle_IgnoreAllPathing_Button, TaskSeq_DriveStyle_avoidhighways_Button,
            TaskSeq_Repeat_Button, TaskSeqDeleteButton })
        {
            TaskSeqsMenu.AddItem(item);
        }

        menuItemCargobobPropbutton = new UIMenuItem("Cargobob Props");
        CargobobPropsMenu = ObjectiveSubMenu(PLACEMENTMenu, menuItemCargobobPropbutton, "~b~CARGOBOB PROPS");
        // The cargobob props menu has three lists: the prop model to place, the objective it
        // belongs to and its prop group.
        CargobobpropListItem = AddList(CargobobPropsMenu, "Place Prop", ObjectiveStrings("prop_container_01a", "prop_container_05a", "prop_contr_03b_ld", "prop_mil_crate_01", "prop_box_wood02a"), 0);
        CargobobpropObjectiveSelectListItem = AddList(CargobobPropsMenu, "Objective", Numbers(0, 19), 0);
        CargobobpropGroupNumberListItem = AddList(CargobobPropsMenu, "Prop Group", Numbers(0, 19), 0);
        CargobobpropDeleteButton = new UIMenuItem("Delete Last Prop");
        CargobobPropsMenu.AddItem(CargobobpropDeleteButton);

        // Cutscenes
        UIMenuItem cutscenesButton = new UIMenuItem("Cutscenes");
        mainMenu.AddItem(cutscenesButton);
        CutscenesMenu = ObjectiveSubMenu(mainMenu, cutscenesButton, "~b~CUTSCENES");
        CutscenesObjectiveSelectListItem = AddList(CutscenesMenu, "Cutscene", Numbers(0, 19), 0);
        DeleteCutscenesPointButton = new UIMenuItem("Delete Last Camera Point");
        CutscenesMenu.AddItem(DeleteCutscenesPointButton);

        // Every handler added to one menu's OnItemSelect is called for every selection in that
        // menu, in the order added. Each of these fifteen handlers therefore receives selections
        // meant for the others.
        ObjectivesMenu.OnItemSelect += OnDestroyVehiclesObjectiveSelect;
        ObjectivesMenu.OnItemSelect += OnCollectContainerCargobobObjectiveSelect;
        ObjectivesMenu.OnItemSelect += OnCollectVehicleCargobobObjectiveSelect;
        ObjectivesMenu.OnItemSelect += OnCollectVehicleTrailerObjectiveSelect;
        ObjectivesMenu.OnItemSelect += OnCollectVehicleTowTruckObjectiveSelect;
        ObjectivesMenu.OnItemSelect += OnGetInVehicleObjectiveSelect;
        ObjectivesMenu.OnItemSelect += OnGoToActorObjectiveSelect;
        ObjectivesMenu.OnItemSelect += OnLeaveAreaObjectiveSelect;
        ObjectivesMenu.OnItemSelect += OnLoseWantedLevelObjectiveSelect;
        ObjectivesMenu.OnItemSelect += OnCollectPickupObjectiveSelect;
        ObjectivesMenu.OnItemSelect += OnDeliverActorObjectiveSelect;
        ObjectivesMenu.OnItemSelect += OnDeliverContainerCargobobObjectiveSelect;
        ObjectivesMenu.OnItemSelect += OnDeliverVehicleCargobobObjectiveSelect;
        ObjectivesMenu.OnItemSelect += OnDeliverVehicleTrailerObjectiveSelect;
        ObjectivesMenu.OnItemSelect += OnDeliverVehicleTowTruckObjectiveSelect;
        GotoActor.OnItemSelect += OnAddGoToActorObjectiveSelect;
        DeliverActor.OnItemSelect += OnAddDeliverActorObjectiveSelect;
        CollectPickup.OnItemSelect += OnAddCollectPickupObjectiveSelect;
        // OnListChange fires when a list's index changes, which is separate from item selection.
        // CollectPickup, LeaveAreaMenu, TaskSeqsMenu and CargobobPropsMenu subscribe to both kinds
        // of event.
        CollectPickup.OnListChange += OnCollectPickupListChange;
        CollectVehicle_TowTruck.OnItemSelect += OnAddCollectVehicleTowTruckObjectiveSelect;
        DeliverVehicles_TowTruck.OnItemSelect += OnAddDeliverVehicleTowTruckObjectiveSelect;
        CollectVehicle_Trailer.OnItemSelect += OnAddCollectVehicleTrailerObjectiveSelect;
        DeliverVehicles_Trailer.OnItemSelect += OnAddDeliverVehicleTrailerObjectiveSelect;
        CollectVehicle_Cargobob.OnItemSelect += OnAddCollectVehicleCargobobObjectiveSelect;
        DeliverVehicles_Cargobob.OnItemSelect += OnAddDeliverVehicleCargobobObjectiveSelect;
        Collect_Container_Cargobob.OnItemSelect += OnAddCollectContainerCargobobObjectiveSelect;
        Deliver_Container_Cargobob.OnItemSelect += OnAddDeliverContainerCargobobObjectiveSelect;
        DeliverVehicles.OnItemSelect += OnDeliverVehicleTextSelect;
        LeaveAreaMenu.OnListChange += OnLeaveAreaRangeListChange;
        LeaveAreaMenu.OnItemSelect += OnAddLeaveAreaObjectiveSelect;
        // The three placement handlers share PLACEMENTMenu's selections in the same way.
        PLACEMENTMenu.OnItemSelect += OnPlacementTaskSequencesSelect;
        PLACEMENTMenu.OnItemSelect += OnPlacementWaypointsSelect;
        PLACEMENTMenu.OnItemSelect += OnPlacementCargobobPropsSelect;
        // On the waypoint, task-sequence and cargobob-prop menus, the delete handler is subscribed
        // before the place or add handler, so for any one selection the delete handler runs first.
        WayPointssMenu.OnItemSelect += OnDeleteLastWaypointSelect;
        WayPointssMenu.OnItemSelect += OnPlaceWaypointSelect;
        TaskSeqsMenu.OnListChange += OnTaskSeqTypeListChange;
        TaskSeqsMenu.OnItemSelect += OnDeleteLastTaskSeqTaskSelect;
        TaskSeqsMenu.OnItemSelect += OnAddTaskSeqTaskSelect;
        CargobobPropsMenu.OnItemSelect += OnDeleteLastCargobobPropSelect;
        CargobobPropsMenu.OnItemSelect += OnPlaceCargobobPropSelect;
        CargobobPropsMenu.OnListChange += OnCargobobPropListChange;
        CutscenesMenu.OnItemSelect += OnDeleteLastCameraPointSelect;

        // The option lists start as the first task type needs them.
        OnTaskSeqTypeListChange(TaskSeqsMenu, objectiveTaskSeqTypeListItem, 0);
    }

    // While a placement menu is open, the marker shows where the next objective or point goes.
    partial void PlacementTick()
    {
        // The marker needs both EditMarker and an open menu. The menu check covers the whole pool,
        // not only the placement menus.
        if (!EditMarker || !_menuPool.IsAnyMenuOpen())
        {
            return;
        }
        Ped player = Game.Player.Character;
        // By default the marker sits ped_spawn_distance ahead of the player and ped_LR_distance to
        // the right, at the player's height. With 5 and 2, it sits 5 units ahead and 2 units to
        // the right.
        Vector3 position = player.Position + (player.ForwardVector * ped_spawn_distance) + (player.RightVector * ped_LR_distance);
        // Mode 2 drops the sideways offset and snaps to the ground. With a multiplier of 10 and
        // the ground at height 30, the marker sits 10 units ahead at Z 30.5.
        if (EditPlacementMode == 2)
        {
            position = player.Position + player.ForwardVector * EditMode2ForwardVecMulti;
            position.Z = World.GetGroundHeight(position) + 0.5f;
        }
        // A drawn marker lasts one frame, so it is drawn again on each call. The blue upside-down
        // cone is 1 unit along each axis.
        World.DrawMarker(MarkerType.UpsideDownCone, position, Vector3.Zero, Vector3.Zero, new Vector3(1f, 1f, 1f), Color.Blue, true, true, 2, true, "", "", false);
    }
}
