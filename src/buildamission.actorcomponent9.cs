/*
 * Handles a list change from the actor menu by reapplying clothing component variations to the
 * first ped in temp_ped. The handler filters on sender and list, then reads the variation mode and
 * every drawable and texture selection for slots 0 through 11 from the menu's list items. A
 * "Default" or "Random" mode hands the whole outfit to the game. "Custom" checks each of the
 * twelve slots with the game's validity native before applying it, and writes a green or red
 * availability note into both list items of that slot. Nothing happens when temp_ped is empty or
 * the mode string matches none of the three cases.
 */
using System;
using GTA;
using GTA.Native;
using GTA.Math;
using System.Windows.Forms;
using NativeUI;
using System.Linq;
public partial class buildamission : Script {
/// <summary>
/// The index argument is not read. Every value, including the component-9 one that just changed, is
/// taken from each list item's own Index, so the handler works from the menu's full current state.
/// </summary>
public void OnActorComponent9ListChange(UIMenu sender, UIMenuListItem list, int index) {
						// Any other sender or list falls straight through this check, so changes
						// to the other component lists are not handled by this method.
						if (sender == actorMenu &&
						 list == actorsCOMPONENT9VARIATIONListItem)
							{
							
									// The mode text is compared below against exact strings. It
									// must read "Default", "Random" or "Custom" with matching
									// case, or the switch does nothing.
									string varia = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
									// All 24 values are read up front, before the temp_ped check
									// and regardless of mode, though only the Custom branch uses
									// them. Each pair is the drawable value and its texture value
									// for one slot, in the order SET_PED_COMPONENT_VARIATION
									// expects them.
									int componentCOMPONENT0VARIATIONValue = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
									int componentCOMPONENT0ColorVARIATIONValue = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
									int componentCOMPONENT1VARIATIONValue = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
									int componentCOMPONENT1ColorVARIATIONValue = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
									int componentCOMPONENT2VARIATIONValue = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
									int componentCOMPONENT2ColorVARIATIONValue = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
									int componentCOMPONENT3VARIATIONValue = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
									int componentCOMPONENT3ColorVARIATIONValue = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
									int componentCOMPONENT4VARIATIONValue = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
									int componentCOMPONENT4ColorVARIATIONValue = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
									int componentCOMPONENT5VARIATIONValue = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
									int componentCOMPONENT5ColorVARIATIONValue = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
									int componentCOMPONENT6VARIATIONValue = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
									int componentCOMPONENT6ColorVARIATIONValue = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
									int componentCOMPONENT7VARIATIONValue = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
									int componentCOMPONENT7ColorVARIATIONValue = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
									int componentCOMPONENT8VARIATIONValue = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
									int componentCOMPONENT8ColorVARIATIONValue = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
									// Slot 9's list raised this event. Its value is read the same
									// way as the others rather than from the index argument.
									int componentCOMPONENT9VARIATIONValue = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
									int componentCOMPONENT9ColorVARIATIONValue = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
									int componentCOMPONENT10VARIATIONValue = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
									int componentCOMPONENT10ColorVARIATIONValue = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
									int componentCOMPONENT11VARIATIONValue = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
									int componentCOMPONENT11ColorVARIATIONValue = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);

							// Only temp_ped[0] is ever changed and further entries are ignored. An
							// empty list skips every native call and leaves every description as
							// it was.
							if (temp_ped.Count > 0)
								{
									
			// There is no default case, so an unrecognised mode string leaves both the ped and the
			// descriptions untouched.
			switch (varia) {
     	
	case "Default":
		// Resets the ped's components to the game's defaults and ignores the menu selections. The
		// per-slot descriptions keep whatever text the last Custom pass wrote.
		Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
		break;
		
	case "Random":
				// The game picks the outfit. The call's result is not used, and the menu's
				// drawable and texture lists are not updated to show what was chosen.
				Function.Call<int>(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);
		break;
		
		case "Custom":
			// Custom reapplies all twelve slots, not just slot 9, so a change to one list rewrites
			// the whole outfit from the current menu state. The validity check gets exactly the
			// same slot, drawable, texture and trailing argument 2 as the set call below, so only
			// a combination the game accepts is applied.
			var cisAvaliable0 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, componentCOMPONENT0VARIATIONValue, componentCOMPONENT0ColorVARIATIONValue, 2);
				
					// When the pair is valid, the component is set and both lists for slot 0 get
					// "~g~Available", where ~g~ is the game's green text code. For example,
					// drawable 3 with texture 1 for slot 0, if the game accepts it, goes straight
					// onto the ped.
					if (cisAvaliable0){
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, componentCOMPONENT0VARIATIONValue, componentCOMPONENT0ColorVARIATIONValue, 2);
				actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
					}else{
					// When the pair is invalid, nothing is set, so the ped keeps whatever it
					// already wore in that slot. Only the two descriptions turn to red "~r~Not
					// Available", and the menu stays out of step with the ped until a valid pair
					// is chosen.
					actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
					}
			// Slots 1 to 11 repeat the same check, set and describe steps with their own slot
			// number and list items. A change to one block must be copied to the others to keep
			// them consistent.
			var cisAvaliable1 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, componentCOMPONENT1VARIATIONValue, componentCOMPONENT1ColorVARIATIONValue, 2);
				
