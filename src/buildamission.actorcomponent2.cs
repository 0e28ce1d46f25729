/*
 * Handles a change in one list of the actor menu. It reads the current selection of every
 * variation list, then acts on the first ped in temp_ped according to the mode text. "Default" and
 * "Random" each call a single native and stop. "Custom" walks twelve component slots in order,
 * each pairing a value list with a colour list. For each slot a boolean native is queried, and
 * only a true result leads to a second native call with the same arguments, so the slot's
 * descriptions report the outcome after every change.
 */
using GTA.Native;

public partial class buildamission : GTA.Script
    {
/// <summary>
/// NativeUI list-change callback. sender and list are compared by reference, so the body runs only
/// for the COMPONENT2 list of actorMenu. It still re-reads and re-applies all twelve slots, not
/// just slot 2.
/// </summary>
public void OnActorComponent2ListChange(NativeUI.UIMenu sender, NativeUI.UIMenuListItem list, int index)
		{
			if (sender != actorMenu || list != actorsCOMPONENT2VARIATIONListItem)
            {
               return;
			}
			// Every selection is read as IndexToItem(Index), which is the object the list
			// currently shows.
			string actorsWeponListItem2 = actorsWeponListItem.IndexToItem(actorsWeponListItem.Index).ToString();
			// text holds the mode chosen in actorsVARIATIONListItem and decides which branch below
			// runs.
			string text = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
			// The (int) casts unbox the stored list objects, so these lists must hold boxed int
			// values. Any other item type throws InvalidCastException before the ped is touched.
			int component = (int)actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
			int color_variation = (int)actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
			// The local numbering is one higher than the list names: component2 and
			// color_variation2 come from the COMPONENT1 lists and feed slot 1, and component12
			// feeds slot 11.
			int component2 = (int)actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
			int color_variation2 = (int)actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
			int component3 = (int)actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
			int color_variation3 = (int)actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
			int component4 = (int)actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
			int color_variation4 = (int)actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
			int component5 = (int)actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
			int color_variation5 = (int)actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
			int component6 = (int)actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
			int color_variation6 = (int)actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
			int component7 = (int)actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
			int color_variation7 = (int)actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
			int component8 = (int)actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
			int color_variation8 = (int)actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
			int component9 = (int)actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
			int color_variation9 = (int)actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
			int component10 = (int)actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
			int color_variation10 = (int)actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
			int component11 = (int)actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
			int color_variation11 = (int)actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
			int component12 = (int)actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
			int color_variation12 = (int)actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);
			// Only the ped at index 0 is affected. With an empty temp_ped the handler does
			// nothing, although every list has already been read.
			if (temp_ped.Count > 0)
			{
				string text2;
				// The null test and the nested string comparisons act as a switch on text. Null,
				// or any value other than the three handled ones, leaves the ped and all
				// descriptions unchanged.
				if ((text2 = text) != null)
				{
					if (text2 != "Default")
					{
						if (text2 != "Random")
						{
							// Only "Custom" falls out of this nesting into the per-slot code
							// below; any other value returns here.
							if (text2 != "Custom")
							{
								return;
							}
						}
						else
						{
							// For "Random", one native is called with the ped handle and true. The
							// method then returns without touching any slot description.
							Function.Call(unchecked((Hash)(-3987576718521648088L)), new InputArgument[2]
							{
								temp_ped[0].Handle,
								true
							});
							return;
						}
					}
					else
					{
						// For "Default", a native taking only the ped handle is called, and the
						// descriptions again stay as they were.
						Function.Call((Hash)5039218013098765667L, new InputArgument[1]
						{
							temp_ped[0].Handle
						});
						return;
					}
					// Slot 0: the boolean native receives the ped, the slot number, the selected
					// value, the selected colour and the constant 2, and its result gates both the
					// apply call and the labels. Later blocks repeat this for slots 1 to 11 in
					// order, and each slot is decided on its own. For example, a false result for
					// slot 3 leaves slot 3 unapplied and marked Not Available, while slots 4 to 11
					// are still checked and applied.
					if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5]
					{
						temp_ped[0],
						0,
						component,
						color_variation,
						2
					}))
					{
						// The argument list matches the check above, so what is applied is exactly
						// the combination that passed.
						Function.Call((Hash)2750315038012726912L, new InputArgument[5]
						{
							temp_ped[0],
							0,
							component,
							color_variation,
							2
						});
						// The value list and the colour list of a slot always get the same
						// description. The ~g~ and ~r~ prefixes colour the text in the game's text
						// formatting.
						actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						// On a false result no apply call is made for this slot, so the ped keeps
						// whatever it had there before.
						actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5]
					{
						temp_ped[0],
						1,
						component2,
						color_variation2,
						2
					}))
					{
						Function.Call((Hash)2750315038012726912L, new InputArgument[5]
						{
							temp_ped[0],
							1,
							component2,
							color_variation2,
							2
						});
						actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					// Slot 2 is fed by the list that raised this event, so its newly chosen value
					// is the one being checked here.
					if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5]
					{
						temp_ped[0],
						2,
						component3,
						color_variation3,
						2
					}))
					{
						Function.Call((Hash)2750315038012726912L, new InputArgument[5]
						{
							temp_ped[0],
							2,
							component3,
							color_variation3,
							2
						});
						// These labels sit on the item the user just changed, so the result shows
						// immediately next to it.
						actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5]
					{
						temp_ped[0],
						3,
						component4,
						color_variation4,
						2
					}))
					{
						Function.Call((Hash)2750315038012726912L, new InputArgument[5]
						{
							temp_ped[0],
							3,
							component4,
							color_variation4,
							2
						});
						actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5]
					{
						temp_ped[0],
						4,
						component5,
						color_variation5,
						2
					}))
					{
						Function.Call((Hash)2750315038012726912L, new InputArgument[5]
						{
							temp_ped[0],
							4,
							component5,
							color_variation5,
							2
						});
						actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					// Slots 5 onward follow the same pattern. Only the slot number and the pair of
					// lists change from block to block.
					if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5]
					{
						temp_ped[0],
						5,
						component6,
						color_variation6,
						2
					}))
					{
						Function.Call((Hash)2750315038012726912L, new InputArgument[5]
						{
							temp_ped[0],
							5,
							component6,
							color_variation6,
							2
						});
						actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5]
					{
						temp_ped[0],
						6,
						component7,
						color_variation7,
						2
					}))
					{
						Function.Call((Hash)2750315038012726912L, new InputArgument[5]
						{
							temp_ped[0],
							6,
							component7,
							color_variation7,
							2
						});
						actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5]
					{
						temp_ped[0],
						7,
						component8,
						color_variation8,
						2
					}))
					{
						Function.Call((Hash)2750315038012726912L, new InputArgument[5]
						{
							temp_ped[0],
							7,
							component8,
							color_variation8,
							2
						});
						actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					// Slot 8 reads component9 and color_variation9, following the offset-by-one
					// mapping noted where the lists are read.
					if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5]
					{
						temp_ped[0],
						8,
						component9,
						color_variation9,
						2
					}))
					{
						Function.Call((Hash)2750315038012726912L, new InputArgument[5]
						{
							temp_ped[0],
							8,
							component9,
							color_variation9,
							2
						});
						actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5]
					{
						temp_ped[0],
						9,
						component10,
						color_variation10,
						2
					}))
					{
						Function.Call((Hash)2750315038012726912L, new InputArgument[5]
						{
							temp_ped[0],
							9,
							component10,
							color_variation10,
							2
						});
						actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5]
					{
						temp_ped[0],
						10,
						component11,
						color_variation11,
						2
					}))
					{
						Function.Call((Hash)2750315038012726912L, new InputArgument[5]
						{
							temp_ped[0],
							10,
							component11,
							color_variation11,
							2
						});
						actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					// Slot 11 is the last block. After it the method ends, having changed only the
					// ped through the natives and the list descriptions.
					if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5]
					{
						temp_ped[0],
						11,
						component12,
						color_variation12,
						2
					}))
					{
						Function.Call((Hash)2750315038012726912L, new InputArgument[5]
						{
							temp_ped[0],
							11,
							component12,
							color_variation12,
							2
						});
						actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
						actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						// A failed check for the final slot labels both of its lists Not
						// Available, just as for the earlier slots.
						actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
						actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
					}
				}
			}
		}
    }
