/*
 * Creates the menu pool and main menu, then fills a Load Mission submenu with one item per folder
 * under scripts/bam/missions. It then calls the builders that add every other submenu. After
 * construction, all work is driven by two events: each tick processes the menus and then runs the
 * editors, placement, playback and checks in a fixed order, and F5 opens or closes the menus. The
 * tick steps share the slot lists and fields the builders fill, so the builders must finish before
 * Tick is subscribed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GTA;
using NativeUI;

// The start: builds the menus, subscribes their handlers and runs the script's work each tick.
public partial class buildamission : Script
{
    /// <summary>
    /// Root of every submenu. The builders add their items to it, so it must exist before any of
    /// them run.
    /// </summary>
    UIMenu mainMenu;

    /// <summary>
    /// Runs once when the script is loaded, and the order of its steps sets the order of the items
    /// in the main menu.
    /// </summary>
    public buildamission()
    {
        // Every menu must be added to _menuPool for OnTick's ProcessMenus call to draw it and
        // route input to it.
        _menuPool = new MenuPool();
        myPool = new TimerBarPool();
        // The second text is the banner subtitle, and the ~b~ code colours it blue.
        mainMenu = new UIMenu("Build A Mission", "~b~MAIN MENU");
        _menuPool.Add(mainMenu);

        loadMissionButton2 = new UIMenuItem("Load Mission", "Play one of the missions saved in scripts/bam/missions.");
        mainMenu.AddItem(loadMissionButton2);
        // newMenu lists the saved missions and is reached only through the binding below.
        newMenu = new UIMenu("Build A Mission", "~b~LOAD MISSION");
        _menuPool.Add(newMenu);
        // Binding makes selecting Load Mission open newMenu, and makes going back from newMenu
        // return to the main menu.
        mainMenu.BindMenuToItem(newMenu, loadMissionButton2);
        // Random Mission is added before the loop, so it sits at index 0 and the mission items
        // follow it.
        RandomMissionButton = new UIMenuItem("Random Mission");
        newMenu.AddItem(RandomMissionButton);
        // Every load handler reads its own slot on every selection, so both lists hold 201 entries;
        // the slots past the saved missions are padded and kept out of the menu.
        string[] paths = Directory.Exists("scripts//bam//missions//") ? Directory.GetDirectories("scripts//bam//missions//") : new string[0];
        // Example: with three mission folders, slots 0 to 2 hold the folder names and appear in
        // the menu, while slots 3 to 200 hold empty titles and hidden items. With no folder every
        // slot is padded, and with more than 201 folders only the first 201 get slots.
        for (int i = 0; i < 201; i++)
        {
            // Path.GetFileName on a folder path keeps only the last folder name, which becomes the
            // item's text.
            titless.Add(i < paths.Length ? Path.GetFileName(paths[i]) : "");
            // titless[i] is the entry just added only while titless and loadMissionButtons start
            // empty; anything already in them would shift every slot number.
            loadMissionButtons.Add(new UIMenuItem(titless[i]));
            // Padding items are still created so every slot index exists, but they stay out of the
            // menu so they cannot be selected.
            if (i < paths.Length)
            {
                newMenu.AddItem(loadMissionButtons[i]);
            }
        }
        // Slot handlers are subscribed in the order 80 down to 41, then 200 down to 81, then 40
        // down to 0, then Random Mission. A multicast event calls its handlers in subscription
        // order, so they run in this same order on every selection.
        newMenu.OnItemSelect += OnLoadMissionSlot80Select;
        newMenu.OnItemSelect += OnLoadMissionSlot79Select;
        newMenu.OnItemSelect += OnLoadMissionSlot78Select;
        newMenu.OnItemSelect += OnLoadMissionSlot77Select;
        newMenu.OnItemSelect += OnLoadMissionSlot76Select;
        newMenu.OnItemSelect += OnLoadMissionSlot75Select;
        newMenu.OnItemSelect += OnLoadMissionSlot74Select;
        newMenu.OnItemSelect += OnLoadMissionSlot73Select;
        newMenu.OnItemSelect += OnLoadMissionSlot72Select;
        newMenu.OnItemSelect += OnLoadMissionSlot71Select;
        newMenu.OnItemSelect += OnLoadMissionSlot70Select;
        newMenu.OnItemSelect += OnLoadMissionSlot69Select;
        newMenu.OnItemSelect += OnLoadMissionSlot68Select;
        newMenu.OnItemSelect += OnLoadMissionSlot67Select;
        newMenu.OnItemSelect += OnLoadMissionSlot66Select;
        newMenu.OnItemSelect += OnLoadMissionSlot65Select;
        newMenu.OnItemSelect += OnLoadMissionSlot64Select;
        newMenu.OnItemSelect += OnLoadMissionSlot63Select;
        newMenu.OnItemSelect += OnLoadMissionSlot62Select;
        newMenu.OnItemSelect += OnLoadMissionSlot61Select;
        newMenu.OnItemSelect += OnLoadMissionSlot60Select;
        newMenu.OnItemSelect += OnLoadMissionSlot59Select;
        newMenu.OnItemSelect += OnLoadMissionSlot58Select;
        newMenu.OnItemSelect += OnLoadMissionSlot57Select;
        newMenu.OnItemSelect += OnLoadMissionSlot56Select;
        newMenu.OnItemSelect += OnLoadMissionSlot55Select;
        newMenu.OnItemSelect += OnLoadMissionSlot54Select;
        newMenu.OnItemSelect += OnLoadMissionSlot53Select;
        newMenu.OnItemSelect += OnLoadMissionSlot52Select;
        newMenu.OnItemSelect += OnLoadMissionSlot51Select;
        newMenu.OnItemSelect += OnLoadMissionSlot50Select;
        newMenu.OnItemSelect += OnLoadMissionSlot49Select;
        newMenu.OnItemSelect += OnLoadMissionSlot48Select;
        newMenu.OnItemSelect += OnLoadMissionSlot47Select;
        newMenu.OnItemSelect += OnLoadMissionSlot46Select;
        newMenu.OnItemSelect += OnLoadMissionSlot45Select;
        newMenu.OnItemSelect += OnLoadMissionSlot44Select;
        newMenu.OnItemSelect += OnLoadMissionSlot43Select;
        newMenu.OnItemSelect += OnLoadMissionSlot42Select;
        newMenu.OnItemSelect += OnLoadMissionSlot41Select;
        newMenu.OnItemSelect += OnLoadMissionSlot200Select;
        newMenu.OnItemSelect += OnLoadMissionSlot199Select;
        newMenu.OnItemSelect += OnLoadMissionSlot198Select;
        newMenu.OnItemSelect += OnLoadMissionSlot197Select;
        newMenu.OnItemSelect += OnLoadMissionSlot196Select;
        newMenu.OnItemSelect += OnLoadMissionSlot195Select;
        newMenu.OnItemSelect += OnLoadMissionSlot194Select;
        newMenu.OnItemSelect += OnLoadMissionSlot193Select;
        newMenu.OnItemSelect += OnLoadMissionSlot192Select;
        newMenu.OnItemSelect += OnLoadMissionSlot191Select;
        newMenu.OnItemSelect += OnLoadMissionSlot190Select;
        newMenu.OnItemSelect += OnLoadMissionSlot189Select;
        newMenu.OnItemSelect += OnLoadMissionSlot188Select;
        newMenu.OnItemSelect += OnLoadMissionSlot187Select;
        newMenu.OnItemSelect += OnLoadMissionSlot186Select;
        newMenu.OnItemSelect += OnLoadMissionSlot185Select;
        newMenu.OnItemSelect += OnLoadMissionSlot184Select;
        newMenu.OnItemSelect += OnLoadMissionSlot183Select;
        newMenu.OnItemSelect += OnLoadMissionSlot182Select;
        newMenu.OnItemSelect += OnLoadMissionSlot181Select;
        newMenu.OnItemSelect += OnLoadMissionSlot180Select;
        newMenu.OnItemSelect += OnLoadMissionSlot179Select;
        newMenu.OnItemSelect += OnLoadMissionSlot178Select;
        newMenu.OnItemSelect += OnLoadMissionSlot177Select;
        newMenu.OnItemSelect += OnLoadMissionSlot176Select;
        newMenu.OnItemSelect += OnLoadMissionSlot175Select;
        newMenu.OnItemSelect += OnLoadMissionSlot174Select;
        newMenu.OnItemSelect += OnLoadMissionSlot173Select;
        newMenu.OnItemSelect += OnLoadMissionSlot172Select;
        newMenu.OnItemSelect += OnLoadMissionSlot171Select;
        newMenu.OnItemSelect += OnLoadMissionSlot170Select;
        newMenu.OnItemSelect += OnLoadMissionSlot169Select;
        newMenu.OnItemSelect += OnLoadMissionSlot168Select;
        newMenu.OnItemSelect += OnLoadMissionSlot167Select;
        newMenu.OnItemSelect += OnLoadMissionSlot166Select;
        newMenu.OnItemSelect += OnLoadMissionSlot165Select;
        newMenu.OnItemSelect += OnLoadMissionSlot164Select;
        newMenu.OnItemSelect += OnLoadMissionSlot163Select;
        newMenu.OnItemSelect += OnLoadMissionSlot162Select;
        newMenu.OnItemSelect += OnLoadMissionSlot161Select;
        newMenu.OnItemSelect += OnLoadMissionSlot160Select;
        newMenu.OnItemSelect += OnLoadMissionSlot159Select;
        newMenu.OnItemSelect += OnLoadMissionSlot158Select;
        newMenu.OnItemSelect += OnLoadMissionSlot157Select;
        newMenu.OnItemSelect += OnLoadMissionSlot156Select;
        newMenu.OnItemSelect += OnLoadMissionSlot155Select;
        newMenu.OnItemSelect += OnLoadMissionSlot154Select;
        newMenu.OnItemSelect += OnLoadMissionSlot153Select;
        newMenu.OnItemSelect += OnLoadMissionSlot152Select;
        newMenu.OnItemSelect += OnLoadMissionSlot151Select;
        newMenu.OnItemSelect += OnLoadMissionSlot150Select;
        newMenu.OnItemSelect += OnLoadMissionSlot149Select;
        newMenu.OnItemSelect += OnLoadMissionSlot148Select;
        newMenu.OnItemSelect += OnLoadMissionSlot147Select;
        newMenu.OnItemSelect += OnLoadMissionSlot146Select;
        newMenu.OnItemSelect += OnLoadMissionSlot145Select;
        newMenu.OnItemSelect += OnLoadMissionSlot144Select;
        newMenu.OnItemSelect += OnLoadMissionSlot143Select;
        newMenu.OnItemSelect += OnLoadMissionSlot142Select;
        newMenu.OnItemSelect += OnLoadMissionSlot141Select;
        newMenu.OnItemSelect += OnLoadMissionSlot140Select;
        newMenu.OnItemSelect += OnLoadMissionSlot139Select;
        newMenu.OnItemSelect += OnLoadMissionSlot138Select;
        newMenu.OnItemSelect += OnLoadMissionSlot137Select;
        newMenu.OnItemSelect += OnLoadMissionSlot136Select;
        newMenu.OnItemSelect += OnLoadMissionSlot135Select;
        newMenu.OnItemSelect += OnLoadMissionSlot134Select;
        newMenu.OnItemSelect += OnLoadMissionSlot133Select;
        newMenu.OnItemSelect += OnLoadMissionSlot132Select;
        newMenu.OnItemSelect += OnLoadMissionSlot131Select;
        newMenu.OnItemSelect += OnLoadMissionSlot130Select;
        newMenu.OnItemSelect += OnLoadMissionSlot129Select;
        newMenu.OnItemSelect += OnLoadMissionSlot128Select;
        newMenu.OnItemSelect += OnLoadMissionSlot127Select;
        newMenu.OnItemSelect += OnLoadMissionSlot126Select;
        newMenu.OnItemSelect += OnLoadMissionSlot125Select;
        newMenu.OnItemSelect += OnLoadMissionSlot124Select;
        newMenu.OnItemSelect += OnLoadMissionSlot123Select;
        newMenu.OnItemSelect += OnLoadMissionSlot122Select;
        newMenu.OnItemSelect += OnLoadMissionSlot121Select;
        newMenu.OnItemSelect += OnLoadMissionSlot120Select;
        newMenu.OnItemSelect += OnLoadMissionSlot119Select;
        newMenu.OnItemSelect += OnLoadMissionSlot118Select;
        newMenu.OnItemSelect += OnLoadMissionSlot117Select;
        newMenu.OnItemSelect += OnLoadMissionSlot116Select;
        newMenu.OnItemSelect += OnLoadMissionSlot115Select;
        newMenu.OnItemSelect += OnLoadMissionSlot114Select;
        newMenu.OnItemSelect += OnLoadMissionSlot113Select;
        newMenu.OnItemSelect += OnLoadMissionSlot112Select;
        newMenu.OnItemSelect += OnLoadMissionSlot111Select;
        newMenu.OnItemSelect += OnLoadMissionSlot110Select;
        newMenu.OnItemSelect += OnLoadMissionSlot109Select;
        newMenu.OnItemSelect += OnLoadMissionSlot108Select;
        newMenu.OnItemSelect += OnLoadMissionSlot107Select;
        newMenu.OnItemSelect += OnLoadMissionSlot106Select;
        newMenu.OnItemSelect += OnLoadMissionSlot105Select;
        newMenu.OnItemSelect += OnLoadMissionSlot104Select;
        newMenu.OnItemSelect += OnLoadMissionSlot103Select;
        newMenu.OnItemSelect += OnLoadMissionSlot102Select;
        newMenu.OnItemSelect += OnLoadMissionSlot101Select;
        newMenu.OnItemSelect += OnLoadMissionSlot100Select;
        newMenu.OnItemSelect += OnLoadMissionSlot99Select;
        newMenu.OnItemSelect += OnLoadMissionSlot98Select;
        newMenu.OnItemSelect += OnLoadMissionSlot97Select;
        newMenu.OnItemSelect += OnLoadMissionSlot96Select;
        newMenu.OnItemSelect += OnLoadMissionSlot95Select;
        newMenu.OnItemSelect += OnLoadMissionSlot94Select;
        newMenu.OnItemSelect += OnLoadMissionSlot93Select;
        newMenu.OnItemSelect += OnLoadMissionSlot92Select;
        newMenu.OnItemSelect += OnLoadMissionSlot91Select;
        newMenu.OnItemSelect += OnLoadMissionSlot90Select;
        newMenu.OnItemSelect += OnLoadMissionSlot89Select;
        newMenu.OnItemSelect += OnLoadMissionSlot88Select;
        newMenu.OnItemSelect += OnLoadMissionSlot87Select;
        newMenu.OnItemSelect += OnLoadMissionSlot86Select;
        newMenu.OnItemSelect += OnLoadMissionSlot85Select;
        newMenu.OnItemSelect += OnLoadMissionSlot84Select;
        newMenu.OnItemSelect += OnLoadMissionSlot83Select;
        newMenu.OnItemSelect += OnLoadMissionSlot82Select;
        newMenu.OnItemSelect += OnLoadMissionSlot81Select;
        newMenu.OnItemSelect += OnLoadMissionSlot40Select;
        newMenu.OnItemSelect += OnLoadMissionSlot39Select;
        newMenu.OnItemSelect += OnLoadMissionSlot38Select;
        newMenu.OnItemSelect += OnLoadMissionSlot37Select;
        newMenu.OnItemSelect += OnLoadMissionSlot36Select;
        newMenu.OnItemSelect += OnLoadMissionSlot35Select;
        newMenu.OnItemSelect += OnLoadMissionSlot34Select;
        newMenu.OnItemSelect += OnLoadMissionSlot33Select;
        newMenu.OnItemSelect += OnLoadMissionSlot32Select;
        newMenu.OnItemSelect += OnLoadMissionSlot31Select;
        newMenu.OnItemSelect += OnLoadMissionSlot30Select;
        newMenu.OnItemSelect += OnLoadMissionSlot29Select;
        newMenu.OnItemSelect += OnLoadMissionSlot28Select;
        newMenu.OnItemSelect += OnLoadMissionSlot27Select;
        newMenu.OnItemSelect += OnLoadMissionSlot26Select;
        newMenu.OnItemSelect += OnLoadMissionSlot25Select;
        newMenu.OnItemSelect += OnLoadMissionSlot24Select;
        newMenu.OnItemSelect += OnLoadMissionSlot23Select;
        newMenu.OnItemSelect += OnLoadMissionSlot22Select;
        newMenu.OnItemSelect += OnLoadMissionSlot21Select;
        newMenu.OnItemSelect += OnLoadMissionSlot20Select;
        newMenu.OnItemSelect += OnLoadMissionSlot19Select;
        newMenu.OnItemSelect += OnLoadMissionSlot18Select;
        newMenu.OnItemSelect += OnLoadMissionSlot17Select;
        newMenu.OnItemSelect += OnLoadMissionSlot16Select;
        newMenu.OnItemSelect += OnLoadMissionSlot15Select;
        newMenu.OnItemSelect += OnLoadMissionSlot14Select;
        newMenu.OnItemSelect += OnLoadMissionSlot13Select;
        newMenu.OnItemSelect += OnLoadMissionSlot12Select;
        newMenu.OnItemSelect += OnLoadMissionSlot11Select;
        newMenu.OnItemSelect += OnLoadMissionSlot10Select;
        newMenu.OnItemSelect += OnLoadMissionSlot9Select;
        newMenu.OnItemSelect += OnLoadMissionSlot8Select;
        newMenu.OnItemSelect += OnLoadMissionSlot7Select;
        newMenu.OnItemSelect += OnLoadMissionSlot6Select;
        newMenu.OnItemSelect += OnLoadMissionSlot5Select;
        newMenu.OnItemSelect += OnLoadMissionSlot4Select;
        newMenu.OnItemSelect += OnLoadMissionSlot3Select;
        newMenu.OnItemSelect += OnLoadMissionSlot2Select;
        newMenu.OnItemSelect += OnLoadMissionSlot1Select;
        newMenu.OnItemSelect += OnLoadMissionSlot0Select;
        // Random Mission runs after all 201 slot handlers for the same selection.
        newMenu.OnItemSelect += OnRandomMissionSelect;

        // The builders add their submenus in this order. The vehicle builder also creates
        // temp_prop, which createProp needs before its first call.
        BuildMissionSettingsMenus();
        BuildActorMenus();
        BuildActorEditMenu();
        BuildVehicleMenus();
        BuildObjectiveMenus();

        // Subscribed last, so neither event can reach a handler before all menus and lists exist.
        Tick += OnTick;
        KeyDown += OnKeyDown;
    }

    /// <summary>
    /// A partial method with no implementing part anywhere in the class is removed together with
    /// every call to it. That lets a builder or tick step be left out without touching the
    /// constructor or OnTick.
    /// </summary>
    partial void BuildMissionSettingsMenus();
    partial void BuildActorMenus();
    partial void BuildActorEditMenu();
    partial void BuildVehicleMenus();
    partial void BuildObjectiveMenus();
    partial void ActorEditorTick();
    partial void ActorEditTick();
    partial void PlacementTick();
    partial void PlayMission();
    partial void CheckMission();

    /// <summary>
    /// Called every frame by the script runtime. Menus are processed first, so the editing,
    /// placement, playback and checking steps see the state left by this frame's menu input. The
    /// four steps after it run in the listed order on every tick; the calls here carry no
    /// condition.
    /// </summary>
    void OnTick(object sender, EventArgs e)
    {
        _menuPool.ProcessMenus();
        ActorEditorTick();
        ActorEditTick();
        PlacementTick();
        PlayMission();
        // CheckMission runs last, so it sees whatever PlayMission changed in the same tick.
        CheckMission();
    }

    /// <summary>
    /// F5 toggles the menus. With none open it shows the main menu; otherwise it closes every open
    /// menu at once, even a nested submenu, instead of stepping back one level. Other keys are
    /// ignored here.
    /// </summary>
    void OnKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F5 && !_menuPool.IsAnyMenuOpen())
        {
            mainMenu.Visible = true;
        }
        else if (e.KeyCode == Keys.F5)
        {
            _menuPool.CloseAllMenus();
        }
    }
}
