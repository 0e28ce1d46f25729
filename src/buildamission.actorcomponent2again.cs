/*
 * Re-dresses the first actor in temp_ped whenever the component-2 drawable list in actorMenu
 * changes, using the mode picked in actorsVARIATIONListItem. "Default" and "Random" each make one
 * native call on the ped. "Custom" goes through components 0 to 11 in order, reading each drawable
 * and color from its pair of list items. It applies each pair only when the game reports it valid,
 * and marks both items of the pair green or red. Every component list is read on each change, so a
 * single edit re-applies the whole outfit from what the menu shows.
 */
using System;
using GTA;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{
	/// <summary>
	/// NativeUI list-change handler that takes the menu, the list item that moved and its new
	/// index. The index is not used: every value is read back from the list items' current
	/// positions instead.
	/// </summary>
	public void OnActorComponent2ListChangeAgain(UIMenu sender, UIMenuListItem list, int index)
	{
		// The handler is shared by menu events, so it acts only for the component-2 drawable list
		// of actorMenu. Changes to any other list, in this menu or another, return at once with
		// nothing changed.
		if (sender != actorMenu || list != actorsCOMPONENT2VARIATIONListItem)
		{
			return;
		}
		// The mode label is turned into a string so it can be matched against the three literal
		// names below. Any other label makes the handler return without touching the ped.
		string text2 = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
		// Values are read in drawable/color pairs, with one pair per component 0 to 11.
		// Odd-numbered locals hold drawables and even-numbered ones hold colors, so num and num2
		// belong to component 0 and num23 and num24 to component 11.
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
		// With no actor in temp_ped there is nothing to dress, so the values read above are
		// dropped. Only index 0 is ever changed; any further actors in the list are left as they
		// are.
		if (temp_ped.Count <= 0)
		{
			return;
		}
		// Mode dispatch: "Default" goes to the final else branch, "Random" to the middle one, and
		// "Custom" to the long block.
		if (!(text2 == "Default"))
		{
			if (!(text2 == "Random"))
			{
				// Only "Custom" reaches the per-component code. This is also the only mode that
				// updates the "Available" and "Not Available" descriptions, so after Default or
				// Random the items keep whatever text the last Custom pass left.
				if (text2 != "Custom")
				{
					return;
				}
				// Component 0 is checked before it is applied, using the same four values plus the
				// trailing 2 that the apply call uses. Keeping the two argument lists the same
				// ensures the item descriptions describe what was actually set.
				bool flag = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					(InputArgument)(Ped)temp_ped[0],
					(InputArgument)0,
					(InputArgument)num,
					(InputArgument)num2,
					(InputArgument)2
				});
				// When the pair is valid, it is applied and both list items turn green ("~g~").
				// When it is invalid, nothing is set, so the ped keeps its previous look for this
				// component, and both items turn red ("~r~").
				if (flag)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						(InputArgument)(Ped)temp_ped[0],
						(InputArgument)0,
						(InputArgument)num,
						(InputArgument)num2,
						(InputArgument)2
					});
					((UIMenuItem)actorsCOMPONENT0VARIATIONListItem).Description = "~g~Available";
					((UIMenuItem)actorsCOMPONENT0ColorVARIATIONListItem).Description = "~g~Available";
				}
				else
				{
					((UIMenuItem)actorsCOMPONENT0VARIATIONListItem).Description = "~r~Not Available";
					((UIMenuItem)actorsCOMPONENT0ColorVARIATIONListItem).Description = "~r~Not Available";
				}
				// Component 1 follows the same check-then-apply pattern with num3 and num4. A
				// failure here does not stop later components, because each of the twelve blocks
				// stands on its own.
				bool flag2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					(InputArgument)(Ped)temp_ped[0],
					(InputArgument)1,
					(InputArgument)num3,
					(InputArgument)num4,
					(InputArgument)2
				});
				if (flag2)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						(InputArgument)(Ped)temp_ped[0],
						(InputArgument)1,
						(InputArgument)num3,
						(InputArgument)num4,
						(InputArgument)2
					});
					((UIMenuItem)actorsCOMPONENT1VARIATIONListItem).Description = "~g~Available";
					((UIMenuItem)actorsCOMPONENT1ColorVARIATIONListItem).Description = "~g~Available";
				}
				else
				{
					((UIMenuItem)actorsCOMPONENT1VARIATIONListItem).Description = "~r~Not Available";
					((UIMenuItem)actorsCOMPONENT1ColorVARIATIONListItem).Description = "~r~Not Available";
				}
				// Component 2 is the list that fired this handler. For example, drawable 5 with
				// color 0 is checked as (2, 5, 0). If it is invalid, both component-2 items read
				// "Not Available" and the earlier drawable stays on the ped.
				bool flag3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					(InputArgument)(Ped)temp_ped[0],
					(InputArgument)2,
					(InputArgument)num5,
					(InputArgument)num6,
					(InputArgument)2
				});
				if (flag3)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						(InputArgument)(Ped)temp_ped[0],
						(InputArgument)2,
						(InputArgument)num5,
						(InputArgument)num6,
						(InputArgument)2
					});
					((UIMenuItem)actorsCOMPONENT2VARIATIONListItem).Description = "~g~Available";
					((UIMenuItem)actorsCOMPONENT2ColorVARIATIONListItem).Description = "~g~Available";
				}
				else
				{
					((UIMenuItem)actorsCOMPONENT2VARIATIONListItem).Description = "~r~Not Available";
					((UIMenuItem)actorsCOMPONENT2ColorVARIATIONListItem).Description = "~r~Not Available";
				}
				// Component 3 uses num7 and num8. The component id passed here must match the list
				// pair whose description gets updated.
				bool flag4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					(InputArgument)(Ped)temp_ped[0],
					(InputArgument)3,
					(InputArgument)num7,
					(InputArgument)num8,
					(InputArgument)2
				});
				if (flag4)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						(InputArgument)(Ped)temp_ped[0],
						(InputArgument)3,
						(InputArgument)num7,
						(InputArgument)num8,
						(InputArgument)2
					});
					((UIMenuItem)actorsCOMPONENT3VARIATIONListItem).Description = "~g~Available";
					((UIMenuItem)actorsCOMPONENT3ColorVARIATIONListItem).Description = "~g~Available";
				}
				else
				{
					((UIMenuItem)actorsCOMPONENT3VARIATIONListItem).Description = "~r~Not Available";
					((UIMenuItem)actorsCOMPONENT3ColorVARIATIONListItem).Description = "~r~Not Available";
				}
				// Component 4 uses num9 and num10, with the same validation gate before
				// SET_PED_COMPONENT_VARIATION.
				bool flag5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					(InputArgument)(Ped)temp_ped[0],
					(InputArgument)4,
					(InputArgument)num9,
					(InputArgument)num10,
					(InputArgument)2
				});
				if (flag5)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						(InputArgument)(Ped)temp_ped[0],
						(InputArgument)4,
						(InputArgument)num9,
						(InputArgument)num10,
						(InputArgument)2
					});
					((UIMenuItem)actorsCOMPONENT4VARIATIONListItem).Description = "~g~Available";
					((UIMenuItem)actorsCOMPONENT4ColorVARIATIONListItem).Description = "~g~Available";
				}
				else
				{
					((UIMenuItem)actorsCOMPONENT4VARIATIONListItem).Description = "~r~Not Available";
					((UIMenuItem)actorsCOMPONENT4ColorVARIATIONListItem).Description = "~r~Not Available";
				}
				// Component 5 uses num11 and num12. Only the descriptions of this component's two
				// items change in either outcome.
				bool flag6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					(InputArgument)(Ped)temp_ped[0],
					(InputArgument)5,
					(InputArgument)num11,
					(InputArgument)num12,
					(InputArgument)2
				});
				if (flag6)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						(InputArgument)(Ped)temp_ped[0],
						(InputArgument)5,
						(InputArgument)num11,
						(InputArgument)num12,
						(InputArgument)2
					});
					((UIMenuItem)actorsCOMPONENT5VARIATIONListItem).Description = "~g~Available";
					((UIMenuItem)actorsCOMPONENT5ColorVARIATIONListItem).Description = "~g~Available";
				}
				else
				{
					((UIMenuItem)actorsCOMPONENT5VARIATIONListItem).Description = "~r~Not Available";
					((UIMenuItem)actorsCOMPONENT5ColorVARIATIONListItem).Description = "~r~Not Available";
				}
				// Component 6 uses num13 and num14.
				bool flag7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					(InputArgument)(Ped)temp_ped[0],
					(InputArgument)6,
					(InputArgument)num13,
					(InputArgument)num14,
					(InputArgument)2
				});
				if (flag7)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						(InputArgument)(Ped)temp_ped[0],
						(InputArgument)6,
						(InputArgument)num13,
						(InputArgument)num14,
						(InputArgument)2
					});
					((UIMenuItem)actorsCOMPONENT6VARIATIONListItem).Description = "~g~Available";
					((UIMenuItem)actorsCOMPONENT6ColorVARIATIONListItem).Description = "~g~Available";
				}
				else
				{
					((UIMenuItem)actorsCOMPONENT6VARIATIONListItem).Description = "~r~Not Available";
					((UIMenuItem)actorsCOMPONENT6ColorVARIATIONListItem).Description = "~r~Not Available";
				}
				// Component 7 uses num15 and num16.
				bool flag8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					(InputArgument)(Ped)temp_ped[0],
					(InputArgument)7,
					(InputArgument)num15,
					(InputArgument)num16,
					(InputArgument)2
				});
				if (flag8)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						(InputArgument)(Ped)temp_ped[0],
						(InputArgument)7,
						(InputArgument)num15,
						(InputArgument)num16,
						(InputArgument)2
					});
					((UIMenuItem)actorsCOMPONENT7VARIATIONListItem).Description = "~g~Available";
					((UIMenuItem)actorsCOMPONENT7ColorVARIATIONListItem).Description = "~g~Available";
				}
				else
				{
					((UIMenuItem)actorsCOMPONENT7VARIATIONListItem).Description = "~r~Not Available";
					((UIMenuItem)actorsCOMPONENT7ColorVARIATIONListItem).Description = "~r~Not Available";
				}
				// Component 8 uses num17 and num18.
				bool flag9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					(InputArgument)(Ped)temp_ped[0],
					(InputArgument)8,
					(InputArgument)num17,
					(InputArgument)num18,
					(InputArgument)2
				});
				if (flag9)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						(InputArgument)(Ped)temp_ped[0],
						(InputArgument)8,
						(InputArgument)num17,
						(InputArgument)num18,
						(InputArgument)2
					});
					((UIMenuItem)actorsCOMPONENT8VARIATIONListItem).Description = "~g~Available";
					((UIMenuItem)actorsCOMPONENT8ColorVARIATIONListItem).Description = "~g~Available";
				}
				else
				{
					((UIMenuItem)actorsCOMPONENT8VARIATIONListItem).Description = "~r~Not Available";
					((UIMenuItem)actorsCOMPONENT8ColorVARIATIONListItem).Description = "~r~Not Available";
				}
				// Component 9 uses num19 and num20.
				bool flag10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					(InputArgument)(Ped)temp_ped[0],
					(InputArgument)9,
					(InputArgument)num19,
					(InputArgument)num20,
					(InputArgument)2
				});
				if (flag10)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						(InputArgument)(Ped)temp_ped[0],
						(InputArgument)9,
						(InputArgument)num19,
						(InputArgument)num20,
						(InputArgument)2
					});
					((UIMenuItem)actorsCOMPONENT9VARIATIONListItem).Description = "~g~Available";
					((UIMenuItem)actorsCOMPONENT9ColorVARIATIONListItem).Description = "~g~Available";
				}
				else
				{
					((UIMenuItem)actorsCOMPONENT9VARIATIONListItem).Description = "~r~Not Available";
					((UIMenuItem)actorsCOMPONENT9ColorVARIATIONListItem).Description = "~r~Not Available";
				}
				// Component 10 uses num21 and num22.
				bool flag11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					(InputArgument)(Ped)temp_ped[0],
					(InputArgument)10,
					(InputArgument)num21,
					(InputArgument)num22,
					(InputArgument)2
				});
				if (flag11)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						(InputArgument)(Ped)temp_ped[0],
						(InputArgument)10,
						(InputArgument)num21,
						(InputArgument)num22,
						(InputArgument)2
					});
					((UIMenuItem)actorsCOMPONENT10VARIATIONListItem).Description = "~g~Available";
					((UIMenuItem)actorsCOMPONENT10ColorVARIATIONListItem).Description = "~g~Available";
				}
				else
				{
					((UIMenuItem)actorsCOMPONENT10VARIATIONListItem).Description = "~r~Not Available";
					((UIMenuItem)actorsCOMPONENT10ColorVARIATIONListItem).Description = "~r~Not Available";
				}
				// Component 11 is the last block and uses num23 and num24. After it, all twelve
				// list pairs show the validity of the currently selected values.
				bool flag12 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[5]
				{
					(InputArgument)(Ped)temp_ped[0],
					(InputArgument)11,
					(InputArgument)num23,
					(InputArgument)num24,
					(InputArgument)2
				});
				if (flag12)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[5]
					{
						(InputArgument)(Ped)temp_ped[0],
						(InputArgument)11,
						(InputArgument)num23,
						(InputArgument)num24,
						(InputArgument)2
					});
					((UIMenuItem)actorsCOMPONENT11VARIATIONListItem).Description = "~g~Available";
					((UIMenuItem)actorsCOMPONENT11ColorVARIATIONListItem).Description = "~g~Available";
				}
				else
				{
					((UIMenuItem)actorsCOMPONENT11VARIATIONListItem).Description = "~r~Not Available";
					((UIMenuItem)actorsCOMPONENT11ColorVARIATIONListItem).Description = "~r~Not Available";
				}
			}
			else
			{
				// "Random" lets the game pick a variation for the ped's components through its
				// handle. The menu values read above are ignored, and the lists are not updated to
				// match the result, so they may differ from what the ped now wears.
				Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, new InputArgument[2]
				{
					(InputArgument)((Ped)temp_ped[0]).Handle,
					(InputArgument)true
				});
			}
		}
		else
		{
			// "Default" resets the ped to its model's default component variation through its
			// handle. As in the Random branch, the list positions and descriptions are left
			// unchanged.
			Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, new InputArgument[1]
			{
				(InputArgument)((Ped)temp_ped[0]).Handle
			});
		}
	}
}
