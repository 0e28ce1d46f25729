/*
 * Applies a chosen drawable and texture for ped component 0 to one actor whenever the component 0
 * drawable list changes in the actor-editing menu. The handler first checks which menu and which
 * list raised the change. The value selected in the objective selector picks one of twenty ped
 * lists, my_peds0 to my_peds19. The actor selector's value picks the position within that list.
 * The game is asked whether the drawable/texture pair is valid for that ped, and the pair is set
 * only if it is. Both the drawable list and its colour list then get a green "Available" or red
 * "Not Available" description, so the menu shows whether the last pick took effect.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using GTA.Math;
using NativeUI;

public partial class buildamission : Script
{
    /// <summary>
    /// Has NativeUI's list-change signature: sender is the menu, list is the item that changed, and
    /// index is its new position. Values are read from each list item's own current Index rather
    /// than from the index argument. This means the objective, actor, drawable and texture choices
    /// are taken as they stand at the moment of the change.
    /// </summary>
    public void OnEditActorComponent0ListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Only changes raised by DeleteActorsMenu are handled; any other sender returns at once
        // with no effect on actors or descriptions.
        if (sender != DeleteActorsMenu) return;

        // Only the component 0 drawable list starts an update. Changing the component 0 colour
        // list alone does nothing here, so a new texture choice is applied the next time the
        // drawable list changes.
        if (list == actorsEditCOMPONENT0VARIATIONListItem)
        {
            // IndexToItem returns the item stored at the current position, and that item value is
            // used as a number, not the position itself. i names which my_pedsN list holds the
            // actor. Values 0 to 19 each match one branch below; any other value matches none, and
            // nothing is changed.
            int i = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
            // list_id is the actor's position inside the list chosen by i. Each branch checks it
            // against that list's Count before indexing.
            int list_id = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
            // The drawable number handed to both natives below as the third value after the ped
            // and component 0.
            int drawablei = actorsEditCOMPONENT0VARIATIONListItem.IndexToItem(actorsEditCOMPONENT0VARIATIONListItem.Index);
            // The texture number paired with drawablei. Validity is checked for the pair, so the
            // same texture can be valid with one drawable and not another.
            int texturei = actorsEditCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT0ColorVARIATIONListItem.Index);
            int drawablei1 = actorsEditCOMPONENT1VARIATIONListItem.IndexToItem(actorsEditCOMPONENT1VARIATIONListItem.Index);
            int texturei1 = actorsEditCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT1ColorVARIATIONListItem.Index);
            int drawablei2 = actorsEditCOMPONENT2VARIATIONListItem.IndexToItem(actorsEditCOMPONENT2VARIATIONListItem.Index);
            int texturei2 = actorsEditCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT2ColorVARIATIONListItem.Index);
            int drawablei3 = actorsEditCOMPONENT3VARIATIONListItem.IndexToItem(actorsEditCOMPONENT3VARIATIONListItem.Index);
            int texturei3 = actorsEditCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT3ColorVARIATIONListItem.Index);
            int drawablei4 = actorsEditCOMPONENT4VARIATIONListItem.IndexToItem(actorsEditCOMPONENT4VARIATIONListItem.Index);
            int texturei4 = actorsEditCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT4ColorVARIATIONListItem.Index);
            int drawablei5 = actorsEditCOMPONENT5VARIATIONListItem.IndexToItem(actorsEditCOMPONENT5VARIATIONListItem.Index);
            int texturei5 = actorsEditCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT5ColorVARIATIONListItem.Index);
            int drawablei6 = actorsEditCOMPONENT6VARIATIONListItem.IndexToItem(actorsEditCOMPONENT6VARIATIONListItem.Index);
            int texturei6 = actorsEditCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT6ColorVARIATIONListItem.Index);
            int drawablei7 = actorsEditCOMPONENT7VARIATIONListItem.IndexToItem(actorsEditCOMPONENT7VARIATIONListItem.Index);
            int texturei7 = actorsEditCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT7ColorVARIATIONListItem.Index);
            int drawablei8 = actorsEditCOMPONENT8VARIATIONListItem.IndexToItem(actorsEditCOMPONENT8VARIATIONListItem.Index);
            int texturei8 = actorsEditCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT8ColorVARIATIONListItem.Index);
            int drawablei9 = actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index);
            int texturei9 = actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index);
            int drawablei10 = actorsEditCOMPONENT10VARIATIONListItem.IndexToItem(actorsEditCOMPONENT10VARIATIONListItem.Index);
            int texturei10 = actorsEditCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT10ColorVARIATIONListItem.Index);
            int drawablei11 = actorsEditCOMPONENT11VARIATIONListItem.IndexToItem(actorsEditCOMPONENT11VARIATIONListItem.Index);
            int texturei11 = actorsEditCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT11ColorVARIATIONListItem.Index);
            //COMPONENT 0
            if (i == 0 && list_id <= my_peds0.Count - 1)
            {
                // Objective 0 uses my_peds0. SET_PED_COMPONENT_VARIATION runs only when
                // IS_PED_COMPONENT_VARIATION_VALID returns true for the same ped, component 0,
                // drawable and texture. An invalid pair never reaches the ped, which keeps its
                // previous look while both descriptions turn red. In the game's text codes, "~g~"
                // is green and "~r~" is red. The trailing 2 is passed to both calls.
                if (Function.Call< bool >(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds0[list_id], 0, drawablei, texturei, 2)){Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds0[list_id], 0, drawablei, texturei, 2); actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";}
                else { actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available"; } 
            }
            // These are separate ifs rather than else-ifs, but i equals at most one constant, so
            // no more than one branch runs. The bound test list_id <= Count - 1 skips an empty
            // list, because Count - 1 is then -1. For example, if my_peds1 holds 3 actors, list_id
            // 2 passes while list_id 3 does nothing and leaves both descriptions unchanged.
            if (i == 1 && list_id <= my_peds1.Count - 1)
            {
                if (Function.Call< bool >(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds1[list_id], 0, drawablei, texturei, 2)) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds1[list_id], 0, drawablei, texturei, 2); actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available"; }
                else { actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available"; }
            }
            // Objective 2 uses my_peds2. For instance, with drawablei 4 and texturei 1 the
            // validity check runs for that exact pair on my_peds2[list_id]. Only a true result
            // changes the ped and writes "Available" to both list items.
            if (i == 2 && list_id <= my_peds2.Count - 1)
            {
                if (Function.Call< bool >(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds2[list_id], 0, drawablei, texturei, 2)) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds2[list_id], 0, drawablei, texturei, 2); actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available"; }
                else { actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available"; } 
            }
            // Objective 3 uses my_peds3. The descriptions written here belong to the shared
            // component 0 list items, not to a per-actor setting. Whatever the last handled change
            // wrote stays visible until the next one.
            if (i == 3 && list_id <= my_peds3.Count - 1)
            {
                if (Function.Call< bool >(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds3[list_id], 0, drawablei, texturei, 2)) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds3[list_id], 0, drawablei, texturei, 2); actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available"; }
                else { actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available"; } 
            }
            // Objective 4 uses my_peds4. Nothing else is touched here: only component 0 of the
            // selected ped and the two component 0 descriptions.
            if (i == 4 && list_id <= my_peds4.Count - 1)
            {
                if (Function.Call< bool >(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds4[list_id], 0, drawablei, texturei, 2)) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds4[list_id], 0, drawablei, texturei, 2); actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available"; }
                else { actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available"; } 
            }
            // Objective 5 uses my_peds5. The bound check is made against this list's own Count, so
            // the same list_id can be in range for one objective and out of range for another.
            if (i == 5 && list_id <= my_peds5.Count - 1)
            {
                if (Function.Call< bool >(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds5[list_id], 0, drawablei, texturei, 2)) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds5[list_id], 0, drawablei, texturei, 2); actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available"; }
                else { actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available"; } 
            }
            // Objective 6 uses my_peds6. The order is fixed: the check comes before the set, and
            // the descriptions are written last, reflecting the check's result.
            if (i == 6 && list_id <= my_peds6.Count - 1)
            {
                if (Function.Call< bool >(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds6[list_id], 0, drawablei, texturei, 2)) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds6[list_id], 0, drawablei, texturei, 2); actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available"; }
                else { actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available"; } 
            }
            // Objective 7 uses my_peds7. If the list shrank since the actor selector was filled,
            // an out-of-range list_id fails the bound check and leaves the ped and descriptions as
            // they are.
            if (i == 7 && list_id <= my_peds7.Count - 1)
            {
                if (Function.Call< bool >(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds7[list_id], 0, drawablei, texturei, 2)) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds7[list_id], 0, drawablei, texturei, 2); actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available"; }
                else { actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available"; } 
            }
            // Objective 8 uses my_peds8. The same drawable/texture pair is validated separately
            // for each ped, because the result of the check depends on the ped passed in.
            if (i == 8 && list_id <= my_peds8.Count - 1)
            {
                if (Function.Call< bool >(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds8[list_id], 0, drawablei, texturei, 2)) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds8[list_id], 0, drawablei, texturei, 2); actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available"; }
                else { actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available"; } 
            }
            // Objective 9 uses my_peds9. As in every branch, the descriptions are written in both
            // outcomes, so a failed check overwrites a green label from an earlier pick.
            if (i == 9 && list_id <= my_peds9.Count - 1)
            {
                if (Function.Call< bool >(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds9[list_id], 0, drawablei, texturei, 2)) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds9[list_id], 0, drawablei, texturei, 2); actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available"; }
                else { actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available"; } 
            }
            // Objective 10 uses my_peds10. The ped is read from the list by position at the moment
            // of the change, so reordering the list changes which actor is edited.
            if (i == 10 && list_id <= my_peds10.Count - 1)
            {
                if (Function.Call< bool >(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds10[list_id], 0, drawablei, texturei, 2)) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds10[list_id], 0, drawablei, texturei, 2); actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available"; }
                else { actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available"; } 
            }
            // Objective 11 uses my_peds11. The list item that raised the change gets the same
            // description as its colour partner, so the two always show matching text after a
            // handled change.
            if (i == 11 && list_id <= my_peds11.Count - 1)
            {
                if (Function.Call< bool >(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds11[list_id], 0, drawablei, texturei, 2)) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds11[list_id], 0, drawablei, texturei, 2); actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available"; }
                else { actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available"; } 
            }
            // Objective 12 uses my_peds12. The numbered list fields are chosen by comparing i with
            // literal constants, so a change to how objectives are numbered must be matched in
            // each branch.
            if (i == 12 && list_id <= my_peds12.Count - 1)
            {
                if (Function.Call< bool >(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds12[list_id], 0, drawablei, texturei, 2)) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds12[list_id], 0, drawablei, texturei, 2); actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available"; }
                else { actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available"; } 
            }
            // Objective 13 uses my_peds13. Component 0 is hard-coded in both native calls, and
            // only drawablei and texturei from the component 0 lists are passed to them.
            if (i == 13 && list_id <= my_peds13.Count - 1)
            {
                if (Function.Call< bool >(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds13[list_id], 0, drawablei, texturei, 2)) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds13[list_id], 0, drawablei, texturei, 2); actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available"; }
                else { actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available"; } 
            }
            // Objective 14 uses my_peds14. It follows the same pattern: bound check, validity
            // check, conditional set, then both descriptions.
            if (i == 14 && list_id <= my_peds14.Count - 1)
            {
                if (Function.Call< bool >(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds14[list_id], 0, drawablei, texturei, 2)) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds14[list_id], 0, drawablei, texturei, 2); actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available"; }
                else { actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available"; }
            }
            
            // Objective 15 uses my_peds15. A change to this pattern, such as a different component
            // number or description text, has to be made in all twenty branches to keep objectives
            // consistent.
            if (i == 15 && list_id <= my_peds15.Count - 1)
            {
                if (Function.Call< bool >(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds15[list_id], 0, drawablei, texturei, 2)) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds15[list_id], 0, drawablei, texturei, 2); actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available"; }
                else { actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";}
            }
            // Objective 16 uses my_peds16. Setting a variation on a ped changes its appearance
            // immediately.
            if (i == 16 && list_id <= my_peds16.Count - 1)
            {
                if (Function.Call< bool >(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds16[list_id], 0, drawablei, texturei, 2)) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds16[list_id], 0, drawablei, texturei, 2); actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";}
                else { actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available"; }
            }
            // Objective 17 uses my_peds17. The selected actor is read from the list without being
            // removed, so the ped stays in my_peds17 after editing.
            if (i == 17 && list_id <= my_peds17.Count - 1)
            {
                if (Function.Call< bool >(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds17[list_id], 0, drawablei, texturei, 2)) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds17[list_id], 0, drawablei, texturei, 2); actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";}
                else { actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available"; } 
            }
            // Objective 18 uses my_peds18. If the check fails, the chosen drawable stays selected
            // in the menu even though the ped does not show it; only the red description signals
            // this.
            if (i == 18 && list_id <= my_peds18.Count - 1)
            {
                if (Function.Call< bool >(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds18[list_id], 0, drawablei, texturei, 2)) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds18[list_id], 0, drawablei, texturei, 2); actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";}
                else { actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available"; }
            }
            // Objective 19 uses my_peds19, the last list handled. Objective values of 20 or more
            // reach the end of the method without any branch running, leaving peds and
            // descriptions untouched.
            if (i == 19 && list_id <= my_peds19.Count - 1)
            {
                if (Function.Call< bool >(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds19[list_id], 0, drawablei, texturei, 2)) { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds19[list_id], 0, drawablei, texturei, 2); actorsEditCOMPONENT0VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available"; }
                else { actorsEditCOMPONENT0VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available"; } 
            }
        }
    }
}
