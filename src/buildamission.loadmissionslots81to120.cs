/*
 * Forty menu-select handlers, one for each saved-mission slot from 81 to 120, load a mission title
 * into shared state when their own button in newMenu is picked. A handler acts only if the sender
 * is newMenu and the picked item is loadMissionButtons at its slot. It then closes any open menu,
 * fades the screen out, copies titless at that same slot into TITLE and sets ClearAll to false.
 * While modActivated is false, an empty title stops the load with a fade back in, and any other
 * title sets modActivated to true. A successful load ends by fading the screen in and pausing 900
 * ms more.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using NativeUI;


public partial class buildamission : Script
    {
        /// <summary>
        /// Buttons of the saved-mission list. The handlers here read slots 81 to 120, so the list
        /// needs at least 121 entries once newMenu fires.
        /// </summary>
        /// <summary>
        /// Title of the mission last picked. Each load handler overwrites it with its slot from
        /// titless.
        /// </summary>
        /// <summary>
        /// Saved titles, indexed in step with loadMissionButtons: titless[n] is the title for
        /// loadMissionButtons[n].
        /// </summary>



        /// <summary>
        /// Loads the saved mission in slot 120. A handler's number is always its slot, so
        /// OnLoadMissionSlot120Select uses slot 120 and OnLoadMissionSlot81Select uses slot 81. Keep both indexes in
        /// step when copying a handler.
        /// </summary>
        public void OnLoadMissionSlot120Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            // The sender is checked first, so selections from any other menu return at once and
            // never index loadMissionButtons. The menu must be the same object held in newMenu.
            if (sender == newMenu)
            {
                // Index 120 is the top slot here, so loadMissionButtons must hold at least 121
                // items. A shorter list throws on this line whenever newMenu sends a selection.
                if (selectedItem == loadMissionButtons[120])
                {
                    // The Loading subtitle shows only when some menu is still open. If none is,
                    // the handler goes straight to the fade with no message.
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    // The fade length is in milliseconds, so 900 matches the Wait that follows.
                    // The title is read only after the screen is dark.
                    Game.FadeScreenOut(900);

                    // Wait pauses this script for 900 ms, which lets the 900 ms fade-out finish
                    // before any shared state changes.
                    Wait(900);

                    // titless must also reach index 120. The title is stored even when it is
                    // empty, because the empty check below runs only while modActivated is false.
                    TITLE = titless[120];
                    // ClearAll is set false before the title check. Even the early return for an
                    // empty title leaves ClearAll false and TITLE holding the empty value.
                    ClearAll = false;

                    if (!modActivated)
                    {
                        // An empty title stops activation. The method fades the screen back in and
                        // returns with modActivated still false, before the fade-in below.
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        // No handler here sets modActivated back to false. After the first
                        // non-empty load, every later load from any slot skips the empty-title
                        // check.
                        modActivated = true;
                    }
                    // The success path and the already-activated path both reach this fade-in. Its
                    // two Waits add up to 1800 ms of pause.
                    Game.FadeScreenIn(900);

                    // This last Wait keeps the script paused while the 900 ms fade-in runs, so the
                    // handler returns with the screen visible. The empty-title path skips it.
                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 119, which is the handler number minus 100. The steps and their order match
        /// OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot119Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // The button and the title both use index 119, the same number as in the method
                // name. Both lists therefore need an entry at index 119.
                if (selectedItem == loadMissionButtons[119])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    // If modActivated is already true, this line replaces TITLE with no empty
                    // check, so a blank slot 119 can overwrite a title loaded earlier.
                    TITLE = titless[119];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            // Returning here skips the closing 900 ms Wait, so this path pauses
                            // only once, for the fade-out.
                            return;
                        }
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 118. The steps and their order match OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot118Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Each handler compares against its own button. If several handlers listen to
                // newMenu, only the one whose slot was picked gets past this check.
                if (selectedItem == loadMissionButtons[118])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        // Every menu in _menuPool is closed, not only newMenu, so nothing stays
                        // drawn while the screen fades.
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    // Reads slot 118 from titless. The two indexes in this handler must stay
                    // equal, or the picked button loads another slot's title.
                    TITLE = titless[118];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 117. The same fade, load and check sequence as OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot117Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                if (selectedItem == loadMissionButtons[117])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    // The fade-out starts here and the next Wait lets it run, so the screen stays
                    // dark for the rest of the load.
                    Game.FadeScreenOut(900);

                    Wait(900);

                    TITLE = titless[117];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        // The check compares only with the empty literal. A null entry in titless
                        // does not equal it, so that entry would pass and set modActivated.
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        // modActivated is set only after the check. A failed first load leaves it
                        // false, so the next load checks its title again.
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 116. The steps and their order match OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot116Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Slot 116 needs loadMissionButtons to hold at least 117 items, and titless needs
                // an entry at index 116.
                if (selectedItem == loadMissionButtons[116])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    // ClearAll is cleared on every load that reaches this point, whatever the
                    // title or the modActivated state.
                    TITLE = titless[116];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        modActivated = true;
                    }
                    // This fade-in mirrors the fade-out above, with the same 900 ms length.
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 115. The same sequence as OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot115Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            // A sender other than newMenu ends the handler with no effect on TITLE, ClearAll or
            // modActivated.
            if (sender == newMenu)
            {
                if (selectedItem == loadMissionButtons[115])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        // If this call were left out, open menus would stay on screen through the
                        // fade and the title change.
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    TITLE = titless[115];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        modActivated = true;
                    }
                    // Only the empty-title path fades in earlier and returns. Every other path
                    // reaches this fade-in.
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 114. The steps and their order match OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot114Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // If an item other than loadMissionButtons[114] is picked, nothing happens, even
                // when the sender is newMenu.
                if (selectedItem == loadMissionButtons[114])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    // Trace: modActivated false and titless[114] empty. TITLE becomes empty,
                    // ClearAll becomes false, the red subtitle shows and the handler returns after
                    // starting the fade-in.
                    TITLE = titless[114];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    // After this Wait the handler ends, and TITLE, ClearAll and modActivated keep
                    // the values set above.
                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 113. The same sequence as OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot113Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Slot 113 requires index 113 in both loadMissionButtons and titless.
                if (selectedItem == loadMissionButtons[113])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    TITLE = titless[113];
                    ClearAll = false;

                    // This block runs only until the first successful load. After that the test is
                    // false and the title goes through unchecked.
                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        modActivated = true;
                    }
                    // A 900 ms fade-in, matched by the Wait below so the handler returns once the
                    // screen is back.
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 112. The steps and their order match OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot112Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            // The sender comparison stops other menus' selections from reaching the slot 112
            // lookup.
            if (sender == newMenu)
            {
                if (selectedItem == loadMissionButtons[112])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        // The Loading subtitle is set before the menus close, so it appears as the
                        // fade begins.
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    TITLE = titless[112];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        // Trace: modActivated false and titless[112] non-empty. TITLE takes that
                        // title, ClearAll becomes false and modActivated becomes true before the
                        // fade-in.
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 111. The same sequence as OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot111Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Index 111 is used for the button, and the title lookup below uses the same
                // index.
                if (selectedItem == loadMissionButtons[111])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    // The screen goes dark over 900 ms before the title changes.
                    Game.FadeScreenOut(900);

                    Wait(900);

                    TITLE = titless[111];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            // This red subtitle is the only sign of the failed load. TITLE and
                            // ClearAll have already been changed by this point.
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 110. The steps and their order match OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot110Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Slot 110 uses index 110 in both lists, the same rule that every handler here
                // follows.
                if (selectedItem == loadMissionButtons[110])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    TITLE = titless[110];
                    // ClearAll becomes false before the activation check, and no handler here ever
                    // sets it to true.
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    // The two Waits of 900 ms each make this path pause for 1800 ms in all.
                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 109. The same sequence as OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot109Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Button index 109 decides whether this handler acts at all.
                if (selectedItem == loadMissionButtons[109])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    // Once the mod is active, titless[109] is accepted even when it is empty.
                    TITLE = titless[109];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        // This marks the mod active, and later loads from any slot skip the empty
                        // check.
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 108. The steps and their order match OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot108Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Only loadMissionButtons[108] passes. Any other item picked in newMenu falls
                // through with no effect.
                if (selectedItem == loadMissionButtons[108])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    TITLE = titless[108];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            // Every slot shows the same message, so the subtitle does not say
                            // which slot was empty.
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        modActivated = true;
                    }
                    // Fades the screen back in over 900 ms after a slot 108 load.
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 107. The same sequence as OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot107Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Slot 107 needs the lists to hold at least 108 entries.
                if (selectedItem == loadMissionButtons[107])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    // The title is read only after this fade-out, so the change happens while the
                    // screen is dark.
                    Game.FadeScreenOut(900);

                    Wait(900);

                    TITLE = titless[107];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            // Returning before the final Wait ends the handler about 900 ms sooner
                            // than a successful load does.
                            return;
                        }
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 106. The steps and their order match OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot106Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // If the picked item is not the slot 106 button, all shared state stays as it was.
                if (selectedItem == loadMissionButtons[106])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    // TITLE takes titless[106] before any check, so it changes every time this
                    // button is picked.
                    TITLE = titless[106];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        // This line is reached only with a non-empty title while modActivated was
                        // still false.
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 105. The same sequence as OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot105Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Index 105 is used here for the button and below for titless.
                if (selectedItem == loadMissionButtons[105])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        // Every open menu in _menuPool closes, not only newMenu.
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    TITLE = titless[105];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        modActivated = true;
                    }
                    // Runs both for a mod that was already active and for one activated just
                    // above.
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 104. The steps and their order match OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot104Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Slot 104 requires at least 105 entries in loadMissionButtons.
                if (selectedItem == loadMissionButtons[104])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    TITLE = titless[104];
                    // ClearAll is false after this line, whatever the title turns out to be.
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    // A final 900 ms pause while the screen fades back in.
                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 103. The same sequence as OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot103Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Button 103 must be the picked item for this handler to have any effect.
                if (selectedItem == loadMissionButtons[103])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    // Overwrites TITLE with the saved title from slot 103.
                    TITLE = titless[103];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        // From here on, loads from every slot skip the empty-title check.
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 102. The steps and their order match OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot102Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Slot 102 check. Both lists need an entry at index 102.
                if (selectedItem == loadMissionButtons[102])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    // Starts a 900 ms fade-out, and the Wait below pauses for the same 900 ms.
                    Game.FadeScreenOut(900);

                    Wait(900);

                    TITLE = titless[102];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            // The early exit leaves modActivated false, so picking this slot again
                            // repeats the same message until its title is non-empty.
                            return;
                        }
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 101. The same sequence as OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot101Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Index 101 is used here and again in titless below.
                if (selectedItem == loadMissionButtons[101])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    TITLE = titless[101];
                    // ClearAll is false after this line on every path through the handler.
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    // Ends the successful load with a 900 ms pause.
                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 100. The steps and their order match OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot100Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Slot 100 needs at least 101 entries in each list.
                if (selectedItem == loadMissionButtons[100])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    // Reads titless[100]. If that value is empty while modActivated is false, the
                    // early return below runs.
                    TITLE = titless[100];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        modActivated = true;
                    }
                    // Fade-in on the success path, 900 ms long.
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 99, which is still the handler number minus 100. The same sequence as
        /// OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot99Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Uses index 99, the same number as in the handler name, for both the button and
                // the title.
                if (selectedItem == loadMissionButtons[99])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    // TITLE becomes titless[99] whether or not activation follows.
                    TITLE = titless[99];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        // Once set here, modActivated stays true, because no handler in this code
                        // clears it.
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 98. The steps and their order match OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot98Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Slot 98 check. Any other picked item skips the whole body.
                if (selectedItem == loadMissionButtons[98])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    // A 900 ms fade-out before the state changes.
                    Game.FadeScreenOut(900);

                    Wait(900);

                    TITLE = titless[98];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            // Returns while the screen fades in, with no final Wait.
                            return;
                        }
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 97. The same sequence as OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot97Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Only the item at index 97 of loadMissionButtons lets this handler act.
                if (selectedItem == loadMissionButtons[97])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    TITLE = titless[97];
                    // ClearAll is set false for slot 97, as it is for every slot.
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    // Pauses until the 900 ms fade-in is complete.
                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 96. The steps and their order match OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot96Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Index 96 is used in both lists.
                if (selectedItem == loadMissionButtons[96])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    // Loads the title from slot 96 into TITLE, replacing whatever was loaded
                    // before.
                    TITLE = titless[96];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        // Set only when the slot 96 title is non-empty.
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 95. The same sequence as OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot95Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Slot 95 check against the picked item. A mismatch does nothing.
                if (selectedItem == loadMissionButtons[95])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    // The title from slot 95 is stored before the activation check, so a blank
                    // entry still clears TITLE.
                    TITLE = titless[95];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        // Marks the mod active after a non-empty slot 95 title.
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 94. The steps and their order match OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot94Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Slot 94 needs at least 95 items in loadMissionButtons.
                if (selectedItem == loadMissionButtons[94])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    // If modActivated is true, the title from slot 94 is taken as it is, empty or
                    // not.
                    TITLE = titless[94];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    // Final 900 ms pause while the screen returns.
                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 93. The same sequence as OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot93Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Index 93 selects both the button and, below, the title.
                if (selectedItem == loadMissionButtons[93])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        // Closing the menus first keeps menu input from reaching newMenu during
                        // the fades and Waits.
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    TITLE = titless[93];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        // Only a non-empty title while inactive reaches this line.
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 92. The steps and their order match OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot92Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Slot 92 check. Other items fall through.
                if (selectedItem == loadMissionButtons[92])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    // TITLE and ClearAll change here whether or not the load then succeeds.
                    TITLE = titless[92];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        modActivated = true;
                    }
                    // Fade back in over 900 ms.
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 91. The same sequence as OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot91Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Index 91 in both lists, matching the handler name.
                if (selectedItem == loadMissionButtons[91])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    // This Wait matches the 900 ms fade-out, so the title is read while the screen
                    // is dark.
                    Wait(900);

                    TITLE = titless[91];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            // Ends the handler early, without the closing Wait.
                            return;
                        }
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 90. The steps and their order match OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot90Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Slot 90 requires entries up to index 90.
                if (selectedItem == loadMissionButtons[90])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    // Copies the title from slot 90 into TITLE before any check on it.
                    TITLE = titless[90];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        // After this line, loads from every slot skip the empty check.
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 89. The same sequence as OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot89Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Slot 89 check. Any other picked item leaves all state as it was.
                if (selectedItem == loadMissionButtons[89])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    // Even with an empty entry, TITLE is overwritten here.
                    TITLE = titless[89];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    // The last 900 ms pause of a successful load.
                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 88. The steps and their order match OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot88Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Index 88 for the button, and the same index for titless below.
                if (selectedItem == loadMissionButtons[88])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    TITLE = titless[88];
                    // ClearAll is false after a slot 88 load on every path.
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        // Set only after a non-empty title passes the check.
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 87. The same sequence as OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot87Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Slot 87 needs at least 88 entries in loadMissionButtons.
                if (selectedItem == loadMissionButtons[87])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    // Title from slot 87. If it is empty and the mod is not active, the early
                    // return follows.
                    TITLE = titless[87];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        modActivated = true;
                    }
                    // Fade-in, then the matching 900 ms Wait.
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 86. The steps and their order match OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot86Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Index 86 selects the button, and the same index is used for titless.
                if (selectedItem == loadMissionButtons[86])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    // A 900 ms fade-out. The Wait that follows has the same length.
                    Game.FadeScreenOut(900);

                    Wait(900);

                    TITLE = titless[86];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            // Return with modActivated still false, so slot 86 can be picked
                            // again.
                            return;
                        }
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 85. The same sequence as OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot85Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Slot 85 check. A mismatch has no effect.
                if (selectedItem == loadMissionButtons[85])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    // Loads the title from slot 85, overwriting any earlier TITLE.
                    TITLE = titless[85];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        // After this, later loads skip the empty check.
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 84. The steps and their order match OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot84Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Index 84 in both lists.
                if (selectedItem == loadMissionButtons[84])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    // The title from slot 84 replaces TITLE here even when it is empty and the mod
                    // is active.
                    TITLE = titless[84];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    // The closing 900 ms pause.
                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 83. The same sequence as OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot83Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Slot 83 needs at least 84 entries in loadMissionButtons.
                if (selectedItem == loadMissionButtons[83])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    // Title from slot 83, stored before the activation check.
                    TITLE = titless[83];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        // Marks the mod active after a non-empty slot 83 title.
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 82. The steps and their order match OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot82Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Index 82 for both the button and the title.
                if (selectedItem == loadMissionButtons[82])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    // TITLE takes the slot 82 title on every load of this button.
                    TITLE = titless[82];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        modActivated = true;
                    }
                    // The fade-in of a successful slot 82 load.
                    Game.FadeScreenIn(900);

                    Wait(900);

                }
            }
        }
        /// <summary>
        /// Slot 81, the lowest slot these handlers cover. The same sequence as OnLoadMissionSlot120Select.
        /// </summary>
        public void OnLoadMissionSlot81Select(UIMenu sender, UIMenuItem selectedItem, int index)
        {
            if (sender == newMenu)
            {
                // Slot 81 is the lowest index these handlers read. It needs only 82 entries, but
                // the slot 120 handler already needs 121.
                if (selectedItem == loadMissionButtons[81])
                {
                    if (_menuPool.IsAnyMenuOpen()) // If a menu is open...
                    {
                        UI.ShowSubtitle("Loading....");
                        _menuPool.CloseAllMenus(); // ...close the menu...
                    }

                    Game.FadeScreenOut(900);

                    Wait(900);

                    // Title from slot 81. While modActivated is false, an empty value stops the
                    // load below.
                    TITLE = titless[81];
                    ClearAll = false;

                    if (!modActivated)
                    {
                        if (TITLE == "")
                        {
                            UI.ShowSubtitle("~r~No Title Entered");
                            Game.FadeScreenIn(900);
                            return;
                        }
                        // Set only after a non-empty slot 81 title while the mod was not yet
                        // active.
                        modActivated = true;
                    }
                    Game.FadeScreenIn(900);

                    // The final 900 ms pause before the handler returns with the screen faded back
                    // in.
                    Wait(900);

                }
            }
        }


    }
