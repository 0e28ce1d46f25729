/*
 * Copies a value picked in the actor-editing menu into the stored settings of one actor: driving
 * speed, driving style, vehicle seat, follow distance or combat range. Each handler first checks
 * that the event came from DeleteActorsMenu and from its own list item. It then reads the picked
 * value, an objective number from ActorDeleteObjectiveSelectListItem and an actor index from
 * ActorDeleteOListItem. The value is written into the numbered setting list for that objective.
 * Twenty actor lists, my_peds0 to my_peds19, are shared with the rest of the partial class, and
 * each setting list is indexed in parallel with its actor list.
 */
using System;
using GTA;
using System.Windows.Forms;
using GTA.Math;
using GTA.Native;
using NativeUI;
 

public partial class buildamission : Script 
{
  /// <summary>
  /// Event handler for list changes in the menu. Events for other menus or other list items are
  /// ignored, so the same handler can be attached next to its siblings. It stores the picked speed
  /// for the actor chosen by the two selector list items.
  /// </summary>
  public void OnEditActorDrivingSpeedListChange (UIMenu sender, UIMenuListItem list, int index)
  {
    // The same list-change event is seen by every handler in this file, so this guard makes sure
    // only the speed list item updates speed data.
    if (sender != DeleteActorsMenu || list != actorsEditDrivingSpeedListSelectItem)
        return;
    // The value comes from the item's current Index, not from the event arguments, and
    // IndexToItem's result is assigned straight to a float.
    float a = actorsEditDrivingSpeedListSelectItem.IndexToItem(actorsEditDrivingSpeedListSelectItem.Index);
    // x names which numbered set of lists to edit. Only 0 to 19 match a branch below; any other
    // value leaves every list unchanged.
    int x = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
    // index3 is the actor's position inside the chosen my_pedsN list and in each parallel setting
    // list with the same number.
    int index3 = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
    // The three conditions use non-short-circuit &, so all three are evaluated; each one only
    // reads a Count. index3 is bounded by the actor list, and the setting list is only required to
    // be non-empty. For example, with x = 3, index3 = 2 and four actors in my_peds3, 2 <= 3 holds
    // and my_peds_DrivingSpeed3[2] is set. With index3 = 4 the test fails and nothing is written.
    if (x == 0 & my_peds_DrivingSpeed0.Count > 0 & index3 <= my_peds0.Count - 1)
        my_peds_DrivingSpeed0[index3] = a;
    if (x == 1 & my_peds_DrivingSpeed1.Count > 0 & index3 <= my_peds1.Count - 1)
        my_peds_DrivingSpeed1[index3] = a;
    if (x == 2 & my_peds_DrivingSpeed2.Count > 0 & index3 <= my_peds2.Count - 1)
        my_peds_DrivingSpeed2[index3] = a;
    if (x == 3 & my_peds_DrivingSpeed3.Count > 0 & index3 <= my_peds3.Count - 1)
        my_peds_DrivingSpeed3[index3] = a;
    if (x == 4 & my_peds_DrivingSpeed4.Count > 0 & index3 <= my_peds4.Count - 1)
        my_peds_DrivingSpeed4[index3] = a;
    if (x == 5 & my_peds_DrivingSpeed5.Count > 0 & index3 <= my_peds5.Count - 1)
        my_peds_DrivingSpeed5[index3] = a;
    if (x == 6 & my_peds_DrivingSpeed6.Count > 0 & index3 <= my_peds6.Count - 1)
        my_peds_DrivingSpeed6[index3] = a;
    if (x == 7 & my_peds_DrivingSpeed7.Count > 0 & index3 <= my_peds7.Count - 1)
        my_peds_DrivingSpeed7[index3] = a;
    if (x == 8 & my_peds_DrivingSpeed8.Count > 0 & index3 <= my_peds8.Count - 1)
        my_peds_DrivingSpeed8[index3] = a;
    if (x == 9 & my_peds_DrivingSpeed9.Count > 0 & index3 <= my_peds9.Count - 1)
        my_peds_DrivingSpeed9[index3] = a;
    if (x == 10 & my_peds_DrivingSpeed10.Count > 0 & index3 <= my_peds10.Count - 1)
        my_peds_DrivingSpeed10[index3] = a;
    if (x == 11 & my_peds_DrivingSpeed11.Count > 0 & index3 <= my_peds11.Count - 1)
        my_peds_DrivingSpeed11[index3] = a;
    if (x == 12 & my_peds_DrivingSpeed12.Count > 0 & index3 <= my_peds12.Count - 1)
        my_peds_DrivingSpeed12[index3] = a;
    if (x == 13 & my_peds_DrivingSpeed13.Count > 0 & index3 <= my_peds13.Count - 1)
        my_peds_DrivingSpeed13[index3] = a;
    if (x == 14 & my_peds_DrivingSpeed14.Count > 0 & index3 <= my_peds14.Count - 1)
        my_peds_DrivingSpeed14[index3] = a;
    if (x == 15 & my_peds_DrivingSpeed15.Count > 0 & index3 <= my_peds15.Count - 1)
        my_peds_DrivingSpeed15[index3] = a;
    if (x == 16 & my_peds_DrivingSpeed16.Count > 0 & index3 <= my_peds16.Count - 1)
        my_peds_DrivingSpeed16[index3] = a;
    if (x == 17 & my_peds_DrivingSpeed17.Count > 0 & index3 <= my_peds17.Count - 1)
        my_peds_DrivingSpeed17[index3] = a;
    if (x == 18 & my_peds_DrivingSpeed18.Count > 0 & index3 <= my_peds18.Count - 1)
        my_peds_DrivingSpeed18[index3] = a;
    // Each test is a separate if, not else-if, but x equals only one number, so at most one list
    // is written per event.
    if (x == 19 & my_peds_DrivingSpeed19.Count > 0 & index3 <= my_peds19.Count - 1)
      my_peds_DrivingSpeed19[index3] = a;
  }

