/*
 * Handles list changes in the actor, pickup and cargobob menus by updating live previews. Each
 * range handler records the moment its list changed in a display timer taken from Game.GameTime,
 * and the combat handler also turns on its range marker. The scenario handler plays the chosen
 * scenario on the first preview ped. The pickup and cargobob handlers share temp_prop and swap its
 * last prop for one of the newly chosen type.
 */
using System;
using System.Collections.Generic;
using NativeUI;
using GTA;
using GTA.Math;
using GTA.Native;
using System.Linq;

public partial class buildamission : Script
{
    /// <summary>
    /// The last element is the prop the pickup and cargobob handlers treat as the current preview,
    /// so a list change replaces it rather than adding another.
    /// </summary>
    private List<Prop> temp_prop;

    public void OnActorCombatRangeListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        if (sender != actorMenu) return;
        if (list == actorsCombatEngaugeRangeListSelectItem)
        {
            // Each change of this entry shows the marker for the newly chosen range and restarts
            // its timer.
            ShowCombatEngaugeRangeMarker = true;
            combat_display_timer = Game.GameTime;
        }
    }
    public void OnActorSeeingRangeListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        if (sender != actorMenu) return;
        if (list == actorsSeeingRangeListSelectItem)
        {
            // Records the change time as the combat handler does, but sets no show flag here.
            seeing_display_timer = Game.GameTime;
        }
    }
    public void OnActorHearingRangeListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        if (sender != actorMenu) return;
        if (list == actorsHearingRangeListSelectItem)
        {
            hearinging_display_timer = Game.GameTime;
        }
    }
    public void OnActorGuardRangeListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        if (sender != actorMenu) return;
        if (list == actorsGuardRangeListSelectItem)
        {
            guard_display_timer = Game.GameTime;
        }
    }
    public void OnActorScenarioListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        if (sender != actorMenu) return;
        if (list == actorsSCENARIOListItem)
        {
            // Only temp_ped[0] plays the scenario; with no preview ped the change does nothing.
            if (temp_ped.Count > 0)
            {
                string selected_item = actorsSCENARIOListItem.IndexToItem(actorsSCENARIOListItem.Index);
                Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, temp_ped[0], selected_item, -1, 0);
            }
        }
    }
    public void OnCollectPickupListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        if (sender != CollectPickup) return;
        if (list == AddCollectPickupListItem)
        {
            // index is the newly selected position, so the name matches the entry now shown.
            string PickupTypeName = AddCollectPickupListItem.IndexToItem(index).ToString();
            if (temp_prop.Count > 0)
            {
                // The prop is deleted from the world before leaving the list, so no preview is
                // left behind untracked.
                temp_prop[temp_prop.Count - 1].Delete();
                temp_prop.RemoveAt(temp_prop.Count - 1);
            }
            createProp(PickupTypeName);
        }
    }
    public void OnCargobobPropListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        if (sender != CargobobPropsMenu) return;
        if (list == CargobobpropListItem)
        {
            string test = CargobobpropListItem.IndexToItem(index).ToString();
            if (temp_prop.Count > 0)
            {
                temp_prop[temp_prop.Count - 1].Delete();
                temp_prop.RemoveAt(temp_prop.Count - 1);
            }
            createProp(test);
        }
    }
}
