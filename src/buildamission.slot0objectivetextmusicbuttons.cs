/*
 * Handles menu selections for a mission-building script that uses NativeUI menus inside the game.
 * Each handler first compares the sender menu and the selected item with the ones it owns and
 * returns otherwise, so several handlers can share one item-selected event without reacting to
 * each other's items. The objective handlers leave the player unarmed and set EditMarker. The
 * text-message handlers work in two steps: the sender, subject and body inputs fill staging
 * fields, then the add handler copies those fields, plus an image and a colour, into five parallel
 * per-objective lists. The music handler stores two list choices on a per-objective music object,
 * and the load handler sets the title from slot 0 behind a screen fade.
 */
using System;
using System.IO;
using System.Linq;
using System.Media;
using System.ComponentModel;
using System.Windows.Forms;
using GTA;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using GTA.Math;
using GTA.Native;
using NativeUI;

public partial class buildamission:Script
{
	/// <summary>
	/// Loads slot 0 by taking the title stored at titless[0] and turning on the mod. An empty title
	/// is only rejected while the mod is not yet active.
	/// </summary>
	public void OnLoadMissionSlot0Select(UIMenu sender, UIMenuItem selectedItem, int index)
	{
		// Guard: the handler runs only for the first load button on newMenu, and any other sender
		// or item returns at once.
		if (!(sender==newMenu) || !(selectedItem==loadMissionButtons[0])) {
			return;
		}

		// Menus are closed only when one is open, and the "Loading...." subtitle is shown only in
		// that case.
		if (_menuPool.IsAnyMenuOpen()) {
			UI.ShowSubtitle("Loading....");
			_menuPool.CloseAllMenus();
		}

		// The fade-out is followed by a Wait of the same 900 ms, so the screen is fully black
		// before the title and flags change.
		Game.FadeScreenOut(900);
		Script.Wait(900);
		TITLE=titless[0];
		// ClearAll is reset to false on every load, including the empty-title path, because it is
		// set before the title check.
		ClearAll=false;
		// If modActivated is already true, the empty-title check is skipped entirely and the load
		// goes ahead with whatever titless[0] holds.
		if (!modActivated) {
			if (TITLE == "") {
				UI.ShowSubtitle("~r~No Title Entered");
				// On an empty title the screen is faded back in before returning.
				Game.FadeScreenIn(900);
				return;
			} else {
				// The mod is activated only once a non-empty title has been copied into TITLE.
				modActivated=true;
			}
		}

		// This is the normal exit. The wait after fading in keeps the script paused until the fade
		// has finished.
		Game.FadeScreenIn(900);
		Script.Wait(900);
	}

	/// <summary>
	/// Each objective handler in this group has the same body. It runs only for its own button on
	/// ObjectivesMenu, switches the player to unarmed, and sets EditMarker so that marker placement
	/// can begin.
	/// </summary>
	public void OnDestroyVehiclesObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
	{
		if (!(sender==ObjectivesMenu) || !(selectedItem==AddDestroyVehicles)) {
			return;
		}
		Ped player=Game.Player.Character;
		// Gives the Unarmed weapon with 1000 ammo and equips it at once, so the player holds no
		// weapon while placing the marker.
		player.Weapons.Give(WeaponHash.Unarmed,1000,true,true);
		EditMarker=true;
	}

	/// <summary>
	/// Same pattern as the destroy-vehicles handler, triggered by AddCollectContainerCargobob.
	/// </summary>
	public void OnCollectContainerCargobobObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
	{
		if (!(sender==ObjectivesMenu) || !(selectedItem==AddCollectContainerCargobob)) {
			return;
		}
		Ped player=Game.Player.Character;
		player.Weapons.Give(WeaponHash.Unarmed,1000,true,true);
		EditMarker=true;
	}

	/// <summary>
	/// Same pattern, triggered by AddCollectVehicleCargobob.
	/// </summary>
	public void OnCollectVehicleCargobobObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
	{
		if (!(sender==ObjectivesMenu) || !(selectedItem==AddCollectVehicleCargobob)) {
			return;
		}
		Ped player=Game.Player.Character;
		player.Weapons.Give(WeaponHash.Unarmed,1000,true,true);
		EditMarker=true;
	}

