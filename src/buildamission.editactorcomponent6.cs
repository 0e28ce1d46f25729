/*
 * Handles a change on the slot-6 drawable list of the actor edit menu. It finds the selected
 * actor, checks whether the chosen drawable and texture are valid for that ped, applies them if
 * they are, and labels both slot-6 list items green Available or red Not Available. The actor is
 * found from two list selections: one picks which of the twenty ped lists my_peds0 to my_peds19 to
 * search, and the other gives the position inside that list. The menu items and ped lists are
 * fields shared across the partial buildamission class, so their current Index values must already
 * point at the intended actor when the event fires. Nothing changes when the list number is
 * outside 0 to 19 or the position is past the end of the chosen list.
 */
using System;
using System.Windows.Forms;
using NativeUI;
using GTA;
using GTA.Native;
using GTA.Math;

public partial class buildamission : Script
{
    /// <summary>
    /// Callback with the NativeUI list-change signature. It does not use the index argument. Every
    /// selection is re-read from the list items' own Index properties, so the result depends only
    /// on the menu state at the moment of the call.
    /// </summary>
    public void OnEditActorComponent6ListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Only a change made on DeleteActorsMenu to the slot-6 drawable list runs the body. A
        // change to the slot-6 color list alone does not pass this check, and every other sender
        // or list returns without doing anything.
        if (sender == DeleteActorsMenu && list == actorsEditCOMPONENT6VARIATIONListItem)
        {
            // IndexToItem returns the item stored at the selected position, so currpedmodel is the
            // value shown in the list, not its position. It chooses which my_pedsN list is
            // searched: an item value of 3 routes to the my_peds3 branch.
            int currpedmodel = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
            // currpedid is the position inside the chosen ped list. Each branch checks it against
            // that list's Count before indexing.
            int currpedid = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
            // The current drawable and color item values for slots 0 to 11 are read here in pairs,
            // each with the same IndexToItem lookup. Only the slot-6 pair is passed to the native
            // calls in this method.
            int actorsEditCOMPONENT0VARIATION_COMPONENT_0 = actorsEditCOMPONENT0VARIATIONListItem.IndexToItem(actorsEditCOMPONENT0VARIATIONListItem.Index);
            int actorsEditCOMPONENT0ColorVARIATION_COMPONENT_0 = actorsEditCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT0ColorVARIATIONListItem.Index);
            int actorsEditCOMPONENT1VARIATION_COMPONENT_1 = actorsEditCOMPONENT1VARIATIONListItem.IndexToItem(actorsEditCOMPONENT1VARIATIONListItem.Index);
            int actorsEditCOMPONENT1ColorVARIATION_COMPONENT_1 = actorsEditCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT1ColorVARIATIONListItem.Index);
            int actorsEditCOMPONENT2VARIATION_COMPONENT_2 = actorsEditCOMPONENT2VARIATIONListItem.IndexToItem(actorsEditCOMPONENT2VARIATIONListItem.Index);
            int actorsEditCOMPONENT2ColorVARIATION_COMPONENT_2 = actorsEditCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT2ColorVARIATIONListItem.Index);
            int actorsEditCOMPONENT3VARIATION_COMPONENT_3 = actorsEditCOMPONENT3VARIATIONListItem.IndexToItem(actorsEditCOMPONENT3VARIATIONListItem.Index);
            int actorsEditCOMPONENT3ColorVARIATION_COMPONENT_3 = actorsEditCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT3ColorVARIATIONListItem.Index);
            int actorsEditCOMPONENT4VARIATION_COMPONENT_4 = actorsEditCOMPONENT4VARIATIONListItem.IndexToItem(actorsEditCOMPONENT4VARIATIONListItem.Index);
            int actorsEditCOMPONENT4ColorVARIATION_COMPONENT_4 = actorsEditCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT4ColorVARIATIONListItem.Index);
            int actorsEditCOMPONENT5VARIATION_COMPONENT_5 = actorsEditCOMPONENT5VARIATIONListItem.IndexToItem(actorsEditCOMPONENT5VARIATIONListItem.Index);
            int actorsEditCOMPONENT5ColorVARIATION_COMPONENT_5 = actorsEditCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT5ColorVARIATIONListItem.Index);
            // The slot-6 drawable id, which is the value just chosen in the list that raised this
            // event.
            int actorsEditCOMPONENT6VARIATION_COMPONENT_6 = actorsEditCOMPONENT6VARIATIONListItem.IndexToItem(actorsEditCOMPONENT6VARIATIONListItem.Index);
            // The slot-6 texture id from the companion color list. It is read at that list's
            // current position, so the pair tested below is whatever both lists show at this
            // moment.
            int actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6 = actorsEditCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT6ColorVARIATIONListItem.Index);
            int actorsEditCOMPONENT7VARIATION_COMPONENT_7 = actorsEditCOMPONENT7VARIATIONListItem.IndexToItem(actorsEditCOMPONENT7VARIATIONListItem.Index);
            int actorsEditCOMPONENT7ColorVARIATION_COMPONENT_7 = actorsEditCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT7ColorVARIATIONListItem.Index);
            int actorsEditCOMPONENT8VARIATION_COMPONENT_8 = actorsEditCOMPONENT8VARIATIONListItem.IndexToItem(actorsEditCOMPONENT8VARIATIONListItem.Index);
            int actorsEditCOMPONENT8ColorVARIATION_COMPONENT_8 = actorsEditCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT8ColorVARIATIONListItem.Index);
            int actorsEditCOMPONENT9VARIATION_COMPONENT_9 = actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index);
            int actorsEditCOMPONENT9ColorVARIATION_COMPONENT_9 = actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index);
            int actorsEditCOMPONENT10VARIATION_COMPONENT_10 = actorsEditCOMPONENT10VARIATIONListItem.IndexToItem(actorsEditCOMPONENT10VARIATIONListItem.Index);
            int actorsEditCOMPONENT10ColorVARIATION_COMPONENT_10 = actorsEditCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT10ColorVARIATIONListItem.Index);
            int actorsEditCOMPONENT11VARIATION_COMPONENT_11 = actorsEditCOMPONENT11VARIATIONListItem.IndexToItem(actorsEditCOMPONENT11VARIATIONListItem.Index);
            int actorsEditCOMPONENT11ColorVARIATION_COMPONENT_11 = actorsEditCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT11ColorVARIATIONListItem.Index);

            // Branch for ped list 0. The check currpedid <= Count - 1 keeps the indexer inside the
            // list. With 4 actors, Count - 1 is 3, so ids 0 to 3 pass and 4 skips the block. An
            // empty list gives -1, so no id of 0 or more passes.
            if (currpedmodel == 0 && currpedid <= my_peds0.Count - 1)
            {
                // Asks the game whether component 6 accepts this drawable and texture on this ped.
                // The arguments are the same ones the set call uses, trailing 2 included, so the
                // check and the write cover the same combination.
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds0[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2))
                {
                    // Runs only after validation passes. An invalid pair is never written, so the
                    // ped keeps its previous slot-6 appearance.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds0[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2);
                    // ~g~ colors the description text green in the game's text formatting. Both
                    // items get the same text, so the status shows whichever of the two is
                    // highlighted.
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    // For a rejected pair the ped is left unchanged and both items show red Not
                    // Available. The list selection stays where the user put it, so the menu can
                    // show a value the ped is not wearing.
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Same test and write for ped list 1. Each branch compares currpedmodel with a
            // different constant, so at most one of these twenty blocks runs per event, even
            // though they are separate if statements.
            if (currpedmodel == 1 && currpedid <= my_peds1.Count - 1)
            {
                // The same slot-6 pair is checked against the ped from my_peds1, so one pair can
                // be valid for one actor and invalid for another.
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds1[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2))
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds1[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2);
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Branch for ped list 2, bounded by my_peds2.Count. Without this check, a stale
            // currpedid left over from a longer list would reach the indexer below.
            if (currpedmodel == 2 && currpedid <= my_peds2.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds2[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2))
                {
                    // The write for list 2 keeps the same argument order as the check above: ped,
                    // slot, drawable, texture, then 2.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds2[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2);
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Branch for ped list 3. For example, a selection value of 3 with position 2 and five
            // actors in my_peds3 gives 2 <= 4, so my_peds3[2] is tested. With only two actors it
            // gives 2 <= 1, and the block is skipped.
            if (currpedmodel == 3 && currpedid <= my_peds3.Count - 1)
            {
                // The result of this test alone decides both the write and the description text,
                // so the labels always reflect the last pair tried on this ped.
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds3[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2))
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds3[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2);
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Branch for ped list 4. The same bound rule applies: the highest usable position is
            // one less than my_peds4.Count.
            if (currpedmodel == 4 && currpedid <= my_peds4.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds4[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2))
                {
                    // Applies the slot-6 pair to the list-4 ped after the validity test succeeds.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds4[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2);
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Branch for ped list 5. If no branch matches, the descriptions keep whatever text an
            // earlier event left there.
            if (currpedmodel == 5 && currpedid <= my_peds5.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds5[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2))
                {
                    // Writes to my_peds5 at the checked position, and only on a valid pair.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds5[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2);
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Branch for ped list 6. The 6 here is the list number. The separate literal 6 in the
            // native calls is the component slot.
            if (currpedmodel == 6 && currpedid <= my_peds6.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds6[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2))
                {
                    // The slot number stays 6 in every branch, whichever ped list is chosen,
                    // because this handler serves only the slot-6 list.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds6[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2);
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Branch for ped list 7, guarded by my_peds7.Count in the same way as the others.
            if (currpedmodel == 7 && currpedid <= my_peds7.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds7[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2))
                {
                    // The list-7 ped receives the drawable and texture only when the check above
                    // returned true.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds7[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2);
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Branch for ped list 8. A position equal to Count is rejected: with 8 actors,
            // position 8 fails 8 <= 7.
            if (currpedmodel == 8 && currpedid <= my_peds8.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds8[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2))
                {
                    // Writes the validated slot-6 pair to the list-8 ped.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds8[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2);
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Branch for ped list 9, checked against my_peds9.Count before my_peds9[currpedid] is
            // read.
            if (currpedmodel == 9 && currpedid <= my_peds9.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds9[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2))
                {
                    // Applies the pair to the list-9 ped. The descriptions that follow record
                    // success.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds9[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2);
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Branch for ped list 10. A selection value of 10 sends the lookup here, and position
            // 0 passes as long as the list holds at least one actor.
            if (currpedmodel == 10 && currpedid <= my_peds10.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds10[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2))
                {
                    // The write for list 10 mirrors the validity call exactly, so what is applied
                    // matches what was tested.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds10[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2);
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Branch for ped list 11, bounded by my_peds11.Count.
            if (currpedmodel == 11 && currpedid <= my_peds11.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds11[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2))
                {
                    // Applies the slot-6 pair to the list-11 ped after the check passes.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds11[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2);
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Branch for ped list 12. Any currpedid above my_peds12.Count - 1 leaves the ped and
            // the descriptions untouched.
            if (currpedmodel == 12 && currpedid <= my_peds12.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds12[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2))
                {
                    // Writes the validated pair to the list-12 ped.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds12[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2);
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Branch for ped list 13, using the same check-then-set order so that an invalid pair
            // never reaches the ped.
            if (currpedmodel == 13 && currpedid <= my_peds13.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds13[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2))
                {
                    // Applies the pair to the list-13 ped.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds13[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2);
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Branch for ped list 14. Both descriptions are rewritten on every pass through here,
            // whether the result is valid or not.
            if (currpedmodel == 14 && currpedid <= my_peds14.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds14[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2))
                {
                    // Writes the validated pair to the list-14 ped.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds14[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2);
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Branch for ped list 15, guarded by my_peds15.Count.
            if (currpedmodel == 15 && currpedid <= my_peds15.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds15[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2))
                {
                    // Applies the pair to the list-15 ped once it is confirmed valid.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds15[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2);
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Branch for ped list 16. With 3 actors, positions 0 to 2 reach the native calls.
            if (currpedmodel == 16 && currpedid <= my_peds16.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds16[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2))
                {
                    // Writes the validated pair to the list-16 ped.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds16[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2);
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Branch for ped list 17, bounded the same way by my_peds17.Count.
            if (currpedmodel == 17 && currpedid <= my_peds17.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds17[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2))
                {
                    // Applies the pair to the list-17 ped after the check passes.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds17[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2);
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Branch for ped list 18, guarded by my_peds18.Count.
            if (currpedmodel == 18 && currpedid <= my_peds18.Count - 1)
            {
                if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds18[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2))
                {
                    // Writes the validated pair to the list-18 ped.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds18[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2);
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Last branch, for ped list 19. A selection value of 20 or more, or below 0, matches
            // no branch, and the method ends with the ped and the descriptions unchanged.
            if (currpedmodel == 19 && currpedid <= my_peds19.Count - 1)
            {
                // The validity result is stored in nocomp6 before it is tested. Here true means
                // the pair is valid and leads to the set call, the same as in the other branches.
                bool nocomp6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds19[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2);
                if (nocomp6)
                {
                    // Applies the pair to the list-19 ped only when nocomp6 is true.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds19[currpedid], 6, actorsEditCOMPONENT6VARIATION_COMPONENT_6, actorsEditCOMPONENT6ColorVARIATION_COMPONENT_6, 2);
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    // When nocomp6 is false the list-19 ped is not touched, and both items are
                    // marked red Not Available.
                    actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
        }
    }
}
