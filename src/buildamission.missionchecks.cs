/*
 * Runs a loaded mission each tick and tears it down when it ends. CheckMission calls every
 * objective check in a fixed order and draws the timer-bar pool. It then decides failure, when a
 * check has set DisplayMissionFaildScreen, or success, when MissionFlow is even and the objectives
 * file has no Type at the next index. Both outcomes go through EndMission, which resets the flow,
 * removes bars, checkpoints and blips, deletes what the entity lists hold through DeleteAll, and
 * empties the per-slot setting lists. The five CheckObjective helpers below each show the
 * objective text; once their condition holds, each sets MissionFlow to the flow it was given and
 * raises MisstionIndex.
 */
using System.Collections.Generic;
using System.Drawing;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

// Mission play: the checks of the current objective each tick, the five objective types nothing
// defined, and the end of a mission (passed or failed).
public partial class buildamission : Script
{
    /// <summary>
    /// Targets of actor objectives; only index 0 is checked and removed when its objective
    /// completes, and EndMission deletes whatever is left.
    /// </summary>
    List<Ped> my_Objectivepeds = new List<Ped>();
    /// <summary>
    /// Props used as collect-pickup targets; index 0 is deleted when its objective completes, and
    /// EndMission deletes the rest.
    /// </summary>
    List<Prop> my_ObjectivePickups = new List<Prop>();
    /// <summary>
    /// Game.GameTime in milliseconds at which the passed screen ends; it is set 5000 ms ahead to
    /// match the length of the subtitle.
    /// </summary>
    int MissionPassedScreenTime;

    /// <summary>
    /// Runs every tick after the loaders: the check of the current objective (each acts only at its
    /// own MissionFlow value), the timer bars, then the end of the mission. It fails when a check
    /// has raised DisplayMissionFaildScreen and passes when the objective just done is the last one
    /// (the next has no Type); either way another mission can then be loaded.
    /// </summary>
    partial void CheckMission()
    {
        // The checks run in ascending order on every tick; MissionFlow changes made by one check
        // are seen by the checks after it on the same tick.
        CheckObjective1();
        CheckObjective2();
        CheckObjective3();
        CheckObjective4();
        CheckObjective5();
        CheckObjective6();
        CheckObjective7();
        CheckObjective8();
        CheckObjective9();
        CheckObjective10();
        // Objectives 11 to 15 go through one parameterised check, while the others each have their
        // own method; the call order is the same either way.
        CheckObjective(11);
        CheckObjective(12);
        CheckObjective(13);
        CheckObjective(14);
        CheckObjective(15);
        CheckObjective16();
        CheckObjective17();
        CheckObjective18();
        CheckObjective19();
        CheckObjective20();
        // Drawn after the checks so that bars added or removed by a check this tick are already
        // reflected.
        myPool.Draw();

        // Failure is tested first and the pass test is an else branch, so a tick that both fails
        // and reaches an even flow counts as failed.
        if (DisplayMissionFaildScreen)
        {
            // Cleared before EndMission so the failure is handled once rather than again on the
            // next tick.
            DisplayMissionFaildScreen = false;
            UI.ShowSubtitle("~r~Mission Failed", 5000);
            EndMission();
        }
        else if (missionStartCheckForPassedScreen && MissionFlow % 2 == 0)
        {
            // The objectives file is read again on every tick this branch runs, so missionData
            // always reflects the current mission's TITLE.
            missionData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//Objectives.txt");
            // MissionFlow / 2 is integer division, so flow 4 looks up Objectives[2]Type. A missing
            // key returns the default "", and that means no objective follows, so the mission is
            // passed.
            if (missionData.GetValue<string>("settings", "Objectives[" + MissionFlow / 2 + "]Type", "") == "")
            {
                // Setting DisplayMissionPassedScreen together with the deadline keeps the flag and
                // the 5000 ms subtitle in step; the check at the end of this method clears the
                // flag when the deadline passes.
                DisplayMissionPassedScreen = true;
                MissionPassedScreenTime = Game.GameTime + 5000;
                UI.ShowSubtitle("~y~Mission Passed", 5000);
                EndMission();
            }
        }

        // The loaders wait while the passed screen is up, so a mission loaded meanwhile starts
        // once it closes.
        if (DisplayMissionPassedScreen && Game.GameTime >= MissionPassedScreenTime)
        {
            // Runs on every tick whether or not a mission is active, so the flag still clears
            // after EndMission has switched the mod off.
            DisplayMissionPassedScreen = false;
        }
    }

