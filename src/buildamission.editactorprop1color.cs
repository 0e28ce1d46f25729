/*
 * Re-dresses one mission actor in the actor menu whenever the slot-1 prop color list changes, and
 * reports for each prop slot whether the chosen values were applied. The handler reads which ped
 * list, which ped in it, and the drawable and color values for slots 0, 1 and 2 from eight list
 * items. It then picks the matching list among my_peds0 to my_peds19. For that ped it clears every
 * prop. It then checks each slot in turn with a bool-returning native and applies the prop only on
 * true, writing a green or red status into both list items of that slot.
 */
using System;
using GTA;
using GTA.Native;
using GTA.Math;
using NativeUI;
using System.Xml.Serialization;
using System.Windows.Forms;
using Keys = System.Windows.Forms.Keys;

public partial class buildamission : Script
{
	 /// <summary>
	 /// Uses the NativeUI list-change signature of sender menu, changed item and new index. The
	 /// index argument is never read; every value comes back from the list items themselves. The
	 /// guards below limit it to the slot-1 color item, yet it reapplies all three slots. So
	 /// changing one value also re-evaluates slots 0 and 2 with whatever their lists currently
	 /// show. It changes game state only through natives on a single ped, and menu state only
	 /// through Description strings.
	 /// </summary>
	 public void OnEditActorProp1ColorListChange(UIMenu sender, UIMenuListItem list, int index)
        {
            // Events raised by any menu other than DeleteActorsMenu pass through this handler with
            // no effect.
            if (sender == DeleteActorsMenu)
            {
                // Within that menu, only the slot-1 color list starts the work; changes to any
                // other list item of DeleteActorsMenu do nothing here.
                if (list == actorsEditProp1ColorVARIATIONListItem)
                {



                    // IndexToItem turns an item's current position into the value stored at that
                    // position, so these are list values rather than positions; the two agree only
                    // when a list holds consecutive numbers from 0. PedListIndex chooses the ped
                    // list: 0 selects my_peds0 and 19 selects my_peds19. A value outside 0..19
                    // matches no block below, and the call then changes nothing.
                    int PedListIndex = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
                    // Position of the actor inside whichever list PedListIndex picks. Every block
                    // compares it with that list's Count before indexing.
                    int PedIndex = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
                    // The six prop values are read once here and shared by all twenty blocks, so
                    // the edited ped gets the same slot 0, 1 and 2 values whichever list holds it.
                    // In each native call below, a VARIATION value sits in the drawable position
                    // and a ColorVARIATION value in the texture position.
                    int Prop0VARIATION = actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index);
                    int Prop0ColorVARIATION = actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index);
                    int Prop1VARIATION = actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index);
                    // This is the value whose change raised the event. The other five are simply
                    // what their list items show at this moment.
                    int Prop1ColorVARIATION = actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index);
                    int Prop2VARIATION = actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index);
                    int Prop2ColorVARIATION = actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index);



                    // Block for my_peds0. PedIndex <= Count - 1 is the same as PedIndex < Count:
                    // with three actors, indices 0, 1 and 2 pass and 3 fails. With an empty list
                    // Count - 1 is -1, so no index of 0 or more passes. PedListIndex holds one
                    // value and no block changes it, so at most one of the twenty blocks runs per
                    // call.
                    if (PedListIndex == 0 & PedIndex <= my_peds0.Count - 1)

                    {


                        // Clearing comes first so that a slot whose check fails below is left
                        // empty. Without it, a slot marked "Not Available" would keep whatever
                        // prop the ped wore there before, and the ped would no longer match the
                        // menu.
                        Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds0[PedIndex]);

                        // Slot-0 check: a native called by raw hash with the ped, slot 0, the
                        // slot's drawable and color values and a trailing 2. Its bool result is
                        // the only gate on applying the prop. The same hash and argument pattern
                        // is repeated for every slot in every block.
                        var endtest = Function.Call<bool>((Hash)3104849037912428105, my_peds0[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                        // True applies the pair and turns both slot-0 items green. Any other
                        // result leaves slot 0 empty after the clear and turns them red.
                        if (endtest == true)
                        {

                            // Passes the same slot, drawable and color values as the check, so
                            // what is applied is exactly the combination that passed it.
                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds0[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                            // "~g~" and "~r~" are game text color codes for green and red. The
                            // drawable item and color item of a slot always receive the same
                            // status, because the pair is judged together.
                            actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            // No SET_PED_PROP_INDEX runs on this path, so thanks to the clear
                            // above the ped wears nothing in slot 0.
                            actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        // The slot-1 check runs after slot 0 may already have been set. It uses
                        // the slot-1 pair, including the color value whose change raised this
                        // event.
                        var endtest2 = Function.Call<bool>((Hash)3104849037912428105, my_peds0[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                        if (endtest2 == true)
                        {

                            // Example: if drawable 3 with color 1 passes the check, the ped
                            // receives slot-1 drawable 3 in texture 1, and both slot-1 items read
                            // "~g~Available".
                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds0[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                            actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            // Slot-1 status is independent of slot 0. Slot 0 can be green while
                            // slot 1 is red, and each pair of items shows only its own result.
                            actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        // Slot 2 is handled last. The three slot steps never skip one another, so
                        // all six descriptions are rewritten whenever a block runs.
                        var endtest3 = Function.Call<bool>((Hash)3104849037912428105, my_peds0[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                        if (endtest3 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds0[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                            actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            // Once a block has run, the descriptions describe this ped. They stay
                            // unchanged on any later call where no block matches, such as an
                            // out-of-range PedIndex.
                            actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                    }

                    // Block for my_peds1; its steps are the same as for my_peds0 but act on
                    // my_peds1[PedIndex]. Example: PedIndex 4 with five actors gives 4 <= 4, so
                    // the fifth actor is edited. With four actors, 4 <= 3 fails and neither the
                    // ped nor the descriptions change.
                    if (PedListIndex == 1 & PedIndex <= my_peds1.Count - 1)

                    {


                        // This actor's props are wiped before the three slot checks, so afterwards
                        // it wears only props from slots whose check returned true.
                        Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds1[PedIndex]);

                        var endtest = Function.Call<bool>((Hash)3104849037912428105, my_peds1[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                        if (endtest == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds1[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                            actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        // Slot order matters only for what the ped wears while the checks run:
                        // slot 0 has already been applied or left empty before slot 1 is tested.
                        var endtest2 = Function.Call<bool>((Hash)3104849037912428105, my_peds1[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                        if (endtest2 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds1[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                            actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest3 = Function.Call<bool>((Hash)3104849037912428105, my_peds1[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                        if (endtest3 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds1[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                            actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                    }


                    // Block for my_peds2. Example: PedIndex 0 with my_peds2 empty gives 0 <= -1,
                    // which is false. Nothing is cleared or applied, and the menu keeps its
                    // previous descriptions.
                    if (PedListIndex == 2 & PedIndex <= my_peds2.Count - 1)

                    {

                        Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds2[PedIndex]);

                        // The result is stored in endtest and only compared with true, so false
                        // routes this slot to the red branch.
                        var endtest = Function.Call<bool>((Hash)3104849037912428105, my_peds2[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                        if (endtest == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds2[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                            actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest2 = Function.Call<bool>((Hash)3104849037912428105, my_peds2[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                        if (endtest2 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds2[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                            actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest3 = Function.Call<bool>((Hash)3104849037912428105, my_peds2[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                        if (endtest3 == true)
                        {

                            // Applying slot 2 here does not touch slots 0 and 1, which were
                            // settled by the two checks above in this block.
                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds2[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                            actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }


                    }


                    // Block for my_peds3. Example: PedIndex 2 with three actors gives 2 <= 2, so
                    // my_peds3[2] is cleared and re-dressed with the six values read at the top.
                    if (PedListIndex == 3 & PedIndex <= my_peds3.Count - 1)

                    {

                        Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds3[PedIndex]);

                        var endtest = Function.Call<bool>((Hash)3104849037912428105, my_peds3[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                        if (endtest == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds3[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                            actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        // The slot number 1 is passed in the same position to the check and to
                        // SET_PED_PROP_INDEX. Keeping them equal means the check vouches for the
                        // very slot that gets set.
                        var endtest2 = Function.Call<bool>((Hash)3104849037912428105, my_peds3[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                        if (endtest2 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds3[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                            actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest3 = Function.Call<bool>((Hash)3104849037912428105, my_peds3[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                        if (endtest3 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds3[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                            actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }


                    }

                    // Block for my_peds4. Only PedListIndex 4 reaches it, and only while PedIndex
                    // stays below the list's Count; with two actors, PedIndex 1 passes and
                    // PedIndex 2 does not.
                    if (PedListIndex == 4 & PedIndex <= my_peds4.Count - 1)

                    {

                        // Clearing here and applying only the passing slots means a failed slot
                        // shows up on the ped as an empty slot.
                        Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds4[PedIndex]);

                        var endtest = Function.Call<bool>((Hash)3104849037912428105, my_peds4[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                        if (endtest == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds4[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                            actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest2 = Function.Call<bool>((Hash)3104849037912428105, my_peds4[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                        if (endtest2 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds4[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                            actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest3 = Function.Call<bool>((Hash)3104849037912428105, my_peds4[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                        if (endtest3 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds4[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                            actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }


                    }


                    // Block for my_peds5. The ped is addressed through my_peds5[PedIndex] in every
                    // call inside the block, so all three slots land on the same actor.
                    if (PedListIndex == 5 & PedIndex <= my_peds5.Count - 1)

                    {

                        // The clear runs even if none of the three checks later passes. In that
                        // case this actor ends up wearing no props at all.
                        Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds5[PedIndex]);

                        var endtest = Function.Call<bool>((Hash)3104849037912428105, my_peds5[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                        if (endtest == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds5[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                            actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest2 = Function.Call<bool>((Hash)3104849037912428105, my_peds5[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                        if (endtest2 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds5[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                            actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        // Example: if slot 2's pair fails while slots 0 and 1 passed, the actor
                        // keeps its slot 0 and 1 props, and only the slot-2 items turn red.
                        var endtest3 = Function.Call<bool>((Hash)3104849037912428105, my_peds5[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                        if (endtest3 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds5[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                            actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }


                    }

                    // Block for my_peds6. Example: PedListIndex 6, PedIndex 0 and one actor in
                    // my_peds6 gives 0 <= 0, so that single actor is edited.
                    if (PedListIndex == 6 & PedIndex <= my_peds6.Count - 1)

                    {

                        Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds6[PedIndex]);

                        // Each check takes the drawable and color values read at the top, not the
                        // list positions, so the ped is tested with the numbers the lists display.
                        var endtest = Function.Call<bool>((Hash)3104849037912428105, my_peds6[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                        if (endtest == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds6[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                            actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest2 = Function.Call<bool>((Hash)3104849037912428105, my_peds6[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                        if (endtest2 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds6[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                            actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest3 = Function.Call<bool>((Hash)3104849037912428105, my_peds6[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                        if (endtest3 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds6[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                            actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }


                    }

                    // Block for my_peds7. With PedListIndex 7, every other block's first
                    // comparison is false, so this is the only block that can touch a ped or a
                    // description.
                    if (PedListIndex == 7 & PedIndex <= my_peds7.Count - 1)

                    {

                        Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds7[PedIndex]);

                        var endtest = Function.Call<bool>((Hash)3104849037912428105, my_peds7[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                        if (endtest == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds7[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                            actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        // Slot-1 handling here mirrors every other block. Only its result decides
                        // the two slot-1 descriptions, whatever happened to slots 0 and 2.
                        var endtest2 = Function.Call<bool>((Hash)3104849037912428105, my_peds7[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                        if (endtest2 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds7[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                            actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest3 = Function.Call<bool>((Hash)3104849037912428105, my_peds7[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                        if (endtest3 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds7[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                            actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }


                    }

                    // Block for my_peds8. Example: with ten actors, PedIndex values 0 through 9
                    // pass 0..9 <= 9, and PedIndex 10 is rejected.
                    if (PedListIndex == 8 & PedIndex <= my_peds8.Count - 1)

                    {

                        // Clearing this actor before testing keeps the ped consistent with the red
                        // and green descriptions set below.
                        Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds8[PedIndex]);

                        var endtest = Function.Call<bool>((Hash)3104849037912428105, my_peds8[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                        if (endtest == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds8[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                            actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest2 = Function.Call<bool>((Hash)3104849037912428105, my_peds8[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                        if (endtest2 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds8[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                            actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest3 = Function.Call<bool>((Hash)3104849037912428105, my_peds8[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                        if (endtest3 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds8[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                            actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }


                    }
                    // Block for my_peds9. It follows the same clear, then check-and-apply order
                    // for slots 0, 1 and 2 as every other block.
                    if (PedListIndex == 9 & PedIndex <= my_peds9.Count - 1)

                    {

                        Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds9[PedIndex]);

                        var endtest = Function.Call<bool>((Hash)3104849037912428105, my_peds9[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                        if (endtest == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds9[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                            actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest2 = Function.Call<bool>((Hash)3104849037912428105, my_peds9[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                        if (endtest2 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds9[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                            actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        // Slot 2 of this actor is set only if the check returns true. Otherwise
                        // slot 2 stays empty from the clear at the start of the block.
                        var endtest3 = Function.Call<bool>((Hash)3104849037912428105, my_peds9[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                        if (endtest3 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds9[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                            actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }


                    }
                    // Block for my_peds10. Example: PedListIndex 10 and PedIndex 3 with four
                    // actors gives 3 <= 3, so my_peds10[3] is edited.
                    if (PedListIndex == 10 & PedIndex <= my_peds10.Count - 1)

                    {

                        Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds10[PedIndex]);

                        var endtest = Function.Call<bool>((Hash)3104849037912428105, my_peds10[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                        if (endtest == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds10[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                            actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        // Uses the same slot-1 values as every other block. The list the actor
                        // belongs to does not change which prop it gets.
                        var endtest2 = Function.Call<bool>((Hash)3104849037912428105, my_peds10[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                        if (endtest2 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds10[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                            actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest3 = Function.Call<bool>((Hash)3104849037912428105, my_peds10[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                        if (endtest3 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds10[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                            actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }


                    }
                    // Block for my_peds11. If my_peds11 has fewer than PedIndex + 1 actors, the
                    // comparison fails and the whole block is skipped.
                    if (PedListIndex == 11 & PedIndex <= my_peds11.Count - 1)

                    {

                        // Clears all props of my_peds11[PedIndex] first, so the three check
                        // results fully determine what the actor wears afterwards.
                        Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds11[PedIndex]);

                        var endtest = Function.Call<bool>((Hash)3104849037912428105, my_peds11[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                        if (endtest == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds11[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                            actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest2 = Function.Call<bool>((Hash)3104849037912428105, my_peds11[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                        if (endtest2 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds11[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                            actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest3 = Function.Call<bool>((Hash)3104849037912428105, my_peds11[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                        if (endtest3 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds11[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                            actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }


                    }
                    // Block for my_peds12. Example: PedIndex 5 with six actors passes as 5 <= 5;
                    // with five actors it fails as 5 <= 4.
                    if (PedListIndex == 12 & PedIndex <= my_peds12.Count - 1)

                    {

                        Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds12[PedIndex]);

                        var endtest = Function.Call<bool>((Hash)3104849037912428105, my_peds12[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                        if (endtest == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds12[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                            actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest2 = Function.Call<bool>((Hash)3104849037912428105, my_peds12[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                        if (endtest2 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds12[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                            actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        // The third check uses slot 2 and the slot-2 pair. Its outcome is
                        // reflected only in the two slot-2 items.
                        var endtest3 = Function.Call<bool>((Hash)3104849037912428105, my_peds12[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                        if (endtest3 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds12[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                            actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }


                    }
                    // Block for my_peds13. It runs only when PedListIndex is 13, and edits the
                    // actor at PedIndex in my_peds13.
                    if (PedListIndex == 13 & PedIndex <= my_peds13.Count - 1)

                    {

                        // Wiping this actor's props before the checks means a slot that was set
                        // earlier but now fails is removed, not left in place.
                        Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds13[PedIndex]);

                        var endtest = Function.Call<bool>((Hash)3104849037912428105, my_peds13[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                        if (endtest == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds13[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                            actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest2 = Function.Call<bool>((Hash)3104849037912428105, my_peds13[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                        if (endtest2 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds13[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                            actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest3 = Function.Call<bool>((Hash)3104849037912428105, my_peds13[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                        if (endtest3 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds13[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                            actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }


                    }
                    // Block for my_peds14. Example: PedListIndex 14 with PedIndex 0 and an empty
                    // my_peds14 gives 0 <= -1; nothing changes.
                    if (PedListIndex == 14 & PedIndex <= my_peds14.Count - 1)

                    {

                        Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds14[PedIndex]);

                        var endtest = Function.Call<bool>((Hash)3104849037912428105, my_peds14[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                        if (endtest == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds14[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                            actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        // After slot 0 is settled, slot 1 is tested with its own pair. A red slot
                        // 0 does not stop slot 1 from being applied.
                        var endtest2 = Function.Call<bool>((Hash)3104849037912428105, my_peds14[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                        if (endtest2 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds14[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                            actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest3 = Function.Call<bool>((Hash)3104849037912428105, my_peds14[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                        if (endtest3 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds14[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                            actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }


                    }
                    // Block for my_peds15. With a valid PedIndex, the clear, the three checks and
                    // the six description writes all run in that order.
                    if (PedListIndex == 15 & PedIndex <= my_peds15.Count - 1)

                    {

                        Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds15[PedIndex]);

                        var endtest = Function.Call<bool>((Hash)3104849037912428105, my_peds15[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                        if (endtest == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds15[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                            actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest2 = Function.Call<bool>((Hash)3104849037912428105, my_peds15[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                        if (endtest2 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds15[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                            actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        // If this check passes, slot 2 is applied with the same values that
                        // passed; otherwise the slot stays empty and the slot-2 items turn red.
                        var endtest3 = Function.Call<bool>((Hash)3104849037912428105, my_peds15[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                        if (endtest3 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds15[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                            actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }


                    }
                    // Block for my_peds16. Example: PedIndex 7 with eight actors gives 7 <= 7, so
                    // the eighth actor in my_peds16 is edited.
                    if (PedListIndex == 16 & PedIndex <= my_peds16.Count - 1)

                    {

                        // The clear must come before the first SET_PED_PROP_INDEX of the block;
                        // moving it later would remove props this block has just applied.
                        Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds16[PedIndex]);

                        var endtest = Function.Call<bool>((Hash)3104849037912428105, my_peds16[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                        if (endtest == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds16[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                            actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest2 = Function.Call<bool>((Hash)3104849037912428105, my_peds16[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                        if (endtest2 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds16[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                            actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest3 = Function.Call<bool>((Hash)3104849037912428105, my_peds16[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                        if (endtest3 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds16[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                            actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }


                    }
                    // Block for my_peds17. It is reached only for PedListIndex 17 and a PedIndex
                    // below my_peds17's Count.
                    if (PedListIndex == 17 & PedIndex <= my_peds17.Count - 1)

                    {

                        Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds17[PedIndex]);

                        var endtest = Function.Call<bool>((Hash)3104849037912428105, my_peds17[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                        if (endtest == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds17[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                            actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        // Slot-1 check for this actor. True applies the pair and turns the slot-1
                        // items green; false leaves the slot empty and turns them red.
                        var endtest2 = Function.Call<bool>((Hash)3104849037912428105, my_peds17[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                        if (endtest2 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds17[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                            actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest3 = Function.Call<bool>((Hash)3104849037912428105, my_peds17[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                        if (endtest3 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds17[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                            actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }


                    }
                    // Block for my_peds18. Example: PedIndex 1 with two actors passes as 1 <= 1;
                    // with one actor it fails as 1 <= 0.
                    if (PedListIndex == 18 & PedIndex <= my_peds18.Count - 1)

                    {

                        Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds18[PedIndex]);

                        var endtest = Function.Call<bool>((Hash)3104849037912428105, my_peds18[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                        if (endtest == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds18[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                            actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest2 = Function.Call<bool>((Hash)3104849037912428105, my_peds18[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                        if (endtest2 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds18[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                            actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        // Slot 2 is tested last, after slots 0 and 1 of this actor have been
                        // applied or left empty.
                        var endtest3 = Function.Call<bool>((Hash)3104849037912428105, my_peds18[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                        if (endtest3 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds18[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                            actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }


                    }
                    // Block for my_peds19, the highest list index handled. Any PedListIndex of 20
                    // or more, or below 0, matches none of the blocks, and the call ends with no
                    // ped or description changed.
                    if (PedListIndex == 19 & PedIndex <= my_peds19.Count - 1)

                    {

                        // As in every block, the actor is stripped of all props first, so
                        // afterwards it wears only slots whose check passed.
                        Function.Call(Hash.CLEAR_ALL_PED_PROPS, my_peds19[PedIndex]);

                        var endtest = Function.Call<bool>((Hash)3104849037912428105, my_peds19[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                        if (endtest == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds19[PedIndex], 0, Prop0VARIATION, Prop0ColorVARIATION, 2);

                            actorsEditProp0VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        var endtest2 = Function.Call<bool>((Hash)3104849037912428105, my_peds19[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                        if (endtest2 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds19[PedIndex], 1, Prop1VARIATION, Prop1ColorVARIATION, 2);

                            actorsEditProp1VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }

                        // Last slot check of the last block. After this, control leaves the
                        // handler, and the menu items show the status of this actor's three slots.
                        var endtest3 = Function.Call<bool>((Hash)3104849037912428105, my_peds19[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                        if (endtest3 == true)
                        {

                            Function.Call(Hash.SET_PED_PROP_INDEX, my_peds19[PedIndex], 2, Prop2VARIATION, Prop2ColorVARIATION, 2);

                            actorsEditProp2VARIATIONListItem.Description = "~g~Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {

                            actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }


                    }







                }
            }
        }
    }
