/*
 * Applies a component 8 variation and colour picked in the actor edit menu to one stored ped
 * whenever the component 8 colour list changes. The handler first reads the current value of every
 * selection list. It then uses the objective selector to choose one of twenty ped lists, my_peds0
 * through my_peds19, and the ped selector to choose a ped inside that list. The game is asked
 * whether the pair is valid for that ped, and the pair is applied only if it is. The descriptions
 * of both component 8 rows are then set to a green or red status.
 */
using System;
using System.Linq;
using GTA;
using GTA.Native;
using GTA.Math;
using System.Windows.Forms;
using NativeUI;

public partial class buildamission : Script
{

    /// <summary>
    /// Uses NativeUI's list-change signature (menu, list item, new index). Every value is read back
    /// from the list items' own Index rather than from the index argument, so all rows are read the
    /// same way.
    /// </summary>
    public void OnEditActorComponent8ColorListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // A handler like this receives every list change in a menu. The guard limits the work to
        // the component 8 colour row of DeleteActorsMenu, so changing the component 8 variation
        // row or any other row does nothing here.
        if (sender == DeleteActorsMenu && list == actorsEditCOMPONENT8ColorVARIATIONListItem)
        {
            // IndexToItem at the current Index returns the item shown in the list, not its
            // position. The weapon and variation choices are read as text.
            string weaponItem = actorsWeponListItem.IndexToItem(actorsWeponListItem.Index).ToString();
            string variationItem = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
            // index8 picks which of the twenty ped lists is meant, and vobjindex picks a position
            // inside that list. Both are item values assigned to int, so these selector lists must
            // hold integers that match list numbers and positions. For example, a shown 4 selects
            // my_peds4.
            int index8 = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
            int vobjindex = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
            // A variation and a colour are read for each of components 0 to 11. Only the component
            // 8 pair reaches the game calls below, because component id 8 is written directly into
            // every call.
            int variationCOMPONENT0 = actorsEditCOMPONENT0VARIATIONListItem.IndexToItem(actorsEditCOMPONENT0VARIATIONListItem.Index);
            int colorCOMPONENT0 = actorsEditCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT0ColorVARIATIONListItem.Index);

