/*
 * Reacts to a change on the component 9 colour list of the actor menu by re-reading every clothing
 * component and colour selection, then reapplying the chosen variation mode to the first ped in
 * temp_ped. A "Default" or "Random" mode hands the whole outfit to a single native call. "Custom"
 * walks component slots 0 to 11 in order, asking the game whether each drawable and texture pair
 * is valid before applying it. For each custom slot, the result of that check is written back into
 * the descriptions of the matching drawable and colour list items, so the menu shows green or red
 * text for the current choice. The state touched is the actor menu's list items and the temp_ped
 * list.
 */
using System;
using NativeUI;
using GTA;
using GTA.Math;
using GTA.Native;
using System.Windows.Forms;
using static GTA.Native.Function;
using static GTA.Native.Hash;

public partial class buildamission : Script {


    /// <summary>
    /// Handler with the NativeUI list-change signature: sender is the menu, list is the item whose
    /// value moved and index is its new position. The index parameter is not read, because every
    /// value, including the one that changed, is taken again from the items' own Index properties.
    /// </summary>
    public void OnActorComponent9ColorListChange(UIMenu sender, UIMenuListItem list, int index) {
        // The handler does nothing unless the event came from the actor menu and from the
        // component 9 colour list; any other list change returns without touching the ped or the
        // descriptions.
        if ((sender == actorMenu) && (list == actorsCOMPONENT9ColorVARIATIONListItem)) {

            // The mode string picks the branch of the switch below; ToString lets it be compared
            // against the literal case labels, and a value matching none of them falls to the
            // default branch and changes nothing.
            string variationType = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
            // Each pair of lines reads the currently shown drawable and colour for one slot. All
            // twenty-four values are read up front, even when no ped exists, although only the
            // Custom branch uses them.
            int component0 = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
            int component0Color = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
            int component1 = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
            int component1Color = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
            int component2 = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
            int component2Color = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
            int component3 = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
            int component3Color = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
            int component4 = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
            int component4Color = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
            int component5 = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
            int component5Color = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
            int component6 = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
            int component6Color = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
            int component7 = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
            int component7Color = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
            int component8 = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
            int component8Color = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
            int component9 = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
            int component9Color = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
            int component10 = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
            int component10Color = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
            int component11 = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
            int component11Color = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);

            // With an empty temp_ped there is no ped to dress, so the whole switch is skipped and
            // no description changes; only the first entry, temp_ped[0], is ever modified.
            if (temp_ped.Count > 0) {
                // Because this runs on every component 9 colour change, a Default or Random mode
                // is reapplied each time that list moves, not only when the mode itself is chosen.
                switch (variationType) {
                    case "Default":
                        // Resets all components to the model's defaults in one call; the custom
                        // list values and their descriptions are left as they are.
                        Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
                        break;
                    case "Random":
                        // Lets the game pick a random outfit; each colour change under this mode
                        // calls it again, so the outfit can change again with each step of the
                        // list.
                        Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);
                        break;
                    case "Custom":
                        // Validity is checked with exactly the arguments the set call uses: slot
                        // number, drawable, texture and the trailing 2. For example, if slot 0
                        // shows drawable 3 and colour 1, the check is made for (0, 3, 1, 2), and
                        // only a true result lets that same tuple be applied.
                        bool ifcompavail0 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, component0, component0Color, 2);
                        if (ifcompavail0) {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, component0, component0Color, 2);
                            // Both the drawable and the colour item get the same text, since the
                            // check covers the pair; ~g~ colours the description green in the
                            // game's text formatting.
                            actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else {
                            // On an invalid pair no set call is made, so that slot keeps whatever
                            // the ped already wore and the ped can differ from the lists; the red
                            // ~r~ text is the only sign of that.
                            actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Slots 1 to 11 repeat the slot 0 pattern with their own list items; each
                        // slot is checked and applied on its own, so one invalid slot does not
                        // stop the later ones.
                        bool ifcompavail1 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, component1, component1Color, 2);
                        if (ifcompavail1) {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, component1, component1Color, 2);
                            actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else {
                            actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        bool ifcompavail2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, component2, component2Color, 2);
                        if (ifcompavail2) {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, component2, component2Color, 2);
                            actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else {
                            actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        bool ifcompavail3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, component3, component3Color, 2);
                        if (ifcompavail3) {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, component3, component3Color, 2);
                            actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else {
                            actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        bool ifcompavail4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, component4, component4Color, 2);
                        if (ifcompavail4) {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, component4, component4Color, 2);
                            actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else {
                            actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        bool ifcompavail5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, component5, component5Color, 2);
                        if (ifcompavail5) {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, component5, component5Color, 2);
                            actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else {
                            actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        bool ifcompavail6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, component6, component6Color, 2);
                        if (ifcompavail6) {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, component6, component6Color, 2);
                            actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else {
                            actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        bool ifcompavail7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, component7, component7Color, 2);
                        if (ifcompavail7) {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, component7, component7Color, 2);
                            actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else {
                            actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        bool ifcompavail8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, component8, component8Color, 2);
                        if (ifcompavail8) {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, component8, component8Color, 2);
                            actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else {
                            actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        bool ifcompavail9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, component9, component9Color, 2);
                        if (ifcompavail9) {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, component9, component9Color, 2);
                            actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else {
                            actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        bool ifcompavail10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, component10, component10Color, 2);
                        if (ifcompavail10) {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, component10, component10Color, 2);
                            actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else {
                            actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Slot 11 is the last slot handled, and by this point slots 0 to 10 have
                        // already been applied or skipped in ascending order.
                        bool ifcompavail11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, component11, component11Color, 2);
                        if (ifcompavail11) {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, component11, component11Color, 2);
                            actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else {
                            actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // After all twelve slots the branch ends, and every slot's two
                        // descriptions have been set to either Available or Not Available on this
                        // pass.
                        break;
                    // Any mode label other than the three handled here leaves the ped and every
                    // description unchanged.
                    default:
                        break;
                }
            }
        }
    }
}