    /// <summary>
    /// Stops the mission so the load menu can start another: the flow goes back to 0, the
    /// current objective's bars, checkpoints and targets are taken away, and so is everything the
    /// loaders spawned, with the lists they filled and the objectives played.
    /// </summary>
    void EndMission()
    {
        // MissionFlow 0 is even, so missionStartCheckForPassedScreen has to be cleared as well;
        // otherwise the pass check in CheckMission would keep running after the mission ends.
        modActivated = false;
        MissionFlow = 0;
        missionStartCheckForPassedScreen = false;
        // Each bar is removed from myPool before the list is cleared; otherwise myPool.Draw would
        // keep drawing bars that are no longer tracked.
        foreach (BarTimerBar bar in my_bar_timebars)
        {
            myPool.Remove(bar);
        }
        my_bar_timebars.Clear();
        // Checkpoints are int handles, so they are released through the DELETE_CHECKPOINT native
        // instead of a method on an object.
        foreach (int point in my_destination_points)
        {
            Function.Call(Hash.DELETE_CHECKPOINT, point);
        }
        my_destination_points.Clear();
        // Blips are removed in the game before the list drops its references; clearing the list
        // alone would leave them on the map.
        foreach (Blip blip in my_destination_Blips)
        {
            blip.Remove();
        }
        my_destination_Blips.Clear();
        // The targets and what the loaders spawned go, and the lists they filled are emptied with
        // the lists beside them, so the next mission's checks find only its own.
        List<Ped>[] peds = { my_Objectivepeds, my_peds0, my_peds1, my_peds2, my_peds3, my_peds4, my_peds5, my_peds6, my_peds7, my_peds8, my_peds9, my_peds10, my_peds11, my_peds12, my_peds13, my_peds14, my_peds15, my_peds16, my_peds17, my_peds18, my_peds19 };
        // The objective target lists go first in each array so they are deleted together with the
        // numbered per-slot lists of the same kind.
        List<Vehicle>[] vecs = { my_ObjectiveVehiclesDestroy, my_vecs0, my_vecs1, my_vecs2, my_vecs3, my_vecs4, my_vecs5, my_vecs6, my_vecs7, my_vecs8, my_vecs9, my_vecs10, my_vecs11, my_vecs12, my_vecs13, my_vecs14, my_vecs15, my_vecs16, my_vecs17, my_vecs18, my_vecs19 };
        List<Prop>[] props = { my_ObjectivePickups, my_Props0, my_Props1, my_Props2, my_Props3, my_Props4, my_Props5, my_Props6, my_Props7, my_Props8, my_Props9, my_Props10, my_Props11, my_Props12, my_Props13, my_Props14, my_Props15, my_Props16, my_Props17, my_Props18, my_Props19, my_cargobob_Props0, my_cargobob_Props1, my_cargobob_Props2, my_cargobob_Props3, my_cargobob_Props4, my_cargobob_Props5, my_cargobob_Props6, my_cargobob_Props7, my_cargobob_Props8, my_cargobob_Props9, my_cargobob_Props10, my_cargobob_Props11, my_cargobob_Props12, my_cargobob_Props13, my_cargobob_Props14, my_cargobob_Props15, my_cargobob_Props16, my_cargobob_Props17, my_cargobob_Props18, my_cargobob_Props19 };
        // The health lists run from 0 to 19 and the armor lists from 0 to 9, so each array mixes
        // two sets of different lengths.
        List<Pickup>[] pickups = { my_pickups_health0, my_pickups_health1, my_pickups_health2, my_pickups_health3, my_pickups_health4, my_pickups_health5, my_pickups_health6, my_pickups_health7, my_pickups_health8, my_pickups_health9, my_pickups_health10, my_pickups_health11, my_pickups_health12, my_pickups_health13, my_pickups_health14, my_pickups_health15, my_pickups_health16, my_pickups_health17, my_pickups_health18, my_pickups_health19, my_armor_pickups0, my_armor_pickups1, my_armor_pickups2, my_armor_pickups3, my_armor_pickups4, my_armor_pickups5, my_armor_pickups6, my_armor_pickups7, my_armor_pickups8, my_armor_pickups9 };
        List<Blip>[] blips = { my_health_Blips0, my_health_Blips1, my_health_Blips2, my_health_Blips3, my_health_Blips4, my_health_Blips5, my_health_Blips6, my_health_Blips7, my_health_Blips8, my_health_Blips9, my_health_Blips10, my_health_Blips11, my_health_Blips12, my_health_Blips13, my_health_Blips14, my_health_Blips15, my_health_Blips16, my_health_Blips17, my_health_Blips18, my_health_Blips19, my_armor_Blips0, my_armor_Blips1, my_armor_Blips2, my_armor_Blips3, my_armor_Blips4, my_armor_Blips5, my_armor_Blips6, my_armor_Blips7, my_armor_Blips8, my_armor_Blips9 };
        // These lists are typed only as the non-generic IList so that lists with different element
        // types can be emptied in one loop. They are cleared but not deleted from the game.
        System.Collections.IList[] lists = {
            my_peds_modle0, my_peds_modle1, my_peds_modle2, my_peds_modle3, my_peds_modle4, my_peds_modle5, my_peds_modle6, my_peds_modle7, my_peds_modle8, my_peds_modle9, my_peds_modle10, my_peds_modle11, my_peds_modle12, my_peds_modle13, my_peds_modle14, my_peds_modle15, my_peds_modle16, my_peds_modle17, my_peds_modle18, my_peds_modle19,
            my_peds_Accuracy0, my_peds_Accuracy1, my_peds_Accuracy2, my_peds_Accuracy3, my_peds_Accuracy4, my_peds_Accuracy5, my_peds_Accuracy6, my_peds_Accuracy7, my_peds_Accuracy8, my_peds_Accuracy9, my_peds_Accuracy10, my_peds_Accuracy11, my_peds_Accuracy12, my_peds_Accuracy13, my_peds_Accuracy14, my_peds_Accuracy15, my_peds_Accuracy16, my_peds_Accuracy17, my_peds_Accuracy18, my_peds_Accuracy19,
            my_peds_Health0, my_peds_Health1, my_peds_Health2, my_peds_Health3, my_peds_Health4, my_peds_Health5, my_peds_Health6, my_peds_Health7, my_peds_Health8, my_peds_Health9, my_peds_Health10, my_peds_Health11, my_peds_Health12, my_peds_Health13, my_peds_Health14, my_peds_Health15, my_peds_Health16, my_peds_Health17, my_peds_Health18, my_peds_Health19,
            my_peds_Armour0, my_peds_Armour1, my_peds_Armour2, my_peds_Armour3, my_peds_Armour4, my_peds_Armour5, my_peds_Armour6, my_peds_Armour7, my_peds_Armour8, my_peds_Armour9, my_peds_Armour10, my_peds_Armour11, my_peds_Armour12, my_peds_Armour13, my_peds_Armour14, my_peds_Armour15, my_peds_Armour16, my_peds_Armour17, my_peds_Armour18, my_peds_Armour19,
            my_peds_Invincible0, my_peds_Invincible1, my_peds_Invincible2, my_peds_Invincible3, my_peds_Invincible4, my_peds_Invincible5, my_peds_Invincible6, my_peds_Invincible7, my_peds_Invincible8, my_peds_Invincible9, my_peds_Invincible10, my_peds_Invincible11, my_peds_Invincible12, my_peds_Invincible13, my_peds_Invincible14, my_peds_Invincible15, my_peds_Invincible16, my_peds_Invincible17, my_peds_Invincible18, my_peds_Invincible19,
            my_peds_DrivingSpeed0, my_peds_DrivingSpeed1, my_peds_DrivingSpeed2, my_peds_DrivingSpeed3, my_peds_DrivingSpeed4, my_peds_DrivingSpeed5, my_peds_DrivingSpeed6, my_peds_DrivingSpeed7, my_peds_DrivingSpeed8, my_peds_DrivingSpeed9, my_peds_DrivingSpeed10, my_peds_DrivingSpeed11, my_peds_DrivingSpeed12, my_peds_DrivingSpeed13, my_peds_DrivingSpeed14, my_peds_DrivingSpeed15, my_peds_DrivingSpeed16, my_peds_DrivingSpeed17, my_peds_DrivingSpeed18, my_peds_DrivingSpeed19,
            my_peds_DrivingStyle0, my_peds_DrivingStyle1, my_peds_DrivingStyle2, my_peds_DrivingStyle3, my_peds_DrivingStyle4, my_peds_DrivingStyle5, my_peds_DrivingStyle6, my_peds_DrivingStyle7, my_peds_DrivingStyle8, my_peds_DrivingStyle9, my_peds_DrivingStyle10, my_peds_DrivingStyle11, my_peds_DrivingStyle12, my_peds_DrivingStyle13, my_peds_DrivingStyle14, my_peds_DrivingStyle15, my_peds_DrivingStyle16, my_peds_DrivingStyle17, my_peds_DrivingStyle18, my_peds_DrivingStyle19,
            my_peds_CombatEngaugeRange0, my_peds_CombatEngaugeRange1, my_peds_CombatEngaugeRange2, my_peds_CombatEngaugeRange3, my_peds_CombatEngaugeRange4, my_peds_CombatEngaugeRange5, my_peds_CombatEngaugeRange6, my_peds_CombatEngaugeRange7, my_peds_CombatEngaugeRange8, my_peds_CombatEngaugeRange9, my_peds_CombatEngaugeRange10, my_peds_CombatEngaugeRange11, my_peds_CombatEngaugeRange12, my_peds_CombatEngaugeRange13, my_peds_CombatEngaugeRange14, my_peds_CombatEngaugeRange15, my_peds_CombatEngaugeRange16, my_peds_CombatEngaugeRange17, my_peds_CombatEngaugeRange18, my_peds_CombatEngaugeRange19,
            my_peds_Combat_Ability0, my_peds_Combat_Ability1, my_peds_Combat_Ability2, my_peds_Combat_Ability3, my_peds_Combat_Ability4, my_peds_Combat_Ability5, my_peds_Combat_Ability6, my_peds_Combat_Ability7, my_peds_Combat_Ability8, my_peds_Combat_Ability9, my_peds_Combat_Ability10, my_peds_Combat_Ability11, my_peds_Combat_Ability12, my_peds_Combat_Ability13, my_peds_Combat_Ability14, my_peds_Combat_Ability15, my_peds_Combat_Ability16, my_peds_Combat_Ability17, my_peds_Combat_Ability18, my_peds_Combat_Ability19,
            my_peds_CanLeaveGuardRange0, my_peds_CanLeaveGuardRange1, my_peds_CanLeaveGuardRange2, my_peds_CanLeaveGuardRange3, my_peds_CanLeaveGuardRange4, my_peds_CanLeaveGuardRange5, my_peds_CanLeaveGuardRange6, my_peds_CanLeaveGuardRange7, my_peds_CanLeaveGuardRange8, my_peds_CanLeaveGuardRange9, my_peds_CanLeaveGuardRange10, my_peds_CanLeaveGuardRange11, my_peds_CanLeaveGuardRange12, my_peds_CanLeaveGuardRange13, my_peds_CanLeaveGuardRange14, my_peds_CanLeaveGuardRange15, my_peds_CanLeaveGuardRange16, my_peds_CanLeaveGuardRange17, my_peds_CanLeaveGuardRange18, my_peds_CanLeaveGuardRange19,
            my_peds_GuardRange0, my_peds_GuardRange1, my_peds_GuardRange2, my_peds_GuardRange3, my_peds_GuardRange4, my_peds_GuardRange5, my_peds_GuardRange6, my_peds_GuardRange7, my_peds_GuardRange8, my_peds_GuardRange9, my_peds_GuardRange10, my_peds_GuardRange11, my_peds_GuardRange12, my_peds_GuardRange13, my_peds_GuardRange14, my_peds_GuardRange15, my_peds_GuardRange16, my_peds_GuardRange17, my_peds_GuardRange18, my_peds_GuardRange19,
            my_peds_VecFallowDist0, my_peds_VecFallowDist1, my_peds_VecFallowDist2, my_peds_VecFallowDist3, my_peds_VecFallowDist4, my_peds_VecFallowDist5, my_peds_VecFallowDist6, my_peds_VecFallowDist7, my_peds_VecFallowDist8, my_peds_VecFallowDist9, my_peds_VecFallowDist10, my_peds_VecFallowDist11, my_peds_VecFallowDist12, my_peds_VecFallowDist13, my_peds_VecFallowDist14, my_peds_VecFallowDist15, my_peds_VecFallowDist16, my_peds_VecFallowDist17, my_peds_VecFallowDist18, my_peds_VecFallowDist19,
            my_peds_seeingRange0, my_peds_seeingRange1, my_peds_seeingRange2, my_peds_seeingRange3, my_peds_seeingRange4, my_peds_seeingRange5, my_peds_seeingRange6, my_peds_seeingRange7, my_peds_seeingRange8, my_peds_seeingRange9, my_peds_seeingRange10, my_peds_seeingRange11, my_peds_seeingRange12, my_peds_seeingRange13, my_peds_seeingRange14, my_peds_seeingRange15, my_peds_seeingRange16, my_peds_seeingRange17, my_peds_seeingRange18, my_peds_seeingRange19,
            my_peds_hearingRange0, my_peds_hearingRange1, my_peds_hearingRange2, my_peds_hearingRange3, my_peds_hearingRange4, my_peds_hearingRange5, my_peds_hearingRange6, my_peds_hearingRange7, my_peds_hearingRange8, my_peds_hearingRange9, my_peds_hearingRange10, my_peds_hearingRange11, my_peds_hearingRange12, my_peds_hearingRange13, my_peds_hearingRange14, my_peds_hearingRange15, my_peds_hearingRange16, my_peds_hearingRange17, my_peds_hearingRange18, my_peds_hearingRange19,
            my_peds_group_numb0, my_peds_group_numb1, my_peds_group_numb2, my_peds_group_numb3, my_peds_group_numb4, my_peds_group_numb5, my_peds_group_numb6, my_peds_group_numb7, my_peds_group_numb8, my_peds_group_numb9, my_peds_group_numb10, my_peds_group_numb11, my_peds_group_numb12, my_peds_group_numb13, my_peds_group_numb14, my_peds_group_numb15, my_peds_group_numb16, my_peds_group_numb17, my_peds_group_numb18, my_peds_group_numb19,
            my_peds_group_0, my_peds_group_1, my_peds_group_2, my_peds_group_3, my_peds_group_4, my_peds_group_5, my_peds_group_6, my_peds_group_7, my_peds_group_8, my_peds_group_9, my_peds_group_10, my_peds_group_11, my_peds_group_12, my_peds_group_13, my_peds_group_14, my_peds_group_15, my_peds_group_16, my_peds_group_17, my_peds_group_18, my_peds_group_19,
            my_peds_seatpos0, my_peds_seatpos1, my_peds_seatpos2, my_peds_seatpos3, my_peds_seatpos4, my_peds_seatpos5, my_peds_seatpos6, my_peds_seatpos7, my_peds_seatpos8, my_peds_seatpos9, my_peds_seatpos10, my_peds_seatpos11, my_peds_seatpos12, my_peds_seatpos13, my_peds_seatpos14, my_peds_seatpos15, my_peds_seatpos16, my_peds_seatpos17, my_peds_seatpos18, my_peds_seatpos19,
            my_peds_variation0, my_peds_variation1, my_peds_variation2, my_peds_variation3, my_peds_variation4, my_peds_variation5, my_peds_variation6, my_peds_variation7, my_peds_variation8, my_peds_variation9, my_peds_variation10, my_peds_variation11, my_peds_variation12, my_peds_variation13, my_peds_variation14, my_peds_variation15, my_peds_variation16, my_peds_variation17, my_peds_variation18, my_peds_variation19,
            my_peds_task0, my_peds_task1, my_peds_task2, my_peds_task3, my_peds_task4, my_peds_task5, my_peds_task6, my_peds_task7, my_peds_task8, my_peds_task9, my_peds_task10, my_peds_task11, my_peds_task12, my_peds_task13, my_peds_task14, my_peds_task15, my_peds_task16, my_peds_task17, my_peds_task18, my_peds_task19,
            my_peds_senario0, my_peds_senario1, my_peds_senario2, my_peds_senario3, my_peds_senario4, my_peds_senario5, my_peds_senario6, my_peds_senario7, my_peds_senario8, my_peds_senario9, my_peds_senario10, my_peds_senario11, my_peds_senario12, my_peds_senario13, my_peds_senario14, my_peds_senario15, my_peds_senario16, my_peds_senario17, my_peds_senario18, my_peds_senario19,
            my_peds_can_exit_vehicle0, my_peds_can_exit_vehicle1, my_peds_can_exit_vehicle2, my_peds_can_exit_vehicle3, my_peds_can_exit_vehicle4, my_peds_can_exit_vehicle5, my_peds_can_exit_vehicle6, my_peds_can_exit_vehicle7, my_peds_can_exit_vehicle8, my_peds_can_exit_vehicle9, my_peds_can_exit_vehicle10, my_peds_can_exit_vehicle11, my_peds_can_exit_vehicle12, my_peds_can_exit_vehicle13, my_peds_can_exit_vehicle14, my_peds_can_exit_vehicle15, my_peds_can_exit_vehicle16, my_peds_can_exit_vehicle17, my_peds_can_exit_vehicle18, my_peds_can_exit_vehicle19,
            my_vecs_modle0, my_vecs_modle1, my_vecs_modle2, my_vecs_modle3, my_vecs_modle4, my_vecs_modle5, my_vecs_modle6, my_vecs_modle7, my_vecs_modle8, my_vecs_modle9, my_vecs_modle10, my_vecs_modle11, my_vecs_modle12, my_vecs_modle13, my_vecs_modle14, my_vecs_modle15, my_vecs_modle16, my_vecs_modle17, my_vecs_modle18, my_vecs_modle19,
            my_vecsNumber0, my_vecsNumber1, my_vecsNumber2, my_vecsNumber3, my_vecsNumber4, my_vecsNumber5, my_vecsNumber6, my_vecsNumber7, my_vecsNumber8, my_vecsNumber9, my_vecsNumber10, my_vecsNumber11, my_vecsNumber12, my_vecsNumber13, my_vecsNumber14, my_vecsNumber15, my_vecsNumber16, my_vecsNumber17, my_vecsNumber18, my_vecsNumber19,
            my_cargobob_Props_gruop0, my_cargobob_Props_gruop1, my_cargobob_Props_gruop2, my_cargobob_Props_gruop3, my_cargobob_Props_gruop4, my_cargobob_Props_gruop5, my_cargobob_Props_gruop6, my_cargobob_Props_gruop7, my_cargobob_Props_gruop8, my_cargobob_Props_gruop9, my_cargobob_Props_gruop10, my_cargobob_Props_gruop11, my_cargobob_Props_gruop12, my_cargobob_Props_gruop13, my_cargobob_Props_gruop14, my_cargobob_Props_gruop15, my_cargobob_Props_gruop16, my_cargobob_Props_gruop17, my_cargobob_Props_gruop18, my_cargobob_Props_gruop19,
            my_cargobob_Props_model0, my_cargobob_Props_model1, my_cargobob_Props_model2, my_cargobob_Props_model3, my_cargobob_Props_model4, my_cargobob_Props_model5, my_cargobob_Props_model6, my_cargobob_Props_model7, my_cargobob_Props_model8, my_cargobob_Props_model9, my_cargobob_Props_model10, my_cargobob_Props_model11, my_cargobob_Props_model12, my_cargobob_Props_model13, my_cargobob_Props_model14, my_cargobob_Props_model15, my_cargobob_Props_model16, my_cargobob_Props_model17, my_cargobob_Props_model18, my_cargobob_Props_model19
        };
        // Each entity kind gets its own call because DeleteAll needs one element type per array;
        // peds, vehicles, props and pickups are deleted, while blips are removed.
        DeleteAll(peds, ped => ped.Delete());
        DeleteAll(vecs, vehicle => vehicle.Delete());
        DeleteAll(props, prop => prop.Delete());
        DeleteAll(pickups, pickup => pickup.Delete());
        DeleteAll(blips, blip => blip.Remove());
        // Emptying the setting lists means the next mission's loaders start from empty lists
        // rather than appending to this mission's values.
        foreach (System.Collections.IList list in lists)
        {
            list.Clear();
        }
        // Cleared last, after the entity lists, so that nothing describing the finished mission
        // remains for the next one.
        my_destinationPos.Clear();
        ObjectiveNumber.Clear();
        my_Objectivepeds_Task.Clear();
    }

