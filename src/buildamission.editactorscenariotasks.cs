/*
 * Lets the user change the scenario or task of an actor already placed in a mission, from the
 * actor edit menu. Each list-change handler checks that the event came from the expected menu and
 * list item. It then reads the objective number (0 to 19), the actor index and the new value from
 * NativeUI list items, and overwrites one entry in the per-objective list for that objective.
 * Scenario names go into string lists and task numbers into int lists, both addressed by the same
 * actor index as the ped lists. A separate handler switches which of the two task pickers is
 * enabled.
 */
using System;
using System.Collections.Generic;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using Control = GTA.Control;
using System.Linq;
using System.Windows;
using System.Security.Cryptography;

public partial class buildamission : Script
{

/// <summary>
/// Runs on every list change in any menu this handler is attached to, so the guard below filters
/// out events that are not about the scenario picker.
/// </summary>
public void OnEditActorScenarioListChange(UIMenu sender, UIMenuListItem list, int index)
{
	// Compares by reference against the menu and list item objects held by the class, so only that
	// exact scenario list item passes.
	if (sender == DeleteActorsMenu && list == actorsEditSCENARIOListItem)
    {
		
		// The selected item is used directly as the objective number, so it picks which of the
		// twenty list groups is edited.
		int selected9 = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
		// The item text itself is stored, not its index, so the scenario list holds the scenario
		// names shown in the menu.
		string selectedSCENARIO = actorsEditSCENARIOListItem.IndexToItem(actorsEditSCENARIOListItem.Index);
		// Index of the actor within the chosen objective, taken from the item value rather than
		// the list position.
		int selectedACTOR = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
		
		// The actor index is bounded by the ped list's count, while the scenario list only has to
		// be non-empty. For example, with objective 3 and actor 2: if my_peds3 holds 3 peds, then
		// 2 <= 2 and entry 2 is overwritten; if it holds 2 peds, then 2 <= 1 fails and nothing
		// changes. The non-short-circuit & evaluates every operand, which here is only Count
		// reads.
		if (selected9 == 0 & my_peds_senario0.Count > 0 & selectedACTOR <= my_peds0.Count - 1)
        {
            // This replaces an existing entry and never adds one, so the list length is unchanged.
            my_peds_senario0[selectedACTOR] = selectedSCENARIO;
        }
		
		// At most one of these twenty blocks can match, because each tests a different objective
		// number. An objective value outside 0 to 19 leaves every list untouched.
		if (selected9 == 1 & my_peds_senario1.Count > 0 & selectedACTOR <= my_peds1.Count - 1)
        {
            my_peds_senario1[selectedACTOR] = selectedSCENARIO;
        }

		if (selected9 == 2 & my_peds_senario2.Count > 0 & selectedACTOR <= my_peds2.Count - 1)
        {
            my_peds_senario2[selectedACTOR] = selectedSCENARIO;
        }

		if (selected9 == 3 & my_peds_senario3.Count > 0 & selectedACTOR <= my_peds3.Count - 1)
        {
            my_peds_senario3[selectedACTOR] = selectedSCENARIO;
        }
		
		if (selected9 == 4 & my_peds_senario4.Count > 0 & selectedACTOR <= my_peds4.Count - 1)
        {
            my_peds_senario4[selectedACTOR] = selectedSCENARIO;
        }

		if (selected9 == 5 & my_peds_senario5.Count > 0 & selectedACTOR <= my_peds5.Count - 1)
        {
            my_peds_senario5[selectedACTOR] = selectedSCENARIO;
        }

		if (selected9 == 6 & my_peds_senario6.Count > 0 & selectedACTOR <= my_peds6.Count - 1)
        {
            my_peds_senario6[selectedACTOR] = selectedSCENARIO;
        }
		
		if (selected9 == 7 & my_peds_senario7.Count > 0 & selectedACTOR <= my_peds7.Count - 1)
        {
            my_peds_senario7[selectedACTOR] = selectedSCENARIO;
        }

		if (selected9 == 8 & my_peds_senario8.Count > 0 & selectedACTOR <= my_peds8.Count - 1)
        {
            my_peds_senario8[selectedACTOR] = selectedSCENARIO;
        }

		if (selected9 == 9 & my_peds_senario9.Count > 0 & selectedACTOR <= my_peds9.Count - 1)
        {
            my_peds_senario9[selectedACTOR] = selectedSCENARIO;
        }
		
		
		if (selected9 == 10 & my_peds_senario10.Count > 0 & selectedACTOR <= my_peds10.Count - 1)
        {
            my_peds_senario10[selectedACTOR] = selectedSCENARIO;
        }

		if (selected9 == 11 & my_peds_senario11.Count > 0 & selectedACTOR <= my_peds11.Count - 1)
        {
            my_peds_senario11[selectedACTOR] = selectedSCENARIO;
        }

		if (selected9 == 12 & my_peds_senario12.Count > 0 & selectedACTOR <= my_peds12.Count - 1)
        {
            my_peds_senario12[selectedACTOR] = selectedSCENARIO;
        }
		
		if (selected9 == 13 & my_peds_senario13.Count > 0 & selectedACTOR <= my_peds13.Count - 1)
        {
            my_peds_senario13[selectedACTOR] = selectedSCENARIO;
        }

		if (selected9 == 14 & my_peds_senario14.Count > 0 & selectedACTOR <= my_peds14.Count - 1)
        {
            my_peds_senario14[selectedACTOR] = selectedSCENARIO;
        }

		if (selected9 == 15 & my_peds_senario15.Count > 0 & selectedACTOR <= my_peds15.Count - 1)
        {
            my_peds_senario15[selectedACTOR] = selectedSCENARIO;
        }
		
		if (selected9 == 16 & my_peds_senario16.Count > 0 & selectedACTOR <= my_peds16.Count - 1)
        {
            my_peds_senario16[selectedACTOR] = selectedSCENARIO;
        }

		if (selected9 == 17 & my_peds_senario17.Count > 0 & selectedACTOR <= my_peds17.Count - 1)
        {
            my_peds_senario17[selectedACTOR] = selectedSCENARIO;
        }

		if (selected9 == 18 & my_peds_senario18.Count > 0 & selectedACTOR <= my_peds18.Count - 1)
        {
            my_peds_senario18[selectedACTOR] = selectedSCENARIO;
        }
		
		// Last objective slot; there is no group beyond 19, so higher objective numbers have no
		// effect.
		if (selected9 == 19 & my_peds_senario19.Count > 0 & selectedACTOR <= my_peds19.Count - 1)
        {
            my_peds_senario19[selectedACTOR] = selectedSCENARIO;
        }

	}
}



/// <summary>
/// Switches between the first and second task pickers according to the chosen entry, so only one of
/// them is enabled at a time.
/// </summary>
public void OnEditActorTaskListSelectListChange(UIMenu sender, UIMenuListItem list, int index)
{
	// Only the list-select item on the actor edit menu triggers the toggle.
	if (sender == DeleteActorsMenu && list == actorsEditTASKListSelectItem)
    {
		string selected = actorsEditTASKListSelectItem.IndexToItem(actorsEditTASKListSelectItem.Index);
		// Matches on the exact display text, so any other entry, or different spelling or case,
		// falls through and leaves both pickers as they were.
		switch(selected)
        {
            // Enables the first task picker and disables the second.
            case "List 1":
			actorsEditTASKItem.Enabled = true;
			actorsEditTASK2ndItem.Enabled = false;
			break;
			// The reverse of List 1: the second picker is enabled and the first is disabled.
			case "List 2":
			actorsEditTASKItem.Enabled = false;
			actorsEditTASK2ndItem.Enabled = true;
			break;
	}
	}
}



/// <summary>
/// Writes the task chosen in the second task picker into the task list for the selected objective
/// and actor.
/// </summary>
public void OnEditActorSecondTaskListChange(UIMenu sender, UIMenuListItem list, int index)
{
	// The handler does not check whether the second picker is enabled; it reacts to any change
	// event from that item.
	if (sender == DeleteActorsMenu && list == actorsEditTASK2ndItem)
    {
		// The picker's items are integers, so the task is stored as a number, unlike scenarios,
		// which are stored as text.
		int selectedTask = actorsEditTASK2ndItem.IndexToItem(actorsEditTASK2ndItem.Index);
		
		// Read from the same objective and actor list items as the scenario handler, so both edits
		// target the same actor.
		int selected9 = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
		int selectedACTOR = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
		
		// Here the actor index is bounded by the task list's own count, so the write stays within
		// my_peds_task0. For example, with 4 tasks, actor 3 passes and actor 4 is ignored. An
		// empty list rejects every index.
		if (selected9 == 0 & my_peds_task0.Count > 0 & selectedACTOR <= my_peds_task0.Count - 1)
        {
            my_peds_task0[selectedACTOR] = selectedTask;
        }
		
		if (selected9 == 1 & my_peds_task1.Count > 0 & selectedACTOR <= my_peds_task1.Count - 1)
        {
            my_peds_task1[selectedACTOR] = selectedTask;
        }

		if (selected9 == 2 & my_peds_task2.Count > 0 & selectedACTOR <= my_peds_task2.Count - 1)
        {
            my_peds_task2[selectedACTOR] = selectedTask;
        }

		if (selected9 == 3 & my_peds_task3.Count > 0 & selectedACTOR <= my_peds_task3.Count - 1)
        {
            my_peds_task3[selectedACTOR] = selectedTask;
        }
		
		if (selected9 == 4 & my_peds_task4.Count > 0 & selectedACTOR <= my_peds_task4.Count - 1)
        {
            my_peds_task4[selectedACTOR] = selectedTask;
        }

		if (selected9 == 5 & my_peds_task5.Count > 0 & selectedACTOR <= my_peds_task5.Count - 1)
        {
            my_peds_task5[selectedACTOR] = selectedTask;
        }

		if (selected9 == 6 & my_peds_task6.Count > 0 & selectedACTOR <= my_peds_task6.Count - 1)
        {
            my_peds_task6[selectedACTOR] = selectedTask;
        }
		
		if (selected9 == 7 & my_peds_task7.Count > 0 & selectedACTOR <= my_peds_task7.Count - 1)
        {
            my_peds_task7[selectedACTOR] = selectedTask;
        }

		if (selected9 == 8 & my_peds_task8.Count > 0 & selectedACTOR <= my_peds_task8.Count - 1)
        {
            my_peds_task8[selectedACTOR] = selectedTask;
        }

		if (selected9 == 9 & my_peds_task9.Count > 0 & selectedACTOR <= my_peds_task9.Count - 1)
        {
            my_peds_task9[selectedACTOR] = selectedTask;
        }
		
		
		if (selected9 == 10 & my_peds_task10.Count > 0 & selectedACTOR <= my_peds_task10.Count - 1)
        {
            my_peds_task10[selectedACTOR] = selectedTask;
        }

		if (selected9 == 11 & my_peds_task11.Count > 0 & selectedACTOR <= my_peds_task11.Count - 1)
        {
            my_peds_task11[selectedACTOR] = selectedTask;
        }

		if (selected9 == 12 & my_peds_task12.Count > 0 & selectedACTOR <= my_peds_task12.Count - 1)
        {
            my_peds_task12[selectedACTOR] = selectedTask;
        }
		
		if (selected9 == 13 & my_peds_task13.Count > 0 & selectedACTOR <= my_peds_task13.Count - 1)
        {
            my_peds_task13[selectedACTOR] = selectedTask;
        }

		if (selected9 == 14 & my_peds_task14.Count > 0 & selectedACTOR <= my_peds_task14.Count - 1)
        {
            my_peds_task14[selectedACTOR] = selectedTask;
        }

		if (selected9 == 15 & my_peds_task15.Count > 0 & selectedACTOR <= my_peds_task15.Count - 1)
        {
            my_peds_task15[selectedACTOR] = selectedTask;
        }
		
		if (selected9 == 16 & my_peds_task16.Count > 0 & selectedACTOR <= my_peds_task16.Count - 1)
        {
            my_peds_task16[selectedACTOR] = selectedTask;
        }

		if (selected9 == 17 & my_peds_task17.Count > 0 & selectedACTOR <= my_peds_task17.Count - 1)
        {
            my_peds_task17[selectedACTOR] = selectedTask;
        }

		if (selected9 == 18 & my_peds_task18.Count > 0 & selectedACTOR <= my_peds_task18.Count - 1)
        {
            my_peds_task18[selectedACTOR] = selectedTask;
        }
		
		if (selected9 == 19 & my_peds_task19.Count > 0 & selectedACTOR <= my_peds_task19.Count - 1)
        {
            // Objective numbers outside 0 to 19 match no block, so the event is ignored.
            my_peds_task19[selectedACTOR] = selectedTask;
        }
	}
}


