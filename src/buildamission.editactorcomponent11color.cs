/*
 * Handles a change on the component 11 color list of the actor editing menu by trying the chosen
 * drawable and texture on one actor and reporting whether that pair exists. It reads four values
 * from the menu: a group number that picks one of twenty ped lists (my_peds0 to my_peds19), an
 * actor position inside that list, the drawable from the component 11 variation list and the
 * texture from the color list. One native call checks the pair on that ped and a second call
 * applies it only if the check passed. Both list item descriptions are then set to a green or red
 * status. The handler keeps no state of its own; it only reads the shared menu items and ped lists
 * and changes the ped and two descriptions.
 */
using System;
using System.Windows.Forms;
using GTA;
using NativeUI;
using GTA.Native;
using Control = GTA.Control;
using System.Media;
using P = GTA.Player;
using GFunction = GTA.Native.Function;
using Camera = GTA.Camera;

public partial class buildamission : Script
{
    /// <summary>
    /// Runs for every list change raised by a menu it is attached to, so it must filter on both the
    /// sender and the list item before doing anything; the index argument is not used, and the
    /// color value is read back from the list item instead.
    /// </summary>
    public void OnEditActorComponent11ColorListChange(UIMenu sender, UIMenuListItem list, int index)
    {

        // Both checks are needed: the same list item object could in principle be reused
        // elsewhere, and other lists on DeleteActorsMenu must not trigger a component change; any
        // other pair falls straight through and the method returns without effect.
        if (sender == DeleteActorsMenu && list == actorsEditCOMPONENT11ColorVARIATIONListItem)
        {

            // x is the group number and decides which my_pedsN list is used; IndexToItem returns
            // the item stored at the current index rather than the index itself, so if the list
            // holds 0, 1, 2 and so on in order, index 5 yields group 5.
            int x = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
            // b is a position inside the chosen group's list; it is only bounds checked later,
            // inside each group block, against that group's Count.
            int b = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
            // The drawable is taken from the sibling variation list's current item, so changing
            // the color list always pairs the new color with whatever drawable is shown there at
            // that moment.
            int componentVariation = actorsEditCOMPONENT11VARIATIONListItem.IndexToItem(actorsEditCOMPONENT11VARIATIONListItem.Index);
            // The texture value comes from the list that raised the event; it is read through
            // IndexToItem like the others, so it is the item value, not the raw index.
            int componentColorVariation = actorsEditCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT11ColorVARIATIONListItem.Index);



            // One result flag per group, each written and read only inside its own block; a holds
            // group 0 and b1 to b14 hold groups 1 to 14.
            bool a;
            bool b1;
            bool b2;
            bool b3;
            bool b4;
            bool b5;
            bool b6;
            bool b7;
            bool b8;
            bool b9;
            bool b10;
            bool b11;
            bool b12;
            bool b13;
            bool b14;

            // Groups 15 to 19 store their result in colX to colX5 instead of continuing the b
            // numbering; the logic in those blocks is the same.
            bool colX;
            bool colX2;
            bool colX3;
            bool colX4;
            bool colX5;



            // The twenty blocks test x against distinct constants, so at most one runs per call;
            // an x outside 0 to 19 matches none, and the ped and both descriptions stay unchanged.
            // The b <= Count - 1 test keeps the indexer in range from above: with an empty list
            // Count - 1 is -1, so no b of zero or more passes.
            if (x == 0 && b <= my_peds0.Count - 1)
            {

                // The validity check takes the ped, component slot 11, the drawable, the texture
                // and a trailing 2; the same five arguments are passed to the set call below, so
                // what is checked is exactly what gets applied.
                a = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds0[b], 11, componentVariation, componentColorVariation, 2);
                // Only a true result leads to a change on the ped; the check itself does not alter
                // the ped.
                if (a == true)
                {
                    // Applying only after a successful check means an invalid drawable and texture
                    // pair never reaches the ped, which keeps its previous look.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds0[b], 11, componentVariation, componentColorVariation, 2);
                    // Both list items get the same status, because the result depends on the pair
                    // of values and not on either list alone; the ~g~ prefix is the game's text
                    // code for green.
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    
                    // On failure only the descriptions change, with ~r~ turning the text red; the
                    // ped is not touched, so scrolling through invalid colors leaves the last
                    // valid look in place.
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }




            // Group 1 repeats the group 0 pattern on my_peds1. For example, with x = 1, b = 2 and
            // my_peds1.Count = 2, the test is 2 <= 1, which fails, so nothing is checked or
            // applied and the old descriptions remain.
            if (x == 1 && b <= my_peds1.Count - 1)
            {
                b1 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds1[b], 11, componentVariation, componentColorVariation, 2);
                if (b1 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds1[b], 11, componentVariation, componentColorVariation, 2);
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }

