/*
 * Handles a change in one NativeUI list item of the actor menu by re-applying all three prop slots
 * to one selected ped and labelling each slot in the menu. The handler reads eight list items: a
 * group number, a position within that group, and an index and colour value for each of slots 0, 1
 * and 2. The group number picks one of twenty ped collections, my_peds0 through my_peds19. For the
 * ped at that position it makes one native call. Then, for each slot, a boolean native check
 * decides whether a second native call runs with the same arguments and whether that slot's two
 * descriptions show green or red text. The six description strings on the shared menu items are
 * the only state this handler writes in C#.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using NativeUI;

public partial class buildamission : GTA.Script
{
	/// <summary>
	/// Receives the menu that raised the change, the list item that changed and that item's new
	/// index. The index argument is never read. Every value is re-read from each list item's
	/// current Index, so the handler always works from what the menu shows now, including the two
	/// lists that did not change. It returns nothing. Its effects are the native calls made on at
	/// most one ped and the descriptions written on six list items.
	/// </summary>
	public void OnEditActorProp1ListChange(UIMenu sender, UIMenuListItem list, int index)
	{
		// Only a change to actorsEditProp1VARIATIONListItem inside DeleteActorsMenu does any work.
		// Any other sender or list falls through the whole body without touching a ped or a
		// description. Even so, the matched branch re-applies slots 0 and 2 as well as slot 1,
		// reusing whatever those lists currently hold.
		if (sender == DeleteActorsMenu && list == actorsEditProp1VARIATIONListItem)
		{
			// IndexToItem returns the object stored at the list's current Index, and the (int)
			// cast unboxes it. These lists must therefore hold boxed int values, or the cast
			// throws InvalidCastException before any native call is made. The result selects a
			// collection: 0 means my_peds0, 7 means my_peds7, and so on up to 19. Any other value
			// matches no block below, so nothing happens.
			int item = (int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
			// This is the position of the ped inside the chosen collection. It is not checked
			// here. Each group block compares it with that collection's Count before using it as
			// an indexer argument.
			int actorIndex = (int)ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
			// All six slot values are read up front, before it is known whether any ped matches.
			// Every group block then shares them unchanged, so the same index and colour pairs
			// reach whichever ped is selected.
			int prop0Index = (int)actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index);
			int prop0Color = (int)actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index);
			// Slot 1's values come from the list that raised this event, so they carry the user's
			// new choice. Slots 0 and 2 carry their current selections and are sent to the game
			// again alongside it.
			int prop1Index = (int)actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index);
			int prop1Color = (int)actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index);
			int prop2Index = (int)actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index);
			int prop2Color = (int)actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index);
			// This is the block for group 0. The operator & evaluates both sides, so
			// my_peds0.Count is read even when item is not 0. There is no else between the twenty
			// tests, so every condition is evaluated on each call that passes the guard, and all
			// twenty collections must be non-null by then. The test actorIndex <= Count - 1 is the
			// same as actorIndex < Count. For example, Count 3 admits positions 0, 1 and 2, while
			// Count 0 gives -1, so no position passes and an empty group is skipped.
			if (item == 0 & actorIndex <= my_peds0.Count - 1)
			{
				// This native call receives only the ped and runs once per matched actor, ahead of
				// the three slot checks. Its result is not read. It still runs when all three
				// checks later return false. The array form here and the argument-list form on the
				// following lines both feed Function.Call's params InputArgument[] parameter.
				Function.Call(unchecked((Hash)(-3635964867217379578L)), new InputArgument[1] { my_peds0[actorIndex] });
				// This is the check for slot 0. The arguments are the ped, the literal slot number
				// 0, prop0Index, prop0Color and a trailing 2. The bool it returns picks the
				// branch: true runs the second native call and writes green text, while false
				// skips that call and writes red text.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds0[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2))
				{
					// This call gets exactly the argument list the check just accepted. If the
					// slot, index, colour or trailing value changes on either line, the other must
					// change with it. Otherwise the check would approve a combination that differs
					// from the one applied. The negative hash constant is wrapped in unchecked
					// because Hash has an unsigned underlying type; the positive constant on the
					// check line converts without it.
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds0[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2);
					// ~g~ is the game's green text-colour code. The variation list and the colour
					// list for the slot always receive the same text, so the two items never
					// disagree about one slot.
					actorsEditProp0VARIATIONListItem.Description = "~g~Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					// ~r~ marks red text. On this branch no second native call is made for slot 0.
					// Both descriptions are overwritten on each pass, so a green label from an
					// earlier selection does not survive a failed check.
					actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 1 is checked whatever slot 0's result was. For example, if slot 0's check
				// returns false and slot 1's returns true, the prop0 lists show red and the prop1
				// lists show green after this block.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds0[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2))
				{
					// This applies the user's new slot 1 choice, but only after the check has
					// returned true for that exact index and colour pair.
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds0[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2);
					actorsEditProp1VARIATIONListItem.Description = "~g~Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					// The list the user just moved gets a red label here. The selection itself
					// stays where the user put it; only its description reports the failed check.
					actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 2 is the last of the three. The literal slot numbers 0, 1 and 2 passed as
				// the second argument must line up with the prop0, prop1 and prop2 variables used
				// in the same call.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds0[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2))
				{
					// This applies slot 2 with the unchanged values read at the top of the
					// handler, so moving the slot 1 list also re-sends slot 2's current choice.
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds0[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2);
					actorsEditProp2VARIATIONListItem.Description = "~g~Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					// The red text for slot 2 completes the update. After any matched block, all
					// six descriptions have been rewritten exactly once.
					actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// This is the block for group 1, with the same steps on my_peds1. For example, item 1,
			// actorIndex 4 and my_peds1.Count 4 give 4 <= 3, which is false. The block is skipped,
			// and the six descriptions keep whatever they said before this call.
			if (item == 1 & actorIndex <= my_peds1.Count - 1)
			{
				// As in every group block, the ped is fetched through the collection's indexer at
				// each use rather than held in a local. The ped-only call, three checks and up to
				// three applies all read my_peds1[actorIndex] again.
				Function.Call(unchecked((Hash)(-3635964867217379578L)), new InputArgument[1] { my_peds1[actorIndex] });
				// The slot checks in this block match those of group 0 line for line. Only the
				// collection differs, and the six values read at the top are shared.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds1[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds1[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2);
					actorsEditProp0VARIATIONListItem.Description = "~g~Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 1's result again sets only the prop1 pair of descriptions. The prop0 and
				// prop2 labels depend solely on their own checks.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds1[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds1[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2);
					actorsEditProp1VARIATIONListItem.Description = "~g~Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 2 for group 1 runs even when both earlier checks failed. A ped can
				// therefore end up with only some slots applied.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds1[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds1[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2);
					actorsEditProp2VARIATIONListItem.Description = "~g~Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// This is the block for group 2. Because item holds a single value, at most one of the
			// twenty blocks can pass its test. On any call the other nineteen cost only an
			// equality test and a Count read.
			if (item == 2 & actorIndex <= my_peds2.Count - 1)
			{
				// The ped-only native call runs once here, before any slot is touched. This order
				// is the same in every group block.
				Function.Call(unchecked((Hash)(-3635964867217379578L)), new InputArgument[1] { my_peds2[actorIndex] });
				// The check receives the raw ints from the lists. No range is enforced in C#, so
				// any value a list can hold is passed on, and the returned bool is the only gate.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds2[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds2[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2);
					actorsEditProp0VARIATIONListItem.Description = "~g~Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// A false result here leaves slot 1 without its second native call. It does not
				// stop slot 2 from being checked and applied below.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds2[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds2[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2);
					actorsEditProp1VARIATIONListItem.Description = "~g~Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// This is slot 2 for group 2, with the same argument shape as the other slots:
				// ped, slot number, index, colour, 2.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds2[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds2[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2);
					actorsEditProp2VARIATIONListItem.Description = "~g~Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// This is the block for group 3. For example, item 3, actorIndex 0 and my_peds3.Count
			// 1 give 0 <= 0, which is true, so the single ped in the group is used.
			if (item == 3 & actorIndex <= my_peds3.Count - 1)
			{
				// The ped-only call goes to my_peds3[0] in the example above. Its effect, if any,
				// is in place before the checks below run.
				Function.Call(unchecked((Hash)(-3635964867217379578L)), new InputArgument[1] { my_peds3[actorIndex] });
				// The descriptions written by these checks live on shared menu items, not on the
				// ped. Selecting a different actor and moving the slot 1 list again replaces them
				// with that actor's results.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds3[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds3[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2);
					actorsEditProp0VARIATIONListItem.Description = "~g~Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// The slot 1 check for group 3 gets the new selection from the list that raised
				// the event.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds3[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds3[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2);
					actorsEditProp1VARIATIONListItem.Description = "~g~Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 2 for group 3. After it, control continues to the remaining group tests,
				// which cannot match because item already equalled 3.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds3[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds3[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2);
					actorsEditProp2VARIATIONListItem.Description = "~g~Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// This is the block for group 4. The upper bound is the only bound checked. The
			// selection lists must supply a position of zero or more for the indexer calls below
			// to find an element.
			if (item == 4 & actorIndex <= my_peds4.Count - 1)
			{
				// The element is fetched here and again at each later call in this block. If the
				// collection changed between these reads, different calls could see different
				// peds. The shown handler itself never modifies the collection.
				Function.Call(unchecked((Hash)(-3635964867217379578L)), new InputArgument[1] { my_peds4[actorIndex] });
				// A true result means the same five arguments are sent again on the next line. A
				// false result means only the description changes for slot 0.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds4[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds4[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2);
					actorsEditProp0VARIATIONListItem.Description = "~g~Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 1 for group 4 is handled like the other groups. Its label reports this
				// ped's check, not the previous ped's.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds4[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds4[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2);
					actorsEditProp1VARIATIONListItem.Description = "~g~Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 2 for group 4 finishes this ped's update.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds4[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds4[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2);
					actorsEditProp2VARIATIONListItem.Description = "~g~Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// This is the block for group 5. For example, when my_peds5.Count is 2, positions 0
			// and 1 pass, while position 2 gives 2 <= 1, which is false, and the block is skipped.
			if (item == 5 & actorIndex <= my_peds5.Count - 1)
			{
				// The ped-only call for group 5 is made once per accepted event, so moving the
				// list several times repeats it each time.
				Function.Call(unchecked((Hash)(-3635964867217379578L)), new InputArgument[1] { my_peds5[actorIndex] });
				// Each change event repeats both the check and, on success, the apply. The same
				// pair can therefore be sent to a ped several times as the user scrolls.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds5[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds5[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2);
					actorsEditProp0VARIATIONListItem.Description = "~g~Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 1 for group 5. The prop1 lists' descriptions follow this result alone.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds5[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds5[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2);
					actorsEditProp1VARIATIONListItem.Description = "~g~Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 2 for group 5 uses prop2Index and prop2Color, which were read before any
				// block ran.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds5[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds5[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2);
					actorsEditProp2VARIATIONListItem.Description = "~g~Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// This is the block for group 6. Its structure and order match the blocks above. A
			// change to one block's argument order should be mirrored in all twenty to keep the
			// groups consistent.
			if (item == 6 & actorIndex <= my_peds6.Count - 1)
			{
				// This runs for the ped at my_peds6[actorIndex] only when the group number is 6.
				Function.Call(unchecked((Hash)(-3635964867217379578L)), new InputArgument[1] { my_peds6[actorIndex] });
				// The slot 0 check for group 6. True gives green on both prop0 items, and false
				// gives red.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds6[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds6[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2);
					actorsEditProp0VARIATIONListItem.Description = "~g~Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// The slot 1 check for group 6 is independent of the slot 0 outcome above.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds6[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds6[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2);
					actorsEditProp1VARIATIONListItem.Description = "~g~Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 2 for group 6.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds6[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds6[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2);
					actorsEditProp2VARIATIONListItem.Description = "~g~Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// This is the block for group 7. If my_peds7 is empty, Count - 1 is -1, so even
			// position 0 fails and neither the ped nor the labels change.
			if (item == 7 & actorIndex <= my_peds7.Count - 1)
			{
				// The ped-only native call for group 7, placed ahead of the slot checks as in
				// every group.
				Function.Call(unchecked((Hash)(-3635964867217379578L)), new InputArgument[1] { my_peds7[actorIndex] });
				// The check and the apply for slot 0 in group 7 share the same five arguments, as
				// elsewhere.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds7[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds7[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2);
					actorsEditProp0VARIATIONListItem.Description = "~g~Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 1 for group 7.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds7[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds7[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2);
					actorsEditProp1VARIATIONListItem.Description = "~g~Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 2 for group 7.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds7[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds7[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2);
					actorsEditProp2VARIATIONListItem.Description = "~g~Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// This is the block for group 8. Like the others, it needs item to equal exactly 8. A
			// group number of 20 or more, or a negative one, skips this block and all the rest.
			if (item == 8 & actorIndex <= my_peds8.Count - 1)
			{
				// The ped-only call for group 8.
				Function.Call(unchecked((Hash)(-3635964867217379578L)), new InputArgument[1] { my_peds8[actorIndex] });
				// A true result from the check on slot 0 leads straight into the apply with
				// identical values.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds8[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds8[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2);
					actorsEditProp0VARIATIONListItem.Description = "~g~Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 1 for group 8.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds8[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds8[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2);
					actorsEditProp1VARIATIONListItem.Description = "~g~Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 2 for group 8.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds8[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds8[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2);
					actorsEditProp2VARIATIONListItem.Description = "~g~Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// This is the block for group 9, the midpoint of the twenty. The conditions are tested
			// in group order, but a match does not end the sequence.
			if (item == 9 & actorIndex <= my_peds9.Count - 1)
			{
				// The ped-only native call for group 9.
				Function.Call(unchecked((Hash)(-3635964867217379578L)), new InputArgument[1] { my_peds9[actorIndex] });
				// The slot 0 check for group 9.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds9[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds9[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2);
					actorsEditProp0VARIATIONListItem.Description = "~g~Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 1 for group 9.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds9[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds9[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2);
					actorsEditProp1VARIATIONListItem.Description = "~g~Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 2 for group 9.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds9[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds9[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2);
					actorsEditProp2VARIATIONListItem.Description = "~g~Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// This is the block for group 10. The collection is chosen by the literal 10 compared
			// with item, not by any lookup table, so adding a group means adding another block
			// like this one.
			if (item == 10 & actorIndex <= my_peds10.Count - 1)
			{
				// The ped-only native call for group 10.
				Function.Call(unchecked((Hash)(-3635964867217379578L)), new InputArgument[1] { my_peds10[actorIndex] });
				// The slot 0 check for group 10.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds10[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds10[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2);
					actorsEditProp0VARIATIONListItem.Description = "~g~Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 1 for group 10.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds10[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds10[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2);
					actorsEditProp1VARIATIONListItem.Description = "~g~Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 2 for group 10.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds10[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds10[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2);
					actorsEditProp2VARIATIONListItem.Description = "~g~Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// This is the block for group 11. For example, actorIndex 1 with my_peds11.Count 2
			// gives 1 <= 1, which is true, so the second ped in the group is used.
			if (item == 11 & actorIndex <= my_peds11.Count - 1)
			{
				// The ped-only native call for group 11.
				Function.Call(unchecked((Hash)(-3635964867217379578L)), new InputArgument[1] { my_peds11[actorIndex] });
				// The slot 0 check for group 11.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds11[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds11[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2);
					actorsEditProp0VARIATIONListItem.Description = "~g~Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 1 for group 11.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds11[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds11[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2);
					actorsEditProp1VARIATIONListItem.Description = "~g~Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 2 for group 11.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds11[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds11[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2);
					actorsEditProp2VARIATIONListItem.Description = "~g~Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// This is the block for group 12. Even when it does not match, my_peds12.Count is
			// still read because of the & operator.
			if (item == 12 & actorIndex <= my_peds12.Count - 1)
			{
				// The ped-only native call for group 12.
				Function.Call(unchecked((Hash)(-3635964867217379578L)), new InputArgument[1] { my_peds12[actorIndex] });
				// The slot 0 check for group 12.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds12[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds12[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2);
					actorsEditProp0VARIATIONListItem.Description = "~g~Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 1 for group 12.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds12[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds12[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2);
					actorsEditProp1VARIATIONListItem.Description = "~g~Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 2 for group 12.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds12[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds12[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2);
					actorsEditProp2VARIATIONListItem.Description = "~g~Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// This is the block for group 13.
			if (item == 13 & actorIndex <= my_peds13.Count - 1)
			{
				// The ped-only native call for group 13.
				Function.Call(unchecked((Hash)(-3635964867217379578L)), new InputArgument[1] { my_peds13[actorIndex] });
				// The slot 0 check for group 13.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds13[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds13[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2);
					actorsEditProp0VARIATIONListItem.Description = "~g~Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 1 for group 13.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds13[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds13[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2);
					actorsEditProp1VARIATIONListItem.Description = "~g~Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 2 for group 13.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds13[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds13[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2);
					actorsEditProp2VARIATIONListItem.Description = "~g~Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// This is the block for group 14.
			if (item == 14 & actorIndex <= my_peds14.Count - 1)
			{
				// The ped-only native call for group 14.
				Function.Call(unchecked((Hash)(-3635964867217379578L)), new InputArgument[1] { my_peds14[actorIndex] });
				// The slot 0 check for group 14.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds14[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds14[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2);
					actorsEditProp0VARIATIONListItem.Description = "~g~Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 1 for group 14.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds14[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds14[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2);
					actorsEditProp1VARIATIONListItem.Description = "~g~Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 2 for group 14.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds14[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds14[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2);
					actorsEditProp2VARIATIONListItem.Description = "~g~Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// This is the block for group 15.
			if (item == 15 & actorIndex <= my_peds15.Count - 1)
			{
				// The ped-only native call for group 15.
				Function.Call(unchecked((Hash)(-3635964867217379578L)), new InputArgument[1] { my_peds15[actorIndex] });
				// The slot 0 check for group 15.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds15[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds15[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2);
					actorsEditProp0VARIATIONListItem.Description = "~g~Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 1 for group 15.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds15[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds15[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2);
					actorsEditProp1VARIATIONListItem.Description = "~g~Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 2 for group 15.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds15[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds15[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2);
					actorsEditProp2VARIATIONListItem.Description = "~g~Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// This is the block for group 16.
			if (item == 16 & actorIndex <= my_peds16.Count - 1)
			{
				// The ped-only native call for group 16.
				Function.Call(unchecked((Hash)(-3635964867217379578L)), new InputArgument[1] { my_peds16[actorIndex] });
				// The slot 0 check for group 16.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds16[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds16[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2);
					actorsEditProp0VARIATIONListItem.Description = "~g~Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 1 for group 16.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds16[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds16[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2);
					actorsEditProp1VARIATIONListItem.Description = "~g~Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 2 for group 16.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds16[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds16[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2);
					actorsEditProp2VARIATIONListItem.Description = "~g~Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// This is the block for group 17.
			if (item == 17 & actorIndex <= my_peds17.Count - 1)
			{
				// The ped-only native call for group 17.
				Function.Call(unchecked((Hash)(-3635964867217379578L)), new InputArgument[1] { my_peds17[actorIndex] });
				// The slot 0 check for group 17.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds17[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds17[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2);
					actorsEditProp0VARIATIONListItem.Description = "~g~Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 1 for group 17.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds17[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds17[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2);
					actorsEditProp1VARIATIONListItem.Description = "~g~Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 2 for group 17.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds17[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds17[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2);
					actorsEditProp2VARIATIONListItem.Description = "~g~Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// This is the block for group 18, the last one written as a plain if. A match here
			// still falls through to the group 19 test below, which then returns early.
			if (item == 18 & actorIndex <= my_peds18.Count - 1)
			{
				// The ped-only native call for group 18.
				Function.Call(unchecked((Hash)(-3635964867217379578L)), new InputArgument[1] { my_peds18[actorIndex] });
				// The slot 0 check for group 18.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds18[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds18[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2);
					actorsEditProp0VARIATIONListItem.Description = "~g~Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 1 for group 18.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds18[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds18[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2);
					actorsEditProp1VARIATIONListItem.Description = "~g~Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
				}
				// Slot 2 for group 18.
				if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds18[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2))
				{
					Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds18[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2);
					actorsEditProp2VARIATIONListItem.Description = "~g~Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
					actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 19 is tested in inverted form with an early return. Because nothing follows
			// the group 19 steps, this behaves the same as the plain if used for the other groups.
			// Any statement later added after this block would be skipped whenever group 19 does
			// not match, including every call that matched an earlier group.
			if (!(item == 19 & actorIndex <= my_peds19.Count - 1))
			{
				// This leaves the handler for every group other than 19, and for a position past
				// the end of my_peds19. By this point any earlier matching block has already
				// finished its native calls and description updates.
				return;
			}
			// This is reached only for group 19 with a position inside my_peds19. It is the same
			// ped-only call as in the other groups, written one indent level shallower.
			Function.Call(unchecked((Hash)(-3635964867217379578L)), new InputArgument[1] { my_peds19[actorIndex] });
			// The slot 0 check for group 19, with the same five arguments as every other group.
			if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds19[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2))
			{
				// This applies slot 0 to the group 19 ped after a true check.
				Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds19[actorIndex], (InputArgument)0, (InputArgument)prop0Index, (InputArgument)prop0Color, (InputArgument)2);
				actorsEditProp0VARIATIONListItem.Description = "~g~Available";
				actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
			}
			else
			{
				// The red label for slot 0 when the group 19 check fails.
				actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
				actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
			}
			// Slot 1 for group 19, again checked apart from slot 0.
			if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds19[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2))
			{
				// This applies the new slot 1 choice to the group 19 ped.
				Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds19[actorIndex], (InputArgument)1, (InputArgument)prop1Index, (InputArgument)prop1Color, (InputArgument)2);
				actorsEditProp1VARIATIONListItem.Description = "~g~Available";
				actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
			}
			else
			{
				// The red label for slot 1 in group 19.
				actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
				actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
			}
			// Slot 2 for group 19. Its outcome is the last write the handler makes, so on return
			// all six descriptions reflect this ped.
			if (Function.Call<bool>((Hash)3104849037912428105L, (InputArgument)my_peds19[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2))
			{
				// This applies slot 2 to the group 19 ped.
				Function.Call(unchecked((Hash)(-7838678542154536097L)), (InputArgument)my_peds19[actorIndex], (InputArgument)2, (InputArgument)prop2Index, (InputArgument)prop2Color, (InputArgument)2);
				actorsEditProp2VARIATIONListItem.Description = "~g~Available";
				actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
			}
			else
			{
				// The red label for slot 2 in group 19 ends the handler.
				actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
				actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
			}
		}
	}
}