	/// <summary>
	/// Same pattern, triggered by AddCollectVehicleTrailer.
	/// </summary>
	public void OnCollectVehicleTrailerObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
	{
		if (!(sender==ObjectivesMenu) || !(selectedItem==AddCollectVehicleTrailer)) {
			return;
		}
		Ped player=Game.Player.Character;
		player.Weapons.Give(WeaponHash.Unarmed,1000,true,true);
		EditMarker=true;
	}

	/// <summary>
	/// Same pattern, triggered by AddCollectVehicleTowTruck.
	/// </summary>
	public void OnCollectVehicleTowTruckObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
	{
		if (!(sender==ObjectivesMenu) || !(selectedItem==AddCollectVehicleTowTruck)) {
			return;
		}
		Ped player=Game.Player.Character;
		player.Weapons.Give(WeaponHash.Unarmed,1000,true,true);
		EditMarker=true;
	}

	/// <summary>
	/// Same pattern, triggered by AddGetInVehicles.
	/// </summary>
	public void OnGetInVehicleObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
	{
		if (!(sender==ObjectivesMenu) || !(selectedItem==AddGetInVehicles)) {
			return;
		}
		Ped player=Game.Player.Character;
		player.Weapons.Give(WeaponHash.Unarmed,1000,true,true);
		EditMarker=true;
	}

	/// <summary>
	/// Same pattern, triggered by AddGotoactor.
	/// </summary>
	public void OnGoToActorObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
	{
		if (!(sender==ObjectivesMenu) || !(selectedItem==AddGotoactor)) {
			return;
		}
		Ped player=Game.Player.Character;
		player.Weapons.Give(WeaponHash.Unarmed,1000,true,true);
		EditMarker=true;
	}

	/// <summary>
	/// Same pattern, triggered by addLeaveAreaButton.
	/// </summary>
	public void OnLeaveAreaObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
	{
		if (!(sender==ObjectivesMenu) || !(selectedItem==addLeaveAreaButton)) {
			return;
		}
		Ped player=Game.Player.Character;
		player.Weapons.Give(WeaponHash.Unarmed,1000,true,true);
		EditMarker=true;
	}

	/// <summary>
	/// Same pattern, triggered by addLoseWantedLevelButton.
	/// </summary>
	public void OnLoseWantedLevelObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
	{
		if (!(sender==ObjectivesMenu) || !(selectedItem==addLoseWantedLevelButton)) {
			return;
		}
		Ped player=Game.Player.Character;
		player.Weapons.Give(WeaponHash.Unarmed,1000,true,true);
		EditMarker=true;
	}

	/// <summary>
	/// Starts a new mission from AmbientSettingsMenu by handing all the work to clearmap.
	/// </summary>
	public void OnCreateNewMissionSelect(UIMenu sender, UIMenuItem selectedItem, int index)
	{
		if (!(sender==AmbientSettingsMenu) || !(selectedItem==creatNewMissionbut)) {
			return;
		}
		clearmap();
	}

	/// <summary>
	/// Captures the custom text for the deliver-vehicle objective. The text goes into a staging
	/// field, and the item's description is updated so the user can see what was entered.
	/// </summary>
	public void OnDeliverVehicleTextSelect(UIMenu sender, UIMenuItem selectedItem, int index)
	{
		if (!(sender==DeliverVehicles) || !(selectedItem==objectiveDeliverVehicleTextItem)) {
			return;
		}
		// The on-screen keyboard accepts at most 100 characters, and its result replaces any
		// earlier value in temp_deliver_vehicle_text.
		temp_deliver_vehicle_text=Game.GetUserInput(100);
		// The entered text is appended to the fixed description. If the input is empty, the
		// description ends right after the "=".
		objectiveDeliverVehicleTextItem.Description="~w~If left Blank ~g~Collect ~w~the ~b~Vehicle. ~w~Will Be Used. Currently Entered Text ="+temp_deliver_vehicle_text;
	}