  /// <summary>
  /// Same pattern as the speed handler, but it stores the picked driving style text for the
  /// selected actor.
  /// </summary>
  public void OnEditActorDrivingStyleListChange (UIMenu sender, UIMenuListItem list, int index)
  {
    // Accepts only events from the driving style list item on DeleteActorsMenu.
    if (sender != DeleteActorsMenu || list != actorsEditDrivingStyleListSelectItem)
        return;
    // The style is kept as the list's string item, with no conversion, so the stored text matches
    // the menu label exactly.
    string a = actorsEditDrivingStyleListSelectItem.IndexToItem(actorsEditDrivingStyleListSelectItem.Index);
    int x = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
    int index3 = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
    // Writes into my_peds_DrivingStyleN for objective N, guarded by the actor count of my_pedsN as
    // in the speed handler.
    if (x == 0 & my_peds_DrivingStyle0.Count > 0 & index3 <= my_peds0.Count - 1)
        my_peds_DrivingStyle0[index3] = a;
    if (x == 1 & my_peds_DrivingStyle1.Count > 0 & index3 <= my_peds1.Count - 1)
        my_peds_DrivingStyle1[index3] = a;
    if (x == 2 & my_peds_DrivingStyle2.Count > 0 & index3 <= my_peds2.Count - 1)
        my_peds_DrivingStyle2[index3] = a;
    if (x == 3 & my_peds_DrivingStyle3.Count > 0 & index3 <= my_peds3.Count - 1)
        my_peds_DrivingStyle3[index3] = a;
    if (x == 4 & my_peds_DrivingStyle4.Count > 0 & index3 <= my_peds4.Count - 1)
        my_peds_DrivingStyle4[index3] = a;
    if (x == 5 & my_peds_DrivingStyle5.Count > 0 & index3 <= my_peds5.Count - 1)
        my_peds_DrivingStyle5[index3] = a;
    if (x == 6 & my_peds_DrivingStyle6.Count > 0 & index3 <= my_peds6.Count - 1)
        my_peds_DrivingStyle6[index3] = a;
    if (x == 7 & my_peds_DrivingStyle7.Count > 0 & index3 <= my_peds7.Count - 1)
        my_peds_DrivingStyle7[index3] = a;
    if (x == 8 & my_peds_DrivingStyle8.Count > 0 & index3 <= my_peds8.Count - 1)
        my_peds_DrivingStyle8[index3] = a;
    if (x == 9 & my_peds_DrivingStyle9.Count > 0 & index3 <= my_peds9.Count - 1)
        my_peds_DrivingStyle9[index3] = a;
    if (x == 10 & my_peds_DrivingStyle10.Count > 0 & index3 <= my_peds10.Count - 1)
        my_peds_DrivingStyle10[index3] = a;
    if (x == 11 & my_peds_DrivingStyle11.Count > 0 & index3 <= my_peds11.Count - 1)
        my_peds_DrivingStyle11[index3] = a;
    if (x == 12 & my_peds_DrivingStyle12.Count > 0 & index3 <= my_peds12.Count - 1)
        my_peds_DrivingStyle12[index3] = a;
    if (x == 13 & my_peds_DrivingStyle13.Count > 0 & index3 <= my_peds13.Count - 1)
        my_peds_DrivingStyle13[index3] = a;
    if (x == 14 & my_peds_DrivingStyle14.Count > 0 & index3 <= my_peds14.Count - 1)
        my_peds_DrivingStyle14[index3] = a;
    if (x == 15 & my_peds_DrivingStyle15.Count > 0 & index3 <= my_peds15.Count - 1)
        my_peds_DrivingStyle15[index3] = a;
    if (x == 16 & my_peds_DrivingStyle16.Count > 0 & index3 <= my_peds16.Count - 1)
        my_peds_DrivingStyle16[index3] = a;
    if (x == 17 & my_peds_DrivingStyle17.Count > 0 & index3 <= my_peds17.Count - 1)
        my_peds_DrivingStyle17[index3] = a;
    if (x == 18 & my_peds_DrivingStyle18.Count > 0 & index3 <= my_peds18.Count - 1)
        my_peds_DrivingStyle18[index3] = a;
    if (x == 19 & my_peds_DrivingStyle19.Count > 0 & index3 <= my_peds19.Count - 1)
      my_peds_DrivingStyle19[index3] = a;
  }

