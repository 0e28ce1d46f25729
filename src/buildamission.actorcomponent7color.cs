/*
 * Handles a NativeUI menu event that reapplies clothing components to the first ped in temp_ped
 * when the component 7 colour list on actorMenu changes. The handler reads the variation mode from
 * actorsVARIATIONListItem and the current drawable and texture choices for components 0 to 11. It
 * then resets the ped to defaults, randomizes it, or, in Custom mode, checks and applies each of
 * the twelve components in turn. In Custom mode each component's pair of list items gets a green
 * or red description showing whether that combination was accepted.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{
	/// <summary>
	/// Runs for every list change raised by the menu it is attached to, so the two guards below
	/// filter out events from other menus and other list items before any game call is made.
	/// </summary>
	public void OnActorComponent7ColorListChange(UIMenu sender, UIMenuListItem list, int index)
	{
		// Events from any menu other than actorMenu are ignored.
		if (sender != actorMenu)
		{
			return;
		}
		// Only the component 7 colour list triggers this handler; the other component lists are
		// handled elsewhere.
		if (list != actorsCOMPONENT7ColorVARIATIONListItem)
		{
			return;
		}
		// The mode is compared as a string below, so a list entry other than "Default", "Random"
		// or "Custom" leaves the ped unchanged.
		string text = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
		// All 24 selections are read up front, even though only Custom mode uses them. Each
		// odd-numbered value is a component's drawable and the following even-numbered value is
		// that component's texture, so num15 and num16 are the drawable and texture for component
		// 7.
		int num = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
		int num2 = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
		int num3 = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
		int num4 = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
		int num5 = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
		int num6 = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
		int num7 = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
		int num8 = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
		int num9 = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
		int num10 = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
		int num11 = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
		int num12 = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
		int num13 = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
		int num14 = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
		int num15 = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
		int num16 = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
		int num17 = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
		int num18 = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
		int num19 = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
		int num20 = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
		int num21 = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
		int num22 = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
		int num23 = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
		int num24 = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);
		// With no ped in temp_ped there is nothing to dress. Returning here also keeps temp_ped[0]
		// from throwing on an empty list.
		if (temp_ped.Count <= 0)
		{
			return;
		}
		// Default mode ignores every per-component selection and passes only the ped handle.
		if (text == "Default")
		{
			Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
		}
		else if (text == "Random")
		{
			// Random mode also ignores the selections. The integer result of the call is
			// discarded.
			Function.Call<int>(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);
		}
		else if (text == "Custom")
		{
			// Each component is checked before it is set, so an invalid drawable and texture pair
			// never reaches SET_PED_COMPONENT_VARIATION. The arguments are the component id,
			// drawable and texture, followed by the same trailing value used in the matching set
			// call. For example, drawable 3 with texture 1 on component 0 is applied only if the
			// game reports that pair as valid for this ped's model.
			if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, num, num2, 2))
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, num, num2, 2);
				// The "~g~" prefix is the game's inline colour code, so the description shows in
				// green. Both the drawable list and the colour list for the component are updated
				// so they stay consistent.
				actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
			}
			else
			{
				// On a rejected combination, the ped keeps whatever it was wearing for this
				// component and only the red description changes. The remaining components are
				// still processed.
				actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
			}
			// Component 1 follows the same check, set and label pattern using num3 and num4.
			if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, num3, num4, 2))
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, num3, num4, 2);
				actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
			}
			else
			{
				actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
			}
			// Component 2 uses num5 and num6.
			if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, num5, num6, 2))
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, num5, num6, 2);
				actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
			}
			else
			{
				actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
			}
			// Component 3 uses num7 and num8.
			if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, num7, num8, 2))
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, num7, num8, 2);
				actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
			}
			else
			{
				actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
			}
			// Component 4 uses num9 and num10.
			if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, num9, num10, 2))
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, num9, num10, 2);
				actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
			}
			else
			{
				actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
			}
			// Component 5 uses num11 and num12.
			if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, num11, num12, 2))
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, num11, num12, 2);
				actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
			}
			else
			{
				actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
			}
			// Component 6 uses num13 and num14.
			if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, num13, num14, 2))
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, num13, num14, 2);
				actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
			}
			else
			{
				actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
			}
			// Component 7 is the one whose colour list raised this event, but it is handled
			// exactly like the others using num15 and num16.
			if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, num15, num16, 2))
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, num15, num16, 2);
				actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
			}
			else
			{
				actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
			}
			// Component 8 uses num17 and num18.
			if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, num17, num18, 2))
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, num17, num18, 2);
				actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
			}
			else
			{
				actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
			}
			// Component 9 uses num19 and num20.
			if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, num19, num20, 2))
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, num19, num20, 2);
				actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
			}
			else
			{
				actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
			}
			// Component 10 uses num21 and num22.
			if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, num21, num22, 2))
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, num21, num22, 2);
				actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
			}
			else
			{
				actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
			}
			// Component 11 is the last one. Because every component is reapplied on each change,
			// the ped's appearance always matches all twelve list selections that passed
			// validation, not just the one that changed.
			if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, num23, num24, 2))
			{
				Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, num23, num24, 2);
				actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
				actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
			}
			else
			{
				actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
				actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
			}
		}
	}
}
