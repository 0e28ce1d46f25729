/*
 * Handles a change on the component-1 list of the actor editing menu, checks the new look against
 * the game and applies it if the game accepts it. The handler reads a group number and an actor
 * position from two other list items. The group number picks one of twenty ped lists, my_peds0 to
 * my_peds19, and the position picks one ped inside that list. The drawable and colour for slot 1
 * go to the game's validity native, and SET_PED_COMPONENT_VARIATION runs only when that check
 * returns true. The same outcome then appears as a green or red description on both the variation
 * list and its colour list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{
    //Events
    #region Event List
    public void OnEditActorComponent1ListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Acts only when the event comes from DeleteActorsMenu and the changed list is the
        // component-1 variation list. A change on the component-1 colour list does not pass this
        // test, so a new colour alone is not checked or applied here. The colour is picked up the
        // next time the variation list changes.
        if ((sender == DeleteActorsMenu) && (list == actorsEditCOMPONENT1VARIATIONListItem))
        {
            // Retrieves Selected Saved Value
            int n = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
            // n picks which ped group to use, from 0 to 19. sncMax is the position of the actor
            // inside that group. Both come from the current item of their list items, not from
            // this event's index argument.
            int sncMax = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
            // IndexToItem returns the item stored at the list's current Index. Each value is
            // therefore the number the menu shows, not the raw position in the list.
            int comp0 = actorsEditCOMPONENT0VARIATIONListItem.IndexToItem(actorsEditCOMPONENT0VARIATIONListItem.Index);
            int comp0Color = actorsEditCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT0ColorVARIATIONListItem.Index);
            // comp1 is the drawable number for slot 1. It is read again from the list item, so it
            // matches what the menu now displays.
            int comp1 = actorsEditCOMPONENT1VARIATIONListItem.IndexToItem(actorsEditCOMPONENT1VARIATIONListItem.Index);
            // comp1Color is the current colour choice for slot 1. It is read at the same moment as
            // comp1, so the pair checked below is the pair the user sees.
            int comp1Color = actorsEditCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT1ColorVARIATIONListItem.Index);
            // Each list item for slots 2 to 11 and its colour list is read in the same way. Every
            // read uses IndexToItem on that item's own Index.
            int comp2 = actorsEditCOMPONENT2VARIATIONListItem.IndexToItem(actorsEditCOMPONENT2VARIATIONListItem.Index);
            int comp2Color = actorsEditCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT2ColorVARIATIONListItem.Index);
            int comp3 = actorsEditCOMPONENT3VARIATIONListItem.IndexToItem(actorsEditCOMPONENT3VARIATIONListItem.Index);
            int comp3Color = actorsEditCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT3ColorVARIATIONListItem.Index);
            int comp4 = actorsEditCOMPONENT4VARIATIONListItem.IndexToItem(actorsEditCOMPONENT4VARIATIONListItem.Index);
            int comp4Color = actorsEditCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT4ColorVARIATIONListItem.Index);
            int comp5 = actorsEditCOMPONENT5VARIATIONListItem.IndexToItem(actorsEditCOMPONENT5VARIATIONListItem.Index);
            int comp5Color = actorsEditCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT5ColorVARIATIONListItem.Index);
            int comp6 = actorsEditCOMPONENT6VARIATIONListItem.IndexToItem(actorsEditCOMPONENT6VARIATIONListItem.Index);
            int comp6Color = actorsEditCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT6ColorVARIATIONListItem.Index);
            int comp7 = actorsEditCOMPONENT7VARIATIONListItem.IndexToItem(actorsEditCOMPONENT7VARIATIONListItem.Index);
            int comp7Color = actorsEditCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT7ColorVARIATIONListItem.Index);
            int comp8 = actorsEditCOMPONENT8VARIATIONListItem.IndexToItem(actorsEditCOMPONENT8VARIATIONListItem.Index);
            int comp8Color = actorsEditCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT8ColorVARIATIONListItem.Index);
            int comp9 = actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index);
            int comp9Color = actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index);
            int comp10 = actorsEditCOMPONENT10VARIATIONListItem.IndexToItem(actorsEditCOMPONENT10VARIATIONListItem.Index);
            int comp10Color = actorsEditCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT10ColorVARIATIONListItem.Index);
            int comp11 = actorsEditCOMPONENT11VARIATIONListItem.IndexToItem(actorsEditCOMPONENT11VARIATIONListItem.Index);
            int comp11Color = actorsEditCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT11ColorVARIATIONListItem.Index);
            //Variation Availability Check
            bool k0 = false;
            // Each flag holds the validity result for one group, k1 for group 1 and so on up to
            // k19. Each starts false, and it keeps that value unless its own group's branch runs
            // the check.
            bool k1 = false;
            bool k2 = false;
            bool k3 = false;
            bool k4 = false;
            bool k5 = false;
            bool k6 = false;
            bool k7 = false;
            bool k8 = false;
            bool k9 = false;
            bool k10 = false;
            bool k11 = false;
            bool k12 = false;
            bool k13 = false;
            bool k14 = false;
            bool k15 = false;
            bool k16 = false;
            bool k17 = false;
            bool k18 = false;
            bool k19 = false;
            // Group 0 is used only when n is 0 and sncMax is a real index in my_peds0. For
            // example, with Count 3, sncMax 2 passes (2 <= 2) and sncMax 3 fails. An empty list
            // gives Count - 1 = -1, so no index of 0 or more can reach my_peds0[sncMax].
            if ((n == 0) && (sncMax <= my_peds0.Count - 1))
            {
                // The arguments are the chosen ped, component slot 1, drawable comp1, texture
                // comp1Color and 2. The same trailing 2 is passed to SET_PED_COMPONENT_VARIATION
                // below, so the check and the change always describe the same request.
                k0 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds0[sncMax], 1, comp1, comp1Color, 2);
                // The ped is changed only after the game accepts the pair. The check comes before
                // the set so that a pair the game rejects is never sent to it.
                if (k0)
                {
                    // Applies slot 1 to the ped in my_peds0 at position sncMax. This uses exactly
                    // the values that were just validated.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds0[sncMax], 1, comp1, comp1Color, 2);
                    // The ~g~ prefix colours the NativeUI description text green. Both list items
                    // get the same text because drawable and colour were judged together as one
                    // pair.
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    // On a failed check, the ped keeps whatever slot-1 look it had before. Only
                    // the two descriptions turn red, so the menu shows the rejected choice without
                    // it being worn.
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // The tests on n are separate ifs, not else-ifs, but n holds a single value. At most
            // one group branch can run per event. A value outside 0 to 19 matches none of them.
            if ((n == 1) && (sncMax <= my_peds1.Count - 1))
            {
                // Group 1 repeats the group-0 steps on my_peds1, and its result goes into k1.
                k1 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds1[sncMax], 1, comp1, comp1Color, 2);
                if (k1)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds1[sncMax], 1, comp1, comp1Color, 2);
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // If sncMax is past the end of my_peds2, this branch is skipped entirely. Neither
            // description is rewritten, so both keep whatever text an earlier event left.
            if ((n == 2) && (sncMax <= my_peds2.Count - 1))
            {
                // Checks the same slot-1 pair on the ped from my_peds2. The result is kept in k2.
                k2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds2[sncMax], 1, comp1, comp1Color, 2);
                if (k2)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds2[sncMax], 1, comp1, comp1Color, 2);
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Group 3 uses my_peds3. Its bound test, like every group's, prevents the list index
            // from going past the last actor.
            if ((n == 3) && (sncMax <= my_peds3.Count - 1))
            {
                // The validity result for the actor in my_peds3 is stored in k3. That flag decides
                // between applying the pair and only marking it red.
                k3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds3[sncMax], 1, comp1, comp1Color, 2);
                if (k3)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds3[sncMax], 1, comp1, comp1Color, 2);
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Group 4 works the same way on my_peds4, where sncMax must be at most Count - 1. For
            // example, with Count 1 only sncMax 0 is allowed.
            if ((n == 4) && (sncMax <= my_peds4.Count - 1))
            {
                k4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds4[sncMax], 1, comp1, comp1Color, 2);
                if (k4)
                {
                    // Applies the pair to the actor from my_peds4 only after k4 has come back
                    // true.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds4[sncMax], 1, comp1, comp1Color, 2);
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Group 5 reads my_peds5. The same comp1 and comp1Color values are checked for every
            // group, since they do not depend on n.
            if ((n == 5) && (sncMax <= my_peds5.Count - 1))
            {
                k5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds5[sncMax], 1, comp1, comp1Color, 2);
                if (k5)
                {
                    // The change here affects only the one ped at my_peds5[sncMax]. Other actors
                    // in that group keep their slot-1 look.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds5[sncMax], 1, comp1, comp1Color, 2);
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Group 6 uses my_peds6 with the same bound and the same slot-1 check.
            if ((n == 6) && (sncMax <= my_peds6.Count - 1))
            {
                k6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds6[sncMax], 1, comp1, comp1Color, 2);
                if (k6)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds6[sncMax], 1, comp1, comp1Color, 2);
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    // Red text here means the game rejected this drawable and colour pair for the
                    // actor in my_peds6.
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Group 7 uses my_peds7. Its result goes into k7.
            if ((n == 7) && (sncMax <= my_peds7.Count - 1))
            {
                k7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds7[sncMax], 1, comp1, comp1Color, 2);
                if (k7)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds7[sncMax], 1, comp1, comp1Color, 2);
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    // After a rejection in group 7, the previously applied variation stays on the
                    // ped.
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Group 8 uses my_peds8. If sncMax is negative, the bound test still passes, so the
            // list lookup gets that negative position.
            if ((n == 8) && (sncMax <= my_peds8.Count - 1))
            {
                k8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds8[sncMax], 1, comp1, comp1Color, 2);
                if (k8)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds8[sncMax], 1, comp1, comp1Color, 2);
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Group 9 follows the same pattern with my_peds9 and flag k9.
            if ((n == 9) && (sncMax <= my_peds9.Count - 1))
            {
                k9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds9[sncMax], 1, comp1, comp1Color, 2);
                if (k9)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds9[sncMax], 1, comp1, comp1Color, 2);
                    // Marks both slot-1 lists as available once the ped in my_peds9 has the new
                    // look.
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Group 10 uses my_peds10, and the bound is checked against that list's own Count.
            if ((n == 10) && (sncMax <= my_peds10.Count - 1))
            {
                k10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds10[sncMax], 1, comp1, comp1Color, 2);
                if (k10)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds10[sncMax], 1, comp1, comp1Color, 2);
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Group 11 uses my_peds11. Each group list has its own Count, so the same sncMax can
            // be valid in one group and out of range in another.
            if ((n == 11) && (sncMax <= my_peds11.Count - 1))
            {
                k11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds11[sncMax], 1, comp1, comp1Color, 2);
                if (k11)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds11[sncMax], 1, comp1, comp1Color, 2);
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Group 12 uses my_peds12 and stores its check in k12.
            if ((n == 12) && (sncMax <= my_peds12.Count - 1))
            {
                k12 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds12[sncMax], 1, comp1, comp1Color, 2);
                if (k12)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds12[sncMax], 1, comp1, comp1Color, 2);
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Group 13 uses my_peds13. Validity, application and the description update follow the
            // same order as in every other group.
            if ((n == 13) && (sncMax <= my_peds13.Count - 1))
            {
                k13 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds13[sncMax], 1, comp1, comp1Color, 2);
                if (k13)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds13[sncMax], 1, comp1, comp1Color, 2);
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Group 14 uses my_peds14. Only a true k14 leads to the set call.
            if ((n == 14) && (sncMax <= my_peds14.Count - 1))
            {
                k14 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds14[sncMax], 1, comp1, comp1Color, 2);
                if (k14)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds14[sncMax], 1, comp1, comp1Color, 2);
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Group 15 uses my_peds15. A rejection there changes only the menu text, not the ped.
            if ((n == 15) && (sncMax <= my_peds15.Count - 1))
            {
                k15 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds15[sncMax], 1, comp1, comp1Color, 2);
                if (k15)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds15[sncMax], 1, comp1, comp1Color, 2);
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Group 16 uses my_peds16 and flag k16.
            if ((n == 16) && (sncMax <= my_peds16.Count - 1))
            {
                k16 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds16[sncMax], 1, comp1, comp1Color, 2);
                if (k16)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds16[sncMax], 1, comp1, comp1Color, 2);
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Group 17 uses my_peds17, with its bound test on sncMax.
            if ((n == 17) && (sncMax <= my_peds17.Count - 1))
            {
                k17 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds17[sncMax], 1, comp1, comp1Color, 2);
                if (k17)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds17[sncMax], 1, comp1, comp1Color, 2);
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Group 18 uses my_peds18. Its outcome is written to the same two descriptions that
            // every group shares.
            if ((n == 18) && (sncMax <= my_peds18.Count - 1))
            {
                k18 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds18[sncMax], 1, comp1, comp1Color, 2);
                if (k18)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds18[sncMax], 1, comp1, comp1Color, 2);
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
            // Group 19 is the last group and uses my_peds19. Any n above 19 falls through every
            // test, and nothing is checked or changed.
            if ((n == 19) && (sncMax <= my_peds19.Count - 1))
            {
                k19 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds19[sncMax], 1, comp1, comp1Color, 2);
                if (k19)
                {
                    // Applies the validated slot-1 pair to the ped at my_peds19[sncMax].
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds19[sncMax], 1, comp1, comp1Color, 2);
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                }
                else
                {
                    // Marks both slot-1 lists red when the game rejects the pair for the actor in
                    // group 19.
                    actorsEditCOMPONENT1VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                }
            }
        }
    }
    #endregion
}