  /// <summary>
  /// Turns the picked seat label into a number and stores it in my_peds_seatposN for the selected
  /// actor.
  /// </summary>
  public void OnEditActorSeatListChange (UIMenu sender, UIMenuListItem list, int index)
  {
    // Reacts only to the seat item actorEditSeatPosItem on DeleteActorsMenu.
    if (sender != DeleteActorsMenu || list != actorEditSeatPosItem)
        return;
    // The label read here must match one of the case strings below character for character,
    // including case and spaces.
    string a = actorEditSeatPosItem.IndexToItem(actorEditSeatPosItem.Index);
    int x = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
    int index3 = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
    // Starts at -1, so a label that matches no case is stored as -1, the same number as "Driver".
    int num = -1;
    string key = a;
    // Label-to-number table: for example "left back seat" gives 1 and "RightRear" gives 6. The set
    // has eight entries, from -1 to 6.
    switch (key)
    {
      // Driver is stored as -1, one below the passenger value 0.
      case "Driver":
        num = -1;
        break;
      case "Passenger":
        num = 0;
        break;
      // The lower-case labels and the "LeftRear"/"RightRear" labels are separate entries that map
      // to different numbers: 1 and 2 for the first pair, 5 and 6 for the second.
      case "left back seat":
        num = 1;
        break;
      case "right back seat":
        num = 2;
        break;
      case "outside left":
        num = 3;
        break;
      case "outside right":
        num = 4;
        break;
      case "LeftRear":
        num = 5;
        break;
      case "RightRear":
        num = 6;
        break;
    }
    // Same per-objective dispatch as the other handlers, writing the integer seat number instead
    // of the label.
    if (x == 0 & my_peds_seatpos0.Count > 0 & index3 <= my_peds0.Count - 1)
        my_peds_seatpos0[index3] = num;
    if (x == 1 & my_peds_seatpos1.Count > 0 & index3 <= my_peds1.Count - 1)
        my_peds_seatpos1[index3] = num;
    if (x == 2 & my_peds_seatpos2.Count > 0 & index3 <= my_peds2.Count - 1)
        my_peds_seatpos2[index3] = num;
    if (x == 3 & my_peds_seatpos3.Count > 0 & index3 <= my_peds3.Count - 1)
        my_peds_seatpos3[index3] = num;
    if (x == 4 & my_peds_seatpos4.Count > 0 & index3 <= my_peds4.Count - 1)
        my_peds_seatpos4[index3] = num;
    if (x == 5 & my_peds_seatpos5.Count > 0 & index3 <= my_peds5.Count - 1)
        my_peds_seatpos5[index3] = num;
    if (x == 6 & my_peds_seatpos6.Count > 0 & index3 <= my_peds6.Count - 1)
        my_peds_seatpos6[index3] = num;
    if (x == 7 & my_peds_seatpos7.Count > 0 & index3 <= my_peds7.Count - 1)
        my_peds_seatpos7[index3] = num;
    if (x == 8 & my_peds_seatpos8.Count > 0 & index3 <= my_peds8.Count - 1)
        my_peds_seatpos8[index3] = num;
    if (x == 9 & my_peds_seatpos9.Count > 0 & index3 <= my_peds9.Count - 1)
        my_peds_seatpos9[index3] = num;
    if (x == 10 & my_peds_seatpos10.Count > 0 & index3 <= my_peds10.Count - 1)
        my_peds_seatpos10[index3] = num;
    if (x == 11 & my_peds_seatpos11.Count > 0 & index3 <= my_peds11.Count - 1)
        my_peds_seatpos11[index3] = num;
    if (x == 12 & my_peds_seatpos12.Count > 0 & index3 <= my_peds12.Count - 1)
        my_peds_seatpos12[index3] = num;
    if (x == 13 & my_peds_seatpos13.Count > 0 & index3 <= my_peds13.Count - 1)
        my_peds_seatpos13[index3] = num;
    if (x == 14 & my_peds_seatpos14.Count > 0 & index3 <= my_peds14.Count - 1)
        my_peds_seatpos14[index3] = num;
    if (x == 15 & my_peds_seatpos15.Count > 0 & index3 <= my_peds15.Count - 1)
        my_peds_seatpos15[index3] = num;
    if (x == 16 & my_peds_seatpos16.Count > 0 & index3 <= my_peds16.Count - 1)
        my_peds_seatpos16[index3] = num;
    if (x == 17 & my_peds_seatpos17.Count > 0 & index3 <= my_peds17.Count - 1)
        my_peds_seatpos17[index3] = num;
    if (x == 18 & my_peds_seatpos18.Count > 0 & index3 <= my_peds18.Count - 1)
        my_peds_seatpos18[index3] = num;
    if (x == 19 & my_peds_seatpos19.Count > 0 & index3 <= my_peds19.Count - 1)
      my_peds_seatpos19[index3] = num;
  }

