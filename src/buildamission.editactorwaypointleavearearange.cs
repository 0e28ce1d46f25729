/*
 * Keeps the mission editor's actor waypoint assignments in step with its NativeUI menus. Twenty
 * integer lists, one per objective number from 0 to 19, each hold one waypoint value per actor
 * position. When the waypoint list item on the actor menu changes, its handler reads the selected
 * objective, actor and waypoint and overwrites that single entry. A second handler stores a native
 * call's result in edit_leave_area_display_timer whenever the leave-area range selection changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{
    // Waypoint lists
    private List<int> my_peds_waypoint0;
    /// <summary>
    /// From my_peds_waypoint0 through my_peds_waypoint19, the list number is the objective number,
    /// an entry's position is the actor's index within that objective, and its value is the
    /// waypoint assigned to that actor.
    /// </summary>
    private List<int> my_peds_waypoint1;
    private List<int> my_peds_waypoint2;
    private List<int> my_peds_waypoint3;
    private List<int> my_peds_waypoint4;
    private List<int> my_peds_waypoint5;
    private List<int> my_peds_waypoint6;
    private List<int> my_peds_waypoint7;
    private List<int> my_peds_waypoint8;
    private List<int> my_peds_waypoint9;
    private List<int> my_peds_waypoint10;
    private List<int> my_peds_waypoint11;
    private List<int> my_peds_waypoint12;
    private List<int> my_peds_waypoint13;
    private List<int> my_peds_waypoint14;
    private List<int> my_peds_waypoint15;
    private List<int> my_peds_waypoint16;
    private List<int> my_peds_waypoint17;
    private List<int> my_peds_waypoint18;
    private List<int> my_peds_waypoint19;

    /// <summary>
    /// Ignores the chosen index and the new value; its only effect is refreshing
    /// edit_leave_area_display_timer.
    /// </summary>
    public void OnLeaveAreaRangeListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Other list changes can reach this handler, so anything other than the range item on
        // LeaveAreaMenu returns without touching the timer.
        if (sender != LeaveAreaMenu || list != LeaveAreaRangeListSelectItem) return;

        // The stored value is the int returned by the native call at the moment the selection
        // changes.
        edit_leave_area_display_timer = Function.Call<int>(unchecked((Hash)0x83666F9FF8FEBD4B));
    }

    /// <summary>
    /// Writes the newly picked waypoint straight into the stored list, so the data changes without
    /// a separate confirm step.
    /// </summary>
    public void OnEditActorWaypointListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Only the waypoint item on DeleteActorsMenu proceeds, because the objective and actor
        // selections read below belong to that menu.
        if (sender != DeleteActorsMenu || list != actorsEditWaypoinListSelectItem) return;

        // These three values are item values from the lists (IndexToItem), not raw cursor
        // positions, so the items must hold ints.
        int actorsEditWaypointObjective = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
        int actorsEditWaypointOActor = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
        int actorsEditWaypointNewWaypoint = actorsEditWaypoinListSelectItem.IndexToItem(actorsEditWaypoinListSelectItem.Index);

        // Only one of these twenty lines can match, because the objective has a single value; an
        // objective outside 0 to 19 changes nothing. For example, objective 3, actor 2 and
        // waypoint 5 with my_peds_waypoint3 holding four entries sets my_peds_waypoint3[2] to 5.
        // If that list held only two entries, 2 <= 1 fails and the list stays unchanged, as it
        // does when the list is empty.
        if (actorsEditWaypointObjective == 0 && my_peds_waypoint0.Count > 0 && actorsEditWaypointOActor <= (my_peds_waypoint0.Count - 1)) my_peds_waypoint0[actorsEditWaypointOActor] = actorsEditWaypointNewWaypoint;
        if (actorsEditWaypointObjective == 1 && my_peds_waypoint1.Count > 0 && actorsEditWaypointOActor <= (my_peds_waypoint1.Count - 1)) my_peds_waypoint1[actorsEditWaypointOActor] = actorsEditWaypointNewWaypoint;
        if (actorsEditWaypointObjective == 2 && my_peds_waypoint2.Count > 0 && actorsEditWaypointOActor <= (my_peds_waypoint2.Count - 1)) my_peds_waypoint2[actorsEditWaypointOActor] = actorsEditWaypointNewWaypoint;
        if (actorsEditWaypointObjective == 3 && my_peds_waypoint3.Count > 0 && actorsEditWaypointOActor <= (my_peds_waypoint3.Count - 1)) my_peds_waypoint3[actorsEditWaypointOActor] = actorsEditWaypointNewWaypoint;
        if (actorsEditWaypointObjective == 4 && my_peds_waypoint4.Count > 0 && actorsEditWaypointOActor <= (my_peds_waypoint4.Count - 1)) my_peds_waypoint4[actorsEditWaypointOActor] = actorsEditWaypointNewWaypoint;
        if (actorsEditWaypointObjective == 5 && my_peds_waypoint5.Count > 0 && actorsEditWaypointOActor <= (my_peds_waypoint5.Count - 1)) my_peds_waypoint5[actorsEditWaypointOActor] = actorsEditWaypointNewWaypoint;
        if (actorsEditWaypointObjective == 6 && my_peds_waypoint6.Count > 0 && actorsEditWaypointOActor <= (my_peds_waypoint6.Count - 1)) my_peds_waypoint6[actorsEditWaypointOActor] = actorsEditWaypointNewWaypoint;
        if (actorsEditWaypointObjective == 7 && my_peds_waypoint7.Count > 0 && actorsEditWaypointOActor <= (my_peds_waypoint7.Count - 1)) my_peds_waypoint7[actorsEditWaypointOActor] = actorsEditWaypointNewWaypoint;
        if (actorsEditWaypointObjective == 8 && my_peds_waypoint8.Count > 0 && actorsEditWaypointOActor <= (my_peds_waypoint8.Count - 1)) my_peds_waypoint8[actorsEditWaypointOActor] = actorsEditWaypointNewWaypoint;
        if (actorsEditWaypointObjective == 9 && my_peds_waypoint9.Count > 0 && actorsEditWaypointOActor <= (my_peds_waypoint9.Count - 1)) my_peds_waypoint9[actorsEditWaypointOActor] = actorsEditWaypointNewWaypoint;
        if (actorsEditWaypointObjective == 10 && my_peds_waypoint10.Count > 0 && actorsEditWaypointOActor <= (my_peds_waypoint10.Count - 1)) my_peds_waypoint10[actorsEditWaypointOActor] = actorsEditWaypointNewWaypoint;
        if (actorsEditWaypointObjective == 11 && my_peds_waypoint11.Count > 0 && actorsEditWaypointOActor <= (my_peds_waypoint11.Count - 1)) my_peds_waypoint11[actorsEditWaypointOActor] = actorsEditWaypointNewWaypoint;
        if (actorsEditWaypointObjective == 12 && my_peds_waypoint12.Count > 0 && actorsEditWaypointOActor <= (my_peds_waypoint12.Count - 1)) my_peds_waypoint12[actorsEditWaypointOActor] = actorsEditWaypointNewWaypoint;
        if (actorsEditWaypointObjective == 13 && my_peds_waypoint13.Count > 0 && actorsEditWaypointOActor <= (my_peds_waypoint13.Count - 1)) my_peds_waypoint13[actorsEditWaypointOActor] = actorsEditWaypointNewWaypoint;
        if (actorsEditWaypointObjective == 14 && my_peds_waypoint14.Count > 0 && actorsEditWaypointOActor <= (my_peds_waypoint14.Count - 1)) my_peds_waypoint14[actorsEditWaypointOActor] = actorsEditWaypointNewWaypoint;
        if (actorsEditWaypointObjective == 15 && my_peds_waypoint15.Count > 0 && actorsEditWaypointOActor <= (my_peds_waypoint15.Count - 1)) my_peds_waypoint15[actorsEditWaypointOActor] = actorsEditWaypointNewWaypoint;
        if (actorsEditWaypointObjective == 16 && my_peds_waypoint16.Count > 0 && actorsEditWaypointOActor <= (my_peds_waypoint16.Count - 1)) my_peds_waypoint16[actorsEditWaypointOActor] = actorsEditWaypointNewWaypoint;
        if (actorsEditWaypointObjective == 17 && my_peds_waypoint17.Count > 0 && actorsEditWaypointOActor <= (my_peds_waypoint17.Count - 1)) my_peds_waypoint17[actorsEditWaypointOActor] = actorsEditWaypointNewWaypoint;
        if (actorsEditWaypointObjective == 18 && my_peds_waypoint18.Count > 0 && actorsEditWaypointOActor <= (my_peds_waypoint18.Count - 1)) my_peds_waypoint18[actorsEditWaypointOActor] = actorsEditWaypointNewWaypoint;
        // Objective 19 is the last list checked, so a higher objective number falls through every
        // line with no write.
        if (actorsEditWaypointObjective == 19 && my_peds_waypoint19.Count > 0 && actorsEditWaypointOActor <= (my_peds_waypoint19.Count - 1)) my_peds_waypoint19[actorsEditWaypointOActor] = actorsEditWaypointNewWaypoint;
    }
}
