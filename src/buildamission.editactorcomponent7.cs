/*
 * Applies the drawable and texture chosen in the component-7 menu lists to one ped, but only after
 * asking the game whether that pair is valid for the ped. Control enters through
 * OnEditActorComponent7ListChange, which acts only when the sender is DeleteActorsMenu and the
 * changed item is the component-7 drawable list. Two selector list items, fields of the partial
 * class, pick which of the twenty ped lists (my_peds0 through my_peds19) to use and which ped
 * inside it. The outcome is written as a green or red description on both component-7 list items,
 * so the menu shows the result of the last check made.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using GTA;
using GTA.Math;
using GTA.Native;

using NativeUI;


public partial class buildamission : Script
{
    /// <summary>
    /// Reads every value it needs through IndexToItem on each menu item's current Index, so it
    /// works from the state the menu shows at the moment of the call. It returns nothing. Its only
    /// effects are a native call on the chosen ped and the Description text of the two component-7
    /// list items. When no branch below matches, both descriptions keep whatever text an earlier
    /// call left.
    /// </summary>
    public void OnEditActorComponent7ListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // The handler is gated on the sender, so list changes raised by any other menu pass
        // through without effect.
        if (sender == DeleteActorsMenu)
        {
            // Only a change of the component-7 drawable list gets past this check. Moving the
            // component-7 texture list does not enter this branch, so in this handler a new
            // texture choice is read only when the drawable list changes.
            if (list == actorsEditCOMPONENT7VARIATIONListItem)
            {
                // IndexToItem turns the selector's current position into its stored item, used
                // here as an int. That value picks one of the twenty ped lists, 0 for my_peds0
                // through 19 for my_peds19, and any other value matches no branch below.
                int actor_index = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
                // Position of the ped inside the chosen list. Each block below checks it against
                // that list's Count before any element is read.
                int actor_theModelObject = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);

                actorsEditCOMPONENT0VARIATIONListItem.IndexToItem(actorsEditCOMPONENT0VARIATIONListItem.Index);
                actorsEditCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT0ColorVARIATIONListItem.Index);
                actorsEditCOMPONENT1VARIATIONListItem.IndexToItem(actorsEditCOMPONENT1VARIATIONListItem.Index);
                actorsEditCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT1ColorVARIATIONListItem.Index);
                actorsEditCOMPONENT2VARIATIONListItem.IndexToItem(actorsEditCOMPONENT2VARIATIONListItem.Index);
                actorsEditCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT2ColorVARIATIONListItem.Index);
                actorsEditCOMPONENT3VARIATIONListItem.IndexToItem(actorsEditCOMPONENT3VARIATIONListItem.Index);
                actorsEditCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT3ColorVARIATIONListItem.Index);
                actorsEditCOMPONENT4VARIATIONListItem.IndexToItem(actorsEditCOMPONENT4VARIATIONListItem.Index);
                actorsEditCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT4ColorVARIATIONListItem.Index);
                actorsEditCOMPONENT5VARIATIONListItem.IndexToItem(actorsEditCOMPONENT5VARIATIONListItem.Index);
                actorsEditCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT5ColorVARIATIONListItem.Index);
                actorsEditCOMPONENT6VARIATIONListItem.IndexToItem(actorsEditCOMPONENT6VARIATIONListItem.Index);
                actorsEditCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT6ColorVARIATIONListItem.Index);
                // The slot-7 drawable id is the item held at the list's current position. It is
                // passed together with the texture id from the next line, so the check and the set
                // calls always receive the same pair.
                int newvar7drawid = actorsEditCOMPONENT7VARIATIONListItem.IndexToItem(actorsEditCOMPONENT7VARIATIONListItem.Index);
                // The texture id comes from the companion colour list for the same slot and
                // reflects whatever selection the user last left there.
                int newvar7textureid = actorsEditCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT7ColorVARIATIONListItem.Index);
                actorsEditCOMPONENT8VARIATIONListItem.IndexToItem(actorsEditCOMPONENT8VARIATIONListItem.Index);
                actorsEditCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT8ColorVARIATIONListItem.Index);
                actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index);
                actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index);
                actorsEditCOMPONENT10VARIATIONListItem.IndexToItem(actorsEditCOMPONENT10VARIATIONListItem.Index);
                actorsEditCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT10ColorVARIATIONListItem.Index);
                actorsEditCOMPONENT11VARIATIONListItem.IndexToItem(actorsEditCOMPONENT11VARIATIONListItem.Index);
                actorsEditCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT11ColorVARIATIONListItem.Index);
                
                // Each block runs only when actor_index equals its constant and the ped position
                // lies inside that list. Count - 1 is the last valid index: with my_peds0.Count of
                // 3, position 2 passes and 3 fails. With an empty list the bound is -1, so every
                // non-negative position fails and the descriptions stay untouched. Because
                // actor_index is a fixed local compared against twenty distinct constants, at most
                // one block runs per call.
                if (actor_index == 0 & actor_theModelObject <= my_peds0.Count - 1)
                {
                    // Asks the game whether drawable newvar7drawid with texture newvar7textureid
                    // exists in slot 7 for this ped. The set call below uses the same slot, ids
                    // and final argument, so a pair that passes the check is exactly the pair
                    // applied.
                    bool actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid = Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds0[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                    // Gating the set call on this result leaves the ped's slot-7 component
                    // untouched when the game reports the pair as invalid.
                    if (actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid)
                    {
                        // Applies the pair to my_peds0[actor_theModelObject], the same element the
                        // check used.
                        Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds0[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                        // ~g~ is a colour token in the game's text formatting, so the text renders
                        // green. Both list items receive it, so the status shows whichever of the
                        // two is highlighted.
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        // On rejection the ped keeps its previous component, and ~r~ shows the
                        // message in red on both lists. The list selections stay as the user chose
                        // them, so the menu can display a pair the ped is not wearing.
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }

                // Same logic for actor_index 1 against my_peds1. For example, position 0 needs
                // my_peds1.Count of at least 1, because 0 <= Count - 1 holds only when Count >= 1.
                if (actor_index == 1 & actor_theModelObject <= my_peds1.Count - 1)
                {
                    bool actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid = Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds1[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                    if (actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid)
                    {
                        Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds1[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }

                // actor_index 2 routes to my_peds2. A position equal to the list's Count fails the
                // bound: position 4 with Count 4 gives 4 <= 3, which is false, so the block is
                // skipped.
                if (actor_index == 2 & actor_theModelObject <= my_peds2.Count - 1)
                {
                    bool actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid = Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds2[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                    if (actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid)
                    {
                        Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds2[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }

                // actor_index 3 uses my_peds3. With position 1 and Count 2 the test is 1 <= 1, so
                // my_peds3[1] is checked and, if valid, changed.
                if (actor_index == 3 & actor_theModelObject <= my_peds3.Count - 1)
                {
                    bool actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid = Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds3[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                    if (actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid)
                    {
                        Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds3[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }

                // actor_index 4 maps to my_peds4. The bound is read from this list alone, so a
                // position that is valid for another group can still fail here.
                if (actor_index == 4 & actor_theModelObject <= my_peds4.Count - 1)
                {
                    bool actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid = Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds4[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                    if (actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid)
                    {
                        Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds4[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }

                // actor_index 5 uses my_peds5. The check and set calls below each index the list
                // again, and nothing in this block modifies the list between them.
                if (actor_index == 5 & actor_theModelObject <= my_peds5.Count - 1)
                {
                    bool actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid = Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds5[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                    if (actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid)
                    {
                        Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds5[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }

                // actor_index 6 selects my_peds6. Whenever this block runs, its else branch
                // replaces any earlier green text, so the descriptions reflect the most recent
                // pair tested for the selected ped.
                if (actor_index == 6 & actor_theModelObject <= my_peds6.Count - 1)
                {
                    bool actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid = Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds6[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                    if (actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid)
                    {
                        Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds6[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }

                // actor_index 7 selects my_peds7. The slot argument 7 in the native calls is the
                // component number and is unrelated to this actor_index value, even though both
                // are 7 here.
                if (actor_index == 7 & actor_theModelObject <= my_peds7.Count - 1)
                {
                    bool actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid = Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds7[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                    if (actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid)
                    {
                        Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds7[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }

                // actor_index 8 selects my_peds8. As in every block, the description change is the
                // only feedback the user gets, since the method returns nothing.
                if (actor_index == 8 & actor_theModelObject <= my_peds8.Count - 1)
                {
                    bool actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid = Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds8[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                    if (actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid)
                    {
                        Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds8[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }

                // actor_index 9 selects my_peds9. Position 0 in a one-element list passes, because
                // the test becomes 0 <= 0.
                if (actor_index == 9 & actor_theModelObject <= my_peds9.Count - 1)
                {
                    bool actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid = Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds9[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                    if (actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid)
                    {
                        Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds9[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }

                // actor_index 10 selects my_peds10. When editing this pattern, the constant, the
                // list in the bound test and the list in both native calls must name the same
                // group; otherwise the bound check guards one list while another is indexed.
                if (actor_index == 10 & actor_theModelObject <= my_peds10.Count - 1)
                {
                    bool actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid = Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds10[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                    if (actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid)
                    {
                        Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds10[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }

                // actor_index 11 selects my_peds11. Position 5 with Count 5 fails, because the
                // last valid index is 4.
                if (actor_index == 11 & actor_theModelObject <= my_peds11.Count - 1)
                {
                    bool actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid = Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds11[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                    if (actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid)
                    {
                        Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds11[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }

                // actor_index 12 selects my_peds12. When the selector reads 12, this is the only
                // one of the twenty branches that can fire.
                if (actor_index == 12 & actor_theModelObject <= my_peds12.Count - 1)
                {
                    bool actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid = Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds12[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                    if (actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid)
                    {
                        Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds12[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }

                // actor_index 13 selects my_peds13. The validity result is kept in a local, so the
                // native is queried once per change and the branch and the set call act on the
                // same answer.
                if (actor_index == 13 & actor_theModelObject <= my_peds13.Count - 1)
                {
                    bool actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid = Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds13[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                    if (actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid)
                    {
                        Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds13[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }

                // actor_index 14 selects my_peds14. With Count 10, positions 0 through 9 pass the
                // bound.
                if (actor_index == 14 & actor_theModelObject <= my_peds14.Count - 1)
                {
                    bool actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid = Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds14[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                    if (actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid)
                    {
                        Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds14[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }

                // actor_index 15 selects my_peds15. Each branch sets both descriptions to the same
                // text, so the two component-7 items always agree after this block runs.
                if (actor_index == 15 & actor_theModelObject <= my_peds15.Count - 1)
                {
                    bool actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid = Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds15[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                    if (actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid)
                    {
                        Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds15[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }

                // actor_index 16 selects my_peds16. A rejected pair leaves the earlier component
                // on the ped, so only a later valid pair can change it.
                if (actor_index == 16 & actor_theModelObject <= my_peds16.Count - 1)
                {
                    bool actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid = Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds16[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                    if (actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid)
                    {
                        Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds16[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }

                // actor_index 17 selects my_peds17. The check and the set read the same element,
                // because actor_theModelObject is not modified between them.
                if (actor_index == 17 & actor_theModelObject <= my_peds17.Count - 1)
                {
                    bool actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid = Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds17[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                    if (actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid)
                    {
                        Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds17[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }

                // actor_index 18 selects my_peds18. With an empty list the bound is -1, so this
                // block is skipped for any non-negative position.
                if (actor_index == 18 & actor_theModelObject <= my_peds18.Count - 1)
                {
                    bool actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid = Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds18[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                    if (actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid)
                    {
                        Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds18[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }

                // actor_index 19 selects my_peds19, the last of the twenty groups. A selector
                // value of 20 or more, or below 0, matches none of the blocks.
                if (actor_index == 19 & actor_theModelObject <= my_peds19.Count - 1)
                {
                    bool actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid = Function.Call<bool>(GTA.Native.Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds19[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                    if (actorsEditCOMPONENT7VARIATIONdrawableVariationIsValid)
                    {
                        // Applies the pair to my_peds19[actor_theModelObject], using the texture
                        // id tested in the check just above.
                        Function.Call(GTA.Native.Hash.SET_PED_COMPONENT_VARIATION, my_peds19[actor_theModelObject], 7, newvar7drawid, newvar7textureid, 2);
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }
            }
        }
    }
}
