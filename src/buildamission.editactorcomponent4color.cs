/*
 * Responds to a change in the colour list for clothing component slot 4 when that list sits in
 * DeleteActorsMenu. It reads four selections: the actor group, the actor's position in that group,
 * and the style and colour chosen for slot 4. It then picks the matching ped list from my_peds0
 * through my_peds19. A bool-returning native checks the style and colour on that ped. Only if the
 * check returns true is a second native called with the same arguments. Both slot-4 list items
 * then show "Available" or "Not Available", so the user sees whether the combination took effect.
 */
using GTA;
using GTA.Native;
using NativeUI;
using System;
using System.Windows.Forms;
using Control = GTA.Control;
using GTA.Math;
using System.ComponentModel;

public partial class buildamission : Script
{
    /// <summary>
    /// The handler's signature matches NativeUI's list-change event shape. The new colour is not
    /// taken from the arguments: it is read back from actorsEditCOMPONENT4ColorVARIATIONListItem
    /// itself. All lookups go through fields shared with the rest of the partial class, so those
    /// menus and lists must be built before any change event arrives.
    /// </summary>
    public void OnEditActorComponent4ColorListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Both tests are reference comparisons. A change to any other list in DeleteActorsMenu, or
        // to this list hosted in another menu, falls through with nothing read or changed. Without
        // the list test, every list in the menu would re-apply slot 4 on each scroll.
        if (sender == DeleteActorsMenu && list == actorsEditCOMPONENT4ColorVARIATIONListItem)
        {
            // The value stored at the list's current position, not the position itself, chooses
            // which branch below runs. For example, an item value of 3 routes to my_peds3. A value
            // outside 0 to 19 matches no branch, so nothing is applied.
            int selection = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);

