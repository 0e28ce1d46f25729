/*
 * Applies the drawable and texture chosen in the component-2 rows of DeleteActorsMenu to one ped
 * whenever the component-2 texture row changes, and marks both rows green or red depending on
 * whether the game accepts that pair. The handler reads the current selections from the script's
 * menu list items. It uses c_0 to pick one of twenty ped lists, my_peds0 to my_peds19, and o_0 as
 * the position of a ped inside that list. It then asks the game whether component slot 2 of that
 * ped can take drawable c2 with texture c2_1, and calls SET_PED_COMPONENT_VARIATION only when the
 * answer is true. It keeps no state of its own: the only things it writes are the ped's appearance
 * and the two rows' descriptions.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GTA;
using NativeUI;
using GTA.Native;

public partial class buildamission : GTA.Script
{    public void OnEditActorComponent2ColorListChange(UIMenu sender, UIMenuListItem list, int index)
    {

        // Work happens only when the event comes from DeleteActorsMenu and the changed list is the
        // component-2 texture row. A change to any other list, or in any other menu, falls through
        // this method without reading or writing anything.
        if (sender == DeleteActorsMenu && list == actorsEditCOMPONENT2ColorVARIATIONListItem)
        {
            var n0 = (string)(actorsWeponListItem.IndexToItem(actorsWeponListItem.Index).ToString());
            var i1 = (string)actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
            // c_0 is the selector value that chooses which ped list is addressed. Each block below
            // handles exactly one value from 0 to 19, so any other value leaves the ped and both
            // descriptions unchanged.
            int c_0 = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
            // o_0 is the ped's position inside the list chosen by c_0. Each block checks it
            // against that list's Count before indexing.
            int o_0 = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
            int c0 = actorsEditCOMPONENT0VARIATIONListItem.IndexToItem(actorsEditCOMPONENT0VARIATIONListItem.Index);
            int c0_1 = actorsEditCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT0ColorVARIATIONListItem.Index);
            int c1 = actorsEditCOMPONENT1VARIATIONListItem.IndexToItem(actorsEditCOMPONENT1VARIATIONListItem.Index);
            int c1_1 = actorsEditCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT1ColorVARIATIONListItem.Index);

            // c2 is the drawable number for component slot 2. It is the value of the item selected
            // in the drawable row, read through IndexToItem, not the row's position.
            int c2 = actorsEditCOMPONENT2VARIATIONListItem.IndexToItem(actorsEditCOMPONENT2VARIATIONListItem.Index);
            // c2_1 is the texture number for the same slot. It is taken from the row whose change
            // raised this event, so it always reflects the newest choice.
            int c2_1 = actorsEditCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT2ColorVARIATIONListItem.Index);

            int c3 = actorsEditCOMPONENT3VARIATIONListItem.IndexToItem(actorsEditCOMPONENT3VARIATIONListItem.Index);
            int c3_1 = actorsEditCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT3ColorVARIATIONListItem.Index);

            int c4 = actorsEditCOMPONENT4VARIATIONListItem.IndexToItem(actorsEditCOMPONENT4VARIATIONListItem.Index);
            int c4_1 = actorsEditCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT4ColorVARIATIONListItem.Index);

            int c5 = actorsEditCOMPONENT5VARIATIONListItem.IndexToItem(actorsEditCOMPONENT5VARIATIONListItem.Index);
            int c5_1 = actorsEditCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT5ColorVARIATIONListItem.Index);

            int c6 = actorsEditCOMPONENT6VARIATIONListItem.IndexToItem(actorsEditCOMPONENT6VARIATIONListItem.Index);
            int c6_1 = actorsEditCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT6ColorVARIATIONListItem.Index);

            int c7 = actorsEditCOMPONENT7VARIATIONListItem.IndexToItem(actorsEditCOMPONENT7VARIATIONListItem.Index);
            int c7_1 = actorsEditCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT7ColorVARIATIONListItem.Index);

            int c8 = actorsEditCOMPONENT8VARIATIONListItem.IndexToItem(actorsEditCOMPONENT8VARIATIONListItem.Index);
            int c8_1 = actorsEditCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT8ColorVARIATIONListItem.Index);

            int c9 = actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index);
            int c9_1 = actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index);

            int c10 = actorsEditCOMPONENT10VARIATIONListItem.IndexToItem(actorsEditCOMPONENT10VARIATIONListItem.Index);
            int c10_1 = actorsEditCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT10ColorVARIATIONListItem.Index);

            int c11 = actorsEditCOMPONENT11VARIATIONListItem.IndexToItem(actorsEditCOMPONENT11VARIATIONListItem.Index);
            int c11_1 = actorsEditCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT11ColorVARIATIONListItem.Index);

            // o_0 <= Count - 1 is the same test as o_0 < Count. With an empty my_peds0, Count - 1
            // is -1, so the block is skipped and nothing is indexed. Example: Count 3 accepts o_0
            // of 0, 1 or 2, while o_0 = 3 gives 3 <= 2, which is false, so the descriptions keep
            // whatever they showed before.
            if (c_0 == 0 && o_0 <= my_peds0.Count - 1 )
            {
                // The game is asked first whether slot 2 of this ped can take drawable c2 with
                // texture c2_1, so a pair the ped model does not have is never applied.
                bool result = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds0[o_0], 2, c2, c2_1, 2);
                if (result == true)
                {
                    // SET_PED_COMPONENT_VARIATION takes the ped, the component id, the drawable,
                    // the texture and the palette. Here the component is 2 and the palette is 2,
                    // matching the arguments of the validity check above.
                    GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds0[o_0], 2, c2, c2_1, 2);
                    // ~g~ is the game's green text code. Both rows get the same text, so the
                    // status shows whichever of the two rows is highlighted.
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    // ~r~ shows the message in red. The ped is not touched on this branch, so it
                    // keeps the last look that passed the check.
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                }

            }

            // These are the same steps as the c_0 == 0 block, but run against my_peds1. Every
            // block tests a different constant, so at most one of the twenty blocks runs per call,
            // even though they are separate if statements rather than else-if.
            if (c_0 == 1 && o_0 <= my_peds1.Count - 1)
            {
                bool result = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds1[o_0], 2, c2, c2_1, 2);
                if (result == true)
                {
                    GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds1[o_0], 2, c2, c2_1, 2);
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                }

            }

            // Example for this branch: with c_0 = 2, o_0 = 0 and my_peds2 holding one ped, the
            // test 0 <= 0 passes and my_peds2[0] is checked and possibly dressed.
            if (c_0 == 2 && o_0 <= my_peds2.Count - 1)
            {
                bool result = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds2[o_0], 2, c2, c2_1, 2);
                if (result == true)
                {
                    GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds2[o_0], 2, c2, c2_1, 2);
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                }

            }
            // Because && short-circuits, my_peds3.Count is only read when c_0 is 3. The list is
            // then indexed only after o_0 is known to be below Count.
            if (c_0 == 3 && o_0 <= my_peds3.Count - 1)
            {
                bool result = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds3[o_0], 2, c2, c2_1, 2);
                if (result == true)
                {
                    GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds3[o_0], 2, c2, c2_1, 2);
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                }

            }

            // For c_0 = 4, the boolean from the validity call decides both descriptions. The set
            // call only follows a true result, so the two natives always run in the order check,
            // then set.
            if (c_0 == 4 && o_0 <= my_peds4.Count - 1)
            {
                bool result = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds4[o_0], 2, c2, c2_1, 2);
                if (result == true)
                {
                    GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds4[o_0], 2, c2, c2_1, 2);
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                }

            }
            // my_peds5 branch. If my_peds5 has two peds and o_0 is 2, the test 2 <= 1 fails, and
            // the rows keep their earlier green or red text even though the selection changed.
            if (c_0 == 5 && o_0 <= my_peds5.Count - 1)
            {
                bool result = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds5[o_0], 2, c2, c2_1, 2);
                if (result == true)
                {
                    GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds5[o_0], 2, c2, c2_1, 2);
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                }

            }
            // my_peds6 branch. The component slot 2 and the final argument 2 appear in both native
            // calls of every block, so changing either value means editing all twenty blocks
            // alike.
            if (c_0 == 6 && o_0 <= my_peds6.Count - 1)
            {
                bool result = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds6[o_0], 2, c2, c2_1, 2);
                if (result == true)
                {
                    GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds6[o_0], 2, c2, c2_1, 2);
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                }

            }
            // my_peds7 branch. Only c2 and c2_1 among the values read above reach the natives
            // here. The other component rows do not affect what this handler checks or applies.
            if (c_0 == 7 && o_0 <= my_peds7.Count - 1)
            {
                bool result = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds7[o_0], 2, c2, c2_1, 2);
                if (result == true)
                {
                    GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds7[o_0], 2, c2, c2_1, 2);
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                }

            }
            // my_peds8 branch. The validity check and the set call receive the same ped
            // expression, my_peds8[o_0], so they always refer to one ped.
            if (c_0 == 8 && o_0 <= my_peds8.Count - 1)
            {
                bool result = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds8[o_0], 2, c2, c2_1, 2);
                if (result == true)
                {
                    GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds8[o_0], 2, c2, c2_1, 2);
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                }

            }
            // my_peds9 branch. A red result leaves the ped as it was, so moving the texture row
            // back to a valid value is what re-applies a look.
            if (c_0 == 9 && o_0 <= my_peds9.Count - 1)
            {
                bool result = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds9[o_0], 2, c2, c2_1, 2);
                if (result == true)
                {
                    GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds9[o_0], 2, c2, c2_1, 2);
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                }

            }
            // c_0 == 10 addresses my_peds10. With o_0 = 4 and Count 5, the test 4 <= 4 passes and
            // the fifth ped in the list is used.
            if (c_0 == 10 && o_0 <= my_peds10.Count - 1)
            {
                bool result = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds10[o_0], 2, c2, c2_1, 2);
                if (result == true)
                {
                    GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds10[o_0], 2, c2, c2_1, 2);
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                }

            }
            // my_peds11 branch. The descriptions are written only inside the bounds-checked block,
            // so an out-of-range position gives no feedback at all rather than a red message.
            if (c_0 == 11 && o_0 <= my_peds11.Count - 1)
            {
                bool result = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds11[o_0], 2, c2, c2_1, 2);
                if (result == true)
                {
                    GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds11[o_0], 2, c2, c2_1, 2);
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                }

            }
            // my_peds12 branch. The result variable is declared inside each block, so its name can
            // repeat in every branch without clashing.
            if (c_0 == 12 && o_0 <= my_peds12.Count - 1)
            {
                bool result = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds12[o_0], 2, c2, c2_1, 2);
                if (result == true)
                {
                    GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds12[o_0], 2, c2, c2_1, 2);
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                }

            }
            // my_peds13 branch. Both the drawable row and the texture row show the outcome, even
            // though only the texture row raised the event.
            if (c_0 == 13 && o_0 <= my_peds13.Count - 1)
            {
                bool result = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds13[o_0], 2, c2, c2_1, 2);
                if (result == true)
                {
                    GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds13[o_0], 2, c2, c2_1, 2);
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                }

            }
            // my_peds14 branch, following the same order: bounds, validity, then either apply and
            // show green, or show red.
            if (c_0 == 14 && o_0 <= my_peds14.Count - 1)
            {
                bool result = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds14[o_0], 2, c2, c2_1, 2);
                if (result == true)
                {
                    GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds14[o_0], 2, c2, c2_1, 2);
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                }

            }

            // my_peds15 branch. If c_0 is 15 but my_peds15 is empty, Count - 1 is -1 and no index,
            // including 0, passes.
            if (c_0 == 15 && o_0 <= my_peds15.Count - 1)
            {
                bool result = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds15[o_0], 2, c2, c2_1, 2);
                if (result == true)
                {
                    GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds15[o_0], 2, c2, c2_1, 2);
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                }

            }
            // my_peds16 branch. The game is consulted for each change event, so every texture step
            // triggers one check and, when valid, one set.
            if (c_0 == 16 && o_0 <= my_peds16.Count - 1)
            {
                bool result = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds16[o_0], 2, c2, c2_1, 2);
                if (result == true)
                {
                    GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds16[o_0], 2, c2, c2_1, 2);
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                }

            }
            // my_peds17 branch. Only slot 2 is written here, and the ped's other components stay
            // as they were.
            if (c_0 == 17 && o_0 <= my_peds17.Count - 1)
            {
                bool result = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds17[o_0], 2, c2, c2_1, 2);
                if (result == true)
                {
                    GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds17[o_0], 2, c2, c2_1, 2);
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                }

            }
            // my_peds18 branch. This works the same way as every earlier block, with the list
            // chosen by c_0 = 18.
            if (c_0 == 18 && o_0 <= my_peds18.Count - 1)
            {
                bool result = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds18[o_0], 2, c2, c2_1, 2);
                if (result == true)
                {
                    GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds18[o_0], 2, c2, c2_1, 2);
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                }

            }
            // Last branch, for c_0 == 19 and my_peds19. A selector value of 20 or more, or below
            // 0, matches none of the blocks, so the event changes neither the ped nor the
            // descriptions.
            if (c_0 == 19 && o_0 <= my_peds19.Count - 1)
            {
                bool result = GTA.Native.Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds19[o_0], 2, c2, c2_1, 2);
                if (result == true)
                {
                    GTA.Native.Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds19[o_0], 2, c2, c2_1, 2);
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
