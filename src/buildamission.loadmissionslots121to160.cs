using System.Windows.Forms;
using System.Collections.Generic;
using GTA;
using GTA.Native;
using GTA.Math;
using NativeUI;
/* Set The Title Of Your Mission Below */
public partial class buildamission : Script
{
    /// <summary>
    /// Entry i is the button that loads titless[i]. Both lists must hold an entry at every index
    /// used below (121 to 160), so each needs at least 161 entries.
    /// </summary>
    /// <summary>
    /// Holds the chosen title. Each handler assigns it before the empty check, so a refused empty
    /// title still replaces the previous one.
    /// </summary>
    /// <summary>
    /// Indexed in step with loadMissionButtons, so the same position in both lists must describe
    /// the same mission.
    /// </summary>
    /// <summary>
    /// Handles the button at index 160. Each handler's name number is its list index plus 100 (260
    /// - 100 = 160), and it must use that same index in both lists or the button loads another
    /// entry's title.
    /// </summary>
    public void OnLoadMissionSlot160Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        // Compares against one fixed button, so only the handler whose index matches acts on a
        // selection. Because of the &&, indexing happens only when sender is newMenu, and then a
        // list with fewer than 161 entries throws ArgumentOutOfRangeException.
        if (sender == newMenu && selectedItem == loadMissionButtons[160])
        {
            // The subtitle appears only when there was a menu to close. Selecting with every menu
            // already shut goes straight to the fade.
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            // Wait pauses this script for the same 900 ms the fade takes, so the title is set only
            // once the screen is dark. A completed selection spends 1800 ms in the two fades.
            Game.FadeScreenOut(900); Wait(900); // Fade Out

            // Set before the empty check below, so an empty entry is stored even when it is then
            // refused.
            TITLE = titless[160];

            // Cleared on every path through this branch, including the refused empty title.
            ClearAll = false;

            // The empty-title rule applies only while the builder is off. Once modActivated is
            // true, any title, empty included, is taken without a message.
            if (modActivated == false)
            {
                // Only the empty string is refused. A null entry compares unequal to "" and passes
                // this check.
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    // Returns with modActivated still false, fading the screen back in first.
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                // Reached only after a non-empty title has been stored, so this handler never
                // turns the builder on with an empty title.
                modActivated = true; // refresh the mod
            }

            // Runs on every path except the refused empty title. The Wait again matches the 900 ms
            // fade, so the handler returns only once the screen is visible.
            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 159 in both lists. It follows the same steps and the same first-use empty-title
    /// rule as OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot159Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[159])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[159];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 158 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot158Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[158])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[158];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 157 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot157Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[157])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[157];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 156 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot156Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[156])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[156];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 155 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot155Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[155])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[155];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 154 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot154Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[154])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[154];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 153 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot153Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[153])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[153];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 152 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot152Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[152])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[152];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 151 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot151Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[151])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[151];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 150 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot150Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[150])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[150];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 149 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot149Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[149])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[149];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 148 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot148Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[148])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[148];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 147 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot147Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[147])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[147];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 146 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot146Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[146])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[146];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 145 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot145Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[145])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[145];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 144 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot144Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[144])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[144];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 143 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot143Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[143])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[143];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 142 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot142Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[142])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[142];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 141 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot141Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[141])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[141];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 140 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot140Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[140])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[140];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 139 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot139Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[139])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[139];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 138 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot138Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[138])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[138];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 137 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot137Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[137])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[137];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 136 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot136Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[136])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[136];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 135 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot135Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[135])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[135];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 134 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot134Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[134])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[134];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 133 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot133Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[133])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[133];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 132 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot132Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[132])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[132];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 131 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot131Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[131])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[131];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 130 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot130Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[130])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[130];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 129 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot129Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[129])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[129];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 128 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot128Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[128])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[128];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 127 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot127Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[127])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[127];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 126 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot126Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[126])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[126];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 125 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot125Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[125])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[125];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 124 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot124Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[124])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[124];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 123 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot123Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[123])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[123];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 122 in both lists. It follows the same steps and empty-title rule as
    /// OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot122Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[122])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[122];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
    /// <summary>
    /// Uses index 121, the lowest in this group, in both lists. It follows the same steps and
    /// empty-title rule as OnLoadMissionSlot160Select.
    /// </summary>
    public void OnLoadMissionSlot121Select(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        if (sender == newMenu && selectedItem == loadMissionButtons[121])
        {
            if (_menuPool.IsAnyMenuOpen()) // Check window is open
            {
                UI.ShowSubtitle("Loading....");
                _menuPool.CloseAllMenus(); // Close the UI
            }

            Game.FadeScreenOut(900); Wait(900); // Fade Out

            TITLE = titless[121];

            ClearAll = false;

            if (modActivated == false)
            {
                if (TITLE == "")
                {
                    UI.ShowSubtitle("~r~No Title Entered");
                    Game.FadeScreenIn(900); Wait(900); // Fade In
                    return;
                }
            
                modActivated = true; // refresh the mod
            }

            Game.FadeScreenIn(900); Wait(900); // Fade In
        }
    }
}
