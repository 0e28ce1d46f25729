/*
 * Reacts to a change of the component-10 drawable list in the actor menu by reapplying the whole
 * outfit chosen in that menu to the first ped in temp_ped. It reads the current selection of every
 * list it uses, then branches on the variation mode. Default and Random each hand the ped to a
 * single native call. Custom walks components 0 through 11 in turn, checking each drawable/texture
 * pair with the game before setting it. It also relabels both lists of every component with a
 * green or red availability note, and it relies on the shared fields actorMenu, temp_ped and the
 * list items.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using GTA;
using GTA.Native;
using GTA.Math;

using NativeUI;

public partial class buildamission : Script
{
	/// <summary>
	/// The sender and list checks make this run only for the actor menu, and only when the
	/// component-10 drawable list moves. The index argument is not used: every value is read back
	/// from its own list's Index instead.
	/// </summary>
	public void OnActorComponent10ListChange(NativeUI.UIMenu sender, NativeUI.UIMenuListItem list, int index)
	{
		if (sender != actorMenu) { return; }
		
		if (list == actorsCOMPONENT10VARIATIONListItem)
		{
			// temp_ped[0] is the only ped touched below, so an empty list skips everything rather
			// than throwing on the index.
			if (temp_ped.Count > 0)
			{
				// Component Variation
				string item0 = actorsWeponListItem.IndexToItem(actorsWeponListItem.Index).ToString();
				// The mode text picked in the variation list chooses the branch of the switch
				// below. It is compared as an exact string, so any label other than the three
				// cases falls through with no effect.
				string item1 = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
				
				// Values come in pairs per component: the even-numbered local is the drawable from
				// the component's list and the next odd one is the texture from its Color list,
				// e.g. item8/item9 for component 3. All pairs are read even when Default or Random
				// is chosen, where they go unused.
				int item2 = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
				int item3 = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
				
				int item4 = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
				int item5 = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
				
				int item6 = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
				int item7 = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
				
				int item8 = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
				int item9 = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
				
				int item10 = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
				int item11 = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
				
				int item12 = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
				int item13 = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
				
				int item14 = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
				int item15 = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
				
				int item16 = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
				int item17 = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
				
				int item18 = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
				int item19 = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
				
				int item20 = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
				int item21 = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
				
				int item22 = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
				int item23 = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
				
				int item24 = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
				int item25 = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);
			
				switch (item1)
				{
					// Default
					case "Default":
					{
						// Default resets the ped's components without touching any list
						// description, so labels left from an earlier Custom pass stay as they
						// were.
						Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
						break;
					}
					
					// Random
					case "Random":
					{
						// Random lets the game pick the components. The lists keep their current
						// selections, so afterwards they no longer mirror what the ped wears.
						Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);
						break;
					}
					
					// Custom
					case "Custom":
					{
						// Component 0
						bool Available0 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, item2, item3, 2);
						
						// Each component is checked with IS_PED_COMPONENT_VARIATION_VALID before
						// SET_PED_COMPONENT_VARIATION. The same component id, drawable, texture
						// and trailing 2 go to both calls, so only a combination the check accepts
						// is applied.
						if (Available0)
						{
							// Both lists of the component get the same label, because a bad
							// drawable or a bad texture alone makes the pair invalid.
							Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, item2, item3, 2);
							actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
							actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
						}
						
						else if (!Available0)
						{
							// An invalid pair is not applied, so the ped keeps whatever it wore
							// for component 0 before. For example, choosing a texture the drawable
							// lacks leaves the old component visible and turns both labels red.
							actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
							actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
						}
						
						// Component 1
						bool Available1 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, item4, item5, 2);

						// Components are handled independently: a failure on component 0 does not
						// stop this or any later component from being checked and applied.
						if (Available1)
						{
							Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, item4, item5, 2);
							actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
							actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
						}
						
						else if (!Available1)
						{
							actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
							actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
						}
						
						// Component 2
						bool Available2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, item6, item7, 2);
						
						if (Available2)
						{
							Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, item6, item7, 2);
							actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
							actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
						}
						
						else if (!Available2)
						{
							actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
							actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
						}
						
						// Component 3
						bool Available3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, item8, item9, 2);
						
						if (Available3)
						{
							Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, item8, item9, 2);
							actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
							actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
						}
						
						else if (!Available3)
						{
							actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
							actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
						}
						
						// Component 4
						bool Available4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, item10, item11, 2);
						
						if (Available4)
						{
							Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, item10, item11, 2);
							actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
							actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
						}
						
						else if (!Available4)
						{
							actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
							actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
						}
						
						// Component 5
						bool Available5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, item12, item13, 2);
						
						if (Available5)
						{
							Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, item12, item13, 2);
							actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
							actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
						}
						
						else if (!Available5)
						{
							actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
							actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
						}
						
						// Component 6
						bool Available6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, item14, item15, 2);
						
						if (Available6)
						{
							Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, item14, item15, 2);
							actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
							actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
						}
						
						else if (!Available6)
						{
							actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
							actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
						}
						
						// Component 7
						bool Available7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, item16, item17, 2);
						
						if (Available7)
						{
							Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, item16, item17, 2);
							actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
							actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
						}
						
						else if (!Available7)
						{
							actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
							actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
						}
						
						// Component 8
						bool Available8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, item18, item19, 2);
						
						if (Available8)
						{
							Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, item18, item19, 2);
							actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
							actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
						}
						
						else if (!Available8)
						{
							actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
							actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
						}
						
						// Component 9
						bool Available9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, item20, item21, 2);
						
						if (Available9)
						{
							Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, item20, item21, 2);
							actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
							actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
						}
						
						else if (!Available9)
						{
							actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
							actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
						}
						
						// Component 10
						bool Available10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, item22, item23, 2);
						
						if (Available10)
						{
							// This is the component whose drawable list triggered the handler, yet
							// it goes through the same check and labelling as every other
							// component.
							Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, item22, item23, 2);
							actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
							actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
						}
						
						else if (!Available10)
						{
							actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
							actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
						}
						
						// Component 11
						bool Available11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, item24, item25, 2);
												
						if (Available11)
						{
							// The component ids are literals 0 to 11, one per block, each tied to
							// its own item pair and list fields. Adding or reordering blocks must
							// keep the id, the pair and the lists aligned.
							Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, item24, item25, 2);
							actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
							actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
						}
						
						else if (!Available11)
						{
							actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
							actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
						}
						break;
					}
				}
			}
		}
	}
}
