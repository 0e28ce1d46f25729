/*
 * Forty menu-selection handlers, one for each saved-mission slot from 40 down to 1, run the same
 * sequence, each for its own index. A handler acts only when the selection came from newMenu and
 * the selected item is the exact button object stored at its index in loadMissionButtons.
 * Otherwise it returns before touching any state. It then closes open menus, fades the screen out,
 * copies the matching titless entry into TITLE and sets ClearAll to false. It requires a non-empty
 * title only while modActivated is still false, and every path past the button check ends with a
 * fade-in.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NativeUI;
using GTA;
using GTA.Math;
using GTA.Native;
using Point = System.Drawing.Point;

public partial class buildamission : Script
{
    /// <summary>
    /// Load buttons of the saved-mission list. A handler named OnLoadMissionSlotNNSelect owns the entry at
    /// index NN, so OnLoadMissionSlot40Select owns index 40 and OnLoadMissionSlot1Select owns index 1. None of these
    /// handlers owns index 0.
    /// </summary>
	/// <summary>
	/// Title of the mission to build. Each load handler overwrites it with the title stored beside
	/// its button.
	/// </summary>
	/// <summary>
	/// Runs parallel to loadMissionButtons: the title at index NN belongs to the button at index
	/// NN. Reordering one list without the other loads the wrong title.
	/// </summary>
	/// <summary>
	/// Loads the saved mission behind button 40. Both lists need at least 41 entries, or List
	/// indexing throws ArgumentOutOfRangeException once a newMenu selection reaches the button
	/// check.
	/// </summary>
	public void OnLoadMissionSlot40Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// The sender test runs first and short-circuits, so selections from other menus never
		// index loadMissionButtons. The button is matched by object reference, so a different item
		// with the same caption does not trigger this slot.
		if (sender != newMenu || selectedItem != loadMissionButtons[40]) return;
		// The "Loading...." subtitle appears only when some menu in the pool is still open. If
		// every menu is already closed, the handler goes straight to the fade and shows no
		// message.
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		// Wait blocks this script for the same 900 ms the fade-out is given, so the title swap
		// below happens only after the full fade time has passed.
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		// TITLE is overwritten here before any check, so even a rejected empty title replaces
		// whatever mission title was set before.
		TITLE = titless[40];
		ClearAll = false;
		// The empty-title gate applies only until the first accepted load. Once modActivated is
		// true, later loads accept any entry, including "".
		if (!modActivated)
		{
			// This compares against the empty string only. A null entry in titless is not equal to
			// "", so it passes this check and activates the mod.
			if (TITLE == "")
			{
				UI.ShowSubtitle("~r~No Title Entered");
				// The rejection path fades back in without a trailing Wait, so the handler returns
				// while the fade-in is still running.
				Game.FadeScreenIn(900);
				return;
			}
			// Example: with modActivated false and titless[40] equal to "Dock Run", TITLE becomes
			// "Dock Run", ClearAll becomes false, modActivated becomes true, and the screen then
			// fades back in.
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		// The success path ends with a second 900 ms wait, so an accepted load blocks the script
		// for about 1.8 s in total, against 0.9 s for a rejected one.
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 39 of both lists.
	/// </summary>
	public void OnLoadMissionSlot39Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Returning here leaves TITLE, ClearAll and modActivated unchanged and shows nothing,
		// which is the result of every selection that is not button 39 of newMenu.
		if (sender != newMenu || selectedItem != loadMissionButtons[39]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			// CloseAllMenus runs before the fade starts, so no menu from the pool stays open while
			// the screen goes dark.
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		// Example: if titless[39] is "" and modActivated is already true, TITLE becomes "" and the
		// fade-in still completes, because the empty check below is skipped.
		TITLE = titless[39];
		// ClearAll is reset on both the accepted and the rejected path, because this assignment
		// comes before the title check.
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
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 38 of both lists.
	/// </summary>
	public void OnLoadMissionSlot38Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Selecting any other item of newMenu, including another slot's button, returns here with
		// no fade and no message.
		if (sender != newMenu || selectedItem != loadMissionButtons[38]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		// FadeScreenOut only starts the 900 ms fade, and the following Wait is what holds the
		// handler until the fade has had time to finish.
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[38];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				// ~r~ is the GTA text colour code that draws this message in red.
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				return;
			}
			// Because every slot handler sets this flag on acceptance, the empty-title check runs
			// only until any slot loads a non-empty title.
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 37 of both lists.
	/// </summary>
	public void OnLoadMissionSlot37Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Both tests compare object references, so this handler fires only while newMenu and
		// loadMissionButtons[37] hold the same instances the player is selecting from.
		if (sender != newMenu || selectedItem != loadMissionButtons[37]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		// If titless has fewer than 38 entries, this indexer throws after the fade-out has begun
		// and before any fade-in call.
		TITLE = titless[37];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				// Returning here leaves modActivated false, so the next load attempt from any slot
				// runs the empty-title check again.
				return;
			}
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 36 of both lists.
	/// </summary>
	public void OnLoadMissionSlot36Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// The selection filter is the only guard against running more than one slot's steps for a
		// single selection: a handler with a different index returns here.
		if (sender != newMenu || selectedItem != loadMissionButtons[36]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[36];
		ClearAll = false;
		// Example: on a first load with titless[36] equal to "", the handler shows the red
		// subtitle, fades in, and leaves modActivated false and TITLE equal to "".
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
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 35 of both lists.
	/// </summary>
	public void OnLoadMissionSlot35Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Slot 35 reads the same index, 35, from both loadMissionButtons and titless, so the two
		// lists must stay aligned at that position.
		if (sender != newMenu || selectedItem != loadMissionButtons[35]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		// The fade-out starts whether or not a menu was open, so every selection of this button
		// darkens the screen.
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[35];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				return;
			}
			// This is the only place in the handler where modActivated changes, and it only ever
			// changes from false to true.
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 34 of both lists.
	/// </summary>
	public void OnLoadMissionSlot34Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Nothing before this check has side effects, so returning here is free for every
		// non-matching selection.
		if (sender != newMenu || selectedItem != loadMissionButtons[34]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		// The value copied here is a reference to the stored string, so later changes to
		// titless[34] through assignment do not alter TITLE.
		TITLE = titless[34];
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
		// This fade-in is reached either with modActivated already true or just after it was set,
		// never after a rejected title.
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 33 of both lists.
	/// </summary>
	public void OnLoadMissionSlot33Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// The menu test uses newMenu as it is at the moment of the call, so replacing newMenu with
		// another instance changes which selections pass.
		if (sender != newMenu || selectedItem != loadMissionButtons[33]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[33];
		ClearAll = false;
		if (!modActivated)
		{
			// Whitespace-only titles are not "", so a title made only of spaces passes this check
			// and activates the mod.
			if (TITLE == "")
			{
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				return;
			}
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		// The handler returns after this wait with no further steps, so TITLE, ClearAll and
		// modActivated hold its final effect.
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 32 of both lists.
	/// </summary>
	public void OnLoadMissionSlot32Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Index 32 here and in the titless read below must be changed together when slots are
		// renumbered.
		if (sender != newMenu || selectedItem != loadMissionButtons[32]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		// Example: selecting button 32 with a menu open shows "Loading....", closes the menus,
		// fades out for 900 ms, and only then reads titless[32].
		global::GTA.Script.Wait(900);
		TITLE = titless[32];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				return;
			}
			// On later selections, with modActivated true, this block is skipped and the handler
			// goes directly to the fade-in.
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 31 of both lists.
	/// </summary>
	public void OnLoadMissionSlot31Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// A selection from any menu other than newMenu returns here even if its item is the same
		// object as loadMissionButtons[31].
		if (sender != newMenu || selectedItem != loadMissionButtons[31]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		// TITLE is set in the middle of the fade sequence, so its new value is in place before the
		// screen comes back.
		TITLE = titless[31];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				// Example: with modActivated false and titless[31] equal to "", the player sees
				// this red message after a 900 ms black screen.
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				return;
			}
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 30 of both lists.
	/// </summary>
	public void OnLoadMissionSlot30Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// The index argument is not consulted; the slot is identified only by comparing
		// selectedItem with loadMissionButtons[30].
		if (sender != newMenu || selectedItem != loadMissionButtons[30]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[30];
		// Setting ClearAll to false happens on every selection of this button, including the
		// rejected path below.
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				return;
			}
			// After this line, selecting any slot button with an empty title no longer shows the
			// red message.
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 29 of both lists.
	/// </summary>
	public void OnLoadMissionSlot29Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// With fewer than 30 entries in loadMissionButtons, this line throws for every newMenu
		// selection that reaches this handler, not just for button 29.
		if (sender != newMenu || selectedItem != loadMissionButtons[29]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		// titless[29] is read even when the title is going to be rejected, so an out-of-range
		// index throws before the empty check.
		TITLE = titless[29];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				// Returning here skips the final Wait, so a rejected load blocks the script for
				// only the first 900 ms.
				return;
			}
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 28 of both lists.
	/// </summary>
	public void OnLoadMissionSlot28Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// The handler is silent on mismatch: no subtitle, no fade and no state change.
		if (sender != newMenu || selectedItem != loadMissionButtons[28]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		// The 900 ms passed to FadeScreenOut and the 900 ms passed to Wait are kept equal so the
		// wait covers the whole fade.
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[28];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				return;
			}
			// Example: titless[28] equal to "Night Chase" on a first load sets modActivated true,
			// and a later load of an empty slot then succeeds with TITLE equal to "".
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 27 of both lists.
	/// </summary>
	public void OnLoadMissionSlot27Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Only selections of button 27 in newMenu proceed; all state changes below depend on this
		// single check.
		if (sender != newMenu || selectedItem != loadMissionButtons[27]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[27];
		ClearAll = false;
		// The check reads TITLE, which already holds titless[27], so it validates this slot's
		// title and not the previous one.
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
		// This wait keeps the handler running until the fade-in has had its full 900 ms.
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 26 of both lists.
	/// </summary>
	public void OnLoadMissionSlot26Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Moving button 26 to another list position without moving its title makes this handler
		// read the title of whatever slot now sits at index 26.
		if (sender != newMenu || selectedItem != loadMissionButtons[26]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[26];
		ClearAll = false;
		// When modActivated is already true, this block is skipped entirely, so the empty check
		// cannot stop the load.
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
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 25 of both lists.
	/// </summary>
	public void OnLoadMissionSlot25Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// This handler does nothing for selections made while another menu is the sender, even if
		// newMenu is also open.
		if (sender != newMenu || selectedItem != loadMissionButtons[25]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		// Example: after a successful load from slot 10, selecting slot 25 replaces TITLE with
		// titless[25] whatever that entry holds.
		TITLE = titless[25];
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
		// Reached only after the title was accepted or the gate was skipped, so the screen always
		// returns from black on this path.
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 24 of both lists.
	/// </summary>
	public void OnLoadMissionSlot24Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Because the sender check comes first, an empty or short loadMissionButtons list affects
		// only newMenu selections.
		if (sender != newMenu || selectedItem != loadMissionButtons[24]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		// TITLE is shared by every slot handler, so the most recent selection wins.
		TITLE = titless[24];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				// The subtitle is shown after the fade-out wait, so it appears over the darkened
				// screen.
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				return;
			}
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 23 of both lists.
	/// </summary>
	public void OnLoadMissionSlot23Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Matching by reference means a rebuilt button list with new item objects must be assigned
		// to loadMissionButtons before this check can pass for them.
		if (sender != newMenu || selectedItem != loadMissionButtons[23]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[23];
		ClearAll = false;
		// The first accepted load from any slot turns this check off for all slots.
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
		// The script stays blocked here for 900 ms after the fade-in starts, so no further steps
		// of this script run during that time.
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 22 of both lists.
	/// </summary>
	public void OnLoadMissionSlot22Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Returning early here means a mismatched selection never reads titless, so titless may be
		// shorter than loadMissionButtons without affecting this path.
		if (sender != newMenu || selectedItem != loadMissionButtons[22]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[22];
		// Example: selecting slot 22 with ClearAll true leaves it false afterwards on both
		// outcomes.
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
		// This fade-in mirrors the fade-out above so the screen is not left dark after an accepted
		// load.
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 21 of both lists.
	/// </summary>
	public void OnLoadMissionSlot21Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Slot 21 has the same requirements on list length as every higher slot: index 21 must
		// exist in both lists.
		if (sender != newMenu || selectedItem != loadMissionButtons[21]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		// This Wait separates the fade-out from the title change by 900 ms of script time.
		global::GTA.Script.Wait(900);
		TITLE = titless[21];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				// Example: modActivated false and titless[21] equal to "" produce this message and
				// leave the mod inactive.
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				return;
			}
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 20 of both lists.
	/// </summary>
	public void OnLoadMissionSlot20Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Both parts of the condition must hold, so being in newMenu is not enough; the item must
		// also be button 20.
		if (sender != newMenu || selectedItem != loadMissionButtons[20]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[20];
		ClearAll = false;
		// modActivated is read here before any assignment in this handler, so its value comes from
		// earlier loads.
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
		// Example: an accepted load of slot 20 ends about 1.8 s after selection, counting both
		// waits.
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 19 of both lists.
	/// </summary>
	public void OnLoadMissionSlot19Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// An exception thrown by this indexer happens before any subtitle, menu change or fade.
		if (sender != newMenu || selectedItem != loadMissionButtons[19]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		// TITLE takes titless[19] as it is now, so editing that entry later does not update TITLE
		// until the button is selected again.
		TITLE = titless[19];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				return;
			}
			// Once set, modActivated stays true across all later slot selections, since no handler
			// here resets it.
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 18 of both lists.
	/// </summary>
	public void OnLoadMissionSlot18Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// The same button object selected from a different sender menu does not pass this check.
		if (sender != newMenu || selectedItem != loadMissionButtons[18]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		// Example: titless[18] equal to "Airport" sets TITLE to "Airport", and TITLE stays
		// "Airport" even if the empty check is skipped.
		TITLE = titless[18];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				// The early return leaves TITLE holding the empty string, so code reading TITLE
				// afterwards sees "".
				return;
			}
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 17 of both lists.
	/// </summary>
	public void OnLoadMissionSlot17Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Each slot handler checks its own fixed index, so button 17 is handled only where index
		// 17 appears.
		if (sender != newMenu || selectedItem != loadMissionButtons[17]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		// The fade-out starts right after menus close, so the closed menus are not visible once
		// the screen is dark.
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[17];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				// Only the first-load path can reach this message; it needs both modActivated
				// false and TITLE equal to "".
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				return;
			}
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 16 of both lists.
	/// </summary>
	public void OnLoadMissionSlot16Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Nothing is logged or shown when this check fails, so a selection that matches no handler
		// passes without feedback.
		if (sender != newMenu || selectedItem != loadMissionButtons[16]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		// Index 16 is read from titless only after a full 900 ms fade-out.
		TITLE = titless[16];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				return;
			}
			// Example: first load from slot 16 with a non-empty title sets modActivated true, and
			// a later slot 16 selection with "" then loads without the message.
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 15 of both lists.
	/// </summary>
	public void OnLoadMissionSlot15Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// If newMenu is null, a non-null sender fails the first test and the handler returns.
		if (sender != newMenu || selectedItem != loadMissionButtons[15]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[15];
		// ClearAll is written even when it is already false, with no check of its previous value.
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
		// This fade-in and the one in the rejection branch are the only two fade-in calls, and
		// exactly one of them runs per matched selection.
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 14 of both lists.
	/// </summary>
	public void OnLoadMissionSlot14Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Button 14 must be the very object placed at index 14; inserting a button earlier in the
		// list shifts it off this handler.
		if (sender != newMenu || selectedItem != loadMissionButtons[14]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		// A selection arriving while the script is blocked here is not handled until this wait
		// returns.
		global::GTA.Script.Wait(900);
		TITLE = titless[14];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				// Example: modActivated false, titless[14] equal to "", and a menu open produce
				// "Loading...." first, then this red message after the black screen.
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				return;
			}
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 13 of both lists.
	/// </summary>
	public void OnLoadMissionSlot13Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// The whole handler is skipped for any sender other than newMenu, so other menus need no
		// handling here.
		if (sender != newMenu || selectedItem != loadMissionButtons[13]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		// Example: if titless[13] holds "Harbor", TITLE is "Harbor" from here on, before the check
		// below runs.
		TITLE = titless[13];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				return;
			}
			// The flag is set only after a non-empty title has been seen, so an empty first load
			// never activates the mod.
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 12 of both lists.
	/// </summary>
	public void OnLoadMissionSlot12Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// This test relies on loadMissionButtons having at least 13 entries whenever newMenu
		// fires.
		if (sender != newMenu || selectedItem != loadMissionButtons[12]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		// The title for slot 12 comes only from titless[12]; the selected item's own text is not
		// read.
		TITLE = titless[12];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				return;
			}
			// After this line, the next selection of any slot goes straight from the title
			// assignment to the fade-in.
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 11 of both lists.
	/// </summary>
	public void OnLoadMissionSlot11Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Indexes are zero-based, so slot 11 is the twelfth entry of each list.
		if (sender != newMenu || selectedItem != loadMissionButtons[11]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		// TITLE is assigned before ClearAll, and both happen before the activation check.
		TITLE = titless[11];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				return;
			}
			// Example: a first load from slot 11 with "Rooftop" sets modActivated true and fades
			// in after the remaining 900 ms wait.
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 10 of both lists.
	/// </summary>
	public void OnLoadMissionSlot10Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// The handler compares against loadMissionButtons[10] each time it runs, so replacing that
		// entry changes which item triggers slot 10.
		if (sender != newMenu || selectedItem != loadMissionButtons[10]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		// FadeScreenOut runs on every matched selection, before any title check.
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[10];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				// Returning here skips both setting modActivated and the closing Wait.
				return;
			}
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 9 of both lists.
	/// </summary>
	public void OnLoadMissionSlot9Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Slot 9 follows the same filter: from newMenu, and exactly loadMissionButtons[9].
		if (sender != newMenu || selectedItem != loadMissionButtons[9]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		// An empty titless[9] is assigned to TITLE before the rejection below, so TITLE becomes
		// "".
		TITLE = titless[9];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				return;
			}
			// Only a non-empty title reaches this line on a first load.
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 8 of both lists.
	/// </summary>
	public void OnLoadMissionSlot8Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// This check is the handler's only link between the menu and slot 8.
		if (sender != newMenu || selectedItem != loadMissionButtons[8]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		// Example: titless[8] equal to "Train" after an earlier successful load sets TITLE to
		// "Train" with no check applied.
		TITLE = titless[8];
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
		// Reached with the screen dark after the fade-out, so this call brings the view back.
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 7 of both lists.
	/// </summary>
	public void OnLoadMissionSlot7Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// A mismatch here returns before the loading subtitle can appear.
		if (sender != newMenu || selectedItem != loadMissionButtons[7]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		// The fade runs for 900 ms whether or not the later title check rejects the load.
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[7];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				// Example: on a first load with titless[7] equal to "", the player sees a 900 ms
				// fade-out, then this red message during the fade-in.
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				return;
			}
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 6 of both lists.
	/// </summary>
	public void OnLoadMissionSlot6Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Slot 6 depends on index 6 existing in loadMissionButtons once newMenu fires.
		if (sender != newMenu || selectedItem != loadMissionButtons[6]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		// The read happens after both the menu close and the 900 ms wait.
		TITLE = titless[6];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				return;
			}
			// Setting this on slot 6 also turns off the empty-title check for every other slot.
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 5 of both lists.
	/// </summary>
	public void OnLoadMissionSlot5Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Mismatched selections return here without changing the screen, so only button 5 of
		// newMenu fades it.
		if (sender != newMenu || selectedItem != loadMissionButtons[5]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[5];
		// ClearAll is false after every matched selection of slot 5.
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
		// Example: an accepted slot 5 load returns about 1.8 s after it starts, with TITLE holding
		// titless[5].
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 4 of both lists.
	/// </summary>
	public void OnLoadMissionSlot4Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Slot 4 matches only loadMissionButtons[4], compared by object reference.
		if (sender != newMenu || selectedItem != loadMissionButtons[4]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		// If titless is shorter than 5 entries, this line throws with the screen already fading
		// out.
		TITLE = titless[4];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				// Example: modActivated false and titless[4] equal to "" show this message and
				// leave modActivated false.
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				return;
			}
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 3 of both lists.
	/// </summary>
	public void OnLoadMissionSlot3Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// As in every slot, the sender must be newMenu before the button list is read.
		if (sender != newMenu || selectedItem != loadMissionButtons[3]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		// TITLE receives titless[3] before the activation check, so that check examines this
		// slot's title.
		TITLE = titless[3];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				return;
			}
			// modActivated goes from false to true here and no handler here sets it back.
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 2 of both lists.
	/// </summary>
	public void OnLoadMissionSlot2Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// The handler does nothing unless button 2 of newMenu was the selected item.
		if (sender != newMenu || selectedItem != loadMissionButtons[2]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		// Example: titless[2] equal to "Bridge" sets TITLE to "Bridge" while the screen is dark.
		TITLE = titless[2];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				return;
			}
			// Once this runs, an empty title from any slot is accepted on later loads.
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnLoadMissionSlot40Select, for index 1 of both lists. Both lists need at least 2
	/// entries.
	/// </summary>
	public void OnLoadMissionSlot1Select(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Slot 1 is the lowest index handled here; any selection that fails this test, including a
		// button at index 0, returns with no effect.
		if (sender != newMenu || selectedItem != loadMissionButtons[1]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			// Shown only if a menu in the pool is open at the time of selection.
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		// Example: titless[1] equal to "Docks" on a first load sets TITLE to "Docks", and the
		// check below then sets modActivated true.
		TITLE = titless[1];
		ClearAll = false;
		if (!modActivated)
		{
			if (TITLE == "")
			{
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				// The rejection path returns with TITLE equal to "" and ClearAll false.
				return;
			}
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		// The script stays blocked until this final 900 ms wait ends, after which the load handler
		// returns.
		global::GTA.Script.Wait(900);


	}
}
