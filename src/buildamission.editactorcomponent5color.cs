/*
 * Reacts to a change in the component-5 colour list of the actor editing menu. It reads the chosen
 * actor group and actor index from two other lists, then reads the component-5 drawable and colour
 * values, and asks the game whether that pair is valid for the selected ped. A valid pair is
 * applied to the ped at once, and both component-5 rows are marked green as available. An invalid
 * pair leaves the ped unchanged and marks both rows red. The group number picks one of twenty ped
 * lists, my_peds0 to my_peds19, which this partial class shares with its other parts; nothing here
 * adds to or removes from them.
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
        #region ActorsChageCOMPONENTVARIATIONS
        /// <summary>
        /// Runs its work only when both the menu and the changed item match; any other menu or list
        /// returns without effect. Its inputs come from the current positions of several list
        /// items, so the values used are whatever those lists show when the change fires. The
        /// result is a side effect on one ped and on two item descriptions, and nothing is
        /// returned.
        /// </summary>
        public void OnEditActorComponent5ColorListChange(UIMenu sender, UIMenuListItem list, int index)
        {
            // The reference comparison ties the handler to the DeleteActorsMenu instance, so the
            // component rows must live in that menu for the rest to run.
            if (sender == DeleteActorsMenu)
            {
                // Only the component-5 colour row triggers the update here; a change on the
                // component-5 drawable row does not enter this block.
                if (list == actorsEditCOMPONENT5ColorVARIATIONListItem)
                {

                    string weapon = actorsWeponListItem.IndexToItem(actorsWeponListItem.Index).ToString();
                    string variation = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();

                    // IndexToItem turns the group list's current position into the value stored
                    // there, and that value is compared with 0 to 19 below. The group list must
                    // therefore hold those integers; a value outside that range matches no branch,
                    // and the handler does nothing.
                    int type = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
                    // sel is the position of the actor inside the chosen group's list, taken from
                    // the stored item value. Each branch checks it against that list's size before
                    // indexing.
                    int sel = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
                    // dr through eb read the drawable and colour rows for component slots 0 to 11
                    // in pairs, drawable first and colour second; the slot-5 pair, dm and dn, is
                    // what feeds the native calls below.
                    int dr = actorsEditCOMPONENT0VARIATIONListItem.IndexToItem(actorsEditCOMPONENT0VARIATIONListItem.Index);
                    int dd = actorsEditCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT0ColorVARIATIONListItem.Index);
                    int de = actorsEditCOMPONENT1VARIATIONListItem.IndexToItem(actorsEditCOMPONENT1VARIATIONListItem.Index);
                    int df = actorsEditCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT1ColorVARIATIONListItem.Index);
                    int dg = actorsEditCOMPONENT2VARIATIONListItem.IndexToItem(actorsEditCOMPONENT2VARIATIONListItem.Index);
                    int dh = actorsEditCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT2ColorVARIATIONListItem.Index);
                    int di = actorsEditCOMPONENT3VARIATIONListItem.IndexToItem(actorsEditCOMPONENT3VARIATIONListItem.Index);
                    int dj = actorsEditCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT3ColorVARIATIONListItem.Index);
                    int dk = actorsEditCOMPONENT4VARIATIONListItem.IndexToItem(actorsEditCOMPONENT4VARIATIONListItem.Index);
                    int dl = actorsEditCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT4ColorVARIATIONListItem.Index);
                    // dm is the drawable number for component slot 5, read from the matching
                    // drawable row; it is paired with the colour value below in every native call.
                    int dm = actorsEditCOMPONENT5VARIATIONListItem.IndexToItem(actorsEditCOMPONENT5VARIATIONListItem.Index);
                    // dn is the colour number from the row whose change fired this handler, so it
                    // always reflects the value the user just picked.
                    int dn = actorsEditCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT5ColorVARIATIONListItem.Index);
                    int dp = actorsEditCOMPONENT6VARIATIONListItem.IndexToItem(actorsEditCOMPONENT6VARIATIONListItem.Index);
                    int dq = actorsEditCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT6ColorVARIATIONListItem.Index);
                    int ds = actorsEditCOMPONENT7VARIATIONListItem.IndexToItem(actorsEditCOMPONENT7VARIATIONListItem.Index);
                    int dt = actorsEditCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT7ColorVARIATIONListItem.Index);
                    int du = actorsEditCOMPONENT8VARIATIONListItem.IndexToItem(actorsEditCOMPONENT8VARIATIONListItem.Index);
                    int dv = actorsEditCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT8ColorVARIATIONListItem.Index);
                    int dw = actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index);
                    int dx = actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index);
                    int dy = actorsEditCOMPONENT10VARIATIONListItem.IndexToItem(actorsEditCOMPONENT10VARIATIONListItem.Index);
                    int dz = actorsEditCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT10ColorVARIATIONListItem.Index);
                    int ea = actorsEditCOMPONENT11VARIATIONListItem.IndexToItem(actorsEditCOMPONENT11VARIATIONListItem.Index);
                    int eb = actorsEditCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT11ColorVARIATIONListItem.Index);



                    // sel <= Count - 1 is the same test as sel < Count. For example, with three
                    // peds in my_peds0, Count - 1 is 2, so sel 0, 1 or 2 passes and sel 3 skips
                    // the branch. With an empty list, Count - 1 is -1 and no non-negative sel
                    // passes. A skipped branch leaves the descriptions as they were.
                    if (type == 0 && sel <= my_peds0.Count - 1)
                    {
                        // The game is asked first whether slot 5 accepts drawable dm with colour
                        // dn on this ped, so an unaccepted pair is never sent to
                        // SET_PED_COMPONENT_VARIATION. The same arguments go to both calls, so the
                        // check and the change describe the same piece.
                        bool RT1V0 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds0[sel], 5, dm, dn, 2);
                        if (RT1V0)
                        {
                            // The change is applied directly to the live ped, so the user sees it
                            // in the world as soon as the colour list moves.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds0[sel], 5, dm, dn, 2);
                            // The ~g~ prefix is the game's text colour code for green. Both rows
                            // get the same text because validity depends on the pair, not on
                            // either value alone.
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                        }
                        else
                        {
                            // On failure the ped keeps whatever variation it already had, and ~r~
                            // shows the notice in red on both rows, telling the user to pick
                            // another drawable or colour.
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }

                    // Group 1 uses my_peds1 with the same bounds check; since type holds a single
                    // value, at most one of these twenty branches runs per call.
                    if (type == 1 && sel <= my_peds1.Count - 1)
                    {

                        // Each branch repeats the validate-then-apply sequence on its own list, so
                        // a change to the component slot or arguments has to be made in every
                        // branch to keep the groups consistent.
                        bool RT2ZERO = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds1[sel], 5, dm, dn, 2);
                        if (RT2ZERO)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds1[sel], 5, dm, dn, 2);
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                        }
                        else
                        {
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                    // For example, with type 2 and sel 1, the ped checked and changed is
                    // my_peds2[1], provided my_peds2 holds at least two entries.
                    if (type == 2 && sel <= my_peds2.Count - 1)
                    {

                        bool RT3ZERO = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds2[sel], 5, dm, dn, 2);
                        if (RT3ZERO)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds2[sel], 5, dm, dn, 2);
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                        }
                        else
                        {
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }

                    // Group 3 maps to my_peds3; if that list has fewer than sel + 1 entries, both
                    // rows keep their previous description, which may still reflect an earlier
                    // ped.
                    if (type == 3 && sel <= my_peds3.Count - 1)
                    {

                        bool RT4ZERO = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds3[sel], 5, dm, dn, 2);
                        if (RT4ZERO)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds3[sel], 5, dm, dn, 2);
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                        }
                        else
                        {
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }




                    // Group 4 maps to my_peds4 under the same rule: sel must be below
                    // my_peds4.Count.
                    if (type == 4 && sel <= my_peds4.Count - 1)
                    {

                        bool RT5ZERO = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds4[sel], 5, dm, dn, 2);
                        // A true result leads to the change being applied; false leaves
                        // my_peds4[sel] untouched and only updates the description text.
                        if (RT5ZERO)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds4[sel], 5, dm, dn, 2);
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                        }
                        else
                        {
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                    // The group number 5 here selects the list my_peds5 and is unrelated to the
                    // literal 5 in the native calls, which is the component slot.
                    if (type == 5 && sel <= my_peds5.Count - 1)
                    {

                        bool RT6ZERO = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds5[sel], 5, dm, dn, 2);
                        if (RT6ZERO)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds5[sel], 5, dm, dn, 2);
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                        }
                        else
                        {
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }


                    // Group 6 maps to my_peds6; the validity result is kept in a local that lives
                    // only inside this branch.
                    if (type == 6 && sel <= my_peds6.Count - 1)
                    {

                        bool RT7ZERO = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds6[sel], 5, dm, dn, 2);
                        if (RT7ZERO)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds6[sel], 5, dm, dn, 2);
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                        }
                        else
                        {
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }


                    // Group 7 maps to my_peds7. The descriptions written here are the same strings
                    // as in every other branch, so the rows do not show which group was edited.
                    if (type == 7 && sel <= my_peds7.Count - 1)
                    {

                        bool RT8ZERO = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds7[sel], 5, dm, dn, 2);
                        if (RT8ZERO)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds7[sel], 5, dm, dn, 2);
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                        }
                        else
                        {
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }


                    // Group 8 maps to my_peds8. For example, with my_peds8.Count equal to 1, only
                    // sel 0 reaches the native calls.
                    if (type == 8 && sel <= my_peds8.Count - 1)
                    {

                        bool RT9ZERO = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds8[sel], 5, dm, dn, 2);
                        if (RT9ZERO)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds8[sel], 5, dm, dn, 2);
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                        }
                        else
                        {
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }

                    // Group 9 maps to my_peds9. The check runs on every colour change, so
                    // scrolling through colours queries the game again at each step.
                    if (type == 9 && sel <= my_peds9.Count - 1)
                    {

                        bool RT10ZERO = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds9[sel], 5, dm, dn, 2);
                        if (RT10ZERO)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds9[sel], 5, dm, dn, 2);
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                        }
                        else
                        {
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                    // Group 10 maps to my_peds10. The test uses the list's Count at the moment of
                    // the change, so peds added or removed elsewhere are reflected right away.
                    if (type == 10 && sel <= my_peds10.Count - 1)
                    {

                        bool RT11ZERO = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds10[sel], 5, dm, dn, 2);
                        if (RT11ZERO)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds10[sel], 5, dm, dn, 2);
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                        }
                        else
                        {
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }

                    // Group 11 maps to my_peds11 with the same bounds and validation pattern.
                    if (type == 11 && sel <= my_peds11.Count - 1)
                    {

                        bool RT12ZERO = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds11[sel], 5, dm, dn, 2);
                        if (RT12ZERO)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds11[sel], 5, dm, dn, 2);
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                        }
                        else
                        {
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }

                    // Group 12 maps to my_peds12; the ped object at that index is passed straight
                    // to both natives as their first argument.
                    if (type == 12 && sel <= my_peds12.Count - 1)
                    {

                        bool RT13ZERO = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds12[sel], 5, dm, dn, 2);
                        if (RT13ZERO)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds12[sel], 5, dm, dn, 2);
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                        }
                        else
                        {
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }

                    // Group 13 maps to my_peds13; with type 13 and sel 0, the first ped of that
                    // list is tested.
                    if (type == 13 && sel <= my_peds13.Count - 1)
                    {

                        bool RT14ZERO = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds13[sel], 5, dm, dn, 2);
                        if (RT14ZERO)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds13[sel], 5, dm, dn, 2);
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                        }
                        else
                        {
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }

                    // Group 14 maps to my_peds14; a valid pair both changes the ped and overwrites
                    // any earlier red notice with the green one.
                    if (type == 14 && sel <= my_peds14.Count - 1)
                    {

                        bool RT15ZERO = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds14[sel], 5, dm, dn, 2);
                        if (RT15ZERO)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds14[sel], 5, dm, dn, 2);
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                        }
                        else
                        {
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }

                    // Group 15 maps to my_peds15 and follows the same order: validate, then apply,
                    // then describe.
                    if (type == 15 && sel <= my_peds15.Count - 1)
                    {

                        bool RT16ZERO = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds15[sel], 5, dm, dn, 2);
                        if (RT16ZERO)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds15[sel], 5, dm, dn, 2);
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                        }
                        else
                        {
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }

                    // Group 16 maps to my_peds16, again guarded so that sel must be smaller than
                    // the list's Count.
                    if (type == 16 && sel <= my_peds16.Count - 1)
                    {

                        bool RT17ZERO = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds16[sel], 5, dm, dn, 2);
                        if (RT17ZERO)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds16[sel], 5, dm, dn, 2);
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                        }
                        else
                        {
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }

                    // Group 17 maps to my_peds17; the description update is the only feedback the
                    // user gets about an invalid choice.
                    if (type == 17 && sel <= my_peds17.Count - 1)
                    {

                        bool RT18ZERO = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds17[sel], 5, dm, dn, 2);
                        if (RT18ZERO)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds17[sel], 5, dm, dn, 2);
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                        }
                        else
                        {
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }

                    // Group 18 maps to my_peds18. A group number above 19 falls through every
                    // test, so a new group would need its own branch and list like this one.
                    if (type == 18 && sel <= my_peds18.Count - 1)
                    {

                        bool RT19 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds18[sel], 5, dm, dn, 2);
                        if (RT19)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds18[sel], 5, dm, dn, 2);
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                        }
                        else
                        {
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }

                    // Group 19 maps to my_peds19, the last list handled; after this branch the
                    // method ends with no further work.
                    if (type == 19 && sel <= my_peds19.Count - 1)
                    {

                        bool RT20 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds19[sel], 5, dm, dn, 2);
                        if (RT20)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds19[sel], 5, dm, dn, 2);
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";

                        }
                        else
                        {
                            actorsEditCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }




                }

            }
        }
            #endregion
    }
