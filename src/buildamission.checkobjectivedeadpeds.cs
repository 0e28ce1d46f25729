/*
 * Keeps the map markers of twenty sets of mission peds in step with each ped's state and drops
 * peds that have died. Each set is a list of Ped objects, my_peds0 to my_peds19, paired with
 * twenty-one parallel lists that hold per-ped settings at the same index, such as model, health,
 * armour, task and seat. For every ped, the blip is shrunk to zero when the ped is out of combat
 * and its blip is red, and set to 0.7 otherwise. A dead ped is then released to the game, and its
 * entry is removed from the ped list and from every parallel list at that index. The sets are
 * handled one after another from 0 to 19 and share nothing but the class fields.
 */
using System.Windows.Forms;
using System.Drawing;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using System.Runtime.CompilerServices;

public partial class buildamission : Script
{

/// <summary>
/// Returns nothing and works only through the class's list fields and the game objects they hold.
/// The twenty loops are copies of one pattern over different list sets. A change to the blip rule
/// or to the per-ped fields has to be made in all twenty. A new parallel list for a set must also
/// be added to that set's removal block, or its indexes stop matching the ped list.
/// </summary>
private void CheckObjectiveDeadPeds()
{

// Worked example of the blip rule: a living ped with a red blip that is not fighting gets scale
// 0.0 and disappears from the map. The same ped gets 0.7 once it is in combat. A ped whose blip is
// any other colour gets 0.7 whether it is fighting or not.
for (int i = 0; i < my_peds0.Count; i++)
{
// Uses the short-circuit &&, so the blip colour is read only when the ped is out of combat. The
// other sets use &, which reads it in every case and gives the same result.
if (my_peds0[i].IsInCombat == false && my_peds0[i].CurrentBlip.Color == BlipColor.Red)
{
my_peds0[i].CurrentBlip.Scale = 0.0f;
}
else
{
my_peds0[i].CurrentBlip.Scale = 0.7f;
}
// The dead check runs after the blip rule. A dead ped's blip is first set by that rule and then
// forced to 0.0 inside this branch, whatever its colour.
if (my_peds0[i].IsDead == true)
{
// Sets the relationship group to 0 and marks the ped as no longer needed, which in Script Hook V
// .NET hands the entity back to the game for cleanup. After the removals below, this set no longer
// refers to the ped.
my_peds0[i].RelationshipGroup = 0;
my_peds0[i].MarkAsNoLongerNeeded();
my_peds0[i].CurrentBlip.Scale = 0.0f;
// The ped list and each parallel list drop the entry at the same index i, so index i still names
// the same ped in all of them, and later entries shift down by one. Each parallel list must hold
// at least i + 1 entries here, or RemoveAt throws ArgumentOutOfRangeException and the rest of the
// pass is skipped.
my_peds0.RemoveAt(i);
my_peds_modle0.RemoveAt(i);
my_peds_Accuracy0.RemoveAt(i);
my_peds_Health0.RemoveAt(i);
my_peds_Armour0.RemoveAt(i);
my_peds_Invincible0.RemoveAt(i);
my_peds_DrivingSpeed0.RemoveAt(i);
my_peds_DrivingStyle0.RemoveAt(i);
my_peds_CombatEngaugeRange0.RemoveAt(i);
my_peds_Combat_Ability0.RemoveAt(i);
my_peds_CanLeaveGuardRange0.RemoveAt(i);
my_peds_GuardRange0.RemoveAt(i);
my_peds_VecFallowDist0.RemoveAt(i);
my_peds_seeingRange0.RemoveAt(i);
my_peds_hearingRange0.RemoveAt(i);
my_peds_group_numb0.RemoveAt(i);
my_peds_group_0.RemoveAt(i);
my_peds_seatpos0.RemoveAt(i);
my_peds_variation0.RemoveAt(i);
my_peds_task0.RemoveAt(i);
my_peds_senario0.RemoveAt(i);
// This is the last of the twenty-one parallel removals for set 0. Values stored for the dead ped,
// such as health, armour or seat, go with it, so they cannot end up paired with the ped that moves
// into its index.
my_peds_can_exit_vehicle0.RemoveAt(i);

}
}

// Set 1 follows the same pattern. Its condition uses the non-short-circuit &, which evaluates both
// IsInCombat and the blip colour before combining them, and yields the same true or false as &&
// would.
for (int i1 = 0; i1 < my_peds1.Count; i1++)
{
if (my_peds1[i1].IsInCombat == false & my_peds1[i1].CurrentBlip.Color == BlipColor.Red)
{
my_peds1[i1].CurrentBlip.Scale = 0.0f;
}
else
{
my_peds1[i1].CurrentBlip.Scale = 0.7f;
}
// The removals below run in a different order from set 0, starting with group number, model, group
// and task. Because every list drops the same index, the order has no effect on the result.
if (my_peds1[i1].IsDead == true)
{
my_peds1[i1].RelationshipGroup = 0;
my_peds1[i1].MarkAsNoLongerNeeded();
my_peds1[i1].CurrentBlip.Scale = 0.0f;
my_peds1.RemoveAt(i1);
my_peds_group_numb1.RemoveAt(i1);
my_peds_modle1.RemoveAt(i1);
my_peds_group_1.RemoveAt(i1);
my_peds_task1.RemoveAt(i1);
my_peds_seatpos1.RemoveAt(i1);
my_peds_variation1.RemoveAt(i1);
my_peds_Accuracy1.RemoveAt(i1);
my_peds_Health1.RemoveAt(i1);
my_peds_Armour1.RemoveAt(i1);
my_peds_Invincible1.RemoveAt(i1);
my_peds_DrivingSpeed1.RemoveAt(i1);
my_peds_DrivingStyle1.RemoveAt(i1);
my_peds_CombatEngaugeRange1.RemoveAt(i1);
my_peds_Combat_Ability1.RemoveAt(i1);
my_peds_CanLeaveGuardRange1.RemoveAt(i1);
my_peds_GuardRange1.RemoveAt(i1);
my_peds_VecFallowDist1.RemoveAt(i1);
my_peds_seeingRange1.RemoveAt(i1);
my_peds_hearingRange1.RemoveAt(i1);
my_peds_senario1.RemoveAt(i1);
my_peds_can_exit_vehicle1.RemoveAt(i1);

}
}

// In set 2, all removal calls for one dead ped run before the loop moves to the next index, so
// within this method no list of the set is read while the others are only partly updated.
for (int i2 = 0; i2 < my_peds2.Count; i2++)
{
if (my_peds2[i2].IsInCombat == false & my_peds2[i2].CurrentBlip.Color == BlipColor.Red)
{
my_peds2[i2].CurrentBlip.Scale = 0.0f;
}
else
{
my_peds2[i2].CurrentBlip.Scale = 0.7f;
}
if (my_peds2[i2].IsDead == true)
{
my_peds2[i2].RelationshipGroup = 0;
my_peds2[i2].MarkAsNoLongerNeeded();
my_peds2[i2].CurrentBlip.Scale = 0.0f;
my_peds2.RemoveAt(i2);
my_peds_group_numb2.RemoveAt(i2);
my_peds_modle2.RemoveAt(i2);
my_peds_group_2.RemoveAt(i2);
my_peds_task2.RemoveAt(i2);
my_peds_seatpos2.RemoveAt(i2);
my_peds_variation2.RemoveAt(i2);
my_peds_Accuracy2.RemoveAt(i2);
my_peds_Health2.RemoveAt(i2);
my_peds_Armour2.RemoveAt(i2);
my_peds_Invincible2.RemoveAt(i2);
my_peds_DrivingSpeed2.RemoveAt(i2);
my_peds_DrivingStyle2.RemoveAt(i2);
my_peds_CombatEngaugeRange2.RemoveAt(i2);
my_peds_Combat_Ability2.RemoveAt(i2);
my_peds_CanLeaveGuardRange2.RemoveAt(i2);
my_peds_GuardRange2.RemoveAt(i2);
my_peds_VecFallowDist2.RemoveAt(i2);
my_peds_seeingRange2.RemoveAt(i2);
my_peds_hearingRange2.RemoveAt(i2);
my_peds_senario2.RemoveAt(i2);
my_peds_can_exit_vehicle2.RemoveAt(i2);

}
}

// In set 3, a scale of 0.0 hides the blip without deleting it. The same blip can therefore be
// shown again at 0.7 on a later call when a living ped enters combat.
for (int i3 = 0; i3 < my_peds3.Count; i3++)
{
if (my_peds3[i3].IsInCombat == false & my_peds3[i3].CurrentBlip.Color == BlipColor.Red)
{
my_peds3[i3].CurrentBlip.Scale = 0.0f;
}
else
{
my_peds3[i3].CurrentBlip.Scale = 0.7f;
}
if (my_peds3[i3].IsDead == true)
{
my_peds3[i3].RelationshipGroup = 0;
my_peds3[i3].MarkAsNoLongerNeeded();
my_peds3[i3].CurrentBlip.Scale = 0.0f;
my_peds3.RemoveAt(i3);
my_peds_group_numb3.RemoveAt(i3);
my_peds_modle3.RemoveAt(i3);
my_peds_group_3.RemoveAt(i3);
my_peds_task3.RemoveAt(i3);
my_peds_seatpos3.RemoveAt(i3);
my_peds_variation3.RemoveAt(i3);
my_peds_Accuracy3.RemoveAt(i3);
my_peds_Health3.RemoveAt(i3);
my_peds_Armour3.RemoveAt(i3);
my_peds_Invincible3.RemoveAt(i3);
my_peds_DrivingSpeed3.RemoveAt(i3);
my_peds_DrivingStyle3.RemoveAt(i3);
my_peds_CombatEngaugeRange3.RemoveAt(i3);
my_peds_Combat_Ability3.RemoveAt(i3);
my_peds_CanLeaveGuardRange3.RemoveAt(i3);
my_peds_GuardRange3.RemoveAt(i3);
my_peds_VecFallowDist3.RemoveAt(i3);
my_peds_seeingRange3.RemoveAt(i3);
my_peds_hearingRange3.RemoveAt(i3);
my_peds_senario3.RemoveAt(i3);
my_peds_can_exit_vehicle3.RemoveAt(i3);

}
}

// For set 4, my_peds4.Count is read again before every iteration, so a removal lowers the bound at
// once and the index never runs past the end. An empty set skips the loop body entirely.
for (int i4 = 0; i4 < my_peds4.Count; i4++)
{
if (my_peds4[i4].IsInCombat == false & my_peds4[i4].CurrentBlip.Color == BlipColor.Red)
{
my_peds4[i4].CurrentBlip.Scale = 0.0f;
}
else
{
my_peds4[i4].CurrentBlip.Scale = 0.7f;
}
if (my_peds4[i4].IsDead == true)
{
my_peds4[i4].RelationshipGroup = 0;
my_peds4[i4].MarkAsNoLongerNeeded();
my_peds4[i4].CurrentBlip.Scale = 0.0f;
my_peds4.RemoveAt(i4);
my_peds_group_numb4.RemoveAt(i4);
my_peds_modle4.RemoveAt(i4);
my_peds_group_4.RemoveAt(i4);
my_peds_task4.RemoveAt(i4);
my_peds_seatpos4.RemoveAt(i4);
my_peds_variation4.RemoveAt(i4);
my_peds_Accuracy4.RemoveAt(i4);
my_peds_Health4.RemoveAt(i4);
my_peds_Armour4.RemoveAt(i4);
my_peds_Invincible4.RemoveAt(i4);
my_peds_DrivingSpeed4.RemoveAt(i4);
my_peds_DrivingStyle4.RemoveAt(i4);
my_peds_CombatEngaugeRange4.RemoveAt(i4);
my_peds_Combat_Ability4.RemoveAt(i4);
my_peds_CanLeaveGuardRange4.RemoveAt(i4);
my_peds_GuardRange4.RemoveAt(i4);
my_peds_VecFallowDist4.RemoveAt(i4);
my_peds_seeingRange4.RemoveAt(i4);
my_peds_hearingRange4.RemoveAt(i4);
my_peds_senario4.RemoveAt(i4);
my_peds_can_exit_vehicle4.RemoveAt(i4);

}
}

// Set 5 is independent of the other sets; nothing in this loop reads another set's lists. The sets
// could run in any order and give the same result.
for (int i5 = 0; i5 < my_peds5.Count; i5++)
{
if (my_peds5[i5].IsInCombat == false & my_peds5[i5].CurrentBlip.Color == BlipColor.Red)
{
my_peds5[i5].CurrentBlip.Scale = 0.0f;
}
else
{
my_peds5[i5].CurrentBlip.Scale = 0.7f;
}
if (my_peds5[i5].IsDead == true)
{
my_peds5[i5].RelationshipGroup = 0;
my_peds5[i5].MarkAsNoLongerNeeded();
my_peds5[i5].CurrentBlip.Scale = 0.0f;
my_peds5.RemoveAt(i5);
my_peds_group_numb5.RemoveAt(i5);
my_peds_modle5.RemoveAt(i5);
my_peds_group_5.RemoveAt(i5);
my_peds_task5.RemoveAt(i5);
my_peds_seatpos5.RemoveAt(i5);
my_peds_variation5.RemoveAt(i5);
my_peds_Accuracy5.RemoveAt(i5);
my_peds_Health5.RemoveAt(i5);
my_peds_Armour5.RemoveAt(i5);
my_peds_Invincible5.RemoveAt(i5);
my_peds_DrivingSpeed5.RemoveAt(i5);
my_peds_DrivingStyle5.RemoveAt(i5);
my_peds_CombatEngaugeRange5.RemoveAt(i5);
my_peds_Combat_Ability5.RemoveAt(i5);
my_peds_CanLeaveGuardRange5.RemoveAt(i5);
my_peds_GuardRange5.RemoveAt(i5);
my_peds_VecFallowDist5.RemoveAt(i5);
my_peds_seeingRange5.RemoveAt(i5);
my_peds_hearingRange5.RemoveAt(i5);
my_peds_senario5.RemoveAt(i5);
my_peds_can_exit_vehicle5.RemoveAt(i5);

}
}

// Set 6: only a red blip can be hidden by the out-of-combat rule. A living ped whose blip has been
// recoloured elsewhere stays at 0.7 here.
for (int i6 = 0; i6 < my_peds6.Count; i6++)
{
if (my_peds6[i6].IsInCombat == false & my_peds6[i6].CurrentBlip.Color == BlipColor.Red)
{
my_peds6[i6].CurrentBlip.Scale = 0.0f;
}
else
{
my_peds6[i6].CurrentBlip.Scale = 0.7f;
}
if (my_peds6[i6].IsDead == true)
{
my_peds6[i6].RelationshipGroup = 0;
my_peds6[i6].MarkAsNoLongerNeeded();
my_peds6[i6].CurrentBlip.Scale = 0.0f;
my_peds6.RemoveAt(i6);
my_peds_group_numb6.RemoveAt(i6);
my_peds_modle6.RemoveAt(i6);
my_peds_group_6.RemoveAt(i6);
my_peds_task6.RemoveAt(i6);
my_peds_seatpos6.RemoveAt(i6);
my_peds_variation6.RemoveAt(i6);
my_peds_Accuracy6.RemoveAt(i6);
my_peds_Health6.RemoveAt(i6);
my_peds_Armour6.RemoveAt(i6);
my_peds_Invincible6.RemoveAt(i6);
my_peds_DrivingSpeed6.RemoveAt(i6);
my_peds_DrivingStyle6.RemoveAt(i6);
my_peds_CombatEngaugeRange6.RemoveAt(i6);
my_peds_Combat_Ability6.RemoveAt(i6);
my_peds_CanLeaveGuardRange6.RemoveAt(i6);
my_peds_GuardRange6.RemoveAt(i6);
my_peds_VecFallowDist6.RemoveAt(i6);
my_peds_seeingRange6.RemoveAt(i6);
my_peds_hearingRange6.RemoveAt(i6);
my_peds_senario6.RemoveAt(i6);
my_peds_can_exit_vehicle6.RemoveAt(i6);

}
}

// In set 7, every list name carries the suffix 7. Removing from a list with another suffix would
// shift that set's data out of line with its own ped list.
for (int i7 = 0; i7 < my_peds7.Count; i7++)
{
if (my_peds7[i7].IsInCombat == false & my_peds7[i7].CurrentBlip.Color == BlipColor.Red)
{
my_peds7[i7].CurrentBlip.Scale = 0.0f;
}
else
{
my_peds7[i7].CurrentBlip.Scale = 0.7f;
}
if (my_peds7[i7].IsDead == true)
{
my_peds7[i7].RelationshipGroup = 0;
my_peds7[i7].MarkAsNoLongerNeeded();
my_peds7[i7].CurrentBlip.Scale = 0.0f;
my_peds7.RemoveAt(i7);
my_peds_group_numb7.RemoveAt(i7);
my_peds_modle7.RemoveAt(i7);
my_peds_group_7.RemoveAt(i7);
my_peds_task7.RemoveAt(i7);
my_peds_seatpos7.RemoveAt(i7);
my_peds_variation7.RemoveAt(i7);
my_peds_Accuracy7.RemoveAt(i7);
my_peds_Health7.RemoveAt(i7);
my_peds_Armour7.RemoveAt(i7);
my_peds_Invincible7.RemoveAt(i7);
my_peds_DrivingSpeed7.RemoveAt(i7);
my_peds_DrivingStyle7.RemoveAt(i7);
my_peds_CombatEngaugeRange7.RemoveAt(i7);
my_peds_Combat_Ability7.RemoveAt(i7);
my_peds_CanLeaveGuardRange7.RemoveAt(i7);
my_peds_GuardRange7.RemoveAt(i7);
my_peds_VecFallowDist7.RemoveAt(i7);
my_peds_seeingRange7.RemoveAt(i7);
my_peds_hearingRange7.RemoveAt(i7);
my_peds_senario7.RemoveAt(i7);
my_peds_can_exit_vehicle7.RemoveAt(i7);

}
}

// Set 8: when several peds in this set are dead in the same call, each one passes through the same
// release and removal steps as the loop reaches its index.
for (int i8 = 0; i8 < my_peds8.Count; i8++)
{
if (my_peds8[i8].IsInCombat == false & my_peds8[i8].CurrentBlip.Color == BlipColor.Red)
{
my_peds8[i8].CurrentBlip.Scale = 0.0f;
}
else
{
my_peds8[i8].CurrentBlip.Scale = 0.7f;
}
if (my_peds8[i8].IsDead == true)
{
my_peds8[i8].RelationshipGroup = 0;
my_peds8[i8].MarkAsNoLongerNeeded();
my_peds8[i8].CurrentBlip.Scale = 0.0f;
my_peds8.RemoveAt(i8);
my_peds_group_numb8.RemoveAt(i8);
my_peds_modle8.RemoveAt(i8);
my_peds_group_8.RemoveAt(i8);
my_peds_task8.RemoveAt(i8);
my_peds_seatpos8.RemoveAt(i8);
my_peds_variation8.RemoveAt(i8);
my_peds_Accuracy8.RemoveAt(i8);
my_peds_Health8.RemoveAt(i8);
my_peds_Armour8.RemoveAt(i8);
my_peds_Invincible8.RemoveAt(i8);
my_peds_DrivingSpeed8.RemoveAt(i8);
my_peds_DrivingStyle8.RemoveAt(i8);
my_peds_CombatEngaugeRange8.RemoveAt(i8);
my_peds_Combat_Ability8.RemoveAt(i8);
my_peds_CanLeaveGuardRange8.RemoveAt(i8);
my_peds_GuardRange8.RemoveAt(i8);
my_peds_VecFallowDist8.RemoveAt(i8);
my_peds_seeingRange8.RemoveAt(i8);
my_peds_hearingRange8.RemoveAt(i8);
my_peds_senario8.RemoveAt(i8);
my_peds_can_exit_vehicle8.RemoveAt(i8);

}
}

// Set 9 uses the same twenty-one parallel lists as the others. A field added to one set's ped
// records needs a matching RemoveAt call here as well.
for (int i9 = 0; i9 < my_peds9.Count; i9++)
{
if (my_peds9[i9].IsInCombat == false & my_peds9[i9].CurrentBlip.Color == BlipColor.Red)
{
my_peds9[i9].CurrentBlip.Scale = 0.0f;
}
else
{
my_peds9[i9].CurrentBlip.Scale = 0.7f;
}
if (my_peds9[i9].IsDead == true)
{
my_peds9[i9].RelationshipGroup = 0;
my_peds9[i9].MarkAsNoLongerNeeded();
my_peds9[i9].CurrentBlip.Scale = 0.0f;
my_peds9.RemoveAt(i9);
my_peds_group_numb9.RemoveAt(i9);
my_peds_modle9.RemoveAt(i9);
my_peds_group_9.RemoveAt(i9);
my_peds_task9.RemoveAt(i9);
my_peds_seatpos9.RemoveAt(i9);
my_peds_variation9.RemoveAt(i9);
my_peds_Accuracy9.RemoveAt(i9);
my_peds_Health9.RemoveAt(i9);
my_peds_Armour9.RemoveAt(i9);
my_peds_Invincible9.RemoveAt(i9);
my_peds_DrivingSpeed9.RemoveAt(i9);
my_peds_DrivingStyle9.RemoveAt(i9);
my_peds_CombatEngaugeRange9.RemoveAt(i9);
my_peds_Combat_Ability9.RemoveAt(i9);
my_peds_CanLeaveGuardRange9.RemoveAt(i9);
my_peds_GuardRange9.RemoveAt(i9);
my_peds_VecFallowDist9.RemoveAt(i9);
my_peds_seeingRange9.RemoveAt(i9);
my_peds_hearingRange9.RemoveAt(i9);
my_peds_senario9.RemoveAt(i9);
my_peds_can_exit_vehicle9.RemoveAt(i9);

}
}

// Set 10 removes its lists in the same order as set 0 rather than the order used by sets 1 to 9.
// Only the set of lists matters, not their order.
for (int i10 = 0; i10 < my_peds10.Count; i10++)
{
if (my_peds10[i10].IsInCombat == false & my_peds10[i10].CurrentBlip.Color == BlipColor.Red)
{
my_peds10[i10].CurrentBlip.Scale = 0.0f;
}
else
{
my_peds10[i10].CurrentBlip.Scale = 0.7f;
}
if (my_peds10[i10].IsDead == true)
{
my_peds10[i10].RelationshipGroup = 0;
my_peds10[i10].MarkAsNoLongerNeeded();
my_peds10[i10].CurrentBlip.Scale = 0.0f;
my_peds10.RemoveAt(i10);
my_peds_modle10.RemoveAt(i10);
my_peds_Accuracy10.RemoveAt(i10);
my_peds_Health10.RemoveAt(i10);
my_peds_Armour10.RemoveAt(i10);
my_peds_Invincible10.RemoveAt(i10);
my_peds_DrivingSpeed10.RemoveAt(i10);
my_peds_DrivingStyle10.RemoveAt(i10);
my_peds_CombatEngaugeRange10.RemoveAt(i10);
my_peds_Combat_Ability10.RemoveAt(i10);
my_peds_CanLeaveGuardRange10.RemoveAt(i10);
my_peds_GuardRange10.RemoveAt(i10);
my_peds_VecFallowDist10.RemoveAt(i10);
my_peds_seeingRange10.RemoveAt(i10);
my_peds_hearingRange10.RemoveAt(i10);
my_peds_group_numb10.RemoveAt(i10);
my_peds_group_10.RemoveAt(i10);
my_peds_seatpos10.RemoveAt(i10);
my_peds_variation10.RemoveAt(i10);
my_peds_task10.RemoveAt(i10);
my_peds_senario10.RemoveAt(i10);
my_peds_can_exit_vehicle10.RemoveAt(i10);

}
}

// Set 11: the blip is set again on every call, so the scale always reflects the ped's combat state
// at the time of the most recent pass.
for (int i11 = 0; i11 < my_peds11.Count; i11++)
{
if (my_peds11[i11].IsInCombat == false & my_peds11[i11].CurrentBlip.Color == BlipColor.Red)
{
my_peds11[i11].CurrentBlip.Scale = 0.0f;
}
else
{
my_peds11[i11].CurrentBlip.Scale = 0.7f;
}
if (my_peds11[i11].IsDead == true)
{
my_peds11[i11].RelationshipGroup = 0;
my_peds11[i11].MarkAsNoLongerNeeded();
my_peds11[i11].CurrentBlip.Scale = 0.0f;
my_peds11.RemoveAt(i11);
my_peds_group_numb11.RemoveAt(i11);
my_peds_modle11.RemoveAt(i11);
my_peds_group_11.RemoveAt(i11);
my_peds_task11.RemoveAt(i11);
my_peds_seatpos11.RemoveAt(i11);
my_peds_variation11.RemoveAt(i11);
my_peds_Accuracy11.RemoveAt(i11);
my_peds_Health11.RemoveAt(i11);
my_peds_Armour11.RemoveAt(i11);
my_peds_Invincible11.RemoveAt(i11);
my_peds_DrivingSpeed11.RemoveAt(i11);
my_peds_DrivingStyle11.RemoveAt(i11);
my_peds_CombatEngaugeRange11.RemoveAt(i11);
my_peds_Combat_Ability11.RemoveAt(i11);
my_peds_CanLeaveGuardRange11.RemoveAt(i11);
my_peds_GuardRange11.RemoveAt(i11);
my_peds_VecFallowDist11.RemoveAt(i11);
my_peds_seeingRange11.RemoveAt(i11);
my_peds_hearingRange11.RemoveAt(i11);
my_peds_senario11.RemoveAt(i11);
my_peds_can_exit_vehicle11.RemoveAt(i11);

}
}

// In set 12, a dead ped is released before it is removed from the list. The calls on
// my_peds12[i12] must come before RemoveAt, because afterwards that index holds a different ped or
// is out of range.
for (int i12 = 0; i12 < my_peds12.Count; i12++)
{
if (my_peds12[i12].IsInCombat == false & my_peds12[i12].CurrentBlip.Color == BlipColor.Red)
{
my_peds12[i12].CurrentBlip.Scale = 0.0f;
}
else
{
my_peds12[i12].CurrentBlip.Scale = 0.7f;
}
if (my_peds12[i12].IsDead == true)
{
my_peds12[i12].RelationshipGroup = 0;
my_peds12[i12].MarkAsNoLongerNeeded();
my_peds12[i12].CurrentBlip.Scale = 0.0f;
my_peds12.RemoveAt(i12);
my_peds_group_numb12.RemoveAt(i12);
my_peds_modle12.RemoveAt(i12);
my_peds_group_12.RemoveAt(i12);
my_peds_task12.RemoveAt(i12);
my_peds_seatpos12.RemoveAt(i12);
my_peds_variation12.RemoveAt(i12);
my_peds_Accuracy12.RemoveAt(i12);
my_peds_Health12.RemoveAt(i12);
my_peds_Armour12.RemoveAt(i12);
my_peds_Invincible12.RemoveAt(i12);
my_peds_DrivingSpeed12.RemoveAt(i12);
my_peds_DrivingStyle12.RemoveAt(i12);
my_peds_CombatEngaugeRange12.RemoveAt(i12);
my_peds_Combat_Ability12.RemoveAt(i12);
my_peds_CanLeaveGuardRange12.RemoveAt(i12);
my_peds_GuardRange12.RemoveAt(i12);
my_peds_VecFallowDist12.RemoveAt(i12);
my_peds_seeingRange12.RemoveAt(i12);
my_peds_hearingRange12.RemoveAt(i12);
my_peds_senario12.RemoveAt(i12);
my_peds_can_exit_vehicle12.RemoveAt(i12);

}
}

// Set 13 writes only the blip scale and does not change colour or position.
for (int i13 = 0; i13 < my_peds13.Count; i13++)
{
if (my_peds13[i13].IsInCombat == false & my_peds13[i13].CurrentBlip.Color == BlipColor.Red)
{
my_peds13[i13].CurrentBlip.Scale = 0.0f;
}
else
{
my_peds13[i13].CurrentBlip.Scale = 0.7f;
}
if (my_peds13[i13].IsDead == true)
{
my_peds13[i13].RelationshipGroup = 0;
my_peds13[i13].MarkAsNoLongerNeeded();
my_peds13[i13].CurrentBlip.Scale = 0.0f;
my_peds13.RemoveAt(i13);
my_peds_group_numb13.RemoveAt(i13);
my_peds_modle13.RemoveAt(i13);
my_peds_group_13.RemoveAt(i13);
my_peds_task13.RemoveAt(i13);
my_peds_seatpos13.RemoveAt(i13);
my_peds_variation13.RemoveAt(i13);
my_peds_Accuracy13.RemoveAt(i13);
my_peds_Health13.RemoveAt(i13);
my_peds_Armour13.RemoveAt(i13);
my_peds_Invincible13.RemoveAt(i13);
my_peds_DrivingSpeed13.RemoveAt(i13);
my_peds_DrivingStyle13.RemoveAt(i13);
my_peds_CombatEngaugeRange13.RemoveAt(i13);
my_peds_Combat_Ability13.RemoveAt(i13);
my_peds_CanLeaveGuardRange13.RemoveAt(i13);
my_peds_GuardRange13.RemoveAt(i13);
my_peds_VecFallowDist13.RemoveAt(i13);
my_peds_seeingRange13.RemoveAt(i13);
my_peds_hearingRange13.RemoveAt(i13);
my_peds_senario13.RemoveAt(i13);
my_peds_can_exit_vehicle13.RemoveAt(i13);

}
}

// Set 14: the dead branch sets the scale to 0.0 even when the rule above has just chosen 0.7. For
// example, a dead ped in combat with a red blip ends this pass hidden.
for (int i14 = 0; i14 < my_peds14.Count; i14++)
{
if (my_peds14[i14].IsInCombat == false & my_peds14[i14].CurrentBlip.Color == BlipColor.Red)
{
my_peds14[i14].CurrentBlip.Scale = 0.0f;
}
else
{
my_peds14[i14].CurrentBlip.Scale = 0.7f;
}
if (my_peds14[i14].IsDead == true)
{
my_peds14[i14].RelationshipGroup = 0;
my_peds14[i14].MarkAsNoLongerNeeded();
my_peds14[i14].CurrentBlip.Scale = 0.0f;
my_peds14.RemoveAt(i14);
my_peds_group_numb14.RemoveAt(i14);
my_peds_modle14.RemoveAt(i14);
my_peds_group_14.RemoveAt(i14);
my_peds_task14.RemoveAt(i14);
my_peds_seatpos14.RemoveAt(i14);
my_peds_variation14.RemoveAt(i14);
my_peds_Accuracy14.RemoveAt(i14);
my_peds_Health14.RemoveAt(i14);
my_peds_Armour14.RemoveAt(i14);
my_peds_Invincible14.RemoveAt(i14);
my_peds_DrivingSpeed14.RemoveAt(i14);
my_peds_DrivingStyle14.RemoveAt(i14);
my_peds_CombatEngaugeRange14.RemoveAt(i14);
my_peds_Combat_Ability14.RemoveAt(i14);
my_peds_CanLeaveGuardRange14.RemoveAt(i14);
my_peds_GuardRange14.RemoveAt(i14);
my_peds_VecFallowDist14.RemoveAt(i14);
my_peds_seeingRange14.RemoveAt(i14);
my_peds_hearingRange14.RemoveAt(i14);
my_peds_senario14.RemoveAt(i14);
my_peds_can_exit_vehicle14.RemoveAt(i14);

}
}

// Set 15 has the same per-ped layout. The ped list is the one that drives the loop; the parallel
// lists are only touched when a ped is removed.
for (int i15 = 0; i15 < my_peds15.Count; i15++)
{
if (my_peds15[i15].IsInCombat == false & my_peds15[i15].CurrentBlip.Color == BlipColor.Red)
{
my_peds15[i15].CurrentBlip.Scale = 0.0f;
}
else
{
my_peds15[i15].CurrentBlip.Scale = 0.7f;
}
if (my_peds15[i15].IsDead == true)
{
my_peds15[i15].RelationshipGroup = 0;
my_peds15[i15].MarkAsNoLongerNeeded();
my_peds15[i15].CurrentBlip.Scale = 0.0f;
my_peds15.RemoveAt(i15);
my_peds_group_numb15.RemoveAt(i15);
my_peds_modle15.RemoveAt(i15);
my_peds_group_15.RemoveAt(i15);
my_peds_task15.RemoveAt(i15);
my_peds_seatpos15.RemoveAt(i15);
my_peds_variation15.RemoveAt(i15);
my_peds_Accuracy15.RemoveAt(i15);
my_peds_Health15.RemoveAt(i15);
my_peds_Armour15.RemoveAt(i15);
my_peds_Invincible15.RemoveAt(i15);
my_peds_DrivingSpeed15.RemoveAt(i15);
my_peds_DrivingStyle15.RemoveAt(i15);
my_peds_CombatEngaugeRange15.RemoveAt(i15);
my_peds_Combat_Ability15.RemoveAt(i15);
my_peds_CanLeaveGuardRange15.RemoveAt(i15);
my_peds_GuardRange15.RemoveAt(i15);
my_peds_VecFallowDist15.RemoveAt(i15);
my_peds_seeingRange15.RemoveAt(i15);
my_peds_hearingRange15.RemoveAt(i15);
my_peds_senario15.RemoveAt(i15);
my_peds_can_exit_vehicle15.RemoveAt(i15);

}
}

// Set 16: RelationshipGroup is an integer property here and is assigned directly, before
// MarkAsNoLongerNeeded is called.
for (int i16 = 0; i16 < my_peds16.Count; i16++)
{
if (my_peds16[i16].IsInCombat == false & my_peds16[i16].CurrentBlip.Color == BlipColor.Red)
{
my_peds16[i16].CurrentBlip.Scale = 0.0f;
}
else
{
my_peds16[i16].CurrentBlip.Scale = 0.7f;
}
if (my_peds16[i16].IsDead == true)
{
my_peds16[i16].RelationshipGroup = 0;
my_peds16[i16].MarkAsNoLongerNeeded();
my_peds16[i16].CurrentBlip.Scale = 0.0f;
my_peds16.RemoveAt(i16);
my_peds_group_numb16.RemoveAt(i16);
my_peds_modle16.RemoveAt(i16);
my_peds_group_16.RemoveAt(i16);
my_peds_task16.RemoveAt(i16);
my_peds_seatpos16.RemoveAt(i16);
my_peds_variation16.RemoveAt(i16);
my_peds_Accuracy16.RemoveAt(i16);
my_peds_Health16.RemoveAt(i16);
my_peds_Armour16.RemoveAt(i16);
my_peds_Invincible16.RemoveAt(i16);
my_peds_DrivingSpeed16.RemoveAt(i16);
my_peds_DrivingStyle16.RemoveAt(i16);
my_peds_CombatEngaugeRange16.RemoveAt(i16);
my_peds_Combat_Ability16.RemoveAt(i16);
my_peds_CanLeaveGuardRange16.RemoveAt(i16);
my_peds_GuardRange16.RemoveAt(i16);
my_peds_VecFallowDist16.RemoveAt(i16);
my_peds_seeingRange16.RemoveAt(i16);
my_peds_hearingRange16.RemoveAt(i16);
my_peds_senario16.RemoveAt(i16);
my_peds_can_exit_vehicle16.RemoveAt(i16);

}
}

// Set 17: the check relies on IsDead alone. A living ped out of combat stays in every list with
// its blip hidden, so it is checked again on each call.
for (int i17 = 0; i17 < my_peds17.Count; i17++)
{
if (my_peds17[i17].IsInCombat == false & my_peds17[i17].CurrentBlip.Color == BlipColor.Red)
{
my_peds17[i17].CurrentBlip.Scale = 0.0f;
}
else
{
my_peds17[i17].CurrentBlip.Scale = 0.7f;
}
if (my_peds17[i17].IsDead == true)
{
my_peds17[i17].RelationshipGroup = 0;
my_peds17[i17].MarkAsNoLongerNeeded();
my_peds17[i17].CurrentBlip.Scale = 0.0f;
my_peds17.RemoveAt(i17);
my_peds_group_numb17.RemoveAt(i17);
my_peds_modle17.RemoveAt(i17);
my_peds_group_17.RemoveAt(i17);
my_peds_task17.RemoveAt(i17);
my_peds_seatpos17.RemoveAt(i17);
my_peds_variation17.RemoveAt(i17);
my_peds_Accuracy17.RemoveAt(i17);
my_peds_Health17.RemoveAt(i17);
my_peds_Armour17.RemoveAt(i17);
my_peds_Invincible17.RemoveAt(i17);
my_peds_DrivingSpeed17.RemoveAt(i17);
my_peds_DrivingStyle17.RemoveAt(i17);
my_peds_CombatEngaugeRange17.RemoveAt(i17);
my_peds_Combat_Ability17.RemoveAt(i17);
my_peds_CanLeaveGuardRange17.RemoveAt(i17);
my_peds_GuardRange17.RemoveAt(i17);
my_peds_VecFallowDist17.RemoveAt(i17);
my_peds_seeingRange17.RemoveAt(i17);
my_peds_hearingRange17.RemoveAt(i17);
my_peds_senario17.RemoveAt(i17);
my_peds_can_exit_vehicle17.RemoveAt(i17);

}
}

// Set 18: each removal reduces my_peds18.Count and every parallel list's count by one, keeping all
// twenty-two lists of the set the same length.
for (int i18 = 0; i18 < my_peds18.Count; i18++)
{
if (my_peds18[i18].IsInCombat == false & my_peds18[i18].CurrentBlip.Color == BlipColor.Red)
{
my_peds18[i18].CurrentBlip.Scale = 0.0f;
}
else
{
my_peds18[i18].CurrentBlip.Scale = 0.7f;
}
if (my_peds18[i18].IsDead == true)
{
my_peds18[i18].RelationshipGroup = 0;
my_peds18[i18].MarkAsNoLongerNeeded();
my_peds18[i18].CurrentBlip.Scale = 0.0f;
my_peds18.RemoveAt(i18);
my_peds_group_numb18.RemoveAt(i18);
my_peds_modle18.RemoveAt(i18);
my_peds_group_18.RemoveAt(i18);
my_peds_task18.RemoveAt(i18);
my_peds_seatpos18.RemoveAt(i18);
my_peds_variation18.RemoveAt(i18);
my_peds_Accuracy18.RemoveAt(i18);
my_peds_Health18.RemoveAt(i18);
my_peds_Armour18.RemoveAt(i18);
my_peds_Invincible18.RemoveAt(i18);
my_peds_DrivingSpeed18.RemoveAt(i18);
my_peds_DrivingStyle18.RemoveAt(i18);
my_peds_CombatEngaugeRange18.RemoveAt(i18);
my_peds_Combat_Ability18.RemoveAt(i18);
my_peds_CanLeaveGuardRange18.RemoveAt(i18);
my_peds_GuardRange18.RemoveAt(i18);
my_peds_VecFallowDist18.RemoveAt(i18);
my_peds_seeingRange18.RemoveAt(i18);
my_peds_hearingRange18.RemoveAt(i18);
my_peds_senario18.RemoveAt(i18);
my_peds_can_exit_vehicle18.RemoveAt(i18);

}
}

// Set 19 is the last set in the pass. Once it finishes, every set has had its blips updated and
// its dead peds removed for this call.
for (int i19 = 0; i19 < my_peds19.Count; i19++)
{
if (my_peds19[i19].IsInCombat == false & my_peds19[i19].CurrentBlip.Color == BlipColor.Red)
{
my_peds19[i19].CurrentBlip.Scale = 0.0f;
}
else
{
my_peds19[i19].CurrentBlip.Scale = 0.7f;
}
// The final dead-ped handling uses the same release, hide and twenty-one-list removal sequence as
// every earlier set.
if (my_peds19[i19].IsDead == true)
{
my_peds19[i19].RelationshipGroup = 0;
my_peds19[i19].MarkAsNoLongerNeeded();
my_peds19[i19].CurrentBlip.Scale = 0.0f;
my_peds19.RemoveAt(i19);
my_peds_group_numb19.RemoveAt(i19);
my_peds_modle19.RemoveAt(i19);
my_peds_group_19.RemoveAt(i19);
my_peds_task19.RemoveAt(i19);
my_peds_seatpos19.RemoveAt(i19);
my_peds_variation19.RemoveAt(i19);
my_peds_Accuracy19.RemoveAt(i19);
my_peds_Health19.RemoveAt(i19);
my_peds_Armour19.RemoveAt(i19);
my_peds_Invincible19.RemoveAt(i19);
my_peds_DrivingSpeed19.RemoveAt(i19);
my_peds_DrivingStyle19.RemoveAt(i19);
my_peds_CombatEngaugeRange19.RemoveAt(i19);
my_peds_Combat_Ability19.RemoveAt(i19);
my_peds_CanLeaveGuardRange19.RemoveAt(i19);
my_peds_GuardRange19.RemoveAt(i19);
my_peds_VecFallowDist19.RemoveAt(i19);
my_peds_seeingRange19.RemoveAt(i19);
my_peds_hearingRange19.RemoveAt(i19);
my_peds_senario19.RemoveAt(i19);
my_peds_can_exit_vehicle19.RemoveAt(i19);

}
}

}
}
