/*
 * Forty menu handlers, one for each fixed entry 161 through 200 of loadMissionButtons, turn a
 * selection on newMenu into a mission load. Each one checks that the event came from newMenu and
 * from its own button. It then closes any open menus, fades the screen out, copies the title at
 * the same position in titless into TITLE, clears ClearAll, and fades back in. While modActivated
 * is false an empty title is refused, and the first non-empty title sets modActivated. All
 * handlers share TITLE, ClearAll, modActivated, _menuPool, newMenu and the two parallel lists.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script {
    /// <summary>
    /// The OnLoadMissionSlotNSelect handlers read fixed positions 161 through 200. The list must be filled
    /// past position 200 before selections on newMenu arrive.
    /// </summary>
    List<UIMenuItem> loadMissionButtons = new List<UIMenuItem>();
    /// <summary>
    /// Title of the mission being loaded, copied from titless by the handlers below.
    /// </summary>
    /// <summary>
    /// Parallel to loadMissionButtons: the title at position N belongs to button N.
    /// </summary>
    List<string> titless = new List<string>();

    /// <summary>
    /// Handles the loadMissionButtons[200] entry. Each OnLoadMissionSlotNSelect here serves entry N, so
    /// OnLoadMissionSlot161Select serves entry 161. Steps run in this order: close the menus, fade out, set
    /// the title, check it, fade back in.
    /// </summary>
    public void OnLoadMissionSlot200Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        // The reference comparison makes this handler ignore every other item and every other
        // menu, so many such handlers can sit on one selection event. Because || short-circuits,
        // loadMissionButtons[200] is only read when sender is newMenu; with 200 or fewer entries
        // that read throws ArgumentOutOfRangeException.
        if (sender != newMenu || selectedItem != loadMissionButtons[200])
            return;
        // The subtitle and the close happen only when some menu in the pool is open; with none
        // open the load goes straight to the fade.
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        // Fade and wait use the same 900 ms, so the script resumes only once the screen is dark
        // and the title change happens out of view.
        Game.FadeScreenOut(900);
        Wait(900);
        // Example: with titless[200] equal to "Heist", TITLE becomes "Heist" here, before any
        // check, so even a refused empty title is left in TITLE.
        TITLE = titless[200];
        // ClearAll is reset on every load that reaches this point, whether or not the title check
        // below passes.
        ClearAll = false;
        // The title check runs only before the first successful load; once modActivated is true,
        // any title, including an empty one, is taken without a message.
        if (!modActivated) {
            // Only the exact empty string is refused; a title made of spaces is not equal to ""
            // and passes.
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                // On refusal the screen fades back in without the trailing wait, and modActivated
                // stays false, so the next load repeats the check.
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        // The final wait holds the script until the fade-in completes, so the handler returns with
        // the screen visible.
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 199; both lists need at least 200 entries.
    /// </summary>
    public void OnLoadMissionSlot199Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[199])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        // Each load overwrites TITLE: selecting entry 200 and then entry 199 leaves TITLE equal to
        // titless[199], since nothing here keeps the earlier value.
        TITLE = titless[199];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            // These handlers only ever set modActivated to true, never back to false.
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 198; both lists need at least 199 entries.
    /// </summary>
    public void OnLoadMissionSlot198Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        // Matching is by item reference, so the entry loaded stays tied to loadMissionButtons[198]
        // wherever that item sits in the menu.
        if (sender != newMenu || selectedItem != loadMissionButtons[198])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        // titless[198] must describe the same mission as loadMissionButtons[198], because the
        // handler pairs them only by this shared position.
        TITLE = titless[198];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 197; both lists need at least 198 entries.
    /// </summary>
    public void OnLoadMissionSlot197Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[197])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        // A successful load spends about 1800 ms in Wait: 900 ms while the screen darkens and 900
        // ms while it returns.
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[197];
        ClearAll = false;
        if (!modActivated) {
            // A refused load spends only the first 900 ms in Wait and returns right after starting
            // the fade-in.
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 196; both lists need at least 197 entries.
    /// </summary>
    public void OnLoadMissionSlot196Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[196])
            return;
        // Closing all menus before the fade leaves none open when the screen comes back.
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[196];
        // ClearAll is set to false even when the title is about to be refused, so a refused load
        // still changes this shared flag.
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 195; both lists need at least 196 entries.
    /// </summary>
    public void OnLoadMissionSlot195Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        // If sender is some other menu, the handler returns before touching loadMissionButtons, so
        // that list's size matters only for selections on newMenu.
        if (sender != newMenu || selectedItem != loadMissionButtons[195])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[195];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            // After this line the first load is complete; later loads through any slot from 161 to
            // 200 go straight from ClearAll to the fade-in.
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 194; both lists need at least 195 entries.
    /// </summary>
    public void OnLoadMissionSlot194Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[194])
            return;
        // With no menu open, neither the Loading subtitle nor the close call happens.
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[194];
        ClearAll = false;
        if (!modActivated) {
            // Example: with modActivated false and titless[194] equal to "", the player sees the
            // red No Title Entered subtitle, TITLE holds "", and modActivated stays false.
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 193; both lists need at least 194 entries.
    /// </summary>
    public void OnLoadMissionSlot193Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[193])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        // Game.FadeScreenOut only starts the fade; the Wait of equal length that follows is what
        // keeps the title change behind a dark screen.
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[193];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            // The flag is set only after the non-empty check, so a refused first attempt leaves
            // the check in force for the next one.
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 192; both lists need at least 193 entries.
    /// </summary>
    public void OnLoadMissionSlot192Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[192])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        // Because the read comes after Wait, the value used is whatever titless[192] holds when
        // the wait ends, not when the item was selected.
        TITLE = titless[192];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                // The early return skips the final Wait, so this handler ends while the fade-in is
                // still running.
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 191; both lists need at least 192 entries.
    /// </summary>
    public void OnLoadMissionSlot191Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        // Both tests are reference equality on the UIMenu and UIMenuItem objects, so an item with
        // the same text but a different instance does not match.
        if (sender != newMenu || selectedItem != loadMissionButtons[191])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[191];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            // The flag is set before the fade-in, so it is already true while the screen is still
            // dark.
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 190; both lists need at least 191 entries.
    /// </summary>
    public void OnLoadMissionSlot190Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[190])
            return;
        // An open submenu in _menuPool also counts here and triggers the Loading subtitle and the
        // close.
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[190];
        ClearAll = false;
        if (!modActivated) {
            // The ~r~ prefix is a game text colour code that draws the message in red.
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 189; both lists need at least 190 entries.
    /// </summary>
    public void OnLoadMissionSlot189Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[189])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        // TITLE is shared with every other load handler, so whichever slot handler last reaches
        // this line decides the title.
        TITLE = titless[189];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        // The two 900 ms waits bracket the whole load, so each successful selection takes the same
        // fixed time whatever the title.
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 188; both lists need at least 189 entries.
    /// </summary>
    public void OnLoadMissionSlot188Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[188])
            return;
        // The Loading subtitle appears only when a menu was actually open at selection time.
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[188];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                // Refusing an empty title while inactive keeps modActivated false until a load
                // with a non-empty title succeeds.
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 187; both lists need at least 188 entries.
    /// </summary>
    public void OnLoadMissionSlot187Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        // A selection on newMenu of any item other than loadMissionButtons[187] returns here with
        // no subtitle, fade or state change.
        if (sender != newMenu || selectedItem != loadMissionButtons[187])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        // The title is copied before it is checked, so this line runs for empty and non-empty
        // titles alike.
        TITLE = titless[187];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 186; both lists need at least 187 entries.
    /// </summary>
    public void OnLoadMissionSlot186Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[186])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        // Example timing: the selection at 0 ms starts the 900 ms fade-out, the title is set at
        // about 900 ms, and the handler returns at about 1800 ms.
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[186];
        ClearAll = false;
        // This check guards only the change from inactive to active; it does not look at ClearAll
        // or at the menus.
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 185; both lists need at least 186 entries.
    /// </summary>
    public void OnLoadMissionSlot185Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[185])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[185];
        // Clearing ClearAll comes after the title copy and before the activation check, so both
        // the refused and the accepted paths leave it false.
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            // A null entry in titless is not equal to "", so it also reaches this line and
            // activates the mod.
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 184; both lists need at least 185 entries.
    /// </summary>
    public void OnLoadMissionSlot184Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[184])
            return;
        // When nothing is open, the close is skipped and no Loading subtitle is shown.
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[184];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        // This fade-in mirrors the fade-out above, so both the accepted and the already-active
        // paths bring the screen back.
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 183; both lists need at least 184 entries.
    /// </summary>
    public void OnLoadMissionSlot183Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[183])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        // The fade-out runs whether or not a menu was open, so every selection that passes the
        // guard darkens the screen.
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[183];
        ClearAll = false;
        // While modActivated is already true this whole block is skipped, and TITLE is used
        // exactly as read from titless[183].
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 182; both lists need at least 183 entries.
    /// </summary>
    public void OnLoadMissionSlot182Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[182])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        // The same position, 182, is used for the button guard and for this title read, which
        // keeps the two lists aligned per slot.
        TITLE = titless[182];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                // This message is the only feedback for a refused load; nothing else in the
                // handler reports why it stopped.
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 181; both lists need at least 182 entries.
    /// </summary>
    public void OnLoadMissionSlot181Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        // Since || short-circuits, a mismatched sender skips the list index entirely, while a
        // matching sender with a short list throws here rather than returning.
        if (sender != newMenu || selectedItem != loadMissionButtons[181])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[181];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            // Once this or any sibling handler sets the flag, it stays true for all later
            // selections.
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 180; both lists need at least 181 entries.
    /// </summary>
    public void OnLoadMissionSlot180Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[180])
            return;
        // The close comes before the fade, so the menu goes away at once rather than after the 900
        // ms wait.
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[180];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        // Fading in only after the activation check means the screen returns after the load's
        // state changes are done.
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 179; both lists need at least 180 entries.
    /// </summary>
    public void OnLoadMissionSlot179Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[179])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        // Example: if titless[179] is "Docks" and modActivated is false, TITLE becomes "Docks",
        // the check passes, and modActivated turns true.
        TITLE = titless[179];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                // Fade-in uses the same 900 ms as fade-out, so a refused load fades back at the
                // same speed.
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 178; both lists need at least 179 entries.
    /// </summary>
    public void OnLoadMissionSlot178Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        // The sender test shares the newMenu field with every sibling handler, so reassigning
        // newMenu changes which menu all of them answer.
        if (sender != newMenu || selectedItem != loadMissionButtons[178])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[178];
        ClearAll = false;
        // On the first run modActivated is false, so the first load of any slot always goes
        // through this title check.
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 177; both lists need at least 178 entries.
    /// </summary>
    public void OnLoadMissionSlot177Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[177])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        // Wait pauses only this script for 900 ms while the game keeps running, so the fade keeps
        // animating while the handler is paused.
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[177];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                // Returning here leaves TITLE holding the empty string already copied from
                // titless[177].
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 176; both lists need at least 177 entries.
    /// </summary>
    public void OnLoadMissionSlot176Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[176])
            return;
        // The open-menu test is separate from the sender test above, so it also reports menus
        // other than newMenu.
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[176];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            // This is the only place in the handler where the mod becomes active; the refused path
            // never reaches it.
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 175; both lists need at least 176 entries.
    /// </summary>
    public void OnLoadMissionSlot175Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[175])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        // The string from titless is stored in TITLE as it is, without trimming or any other
        // change.
        TITLE = titless[175];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        // Accepted loads and loads while already active both reach this fade-in; only the refused
        // first load uses the earlier one.
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 174; both lists need at least 175 entries.
    /// </summary>
    public void OnLoadMissionSlot174Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        // An item added to newMenu but not stored at loadMissionButtons[174] never passes this
        // guard, however it is labelled.
        if (sender != newMenu || selectedItem != loadMissionButtons[174])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[174];
        ClearAll = false;
        // Example: after one successful load, selecting a slot whose title is "" sets TITLE to ""
        // and shows no warning, because this branch is skipped.
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 173; both lists need at least 174 entries.
    /// </summary>
    public void OnLoadMissionSlot173Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[173])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        // Slot 173 reads title 173; no offset is applied between the button index and the title
        // index.
        TITLE = titless[173];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                // This branch runs only while modActivated is false, so after the first success no
                // slot can show this message.
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 172; both lists need at least 173 entries.
    /// </summary>
    public void OnLoadMissionSlot172Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[172])
            return;
        // CloseAllMenus shuts every menu in _menuPool, not just newMenu, so a selection here also
        // closes any other open menu.
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[172];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            // Setting modActivated here affects every slot handler, since they all test the same
            // field.
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 171; both lists need at least 172 entries.
    /// </summary>
    public void OnLoadMissionSlot171Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[171])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        // The fade-out and its Wait come before the title copy, so TITLE keeps its previous value
        // for the whole 900 ms fade.
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[171];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            // This line runs only when modActivated is false and the title is not "" at the moment
            // of the check.
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 170; both lists need at least 171 entries.
    /// </summary>
    public void OnLoadMissionSlot170Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        // The guard uses != on object references, so it passes only for the exact UIMenuItem
        // instance stored at position 170.
        if (sender != newMenu || selectedItem != loadMissionButtons[170])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[170];
        // ClearAll ends false after every load that passes the guard, whichever slot it came from.
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 169; both lists need at least 170 entries.
    /// </summary>
    public void OnLoadMissionSlot169Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[169])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        // Example: loading slot 170 and then slot 169 leaves TITLE equal to titless[169], since
        // each load replaces the value.
        TITLE = titless[169];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        // The handler always ends with the screen fading in, whether or not the mod was already
        // active.
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 168; both lists need at least 169 entries.
    /// </summary>
    public void OnLoadMissionSlot168Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[168])
            return;
        // Any selection that reaches this line has passed the guard, so here the Loading subtitle
        // only goes with a load of slot 168.
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[168];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                // Returning without the trailing Wait makes the refused path about 900 ms shorter
                // than the accepted one.
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 167; both lists need at least 168 entries.
    /// </summary>
    public void OnLoadMissionSlot167Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        // Selections from a menu other than newMenu return here even if the item is the same
        // instance as loadMissionButtons[167].
        if (sender != newMenu || selectedItem != loadMissionButtons[167])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[167];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                // After this return, a new selection of any slot starts a fresh load from its
                // guard.
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 166; both lists need at least 167 entries.
    /// </summary>
    public void OnLoadMissionSlot166Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[166])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        // The screen is dark from about 900 ms after selection until the fade-in below, and all
        // state changes fall inside that span.
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[166];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            // Activation depends only on the title being non-empty; ClearAll and the menu state
            // play no part.
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 165; both lists need at least 166 entries.
    /// </summary>
    public void OnLoadMissionSlot165Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[165])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        // Position 165 is fixed in code, so changing the string at titless[165] changes what this
        // slot loads without touching the handler.
        TITLE = titless[165];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        // Each Wait uses the same literal 900 as its fade, so changing a duration without its wait
        // would let the script run ahead of or behind the fade.
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 164; both lists need at least 165 entries.
    /// </summary>
    public void OnLoadMissionSlot164Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        // A selection on newMenu of an item other than the one at position 164 exits here without
        // any visible effect.
        if (sender != newMenu || selectedItem != loadMissionButtons[164])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[164];
        ClearAll = false;
        if (!modActivated) {
            // The string == operator compares content, not references, so any empty string
            // instance is refused.
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 163; both lists need at least 164 entries.
    /// </summary>
    public void OnLoadMissionSlot163Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[163])
            return;
        // Closed menus are no longer shown during the waits that follow.
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        TITLE = titless[163];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            // The flag is set once; later calls of any slot handler test it and skip straight past
            // the title check.
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 162; both lists need at least 163 entries.
    /// </summary>
    public void OnLoadMissionSlot162Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        if (sender != newMenu || selectedItem != loadMissionButtons[162])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        // The title is read after the script resumes from Wait, so titless[162] is taken at that
        // time, not at selection.
        TITLE = titless[162];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                // This return leaves ClearAll false, TITLE empty and modActivated still false.
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        Wait(900);
    }

    /// <summary>
    /// Same as OnLoadMissionSlot200Select but for entry 161, the lowest here; both lists need at least 162
    /// entries.
    /// </summary>
    public void OnLoadMissionSlot161Select(UIMenu sender, UIMenuItem selectedItem, int index) {
        // Each handler in the run of slots 161 to 200 checks only its own position.
        if (sender != newMenu || selectedItem != loadMissionButtons[161])
            return;
        if (_menuPool.IsAnyMenuOpen()) {
            UI.ShowSubtitle("Loading....");
            _menuPool.CloseAllMenus();
        }
        Game.FadeScreenOut(900);
        Wait(900);
        // Example: with titless[161] equal to "Pier" and the mod already active, TITLE becomes
        // "Pier" and the handler goes on to the fade-in.
        TITLE = titless[161];
        ClearAll = false;
        if (!modActivated) {
            if (TITLE == "") {
                UI.ShowSubtitle("~r~No Title Entered");
                Game.FadeScreenIn(900);
                return;
            }
            modActivated = true;
        }
        Game.FadeScreenIn(900);
        // The trailing Wait keeps the handler from returning until the fade-in has had its full
        // 900 ms.
        Wait(900);
    }
}
