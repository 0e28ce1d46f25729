/*
 * Handles selection of the saved-mission load buttons for slots 41 to 80. Each public handler
 * passes its own fixed slot number to LoadSavedMissionSlot, which does the shared work. That
 * method checks that the event came from the expected button, closes any open menus and fades the
 * screen out. It then copies the slot's title into TITLE and activates the mod, unless the mod is
 * still inactive and the title is empty. Both titless and loadMissionButtons are indexed by slot,
 * so each needs at least 81 entries for slot 80 to be valid.
 */
using System.Collections.Generic;
using GTA;
using NativeUI;
using GTA.Native;
using GTA.Math;

public partial class buildamission : Script
{
    /// <summary>
    /// One button per slot, indexed the same way as titless.
    /// </summary>
    /// <summary>
    /// Title of the last loaded slot; it starts empty.
    /// </summary>

    private void LoadSavedMissionSlot(UIMenu sender, UIMenuItem selectedItem, int slot)
    {
        // Returns without doing anything unless the event came from newMenu and the selected item
        // is the same button stored at loadMissionButtons[slot]. This lets a handler ignore
        // selections meant for other slots. An out-of-range slot throws here, before any fading
        // starts.
        if (sender != newMenu || selectedItem != loadMissionButtons[slot])
        {
            return;
        }
        // Menus are closed only when one is open, so the "Loading...." subtitle appears only when
        // a menu was actually dismissed.
        if (_menuPool.IsAnyMenuOpen())
        {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        // Waiting the same 900 ms as the fade lets the screen go fully dark before TITLE and the
        // flags change.
        Game.FadeScreenOut(900);
        Wait(900);
        // TITLE is replaced even when the slot's title is empty. ClearAll is always reset to false
        // on this path.
        TITLE = titless[slot];
        ClearAll = false;
        // The empty-title check runs only while the mod is inactive. Once modActivated is true, an
        // empty title is assigned without any message.
        if (!modActivated)
        {
            if (TITLE == "")
            {
                // In the rejected case the screen fades back in with no following Wait, and
                // modActivated stays false, so the next load repeats this check.
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            // The first load with a non-empty title switches the mod on, and later loads skip the
            // empty-title check.
            modActivated = true;
        }
        // The second 900 ms Wait keeps the handler from returning until the fade-in has had its
        // full duration.
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Slot 80 is the highest index used here. It reads titless[80] and loadMissionButtons[80],
    /// which sets the minimum length of both arrays at 81.
    /// </summary>
    public void OnLoadMissionSlot80Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 80);
    }

    public void OnLoadMissionSlot79Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 79);
    }

    public void OnLoadMissionSlot78Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 78);
    }

    public void OnLoadMissionSlot77Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 77);
    }

    public void OnLoadMissionSlot76Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 76);
    }

    public void OnLoadMissionSlot75Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 75);
    }

    public void OnLoadMissionSlot74Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 74);
    }

    public void OnLoadMissionSlot73Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 73);
    }

    public void OnLoadMissionSlot72Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 72);
    }

    public void OnLoadMissionSlot71Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 71);
    }

    public void OnLoadMissionSlot70Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 70);
    }

    public void OnLoadMissionSlot69Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 69);
    }

    public void OnLoadMissionSlot68Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 68);
    }

    public void OnLoadMissionSlot67Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 67);
    }

    public void OnLoadMissionSlot66Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 66);
    }

    /// <summary>
    /// Each handler differs only in the constant slot. Slot 65, for example, loads titless[65] and
    /// is checked against loadMissionButtons[65].
    /// </summary>
    public void OnLoadMissionSlot65Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 65);
    }

    public void OnLoadMissionSlot64Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 64);
    }

    public void OnLoadMissionSlot63Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 63);
    }

    public void OnLoadMissionSlot62Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 62);
    }

    public void OnLoadMissionSlot61Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 61);
    }

    public void OnLoadMissionSlot60Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 60);
    }

    public void OnLoadMissionSlot59Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 59);
    }

    public void OnLoadMissionSlot58Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 58);
    }

    public void OnLoadMissionSlot57Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 57);
    }

    public void OnLoadMissionSlot56Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 56);
    }

    public void OnLoadMissionSlot55Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 55);
    }

    public void OnLoadMissionSlot54Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 54);
    }

    public void OnLoadMissionSlot53Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 53);
    }

    public void OnLoadMissionSlot52Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 52);
    }

    public void OnLoadMissionSlot51Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 51);
    }

    /// <summary>
    /// The slot constant is the only thing that ties this handler to a button. Passing the wrong
    /// number makes the guard reject that button's own selection.
    /// </summary>
    public void OnLoadMissionSlot50Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 50);
    }

    public void OnLoadMissionSlot49Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 49);
    }

    public void OnLoadMissionSlot48Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 48);
    }

    public void OnLoadMissionSlot47Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 47);
    }

    public void OnLoadMissionSlot46Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 46);
    }

    public void OnLoadMissionSlot45Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 45);
    }

    public void OnLoadMissionSlot44Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 44);
    }

    public void OnLoadMissionSlot43Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 43);
    }

    public void OnLoadMissionSlot42Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 42);
    }

    /// <summary>
    /// Slot 41 is the lowest index this set of handlers covers.
    /// </summary>
    public void OnLoadMissionSlot41Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 41);
    }
}
