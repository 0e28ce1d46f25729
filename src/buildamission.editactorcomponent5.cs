/*
 * Reacts to a change of the component-5 drawable list on DeleteActorsMenu by trying the chosen
 * drawable and texture on one spawned ped. Two other list selections pick the ped: one chooses
 * which of the twenty lists my_peds0 to my_peds19 to search, the other the position inside that
 * list. The game is asked whether the pair is valid for that ped, and the pair is applied only if
 * it is. In both cases the descriptions of the component-5 drawable and texture lists get a green
 * or red notice, so the menu shows whether the pick took effect. The menu, its list items and the
 * ped lists are fields of the partial class shared with the other handlers.
 */
using System;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using System.Linq;

public partial class buildamission : Script
{


    /// <summary>
    /// Handles a NativeUI list change, receiving the menu that raised it, the list that changed and
    /// its new position. The index parameter is not read; each value is taken from its list item's
    /// current Index instead.
    /// </summary>
    public void OnEditActorComponent5ListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Any other menu or list falls through with no effect. Only a change to the component-5
        // drawable list on DeleteActorsMenu does work here.
        if (sender == DeleteActorsMenu && list == actorsEditCOMPONENT5VARIATIONListItem)
        {
            // IndexToItem returns the item stored at the list's current position, cast to int, so
            // this is the item value and not the raw index. It chooses which my_pedsN list is
            // searched below. A value outside 0 to 19 matches no block and leaves the ped and both
            // descriptions unchanged.
            int vehiclelskjdfksdjflkj = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
            // Position of the target ped inside the chosen my_pedsN list. Each block bounds it
            // only by that list's Count - 1, so it is used as a zero-based index.
            int pedslkjdflkjdsflkjsdlkj = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
            // Every component list from 0 to 11, drawable and texture, is read on each change. Of
            // these values, only the component-5 pair is passed to the natives below.
            int dgsgdfg7u = actorsEditCOMPONENT0VARIATIONListItem.IndexToItem(actorsEditCOMPONENT0VARIATIONListItem.Index);
            int dgsgdfgfh = actorsEditCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT0ColorVARIATIONListItem.Index);
            int dfgsdgdsk6 = actorsEditCOMPONENT1VARIATIONListItem.IndexToItem(actorsEditCOMPONENT1VARIATIONListItem.Index);
            int sdiuiherw = actorsEditCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT1ColorVARIATIONListItem.Index);
            int dfgsdgdsk5 = actorsEditCOMPONENT2VARIATIONListItem.IndexToItem(actorsEditCOMPONENT2VARIATIONListItem.Index);
            int dfgsdgdsk7 = actorsEditCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT2ColorVARIATIONListItem.Index);
            int dfgsdgdsk = actorsEditCOMPONENT3VARIATIONListItem.IndexToItem(actorsEditCOMPONENT3VARIATIONListItem.Index);
            int dfgsdgdsk2 = actorsEditCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT3ColorVARIATIONListItem.Index);
            int dfgsdgdsk9 = actorsEditCOMPONENT4VARIATIONListItem.IndexToItem(actorsEditCOMPONENT4VARIATIONListItem.Index);
            int dfgsdgdsk4 = actorsEditCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT4ColorVARIATIONListItem.Index);
            // Drawable value for component slot 5, passed as the third argument of both the check
            // and the set call.
            int dfgsdgdsk12 = actorsEditCOMPONENT5VARIATIONListItem.IndexToItem(actorsEditCOMPONENT5VARIATIONListItem.Index);
            // Texture value for the same slot. The check receives the drawable and texture
            // together, so changing only the drawable re-checks it against whatever texture is
            // currently selected.
            int dfgsdgdsk13 = actorsEditCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT5ColorVARIATIONListItem.Index);
            int dfgsdgdsk14 = actorsEditCOMPONENT6VARIATIONListItem.IndexToItem(actorsEditCOMPONENT6VARIATIONListItem.Index);
            int dfgsdgdsk15 = actorsEditCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT6ColorVARIATIONListItem.Index);
            int dfgsdgdsk16 = actorsEditCOMPONENT7VARIATIONListItem.IndexToItem(actorsEditCOMPONENT7VARIATIONListItem.Index);
            int dfgsdgdsk17 = actorsEditCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT7ColorVARIATIONListItem.Index);
            int dfgsdgdsk18 = actorsEditCOMPONENT8VARIATIONListItem.IndexToItem(actorsEditCOMPONENT8VARIATIONListItem.Index);
            int dfgsdgdsk19 = actorsEditCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT8ColorVARIATIONListItem.Index);
            int dfgsdgdsk20 = actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index);
            int dfgsdgdsk21 = actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index);
            int dfgsdgdsk22 = actorsEditCOMPONENT10VARIATIONListItem.IndexToItem(actorsEditCOMPONENT10VARIATIONListItem.Index);
            int dfgsdgdsk23 = actorsEditCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT10ColorVARIATIONListItem.Index);
            int dfgsdgdsk24 = actorsEditCOMPONENT11VARIATIONListItem.IndexToItem(actorsEditCOMPONENT11VARIATIONListItem.Index);
            int dfgsdgdsk25 = actorsEditCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT11ColorVARIATIONListItem.Index);

            // Block for objective value 0. If my_peds0 holds 3 peds, Count - 1 is 2, so ped values
            // 0, 1 and 2 pass and 3 is skipped. An empty list gives -1, which no non-negative
            // value passes, so nothing is touched. The single & evaluates both sides, which does
            // no harm here because neither side changes anything.
            if (vehiclelskjdfksdjflkj == 0 & pedslkjdflkjdsflkjsdlkj <= my_peds0.Count - 1)
            {
                // Asks the game whether this drawable and texture exist in component slot 5 for
                // this ped, using the same arguments as the set call below, before anything on the
                // ped changes.
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds0[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2))
                {
                    // Applies the pair to slot 5 of the ped. The final 2 is the palette argument
                    // of SET_PED_COMPONENT_VARIATION.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds0[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2);
                    // ~g~ is the game's text colour code for green. Both descriptions are written
                    // so the texture list also reports the result of a change made on the drawable
                    // list.
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    // ~r~ colours the text red. On this path the ped keeps its previous slot-5
                    // look, so the values shown in the menu and the ped's actual clothing can
                    // differ until a valid pair is chosen.
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Same check and apply for objective value 1, using my_peds1. The blocks differ only
            // in the compared value and the list they index. Because the objective value can equal
            // only one of 0 to 19, at most one block runs per change.
            if (vehiclelskjdfksdjflkj == 1 & pedslkjdflkjdsflkjsdlkj <= my_peds1.Count - 1)
            {
                // Validity is checked per ped, since the same drawable and texture can be valid on
                // one ped model and not on another.
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds1[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2))
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds1[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2);
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective value 2 reads my_peds2 and is bounded by that list's own Count. A ped
            // position that is valid for one list can be out of range for another, and the block
            // is then skipped without any notice.
            if (vehiclelskjdfksdjflkj == 2 & pedslkjdflkjdsflkjsdlkj <= my_peds2.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds2[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2))
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds2[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2);
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (vehiclelskjdfksdjflkj == 3 & pedslkjdflkjdsflkjsdlkj <= my_peds3.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds3[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2))
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds3[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2);
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (vehiclelskjdfksdjflkj == 4 & pedslkjdflkjdsflkjsdlkj <= my_peds4.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds4[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2))
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds4[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2);
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective value 5 uses my_peds5. The component id argument stays 5 in every block,
            // whichever list is chosen.
            if (vehiclelskjdfksdjflkj == 5 & pedslkjdflkjdsflkjsdlkj <= my_peds5.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds5[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2))
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds5[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2);
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (vehiclelskjdfksdjflkj == 6 & pedslkjdflkjdsflkjsdlkj <= my_peds6.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds6[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2))
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds6[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2);
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (vehiclelskjdfksdjflkj == 7 & pedslkjdflkjdsflkjsdlkj <= my_peds7.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds7[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2))
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds7[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2);
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (vehiclelskjdfksdjflkj == 8 & pedslkjdflkjdsflkjsdlkj <= my_peds8.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds8[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2))
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds8[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2);
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (vehiclelskjdfksdjflkj == 9 & pedslkjdflkjdsflkjsdlkj <= my_peds9.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds9[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2))
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds9[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2);
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // From value 10 upward the pattern is the same. my_peds10 is indexed only after its
            // own Count check has passed.
            if (vehiclelskjdfksdjflkj == 10 & pedslkjdflkjdsflkjsdlkj <= my_peds10.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds10[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2))
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds10[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2);
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (vehiclelskjdfksdjflkj == 11 & pedslkjdflkjdsflkjsdlkj <= my_peds11.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds11[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2))
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds11[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2);
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (vehiclelskjdfksdjflkj == 12 & pedslkjdflkjdsflkjsdlkj <= my_peds12.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds12[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2))
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds12[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2);
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (vehiclelskjdfksdjflkj == 13 & pedslkjdflkjdsflkjsdlkj <= my_peds13.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds13[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2))
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds13[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2);
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Block for my_peds14. The descriptions written by any block persist after the handler
            // returns, so they keep describing the last checked pair until this list changes
            // again.
            if (vehiclelskjdfksdjflkj == 14 & pedslkjdflkjdsflkjsdlkj <= my_peds14.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds14[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2))
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds14[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2);
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (vehiclelskjdfksdjflkj == 15 & pedslkjdflkjdsflkjsdlkj <= my_peds15.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds15[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2))
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds15[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2);
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (vehiclelskjdfksdjflkj == 16 & pedslkjdflkjdsflkjsdlkj <= my_peds16.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds16[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2))
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds16[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2);
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (vehiclelskjdfksdjflkj == 17 & pedslkjdflkjdsflkjsdlkj <= my_peds17.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds17[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2))
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds17[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2);
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (vehiclelskjdfksdjflkj == 18 & pedslkjdflkjdsflkjsdlkj <= my_peds18.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds18[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2))
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds18[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2);
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Last block, for objective value 19 and my_peds19. No block handles higher values, so
            // an objective value of 20 or more reaches the end of the method with no change.
            if (vehiclelskjdfksdjflkj == 19 & pedslkjdflkjdsflkjsdlkj <= my_peds19.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds19[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2))
                {
                    // As in every block, the set call runs only after the check above has accepted
                    // the same ped and values.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds19[pedslkjdflkjdsflkjsdlkj], 5, dfgsdgdsk12, dfgsdgdsk13, 2);
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                }
                else
                {
                    // Red notice for the last list. The description strings are the only feedback
                    // this handler gives: it returns nothing and raises no error when a pair is
                    // rejected.
                    actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
        }
    }
}