    // For dealing with peds editor
    List<Ped> my_peds0 = new List<Ped>();
    List<Ped> my_peds1 = new List<Ped>();
    List<Ped> my_peds2 = new List<Ped>();
    List<Ped> my_peds3 = new List<Ped>();
    List<Ped> my_peds4 = new List<Ped>();
    List<Ped> my_peds5 = new List<Ped>();
    List<Ped> my_peds6 = new List<Ped>();
    List<Ped> my_peds7 = new List<Ped>();
    List<Ped> my_peds8 = new List<Ped>();
    List<Ped> my_peds9 = new List<Ped>();
	List<Ped> my_peds10 = new List<Ped>();
    List<Ped> my_peds11 = new List<Ped>();
    List<Ped> my_peds12 = new List<Ped>();
    List<Ped> my_peds13 = new List<Ped>();
    List<Ped> my_peds14 = new List<Ped>();
    List<Ped> my_peds15 = new List<Ped>();
    List<Ped> my_peds16 = new List<Ped>();
    List<Ped> my_peds17 = new List<Ped>();
    List<Ped> my_peds18 = new List<Ped>();
    List<Ped> my_peds19 = new List<Ped>();
	
    /// <summary>
    /// One int list per objective (0 to 19) holding each actor's task number, addressed by the
    /// actor index used above.
    /// </summary>
    List<int> my_peds_task0= new List<int> {};
    List<int> my_peds_task1= new List<int> {};
    List<int> my_peds_task2= new List<int> {};
    List<int> my_peds_task3= new List<int> {};
    List<int> my_peds_task4= new List<int> {};
    List<int> my_peds_task5= new List<int> {};
    List<int> my_peds_task6= new List<int> {};
    List<int> my_peds_task7= new List<int> {};
    List<int> my_peds_task8= new List<int> {};
    List<int> my_peds_task9= new List<int> {};
    List<int> my_peds_task10= new List<int> {};
    List<int> my_peds_task11= new List<int> {};
    List<int> my_peds_task12= new List<int> {};
    List<int> my_peds_task13= new List<int> {};
    List<int> my_peds_task14= new List<int> {};
    List<int> my_peds_task15= new List<int> {};
    List<int> my_peds_task16= new List<int> {};
    List<int> my_peds_task17= new List<int> {};
    List<int> my_peds_task18= new List<int> {};
    List<int> my_peds_task19= new List<int> {};
	