					if (cisAvaliable1){
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, componentCOMPONENT1VARIATIONValue, componentCOMPONENT1ColorVARIATIONValue, 2);
				actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
					}else{
					actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
					}
			var cisAvaliable2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, componentCOMPONENT2VARIATIONValue, componentCOMPONENT2ColorVARIATIONValue, 2);
				
					if (cisAvaliable2){
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, componentCOMPONENT2VARIATIONValue, componentCOMPONENT2ColorVARIATIONValue, 2);
				actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
					}else{
					actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
					}
			var cisAvaliable3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, componentCOMPONENT3VARIATIONValue, componentCOMPONENT3ColorVARIATIONValue, 2);
				
					if (cisAvaliable3){
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, componentCOMPONENT3VARIATIONValue, componentCOMPONENT3ColorVARIATIONValue, 2);
				actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
					}else{
					actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
					}
			var cisAvaliable4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, componentCOMPONENT4VARIATIONValue, componentCOMPONENT4ColorVARIATIONValue, 2);
				
					if (cisAvaliable4){
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, componentCOMPONENT4VARIATIONValue, componentCOMPONENT4ColorVARIATIONValue, 2);
				actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
					}else{
					actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
					}
			var cisAvaliable5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, componentCOMPONENT5VARIATIONValue, componentCOMPONENT5ColorVARIATIONValue, 2);
				
					if (cisAvaliable5){
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, componentCOMPONENT5VARIATIONValue, componentCOMPONENT5ColorVARIATIONValue, 2);
				actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
					}else{
					actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
					}
			var cisAvaliable6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, componentCOMPONENT6VARIATIONValue, componentCOMPONENT6ColorVARIATIONValue, 2);
				
					if (cisAvaliable6){
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, componentCOMPONENT6VARIATIONValue, componentCOMPONENT6ColorVARIATIONValue, 2);
				actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
					}else{
					actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
					}
			var cisAvaliable7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, componentCOMPONENT7VARIATIONValue, componentCOMPONENT7ColorVARIATIONValue, 2);
				
					if (cisAvaliable7){
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, componentCOMPONENT7VARIATIONValue, componentCOMPONENT7ColorVARIATIONValue, 2);
				actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
					}else{
					actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
					}
			var cisAvaliable8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, componentCOMPONENT8VARIATIONValue, componentCOMPONENT8ColorVARIATIONValue, 2);
				
					if (cisAvaliable8){
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, componentCOMPONENT8VARIATIONValue, componentCOMPONENT8ColorVARIATIONValue, 2);
				actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
					}else{
					actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
					}
			// This block gives immediate feedback on the selection just made, because slot 9's
			// list is the one that fired the event.
			var cisAvaliable9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, componentCOMPONENT9VARIATIONValue, componentCOMPONENT9ColorVARIATIONValue, 2);
				
					if (cisAvaliable9){
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, componentCOMPONENT9VARIATIONValue, componentCOMPONENT9ColorVARIATIONValue, 2);
				actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}else{
					actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
			var cisAvaliable10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, componentCOMPONENT10VARIATIONValue, componentCOMPONENT10ColorVARIATIONValue, 2);
				
					if (cisAvaliable10){
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, componentCOMPONENT10VARIATIONValue, componentCOMPONENT10ColorVARIATIONValue, 2);
				actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
					}else{
					actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
					}
			// Slot 11 is the last one handled. No slot past 11 is checked or set here.
			var cisAvaliable11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, componentCOMPONENT11VARIATIONValue, componentCOMPONENT11ColorVARIATIONValue, 2);
				
					if (cisAvaliable11){
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, componentCOMPONENT11VARIATIONValue, componentCOMPONENT11ColorVARIATIONValue, 2);
				actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
					}else{
					actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
					}

		// After all twelve slots are processed, each slot's description reflects the pair checked
		// in this pass, even for slots whose lists did not change.
		break;
	}
		
								}
							}
						}
						}
