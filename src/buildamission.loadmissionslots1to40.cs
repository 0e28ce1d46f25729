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
    /// Load buttons of the saved-mission list. A handler named OnItemSelect1NN owns the entry at
    /// index NN, so OnItemSelect140 owns index 40 and OnItemSelect101 owns index 1. None of these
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
	public void OnItemSelect140(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		// Returns unless the selection came from newMenu and is the exact item stored at index 40.
		// This lets handlers that share one selection event act only on their own button. The ||
		// short-circuits, so a selection from another menu never indexes the list.
		if (sender != newMenu || selectedItem != loadMissionButtons[40]) return;
		// The "Loading...." subtitle shows only when some menu was open. Either way, no menu is
		// left open past this point.
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		// Script.Wait yields this script for the same 900 ms the fade takes, so the title and
		// state change only after the screen has gone dark.
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		// Assigned before the empty check, so TITLE is overwritten even when the load is refused.
		TITLE = titless[40];
		// Set before the title check, so it is false on both the accepted and the refused path.
		ClearAll = false;
		// The empty-title check runs only while the mod is inactive. Once modActivated is true,
		// any title is accepted, including an empty one. A null entry is not equal to "" and
		// passes the check.
		if (!modActivated)
		{
			if (TITLE == "")
			{
				UI.ShowSubtitle("~r~No Title Entered");
				Game.FadeScreenIn(900);
				// Returns without setting modActivated, so the next pick runs through the same
				// check again.
				return;
			}
			modActivated = true;
		}
		// Waiting out the fade-in keeps this handler from returning until the screen is visible.
		// An accepted load takes about 900 + 900 = 1800 ms in all.
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnItemSelect140, for index 39 of both lists.
	/// </summary>
	public void OnItemSelect139(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[39]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[39];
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
	/// Same steps as OnItemSelect140, for index 38 of both lists.
	/// </summary>
	public void OnItemSelect138(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[38]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[38];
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
	/// Same steps as OnItemSelect140, for index 37 of both lists.
	/// </summary>
	public void OnItemSelect137(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[37]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[37];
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
	/// Same steps as OnItemSelect140, for index 36 of both lists.
	/// </summary>
	public void OnItemSelect136(UIMenu sender, UIMenuItem selectedItem, int index)
		{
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
	/// Same steps as OnItemSelect140, for index 35 of both lists.
	/// </summary>
	public void OnItemSelect135(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[35]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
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
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnItemSelect140, for index 34 of both lists.
	/// </summary>
	public void OnItemSelect134(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[34]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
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
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnItemSelect140, for index 33 of both lists.
	/// </summary>
	public void OnItemSelect133(UIMenu sender, UIMenuItem selectedItem, int index)
		{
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
	/// Same steps as OnItemSelect140, for index 32 of both lists.
	/// </summary>
	public void OnItemSelect132(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[32]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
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
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnItemSelect140, for index 31 of both lists.
	/// </summary>
	public void OnItemSelect131(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[31]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[31];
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
	/// Same steps as OnItemSelect140, for index 30 of both lists.
	/// </summary>
	public void OnItemSelect130(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[30]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[30];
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
	/// Same steps as OnItemSelect140, for index 29 of both lists.
	/// </summary>
	public void OnItemSelect129(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[29]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[29];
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
	/// Same steps as OnItemSelect140, for index 28 of both lists.
	/// </summary>
	public void OnItemSelect128(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[28]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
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
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnItemSelect140, for index 27 of both lists.
	/// </summary>
	public void OnItemSelect127(UIMenu sender, UIMenuItem selectedItem, int index)
		{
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
	/// Same steps as OnItemSelect140, for index 26 of both lists.
	/// </summary>
	public void OnItemSelect126(UIMenu sender, UIMenuItem selectedItem, int index)
		{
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
	/// Same steps as OnItemSelect140, for index 25 of both lists.
	/// </summary>
	public void OnItemSelect125(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[25]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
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
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnItemSelect140, for index 24 of both lists.
	/// </summary>
	public void OnItemSelect124(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[24]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[24];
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
	/// Same steps as OnItemSelect140, for index 23 of both lists.
	/// </summary>
	public void OnItemSelect123(UIMenu sender, UIMenuItem selectedItem, int index)
		{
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
	/// Same steps as OnItemSelect140, for index 22 of both lists.
	/// </summary>
	public void OnItemSelect122(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[22]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[22];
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
	/// Same steps as OnItemSelect140, for index 21 of both lists.
	/// </summary>
	public void OnItemSelect121(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[21]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[21];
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
	/// Same steps as OnItemSelect140, for index 20 of both lists.
	/// </summary>
	public void OnItemSelect120(UIMenu sender, UIMenuItem selectedItem, int index)
		{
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
	/// Same steps as OnItemSelect140, for index 19 of both lists.
	/// </summary>
	public void OnItemSelect119(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[19]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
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
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnItemSelect140, for index 18 of both lists.
	/// </summary>
	public void OnItemSelect118(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[18]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[18];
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
	/// Same steps as OnItemSelect140, for index 17 of both lists.
	/// </summary>
	public void OnItemSelect117(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[17]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[17];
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
	/// Same steps as OnItemSelect140, for index 16 of both lists.
	/// </summary>
	public void OnItemSelect116(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[16]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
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
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnItemSelect140, for index 15 of both lists.
	/// </summary>
	public void OnItemSelect115(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[15]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[15];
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
	/// Same steps as OnItemSelect140, for index 14 of both lists.
	/// </summary>
	public void OnItemSelect114(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[14]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[14];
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
	/// Same steps as OnItemSelect140, for index 13 of both lists.
	/// </summary>
	public void OnItemSelect113(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[13]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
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
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnItemSelect140, for index 12 of both lists.
	/// </summary>
	public void OnItemSelect112(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[12]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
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
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnItemSelect140, for index 11 of both lists.
	/// </summary>
	public void OnItemSelect111(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[11]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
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
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnItemSelect140, for index 10 of both lists.
	/// </summary>
	public void OnItemSelect110(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[10]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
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
				return;
			}
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnItemSelect140, for index 9 of both lists.
	/// </summary>
	public void OnItemSelect109(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[9]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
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
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnItemSelect140, for index 8 of both lists.
	/// </summary>
	public void OnItemSelect108(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[8]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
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
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnItemSelect140, for index 7 of both lists.
	/// </summary>
	public void OnItemSelect107(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[7]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[7];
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
	/// Same steps as OnItemSelect140, for index 6 of both lists.
	/// </summary>
	public void OnItemSelect106(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[6]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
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
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnItemSelect140, for index 5 of both lists.
	/// </summary>
	public void OnItemSelect105(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[5]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[5];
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
	/// Same steps as OnItemSelect140, for index 4 of both lists.
	/// </summary>
	public void OnItemSelect104(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[4]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[4];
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
	/// Same steps as OnItemSelect140, for index 3 of both lists.
	/// </summary>
	public void OnItemSelect103(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[3]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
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
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnItemSelect140, for index 2 of both lists.
	/// </summary>
	public void OnItemSelect102(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[2]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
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
			modActivated = true;
		}
		Game.FadeScreenIn(900);
		global::GTA.Script.Wait(900);


	}
    
	/// <summary>
	/// Same steps as OnItemSelect140, for index 1 of both lists. Both lists need at least 2
	/// entries.
	/// </summary>
	public void OnItemSelect101(UIMenu sender, UIMenuItem selectedItem, int index)
		{
		if (sender != newMenu || selectedItem != loadMissionButtons[1]) return;
		if (_menuPool.IsAnyMenuOpen())
		{
			global::GTA.UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}
		Game.FadeScreenOut(900);
		global::GTA.Script.Wait(900);
		TITLE = titless[1];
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
}
