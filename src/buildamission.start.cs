using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GTA;
using NativeUI;

// The start: builds the menus, subscribes their handlers and runs the script's work each tick.
public partial class buildamission : Script
{
    UIMenu mainMenu;

    public buildamission()
    {
        _menuPool = new MenuPool();
        myPool = new TimerBarPool();
        mainMenu = new UIMenu("Build A Mission", "~b~MAIN MENU");
        _menuPool.Add(mainMenu);

        loadMissionButton2 = new UIMenuItem("Load Mission", "Play one of the missions saved in scripts/bam/missions.");
        mainMenu.AddItem(loadMissionButton2);
        newMenu = new UIMenu("Build A Mission", "~b~LOAD MISSION");
        _menuPool.Add(newMenu);
        mainMenu.BindMenuToItem(newMenu, loadMissionButton2);
        RandomMissionButton = new UIMenuItem("Random Mission");
        newMenu.AddItem(RandomMissionButton);
        // Every load handler reads its own slot on every selection, so both lists hold 201 entries;
        // the slots past the saved missions are padded and kept out of the menu.
        string[] paths = Directory.Exists("scripts//bam//missions//") ? Directory.GetDirectories("scripts//bam//missions//") : new string[0];
        for (int i = 0; i < 201; i++)
        {
            titless.Add(i < paths.Length ? Path.GetFileName(paths[i]) : "");
            loadMissionButtons.Add(new UIMenuItem(titless[i]));
            if (i < paths.Length)
            {
                newMenu.AddItem(loadMissionButtons[i]);
            }
        }
        newMenu.OnItemSelect += OnItemSelect180;
        newMenu.OnItemSelect += OnItemSelect179;
        newMenu.OnItemSelect += OnItemSelect178;
        newMenu.OnItemSelect += OnItemSelect177;
        newMenu.OnItemSelect += OnItemSelect176;
        newMenu.OnItemSelect += OnItemSelect175;
        newMenu.OnItemSelect += OnItemSelect174;
        newMenu.OnItemSelect += OnItemSelect173;
        newMenu.OnItemSelect += OnItemSelect172;
        newMenu.OnItemSelect += OnItemSelect171;
        newMenu.OnItemSelect += OnItemSelect170;
        newMenu.OnItemSelect += OnItemSelect169;
        newMenu.OnItemSelect += OnItemSelect168;
        newMenu.OnItemSelect += OnItemSelect167;
        newMenu.OnItemSelect += OnItemSelect166;
        newMenu.OnItemSelect += OnItemSelect165;
        newMenu.OnItemSelect += OnItemSelect164;
        newMenu.OnItemSelect += OnItemSelect163;
        newMenu.OnItemSelect += OnItemSelect162;
        newMenu.OnItemSelect += OnItemSelect161;
        newMenu.OnItemSelect += OnItemSelect160;
        newMenu.OnItemSelect += OnItemSelect159;
        newMenu.OnItemSelect += OnItemSelect158;
        newMenu.OnItemSelect += OnItemSelect157;
        newMenu.OnItemSelect += OnItemSelect156;
        newMenu.OnItemSelect += OnItemSelect155;
        newMenu.OnItemSelect += OnItemSelect154;
        newMenu.OnItemSelect += OnItemSelect153;
        newMenu.OnItemSelect += OnItemSelect152;
        newMenu.OnItemSelect += OnItemSelect151;
        newMenu.OnItemSelect += OnItemSelect150;
        newMenu.OnItemSelect += OnItemSelect149;
        newMenu.OnItemSelect += OnItemSelect148;
        newMenu.OnItemSelect += OnItemSelect147;
        newMenu.OnItemSelect += OnItemSelect146;
        newMenu.OnItemSelect += OnItemSelect145;
        newMenu.OnItemSelect += OnItemSelect144;
        newMenu.OnItemSelect += OnItemSelect143;
        newMenu.OnItemSelect += OnItemSelect142;
        newMenu.OnItemSelect += OnItemSelect141;
        newMenu.OnItemSelect += OnItemSelect300;
        newMenu.OnItemSelect += OnItemSelect299;
        newMenu.OnItemSelect += OnItemSelect298;
        newMenu.OnItemSelect += OnItemSelect297;
        newMenu.OnItemSelect += OnItemSelect296;
        newMenu.OnItemSelect += OnItemSelect295;
        newMenu.OnItemSelect += OnItemSelect294;
        newMenu.OnItemSelect += OnItemSelect293;
        newMenu.OnItemSelect += OnItemSelect292;
        newMenu.OnItemSelect += OnItemSelect291;
        newMenu.OnItemSelect += OnItemSelect290;
        newMenu.OnItemSelect += OnItemSelect289;
        newMenu.OnItemSelect += OnItemSelect288;
        newMenu.OnItemSelect += OnItemSelect287;
        newMenu.OnItemSelect += OnItemSelect286;
        newMenu.OnItemSelect += OnItemSelect285;
        newMenu.OnItemSelect += OnItemSelect284;
        newMenu.OnItemSelect += OnItemSelect283;
        newMenu.OnItemSelect += OnItemSelect282;
        newMenu.OnItemSelect += OnItemSelect281;
        newMenu.OnItemSelect += OnItemSelect280;
        newMenu.OnItemSelect += OnItemSelect279;
        newMenu.OnItemSelect += OnItemSelect278;
        newMenu.OnItemSelect += OnItemSelect277;
        newMenu.OnItemSelect += OnItemSelect276;
        newMenu.OnItemSelect += OnItemSelect275;
        newMenu.OnItemSelect += OnItemSelect274;
        newMenu.OnItemSelect += OnItemSelect273;
        newMenu.OnItemSelect += OnItemSelect272;
        newMenu.OnItemSelect += OnItemSelect271;
        newMenu.OnItemSelect += OnItemSelect270;
        newMenu.OnItemSelect += OnItemSelect269;
        newMenu.OnItemSelect += OnItemSelect268;
        newMenu.OnItemSelect += OnItemSelect267;
        newMenu.OnItemSelect += OnItemSelect266;
        newMenu.OnItemSelect += OnItemSelect265;
        newMenu.OnItemSelect += OnItemSelect264;
        newMenu.OnItemSelect += OnItemSelect263;
        newMenu.OnItemSelect += OnItemSelect262;
        newMenu.OnItemSelect += OnItemSelect261;
        newMenu.OnItemSelect += OnItemSelect260;
        newMenu.OnItemSelect += OnItemSelect259;
        newMenu.OnItemSelect += OnItemSelect258;
        newMenu.OnItemSelect += OnItemSelect257;
        newMenu.OnItemSelect += OnItemSelect256;
        newMenu.OnItemSelect += OnItemSelect255;
        newMenu.OnItemSelect += OnItemSelect254;
        newMenu.OnItemSelect += OnItemSelect253;
        newMenu.OnItemSelect += OnItemSelect252;
        newMenu.OnItemSelect += OnItemSelect251;
        newMenu.OnItemSelect += OnItemSelect250;
        newMenu.OnItemSelect += OnItemSelect249;
        newMenu.OnItemSelect += OnItemSelect248;
        newMenu.OnItemSelect += OnItemSelect247;
        newMenu.OnItemSelect += OnItemSelect246;
        newMenu.OnItemSelect += OnItemSelect245;
        newMenu.OnItemSelect += OnItemSelect244;
        newMenu.OnItemSelect += OnItemSelect243;
        newMenu.OnItemSelect += OnItemSelect242;
        newMenu.OnItemSelect += OnItemSelect241;
        newMenu.OnItemSelect += OnItemSelect240;
        newMenu.OnItemSelect += OnItemSelect239;
        newMenu.OnItemSelect += OnItemSelect238;
        newMenu.OnItemSelect += OnItemSelect237;
        newMenu.OnItemSelect += OnItemSelect236;
        newMenu.OnItemSelect += OnItemSelect235;
        newMenu.OnItemSelect += OnItemSelect234;
        newMenu.OnItemSelect += OnItemSelect233;
        newMenu.OnItemSelect += OnItemSelect232;
        newMenu.OnItemSelect += OnItemSelect231;
        newMenu.OnItemSelect += OnItemSelect230;
        newMenu.OnItemSelect += OnItemSelect229;
        newMenu.OnItemSelect += OnItemSelect228;
        newMenu.OnItemSelect += OnItemSelect227;
        newMenu.OnItemSelect += OnItemSelect226;
        newMenu.OnItemSelect += OnItemSelect225;
        newMenu.OnItemSelect += OnItemSelect224;
        newMenu.OnItemSelect += OnItemSelect223;
        newMenu.OnItemSelect += OnItemSelect222;
        newMenu.OnItemSelect += OnItemSelect221;
        newMenu.OnItemSelect += OnItemSelect220;
        newMenu.OnItemSelect += OnItemSelect219;
        newMenu.OnItemSelect += OnItemSelect218;
        newMenu.OnItemSelect += OnItemSelect217;
        newMenu.OnItemSelect += OnItemSelect216;
        newMenu.OnItemSelect += OnItemSelect215;
        newMenu.OnItemSelect += OnItemSelect214;
        newMenu.OnItemSelect += OnItemSelect213;
        newMenu.OnItemSelect += OnItemSelect212;
        newMenu.OnItemSelect += OnItemSelect211;
        newMenu.OnItemSelect += OnItemSelect210;
        newMenu.OnItemSelect += OnItemSelect209;
        newMenu.OnItemSelect += OnItemSelect208;
        newMenu.OnItemSelect += OnItemSelect207;
        newMenu.OnItemSelect += OnItemSelect206;
        newMenu.OnItemSelect += OnItemSelect205;
        newMenu.OnItemSelect += OnItemSelect204;
        newMenu.OnItemSelect += OnItemSelect203;
        newMenu.OnItemSelect += OnItemSelect202;
        newMenu.OnItemSelect += OnItemSelect201;
        newMenu.OnItemSelect += OnItemSelect200;
        newMenu.OnItemSelect += OnItemSelect199;
        newMenu.OnItemSelect += OnItemSelect198;
        newMenu.OnItemSelect += OnItemSelect197;
        newMenu.OnItemSelect += OnItemSelect196;
        newMenu.OnItemSelect += OnItemSelect195;
        newMenu.OnItemSelect += OnItemSelect194;
        newMenu.OnItemSelect += OnItemSelect193;
        newMenu.OnItemSelect += OnItemSelect192;
        newMenu.OnItemSelect += OnItemSelect191;
        newMenu.OnItemSelect += OnItemSelect190;
        newMenu.OnItemSelect += OnItemSelect189;
        newMenu.OnItemSelect += OnItemSelect188;
        newMenu.OnItemSelect += OnItemSelect187;
        newMenu.OnItemSelect += OnItemSelect186;
        newMenu.OnItemSelect += OnItemSelect185;
        newMenu.OnItemSelect += OnItemSelect184;
        newMenu.OnItemSelect += OnItemSelect183;
        newMenu.OnItemSelect += OnItemSelect182;
        newMenu.OnItemSelect += OnItemSelect181;
        newMenu.OnItemSelect += OnItemSelect140;
        newMenu.OnItemSelect += OnItemSelect139;
        newMenu.OnItemSelect += OnItemSelect138;
        newMenu.OnItemSelect += OnItemSelect137;
        newMenu.OnItemSelect += OnItemSelect136;
        newMenu.OnItemSelect += OnItemSelect135;
        newMenu.OnItemSelect += OnItemSelect134;
        newMenu.OnItemSelect += OnItemSelect133;
        newMenu.OnItemSelect += OnItemSelect132;
        newMenu.OnItemSelect += OnItemSelect131;
        newMenu.OnItemSelect += OnItemSelect130;
        newMenu.OnItemSelect += OnItemSelect129;
        newMenu.OnItemSelect += OnItemSelect128;
        newMenu.OnItemSelect += OnItemSelect127;
        newMenu.OnItemSelect += OnItemSelect126;
        newMenu.OnItemSelect += OnItemSelect125;
        newMenu.OnItemSelect += OnItemSelect124;
        newMenu.OnItemSelect += OnItemSelect123;
        newMenu.OnItemSelect += OnItemSelect122;
        newMenu.OnItemSelect += OnItemSelect121;
        newMenu.OnItemSelect += OnItemSelect120;
        newMenu.OnItemSelect += OnItemSelect119;
        newMenu.OnItemSelect += OnItemSelect118;
        newMenu.OnItemSelect += OnItemSelect117;
        newMenu.OnItemSelect += OnItemSelect116;
        newMenu.OnItemSelect += OnItemSelect115;
        newMenu.OnItemSelect += OnItemSelect114;
        newMenu.OnItemSelect += OnItemSelect113;
        newMenu.OnItemSelect += OnItemSelect112;
        newMenu.OnItemSelect += OnItemSelect111;
        newMenu.OnItemSelect += OnItemSelect110;
        newMenu.OnItemSelect += OnItemSelect109;
        newMenu.OnItemSelect += OnItemSelect108;
        newMenu.OnItemSelect += OnItemSelect107;
        newMenu.OnItemSelect += OnItemSelect106;
        newMenu.OnItemSelect += OnItemSelect105;
        newMenu.OnItemSelect += OnItemSelect104;
        newMenu.OnItemSelect += OnItemSelect103;
        newMenu.OnItemSelect += OnItemSelect102;
        newMenu.OnItemSelect += OnItemSelect101;
        newMenu.OnItemSelect += OnItemSelect100;
        newMenu.OnItemSelect += OnItemSelectb106;

        BuildMissionSettingsMenus();
        BuildActorMenus();
        BuildActorEditMenu();
        BuildVehicleMenus();
        BuildObjectiveMenus();

        Tick += OnTick;
        KeyDown += OnKeyDown;
    }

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

    void OnTick(object sender, EventArgs e)
    {
        _menuPool.ProcessMenus();
        ActorEditorTick();
        ActorEditTick();
        PlacementTick();
        PlayMission();
        CheckMission();
    }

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