            // This is used as a zero-based index into whichever my_pedsN list the group selection
            // picks. The same value indexes different peds depending on the group, so both lists
            // must be set before the colour change means anything.
            int actorList = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);

            actorsWeponListItem.IndexToItem(actorsWeponListItem.Index).ToString();

            actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();


            actorsEditCOMPONENT0VARIATIONListItem.IndexToItem(actorsEditCOMPONENT0VARIATIONListItem.Index);
            actorsEditCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT0ColorVARIATIONListItem.Index);
            actorsEditCOMPONENT1VARIATIONListItem.IndexToItem(actorsEditCOMPONENT1VARIATIONListItem.Index);
            actorsEditCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT1ColorVARIATIONListItem.Index);

            actorsEditCOMPONENT2VARIATIONListItem.IndexToItem(actorsEditCOMPONENT2VARIATIONListItem.Index);
            actorsEditCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT2ColorVARIATIONListItem.Index);
            actorsEditCOMPONENT3VARIATIONListItem.IndexToItem(actorsEditCOMPONENT3VARIATIONListItem.Index);
            actorsEditCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT3ColorVARIATIONListItem.Index);

            // The style is read fresh on every colour change, so the colour is always applied
            // together with whatever style the slot-4 style list currently shows. For example,
            // style 2 with colour 5 sends (ped, 4, 2, 5, 2) to both natives below.
            int componentStyle = actorsEditCOMPONENT4VARIATIONListItem.IndexToItem(actorsEditCOMPONENT4VARIATIONListItem.Index);
            // This is the value that just changed. Paired with the current style, it forms the
            // combination that the check native must accept before anything is applied.
            int componentColor = actorsEditCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT4ColorVARIATIONListItem.Index);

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


            // Group 0. Both operands of & are evaluated, so my_peds0.Count is read on every
            // change, whatever group is selected. The test actorList <= Count - 1 keeps the index
            // in range. With Count 3, indexes 0 to 2 pass, and index 3 fails because 3 <= 2 is
            // false. The first native returns a bool for (ped, slot 4, style, colour, 2). Only on
            // true does the second native run with identical arguments. ~g~ and ~r~ are GTA text
            // colour codes, green and red. Both the style and colour items get the same
            // description, so the pair stays consistent.
            if (selection == 0 & actorList <= my_peds0.Count - 1) { var lynx8 = Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), my_peds0[actorList], 4, componentStyle, componentColor, 2); if (lynx8) { Function.Call(unchecked((Hash)(2750315038012726912)), my_peds0[actorList], 4, componentStyle, componentColor, 2); actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available"; } }
            // Group 1, with the same check-then-apply pattern. With an empty my_peds1, even index
            // 0 fails because 0 <= -1 is false. Nothing is applied and the descriptions keep their
            // previous text.
            if (selection == 1 & actorList <= my_peds1.Count - 1) { var lynx9 = Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), my_peds1[actorList], 4, componentStyle, componentColor, 2); if (lynx9) { Function.Call(unchecked((Hash)(2750315038012726912)), my_peds1[actorList], 4, componentStyle, componentColor, 2); actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available"; } }
            if (selection == 2 & actorList <= my_peds2.Count - 1) { var coffin = Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), my_peds2[actorList], 4, componentStyle, componentColor, 2); if (coffin) { Function.Call(unchecked((Hash)(2750315038012726912)), my_peds2[actorList], 4, componentStyle, componentColor, 2); actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available"; } }
            // Group 3. When the index is out of range, the descriptions are not reset either. They
            // still show the result of the last successful lookup, possibly for another ped.
            if (selection == 3 & actorList <= my_peds3.Count - 1) { var chameleon = Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), my_peds3[actorList], 4, componentStyle, componentColor, 2); if (chameleon) { Function.Call(unchecked((Hash)(2750315038012726912)), my_peds3[actorList], 4, componentStyle, componentColor, 2); actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available"; } }
            if (selection == 4 & actorList <= my_peds4.Count - 1) { var comet = Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), my_peds4[actorList], 4, componentStyle, componentColor, 2); if (comet) { Function.Call(unchecked((Hash)(2750315038012726912)), my_peds4[actorList], 4, componentStyle, componentColor, 2); actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available"; } }
            // Group 5. A false from the check skips the second native entirely, so the ped keeps
            // its current slot-4 look. Only the descriptions change, to red.
            if (selection == 5 & actorList <= my_peds5.Count - 1) { var dukes2 = Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), my_peds5[actorList], 4, componentStyle, componentColor, 2); if (dukes2) { Function.Call(unchecked((Hash)(2750315038012726912)), my_peds5[actorList], 4, componentStyle, componentColor, 2); actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available"; } }
            if (selection == 6 & actorList <= my_peds6.Count - 1) { var elegy = Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), my_peds6[actorList], 4, componentStyle, componentColor, 2); if (elegy) { Function.Call(unchecked((Hash)(2750315038012726912)), my_peds6[actorList], 4, componentStyle, componentColor, 2); actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available"; } }
            // Group 7. The literal 4 passed as the slot argument ties this handler to the
            // COMPONENT4 list pair. Handlers for other slots would need their own slot number and
            // their own description targets.
            if (selection == 7 & actorList <= my_peds7.Count - 1) { var f620 = Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), my_peds7[actorList], 4, componentStyle, componentColor, 2); if (f620) { Function.Call(unchecked((Hash)(2750315038012726912)), my_peds7[actorList], 4, componentStyle, componentColor, 2); actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available"; } }
            if (selection == 8 & actorList <= my_peds8.Count - 1) { var fugitive = Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), my_peds8[actorList], 4, componentStyle, componentColor, 2); if (fugitive) { Function.Call(unchecked((Hash)(2750315038012726912)), my_peds8[actorList], 4, componentStyle, componentColor, 2); actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available"; } }
            // Group 9. The trailing 2 is passed identically to both natives, so the check and the
            // apply see the same argument set.
            if (selection == 9 & actorList <= my_peds9.Count - 1) { var furoregt = Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), my_peds9[actorList], 4, componentStyle, componentColor, 2); if (furoregt) { Function.Call(unchecked((Hash)(2750315038012726912)), my_peds9[actorList], 4, componentStyle, componentColor, 2); actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available"; } }
            if (selection == 10 & actorList <= my_peds10.Count - 1) { var gb200 = Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), my_peds10[actorList], 4, componentStyle, componentColor, 2); if (gb200) { Function.Call(unchecked((Hash)(2750315038012726912)), my_peds10[actorList], 4, componentStyle, componentColor, 2); actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available"; } }
            // Group 11. The style and colour values are passed straight from the list items
            // without range checks. Any limit on valid combinations is enforced only by the check
            // native's bool result.
            if (selection == 11 & actorList <= my_peds11.Count - 1) { var gt500 = Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), my_peds11[actorList], 4, componentStyle, componentColor, 2); if (gt500) { Function.Call(unchecked((Hash)(2750315038012726912)), my_peds11[actorList], 4, componentStyle, componentColor, 2); actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available"; } }
            if (selection == 12 & actorList <= my_peds12.Count - 1) { var hotknife = Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), my_peds12[actorList], 4, componentStyle, componentColor, 2); if (hotknife) { Function.Call(unchecked((Hash)(2750315038012726912)), my_peds12[actorList], 4, componentStyle, componentColor, 2); actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available"; } }
            // Group 13. At most one branch can run, because selection holds a single value and
            // each branch tests a distinct number.
            if (selection == 13 & actorList <= my_peds13.Count - 1) { var jester = Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), my_peds13[actorList], 4, componentStyle, componentColor, 2); if (jester) { Function.Call(unchecked((Hash)(2750315038012726912)), my_peds13[actorList], 4, componentStyle, componentColor, 2); actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available"; } }
            if (selection == 14 & actorList <= my_peds14.Count - 1) { var neon = Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), my_peds14[actorList], 4, componentStyle, componentColor, 2); if (neon) { Function.Call(unchecked((Hash)(2750315038012726912)), my_peds14[actorList], 4, componentStyle, componentColor, 2); actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available"; } }
            // Group 15. The local name seminoe also appears in the group 17 branch. That is legal
            // because each if body is its own scope.
            if (selection == 15 & actorList <= my_peds15.Count - 1) { var seminoe = Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), my_peds15[actorList], 4, componentStyle, componentColor, 2); if (seminoe) { Function.Call(unchecked((Hash)(2750315038012726912)), my_peds15[actorList], 4, componentStyle, componentColor, 2); actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available"; } }
            if (selection == 16 & actorList <= my_peds16.Count - 1) { var schafter6 = Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), my_peds16[actorList], 4, componentStyle, componentColor, 2); if (schafter6) { Function.Call(unchecked((Hash)(2750315038012726912)), my_peds16[actorList], 4, componentStyle, componentColor, 2); actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available"; } }
            // Group 17. The local reuses the name from the group 15 branch but is a separate
            // variable bound to my_peds17's result.
            if (selection == 17 & actorList <= my_peds17.Count - 1) { var seminoe = Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), my_peds17[actorList], 4, componentStyle, componentColor, 2); if (seminoe) { Function.Call(unchecked((Hash)(2750315038012726912)), my_peds17[actorList], 4, componentStyle, componentColor, 2); actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available"; } }
            // Group 18. The same rule applies here: only a ped inside my_peds18's current bounds
            // is queried.
            if (selection == 18 & actorList <= my_peds18.Count - 1) { var penumbra = Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), my_peds18[actorList], 4, componentStyle, componentColor, 2); if (penumbra) { Function.Call(unchecked((Hash)(2750315038012726912)), my_peds18[actorList], 4, componentStyle, componentColor, 2); actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available"; } }
            // Group 19 is the last branch. Selection values above 19 or below 0 fall past every
            // test. The method then returns with no native call and no description change.
            if (selection == 19 & actorList <= my_peds19.Count - 1) { var rhapsody = Function.Call<bool>(unchecked((Hash)(-1718696417760418019)), my_peds19[actorList], 4, componentStyle, componentColor, 2); if (rhapsody) { Function.Call(unchecked((Hash)(2750315038012726912)), my_peds19[actorList], 4, componentStyle, componentColor, 2); actorsEditCOMPONENT4VARIATIONListItem.Description = "~g~Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available"; } else { actorsEditCOMPONENT4VARIATIONListItem.Description = "~r~Not Available"; actorsEditCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available"; } }
        }
    }
}
