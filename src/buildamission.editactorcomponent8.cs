/*
 * Reacts to a change of the component 8 list in DeleteActorsMenu by trying that component setting
 * on the selected actor and showing the result in the menu. It reads the current entry of each
 * list item through IndexToItem. The value from ActorDeleteObjectiveSelectListItem picks one of
 * twenty ped lists, my_peds0 to my_peds19, and the value from ActorDeleteOListItem picks a ped
 * inside that list. A native call asks the game whether slot 8 accepts the chosen pair of values;
 * the pair is applied only when it does. A green or red status is then written into the
 * descriptions of both component 8 list items. All the state it uses is held in fields of the
 * partial buildamission class, which the other menu handlers share.
 */
using System;
using System.Linq;

using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using Control = GTA.Control;

public partial class buildamission : Script
{
    /// <summary>
    /// Follows the NativeUI list-change handler shape: sender menu, changed list item and new
    /// index. The selection is taken from each list item's own Index, mapped through IndexToItem,
    /// rather than from the index argument.
    /// </summary>
    public void OnEditActorComponent8ListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Events from any menu other than DeleteActorsMenu pass through without changing a ped or
        // a description.
        if(sender == DeleteActorsMenu)
        {
            // Only a change to actorsEditCOMPONENT8VARIATIONListItem enters this branch. The
            // matching Color list item is read at whatever position it holds at that moment.
            if (list == actorsEditCOMPONENT8VARIATIONListItem)
            {
                // SIndex chooses which my_peds list the edit targets, and index2 is the actor's
                // position inside that list. Both are read fresh on every event, so moving either
                // selector first changes which actor the next component 8 change affects.
                int SIndex = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
                int index2 = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
                int COMPONENT0VAR = actorsEditCOMPONENT0VARIATIONListItem.IndexToItem(actorsEditCOMPONENT0VARIATIONListItem.Index);
                int COMPONENT0COLORVAR = actorsEditCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT0ColorVARIATIONListItem.Index);
                int COMPONENT1VAR = actorsEditCOMPONENT1VARIATIONListItem.IndexToItem(actorsEditCOMPONENT1VARIATIONListItem.Index);
                int COMPONENT1COLORVAR = actorsEditCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT1ColorVARIATIONListItem.Index);
                int COMPONENT2VAR = actorsEditCOMPONENT2VARIATIONListItem.IndexToItem(actorsEditCOMPONENT2VARIATIONListItem.Index);
                int COMPONENT2COLORVAR = actorsEditCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT2ColorVARIATIONListItem.Index);
                int COMPONENT3VAR = actorsEditCOMPONENT3VARIATIONListItem.IndexToItem(actorsEditCOMPONENT3VARIATIONListItem.Index);
                int COMPONENT3COLORVAR = actorsEditCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT3ColorVARIATIONListItem.Index);
                int COMPONENT4VAR = actorsEditCOMPONENT4VARIATIONListItem.IndexToItem(actorsEditCOMPONENT4VARIATIONListItem.Index);
                int COMPONENT4COLORVAR = actorsEditCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT4ColorVARIATIONListItem.Index);
                int COMPONENT5VAR = actorsEditCOMPONENT5VARIATIONListItem.IndexToItem(actorsEditCOMPONENT5VARIATIONListItem.Index);
                int COMPONENT5COLORVAR = actorsEditCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT5ColorVARIATIONListItem.Index);
                int COMPONENT6VAR = actorsEditCOMPONENT6VARIATIONListItem.IndexToItem(actorsEditCOMPONENT6VARIATIONListItem.Index);
                int COMPONENT6COLORVAR = actorsEditCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT6ColorVARIATIONListItem.Index);
                int COMPONENT7VAR = actorsEditCOMPONENT7VARIATIONListItem.IndexToItem(actorsEditCOMPONENT7VARIATIONListItem.Index);
                int COMPONENT7COLORVAR = actorsEditCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT7ColorVARIATIONListItem.Index);
                // This pair is what the validity check and the set call below receive. It is
                // passed right after the slot number 8, with the plain value first and the Color
                // value second.
                int COMPONENT8VAR = actorsEditCOMPONENT8VARIATIONListItem.IndexToItem(actorsEditCOMPONENT8VARIATIONListItem.Index);
                int COMPONENT8COLORVAR = actorsEditCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT8ColorVARIATIONListItem.Index);
                int COMPONENT9VAR = actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index);
                int COMPONENT9COLORVAR = actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index);
                int COMPONENT10VAR = actorsEditCOMPONENT10VARIATIONListItem.IndexToItem(actorsEditCOMPONENT10VARIATIONListItem.Index);
                int COMPONENT10COLORVAR = actorsEditCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT10ColorVARIATIONListItem.Index);
                int COMPONENT11VAR = actorsEditCOMPONENT11VARIATIONListItem.IndexToItem(actorsEditCOMPONENT11VARIATIONListItem.Index);
                int COMPONENT11COLORVAR = actorsEditCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT11ColorVARIATIONListItem.Index);
                // This block handles SIndex 0 and works on my_peds0. Every later block repeats the
                // same three steps for its own list: a bounds check on index2, a validity check
                // through the native, and then either apply and mark green or mark red.
                if (SIndex == 0)
                {
                    // The bounds check keeps index2 below Count. Example: with 3 peds, Count - 1
                    // is 2, so an index2 of 3 skips the block. With an empty list, Count - 1 is -1
                    // and no non-negative index passes. When the block is skipped, neither the ped
                    // nor the descriptions change, and both items keep the status text from the
                    // last event.
                    if (index2 <= my_peds0.Count - 1)
                    {
                        // The check passes the same slot 8, the same pair and the same final
                        // argument 2 as the set call below. This way, only a combination the
                        // native reports as valid for this ped is ever applied. Example: SIndex 0,
                        // index2 1, pair (4, 0); if the native returns true for my_peds0[1], the
                        // next line changes that ped.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds0[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2))
                        {
                            // The change goes straight onto the live ped in the game world, so
                            // scrolling the list shows each accepted value on the actor at once.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds0[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2);
                            // ~g~ is the game's green text colour code. Both the plain and the
                            // Color item receive the same text, so the status is visible whichever
                            // of the two is highlighted.
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            // A rejected pair leaves the ped's current slot 8 look as it was and
                            // only marks both items red with ~r~.
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                }
                // Each SIndex test is a separate if rather than an else-if. SIndex is not changed
                // inside any block, so at most one block runs per event.
                if (SIndex == 1)
                {
                    // index2 comes from the single ActorDeleteOListItem selector, so the same
                    // position is applied to whichever list SIndex picks. It therefore has to fit
                    // my_peds1's own Count, not that of another list.
                    if (index2 <= my_peds1.Count - 1)
                    {
                        // The drawable-and-texture pair is the same one every block uses; only the
                        // ped taken from the list differs between blocks.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds1[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds1[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2);
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                }
                // SIndex 2 targets my_peds2. Example: if my_peds2 holds 5 actors, index2 values 0
                // to 4 reach the native check, and 5 or more fall through silently.
                if (SIndex == 2)
                {
                    if (index2 <= my_peds2.Count - 1)
                    {
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds2[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2))
                        {
                            // A successful set replaces whatever slot 8 value the ped had. Nothing
                            // here records the previous value, so scrolling back is the way to
                            // return to an earlier look.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds2[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2);
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                }
                // SIndex 3 targets my_peds3, with the same bounds, check and apply order.
                if (SIndex == 3)
                {
                    if (index2 <= my_peds3.Count - 1)
                    {
                        // The validity check is made before the set call in each block. Calling
                        // the set first would change the ped even when the description then says
                        // Not Available.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds3[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds3[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2);
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                }
                // SIndex 4 targets my_peds4. The descriptions are written only inside the check's
                // two branches, so a skipped bounds check never resets them.
                if (SIndex == 4)
                {
                    if (index2 <= my_peds4.Count - 1)
                    {
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds4[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds4[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2);
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                }
                // SIndex 5 targets my_peds5.
                if (SIndex == 5)
                {
                    if (index2 <= my_peds5.Count - 1)
                    {
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds5[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds5[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2);
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                }
                // SIndex 6 targets my_peds6. The native receives the list element directly, so
                // whatever that entry refers to at the time of the event is what gets checked and
                // changed.
                if (SIndex == 6)
                {
                    if (index2 <= my_peds6.Count - 1)
                    {
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds6[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds6[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2);
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                }
                // SIndex 7 targets my_peds7.
                if (SIndex == 7)
                {
                    if (index2 <= my_peds7.Count - 1)
                    {
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds7[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds7[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2);
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                }
                // SIndex 8 targets my_peds8. Here the list number and the component slot number
                // are both 8, but they are unrelated: the slot passed to the natives stays 8 in
                // every block.
                if (SIndex == 8)
                {
                    if (index2 <= my_peds8.Count - 1)
                    {
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds8[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds8[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2);
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                }
                // SIndex 9 targets my_peds9.
                if (SIndex == 9)
                {
                    if (index2 <= my_peds9.Count - 1)
                    {
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds9[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds9[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2);
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                }
                // SIndex 10 targets my_peds10. Two-digit indices follow the same naming, so SIndex
                // n always maps to my_pedsn.
                if (SIndex == 10)
                {
                    if (index2 <= my_peds10.Count - 1)
                    {
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds10[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds10[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2);
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                }
                // SIndex 11 targets my_peds11.
                if (SIndex == 11)
                {
                    if (index2 <= my_peds11.Count - 1)
                    {
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds11[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds11[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2);
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                }
                // SIndex 12 targets my_peds12, using the same checked pair as every other block.
                if (SIndex == 12)
                {
                    if (index2 <= my_peds12.Count - 1)
                    {
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds12[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds12[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2);
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                }
                // SIndex 13 targets my_peds13.
                if (SIndex == 13)
                {
                    if (index2 <= my_peds13.Count - 1)
                    {
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds13[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds13[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2);
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                }
                // SIndex 14 targets my_peds14. The status text written here is the same as in the
                // other blocks, so the menu does not show which list was edited.
                if (SIndex == 14)
                {
                    if (index2 <= my_peds14.Count - 1)
                    {
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds14[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds14[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2);
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                }
                // SIndex 15 targets my_peds15.
                if (SIndex == 15)
                {
                    if (index2 <= my_peds15.Count - 1)
                    {
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds15[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds15[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2);
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                }
                // SIndex 16 targets my_peds16.
                if (SIndex == 16)
                {
                    if (index2 <= my_peds16.Count - 1)
                    {
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds16[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds16[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2);
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                }
                // SIndex 17 targets my_peds17.
                if (SIndex == 17)
                {
                    if (index2 <= my_peds17.Count - 1)
                    {
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds17[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds17[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2);
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                }
                // SIndex 18 targets my_peds18.
                if (SIndex == 18)
                {
                    if (index2 <= my_peds18.Count - 1)
                    {
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds18[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds18[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2);
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                }
                // SIndex 19 targets my_peds19, the last list handled. An SIndex of 20 or more, or
                // below 0, matches no block, so the handler ends without touching any ped or
                // description.
                if (SIndex == 19)
                {
                    // As in every block, the check is written as Count - 1. For my_peds19 with 1
                    // actor, only index2 0 passes.
                    if (index2 <= my_peds19.Count - 1)
                    {
                        // The native returns a bool through Function.Call<bool>, and that single
                        // result chooses between the apply branch and the red status branch.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds19[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2))
                        {
                            // Applies the accepted pair to my_peds19[index2] with the same final
                            // argument 2 that the check used.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds19[index2], 8, COMPONENT8VAR, COMPONENT8COLORVAR, 2);
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            // The red status replaces any earlier green text on both items, so the
                            // descriptions always reflect the last pair checked for an in-range
                            // actor.
                            actorsEditCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsEditCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                    }
                }
            }
        }
    }
}