	/// <summary>
	/// Removes the most recently added text message from the objective chosen in
	/// objectiveTextMESGObjectiveNumberListItem. It undoes one call of the add handler at a time.
	/// </summary>
	public void OnDeleteLastTextMessageSelect(UIMenu sender, UIMenuItem selectedItem, int index)
	{
		if (!(sender==TextMSGMenu) || !(selectedItem==TextDelteMessageButton)) {
			return;
		}
		// IndexToItem turns the list's current index into the objective number it shows. That
		// number, not the raw index, selects the group of lists.
		int num=objectiveTextMESGObjectiveNumberListItem.IndexToItem(objectiveTextMESGObjectiveNumberListItem.Index);

		// Only objective numbers 0 through 19 have a case. Any other value matches nothing, and
		// the method returns without a change.
		switch (num) {
		case 0:
			// Only the image list's count is checked. The other four lists are trimmed too,
			// relying on the add handler always appending to all five together so their lengths
			// stay equal. For example, if objective 0 holds 3 messages, RemoveAt(2) runs on each
			// list and leaves 2.
			if (my_text_image_image0.Count > 0) {
				my_text_image_image0.RemoveAt(my_text_image_image0.Count-1);
				my_text_color_color0.RemoveAt(my_text_color_color0.Count-1);
				my_text_message_sender0.RemoveAt(my_text_message_sender0.Count-1);
				my_text_message_subject0.RemoveAt(my_text_message_subject0.Count-1);
				my_text_message_message0.RemoveAt(my_text_message_message0.Count-1);
			}
			break;
		case 1:
			// Each later case repeats the case 0 logic on the lists ending in its own objective
			// number. An edit to one case must be copied to all twenty to keep the lists in step.
			if (my_text_image_image1.Count > 0) {
				my_text_image_image1.RemoveAt(my_text_image_image1.Count-1);
				my_text_color_color1.RemoveAt(my_text_color_color1.Count-1);
				my_text_message_sender1.RemoveAt(my_text_message_sender1.Count-1);
				my_text_message_subject1.RemoveAt(my_text_message_subject1.Count-1);
				my_text_message_message1.RemoveAt(my_text_message_message1.Count-1);
			}
			break;
		case 2:
			if (my_text_image_image2.Count > 0) {
				my_text_image_image2.RemoveAt(my_text_image_image2.Count-1);
				my_text_color_color2.RemoveAt(my_text_color_color2.Count-1);
				my_text_message_sender2.RemoveAt(my_text_message_sender2.Count-1);
				my_text_message_subject2.RemoveAt(my_text_message_subject2.Count-1);
				my_text_message_message2.RemoveAt(my_text_message_message2.Count-1);
			}
			break;
		case 3:
			if (my_text_image_image3.Count > 0) {
				my_text_image_image3.RemoveAt(my_text_image_image3.Count-1);
				my_text_color_color3.RemoveAt(my_text_color_color3.Count-1);
				my_text_message_sender3.RemoveAt(my_text_message_sender3.Count-1);
				my_text_message_subject3.RemoveAt(my_text_message_subject3.Count-1);
				my_text_message_message3.RemoveAt(my_text_message_message3.Count-1);
			}
			break;
		case 4:
			if (my_text_image_image4.Count > 0) {
				my_text_image_image4.RemoveAt(my_text_image_image4.Count-1);
				my_text_color_color4.RemoveAt(my_text_color_color4.Count-1);
				my_text_message_sender4.RemoveAt(my_text_message_sender4.Count-1);
				my_text_message_subject4.RemoveAt(my_text_message_subject4.Count-1);
				my_text_message_message4.RemoveAt(my_text_message_message4.Count-1);
			}
			break;
		case 5:
			if (my_text_image_image5.Count > 0) {
				my_text_image_image5.RemoveAt(my_text_image_image5.Count-1);
				my_text_color_color5.RemoveAt(my_text_color_color5.Count-1);
				my_text_message_sender5.RemoveAt(my_text_message_sender5.Count-1);
				my_text_message_subject5.RemoveAt(my_text_message_subject5.Count-1);
				my_text_message_message5.RemoveAt(my_text_message_message5.Count-1);
			}
			break;
		case 6:
			if (my_text_image_image6.Count > 0) {
				my_text_image_image6.RemoveAt(my_text_image_image6.Count-1);
				my_text_color_color6.RemoveAt(my_text_color_color6.Count-1);
				my_text_message_sender6.RemoveAt(my_text_message_sender6.Count-1);
				my_text_message_subject6.RemoveAt(my_text_message_subject6.Count-1);
				my_text_message_message6.RemoveAt(my_text_message_message6.Count-1);
			}
			break;
		case 7:
			if (my_text_image_image7.Count > 0) {
				my_text_image_image7.RemoveAt(my_text_image_image7.Count-1);
				my_text_color_color7.RemoveAt(my_text_color_color7.Count-1);
				my_text_message_sender7.RemoveAt(my_text_message_sender7.Count-1);
				my_text_message_subject7.RemoveAt(my_text_message_subject7.Count-1);
				my_text_message_message7.RemoveAt(my_text_message_message7.Count-1);
			}
			break;
		case 8:
			if (my_text_image_image8.Count > 0) {
				my_text_image_image8.RemoveAt(my_text_image_image8.Count-1);
				my_text_color_color8.RemoveAt(my_text_color_color8.Count-1);
				my_text_message_sender8.RemoveAt(my_text_message_sender8.Count-1);
				my_text_message_subject8.RemoveAt(my_text_message_subject8.Count-1);
				my_text_message_message8.RemoveAt(my_text_message_message8.Count-1);
			}
			break;
		case 9:
			if (my_text_image_image9.Count > 0) {
				my_text_image_image9.RemoveAt(my_text_image_image9.Count-1);
				my_text_color_color9.RemoveAt(my_text_color_color9.Count-1);
				my_text_message_sender9.RemoveAt(my_text_message_sender9.Count-1);
				my_text_message_subject9.RemoveAt(my_text_message_subject9.Count-1);
				my_text_message_message9.RemoveAt(my_text_message_message9.Count-1);
			}
			break;
		case 10:
			if (my_text_image_image10.Count > 0) {
				my_text_image_image10.RemoveAt(my_text_image_image10.Count-1);
				my_text_color_color10.RemoveAt(my_text_color_color10.Count-1);
				my_text_message_sender10.RemoveAt(my_text_message_sender10.Count-1);
				my_text_message_subject10.RemoveAt(my_text_message_subject10.Count-1);
				my_text_message_message10.RemoveAt(my_text_message_message10.Count-1);
			}
			break;
		case 11:
			if (my_text_image_image11.Count > 0) {
				my_text_image_image11.RemoveAt(my_text_image_image11.Count-1);
				my_text_color_color11.RemoveAt(my_text_color_color11.Count-1);
				my_text_message_sender11.RemoveAt(my_text_message_sender11.Count-1);
				my_text_message_subject11.RemoveAt(my_text_message_subject11.Count-1);
				my_text_message_message11.RemoveAt(my_text_message_message11.Count-1);
			}
			break;
		case 12:
			if (my_text_image_image12.Count > 0) {
				my_text_image_image12.RemoveAt(my_text_image_image12.Count-1);
				my_text_color_color12.RemoveAt(my_text_color_color12.Count-1);
				my_text_message_sender12.RemoveAt(my_text_message_sender12.Count-1);
				my_text_message_subject12.RemoveAt(my_text_message_subject12.Count-1);
				my_text_message_message12.RemoveAt(my_text_message_message12.Count-1);
			}
			break;
		case 13:
			if (my_text_image_image13.Count > 0) {
				my_text_image_image13.RemoveAt(my_text_image_image13.Count-1);
				my_text_color_color13.RemoveAt(my_text_color_color13.Count-1);
				my_text_message_sender13.RemoveAt(my_text_message_sender13.Count-1);
				my_text_message_subject13.RemoveAt(my_text_message_subject13.Count-1);
				my_text_message_message13.RemoveAt(my_text_message_message13.Count-1);
			}
			break;
		case 14:
			if (my_text_image_image14.Count > 0) {
				my_text_image_image14.RemoveAt(my_text_image_image14.Count-1);
				my_text_color_color14.RemoveAt(my_text_color_color14.Count-1);
				my_text_message_sender14.RemoveAt(my_text_message_sender14.Count-1);
				my_text_message_subject14.RemoveAt(my_text_message_subject14.Count-1);
				my_text_message_message14.RemoveAt(my_text_message_message14.Count-1);
			}
			break;
		case 15:
			if (my_text_image_image15.Count > 0) {
				my_text_image_image15.RemoveAt(my_text_image_image15.Count-1);
				my_text_color_color15.RemoveAt(my_text_color_color15.Count-1);
				my_text_message_sender15.RemoveAt(my_text_message_sender15.Count-1);
				my_text_message_subject15.RemoveAt(my_text_message_subject15.Count-1);
				my_text_message_message15.RemoveAt(my_text_message_message15.Count-1);
			}
			break;
		case 16:
			if (my_text_image_image16.Count > 0) {
				my_text_image_image16.RemoveAt(my_text_image_image16.Count-1);
				my_text_color_color16.RemoveAt(my_text_color_color16.Count-1);
				my_text_message_sender16.RemoveAt(my_text_message_sender16.Count-1);
				my_text_message_subject16.RemoveAt(my_text_message_subject16.Count-1);
				my_text_message_message16.RemoveAt(my_text_message_message16.Count-1);
			}
			break;
		case 17:
			if (my_text_image_image17.Count > 0) {
				my_text_image_image17.RemoveAt(my_text_image_image17.Count-1);
				my_text_color_color17.RemoveAt(my_text_color_color17.Count-1);
				my_text_message_sender17.RemoveAt(my_text_message_sender17.Count-1);
				my_text_message_subject17.RemoveAt(my_text_message_subject17.Count-1);
				my_text_message_message17.RemoveAt(my_text_message_message17.Count-1);
			}
			break;
		case 18:
			if (my_text_image_image18.Count > 0) {
				my_text_image_image18.RemoveAt(my_text_image_image18.Count-1);
				my_text_color_color18.RemoveAt(my_text_color_color18.Count-1);
				my_text_message_sender18.RemoveAt(my_text_message_sender18.Count-1);
				my_text_message_subject18.RemoveAt(my_text_message_subject18.Count-1);
				my_text_message_message18.RemoveAt(my_text_message_message18.Count-1);
			}
			break;
		case 19:
			if (my_text_image_image19.Count > 0) {
				my_text_image_image19.RemoveAt(my_text_image_image19.Count-1);
				my_text_color_color19.RemoveAt(my_text_color_color19.Count-1);
				my_text_message_sender19.RemoveAt(my_text_message_sender19.Count-1);
				my_text_message_subject19.RemoveAt(my_text_message_subject19.Count-1);
				my_text_message_message19.RemoveAt(my_text_message_message19.Count-1);
			}
			break;
		}
	}

