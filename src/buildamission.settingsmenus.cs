/*
 * Fills the main menu with mission-wide settings: a New Mission submenu of weather, hour, radio
 * and wanted-level lists with a create button, a Test Mission button, a Music submenu, a Text
 * Messages submenu and two checkboxes. Nothing here acts on a selection. Each submenu passes its
 * selections and list changes to the handlers subscribed here, and those handlers read the list
 * items kept in the fields.
 */
using System;
using System.Collections.Generic;
using GTA;
using NativeUI;

// The new-mission menu (weather, time, radio, wanted level, create), the music menu, the
// text-message menu and the main-menu items clearmap/repopulatemap switch.
public partial class buildamission : Script
{
    /// <summary>
    /// Called from the constructor after the Load Mission item exists, so the items this adds to
    /// mainMenu directly come after it.
    /// </summary>
    partial void BuildMissionSettingsMenus()
    {
        // Radio playback is switched on when the menus are built, before the player has touched
        // the Radio list.
        playRadio = true;

        AmbientSettingsMenu = ObjectiveSubMenu(mainMenu, new UIMenuItem("New Mission", "Mission settings, then create the mission."), "~b~NEW MISSION");
        List<dynamic> weathers = new List<dynamic>();
        // Takes every Weather value in the order Enum.GetValues gives, which is by underlying
        // value, so adding or reordering enum members shifts the list positions.
        foreach (Weather w in Enum.GetValues(typeof(Weather)))
        {
            weathers.Add(w);
        }
        WeatherListItem = AddList(AmbientSettingsMenu, "Weather", weathers, 0);
        List<dynamic> hours = new List<dynamic>();
        // Entry i holds hour i, so in this list an index and the hour it shows are the same
        // number.
        for (int i = 0; i < 24; i++)
        {
            hours.Add(i);
        }
        TimeOfDayListItem = AddList(AmbientSettingsMenu, "Time Of Day", hours, 12);
        List<dynamic> stations = new List<dynamic>();
        // Every RadioStation value, in the same underlying-value order as the weathers.
        foreach (RadioStation r in Enum.GetValues(typeof(RadioStation)))
        {
            stations.Add(r);
        }
        RadioListItem = AddList(AmbientSettingsMenu, "Radio", stations, 0);
        WantedListItem = AddList(AmbientSettingsMenu, "Wanted Level", WantedChanges(), 0);
        creatNewMissionbut = new UIMenuItem("Create New Mission", "Clears the map and starts the editor.");
        AmbientSettingsMenu.AddItem(creatNewMissionbut);
        // Every handler of a menu's OnItemSelect or OnListChange runs on each event of that menu,
        // in the order subscribed here, so each one must check which item raised it.
        AmbientSettingsMenu.OnItemSelect += OnCreateNewMissionSelect;
        AmbientSettingsMenu.OnListChange += OnNewMissionWeatherListChange;
        AmbientSettingsMenu.OnListChange += OnListChangeSetTime;
        AmbientSettingsMenu.OnListChange += OnNewMissionRadioListChange;
        AmbientSettingsMenu.OnListChange += OnNewMissionWantedLevelListChange;

        testMissionButton = new UIMenuItem("Test Mission");
        mainMenu.AddItem(testMissionButton);

        // The music and text menus take their objective choices from this list. The text menu gets
        // a copy, so the two list items do not share one list object.
        List<dynamic> objectives = Numbers(0, 19);

        AmbientMusicMenu = ObjectiveSubMenu(mainMenu, new UIMenuItem("Music"), "~b~MUSIC");
        objectiveMusicListItem = AddList(AmbientMusicMenu, "Music", new List<dynamic> { "MP_MC_START", "MP_DM_START_ALL", "FM_INTRO_START", "MP_MC_CMH_IAA_FINALE_START" }, 0, "Select to play it.");
        objectiveMusicList2Item = AddList(AmbientMusicMenu, "Setting", new List<dynamic> { "Default" }, 0);
        MusicStopButton = new UIMenuItem("Stop Music");
        AmbientMusicMenu.AddItem(MusicStopButton);
        AmbientMusicObjectiveSelectListItem = AddList(AmbientMusicMenu, "Assign To Objective", objectives, 0, "Select to assign the music to the objective.");
        AmbientMusicMenu.OnItemSelect += OnAssignMusicToObjectiveSelect;
        AmbientMusicMenu.OnItemSelect += OnStopMusicSelect;
        AmbientMusicMenu.OnItemSelect += OnPlayMusicSelect;

        TextMSGMenu = ObjectiveSubMenu(mainMenu, new UIMenuItem("Text Messages"), "~b~TEXT MESSAGES");
        TextSenderButton = new UIMenuItem("Sender");
        TextMSGMenu.AddItem(TextSenderButton);
        TextSubjectButton = new UIMenuItem("Subject");
        TextMSGMenu.AddItem(TextSubjectButton);
        TextMessageButton = new UIMenuItem("Message");
        TextMSGMenu.AddItem(TextMessageButton);
        objectiveTextMESGListItem = AddList(TextMSGMenu, "Picture", new List<dynamic> { "CHAR_MICHAEL", "CHAR_FRANKLIN", "CHAR_TREVOR", "CHAR_LESTER", "CHAR_LAMAR", "CHAR_RON", "CHAR_SIMEON", "CHAR_MARTIN", "CHAR_DEFAULT" }, 0, "Select to preview the message.");
        objectiveTextMESGColorListItem = AddList(TextMSGMenu, "Colour", new List<dynamic> { "White", "Red", "Blue", "Green", "Yellow", "Purple", "Orange", "Grey" }, 0);
        objectiveTextMESGObjectiveNumberListItem = AddList(TextMSGMenu, "Add To Objective", new List<dynamic>(objectives), 0, "Select to add the message to the objective.");
        TextDelteMessageButton = new UIMenuItem("Delete Last Message");
        TextMSGMenu.AddItem(TextDelteMessageButton);
        TextMSGMenu.OnItemSelect += OnDeleteLastTextMessageSelect;
        TextMSGMenu.OnItemSelect += OnAddTextMessageToObjectiveSelect;
        TextMSGMenu.OnItemSelect += OnTextMessageSubjectSelect;
        TextMSGMenu.OnItemSelect += OnTextMessageBodySelect;
        TextMSGMenu.OnItemSelect += OnTextMessageSenderSelect;
        TextMSGMenu.OnItemSelect += OnAddTextMessageToObjectiveNoOpSelect;
        TextMSGMenu.OnItemSelect += OnPreviewTextMessageSelect;

        // Both checkboxes start unchecked, and no handler is subscribed to them here.
        Enable_All_Missions_Button = new UIMenuCheckboxItem("Enable All Missions", false);
        mainMenu.AddItem(Enable_All_Missions_Button);
        Enable_Director_Mode_Button = new UIMenuCheckboxItem("Director Mode", false, "Keeps the weather and the clock running when creating a mission.");
        mainMenu.AddItem(Enable_Director_Mode_Button);
    }
}
