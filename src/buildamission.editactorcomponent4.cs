/*
 * Applies a new drawable and texture for component slot 4 to one actor picked in the delete-actors
 * menu, whenever that menu's slot-4 drawable list changes. Two list items choose the actor: one
 * picks which of twenty ped lists (my_peds0 to my_peds19) to use, and the other picks a position
 * inside that list. The handler reads the current drawable and texture values and asks the game
 * whether that pair is valid for the ped. It applies the pair only if so, and writes a green or
 * red status into the descriptions of both slot-4 list items. The ped lists and menu items are
 * fields shared with the rest of the partial class.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using GTA.Math;
using System.Timers;
using NativeUI;
public partial class buildamission : Script
{

    /// <summary>
    /// Handles NativeUI list-change events. The index parameter is not used; every value is re-read
    /// from each list item's own Index. It must be subscribed to a menu's list-change event
    /// elsewhere in the class. Any other sender or list falls through with no effect.
    /// </summary>
    public void OnEditActorComponent4ListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Both tests compare references, so only a change on DeleteActorsMenu's slot-4 drawable
        // list gets in. Moving the slot-4 texture list alone does not run this branch, so the
        // texture value k is only picked up at the next drawable change.
        if(sender == DeleteActorsMenu && list == actorsEditCOMPONENT4VARIATIONListItem)
        {
            // a is the value at the group list's selected position, and it decides which of
            // my_peds0 to my_peds19 the blocks below use. A value outside 0 to 19 matches no
            // block; then nothing is applied and both descriptions keep their last text.
            int a = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
            // i is the actor's position inside the chosen group list. Each block below checks it
            // against that group's Count before indexing, so one selector serves lists of
            // different sizes.
            int i = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
            actorsEditCOMPONENT0VARIATIONListItem.IndexToItem(actorsEditCOMPONENT0VARIATIONListItem.Index);
            actorsEditCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT0ColorVARIATIONListItem.Index);
            actorsEditCOMPONENT1VARIATIONListItem.IndexToItem(actorsEditCOMPONENT1VARIATIONListItem.Index);
            actorsEditCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT1ColorVARIATIONListItem.Index);
            actorsEditCOMPONENT2VARIATIONListItem.IndexToItem(actorsEditCOMPONENT2VARIATIONListItem.Index);
            actorsEditCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT2ColorVARIATIONListItem.Index);
            actorsEditCOMPONENT3VARIATIONListItem.IndexToItem(actorsEditCOMPONENT3VARIATIONListItem.Index);
            actorsEditCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT3ColorVARIATIONListItem.Index);
            // j is the drawable number for slot 4, passed unchanged to both the validity check and
            // the setter.
            int j = actorsEditCOMPONENT4VARIATIONListItem.IndexToItem(actorsEditCOMPONENT4VARIATIONListItem.Index);
            // k is the texture number read from the paired colour list. It travels with j, so a
            // drawable that exists but lacks texture k is still reported as not available.
            int k = actorsEditCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT4ColorVARIATIONListItem.Index);
            actorsEditCOMPONENT5VARIATIONListItem.IndexToItem(actorsEditCOMPONENT5VARIATIONListItem.Index);
            actorsEditCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT5ColorVARIATIONListItem.Index);
            actorsEditCOMPONENT6VARIATIONListItem.IndexToItem(actorsEditCOMPONENT6VARIATIONListItem.Index);
            actorsEditCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT6ColorVARIATIONListItem.Index);
            actorsEditCOMPONENT7VARIATIONListItem.IndexToItem(actorsEditCOMPONENT7VARIATIONListItem.Index);
            actorsEditCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT7ColorVARIATIONListItem.Index);
            actorsEditCOMPONENT8VARIATIONListItem.IndexToItem(actorsEditCOMPONENT8VARIATIONListItem.Index);
            actorsEditCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT8ColorVARIATIONListItem.Index);
            actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index);
            actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index);
            actorsEditCOMPONENT10VARIATIONListItem.IndexToItem(actorsEditCOMPONENT10VARIATIONListItem.Index);
            actorsEditCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT10ColorVARIATIONListItem.Index);
            actorsEditCOMPONENT11VARIATIONListItem.IndexToItem(actorsEditCOMPONENT11VARIATIONListItem.Index);
            actorsEditCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT11ColorVARIATIONListItem.Index);




            
                // At most one of the twenty blocks can match, because each compares a with a
                // different constant. The test i <= Count - 1 is the same as i < Count. With three
                // peds in my_peds0 it accepts i of 0, 1 or 2. With an empty list Count - 1 is -1,
                // so any i from 0 up is rejected and nothing changes.
                if (a == 0 & (i <= (my_peds0.Count - 1)))
                {
                    // Asks the game whether drawable j with texture k exists in slot 4 for this
                    // ped. It passes the same palette argument 2 that the setter uses, so the
                    // check and the change describe the same combination.
                    bool c = Function.Call<bool>(Hash._IS_PED_COMPONENT_VARIATION_VALID, my_peds0[i], 4, j, k, 2);
                    // The setter runs only after a positive check, so in this handler an invalid
                    // pick never alters the ped; its previous slot-4 look stays.
                    if (c)
                    {
                        // Arguments follow the native's order: ped handle, component slot 4,
                        // drawable j, texture k, palette 2.
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds0[i], 4, j, k, 2);
                        // Both slot-4 rows get the same text, so the drawable and texture items
                        // show one shared status. ~g~ is the game's text code for green.
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        // ~r~ makes the text red. The descriptions are overwritten on every
                        // qualifying change, so they report the pair last checked, not the ped's
                        // current look, which stays unchanged after a failed check.
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }
                // Second group, my_peds1. With a of 1 and i of 4, my_peds1 needs at least five
                // entries before the ped at index 4 is checked and changed.
                if (a == 1 & (i <= (my_peds1.Count - 1)))
                {
                    bool c = Function.Call<bool>(Hash._IS_PED_COMPONENT_VARIATION_VALID, my_peds1[i], 4, j, k, 2);
                    if (c)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds1[i], 4, j, k, 2);
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }
                // Group 2 checks i against the Count of my_peds2 itself, not of any other list, so
                // each group keeps its own size limit for i.
                if (a == 2 & (i <= (my_peds2.Count - 1)))
                {
                    bool c = Function.Call<bool>(Hash._IS_PED_COMPONENT_VARIATION_VALID, my_peds2[i], 4, j, k, 2);
                    if (c)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds2[i], 4, j, k, 2);
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }
                // Group 3, my_peds3. If that list holds one ped, only i of 0 passes; i of 1 leaves
                // the ped and both descriptions as they were.
                if (a == 3 & (i <= (my_peds3.Count - 1)))
                {
                    bool c = Function.Call<bool>(Hash._IS_PED_COMPONENT_VARIATION_VALID, my_peds3[i], 4, j, k, 2);
                    if (c)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds3[i], 4, j, k, 2);
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }
                // Group 4, my_peds4. The slot number stays 4 here as in every block; only the
                // source list changes with a.
                if (a == 4 & (i <= (my_peds4.Count - 1)))
                {
                    bool c = Function.Call<bool>(Hash._IS_PED_COMPONENT_VARIATION_VALID, my_peds4[i], 4, j, k, 2);
                    if (c)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds4[i], 4, j, k, 2);
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }
                // Group 5, my_peds5. The same j and k read once at the top are reused, so all
                // groups test exactly the pair shown in the menu.
                if (a == 5 & (i <= (my_peds5.Count - 1)))
                {
                    bool c = Function.Call<bool>(Hash._IS_PED_COMPONENT_VARIATION_VALID, my_peds5[i], 4, j, k, 2);
                    if (c)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds5[i], 4, j, k, 2);
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }
                // Group 6, my_peds6. The check and set take the ped at index i of this list only;
                // peds in other groups are never touched by one event.
                if (a == 6 & (i <= (my_peds6.Count - 1)))
                {
                    bool c = Function.Call<bool>(Hash._IS_PED_COMPONENT_VARIATION_VALID, my_peds6[i], 4, j, k, 2);
                    if (c)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds6[i], 4, j, k, 2);
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }
                // Group 7, my_peds7. With a of 7 and my_peds7 holding two peds, i of 1 is the last
                // index accepted.
                if (a == 7 & (i <= (my_peds7.Count - 1)))
                {
                    bool c = Function.Call<bool>(Hash._IS_PED_COMPONENT_VARIATION_VALID, my_peds7[i], 4, j, k, 2);
                    if (c)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds7[i], 4, j, k, 2);
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }
                // Group 8, my_peds8. On an invalid pair the red text is written but no native
                // setter is called for this ped.
                if (a == 8 & (i <= (my_peds8.Count - 1)))
                {
                    bool c = Function.Call<bool>(Hash._IS_PED_COMPONENT_VARIATION_VALID, my_peds8[i], 4, j, k, 2);
                    if (c)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds8[i], 4, j, k, 2);
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }
                // Group 9, my_peds9. Any i past the end of this list skips the whole block, so no
                // description is rewritten for that change.
                if (a == 9 & (i <= (my_peds9.Count - 1)))
                {
                    bool c = Function.Call<bool>(Hash._IS_PED_COMPONENT_VARIATION_VALID, my_peds9[i], 4, j, k, 2);
                    if (c)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds9[i], 4, j, k, 2);
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }
                // Group 10, my_peds10. As with every block, a valid pair is applied first and then
                // the green status is written.
                if (a == 10 & (i <= (my_peds10.Count - 1)))
                {
                    bool c = Function.Call<bool>(Hash._IS_PED_COMPONENT_VARIATION_VALID, my_peds10[i], 4, j, k, 2);
                    if (c)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds10[i], 4, j, k, 2);
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }
                // Group 11, my_peds11. The validity answer is stored in c and used once, so the
                // check runs once per event for this ped.
                if (a == 11 & (i <= (my_peds11.Count - 1)))
                {
                    bool c = Function.Call<bool>(Hash._IS_PED_COMPONENT_VARIATION_VALID, my_peds11[i], 4, j, k, 2);
                    if (c)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds11[i], 4, j, k, 2);
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }
                // Group 12, my_peds12. With a of 12 and i of 0, one ped in the list is enough for
                // the check to run.
                if (a == 12 & (i <= (my_peds12.Count - 1)))
                {
                    bool c = Function.Call<bool>(Hash._IS_PED_COMPONENT_VARIATION_VALID, my_peds12[i], 4, j, k, 2);
                    if (c)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds12[i], 4, j, k, 2);
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }
                // Group 13, my_peds13. The pair j and k comes from the slot-4 lists of the delete
                // menu, whichever group is selected.
                if (a == 13 & (i <= (my_peds13.Count - 1)))
                {
                    bool c = Function.Call<bool>(Hash._IS_PED_COMPONENT_VARIATION_VALID, my_peds13[i], 4, j, k, 2);
                    if (c)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds13[i], 4, j, k, 2);
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }
                // Group 14, my_peds14. A rejected i leaves the descriptions from the previous
                // event, which may have been for a different actor.
                if (a == 14 & (i <= (my_peds14.Count - 1)))
                {
                    bool c = Function.Call<bool>(Hash._IS_PED_COMPONENT_VARIATION_VALID, my_peds14[i], 4, j, k, 2);
                    if (c)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds14[i], 4, j, k, 2);
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }
                // Group 15, my_peds15. Both descriptions are always written together, in success
                // and in failure, so the two rows never disagree after a checked change.
                if (a == 15 & (i <= (my_peds15.Count - 1)))
                {
                    bool c = Function.Call<bool>(Hash._IS_PED_COMPONENT_VARIATION_VALID, my_peds15[i], 4, j, k, 2);
                    if (c)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds15[i], 4, j, k, 2);
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }
                // Group 16, my_peds16. With five peds in the list, i of 5 fails the bound because
                // Count - 1 is 4.
                if (a == 16 & (i <= (my_peds16.Count - 1)))
                {
                    bool c = Function.Call<bool>(Hash._IS_PED_COMPONENT_VARIATION_VALID, my_peds16[i], 4, j, k, 2);
                    if (c)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds16[i], 4, j, k, 2);
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }
                // Group 17, my_peds17. The native check and setter use the same ped handle, list
                // index i of this group.
                if (a == 17 & (i <= (my_peds17.Count - 1)))
                {
                    bool c = Function.Call<bool>(Hash._IS_PED_COMPONENT_VARIATION_VALID, my_peds17[i], 4, j, k, 2);
                    if (c)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds17[i], 4, j, k, 2);
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }
                // Group 18, my_peds18. Only a value of 18 enters here; values 0 to 17 were served
                // by the blocks above.
                if (a == 18 & (i <= (my_peds18.Count - 1)))
                {
                    bool c = Function.Call<bool>(Hash._IS_PED_COMPONENT_VARIATION_VALID, my_peds18[i], 4, j, k, 2);
                    if (c)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds18[i], 4, j, k, 2);
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }
                // Group 19, my_peds19, the last list. A group value of 20 or more finds no block,
                // so the event ends without changing any ped or description.
                if (a == 19 & (i <= (my_peds19.Count - 1)))
                {
                    bool c = Function.Call<bool>(Hash._IS_PED_COMPONENT_VARIATION_VALID, my_peds19[i], 4, j, k, 2);
                    if (c)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds19[i], 4, j, k, 2);
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                }

            
        }
    }
}
