/*
 * Applies a chosen colour to component slot 1 of one spawned actor when the component-1 colour
 * list changes in the actor edit menu, and shows in the list descriptions whether the pairing
 * took. The handler reads which actor group and which actor in it are selected, plus the current
 * drawable and colour values for component 1, then uses the group number to pick one of the
 * my_peds lists. The game is asked whether that drawable and colour pair is valid for the ped
 * before it is set, and both component-1 list items get a green or red description from that
 * answer. State shared with the rest of the partial class is the menu, its list items and the
 * my_peds lists; this handler changes only the ped's appearance and the two descriptions.
 */
#pragma warning disable 1591

using System;
using System.Linq;
using NativeUI;
using GTA;
using System.Windows.Forms;
using GTA.Math;
using GTA.Native;


public partial class buildamission : Script
{



    #region Building/Actor menu click events
    // INFO: Building SubMenu event handler.
    /// <summary>
    /// Description of what this event does:
    /// Handles the events generated when a menu item is chosen from the 126th list item in a UIMenu.
    /// </summary>
    /// <param name = "sender">The UIMenu that generated the event.This is the menu responsible for the list change event.</param>
    /// <param name = "list">The UIMenuListItem.This is the list item that generated the event.This is the item selected</param>
    /// <param name = "index">The index of the sender menu list item.</param>
    public void OnEditActorComponent1ColorListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Many list-change handlers can be attached to the same menu event, so this guard lets the
        // method act only when the change came from this menu and from the component-1 colour
        // list. Any other list, or the same list on another menu, returns at once with nothing
        // read or changed.
        if (sender != DeleteActorsMenu || list != actorsEditCOMPONENT1ColorVARIATIONListItem)
        {
            // Returning here before any IndexToItem call means selections on unrelated lists cost
            // nothing and cannot touch any ped.
            return;
        }
        {
            // The weapon list's current entry is read as text through ToString, not as a number
            // like the values below.
            string weaponType = actorsWeponListItem.IndexToItem(actorsWeponListItem.Index).ToString();
            string weaponVariation = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();


            // The value shown in the objective-select list chooses the actor group, and through it
            // which my_peds list the switch below uses. It is the list's displayed item at its
            // current index, so the list's items must be the numbers 0 to 19 for a case to match.
            int index3 = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
            // The displayed value of this list is used as a position inside the chosen my_peds
            // list, so item 0 means the first actor in that group, item 1 the second, and so on.
            int index2 = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
            int component0 = actorsEditCOMPONENT0VARIATIONListItem.IndexToItem(actorsEditCOMPONENT0VARIATIONListItem.Index);
            int component0Color = actorsEditCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT0ColorVARIATIONListItem.Index);
            // Current drawable number for component slot 1. Because it is read from the drawable
            // list at the moment the colour list changes, the colour is always tried together with
            // whatever drawable that list shows now.
            int ee = actorsEditCOMPONENT1VARIATIONListItem.IndexToItem(actorsEditCOMPONENT1VARIATIONListItem.Index);
            // Colour value for component slot 1, taken from the list that raised this event, so it
            // already holds the newly picked entry. Together with ee it forms the pair checked and
            // applied below.
            int eec = actorsEditCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT1ColorVARIATIONListItem.Index);
            int component2 = actorsEditCOMPONENT2VARIATIONListItem.IndexToItem(actorsEditCOMPONENT2VARIATIONListItem.Index);
            int component2Color = actorsEditCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT2ColorVARIATIONListItem.Index);
            int component3 = actorsEditCOMPONENT3VARIATIONListItem.IndexToItem(actorsEditCOMPONENT3VARIATIONListItem.Index);
            int component3Color = actorsEditCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT3ColorVARIATIONListItem.Index);
            int component4 = actorsEditCOMPONENT4VARIATIONListItem.IndexToItem(actorsEditCOMPONENT4VARIATIONListItem.Index);
            int component4Color = actorsEditCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT4ColorVARIATIONListItem.Index);
            int component5 = actorsEditCOMPONENT5VARIATIONListItem.IndexToItem(actorsEditCOMPONENT5VARIATIONListItem.Index);
            int component5Color = actorsEditCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT5ColorVARIATIONListItem.Index);
            int component6 = actorsEditCOMPONENT6VARIATIONListItem.IndexToItem(actorsEditCOMPONENT6VARIATIONListItem.Index);
            int component6Color = actorsEditCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT6ColorVARIATIONListItem.Index);
            int component7 = actorsEditCOMPONENT7VARIATIONListItem.IndexToItem(actorsEditCOMPONENT7VARIATIONListItem.Index);
            int component7Color = actorsEditCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT7ColorVARIATIONListItem.Index);
            int component8 = actorsEditCOMPONENT8VARIATIONListItem.IndexToItem(actorsEditCOMPONENT8VARIATIONListItem.Index);
            int component8Color = actorsEditCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT8ColorVARIATIONListItem.Index);
            int component9 = actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index);
            int component9Color = actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index);
            int component10 = actorsEditCOMPONENT10VARIATIONListItem.IndexToItem(actorsEditCOMPONENT10VARIATIONListItem.Index);
            int component10Color = actorsEditCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT10ColorVARIATIONListItem.Index);
            int component11 = actorsEditCOMPONENT11VARIATIONListItem.IndexToItem(actorsEditCOMPONENT11VARIATIONListItem.Index);
            int component11Color = actorsEditCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT11ColorVARIATIONListItem.Index);





            // Each case from 0 to 19 holds the same steps against its own list, my_peds0 through
            // my_peds19: a position bound check, a validity query, then either applying the
            // variation or marking it unavailable. A group value outside 0 to 19 matches no case,
            // so nothing is applied and the descriptions stay as they were.
            switch (index3)
            {
                // Group 0 works on my_peds0. The bound check compares against Count - 1, so with
                // an empty list it becomes index2 <= -1 and position 0 is skipped instead of
                // indexing past the end.
                case 0: // Cop
                        // Cop
                    if (index2 <= my_peds0.Count - 1)
                    {



                        // Asks the game, before changing anything, whether drawable ee with colour
                        // eec exists in component slot 1 for this ped. For example, drawable 3
                        // with colour 2 is checked as (ped, 1, 3, 2, 2); the last argument 2 is
                        // passed the same way to the set call below.
                        bool isItEquipable = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds0[index2], 1, ee, eec, 2);

                        // Only a true answer leads to the set call; a false one leaves the ped's
                        // current look in slot 1 as it is and only updates the menu text.
                        if (isItEquipable == true)
                        {
                            // Writes the same slot, drawable, colour and trailing value that were
                            // just checked, so the ped only ever receives a pair the game reported
                            // as valid.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds0[index2], 1, ee, eec, 2);

                            //Component 1



                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            // Both component-1 items share one description, since availability
                            // depends on the drawable and colour together; ~g~ is the game's text
                            // code for green.
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";


                        }
                        else
                        {

                            //Component 1

                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            // ~r~ shows the text in red. Both items are marked, so a player moving
                            // back to the drawable list sees that the current combination failed.
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";


                        }





                    }




                    // When index2 fails the bound check, the case ends here without updating
                    // either description, so they keep the text from the last successful lookup.
                    break;
                // Group 1 reads my_peds1 with the same three steps as group 0; if my_peds1 holds 2
                // actors, positions 0 and 1 pass the check and position 2 leaves everything
                // untouched.
                case 1: // SECURITY
                        // PED NUMBER 0
                    if (index2 <= my_peds1.Count - 1)
                    {


                        bool isItEquipable = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds1[index2], 1, ee, eec, 2);// Make sure component for this ped is available. Supressing stupid errors

                        if (isItEquipable == true)
                        {
                            // Applied only after the validity query on the previous lines returned
                            // true for this same ped and pair.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds1[index2], 1, ee, eec, 2);

                            //Component 1



                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";


                        }
                        else
                        {

                            //Component 1

                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";


                        }




                    }


                    // Leaving the group 1 case; nothing after the switch runs that depends on
                    // which branch was taken.
                    break;
                // Group 2 uses my_peds2. The position must be below my_peds2.Count, checked before
                // the list is indexed.
                case 2: // CIVMALE
                        // Civilian male
                    if (index2 <= my_peds2.Count - 1)
                    {

                        bool isItEquipable = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds2[index2], 1, ee, eec, 2);

                        if (isItEquipable == true)
                        {
                            // Sets slot 1 on the selected my_peds2 actor with the drawable and
                            // colour read at the top of the handler.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds2[index2], 1, ee, eec, 2);

                            //Component 1

                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";


                        }
                        else
                        {

                            //Component 1

                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";


                        }



                    }


                    // End of group 2; descriptions only change inside the bound check, never here.
                    break;
                // Group 3 uses my_peds3 with the same check, apply and describe steps.
                case 3: // CIVFEMALE
                        // civilian female
                    if (index2 <= my_peds3.Count - 1)
                    {



                        bool isItEquipable = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds3[index2], 1, ee, eec, 2);

                        if (isItEquipable == true)
                        {
                            // Same slot 1 write as in the other groups, limited here to the actor
                            // at index2 in my_peds3.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds3[index2], 1, ee, eec, 2);

                            //Component 1

                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";


                        }
                        else
                        {

                            //Component 1

                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";


                        }



                    }


                    // End of group 3.
                    break;
                // Group 4 uses my_peds4. With 5 actors, index2 values 0 to 4 pass because 4 <= 5 -
                // 1, and 5 skips the case.
                case 4: // GANGA
                        // gang a
                    if (index2 <= my_peds4.Count - 1)
                    {


                        bool isItEquipable = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds4[index2], 1, ee, eec, 2);

                        if (isItEquipable == true)
                        {
                            // Applied only to the one actor in my_peds4 that index2 selects; other
                            // actors in the group keep their look.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds4[index2], 1, ee, eec, 2);


                            //Component 1



                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";


                        }
                        else
                        {

                            //Component 1

                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";


                        }


                    }

                    // End of group 4.
                    break;
                // Group 5 uses my_peds5, same steps as the groups before it.
                case 5: // GANGB
                        // Gang B
                    if (index2 <= my_peds5.Count - 1)
                    {



                        bool isItEquipable = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds5[index2], 1, ee, eec, 2);

                        if (isItEquipable == true)
                        {
                            // Slot 1 write for my_peds5 after a true validity answer.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds5[index2], 1, ee, eec, 2);


                            // Component 1



                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";


                        }
                        else
                        {

                            // Component 1

                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";


                        }


                    }

                    // End of group 5.
                    break;
                // Group 6 uses my_peds6, guarded by the same Count - 1 bound.
                case 6: // GANGC
                        // Gang C
                    if (index2 <= my_peds6.Count - 1)
                    {


                        bool isItEquipable = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds6[index2], 1, ee, eec, 2);

                        if (isItEquipable == true)
                        {
                            // Sets the checked drawable and colour in slot 1 for the chosen
                            // my_peds6 actor.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds6[index2], 1, ee, eec, 2);


                            // Component 1



                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";


                        }
                        else
                        {

                            // Component 1

                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";


                        }




                    }


                    // End of group 6.
                    break;
                // Group 7 uses my_peds7, with the same bound check before any indexing.
                case 7: // BIKER
                        // Biker
                    if (index2 <= my_peds7.Count - 1)
                    {
                        bool isItEquipable = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds7[index2], 1, ee, eec, 2);

                        if (isItEquipable == true)
                        {
                            // Slot 1 write for my_peds7, reached only when the query above
                            // returned true.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds7[index2], 1, ee, eec, 2);


                            // Component 1



                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";


                        }
                        else
                        {

                            //Component 1

                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";


                        }

                    }

                    // End of group 7.
                    break;
                // Group 8 uses my_peds8, with the same check, apply and describe steps.
                case 8: // SWAT
                        // Swat
                    if (index2 <= my_peds8.Count - 1)
                    {


                        bool isItEquipable = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds8[index2], 1, ee, eec, 2);

                        if (isItEquipable == true)
                        {
                            // Applies the pair to the my_peds8 actor at index2.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds8[index2], 1, ee, eec, 2);


                            // Component 1



                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";


                        }
                        else
                        {

                            // Component 1

                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";


                        }


                    }

                    // End of group 8.
                    break;
                // Group 9 uses my_peds9. An empty list skips this case for index2 of 0, because 0
                // <= -1 is false.
                case 9: // ARMY
                        // Army
                    if (index2 <= my_peds9.Count - 1)
                    {


                        bool isItEquipable = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds9[index2], 1, ee, eec, 2);

                        if (isItEquipable == true)
                        {
                            // Slot 1 write for my_peds9 after the validity check.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds9[index2], 1, ee, eec, 2);


                            // Component 1



                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";


                        }
                        else
                        {

                            // Component 1

                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";


                        }




                    }

                    // End of group 9.
                    break;
                // Group 10 uses my_peds10, same steps.
                case 10: // MERC
                         // merc
                    if (index2 <= my_peds10.Count - 1)
                    {




                        bool isItEquipable = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds10[index2], 1, ee, eec, 2);

                        if (isItEquipable == true)
                        {
                            // Sets slot 1 on the chosen my_peds10 actor.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds10[index2], 1, ee, eec, 2);


                            //Component 1



                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";


                        }
                        else
                        {

                            // Component 1

                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";


                        }


                    }

                    // End of group 10.
                    break;
                // Group 11 uses my_peds11, same bound check and validity query.
                case 11: // CLUBMODEL
                         //clubmodel
                    if (index2 <= my_peds11.Count - 1)
                    {


                        bool isItEquipable = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds11[index2], 1, ee, eec, 2);

                        if (isItEquipable == true)
                        {
                            // Slot 1 write for my_peds11.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds11[index2], 1, ee, eec, 2);


                            // Component 1



                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";


                        }
                        else
                        {

                            // Component 1

                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";


                        }


                    }

                    // End of group 11.
                    break;
                // Group 12 uses my_peds12.
                case 12: // MARINE
                         // Marine
                    if (index2 <= my_peds12.Count - 1)
                    {


                        bool isItEquipable = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds12[index2], 1, ee, eec, 2);

                        if (isItEquipable == true)
                        {
                            // Applies the checked pair to the my_peds12 actor at index2.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds12[index2], 1, ee, eec, 2);


                            // Component 1



                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";


                        }
                        else
                        {

                            // Component 1

                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";


                        }




                    }

                    // End of group 12.
                    break;
                // Group 13 uses my_peds13, same steps.
                case 13: // ODDJOB
                         // oddjob
                    if (index2 <= my_peds13.Count - 1)
                    {




                        bool isItEquipable = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds13[index2], 1, ee, eec, 2);

                        if (isItEquipable == true)
                        {
                            // Slot 1 write for my_peds13 after a true validity answer.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds13[index2], 1, ee, eec, 2);


                            // Component 1



                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";


                        }
                        else
                        {

                            // Component 1

                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";


                        }



                    }

                    // End of group 13.
                    break;
                // Group 14 uses my_peds14.
                case 14: // PAPARAZZI
                         // Paparazzi
                    if (index2 <= my_peds14.Count - 1)
                    {


                        bool isItEquipable = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds14[index2], 1, ee, eec, 2);

                        if (isItEquipable == true)
                        {
                            // Sets slot 1 on the chosen my_peds14 actor.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds14[index2], 1, ee, eec, 2);


                            // Component 1



                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";


                        }
                        else
                        {

                            // Component 1

                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";


                        }




                    }

                    // End of group 14.
                    break;

                // Group 15 uses my_peds15, same check, apply and describe steps.
                case 15: // priestmale
                         // priest male
                    if (index2 <= my_peds15.Count - 1)
                    {


                        bool isItEquipable = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds15[index2], 1, ee, eec, 2);

                        if (isItEquipable == true)
                        {
                            // Slot 1 write for my_peds15.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds15[index2], 1, ee, eec, 2);


                            // Component 1



                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";


                        }
                        else
                        {

                            // Component 1

                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";


                        }




                    }

                    // End of group 15.
                    break;
                // Group 16 uses my_peds16.
                case 16: // DOCTOR
                         //doctor male
                    if (index2 <= my_peds16.Count - 1)
                    {


                        bool isItEquipable = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds16[index2], 1, ee, eec, 2);

                        if (isItEquipable == true)
                        {
                            // Applies the checked drawable and colour to the my_peds16 actor at
                            // index2.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds16[index2], 1, ee, eec, 2);

                            // Component 1



                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";


                        }
                        else
                        {

                            // Component 1

                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";


                        }




                    }

                    // End of group 16.
                    break;
                // Group 17 uses my_peds17, same steps.
                case 17: // FAT FEMALE
                         // fat female
                    if (index2 <= my_peds17.Count - 1)
                    {


                        bool isItEquipable = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds17[index2], 1, ee, eec, 2);

                        if (isItEquipable == true)
                        {
                            // Slot 1 write for my_peds17 after the validity check.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds17[index2], 1, ee, eec, 2);


                            // Component 1



                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";


                        }
                        else
                        {

                            // Component 1

                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";


                        }




                    }

                    // End of group 17.
                    break;
                // Group 18 uses my_peds18.
                case 18: // SWIMMING
                         // Swimming
                    if (index2 <= my_peds18.Count - 1)
                    {


                        bool isItEquipable = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds18[index2], 1, ee, eec, 2);

                        if (isItEquipable == true)
                        {
                            // Sets slot 1 on the chosen my_peds18 actor.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds18[index2], 1, ee, eec, 2);


                            // Component 1



                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";


                        }
                        else
                        {

                            // Component 1

                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";


                        }


                    }

                    // End of group 18.
                    break;
                // Group 19 is the last case and uses my_peds19; adding a group means adding a case
                // here with its own list and the same three steps.
                case 19: // MUSICIAN
                         // Musician
                    if (index2 <= my_peds19.Count - 1)
                    {


                        bool isItEquipable = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds19[index2], 1, ee, eec, 2);

                        if (isItEquipable == true)
                        {
                            // Slot 1 write for my_peds19, reached only when the query above
                            // returned true.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds19[index2], 1, ee, eec, 2);


                            // Component 1



                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";


                        }
                        else
                        {

                            // Component 1

                            actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";


                        }

                    }

                    // After this break the handler ends; a group value of 20 or more passes
                    // through the switch with no ped changed and no description updated.
                    break;

            }


        }

    }

    #endregion
}

#pragma warning restore 1591