    /// <summary>
    /// One string list per objective holding each actor's scenario name. The edit handler replaces
    /// entries here in place and never adds or removes them.
    /// </summary>
    List<string> my_peds_senario0 = new List<string> {};
    List<string> my_peds_senario1 = new List<string> {};
    List<string> my_peds_senario2 = new List<string> {};
    List<string> my_peds_senario3 = new List<string> {};
    List<string> my_peds_senario4 = new List<string> {};
    List<string> my_peds_senario5 = new List<string> {};
    List<string> my_peds_senario6 = new List<string> {};
    List<string> my_peds_senario7 = new List<string> {};
    List<string> my_peds_senario8 = new List<string> {};
    List<string> my_peds_senario9 = new List<string> {};
    List<string> my_peds_senario10= new List<string> {};
    List<string> my_peds_senario11= new List<string> {};
    List<string> my_peds_senario12= new List<string> {};
    List<string> my_peds_senario13= new List<string> {};
    List<string> my_peds_senario14= new List<string> {};
    List<string> my_peds_senario15= new List<string> {};
    List<string> my_peds_senario16= new List<string> {};
    List<string> my_peds_senario17= new List<string> {};
    List<string> my_peds_senario18= new List<string> {};
    List<string> my_peds_senario19= new List<string> {};
}