	/// <summary>
	/// Appends one text message to the chosen objective. It takes the image and colour from the two
	/// list items and the sender, subject and body from the staging fields filled by the three
	/// input handlers below.
	/// </summary>
	public void OnAddTextMessageToObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
	{
		if (!(sender==TextMSGMenu) || !(selectedItem==objectiveTextMESGObjectiveNumberListItem)) {
			return;
		}
		int num=0;
		// The objective number comes from the list item's displayed value. The earlier assignment
		// of 0 is always overwritten here.
		num=objectiveTextMESGObjectiveNumberListItem.IndexToItem(objectiveTextMESGObjectiveNumberListItem.Index);
		// item is the chosen image name and item2 the chosen colour name. Both are read before the
		// switch, so every case stores the same pair.
		string item=objectiveTextMESGListItem.IndexToItem(objectiveTextMESGListItem.Index);
		string item2=objectiveTextMESGColorListItem.IndexToItem(objectiveTextMESGColorListItem.Index);
		// The case numbers must match the objective numbers the list item can show. A number
		// outside 0 to 19 silently adds nothing.
		switch (num) {
		case 0:
			// Each objective holds at most 5 messages. With 4 stored the add goes ahead and the
			// count becomes 5; at 5 the subtitle is shown and no list changes.
			if (my_text_image_image0.Count < 5) {
				my_text_image_image0.Add(item);
				my_text_color_color0.Add(item2);
				// The staging fields are not cleared after use, so adding again without new input
				// stores the same sender, subject and body a second time.
				my_text_message_sender0.Add(temp_sender);
				my_text_message_subject0.Add(temp_subject);
				my_text_message_message0.Add(temp_message);
			} else {
				UI.ShowSubtitle("~r~Max Text messages For This Objective.");
			}
			break;
		case 1:
			// Each later case repeats the case 0 logic on the lists ending in its own objective
			// number. The same cap of 5 is checked against that objective's image list.
			if (my_text_image_image1.Count < 5) {
				my_text_image_image1.Add(item);
				my_text_color_color1.Add(item2);
				my_text_message_sender1.Add(temp_sender);
				my_text_message_subject1.Add(temp_subject);
				my_text_message_message1.Add(temp_message);
			} else {
				UI.ShowSubtitle("~r~Max Text messages For This Objective.");
			}
			break;
		case 2:
			if (my_text_image_image2.Count < 5) {
				my_text_image_image2.Add(item);
				my_text_color_color2.Add(item2);
				my_text_message_sender2.Add(temp_sender);
				my_text_message_subject2.Add(temp_subject);
				my_text_message_message2.Add(temp_message);
			} else {
				UI.ShowSubtitle("~r~Max Text messages For This Objective.");
			}
			break;
		case 3:
			if (my_text_image_image3.Count < 5) {
				my_text_image_image3.Add(item);
				my_text_color_color3.Add(item2);
				my_text_message_sender3.Add(temp_sender);
				my_text_message_subject3.Add(temp_subject);
				my_text_message_message3.Add(temp_message);
			} else {
				UI.ShowSubtitle("~r~Max Text messages For This Objective.");
			}
			break;
		case 4:
			if (my_text_image_image4.Count < 5) {
				my_text_image_image4.Add(item);
				my_text_color_color4.Add(item2);
				my_text_message_sender4.Add(temp_sender);
				my_text_message_subject4.Add(temp_subject);
				my_text_message_message4.Add(temp_message);
			} else {
				UI.ShowSubtitle("~r~Max Text messages For This Objective.");
			}
			break;
		case 5:
			if (my_text_image_image5.Count < 5) {
				my_text_image_image5.Add(item);
				my_text_color_color5.Add(item2);
				my_text_message_sender5.Add(temp_sender);
				my_text_message_subject5.Add(temp_subject);
				my_text_message_message5.Add(temp_message);
			} else {
				UI.ShowSubtitle("~r~Max Text messages For This Objective.");
			}
			break;
		case 6:
			if (my_text_image_image6.Count < 5) {
				my_text_image_image6.Add(item);
				my_text_color_color6.Add(item2);
				my_text_message_sender6.Add(temp_sender);
				my_text_message_subject6.Add(temp_subject);
				my_text_message_message6.Add(temp_message);
			} else {
				UI.ShowSubtitle("~r~Max Text messages For This Objective.");
			}
			break;
		case 7:
			if (my_text_image_image7.Count < 5) {
				my_text_image_image7.Add(item);
				my_text_color_color7.Add(item2);
				my_text_message_sender7.Add(temp_sender);
				my_text_message_subject7.Add(temp_subject);
				my_text_message_message7.Add(temp_message);
			} else {
				UI.ShowSubtitle("~r~Max Text messages For This Objective.");
			}
			break;
		case 8:
			if (my_text_image_image8.Count < 5) {
				my_text_image_image8.Add(item);
				my_text_color_color8.Add(item2);
				my_text_message_sender8.Add(temp_sender);
				my_text_message_subject8.Add(temp_subject);
				my_text_message_message8.Add(temp_message);
			} else {
				UI.ShowSubtitle("~r~Max Text messages For This Objective.");
			}
			break;
		case 9:
			if (my_text_image_image9.Count < 5) {
				my_text_image_image9.Add(item);
				my_text_color_color9.Add(item2);
				my_text_message_sender9.Add(temp_sender);
				my_text_message_subject9.Add(temp_subject);
				my_text_message_message9.Add(temp_message);
			} else {
				UI.ShowSubtitle("~r~Max Text messages For This Objective.");
			}
			break;
		case 10:
			if (my_text_image_image10.Count < 5) {
				my_text_image_image10.Add(item);
				my_text_color_color10.Add(item2);
				my_text_message_sender10.Add(temp_sender);
				my_text_message_subject10.Add(temp_subject);
				my_text_message_message10.Add(temp_message);
			} else {
				UI.ShowSubtitle("~r~Max Text messages For This Objective.");
			}
			break;
		case 11:
			if (my_text_image_image11.Count < 5) {
				my_text_image_image11.Add(item);
				my_text_color_color11.Add(item2);
				my_text_message_sender11.Add(temp_sender);
				my_text_message_subject11.Add(temp_subject);
				my_text_message_message11.Add(temp_message);
			} else {
				UI.ShowSubtitle("~r~Max Text messages For This Objective.");
			}
			break;
		case 12:
			if (my_text_image_image12.Count < 5) {
				my_text_image_image12.Add(item);
				my_text_color_color12.Add(item2);
				my_text_message_sender12.Add(temp_sender);
				my_text_message_subject12.Add(temp_subject);
				my_text_message_message12.Add(temp_message);
			} else {
				UI.ShowSubtitle("~r~Max Text messages For This Objective.");
			}
			break;
		case 13:
			if (my_text_image_image13.Count < 5) {
				my_text_image_image13.Add(item);
				my_text_color_color13.Add(item2);
				my_text_message_sender13.Add(temp_sender);
				my_text_message_subject13.Add(temp_subject);
				my_text_message_message13.Add(temp_message);
			} else {
				UI.ShowSubtitle("~r~Max Text messages For This Objective.");
			}
			break;
		case 14:
			if (my_text_image_image14.Count < 5) {
				my_text_image_image14.Add(item);
				my_text_color_color14.Add(item2);
				my_text_message_sender14.Add(temp_sender);
				my_text_message_subject14.Add(temp_subject);
				my_text_message_message14.Add(temp_message);
			} else {
				UI.ShowSubtitle("~r~Max Text messages For This Objective.");
			}
			break;
		case 15:
			if (my_text_image_image15.Count < 5) {
				my_text_image_image15.Add(item);
				my_text_color_color15.Add(item2);
				my_text_message_sender15.Add(temp_sender);
				my_text_message_subject15.Add(temp_subject);
				my_text_message_message15.Add(temp_message);
			} else {
				UI.ShowSubtitle("~r~Max Text messages For This Objective.");
			}
			break;
		case 16:
			if (my_text_image_image16.Count < 5) {
				my_text_image_image16.Add(item);
				my_text_color_color16.Add(item2);
				my_text_message_sender16.Add(temp_sender);
				my_text_message_subject16.Add(temp_subject);
				my_text_message_message16.Add(temp_message);
			} else {
				UI.ShowSubtitle("~r~Max Text messages For This Objective.");
			}
			break;
		case 17:
			if (my_text_image_image17.Count < 5) {
				my_text_image_image17.Add(item);
				my_text_color_color17.Add(item2);
				my_text_message_sender17.Add(temp_sender);
				my_text_message_subject17.Add(temp_subject);
				my_text_message_message17.Add(temp_message);
			} else {
				UI.ShowSubtitle("~r~Max Text messages For This Objective.");
			}
			break;
		case 18:
			if (my_text_image_image18.Count < 5) {
				my_text_image_image18.Add(item);
				my_text_color_color18.Add(item2);
				my_text_message_sender18.Add(temp_sender);
				my_text_message_subject18.Add(temp_subject);
				my_text_message_message18.Add(temp_message);
			} else {
				UI.ShowSubtitle("~r~Max Text messages For This Objective.");
			}
			break;
		case 19:
			if (my_text_image_image19.Count < 5) {
				my_text_image_image19.Add(item);
				my_text_color_color19.Add(item2);
				my_text_message_sender19.Add(temp_sender);
				my_text_message_subject19.Add(temp_subject);
				my_text_message_message19.Add(temp_message);
			} else {
				UI.ShowSubtitle("~r~Max Text messages For This Objective.");
			}
			break;
		}
	}

