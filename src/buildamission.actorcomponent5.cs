/*
 * Reapplies the whole outfit of a ped whenever the component-5 drawable list in actorMenu changes.
 * The handler reads the current entry of the mode list and of all twenty-four drawable and colour
 * lists for component slots 0 to 11. It then acts on the first ped in temp_ped: the mode picks the
 * game's default outfit, a random outfit, or the twelve per-slot choices. In custom mode each
 * slot's pair is checked with the game before it is set. Both list items of that slot then get a
 * green or red description, so the menu shows which pairs the model accepts. All of this depends
 * on menu items and the temp_ped list that the rest of the partial class holds, and nothing on the
 * ped or in the menu changes while temp_ped is empty.
 */
using System;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using GTA.Math;
using NativeUI;
using System.Linq;
using System.Media;

public partial class buildamission : GTA.Script
    {


        /// <summary>
        /// The parameters match NativeUI's list-change callback: sender is the menu, list is the
        /// item that moved and index is its new position. Every value below is taken from each
        /// item's own Index instead, so the result is the same whichever way the lists were set.
        /// </summary>
        public void OnActorComponent5ListChange(UIMenu sender, UIMenuListItem list, int index)
        {
            // Only changes made in actorMenu are handled; list changes raised by any other menu
            // fall through with no effect.
            if (sender == actorMenu)
            {
                // Only a move of the component-5 drawable list starts the refresh; other items in
                // actorMenu leave the ped untouched in this handler.
                if (list == actorsCOMPONENT5VARIATIONListItem)
                {
                    
                  string WEAPON_Selector = actorsWeponListItem.IndexToItem(actorsWeponListItem.Index).ToString();
                    // The mode is compared as text below, so the entries of
                    // actorsVARIATIONListItem must render through ToString exactly as "Default",
                    // "Random" or "Custom"; any other text leaves the ped unchanged.
                    string VARIATION_Selector = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();

                    // All twelve slots are read, not only slot 5, because custom mode re-applies
                    // every slot on each call. For slot n the drawable comes from the VARIATION
                    // list and the texture from the ColorVARIATION list. IndexToItem returns the
                    // entry shown at the current Index, so these are list values, not positions: a
                    // list holding 0, 1, 2 with Index 2 yields 2.
                    int COMPONENT0_VARIATION_Selector = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
                    int COMPONENT0_COLOR_Selector = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
                    int COMPONENT1_VARIATION_Selector = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
                    int COMPONENT1_COLOR_Selector = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
                    int COMPONENT2_VARIATION_Selector = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
                    int COMPONENT2_COLOR_Selector = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
                    int COMPONENT3_VARIATION_Selector = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
                    int COMPONENT3_COLOR_Selector = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
                    int COMPONENT4_VARIATION_Selector = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
                    int COMPONENT4_COLOR_Selector = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
                    int COMPONENT5_VARIATION_Selector = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
                    // Slot 5's values are read like the others even though its list raised the
                    // event; it gets no special treatment below.
                    int COMPONENT5_COLOR_Selector = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
                    int COMPONENT6_VARIATION_Selector = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
                    int COMPONENT6_COLOR_Selector = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
                    int COMPONENT7_VARIATION_Selector = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
                    int COMPONENT7_COLOR_Selector = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
                    int COMPONENT8_VARIATION_Selector = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
                    int COMPONENT8_COLOR_Selector = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
                    int COMPONENT9_VARIATION_Selector = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
                    int COMPONENT9_COLOR_Selector = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
                    int COMPONENT10_VARIATION_Selector = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
                    int COMPONENT10_COLOR_Selector = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
                    int COMPONENT11_VARIATION_Selector = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
                    int COMPONENT11_COLOR_Selector = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);


                    // Only element 0 of temp_ped is styled. When the list is empty the whole block
                    // is skipped, so no native is called and no description is touched.
                    if (temp_ped.Count > 0)
                    {

                        // "Default" and "Random" ignore the twenty-four slot values read above,
                        // while "Custom" applies them one slot at a time. The string match is
                        // exact and case-sensitive.
                        switch (VARIATION_Selector)
                        {
                            case "Default":
                                {
                                    // This native takes the ped's numeric handle and resets all
                                    // components at once. Descriptions written by an earlier
                                    // custom pass stay as they were.
                                    Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
                                    break;
                                }
                            case "Random":
                                {
                                    // The returned int is discarded. The game picks the
                                    // components, and the menu lists are not updated to match what
                                    // the ped wears afterwards.
                                    Function.Call<int>(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);
                                    break;
                                }
                            // Custom is the only branch that updates the menu descriptions.
                            case "Custom":
                                {

                                    // Each slot uses the same check-then-set steps, with component
                                    // id 0 to 11 and palette 2 in both calls. The validity check
                                    // uses exactly the drawable, texture and palette the set would
                                    // apply, so a rejected pair is never passed to
                                    // SET_PED_COMPONENT_VARIATION here. Example: slot 0 lists at
                                    // drawable 3 and colour 1 give
                                    // IS_PED_COMPONENT_VARIATION_VALID(ped, 0, 3, 1, 2). If the
                                    // model lacks that texture, the call returns false and the ped
                                    // keeps its previous slot-0 item.
                                    bool a = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, COMPONENT0_VARIATION_Selector, COMPONENT0_COLOR_Selector, 2);
                                    if (a)
                                    {
                                        // Only after a true check is the pair applied to the ped.
                                        // Both list items of the slot then get the same green
                                        // text, since validity depends on the drawable and texture
                                        // together rather than on either value alone.
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, COMPONENT0_VARIATION_Selector, COMPONENT0_COLOR_Selector, 2);
                                        actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                                        actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                                    }
                                    else
                                    {
                                        // On a false check the ped's slot is left as it was and
                                        // only the two descriptions change; ~r~ colours the text
                                        // red in the game's text formatting, as ~g~ does green
                                        // above.
                                        actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                                        actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                                    }
                                    // Slots are independent: a rejected slot 0 does not stop slot
                                    // 1 and the rest from being checked and applied. One pass can
                                    // therefore leave a mix of green and red items in the menu.
                                    bool b = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, COMPONENT1_VARIATION_Selector, COMPONENT1_COLOR_Selector, 2);
                                    if (b)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, COMPONENT1_VARIATION_Selector, COMPONENT1_COLOR_Selector, 2);
                                        actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                                        actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                                    }
                                    else
                                    {
                                        actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                                        actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                                    }
                                    // Slot 2 reads its own pair of lists; the component id passed
                                    // to both natives must match the lists it was read from, or
                                    // one slot's values would be tested against another slot.
                                    bool c = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, COMPONENT2_VARIATION_Selector, COMPONENT2_COLOR_Selector, 2);
                                    if (c)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, COMPONENT2_VARIATION_Selector, COMPONENT2_COLOR_Selector, 2);
                                        actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                                        actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                                    }
                                    else
                                    {
                                        actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                                        actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                                    }
                                    bool d = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, COMPONENT3_VARIATION_Selector, COMPONENT3_COLOR_Selector, 2);
                                    if (d)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, COMPONENT3_VARIATION_Selector, COMPONENT3_COLOR_Selector, 2);
                                        actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                                        actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                                    }
                                    else
                                    {
                                        actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                                        actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                                    }

                                    // Slot 4's result only affects its own two descriptions; the
                                    // order of the slots does not change which pairs pass, since
                                    // each check looks at one component only.
                                    bool e = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, COMPONENT4_VARIATION_Selector, COMPONENT4_COLOR_Selector, 2);
                                    if (e)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, COMPONENT4_VARIATION_Selector, COMPONENT4_COLOR_Selector, 2);
                                        actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                                        actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                                    }
                                    else
                                    {
                                        actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                                        actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                                    }
                                    // Slot 5 is the list whose change raised this event, so its
                                    // result decides the text shown on the item the user just
                                    // moved.
                                    bool f = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, COMPONENT5_VARIATION_Selector, COMPONENT5_COLOR_Selector, 2);
                                    if (f)
                                    {
                                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, COMPONENT5_VARIATION_Selector, COMPONENT5_COLOR_Selector, 2);
                                        actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                                        actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
                                    }
                                    else
                                    {
                                        actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                                        actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                                    }
                                        // Slots 6 to 11 repeat the same steps; the bool locals g
                                        // to l each hold one slot's validity result and are not
                                        // read again after their if.
                                        bool g = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, COMPONENT6_VARIATION_Selector, COMPONENT6_COLOR_Selector, 2);
                                        if (g)
                                        {
                                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, COMPONENT6_VARIATION_Selector, COMPONENT6_COLOR_Selector, 2);
                                            actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                                            actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                                        }
                                        else
                                        {
                                            actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                                            actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                                        }
                                        bool h = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, COMPONENT7_VARIATION_Selector, COMPONENT7_COLOR_Selector, 2);
                                        if (h)
                                        {
                                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, COMPONENT7_VARIATION_Selector, COMPONENT7_COLOR_Selector, 2);
                                            actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                                            actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                                        }
                                        else
                                        {
                                            actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                                            actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                                        }
                                        // Slot 8 follows the same pattern: a valid pair is applied
                                        // and marked green; an invalid one leaves the ped's
                                        // current item and marks both lists red.
                                        bool i = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, COMPONENT8_VARIATION_Selector, COMPONENT8_COLOR_Selector, 2);
                                        if (i)
                                        {
                                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, COMPONENT8_VARIATION_Selector, COMPONENT8_COLOR_Selector, 2);
                                            actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                                            actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                                        }
                                        else
                                        {
                                            actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                                            actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                                        }
                                        bool j = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, COMPONENT9_VARIATION_Selector, COMPONENT9_COLOR_Selector, 2);
                                        if (j)
                                        {
                                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, COMPONENT9_VARIATION_Selector, COMPONENT9_COLOR_Selector, 2);
                                            actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                                            actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
                                        }
                                        else
                                        {
                                            actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                                            actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                                        }
                                        // Ids 10 and 11 are passed as literal ints like the
                                        // others, so each call must keep its slot number in step
                                        // with the two list items read for it.
                                        bool k = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, COMPONENT10_VARIATION_Selector, COMPONENT10_COLOR_Selector, 2);
                                        if (k)
                                        {
                                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, COMPONENT10_VARIATION_Selector, COMPONENT10_COLOR_Selector, 2);
                                            actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                                            actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
                                        }
                                        else
                                        {
                                            actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                                            actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                                        }
                                        // The last slot, 11, is handled like the rest; no slot
                                        // result is carried over to the next, so a failure here
                                        // does not undo the slots already set.
                                        bool l = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, COMPONENT11_VARIATION_Selector, COMPONENT11_COLOR_Selector, 2);
                                        if (l)
                                        {
                                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, COMPONENT11_VARIATION_Selector, COMPONENT11_COLOR_Selector, 2);
                                            actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                                            actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                                        }
                                        else
                                        {
                                            actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                                            actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                                        }

                                    // After all twelve slots the switch exits. The ped now wears
                                    // every pair that passed its check and keeps its earlier items
                                    // in the rejected slots.
                                    break;
                                }
                        }

                    }
                }
            }
        }
    }
