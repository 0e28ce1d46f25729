/*
 * Responds to a change of the component 2 variation list in the actor menu by setting ped
 * component 2 on one ped from the script's ped lists. The handler reads the current values of the
 * list items. It uses the objective selector to pick one of the twenty lists, my_peds0 to
 * my_peds19, and the ped selector to pick a ped within that list. The chosen drawable and texture
 * pair is checked with IS_PED_COMPONENT_VARIATION_VALID and applied with
 * SET_PED_COMPONENT_VARIATION only when the check passes. Both component 2 list items then get a
 * green or red description reporting the outcome.
 */
#region using
using System;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Linq;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
#endregion
    public partial class buildamission : GTA.Script {
        /// <summary>
        /// The signature matches NativeUI's list-change event handler: sender is the menu whose
        /// list moved, list is the item that changed and index is its new position. The body does
        /// not use index and reads each list's own Index instead, so the result depends only on
        /// what the items currently show. Nothing is returned; the effects are the native call on
        /// the ped and the two Description strings.
        /// </summary>
        public void OnEditActorComponent2ListChange(UIMenu sender, UIMenuListItem list, int index)
        {
            // Any sender other than DeleteActorsMenu falls through with no effect.
            if (sender == DeleteActorsMenu)
            {
                // Only the drawable list for component 2 starts the update. Moving its color list
                // or any other component list does nothing here, although the color list's current
                // value is still read when this list changes.
                if (list == actorsEditCOMPONENT2VARIATIONListItem)
                {
                    // area is the value shown on the objective selector and picks which ped list
                    // is edited. Values 0 through 19 each match one block below; any other value
                    // matches none, so no native is called and the descriptions keep their old
                    // text.
                    int area = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
                    // item is the value shown on the ped selector and is used directly as an index
                    // into the chosen ped list, so it has to be a zero-based position in that
                    // list.
                    int item = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
                    int shouldBind = actorsEditCOMPONENT0VARIATIONListItem.IndexToItem(actorsEditCOMPONENT0VARIATIONListItem.Index);
                    int shouldntBind = actorsEditCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT0ColorVARIATIONListItem.Index);
                    int shouldbquest = actorsEditCOMPONENT1VARIATIONListItem.IndexToItem(actorsEditCOMPONENT1VARIATIONListItem.Index);
                    int scriptPath = actorsEditCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT1ColorVARIATIONListItem.Index);
                    // behavior is the drawable index passed for component 2. It is the selected
                    // value of the list that raised this event, and IndexToItem turns the current
                    // position into the value the list holds.
                    int behavior = actorsEditCOMPONENT2VARIATIONListItem.IndexToItem(actorsEditCOMPONENT2VARIATIONListItem.Index);
                    // inventoryItem is the texture index sent with that drawable, read from the
                    // companion color list, so the two lists together name one variation.
                    int inventoryItem = actorsEditCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT2ColorVARIATIONListItem.Index);
                    int equipmentItem = actorsEditCOMPONENT3VARIATIONListItem.IndexToItem(actorsEditCOMPONENT3VARIATIONListItem.Index);
                    int actorStats = actorsEditCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT3ColorVARIATIONListItem.Index);
                    int shouldBeModded = actorsEditCOMPONENT4VARIATIONListItem.IndexToItem(actorsEditCOMPONENT4VARIATIONListItem.Index);
                    int actorSequence = actorsEditCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT4ColorVARIATIONListItem.Index);
                    int isDriven = actorsEditCOMPONENT5VARIATIONListItem.IndexToItem(actorsEditCOMPONENT5VARIATIONListItem.Index);
                    int chanceDrive = actorsEditCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT5ColorVARIATIONListItem.Index);
                    int WillBeSpeedBoosted = actorsEditCOMPONENT6VARIATIONListItem.IndexToItem(actorsEditCOMPONENT6VARIATIONListItem.Index);
                    int willBeSloweddown = actorsEditCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT6ColorVARIATIONListItem.Index);
                    int effectSTR = actorsEditCOMPONENT7VARIATIONListItem.IndexToItem(actorsEditCOMPONENT7VARIATIONListItem.Index);
                    int effectType = actorsEditCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT7ColorVARIATIONListItem.Index);
                    int effectRange = actorsEditCOMPONENT8VARIATIONListItem.IndexToItem(actorsEditCOMPONENT8VARIATIONListItem.Index);
                    int drawType = actorsEditCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT8ColorVARIATIONListItem.Index);
                    int essentialItem = actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index);
                    int dump = actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index);
                    int plot = actorsEditCOMPONENT10VARIATIONListItem.IndexToItem(actorsEditCOMPONENT10VARIATIONListItem.Index);
                    int structure = actorsEditCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT10ColorVARIATIONListItem.Index);
                    int engine = actorsEditCOMPONENT11VARIATIONListItem.IndexToItem(actorsEditCOMPONENT11VARIATIONListItem.Index);
                    int map = actorsEditCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT11ColorVARIATIONListItem.Index);

                    // The bound item <= Count - 1 keeps the index inside the list. For example,
                    // with three peds in my_peds0 and item 3, 3 <= 2 fails and the block is
                    // skipped; an empty list gives Count - 1 = -1, so no item passes.
                    if ((area == 0) && (item <= my_peds0.Count - 1))
                    {
                        // Component id 2 follows the ped, then come the drawable and the texture.
                        // Checking before setting means a combination the game reports as invalid
                        // is never applied to the ped.
                        var CanSetPedVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds0[item], 2, behavior, inventoryItem, 2);

                        // The result is shown in the menu through the descriptions, where ~g~ and
                        // ~r~ are the game's green and red text color codes.
                        if (CanSetPedVariation)
                        {
                            // The final 2 is the palette argument of SET_PED_COMPONENT_VARIATION.
                            // The ped, component, drawable and texture are the same as in the
                            // check, so the variation that was tested is the one applied.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds0[item], 2, behavior, inventoryItem, 2);
                            // Both lists of the pair get the same text, so either one the user
                            // looks at shows the latest result.
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            // On an invalid pair the ped keeps its current component 2 variation
                            // and only the descriptions change, so the user can keep moving the
                            // list until a valid pair turns green.
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                    // Same steps for area 1 against my_peds1. The areas are tested with separate
                    // ifs rather than else-if, but since area holds a single value, at most one
                    // block runs per call.
                    if ((area == 1) && (item <= my_peds1.Count - 1))
                    {
                        // The validity check runs against my_peds1[item], the same ped that the
                        // following call changes.
                        var CanSetPedVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds1[item], 2, behavior, inventoryItem, 2);

                        if (CanSetPedVariation)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds1[item], 2, behavior, inventoryItem, 2);
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                    // Area 2 uses my_peds2. The bound is checked again for each list because each
                    // list has its own Count; item 4 passes for a list of five peds and fails for
                    // a list of two.
                    if ((area == 2) && (item <= my_peds2.Count - 1))
                    {
                        var CanSetPedVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds2[item], 2, behavior, inventoryItem, 2);

                        if (CanSetPedVariation)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds2[item], 2, behavior, inventoryItem, 2);
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                    // Area 3 uses my_peds3. Because && evaluates left to right, Count is read only
                    // when area matches, and the ped is indexed only after both tests pass.
                    if ((area == 3) && (item <= my_peds3.Count - 1))
                    {
                        var CanSetPedVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds3[item], 2, behavior, inventoryItem, 2);

                        if (CanSetPedVariation)
                        {
                            // A valid pair is applied at once while the list is being scrolled, so
                            // the ped changes on every valid step without a separate confirm
                            // action.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds3[item], 2, behavior, inventoryItem, 2);
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                    // Area 4 uses my_peds4. The index is tested against this list's own Count
                    // before my_peds4[item] is read.
                    if ((area == 4) && (item <= my_peds4.Count - 1))
                    {
                        var CanSetPedVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds4[item], 2, behavior, inventoryItem, 2);

                        if (CanSetPedVariation)
                        {
                            // Same palette value 2 as in every other block, so the result does not
                            // depend on which list the ped belongs to.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds4[item], 2, behavior, inventoryItem, 2);
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                    // Area 5 uses my_peds5, with the same bound rule: item 0 works whenever the
                    // list holds at least one ped.
                    if ((area == 5) && (item <= my_peds5.Count - 1))
                    {
                        var CanSetPedVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds5[item], 2, behavior, inventoryItem, 2);

                        if (CanSetPedVariation)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds5[item], 2, behavior, inventoryItem, 2);
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                    // Area 6 uses my_peds6. If the objective changes while item stays beyond the
                    // new list's end, this block is skipped and the descriptions are left
                    // unchanged.
                    if ((area == 6) && (item <= my_peds6.Count - 1))
                    {
                        var CanSetPedVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds6[item], 2, behavior, inventoryItem, 2);

                        if (CanSetPedVariation)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds6[item], 2, behavior, inventoryItem, 2);
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                    // Area 7 uses my_peds7. The descriptions change only when area and item select
                    // an existing ped.
                    if ((area == 7) && (item <= my_peds7.Count - 1))
                    {
                        var CanSetPedVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds7[item], 2, behavior, inventoryItem, 2);


                        if (CanSetPedVariation)
                        {
                            // The same drawable and texture that passed the check are set on
                            // my_peds7[item].
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds7[item], 2, behavior, inventoryItem, 2);
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                    // Area 8 uses my_peds8. With ten peds, item 9 passes because 9 <= 9, and item
                    // 10 fails.
                    if ((area == 8) && (item <= my_peds8.Count - 1))
                    {
                        var CanSetPedVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds8[item], 2, behavior, inventoryItem, 2);

                        if (CanSetPedVariation)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds8[item], 2, behavior, inventoryItem, 2);
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                    // Area 9 uses my_peds9, checked and applied exactly like the earlier areas.
                    if ((area == 9) && (item <= my_peds9.Count - 1))
                    {
                        var CanSetPedVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds9[item], 2, behavior, inventoryItem, 2);

                        if (CanSetPedVariation)
                        {
                            // Success sets both descriptions to green Available; a later invalid
                            // choice overwrites them with the red text.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds9[item], 2, behavior, inventoryItem, 2);
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                    // Area 10 uses my_peds10. Its index bound is separate from the bounds of the
                    // other lists.
                    if ((area == 10) && (item <= my_peds10.Count - 1))
                    {
                        var CanSetPedVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds10[item], 2, behavior, inventoryItem, 2);

                        if (CanSetPedVariation)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds10[item], 2, behavior, inventoryItem, 2);
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                    // Area 11 uses my_peds11. The texture passed is the color list's current
                    // value, even though that list did not raise the event.
                    if ((area == 11) && (item <= my_peds11.Count - 1))
                    {
                        var CanSetPedVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds11[item], 2, behavior, inventoryItem, 2);

                        if (CanSetPedVariation)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds11[item], 2, behavior, inventoryItem, 2);
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                    // Area 12 uses my_peds12. When IS_PED_COMPONENT_VARIATION_VALID returns false,
                    // no set call is made, as in the other blocks.
                    if ((area == 12) && (item <= my_peds12.Count - 1))
                    {
                        var CanSetPedVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds12[item], 2, behavior, inventoryItem, 2);

                        if (CanSetPedVariation)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds12[item], 2, behavior, inventoryItem, 2);
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                    // Area 13 uses my_peds13. An empty list skips this block, because Count - 1 is
                    // -1.
                    if ((area == 13) && (item <= my_peds13.Count - 1))
                    {
                        var CanSetPedVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds13[item], 2, behavior, inventoryItem, 2);

                        if (CanSetPedVariation)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds13[item], 2, behavior, inventoryItem, 2);
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                    // Area 14 uses my_peds14, with the same check-then-set order and the same pair
                    // of descriptions.
                    if ((area == 14) && (item <= my_peds14.Count - 1))
                    {
                        var CanSetPedVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds14[item], 2, behavior, inventoryItem, 2);

                        if (CanSetPedVariation)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds14[item], 2, behavior, inventoryItem, 2);
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                    // Area 15 uses my_peds15. The ped at item is looked up once for the check and
                    // once for the set.
                    if ((area == 15) && (item <= my_peds15.Count - 1))
                    {
                        var CanSetPedVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds15[item], 2, behavior, inventoryItem, 2);

                        if (CanSetPedVariation)
                        {
                            // Component 2 is set with palette 2 on the ped selected from
                            // my_peds15.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds15[item], 2, behavior, inventoryItem, 2);
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                    // Area 16 uses my_peds16. With six peds, item 5 is the last index that passes.
                    if ((area == 16) && (item <= my_peds16.Count - 1))
                    {
                        var CanSetPedVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds16[item], 2, behavior, inventoryItem, 2);

                        if (CanSetPedVariation)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds16[item], 2, behavior, inventoryItem, 2);
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                    // Area 17 uses my_peds17 and follows the same rules as the earlier areas.
                    if ((area == 17) && (item <= my_peds17.Count - 1))
                    {
                        var CanSetPedVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds17[item], 2, behavior, inventoryItem, 2);

                        if (CanSetPedVariation)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds17[item], 2, behavior, inventoryItem, 2);
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                    // Area 18 uses my_peds18. The descriptions written here replace whatever text
                    // an earlier call left on the two items.
                    if ((area == 18) && (item <= my_peds18.Count - 1))
                    {
                        var CanSetPedVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds18[item], 2, behavior, inventoryItem, 2);

                        if (CanSetPedVariation)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds18[item], 2, behavior, inventoryItem, 2);
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                    // Area 19 is the last list handled. An objective value of 20 or more reaches
                    // the end of the method with no native call and no description change.
                    if ((area == 19) && (item <= my_peds19.Count - 1))
                    {
                        var CanSetPedVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds19[item], 2, behavior, inventoryItem, 2);

                        if (CanSetPedVariation)
                        {
                            // The variation is set on my_peds19[item] only after it passes the
                            // validity check above.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds19[item], 2, behavior, inventoryItem, 2);
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                }
            }
        }
    }