  /// <summary>
  /// Stores the picked follow distance as a float in my_peds_VecFallowDistN for the selected actor.
  /// </summary>
  public void OnEditActorFollowDistanceListChange (UIMenu sender, UIMenuListItem list, int index)
  {
    // Reacts only to the follow distance item on DeleteActorsMenu. The misspelled names are the
    // real field names.
    if (sender != DeleteActorsMenu || list != actorsEditFaollowDistanseListSelectItem)
        return;
    // As with speed, the list item's value is assigned straight to a float.
    float a = actorsEditFaollowDistanseListSelectItem.IndexToItem(actorsEditFaollowDistanseListSelectItem.Index);
    int x = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
    int index3 = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
    // index3 is checked against my_pedsN, while my_peds_VecFallowDistN is only checked to be
    // non-empty. The two lists are expected to hold one entry per actor at the same positions.
    if (x == 0 & my_peds_VecFallowDist0.Count > 0 & index3 <= my_peds0.Count - 1)
        my_peds_VecFallowDist0[index3] = a;
    if (x == 1 & my_peds_VecFallowDist1.Count > 0 & index3 <= my_peds1.Count - 1)
        my_peds_VecFallowDist1[index3] = a;
    if (x == 2 & my_peds_VecFallowDist2.Count > 0 & index3 <= my_peds2.Count - 1)
        my_peds_VecFallowDist2[index3] = a;
    if (x == 3 & my_peds_VecFallowDist3.Count > 0 & index3 <= my_peds3.Count - 1)
        my_peds_VecFallowDist3[index3] = a;
    if (x == 4 & my_peds_VecFallowDist4.Count > 0 & index3 <= my_peds4.Count - 1)
        my_peds_VecFallowDist4[index3] = a;
    if (x == 5 & my_peds_VecFallowDist5.Count > 0 & index3 <= my_peds5.Count - 1)
        my_peds_VecFallowDist5[index3] = a;
    if (x == 6 & my_peds_VecFallowDist6.Count > 0 & index3 <= my_peds6.Count - 1)
        my_peds_VecFallowDist6[index3] = a;
    if (x == 7 & my_peds_VecFallowDist7.Count > 0 & index3 <= my_peds7.Count - 1)
        my_peds_VecFallowDist7[index3] = a;
    if (x == 8 & my_peds_VecFallowDist8.Count > 0 & index3 <= my_peds8.Count - 1)
        my_peds_VecFallowDist8[index3] = a;
    if (x == 9 & my_peds_VecFallowDist9.Count > 0 & index3 <= my_peds9.Count - 1)
        my_peds_VecFallowDist9[index3] = a;
    if (x == 10 & my_peds_VecFallowDist10.Count > 0 & index3 <= my_peds10.Count - 1)
        my_peds_VecFallowDist10[index3] = a;
    if (x == 11 & my_peds_VecFallowDist11.Count > 0 & index3 <= my_peds11.Count - 1)
        my_peds_VecFallowDist11[index3] = a;
    if (x == 12 & my_peds_VecFallowDist12.Count > 0 & index3 <= my_peds12.Count - 1)
        my_peds_VecFallowDist12[index3] = a;
    if (x == 13 & my_peds_VecFallowDist13.Count > 0 & index3 <= my_peds13.Count - 1)
        my_peds_VecFallowDist13[index3] = a;
    if (x == 14 & my_peds_VecFallowDist14.Count > 0 & index3 <= my_peds14.Count - 1)
        my_peds_VecFallowDist14[index3] = a;
    if (x == 15 & my_peds_VecFallowDist15.Count > 0 & index3 <= my_peds15.Count - 1)
        my_peds_VecFallowDist15[index3] = a;
    if (x == 16 & my_peds_VecFallowDist16.Count > 0 & index3 <= my_peds16.Count - 1)
        my_peds_VecFallowDist16[index3] = a;
    if (x == 17 & my_peds_VecFallowDist17.Count > 0 & index3 <= my_peds17.Count - 1)
        my_peds_VecFallowDist17[index3] = a;
    if (x == 18 & my_peds_VecFallowDist18.Count > 0 & index3 <= my_peds18.Count - 1)
        my_peds_VecFallowDist18[index3] = a;
    if (x == 19 & my_peds_VecFallowDist19.Count > 0 & index3 <= my_peds19.Count - 1)
      my_peds_VecFallowDist19[index3] = a;
  }

