using System;
using System.Collections.Generic;
using GTA;
using NativeUI;

// The new-mission menu (weather, time, radio, wanted level, create), the music menu, the
// text-message menu and the main-menu items clearmap/repopulatemap switch.
public partial class buildamission : Script
{
    partial void BuildMissionSettingsMenus()
    {
        playRadio = true;

        AmbientSettingsMenu = new UIMenu("Build A Mission", "~b~NEW MISSION");
        _menuPool.Add(AmbientSettingsMenu);
        mainMenu.BindMenuToItem(AmbientSettingsMenu, new UIMenuItem("New Mission", "Mission settings, then create the mission."));
        List<dynamic> weathers = new List<dynamic>();
        foreach (Weather w in Enum.GetValues(typeof(Weather)))
        {
            weathers.Add(w);
        }
        WeatherListItem = new UIMenuListItem("Weather", weathers, 0);
        AmbientSettingsMenu.AddItem(WeatherListItem);
        List<dynamic> hours = new List<dynamic>();
        for (int i = 0; i < 24; i++)
        {
            hours.Add(i);
        }
        TimeOfDayListItem = new UIMenuListItem("Time Of Day", hours, 12);
        AmbientSettingsMenu.AddItem(TimeOfDayListItem);
        List<dynamic> stations = new List<dynamic>();
        foreach (RadioStation r in Enum.GetValues(typeof(RadioStation)))
        {
            stations.Add(r);
        }
        RadioListItem = new UIMenuListItem("Radio", stations, 0);
        AmbientSettingsMenu.AddItem(RadioListItem);
        WantedListItem = new UIMenuListItem("Wanted Level", WantedChanges(), 0);
        AmbientSettingsMenu.AddItem(WantedListItem);
        creatNewMissionbut = new UIMenuItem("Create New Mission", "Clears the map and starts the editor.");
        AmbientSettingsMenu.AddItem(creatNewMissionbut);
        AmbientSettingsMenu.OnItemSelect += OnItemSelectb116;
        AmbientSettingsMenu.OnListChange += OnListChange8;
        AmbientSettingsMenu.OnListChange += OnListChangeSetTime;
        AmbientSettingsMenu.OnListChange += OnListChange9;
        AmbientSettingsMenu.OnListChange += OnListChange10;

        testMissionButton = new UIMenuItem("Test Mission");
        mainMenu.AddItem(testMissionButton);

        List<dynamic> objectives = new List<dynamic>();
        for (int i = 0; i < 20; i++)
        {
            objectives.Add(i);
        }

        AmbientMusicMenu = new UIMenu("Build A Mission", "~b~MUSIC");
        _menuPool.Add(AmbientMusicMenu);
        mainMenu.BindMenuToItem(AmbientMusicMenu, new UIMenuItem("Music"));
        objectiveMusicListItem = new UIMenuListItem("Music", new List<dynamic> { "MP_MC_START", "MP_DM_START_ALL", "FM_INTRO_START", "MP_MC_CMH_IAA_FINALE_START" }, 0, "Select to play it.");
        AmbientMusicMenu.AddItem(objectiveMusicListItem);
        objectiveMusicList2Item = new UIMenuListItem("Setting", new List<dynamic> { "Default" }, 0);
        AmbientMusicMenu.AddItem(objectiveMusicList2Item);
        MusicStopButton = new UIMenuItem("Stop Music");
        AmbientMusicMenu.AddItem(MusicStopButton);
        AmbientMusicObjectiveSelectListItem = new UIMenuListItem("Assign To Objective", objectives, 0, "Select to assign the music to the objective.");
        AmbientMusicMenu.AddItem(AmbientMusicObjectiveSelectListItem);
        AmbientMusicMenu.OnItemSelect += OnItemSelectb112;
        AmbientMusicMenu.OnItemSelect += OnItemSelectb105;
        AmbientMusicMenu.OnItemSelect += OnItemSelectb104;

        TextMSGMenu = new UIMenu("Build A Mission", "~b~TEXT MESSAGES");
        _menuPool.Add(TextMSGMenu);
        mainMenu.BindMenuToItem(TextMSGMenu, new UIMenuItem("Text Messages"));
        TextSenderButton = new UIMenuItem("Sender");
        TextMSGMenu.AddItem(TextSenderButton);
        TextSubjectButton = new UIMenuItem("Subject");
        TextMSGMenu.AddItem(TextSubjectButton);
        TextMessageButton = new UIMenuItem("Message");
        TextMSGMenu.AddItem(TextMessageButton);
        objectiveTextMESGListItem = new UIMenuListItem("Picture", new List<dynamic> { "CHAR_MICHAEL", "CHAR_FRANKLIN", "CHAR_TREVOR", "CHAR_LESTER", "CHAR_LAMAR", "CHAR_RON", "CHAR_SIMEON", "CHAR_MARTIN", "CHAR_DEFAULT" }, 0, "Select to preview the message.");
        TextMSGMenu.AddItem(objectiveTextMESGListItem);
        objectiveTextMESGColorListItem = new UIMenuListItem("Colour", new List<dynamic> { "White", "Red", "Blue", "Green", "Yellow", "Purple", "Orange", "Grey" }, 0);
        TextMSGMenu.AddItem(objectiveTextMESGColorListItem);
        objectiveTextMESGObjectiveNumberListItem = new UIMenuListItem("Add To Objective", new List<dynamic>(objectives), 0, "Select to add the message to the objective.");
        TextMSGMenu.AddItem(objectiveTextMESGObjectiveNumberListItem);
        TextDelteMessageButton = new UIMenuItem("Delete Last Message");
        TextMSGMenu.AddItem(TextDelteMessageButton);
        TextMSGMenu.OnItemSelect += OnItemSelectb114;
        TextMSGMenu.OnItemSelect += OnItemSelectb113;
        TextMSGMenu.OnItemSelect += OnItemSelectb111;
        TextMSGMenu.OnItemSelect += OnItemSelectb110;
        TextMSGMenu.OnItemSelect += OnItemSelectb109;
        TextMSGMenu.OnItemSelect += OnItemSelectb108;
        TextMSGMenu.OnItemSelect += OnItemSelectb107;

        Enable_All_Missions_Button = new UIMenuCheckboxItem("Enable All Missions", false);
        mainMenu.AddItem(Enable_All_Missions_Button);
        Enable_Director_Mode_Button = new UIMenuCheckboxItem("Director Mode", false, "Keeps the weather and the clock running when creating a mission.");
        mainMenu.AddItem(Enable_Director_Mode_Button);
    }
}