            int variationCOMPONENT1 = actorsEditCOMPONENT1VARIATIONListItem.IndexToItem(actorsEditCOMPONENT1VARIATIONListItem.Index);
            int colorCOMPONENT1 = actorsEditCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT1ColorVARIATIONListItem.Index);

            int variationCOMPONENT2 = actorsEditCOMPONENT2VARIATIONListItem.IndexToItem(actorsEditCOMPONENT2VARIATIONListItem.Index);
            int colorCOMPONENT2 = actorsEditCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT2ColorVARIATIONListItem.Index);

            int variationCOMPONENT3 = actorsEditCOMPONENT3VARIATIONListItem.IndexToItem(actorsEditCOMPONENT3VARIATIONListItem.Index);
            int colorCOMPONENT3 = actorsEditCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT3ColorVARIATIONListItem.Index);

            int variationCOMPONENT4 = actorsEditCOMPONENT4VARIATIONListItem.IndexToItem(actorsEditCOMPONENT4VARIATIONListItem.Index);
            int colorCOMPONENT4 = actorsEditCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT4ColorVARIATIONListItem.Index);

            int variationCOMPONENT5 = actorsEditCOMPONENT5VARIATIONListItem.IndexToItem(actorsEditCOMPONENT5VARIATIONListItem.Index);
            int colorCOMPONENT5 = actorsEditCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT5ColorVARIATIONListItem.Index);

            int variationCOMPONENT6 = actorsEditCOMPONENT6VARIATIONListItem.IndexToItem(actorsEditCOMPONENT6VARIATIONListItem.Index);
            int colorCOMPONENT6 = actorsEditCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT6ColorVARIATIONListItem.Index);

            int variationCOMPONENT7 = actorsEditCOMPONENT7VARIATIONListItem.IndexToItem(actorsEditCOMPONENT7VARIATIONListItem.Index);
            int colorCOMPONENT7 = actorsEditCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT7ColorVARIATIONListItem.Index);

            // This pair is what every branch checks and applies as drawable and texture. For
            // example, variation 3 with colour 1 becomes component 8 drawable 3, texture 1 on the
            // chosen ped.
            int variationCOMPONENT8 = actorsEditCOMPONENT8VARIATIONListItem.IndexToItem(actorsEditCOMPONENT8VARIATIONListItem.Index);
            int colorCOMPONENT8 = actorsEditCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT8ColorVARIATIONListItem.Index);

            int variationCOMPONENT9 = actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index);
            int colorCOMPONENT9 = actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index);

            int variationCOMPONENT10 = actorsEditCOMPONENT10VARIATIONListItem.IndexToItem(actorsEditCOMPONENT10VARIATIONListItem.Index);
            int colorCOMPONENT10 = actorsEditCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT10ColorVARIATIONListItem.Index);

            int variationCOMPONENT11 = actorsEditCOMPONENT11VARIATIONListItem.IndexToItem(actorsEditCOMPONENT11VARIATIONListItem.Index);
            int colorCOMPONENT11 = actorsEditCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT11ColorVARIATIONListItem.Index);

            // Each if compares index8 with one fixed number, so at most one of the twenty blocks
            // runs. An index8 outside 0 to 19 leaves the ped and both descriptions as they were.
            // The Count - 1 bound guards the list access: with three peds stored, vobjindex 0 to 2
            // pass and 3 skips the block. An empty list gives -1, so no non-negative index passes.
            if (index8 == 0 && vobjindex <= my_peds0.Count - 1)
            {
                // The validity query runs first, so SET_PED_COMPONENT_VARIATION only receives a
                // pair the game reports as valid for this ped. Both calls take the same component
                // id 8 and the same trailing 2.
                bool variationBooll8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds0[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                if (variationBooll8 == true)
                {
                    // The pair is applied only in this branch, so the ped keeps its current
                    // component 8 look whenever the check fails.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds0[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                    // ~g~ and ~r~ are GTA text colour codes for green and red. Both component 8
                    // rows get the same status, so either row shows the result of the latest
                    // check.
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    // The rejected values stay selected in the menu even though nothing was
                    // applied. The red text is the only feedback.
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Same steps for the second list. index8 1 with vobjindex 0 changes my_peds1[0], as
            // long as my_peds1 holds at least one ped.
            if (index8 == 1 && vobjindex <= my_peds1.Count - 1)
            {
                bool variationBooll8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds1[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                if (variationBooll8 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds1[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 2 uses my_peds2. The bound is checked against this list's own Count, so
            // the twenty lists may have different lengths.
            if (index8 == 2 && vobjindex <= my_peds2.Count - 1)
            {
                bool variationBooll8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds2[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                if (variationBooll8 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds2[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 3: if my_peds3 holds 5 peds, Count - 1 is 4, so vobjindex 4 is the last
            // ped that can be changed.
            if (index8 == 3 && vobjindex <= my_peds3.Count - 1)
            {
                bool variationBooll8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds3[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                if (variationBooll8 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds3[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 4 targets my_peds4. Its check, apply and description steps match the
            // blocks above, so a change to one block has to be repeated in all twenty to keep them
            // in step.
            if (index8 == 4 && vobjindex <= my_peds4.Count - 1)
            {
                bool variationBooll8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds4[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                if (variationBooll8 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds4[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 5, my_peds5: the short-circuit && reads my_peds5.Count only when index8 is
            // 5, and indexes the list only after the bound passes.
            if (index8 == 5 && vobjindex <= my_peds5.Count - 1)
            {
                bool variationBooll8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds5[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                if (variationBooll8 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds5[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 6, my_peds6: if the validity check fails, this ped keeps whatever
            // component 8 look it had before.
            if (index8 == 6 && vobjindex <= my_peds6.Count - 1)
            {
                bool variationBooll8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds6[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                if (variationBooll8 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds6[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 7, my_peds7: with vobjindex 7 and only 7 peds stored, Count - 1 is 6 and
            // the block is skipped. The descriptions then keep the text from the previous check.
            if (index8 == 7 && vobjindex <= my_peds7.Count - 1)
            {
                bool variationBooll8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds7[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                if (variationBooll8 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds7[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 8, my_peds8: the 8 tested against index8 here is the list number. It is
            // separate from the component id 8 passed to the natives.
            if (index8 == 8 && vobjindex <= my_peds8.Count - 1)
            {
                bool variationBooll8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds8[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                if (variationBooll8 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds8[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 9, my_peds9: same order as above, validity query first and apply second,
            // with both rows' descriptions updated either way.
            if (index8 == 9 && vobjindex <= my_peds9.Count - 1)
            {
                bool variationBooll8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds9[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                if (variationBooll8 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds9[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 10, my_peds10: the ped stored at vobjindex is passed as the ped argument
            // to both natives, so both calls act on the same ped.
            if (index8 == 10 && vobjindex <= my_peds10.Count - 1)
            {
                bool variationBooll8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds10[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                if (variationBooll8 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds10[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 11, my_peds11: the variation and colour pair passed here were read once at
            // the top, so every branch uses the same values.
            if (index8 == 11 && vobjindex <= my_peds11.Count - 1)
            {
                bool variationBooll8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds11[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                if (variationBooll8 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds11[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 12, my_peds12: vobjindex 0 needs at least one entry, since 0 <= Count - 1
            // only holds when Count is 1 or more.
            if (index8 == 12 && vobjindex <= my_peds12.Count - 1)
            {
                bool variationBooll8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds12[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                if (variationBooll8 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds12[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 13, my_peds13: each further change of the colour row repeats the whole
            // check, so stepping through colours updates the ped on every valid step.
            if (index8 == 13 && vobjindex <= my_peds13.Count - 1)
            {
                bool variationBooll8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds13[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                if (variationBooll8 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds13[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 14, my_peds14: the description written here replaces whatever text both
            // rows showed before.
            if (index8 == 14 && vobjindex <= my_peds14.Count - 1)
            {
                bool variationBooll8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds14[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                if (variationBooll8 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds14[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 15, my_peds15: a valid pair is applied at once on the list change, with no
            // separate confirm step in this handler.
            if (index8 == 15 && vobjindex <= my_peds15.Count - 1)
            {
                bool variationBooll8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds15[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                if (variationBooll8 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds15[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 16, my_peds16: the validity result is kept only in a local variable and
            // decides the branch. It is not stored anywhere else.
            if (index8 == 16 && vobjindex <= my_peds16.Count - 1)
            {
                bool variationBooll8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds16[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                if (variationBooll8 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds16[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 17, my_peds17: an out-of-range vobjindex skips the block quietly, with no
            // message and no change to either description.
            if (index8 == 17 && vobjindex <= my_peds17.Count - 1)
            {
                bool variationBooll8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds17[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                if (variationBooll8 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds17[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 18, my_peds18: same check, apply and status steps as every block above, on
            // the eighteenth-numbered list.
            if (index8 == 18 && vobjindex <= my_peds18.Count - 1)
            {
                bool variationBooll8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds18[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                if (variationBooll8 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds18[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Objective 19 with my_peds19 is the highest list number handled. A selector value of
            // 20 or more matches no block and changes nothing.
            if (index8 == 19 && vobjindex <= my_peds19.Count - 1)
            {
                bool variationBooll8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds19[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                if (variationBooll8 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds19[vobjindex], 8, variationCOMPONENT8, colorCOMPONENT8, 2);
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
        }
    }

}
