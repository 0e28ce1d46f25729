/*
 * Reacts to a change in the actor menu's component-11 color list by reading the selected mode and
 * the current value of twelve pairs of slot and color lists, then passing them to game natives for
 * the first ped in temp_ped. The modes "Default" and "Random" each make a single native call on
 * the ped's handle and ignore the pairs. "Custom" walks indices 0 through 11 in order. For each
 * index it asks a bool native about the (index, slot, color) tuple and applies that tuple with a
 * second native only when the answer is true. It then writes a green or red description onto both
 * list items of that index. The handler reads menu list state and temp_ped, both shared with the
 * rest of the partial class, and changes nothing unless both the sender and the list match.
 */
using System;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using GTA.Math;
using NativeUI;

public partial class buildamission : Script
{
    /// <summary>
    /// Signature of a NativeUI list-change handler: the menu that raised the event, the list item
    /// that moved and its new position. The selections are read back from each list item's Index
    /// rather than from the index argument, so every pair is taken at its current value.
    /// </summary>
    public void OnActorComponent11ColorListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Any menu other than actorMenu returns here, leaving the ped and every description
        // untouched.
        if (sender != actorMenu)
            return;
        // Within actorMenu, only the component-11 color list starts the work in this method. A
        // change to any other list item returns without touching the ped.
        if (list != actorsCOMPONENT11ColorVARIATIONListItem)
            return;
        // The mode comes from the displayed text of actorsVARIATIONListItem, not its position. The
        // switch below compares it case-sensitively against "Default", "Random" and "Custom".
        string slotItemStr = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
        // IndexToItem(Index) yields the value shown at the list's current position, and that value
        // is used as the slot number as-is. It equals the position only if the list's items happen
        // to match their positions.
        int slotItem = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
        // Each color value is paired with the slot value of the same index. Both go together into
        // the check and the apply calls for that index.
        int texItem = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
        int slotItem1 = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
        int texItem1 = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
        int slotItem2 = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
        int texItem2 = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
        int slotItem3 = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
        int texItem3 = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
        int slotItem4 = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
        int texItem4 = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
        int slotItem5 = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
        int texItem5 = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
        int slotItem6 = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
        int texItem6 = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
        int slotItem7 = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
        int texItem7 = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
        int slotItem8 = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
        int texItem8 = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
        int slotItem9 = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
        int texItem9 = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
        int slotItem10 = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
        int texItem10 = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
        // All twenty-four values are read before the ped check, so they are gathered even when
        // temp_ped is empty.
        int slotItem11 = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
        // texItem11 is the value the user just changed, since this list is the one that raised the
        // event.
        int texItem11 = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);
        // With an empty temp_ped nothing is called and every description keeps its previous text.
        // Only element 0 is ever passed to the natives; any further elements are never touched
        // here.
        if (temp_ped.Count > 0)
        {
            // The switch has no default case, so a mode text other than the three listed does
            // nothing at all.
            switch (slotItemStr)
            {
                // "Default" ignores all twenty-four slot and color values and does not update any
                // description.
                case "Default":
                    // A single native call that takes only the ped's handle.
                    Function.Call((Hash)5039218013098765667, new InputArgument[]
                    {
                        temp_ped[0].Handle
                    });
                    break;
                // "Random" also ignores the slot and color values and leaves the descriptions as
                // they were.
                case "Random":
                    // Passes the handle plus true; the int this call returns is discarded.
                    Function.Call<int>(unchecked((Hash)(-3987576718521648088)), new InputArgument[]
                    {
                        temp_ped[0].Handle,
                        true
                    });
                    break;
                // "Custom" runs twelve independent blocks, indices 0 to 11 in order, each built
                // from its own pair of list values. A failed block does not stop the ones after
                // it.
                case "Custom":
                    // This bool native acts as the gate for index 0. It receives the ped, the
                    // index, the slot value, the color value and a trailing 2. The same five
                    // arguments are reused in the apply call, so what is checked is exactly what
                    // gets applied.
                    if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), new InputArgument[]
                    {
                        temp_ped[0],
                        0,
                        slotItem,
                        texItem,
                        2
                    }))
                    {
                        // Reached only after the gate returned true for this exact tuple.
                        Function.Call((Hash)2750315038012726912, new InputArgument[]
                        {
                            temp_ped[0],
                            0,
                            slotItem,
                            texItem,
                            2
                        });
                        // The "~g~" prefix is the in-game text code for green, and "~r~" below is
                        // red. Both items of the pair get the same text, so the result shows on
                        // whichever of the two is highlighted.
                        actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                    }

                    else
                    {
                        // On false nothing is sent for index 0, and the ped keeps whatever that
                        // index held before. The red text replaces any earlier "Available" left
                        // from a previous pass.
                        actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Worked example: if the component-1 list shows 5 and its color list shows 1,
                    // the gate gets (ped, 1, 5, 1, 2). When it answers true, the apply call gets
                    // the same tuple and both component-1 items read "~g~Available".
                    if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), new InputArgument[]
                    {
                        temp_ped[0],
                        1,
                        slotItem1,
                        texItem1,
                        2
                    }))
                    {
                        Function.Call((Hash)2750315038012726912, new InputArgument[]
                        {
                            temp_ped[0],
                            1,
                            slotItem1,
                            texItem1,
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
                    // Index 2 is re-sent on every pass even if its lists have not moved since the
                    // last change. An unchanged pair is therefore applied again rather than
                    // skipped.
                    if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), new InputArgument[]
                    {
                        temp_ped[0],
                        2,
                        slotItem2,
                        texItem2,
                        2
                    }))
                    {
                        Function.Call((Hash)2750315038012726912, new InputArgument[]
                        {
                            temp_ped[0],
                            2,
                            slotItem2,
                            texItem2,
                            2
                        });
                        actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                    }

                    else
                    {
                        actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), new InputArgument[]
                    {
                        temp_ped[0],
                        3,
                        slotItem3,
                        texItem3,
                        2
                    }))
                    {
                        Function.Call((Hash)2750315038012726912, new InputArgument[]
                        {
                            temp_ped[0],
                            3,
                            slotItem3,
                            texItem3,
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
                    if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), new InputArgument[]
                    {
                        temp_ped[0],
                        4,
                        slotItem4,
                        texItem4,
                        2
                    }))
                    {
                        Function.Call((Hash)2750315038012726912, new InputArgument[]
                        {
                            temp_ped[0],
                            4,
                            slotItem4,
                            texItem4,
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
                    // Index 5 follows the same gate-then-apply pattern. Its description pair is
                    // overwritten on every pass, so the text always reflects the latest check
                    // rather than the first one.
                    if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), new InputArgument[]
                    {
                        temp_ped[0],
                        5,
                        slotItem5,
                        texItem5,
                        2
                    }))
                    {
                        Function.Call((Hash)2750315038012726912, new InputArgument[]
                        {
                            temp_ped[0],
                            5,
                            slotItem5,
                            texItem5,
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
                    if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), new InputArgument[]
                    {
                        temp_ped[0],
                        6,
                        slotItem6,
                        texItem6,
                        2
                    }))
                    {
                        Function.Call((Hash)2750315038012726912, new InputArgument[]
                        {
                            temp_ped[0],
                            6,
                            slotItem6,
                            texItem6,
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
                    if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), new InputArgument[]
                    {
                        temp_ped[0],
                        7,
                        slotItem7,
                        texItem7,
                        2
                    }))
                    {
                        Function.Call((Hash)2750315038012726912, new InputArgument[]
                        {
                            temp_ped[0],
                            7,
                            slotItem7,
                            texItem7,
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
                    if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), new InputArgument[]
                    {
                        temp_ped[0],
                        8,
                        slotItem8,
                        texItem8,
                        2
                    }))
                    {
                        Function.Call((Hash)2750315038012726912, new InputArgument[]
                        {
                            temp_ped[0],
                            8,
                            slotItem8,
                            texItem8,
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
                    // The order of blocks fixes the order in which indices are applied to the ped:
                    // index 9 is handled after 0 to 8 and before 10 and 11.
                    if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), new InputArgument[]
                    {
                        temp_ped[0],
                        9,
                        slotItem9,
                        texItem9,
                        2
                    }))
                    {
                        Function.Call((Hash)2750315038012726912, new InputArgument[]
                        {
                            temp_ped[0],
                            9,
                            slotItem9,
                            texItem9,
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
                    if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), new InputArgument[]
                    {
                        temp_ped[0],
                        10,
                        slotItem10,
                        texItem10,
                        2
                    }))
                    {
                        Function.Call((Hash)2750315038012726912, new InputArgument[]
                        {
                            temp_ped[0],
                            10,
                            slotItem10,
                            texItem10,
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
                    // Index 11 is the block that uses the value the user just picked, so its
                    // outcome is the direct result of the change that raised this event.
                    if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), new InputArgument[]
                    {
                        temp_ped[0],
                        11,
                        slotItem11,
                        texItem11,
                        2
                    }))
                    {
                        Function.Call((Hash)2750315038012726912, new InputArgument[]
                        {
                            temp_ped[0],
                            11,
                            slotItem11,
                            texItem11,
                            2
                        });
                        // The user sees "Available" on the very color list they moved, confirming
                        // the new tuple was applied.
                        actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                    }

                    else
                    {
                        // If the gate rejects the new tuple, the list the user just moved shows
                        // red. The ped keeps its previous index-11 setting, though the list now
                        // displays the rejected value.
                        actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Leaves after all twelve blocks; nothing else is updated and no value is
                    // stored for later.
                    break;
            }
        }
    }
}