    /// <summary>
    /// Takes away what each list holds (remove deletes an entity or removes a blip) and empties it.
    /// </summary>
    void DeleteAll<T>(List<T>[] lists, System.Action<T> remove)
    {
        // An empty list costs nothing: ForEach does not call remove and Clear leaves it empty.
        foreach (List<T> list in lists)
        {
            // remove runs on every element before Clear, so each game object is taken away before
            // the list loses its reference to it.
            list.ForEach(remove);
            list.Clear();
        }
    }

    /// <summary>
    /// Reach the checkpoint at the objective's position: done once the player is closer to it than
    /// heading.
    /// </summary>
    void CheckObjectiveCheckpoint(int flow, string type, string text, float x, float y, float z, float destinationPosx, float destinationPosy, float destinationPosz, bool my_objective_has_destination, bool my_objective_has_pickup, string my_Objectiveped_Pickup_Type, bool kill_all_actors, string Objectiveped_Pickup_Text, int tasks, float heading)
    {
        // The objective position serves both as the checkpoint's location and as the point the
        // distance test measures from.
        Vector3 checkpoint = new Vector3(x, y, z);
        UI.ShowSubtitle(text);
        // The count test means the checkpoint and its blip are created only on the first tick of
        // this objective, not on every tick. The removal below expects my_destination_points and
        // my_destination_Blips to each hold an entry at index 0.
        if (my_destination_points.Count < 1)
        {
            // The position is passed twice and heading goes along as the size argument, so the
            // marker's size matches the completion distance tested below.
            destination(45, checkpoint, checkpoint, heading, Color.Blue, 0, 1f);
        }
        // The comparison is strict: with heading 5, a player 4.9 away completes the objective but
        // one exactly 5.0 away does not.
        if (World.GetDistance(Game.Player.Character.Position, checkpoint) < heading)
        {
            // The checkpoint handle and its blip are released first, and only then dropped from
            // their lists, so neither stays in the world.
            Function.Call(Hash.DELETE_CHECKPOINT, my_destination_points[0]);
            my_destination_points.RemoveAt(0);
            my_destination_Blips[0].Remove();
            my_destination_Blips.RemoveAt(0);
            // Setting MissionFlow to flow moves the mission on; MisstionIndex is raised alongside
            // it, once per completed objective.
            MissionFlow = flow;
            MisstionIndex++;
        }
    }

