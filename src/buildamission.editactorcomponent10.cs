/*
 * Applies a chosen variation for clothing slot 10 to one actor while the user moves through a menu
 * list, and reports whether that choice is valid for the actor. The handler acts only when one
 * specific list item on one menu changes. It reads two other list items to find which actor group
 * and which actor within it are selected, and reads the current drawable and colour values for
 * slot 10. It then uses the group number to pick one of twenty my_peds lists, checks the
 * combination with the game's validity native, and applies it only if that check passes. Finally
 * it writes a green or red status into the descriptions of both slot-10 list items, which are
 * shared with the rest of the partial class.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using System;
using System.Windows.Forms;
using System.Linq;
using NativeUI;

public partial class buildamission : Script
{
	
	/// <summary>
	/// The sender and list arguments identify the menu and the item whose selection moved. The
	/// index argument is not read, because every value is taken back from its own list item.
	/// </summary>
	public void OnEditActorComponent10ListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // All work depends on this one menu and this one list item; for any other pair the method
        // returns without reading anything or touching a ped. A change to the slot-10 colour list
        // does not pass this test, so a new colour only takes effect when the drawable list is
        // moved.
        if (sender == DeleteActorsMenu && list == actorsEditCOMPONENT10VARIATIONListItem) {
        	// Selects which of the twenty actor lists, my_peds0 to my_peds19, the edit targets;
        	// the branches below compare this value with 0 through 19. IndexToItem turns the
        	// list's current position into the stored item, so the result is the item value, not
        	// its position.
        	int Otypeofid = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
			// Position of the actor inside the chosen list. Each branch checks it against that
			// list's Count before use, so a value left over from a longer list is rejected instead
			// of being used as an index.
			int Oindexofidtochange = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
			// Each slot's drawable and colour are read the same way, as the item at the current
			// position of its list item, giving a snapshot of the editor at the moment of the
			// change.
			int COMPONENT = actorsEditCOMPONENT0VARIATIONListItem.IndexToItem(actorsEditCOMPONENT0VARIATIONListItem.Index);
			
			int COMPONENTCOLOR = actorsEditCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT0ColorVARIATIONListItem.Index);
			
			int COMPONENT1 = actorsEditCOMPONENT1VARIATIONListItem.IndexToItem(actorsEditCOMPONENT1VARIATIONListItem.Index);
			int COMPONENT1COLOR = actorsEditCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT1ColorVARIATIONListItem.Index);
			
			
			int COMPONENT2 = actorsEditCOMPONENT2VARIATIONListItem.IndexToItem(actorsEditCOMPONENT2VARIATIONListItem.Index);
			int COMPONENT2COLOR = actorsEditCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT2ColorVARIATIONListItem.Index);
			
			
			int COMPONENT3 = actorsEditCOMPONENT3VARIATIONListItem.IndexToItem(actorsEditCOMPONENT3VARIATIONListItem.Index);
			int COMPONENT3COLOR = actorsEditCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT3ColorVARIATIONListItem.Index);
			
			int COMPONENT4 = actorsEditCOMPONENT4VARIATIONListItem.IndexToItem(actorsEditCOMPONENT4VARIATIONListItem.Index);
			int COMPONENT4COLOR = actorsEditCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT4ColorVARIATIONListItem.Index);
			
			
			int COMPONENT5 = actorsEditCOMPONENT5VARIATIONListItem.IndexToItem(actorsEditCOMPONENT5VARIATIONListItem.Index);
			int COMPONENT5COLOR = actorsEditCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT5ColorVARIATIONListItem.Index);
			
			
			int COMPONENT6 = actorsEditCOMPONENT6VARIATIONListItem.IndexToItem(actorsEditCOMPONENT6VARIATIONListItem.Index);
			int COMPONENT6COLOR = actorsEditCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT6ColorVARIATIONListItem.Index);
			
			int COMPONENT7 = actorsEditCOMPONENT7VARIATIONListItem.IndexToItem(actorsEditCOMPONENT7VARIATIONListItem.Index);
			int COMPONENT7COLOR = actorsEditCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT7ColorVARIATIONListItem.Index);
			
			
			int COMPONENT8 = actorsEditCOMPONENT8VARIATIONListItem.IndexToItem(actorsEditCOMPONENT8VARIATIONListItem.Index);
			int COMPONENT8COLOR = actorsEditCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT8ColorVARIATIONListItem.Index);
			
			
			int COMPONENT9 = actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index);
			int COMPONENT9COLOR = actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index);
			
			
			// Slot 10's drawable and colour are the pair passed to both natives in every branch
			// below. The drawable comes from the list that raised the event, and the colour from
			// its companion list as it currently stands.
			int COMPONENT10 = actorsEditCOMPONENT10VARIATIONListItem.IndexToItem(actorsEditCOMPONENT10VARIATIONListItem.Index);
			int COMPONENT10COLOR = actorsEditCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT10ColorVARIATIONListItem.Index);
			
			
			int COMPONENT11 = actorsEditCOMPONENT11VARIATIONListItem.IndexToItem(actorsEditCOMPONENT11VARIATIONListItem.Index);
			int COMPONENT11COLOR = actorsEditCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT11ColorVARIATIONListItem.Index);
			
			
			// Each branch tests one group number plus a bounds check written as index <= Count-1,
			// which is the same as index < Count. For example, with three actors Count-1 is 2, so
			// index 2 passes and index 3 is skipped; with an empty list Count-1 is -1 and no
			// non-negative index passes. The single & evaluates both sides, so Count is read even
			// when the group does not match. Because Otypeofid holds one value, at most one of the
			// twenty branches runs.
			if (Otypeofid == 0 & Oindexofidtochange <= my_peds0.Count-1) {
				// The combination is checked first, using slot id 10, the chosen drawable and
				// colour, and the trailing 2 that is also passed to the setter. The boolean result
				// decides whether the ped is changed at all.
				bool SET_PED_COMPONENT_VARIATION_yes = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds0[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
				if (SET_PED_COMPONENT_VARIATION_yes) {
					// Only reached when the check succeeded, so an invalid drawable or colour
					// never reaches the ped and its current clothing stays as it was.
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds0[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
					// Both slot-10 list items get the same status text, so the result is visible
					// whichever of the two the user has highlighted; ~g~ is the game's code for
					// green text.
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
				} else {
					// When the check fails, the ped is left untouched and both items switch to red
					// text. The message stays until a later change in this handler replaces it.
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 1 repeats the same check, apply and status steps against my_peds1; only the
			// list name differs. Any change to these steps must be copied into all twenty branches
			// to keep them consistent.
			if (Otypeofid == 1 & Oindexofidtochange <= my_peds1.Count-1) {
				bool SET_PED_COMPONENT_VARIATION_yes = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds1[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
				if (SET_PED_COMPONENT_VARIATION_yes) {
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds1[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
				} else {
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Otypeofid == 2 & Oindexofidtochange <= my_peds2.Count-1) {
				bool SET_PED_COMPONENT_VARIATION_yes = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds2[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
				if (SET_PED_COMPONENT_VARIATION_yes) {
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds2[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
				} else {
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// From group 3 on the pattern is the same. The bounds check always uses the Count of
			// the same list that is then indexed, which is what keeps the indexer in range.
			if (Otypeofid == 3 & Oindexofidtochange <= my_peds3.Count-1) {
				bool SET_PED_COMPONENT_VARIATION_yes = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds3[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
				if (SET_PED_COMPONENT_VARIATION_yes) {
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds3[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
				} else {
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Otypeofid == 4 & Oindexofidtochange <= my_peds4.Count-1) {
				bool SET_PED_COMPONENT_VARIATION_yes = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds4[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
				if (SET_PED_COMPONENT_VARIATION_yes) {
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds4[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
				} else {
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Otypeofid == 5 & Oindexofidtochange <= my_peds5.Count-1) {
				bool SET_PED_COMPONENT_VARIATION_yes = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds5[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
				if (SET_PED_COMPONENT_VARIATION_yes) {
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds5[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
				} else {
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Otypeofid == 6 & Oindexofidtochange <= my_peds6.Count-1) {
				bool SET_PED_COMPONENT_VARIATION_yes = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds6[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
				if (SET_PED_COMPONENT_VARIATION_yes) {
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds6[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
				} else {
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Descriptions are only written inside a branch that matched. When the group number or
			// index falls outside every branch, the texts from the previous change stay on screen.
			if (Otypeofid == 7 & Oindexofidtochange <= my_peds7.Count-1) {
				bool SET_PED_COMPONENT_VARIATION_yes = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds7[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
				if (SET_PED_COMPONENT_VARIATION_yes) {
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds7[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
				} else {
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Otypeofid == 8 & Oindexofidtochange <= my_peds8.Count-1) {
				bool SET_PED_COMPONENT_VARIATION_yes = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds8[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
				if (SET_PED_COMPONENT_VARIATION_yes) {
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds8[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
				} else {
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Otypeofid == 9 & Oindexofidtochange <= my_peds9.Count-1) {
				bool SET_PED_COMPONENT_VARIATION_yes = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds9[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
				if (SET_PED_COMPONENT_VARIATION_yes) {
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds9[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
				} else {
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Here the 10 in the comparison is the group number, while the 10 passed to both
			// natives is still the clothing slot. The two are unrelated and only happen to be
			// equal in this branch.
			if (Otypeofid == 10 & Oindexofidtochange <= my_peds10.Count-1) {
				bool SET_PED_COMPONENT_VARIATION_yes = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds10[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
				if (SET_PED_COMPONENT_VARIATION_yes) {
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds10[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
				} else {
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Otypeofid == 11 & Oindexofidtochange <= my_peds11.Count-1) {
				bool SET_PED_COMPONENT_VARIATION_yes = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds11[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
				if (SET_PED_COMPONENT_VARIATION_yes) {
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds11[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
				} else {
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Otypeofid == 12 & Oindexofidtochange <= my_peds12.Count-1) {
				bool SET_PED_COMPONENT_VARIATION_yes = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds12[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
				if (SET_PED_COMPONENT_VARIATION_yes) {
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds12[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
				} else {
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// The ped passed to each native is the list element itself; the script library
			// converts it to the game's handle for the call.
			if (Otypeofid == 13 & Oindexofidtochange <= my_peds13.Count-1) {
				bool SET_PED_COMPONENT_VARIATION_yes = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds13[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
				if (SET_PED_COMPONENT_VARIATION_yes) {
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds13[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
				} else {
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Otypeofid == 14 & Oindexofidtochange <= my_peds14.Count-1) {
				bool SET_PED_COMPONENT_VARIATION_yes = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds14[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
				if (SET_PED_COMPONENT_VARIATION_yes) {
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds14[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
				} else {
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Otypeofid == 15 & Oindexofidtochange <= my_peds15.Count-1) {
				bool SET_PED_COMPONENT_VARIATION_yes = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds15[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
				if (SET_PED_COMPONENT_VARIATION_yes) {
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds15[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
				} else {
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Otypeofid == 16 & Oindexofidtochange <= my_peds16.Count-1) {
				bool SET_PED_COMPONENT_VARIATION_yes = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds16[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
				if (SET_PED_COMPONENT_VARIATION_yes) {
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds16[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
				} else {
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// A matched branch sets both descriptions in either outcome, so after it runs the
			// status always reflects the latest check rather than an earlier one.
			if (Otypeofid == 17 & Oindexofidtochange <= my_peds17.Count-1) {
				bool SET_PED_COMPONENT_VARIATION_yes = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds17[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
				if (SET_PED_COMPONENT_VARIATION_yes) {
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds17[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
				} else {
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Otypeofid == 18 & Oindexofidtochange <= my_peds18.Count-1) {
				bool SET_PED_COMPONENT_VARIATION_yes = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds18[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
				if (SET_PED_COMPONENT_VARIATION_yes) {
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds18[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
				} else {
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Group 19 is the last one handled. A group value of 20 or more, or a negative one,
			// matches no branch, and the method ends without any effect.
			if (Otypeofid == 19 & Oindexofidtochange <= my_peds19.Count-1) {
				bool SET_PED_COMPONENT_VARIATION_yes = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds19[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
				if (SET_PED_COMPONENT_VARIATION_yes) {
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds19[Oindexofidtochange], 10, COMPONENT10, COMPONENT10COLOR, 2);
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
				} else {
					actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
        }
    }
}
