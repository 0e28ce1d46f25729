/*
 * Keeps the first temporary actor's clothing in step with the actor menu whenever its component-2
 * colour list changes. The handler reads a mode string and twelve drawable/texture pairs from the
 * menu's list items. It then resets the ped to its default look, randomises it, or, in Custom
 * mode, checks and applies each of the twelve component slots in turn. In Custom mode each slot's
 * two list items get a new description saying whether the chosen combination was accepted, so the
 * menu also serves as feedback. Nothing happens when there is no temporary actor or when the mode
 * matches none of the three cases.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using GTA.Math;
using NativeUI;

public partial class buildamission : Script
{
    /// <summary>
    /// Event handler with the NativeUI list-change signature. The index argument is not read; every
    /// value, including the one that just changed, is taken from the list items' current Index
    /// properties.
    /// </summary>
    public void OnActorComponent2ColorListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Other menus or lists can be wired to this handler, so the guard drops any event that
        // does not come from the component-2 colour list on the actor menu. Changes to the other
        // lists do not run this body.
        if (sender != actorMenu || list != actorsCOMPONENT2ColorVARIATIONListItem) return;

        // The mode is the text of the selected variation item. It is compared case-sensitively
        // below against exactly Default, Random and Custom, and any other text leaves the ped
        // untouched.
        string txt = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
        // Each compNN holds the drawable index and each compNNColor holds the texture index for
        // slot NN. Both come from the selected list entry, not its position. The int casts assume
        // the lists store integers and would throw on any other type. All twenty-four reads run
        // before the actor check, even when the values are never used.
        var comp00 = (int)actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
        var comp00Color = (int)actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
        var comp01 = (int)actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
        var comp01Color = (int)actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
        var comp02 = (int)actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
        var comp02Color = (int)actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
        var comp03 = (int)actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
        var comp03Color = (int)actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
        var comp04 = (int)actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
        var comp04Color = (int)actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
        var comp05 = (int)actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
        var comp05Color = (int)actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
        var comp06 = (int)actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
        var comp06Color = (int)actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
        var comp07 = (int)actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
        var comp07Color = (int)actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
        var comp08 = (int)actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
        var comp08Color = (int)actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
        var comp09 = (int)actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
        var comp09Color = (int)actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
        var comp10 = (int)actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
        var comp10Color = (int)actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
        var comp11 = (int)actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
        var comp11Color = (int)actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);

        // Only the first entry of temp_ped is dressed. With an empty list the method ends here and
        // no description changes, so the menu keeps whatever availability text it last showed.
        if (temp_ped.Count > 0)
        {
            switch (txt)
            {
                // Default restores the model's stock components and skips the per-slot checks, so
                // descriptions left by an earlier Custom pass stay as they were.
                case "Default":
                    Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
                    break;

                // Random lets the game pick components and passes the true flag straight to the
                // native. The list selections are not updated afterwards.
                case "Random":
                    Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);
                    break;

                // Custom re-applies all twelve slots, not just slot 2, so one change also
                // refreshes every slot's availability text. Each block follows the same pattern:
                // ask the game whether the ped's model accepts the drawable/texture pair in that
                // slot, apply it only if so, then label both list items.
                case "Custom":
                    // Checking first means an unsupported pair is never sent to
                    // SET_PED_COMPONENT_VARIATION. The trailing 2 is passed as the palette
                    // argument in both calls.
                    var blah = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, comp00, comp00Color, 2);
                    if (blah)
                    {
                        // The ped, slot number, drawable, texture and palette go to the native in
                        // that order. The slot literal matches the suffix of the comp variables
                        // used in the same block.
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, comp00, comp00Color, 2);
                        // The ~g~ and ~r~ prefixes are the game's inline colour codes, so the
                        // description shows in green or red inside the menu.
                        actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        // A rejected pair is not applied, so the ped keeps what it wore in this
                        // slot before, and only the red label shows that the selection failed.
                        // Example: if slot 0 is set to drawable 4 with texture 3 and the model
                        // lacks that texture, the ped's slot 0 stays unchanged. Both slot-0 items
                        // read Not Available, and slots 1 to 11 are still processed.
                        actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Slots are handled in order from 0 to 11 and independently of each other, so
                    // a rejected pair in one slot does not stop later slots from being applied.
                    var blah01 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, comp01, comp01Color, 2);
                    if (blah01)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, comp01, comp01Color, 2);
                        actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    var blah02 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, comp02, comp02Color, 2);
                    if (blah02)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, comp02, comp02Color, 2);
                        actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    var blah03 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, comp03, comp03Color, 2);
                    if (blah03)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, comp03, comp03Color, 2);
                        actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    var blah04 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, comp04, comp04Color, 2);
                    if (blah04)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, comp04, comp04Color, 2);
                        actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    var blah05 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, comp05, comp05Color, 2);
                    if (blah05)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, comp05, comp05Color, 2);
                        actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    var blah06 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, comp06, comp06Color, 2);
                    if (blah06)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, comp06, comp06Color, 2);
                        actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    var blah07 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, comp07, comp07Color, 2);
                    if (blah07)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, comp07, comp07Color, 2);
                        actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    var blah08 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, comp08, comp08Color, 2);
                    if (blah08)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, comp08, comp08Color, 2);
                        actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    var blah09 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, comp09, comp09Color, 2);
                    if (blah09)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, comp09, comp09Color, 2);
                        actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    var blah10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, comp10, comp10Color, 2);
                    if (blah10)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, comp10, comp10Color, 2);
                        actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Slot 11 is the last slot handled; together the twelve blocks cover slots 0
                    // through 11.
                    var blah11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, comp11, comp11Color, 2);
                    if (blah11)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, comp11, comp11Color, 2);
                        actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // There is no default case, so an unrecognised mode string falls out of the
                    // switch without any effect.
                    break;
            }
        }
    }
}
