/*
 * Applies a chosen drawable and texture to component slot 3 of one placed actor when its list item
 * in the actors menu changes, and shows on the menu whether that choice is allowed. Two of the
 * menu's list items pick the actor: the first chooses one of twenty ped lists (my_peds0 to
 * my_peds19), and the second gives the index within that list. Two more give the drawable and
 * texture values. The game is asked whether the combination is valid before anything is applied,
 * so invalid choices leave the ped unchanged and only update the descriptions.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using GTA;
using GTA.Native;
using NativeUI;


using static GTA.Native.Function;
using static GTA.Native.Hash;

public partial class buildamission : Script
{
    /// <summary>
    /// Handles a list change from NativeUI and does work only for the component-3 drawable list on
    /// DeleteActorsMenu; every other sender or list item falls through with no effect. It reads the
    /// current values of several list items rather than using the index argument, so the result
    /// depends on what those lists show at the moment of the change.
    /// </summary>
    public void OnEditActorComponent3ListChange(UIMenu sender, UIMenuListItem list, int index) {
        // Both checks are needed because the handler can receive changes from other menus or list
        // items. Only the drawable list is matched here, so moving the texture list alone does not
        // call this method.
        if (sender == DeleteActorsMenu && list == actorsEditCOMPONENT3VARIATIONListItem) {
            // a selects which my_pedsN list is used; it is compared against 0 to 19 below, and any
            // other value matches no branch, so nothing happens.
            var a = (int)ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
            // b is the position of the actor inside the selected list; each branch bounds-checks
            // it against that list's Count before indexing.
            var b = (int)ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
            // e is the drawable number passed as the third native argument for slot 3.
            var e = (int)actorsEditCOMPONENT3VARIATIONListItem.IndexToItem(actorsEditCOMPONENT3VARIATIONListItem.Index);
            // f is the texture number read from the companion color list, so the texture applied
            // is whatever that list currently shows.
            var f = (int)actorsEditCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT3ColorVARIATIONListItem.Index);

            var test1 = (int)actorsEditCOMPONENT0VARIATIONListItem.IndexToItem(actorsEditCOMPONENT0VARIATIONListItem.Index);
            var test2 = (int)actorsEditCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT0ColorVARIATIONListItem.Index);
            
            var test3 = (int)actorsEditCOMPONENT1VARIATIONListItem.IndexToItem(actorsEditCOMPONENT1VARIATIONListItem.Index);
            var test4 = (int)actorsEditCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT1ColorVARIATIONListItem.Index);

            var test5 = (int)actorsEditCOMPONENT2VARIATIONListItem.IndexToItem(actorsEditCOMPONENT2VARIATIONListItem.Index);
            var test6 = (int)actorsEditCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT2ColorVARIATIONListItem.Index);

            var test7 = (int)actorsEditCOMPONENT4VARIATIONListItem.IndexToItem(actorsEditCOMPONENT4VARIATIONListItem.Index);
            var test8 = (int)actorsEditCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT4ColorVARIATIONListItem.Index);

            var test9 = (int)actorsEditCOMPONENT5VARIATIONListItem.IndexToItem(actorsEditCOMPONENT5VARIATIONListItem.Index);
            var test10 = (int)actorsEditCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT5ColorVARIATIONListItem.Index);

            var test11 = (int)actorsEditCOMPONENT6VARIATIONListItem.IndexToItem(actorsEditCOMPONENT6VARIATIONListItem.Index);
            var test12 = (int)actorsEditCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT6ColorVARIATIONListItem.Index);

            var test13 = (int)actorsEditCOMPONENT7VARIATIONListItem.IndexToItem(actorsEditCOMPONENT7VARIATIONListItem.Index);
            var test14 = (int)actorsEditCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT7ColorVARIATIONListItem.Index);

            var test15 = (int)actorsEditCOMPONENT8VARIATIONListItem.IndexToItem(actorsEditCOMPONENT8VARIATIONListItem.Index);
            var test16 = (int)actorsEditCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT8ColorVARIATIONListItem.Index);

            var test17 = (int)actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index);
            var test18 = (int)actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index);

            var test19 = (int)actorsEditCOMPONENT10VARIATIONListItem.IndexToItem(actorsEditCOMPONENT10VARIATIONListItem.Index);
            var test20 = (int)actorsEditCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT10ColorVARIATIONListItem.Index);

            var test21 = (int)actorsEditCOMPONENT11VARIATIONListItem.IndexToItem(actorsEditCOMPONENT11VARIATIONListItem.Index);
            var test22 = (int)actorsEditCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT11ColorVARIATIONListItem.Index);

            
            // Branch for list 0. The test b <= Count - 1 keeps the index inside the list; for
            // example, with three peds Count - 1 is 2, so b = 2 passes and b = 3 is skipped. An
            // empty list gives -1, so no b of 0 or more passes.
            if (a == 0 && b <= my_peds0.Count - 1) {
                // Asks the game whether drawable e with texture f exists for slot 3 on this ped
                // model; the same arguments are used in the set call so the check and the change
                // agree.
                bool veh_exist = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds0[b], 3, e, f, 2);
                if (veh_exist) {
                    // Only reached after the validity check passes, so the ped is only changed to
                    // combinations the game reported as valid.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds0[b], 3, e, f, 2);
                    // The ~g~ prefix is a GTA text colour code that shows the description in
                    // green. Both list items get the same text so the status shows whichever of
                    // the two is highlighted.
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                } else {
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Same steps for list 1. Because a equals exactly one value, at most one branch runs
            // and at most one ped is touched per change.
            if (a == 1 && b <= my_peds1.Count - 1) {
                bool veh_exist = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds1[b], 3, e, f, 2);
                if (veh_exist) {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds1[b], 3, e, f, 2);
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                } else {
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // List 2: for example, a = 2 and b = 0 with my_peds2 holding one ped gives 0 <= 0, so
            // my_peds2[0] is checked and possibly updated.
            if (a == 2 && b <= my_peds2.Count - 1) {
                bool veh_exist = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds2[b], 3, e, f, 2);
                if (veh_exist) {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds2[b], 3, e, f, 2);
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                } else {
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // List 3 repeats the pattern. Any edit to the check, the set call or the description
            // text has to be made in all twenty branches to keep them consistent.
            if (a == 3 && b <= my_peds3.Count - 1) {
                bool veh_exist = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds3[b], 3, e, f, 2);
                if (veh_exist) {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds3[b], 3, e, f, 2);
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                } else {
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (a == 4 && b <= my_peds4.Count - 1) {
                bool veh_exist = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds4[b], 3, e, f, 2);
                if (veh_exist) {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds4[b], 3, e, f, 2);
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                } else {
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (a == 5 && b <= my_peds5.Count - 1) {
                bool veh_exist = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds5[b], 3, e, f, 2);
                if (veh_exist) {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds5[b], 3, e, f, 2);
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                } else {
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // List 6. If b is beyond this list, for instance b = 4 with four peds, no native is
            // called and the descriptions keep whatever text an earlier change left.
            if (a == 6 && b <= my_peds6.Count - 1) {
                bool veh_exist = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds6[b], 3, e, f, 2);
                if (veh_exist) {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds6[b], 3, e, f, 2);
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                } else {
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (a == 7 && b <= my_peds7.Count - 1) {
                bool veh_exist = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds7[b], 3, e, f, 2);
                if (veh_exist) {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds7[b], 3, e, f, 2);
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                } else {
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (a == 8 && b <= my_peds8.Count - 1) {
                bool veh_exist = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds8[b], 3, e, f, 2);
                if (veh_exist) {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds8[b], 3, e, f, 2);
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                } else {
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (a == 9 && b <= my_peds9.Count - 1) {
                bool veh_exist = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds9[b], 3, e, f, 2);
                if (veh_exist) {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds9[b], 3, e, f, 2);
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                } else {
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (a == 10 && b <= my_peds10.Count - 1) {
                bool veh_exist = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds10[b], 3, e, f, 2);
                if (veh_exist) {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds10[b], 3, e, f, 2);
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                } else {
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // List 11 uses the same slot number 3 and the same trailing argument 2 in both calls
            // as every other branch.
            if (a == 11 && b <= my_peds11.Count - 1) {
                bool veh_exist = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds11[b], 3, e, f, 2);
                if (veh_exist) {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds11[b], 3, e, f, 2);
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                } else {
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (a == 12 && b <= my_peds12.Count - 1) {
                bool veh_exist = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds12[b], 3, e, f, 2);
                if (veh_exist) {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds12[b], 3, e, f, 2);
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                } else {
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (a == 13 && b <= my_peds13.Count - 1) {
                bool veh_exist = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds13[b], 3, e, f, 2);
                if (veh_exist) {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds13[b], 3, e, f, 2);
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                } else {
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (a == 14 && b <= my_peds14.Count - 1) {
                bool veh_exist = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds14[b], 3, e, f, 2);
                if (veh_exist) {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds14[b], 3, e, f, 2);
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                } else {
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (a == 15 && b <= my_peds15.Count - 1) {
                bool veh_exist = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds15[b], 3, e, f, 2);
                if (veh_exist) {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds15[b], 3, e, f, 2);
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                } else {
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // List 16. The descriptions are shared by all branches, so after switching actors they
            // still show the result for the last actor and combination checked, until the drawable
            // list changes again.
            if (a == 16 && b <= my_peds16.Count - 1) {
                bool veh_exist = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds16[b], 3, e, f, 2);
                if (veh_exist) {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds16[b], 3, e, f, 2);
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                } else {
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (a == 17 && b <= my_peds17.Count - 1) {
                bool veh_exist = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds17[b], 3, e, f, 2);
                if (veh_exist) {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds17[b], 3, e, f, 2);
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                } else {
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            if (a == 18 && b <= my_peds18.Count - 1) {
                bool veh_exist = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds18[b], 3, e, f, 2);
                if (veh_exist) {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds18[b], 3, e, f, 2);
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                } else {
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Last branch, for list 19. Values of a from 20 upward match no branch, so such a
            // selection produces no native call and no description update.
            if (a == 19 && b <= my_peds19.Count - 1) {
                bool veh_exist = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds19[b], 3, e, f, 2);
                if (veh_exist) {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds19[b], 3, e, f, 2);
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                } else {
                    actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
        }
    }
}
