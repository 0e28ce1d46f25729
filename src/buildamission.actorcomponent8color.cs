/*
 * Responds to a change in the actor menu's component-8 colour list by re-applying the appearance
 * chosen across the menu's list items to the first ped in temp_ped. It reads the mode list and
 * twelve variation/colour list pairs (slots 0 to 11), then branches on the mode. "Default" and
 * "Random" each pass the ped's handle to a single native, while "Custom" walks the twelve slots in
 * order. For each slot a native returning a boolean is asked about that slot's variation and
 * colour, a second native is called with the same arguments only when it returns true, and the
 * outcome is written into the Description of both list items for the slot. The handler reads and
 * writes menu state held by the partial buildamission class, so those list items and temp_ped must
 * exist before the menu raises this event.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using GTA;
using GTA.Native;
using GTA.Math;
using NativeUI;
public partial class buildamission : Script
{
    /// <summary>
    /// The value that triggered the event is not taken from index. Every list, including the one
    /// that changed, is re-read through its own Index below, so the whole outfit is rebuilt from
    /// the current menu state on each change.
    /// </summary>
    public void OnActorComponent8ColorListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // The same handler may be attached to several menus and lists, so both checks keep it from
        // acting on events from any other menu or any other list item.
        if (sender == actorMenu)
        {
            if (list == actorsCOMPONENT8ColorVARIATIONListItem)
            {
                // The mode list is the only one converted to a string, because the switch below
                // compares it against the literal item texts "Default", "Random" and "Custom".
                string hair = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
                // The numbered locals follow a fixed pairing: for slot n, hcomp(2n+1) holds the
                // variation and hcomp(2n+2) holds the colour. For example, slot 3 uses hcomp7 from
                // the COMPONENT3 item and hcomp8 from the COMPONENT3 colour item.
                int hcomp = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
                int hcomp2 = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
                int hcomp3 = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
                int hcomp4 = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
                int hcomp5 = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
                int hcomp6 = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
                int hcomp7 = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
                int hcomp8 = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
                int hcomp9 = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
                int hcomp10 = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
                int hcomp11 = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
                int hcomp12 = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
                int hcomp13 = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
                int hcomp14 = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
                int hcomp15 = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
                int hcomp16 = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
                // hcomp17 and hcomp18 feed slot 8. hcomp18 comes from the list whose change
                // triggered this handler, so it carries the newly selected value.
                int hcomp17 = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
                int hcomp18 = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
                int hcomp19 = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
                int hcomp20 = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
                int hcomp21 = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
                int hcomp22 = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
                int hcomp23 = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
                int hcomp24 = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);
                // All values are read before this check, but nothing is applied unless at least
                // one ped exists. Only temp_ped[0] is ever changed, so any further entries in the
                // list are left as they are.
                if (temp_ped.Count > 0)
                {
                    // A mode text matching none of the three cases falls through without effect.
                    // Descriptions are only rewritten in the "Custom" branch, so after "Default"
                    // or "Random" they keep whatever text the last custom pass left.
                    switch (hair)
                    {
                        // Only the ped handle is passed here, and the per-slot selections read
                        // above are ignored in this branch.
                        case "Default":
                            Function.Call((GTA.Native.Hash)0x45EEE61580806D63, temp_ped[0].Handle);
                            break;
                        // The ped handle and true are passed, and the returned int is discarded.
                        // The per-slot selections are ignored here as well.
                        case "Random":
                            Function.Call<int>((GTA.Native.Hash)0xC8A9481A01E63C28, temp_ped[0].Handle, true);
                            break;
                        // The twelve blocks below are identical except for the slot number and its
                        // pair of locals. Each slot is checked and applied independently, so a
                        // rejected slot does not stop the later ones from being applied.
                        case "Custom":
                            // Arguments are the ped, the slot number, the variation, the colour
                            // and the constant 2. The same five arguments are passed to the second
                            // native, so the check and the apply always refer to the same
                            // combination.
                            bool isComponent = Function.Call<bool>((GTA.Native.Hash)0xE825F6B6CEA7671D, temp_ped[0], 0, hcomp, hcomp2, 2);
                            // When the check returns false, the ped's current look for this slot
                            // is left untouched and only the menu text changes. A rejected choice
                            // therefore leaves the previous variation visible on the ped.
                            if (isComponent)
                            {
                                // Both the variation item and the colour item get the same
                                // description because availability is judged on the pair. Changing
                                // either list can flip the text shown on both.
                                Function.Call((GTA.Native.Hash)0x262B14F48D29DE80, temp_ped[0], 0, hcomp, hcomp2, 2);
                                actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                // The ~r~ and ~g~ prefixes are the game's inline text colour
                                // codes, so availability is shown in red or green in the item
                                // description.
                                actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            // Slot 1 repeats the slot 0 pattern with hcomp3 as the variation and
                            // hcomp4 as the colour, and writes to the COMPONENT1 items.
                            bool isComponent2 = Function.Call<bool>((GTA.Native.Hash)0xE825F6B6CEA7671D, temp_ped[0], 1, hcomp3, hcomp4, 2);
                            if (isComponent2)
                            {
                                Function.Call((GTA.Native.Hash)0x262B14F48D29DE80, temp_ped[0], 1, hcomp3, hcomp4, 2);
                                actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            // Slot 2 uses hcomp5 and hcomp6 and updates the COMPONENT2 variation
                            // and colour items.
                            bool isComponent3 = Function.Call<bool>((GTA.Native.Hash)0xE825F6B6CEA7671D, temp_ped[0], 2, hcomp5, hcomp6, 2);
                            if (isComponent3)
                            {
                                Function.Call((GTA.Native.Hash)0x262B14F48D29DE80, temp_ped[0], 2, hcomp5, hcomp6, 2);
                                actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            bool isComponent4 = Function.Call<bool>((GTA.Native.Hash)0xE825F6B6CEA7671D, temp_ped[0], 3, hcomp7, hcomp8, 2);
                            if (isComponent4)
                            {
                                Function.Call((GTA.Native.Hash)0x262B14F48D29DE80, temp_ped[0], 3, hcomp7, hcomp8, 2);
                                actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            // Slot 4 uses hcomp9 and hcomp10. From here on, the slot number in the
                            // call matches the digit in the list item names.
                            bool isComponent5 = Function.Call<bool>((GTA.Native.Hash)0xE825F6B6CEA7671D, temp_ped[0], 4, hcomp9, hcomp10, 2);
                            if (isComponent5)
                            {
                                Function.Call((GTA.Native.Hash)0x262B14F48D29DE80, temp_ped[0], 4, hcomp9, hcomp10, 2);
                                actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            bool isComponent6 = Function.Call<bool>((GTA.Native.Hash)0xE825F6B6CEA7671D, temp_ped[0], 5, hcomp11, hcomp12, 2);
                            if (isComponent6)
                            {
                                Function.Call((GTA.Native.Hash)0x262B14F48D29DE80, temp_ped[0], 5, hcomp11, hcomp12, 2);
                                actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            bool isComponent7 = Function.Call<bool>((GTA.Native.Hash)0xE825F6B6CEA7671D, temp_ped[0], 6, hcomp13, hcomp14, 2);
                            if (isComponent7)
                            {
                                Function.Call((GTA.Native.Hash)0x262B14F48D29DE80, temp_ped[0], 6, hcomp13, hcomp14, 2);
                                actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            bool isComponent8 = Function.Call<bool>((GTA.Native.Hash)0xE825F6B6CEA7671D, temp_ped[0], 7, hcomp15, hcomp16, 2);
                            if (isComponent8)
                            {
                                Function.Call((GTA.Native.Hash)0x262B14F48D29DE80, temp_ped[0], 7, hcomp15, hcomp16, 2);
                                actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            // Slot 8 is the slot whose colour list raised this event, so this
                            // block decides whether the newly picked colour actually reaches the
                            // ped.
                            bool isComponent9 = Function.Call<bool>((GTA.Native.Hash)0xE825F6B6CEA7671D, temp_ped[0], 8, hcomp17, hcomp18, 2);
                            if (isComponent9)
                            {
                                Function.Call((GTA.Native.Hash)0x262B14F48D29DE80, temp_ped[0], 8, hcomp17, hcomp18, 2);
                                actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            bool isComponent10 = Function.Call<bool>((GTA.Native.Hash)0xE825F6B6CEA7671D, temp_ped[0], 9, hcomp19, hcomp20, 2);
                            if (isComponent10)
                            {
                                Function.Call((GTA.Native.Hash)0x262B14F48D29DE80, temp_ped[0], 9, hcomp19, hcomp20, 2);
                                actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            // Slot 10 uses hcomp21 and hcomp22 and updates the COMPONENT10 items.
                            bool isComponent11 = Function.Call<bool>((GTA.Native.Hash)0xE825F6B6CEA7671D, temp_ped[0], 10, hcomp21, hcomp22, 2);
                            if (isComponent11)
                            {
                                Function.Call((GTA.Native.Hash)0x262B14F48D29DE80, temp_ped[0], 10, hcomp21, hcomp22, 2);
                                actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            // Slot 11 is the last slot read from the menu. It uses hcomp23 and
                            // hcomp24, and the slot numbers passed in this handler run from 0 to
                            // 11 only.
                            bool isComponent12 = Function.Call<bool>((GTA.Native.Hash)0xE825F6B6CEA7671D, temp_ped[0], 11, hcomp23, hcomp24, 2);
                            if (isComponent12)
                            {
                                Function.Call((GTA.Native.Hash)0x262B14F48D29DE80, temp_ped[0], 11, hcomp23, hcomp24, 2);
                                actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                            }
                            // The branch ends only after all twelve slots have been checked, so
                            // every slot's description reflects the current selections when the
                            // menu is redrawn.
                            break;
                    }
                }
            }
        }
    }
}