  /// <summary>
  /// Stores the picked combat engage range for the selected actor and records the time of the
  /// change.
  /// </summary>
  public void OnEditActorCombatRangeListChange (UIMenu sender, UIMenuListItem list, int index)
  {
    // Accepts only events from the combat range item on DeleteActorsMenu.
    if (sender != DeleteActorsMenu || list != actorsEditCombatEngaugeRangeListSelectItem)
        return;
    // TIMERA is the script's game timer, read through a native call. The reading is saved before
    // any list is touched, so edit_combat_display_timer is refreshed on every accepted change,
    // even when no setting list is written.
    edit_combat_display_timer = Function.Call<int>(Hash.TIMERA);
    // The picked range is assigned as a float, in the same way as the speed and follow distance
    // values.
    float a = actorsEditCombatEngaugeRangeListSelectItem.IndexToItem(actorsEditCombatEngaugeRangeListSelectItem.Index);
    int x = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
    int index3 = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
    // Writes into my_peds_CombatEngaugeRangeN when x is N, the list is non-empty and index3 fits
    // inside my_pedsN.
    if (x == 0 & my_peds_CombatEngaugeRange0.Count > 0 & index3 <= my_peds0.Count - 1)
        my_peds_CombatEngaugeRange0[index3] = a;
    if (x == 1 & my_peds_CombatEngaugeRange1.Count > 0 & index3 <= my_peds1.Count - 1)
        my_peds_CombatEngaugeRange1[index3] = a;
    if (x == 2 & my_peds_CombatEngaugeRange2.Count > 0 & index3 <= my_peds2.Count - 1)
        my_peds_CombatEngaugeRange2[index3] = a;
    if (x == 3 & my_peds_CombatEngaugeRange3.Count > 0 & index3 <= my_peds3.Count - 1)
        my_peds_CombatEngaugeRange3[index3] = a;
    if (x == 4 & my_peds_CombatEngaugeRange4.Count > 0 & index3 <= my_peds4.Count - 1)
        my_peds_CombatEngaugeRange4[index3] = a;
    if (x == 5 & my_peds_CombatEngaugeRange5.Count > 0 & index3 <= my_peds5.Count - 1)
        my_peds_CombatEngaugeRange5[index3] = a;
    if (x == 6 & my_peds_CombatEngaugeRange6.Count > 0 & index3 <= my_peds6.Count - 1)
        my_peds_CombatEngaugeRange6[index3] = a;
    if (x == 7 & my_peds_CombatEngaugeRange7.Count > 0 & index3 <= my_peds7.Count - 1)
        my_peds_CombatEngaugeRange7[index3] = a;
    if (x == 8 & my_peds_CombatEngaugeRange8.Count > 0 & index3 <= my_peds8.Count - 1)
        my_peds_CombatEngaugeRange8[index3] = a;
    if (x == 9 & my_peds_CombatEngaugeRange9.Count > 0 & index3 <= my_peds9.Count - 1)
        my_peds_CombatEngaugeRange9[index3] = a;
    if (x == 10 & my_peds_CombatEngaugeRange10.Count > 0 & index3 <= my_peds10.Count - 1)
        my_peds_CombatEngaugeRange10[index3] = a;
    if (x == 11 & my_peds_CombatEngaugeRange11.Count > 0 & index3 <= my_peds11.Count - 1)
        my_peds_CombatEngaugeRange11[index3] = a;
    if (x == 12 & my_peds_CombatEngaugeRange12.Count > 0 & index3 <= my_peds12.Count - 1)
        my_peds_CombatEngaugeRange12[index3] = a;
    if (x == 13 & my_peds_CombatEngaugeRange13.Count > 0 & index3 <= my_peds13.Count - 1)
        my_peds_CombatEngaugeRange13[index3] = a;
    if (x == 14 & my_peds_CombatEngaugeRange14.Count > 0 & index3 <= my_peds14.Count - 1)
        my_peds_CombatEngaugeRange14[index3] = a;
    if (x == 15 & my_peds_CombatEngaugeRange15.Count > 0 & index3 <= my_peds15.Count - 1)
        my_peds_CombatEngaugeRange15[index3] = a;
    if (x == 16 & my_peds_CombatEngaugeRange16.Count > 0 & index3 <= my_peds16.Count - 1)
        my_peds_CombatEngaugeRange16[index3] = a;
    if (x == 17 & my_peds_CombatEngaugeRange17.Count > 0 & index3 <= my_peds17.Count - 1)
        my_peds_CombatEngaugeRange17[index3] = a;
    if (x == 18 & my_peds_CombatEngaugeRange18.Count > 0 & index3 <= my_peds18.Count - 1)
        my_peds_CombatEngaugeRange18[index3] = a;
    // The last branch covers objective 19. Supporting another objective number would need another
    // branch here and in each handler above, plus matching lists.
    if (x == 19 & my_peds_CombatEngaugeRange19.Count > 0 & index3 <= my_peds19.Count - 1)
      my_peds_CombatEngaugeRange19[index3] = a;
  }
}