	/// <summary>
	/// Sets the music for one objective. It writes the selected file and setting onto that
	/// objective's music object and replaces any earlier choice, with no limit on how often it is
	/// changed.
	/// </summary>
	public void OnAssignMusicToObjectiveSelect(UIMenu sender, UIMenuItem selectedItem, int index)
	{
		if (!(sender==AmbientMusicMenu) || !(selectedItem==AmbientMusicObjectiveSelectListItem)) {
			return;
		}
		int num=0;
		// The objective number is read as the list's displayed value, in the same way as the
		// text-message handlers.
		num=AmbientMusicObjectiveSelectListItem.IndexToItem(AmbientMusicObjectiveSelectListItem.Index);
		// item is the chosen music file, and item2 the chosen setting from the second music list.
		string item=objectiveMusicListItem.IndexToItem(objectiveMusicListItem.Index);
		string item2=objectiveMusicList2Item.IndexToItem(objectiveMusicList2Item.Index);
		// Objectives 0 through 19 each have their own music object. Any other number leaves all of
		// them unchanged.
		switch (num) {
		case 0:
			// File and Setting are always assigned together, so an objective never mixes a new
			// file with an old setting from this handler.
			objective_music0.File=item;
			objective_music0.Setting=item2;
			break;
		case 1:
			objective_music1.File=item;
			objective_music1.Setting=item2;
			break;
		case 2:
			objective_music2.File=item;
			objective_music2.Setting=item2;
			break;
		case 3:
			objective_music3.File=item;
			objective_music3.Setting=item2;
			break;
		case 4:
			objective_music4.File=item;
			objective_music4.Setting=item2;
			break;
		case 5:
			objective_music5.File=item;
			objective_music5.Setting=item2;
			break;
		case 6:
			objective_music6.File=item;
			objective_music6.Setting=item2;
			break;
		case 7:
			objective_music7.File=item;
			objective_music7.Setting=item2;
			break;
		case 8:
			objective_music8.File=item;
			objective_music8.Setting=item2;
			break;
		case 9:
			objective_music9.File=item;
			objective_music9.Setting=item2;
			break;
		case 10:
			objective_music10.File=item;
			objective_music10.Setting=item2;
			break;
		case 11:
			objective_music11.File=item;
			objective_music11.Setting=item2;
			break;
		case 12:
			objective_music12.File=item;
			objective_music12.Setting=item2;
			break;
		case 13:
			objective_music13.File=item;
			objective_music13.Setting=item2;
			break;
		case 14:
			objective_music14.File=item;
			objective_music14.Setting=item2;
			break;
		case 15:
			objective_music15.File=item;
			objective_music15.Setting=item2;
			break;
		case 16:
			objective_music16.File=item;
			objective_music16.Setting=item2;
			break;
		case 17:
			objective_music17.File=item;
			objective_music17.Setting=item2;
			break;
		case 18:
			objective_music18.File=item;
			objective_music18.Setting=item2;
			break;
		case 19:
			objective_music19.File=item;
			objective_music19.Setting=item2;
			break;
		}
	}

	/// <summary>
	/// Stages the subject for the next text message, up to 100 characters. It takes effect only
	/// when the add handler runs.
	/// </summary>
	public void OnTextMessageSubjectSelect(UIMenu sender, UIMenuItem selectedItem, int index)
	{
		if (!(sender==TextMSGMenu) || !(selectedItem==TextSubjectButton)) {
			return;
		}
		temp_subject=Game.GetUserInput(100);
	}

	public void OnTextMessageBodySelect(UIMenu sender, UIMenuItem selectedItem, int index)
	{
		if (!(sender==TextMSGMenu) || !(selectedItem==TextMessageButton)) {
			return;
		}
		// The message body is limited to 84 characters, shorter than the 100 allowed for the
		// sender and subject.
		temp_message=Game.GetUserInput(84);
	}

	public void OnTextMessageSenderSelect(UIMenu sender, UIMenuItem selectedItem, int index)
	{
		if (!(sender==TextMSGMenu) || !(selectedItem==TextSenderButton)) {
			return;
		}
		// Stages the sender name, up to 100 characters. It stays in place for every later message
		// until entered again.
		temp_sender=Game.GetUserInput(100);
	}
}
