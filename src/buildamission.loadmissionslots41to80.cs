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

    /// <summary>
    /// Loads one saved slot: fades out, takes the slot's title into TITLE, activates the mod when
    /// it is not active yet, then fades back in. Both loadMissionButtons and titless must hold more
    /// than slot entries (at least 81 for slot 80), or the indexing throws.
    /// </summary>
    private void LoadSavedMissionSlot(UIMenu sender, UIMenuItem selectedItem, int slot)
    {
        // Every load handler gets every selection, so each one ignores items that are not its own
        // slot button.
        if (sender != newMenu || selectedItem != loadMissionButtons[slot])
        {
            return;
        }
        if (_menuPool.IsAnyMenuOpen())
        {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        // The 900 ms wait matches the fade length, so state changes only once the screen is fully
        // dark.
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[slot];
        // This is set before the title check, so it stays false even when the empty-title path
        // returns.
        ClearAll = false;
        // Once the mod is active, the slot's title is taken as is, empty or not, and no warning
        // shows.
        if (!modActivated)
        {
            // Only an exact empty string counts as missing; a null entry passes this check.
            if (TITLE == "")
            {
                UI.ShowSubtitle("~r~No Title Entered");
                // On this path TITLE is left empty, modActivated stays false, and the fade-in runs
                // without waiting for it to finish.
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// The slot is the handler's number minus 100, so 180 loads slot 80 and 141 loads slot 41. The
    /// index argument is not used.
    /// </summary>
    public void OnItemSelect180(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 80);
    }

    public void OnItemSelect179(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 79);
    }

    public void OnItemSelect178(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 78);
    }

    public void OnItemSelect177(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 77);
    }

    public void OnItemSelect176(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 76);
    }

    public void OnItemSelect175(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 75);
    }

    public void OnItemSelect174(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 74);
    }

    public void OnItemSelect173(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 73);
    }

    public void OnItemSelect172(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 72);
    }

    public void OnItemSelect171(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 71);
    }

    public void OnItemSelect170(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 70);
    }

    public void OnItemSelect169(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 69);
    }

    public void OnItemSelect168(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 68);
    }

    public void OnItemSelect167(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 67);
    }

    public void OnItemSelect166(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 66);
    }

    public void OnItemSelect165(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 65);
    }

    public void OnItemSelect164(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 64);
    }

    public void OnItemSelect163(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 63);
    }

    public void OnItemSelect162(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 62);
    }

    public void OnItemSelect161(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 61);
    }

    public void OnItemSelect160(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 60);
    }

    public void OnItemSelect159(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 59);
    }

    public void OnItemSelect158(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 58);
    }

    public void OnItemSelect157(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 57);
    }

    public void OnItemSelect156(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 56);
    }

    public void OnItemSelect155(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 55);
    }

    public void OnItemSelect154(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 54);
    }

    public void OnItemSelect153(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 53);
    }

    public void OnItemSelect152(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 52);
    }

    public void OnItemSelect151(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 51);
    }

    public void OnItemSelect150(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 50);
    }

    public void OnItemSelect149(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 49);
    }

    public void OnItemSelect148(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 48);
    }

    public void OnItemSelect147(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 47);
    }

    public void OnItemSelect146(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 46);
    }

    public void OnItemSelect145(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 45);
    }

    public void OnItemSelect144(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 44);
    }

    public void OnItemSelect143(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 43);
    }

    public void OnItemSelect142(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 42);
    }

    public void OnItemSelect141(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        LoadSavedMissionSlot(sender, selectedItem, 41);
    }
}