    /// <summary>
    /// Collect the pickup Objevtives placed at the objective's position: done once the player is
    /// closer to it than heading; the pickup is then taken away.
    /// </summary>
    void CheckObjectiveCollectPickup(int flow, string type, string text, float x, float y, float z, float destinationPosx, float destinationPosy, float destinationPosz, bool my_objective_has_destination, bool my_objective_has_pickup, string my_Objectiveped_Pickup_Type, bool kill_all_actors, string Objectiveped_Pickup_Text, int tasks, float heading)
    {
        UI.ShowSubtitle(text);
        // The distance is measured from the objective's position, not from the prop itself, so the
        // prop should sit at that position.
        if (World.GetDistance(Game.Player.Character.Position, new Vector3(x, y, z)) < heading)
        {
            // The count guard lets the objective complete even when no pickup prop was spawned for
            // it.
            if (my_ObjectivePickups.Count > 0)
            {
                my_ObjectivePickups[0].Delete();
                my_ObjectivePickups.RemoveAt(0);
            }
            // With heading 3, a player 2 away at the end of a tick completes the objective on that
            // tick.
            MissionFlow = flow;
            MisstionIndex++;
        }
    }

    /// <summary>
    /// Lose the wanted level: done once the player has no wanted stars.
    /// </summary>
    void CheckObjectiveLooseWantedLevel(int flow, string type, string text, float x, float y, float z, float destinationPosx, float destinationPosy, float destinationPosz, bool my_objective_has_destination, bool my_objective_has_pickup, string my_Objectiveped_Pickup_Type, bool kill_all_actors, string Objectiveped_Pickup_Text, int tasks, float heading)
    {
        UI.ShowSubtitle(text);
        // If the player has no wanted stars when this objective starts, it completes on its first
        // tick.
        if (Game.Player.WantedLevel == 0)
        {
            MissionFlow = flow;
            MisstionIndex++;
        }
    }