            // Group 2 works the same way on my_peds2; with my_peds2.Count = 4 and b = 2 the test
            // is 2 <= 3, so my_peds2[2] is checked.
            if (x == 2 && b <= my_peds2.Count - 1)
            {
                b2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds2[b], 11, componentVariation, componentColorVariation, 2);
                if (b2 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds2[b], 11, componentVariation, componentColorVariation, 2);
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }


            // Group 3 uses my_peds3 with the same bound test, check, conditional set and two
            // status descriptions.
            if (x == 3 && b <= my_peds3.Count - 1)
            {
                b3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds3[b], 11, componentVariation, componentColorVariation, 2);
                if (b3 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds3[b], 11, componentVariation, componentColorVariation, 2);
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }


            // Group 4 uses my_peds4; b is shared by all groups, so it is valid here only if
            // my_peds4 holds more than b entries, whatever the size of the other lists.
            if (x == 4 && b <= my_peds4.Count - 1)
            {
                b4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds4[b], 11, componentVariation, componentColorVariation, 2);
                if (b4 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds4[b], 11, componentVariation, componentColorVariation, 2);
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }

            // Group 5 uses my_peds5 and follows the same check, then set, then describe order.
            if (x == 5 && b <= my_peds5.Count - 1)
            {
                b5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds5[b], 11, componentVariation, componentColorVariation, 2);
                if (b5 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds5[b], 11, componentVariation, componentColorVariation, 2);
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }

            // Group 6 uses my_peds6; as in every block, the descriptions change only when this
            // block's bound test passes.
            if (x == 6 && b <= my_peds6.Count - 1)
            {
                b6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds6[b], 11, componentVariation, componentColorVariation, 2);
                if (b6 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds6[b], 11, componentVariation, componentColorVariation, 2);
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }

            // Group 7 uses my_peds7 with the same component slot 11 and the same trailing 2 in
            // both native calls.
            if (x == 7 && b <= my_peds7.Count - 1)
            {
                b7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds7[b], 11, componentVariation, componentColorVariation, 2);
                if (b7 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds7[b], 11, componentVariation, componentColorVariation, 2);
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }

            // Group 8 uses my_peds8; a failed check leaves that ped as it was and shows the red
            // status on both lists.
            if (x == 8 && b <= my_peds8.Count - 1)
            {
                b8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds8[b], 11, componentVariation, componentColorVariation, 2);
                if (b8 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds8[b], 11, componentVariation, componentColorVariation, 2);
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }

            // Group 9 uses my_peds9 and repeats the shared pattern unchanged.
            if (x == 9 && b <= my_peds9.Count - 1)
            {
                b9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds9[b], 11, componentVariation, componentColorVariation, 2);
                if (b9 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds9[b], 11, componentVariation, componentColorVariation, 2);
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }

            // Group 10 uses my_peds10; x = 10 is required, and 10 only reaches here if the group
            // list returns that value from IndexToItem.
            if (x == 10 && b <= my_peds10.Count - 1)
            {
                b10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds10[b], 11, componentVariation, componentColorVariation, 2);
                if (b10 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds10[b], 11, componentVariation, componentColorVariation, 2);
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }

            // Group 11 uses my_peds11; the 11 in x == 11 is the group number, while the 11 inside
            // the native calls is still the component slot.
            if (x == 11 && b <= my_peds11.Count - 1)
            {
                b11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds11[b], 11, componentVariation, componentColorVariation, 2);
                if (b11 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds11[b], 11, componentVariation, componentColorVariation, 2);
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }

            // Group 12 uses my_peds12 with the same bound test on b.
            if (x == 12 && b <= my_peds12.Count - 1)
            {
                b12 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds12[b], 11, componentVariation, componentColorVariation, 2);
                if (b12 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds12[b], 11, componentVariation, componentColorVariation, 2);
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }

            // Group 13 uses my_peds13 and sets both descriptions together, like every other block.
            if (x == 13 && b <= my_peds13.Count - 1)
            {
                b13 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds13[b], 11, componentVariation, componentColorVariation, 2);
                if (b13 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds13[b], 11, componentVariation, componentColorVariation, 2);
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }

            // Group 14 is the last one whose flag follows the b numbering, stored in b14.
            if (x == 14 && b <= my_peds14.Count - 1)
            {
                b14 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds14[b], 11, componentVariation, componentColorVariation, 2);
                if (b14 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds14[b], 11, componentVariation, componentColorVariation, 2);
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }

            // Group 15 stores its result in colX; apart from the variable name and the list
            // my_peds15, it behaves like the earlier blocks.
            if (x == 15 && b <= my_peds15.Count - 1)
            {
                colX = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds15[b], 11, componentVariation, componentColorVariation, 2);
                if (colX == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds15[b], 11, componentVariation, componentColorVariation, 2);
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }

            // Group 16 uses my_peds16 and the colX2 flag.
            if (x == 16 && b <= my_peds16.Count - 1)
            {
                colX2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds16[b], 11, componentVariation, componentColorVariation, 2);
                if (colX2 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds16[b], 11, componentVariation, componentColorVariation, 2);
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }

            // Group 17 uses my_peds17 and the colX3 flag.
            if (x == 17 && b <= my_peds17.Count - 1)
            {
                colX3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds17[b], 11, componentVariation, componentColorVariation, 2);
                if (colX3 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds17[b], 11, componentVariation, componentColorVariation, 2);
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }

            // Group 18 uses my_peds18 and the colX4 flag.
            if (x == 18 && b <= my_peds18.Count - 1)
            {
                colX4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds18[b], 11, componentVariation, componentColorVariation, 2);
                if (colX4 == true)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds18[b], 11, componentVariation, componentColorVariation, 2);
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }

            // Group 19 is the highest group handled; any larger x returned by the group list
            // matches no block, so that selection silently does nothing.
            if (x == 19 && b <= my_peds19.Count - 1)
            {
                colX5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds19[b], 11, componentVariation, componentColorVariation, 2);
                if (colX5 == true)
                {
                    // Applying the pair here is the last possible ped change in the handler; after
                    // this block the method ends, with the descriptions showing the result of the
                    // one block that ran, if any.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds19[b], 11, componentVariation, componentColorVariation, 2);
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                    actorsEditCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
        }
    }

}