    /// <summary>
    /// Leave the area: done once the player is farther than heading (the area's range) from the
    /// objective's position (its centre).
    /// </summary>
    void CheckObjectiveLeaveArea(int flow, string type, string text, float x, float y, float z, float destinationPosx, float destinationPosy, float destinationPosz, bool my_objective_has_destination, bool my_objective_has_pickup, string my_Objectiveped_Pickup_Type, bool kill_all_actors, string Objectiveped_Pickup_Text, int tasks, float heading)
    {
        UI.ShowSubtitle(text);
        // The comparison is strict: with heading 100, a player exactly 100 away is still inside
        // the area, while one 100.5 away completes the objective.
        if (World.GetDistance(Game.Player.Character.Position, new Vector3(x, y, z)) > heading)
        {
            MissionFlow = flow;
            MisstionIndex++;
        }
    }

    /// <summary>
    /// Kill the actor Objevtives spawned for this objective; with kill_all_actors, also every actor
    /// of the objective's group (my_peds_group_numb equal to the current task, as GoToActor and
    /// DeliverActor pick theirs).
    /// </summary>
    void CheckObjectiveActor(int flow, string type, string text, float x, float y, float z, float destinationPosx, float destinationPosy, float destinationPosz, bool my_objective_has_destination, bool my_objective_has_pickup, string my_Objectiveped_Pickup_Type, bool kill_all_actors, string Objectiveped_Pickup_Text, int tasks, float heading)
    {
        UI.ShowSubtitle(text);
        // Counts the targets still alive; the objective completes only when the count stays at 0
        // after both tests.
        int alive = 0;
        // With no target spawned, this part adds nothing, so without kill_all_actors the objective
        // completes at once.
        if (my_Objectivepeds.Count > 0 && my_Objectivepeds[0].IsAlive)
        {
            alive++;
        }
        // Requires my_Objectivepeds_Task to hold at least one entry; its last entry is the current
        // task and is compared with each ped's group number.
        if (kill_all_actors)
        {
            List<Ped>[] peds = { my_peds0, my_peds1, my_peds2, my_peds3, my_peds4, my_peds5, my_peds6, my_peds7, my_peds8, my_peds9, my_peds10, my_peds11, my_peds12, my_peds13, my_peds14, my_peds15, my_peds16, my_peds17, my_peds18, my_peds19 };
            List<int>[] groups = { my_peds_group_numb0, my_peds_group_numb1, my_peds_group_numb2, my_peds_group_numb3, my_peds_group_numb4, my_peds_group_numb5, my_peds_group_numb6, my_peds_group_numb7, my_peds_group_numb8, my_peds_group_numb9, my_peds_group_numb10, my_peds_group_numb11, my_peds_group_numb12, my_peds_group_numb13, my_peds_group_numb14, my_peds_group_numb15, my_peds_group_numb16, my_peds_group_numb17, my_peds_group_numb18, my_peds_group_numb19 };
            // Each ped list is walked in step with the group list at the same slot, so
            // my_peds_group_numbN must be at least as long as my_pedsN.
            for (int l = 0; l < peds.Length; l++)
            {
                for (int i = 0; i < peds[l].Count; i++)
                {
                    // Example: with the last task 3, a living ped at my_peds5[2] whose
                    // my_peds_group_numb5[2] is 3 raises alive to 1, so the objective is not done
                    // yet.
                    if (groups[l][i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && peds[l][i].IsAlive)
                    {
                        alive++;
                    }
                }
            }
        }
        // When the objective completes, the group peds killed for it stay in their lists;
        // EndMission deletes them later.
        if (alive == 0)
        {
            // Only the target is removed from my_Objectivepeds; index 0 then belongs to the next
            // actor objective's target.
            if (my_Objectivepeds.Count > 0)
            {
                my_Objectivepeds[0].CurrentBlip.Remove();
                // Marking the ped as no longer needed hands its cleanup to the game, while
                // RemoveAt drops the script's reference so EndMission will not delete it again.
                my_Objectivepeds[0].MarkAsNoLongerNeeded();
                my_Objectivepeds.RemoveAt(0);
            }
            MissionFlow = flow;
            MisstionIndex++;
        }
    }
}
