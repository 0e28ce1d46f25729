/*
 * Assigns one of a numbered set of AI behaviours to a mission ped, then applies its health,
 * armour, driving speed and perception ranges. The single method switches on a task number and,
 * for most vehicle tasks, on a seat index. It issues game native calls and the script library's
 * task helpers against the ped and against the vehicle nearest to it within 100 units. Waypoint
 * tasks read coordinates from the mission's waypoint settings file into the shared missionPropData
 * field and build native task sequences through pointers, which is why the method is unsafe. No
 * task is issued unless modActivated is set, but the closing stat block runs on every call.
 */
using System.IO;
using GTA;
using GTA.Native;

public partial class buildamission : Script
{
	/// <summary>
	/// tsk selects the behaviour and seatPos the vehicle seat for the entry-based tasks.
	/// waypointnumb picks a waypoint entry for tasks 14 to 19 and is passed on for task 20.
	/// vfallowdist, senario, guardRange, CombatAbility, can_leave_guarded_position and
	/// CombatEngaugeRange feed only the cases that use them. Health, Armour, seeingRange and
	/// hearingRange are read only in the closing block. Several branches call Script.Wait, so one
	/// call can span more than one game frame.
	/// </summary>
	private unsafe void
	tasks
	(
		int tsk,
		Ped tempped,
		int waypointnumb,
		int vfallowdist,
		bool stay_in_vehicle,
		string senario,
		float seeingRange,
		int seatPos,
		float hearingRange,
		int Health,
		float guardRange,
		float DrivingSpeed,
		float CombatEngaugeRange,
		float CombatAbility,
		bool can_leave_guarded_position,
		int Armour
	)
	{
		// When the flag is off no task is assigned at all, but control still reaches the stat
		// block below, so the ped still gets its health, armour, speed and ranges.
		if (modActivated)
		{
			// A task number outside 0 to 23 matches no case and has the same effect as the flag
			// being off: only the closing stat block runs.
			switch (tsk)
			{
			// seatPos goes straight to a raw native hash here, with no range check of its own, so
			// any integer reaches the call.
			case 0:
				Function.Call((Hash)855042750384164668, tempped, seatPos);
				break;
			
			// guardRange, CombatAbility and can_leave_guarded_position are forwarded, in that
			// order, as the guard native's three trailing arguments.
			case 1:
				Function.Call(Hash.TASK_GUARD_CURRENT_POSITION, tempped, guardRange, CombatAbility, can_leave_guarded_position);
				break;
			
			// The wander centre is the ped's position at call time, copied as a Vector3 value,
			// with guardRange as the radius.
			case 2:
				tempped.Task.WanderAround(tempped.Position, guardRange);
				break;
			
			// Flees from the player's ped; the same FleeFrom call also ends every seat branch of
			// task 4.
			case 3:
				tempped.Task.FleeFrom(Game.Player.Character);
				break;
			
			case 4://combat / flee
				// This runs before the seat switch, so it is issued even when seatPos matches none
				// of -1 to 6. The vehicle is looked up again on every later call, each time as the
				// nearest one within 100 units of the ped's current position.
				Function.Call((Hash)8492641107122760976, World.GetClosestVehicle(tempped.Position, 100f), false);
				switch (seatPos)
				{
				// Seat -1 is the driver seat in the game's numbering, and only this branch tunes
				// driving: ability and aggressiveness 10, and the ped's speed from DrivingSpeed.
				// The TASK_ENTER_VEHICLE arguments after the seat (2f, 1, 0) are identical in
				// every branch of this task.
				case -1:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, -1, 2f, 1, 0);
					// Yields one frame, so the enter task is handed to the game before the
					// attribute and flee calls that follow.
					Script.Wait(0);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped, 46, true);
					Function.Call(Hash.SET_DRIVER_ABILITY, tempped, 10f);
					Function.Call(Hash.SET_DRIVER_AGGRESSIVENESS, tempped, 10f);
					
					tempped.DrivingSpeed = DrivingSpeed;
					
					// Only the driver branch sets attribute 3 from stay_in_vehicle; the passenger
					// branches of this task leave it as it was.
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,stay_in_vehicle);
					Function.Call((Hash)9652448456064476287, tempped,Game.Player.Character);
					tempped.Task.FleeFrom(Game.Player.Character);
					break;
				
				// Seats 0 to 6 share one body with only the seat number changed: enter, wait a
				// frame, set attribute 46, make the raw hash call with the player, then flee. For
				// example, seatPos 3 asks the ped to enter seat 3 of the nearest vehicle, then
				// flee from the player.
				case 0:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 0, 2f, 1, 0);
					Script.Wait(0);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped, 46, true);
					Function.Call((Hash)9652448456064476287, tempped,Game.Player.Character);
					tempped.Task.FleeFrom(Game.Player.Character);
					break;
				
				case 1:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 1, 2f, 1, 0);
					Script.Wait(0);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped, 46, true);
					Function.Call((Hash)9652448456064476287, tempped,Game.Player.Character);
					tempped.Task.FleeFrom(Game.Player.Character);
					break;
				
				case 2:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 2, 2f, 1, 0);
					Script.Wait(0);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped, 46, true);
					Function.Call((Hash)9652448456064476287, tempped,Game.Player.Character);
					tempped.Task.FleeFrom(Game.Player.Character);
					break;
				
				case 3:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 3, 2f, 1, 0);
					Script.Wait(0);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped, 46, true);
					Function.Call((Hash)9652448456064476287, tempped,Game.Player.Character);
					tempped.Task.FleeFrom(Game.Player.Character);
					break;
				
				case 4:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 4, 2f, 1, 0);
					Script.Wait(0);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped, 46, true);
					Function.Call((Hash)9652448456064476287, tempped,Game.Player.Character);
					tempped.Task.FleeFrom(Game.Player.Character);
					break;
				
				case 5:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 5, 2f, 1, 0);
					Script.Wait(0);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped, 46, true);
					Function.Call((Hash)9652448456064476287, tempped,Game.Player.Character);
					tempped.Task.FleeFrom(Game.Player.Character);
					break;
				
				case 6:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 6, 2f, 1, 0);
					Script.Wait(0);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped, 46, true);
					Function.Call((Hash)9652448456064476287, tempped,Game.Player.Character);
					tempped.Task.FleeFrom(Game.Player.Character);
					break;
				}
				break;
			
			case 5://combat / combat
				// Same nearest-vehicle raw call as in task 4, made before the seat is examined.
				Function.Call((Hash)8492641107122760976, World.GetClosestVehicle(tempped.Position, 100f), false);
				switch (seatPos)
				{
				// The driver branch sets style 8388614, ability and aggressiveness 10,
				// DrivingSpeed and attribute 3 from stay_in_vehicle. It then waits a frame and
				// fights the player.
				case -1:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, -1, 2f, 1, 0);
					Script.Wait(0);
					// a, b, e, g and the other single letters are per-case locals that hold the
					// same style value. They need distinct names because every section of a C#
					// switch shares one declaration scope.
					int a = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped,/*driving_style*/ a);
					Function.Call(Hash.SET_DRIVER_ABILITY, tempped, 10f);
					tempped.DrivingSpeed = DrivingSpeed;
					Function.Call(Hash.SET_DRIVER_AGGRESSIVENESS, tempped, 10f);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,stay_in_vehicle);
					Script.Wait(0);
					tempped.Task.FightAgainst(Game.Player.Character);
					break;

				// Passenger branches order things differently from the driver. They fight first,
				// then force attribute 3 to true whatever stay_in_vehicle says, then set the
				// Rushed style through the library property. Their DrivingSpeed comes only from
				// the closing block.
				case 0:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 0, 2f, 1, 0);
					Script.Wait(0);

					int b = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped,/*driving_style*/ b);
					Script.Wait(0);
					tempped.Task.FightAgainst(Game.Player.Character);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,true);
					tempped.DrivingStyle = DrivingStyle.Rushed;
					break;
				
				case 1:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 1, 2f, 1, 0);
					Script.Wait(0);

					int e = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped, /*driving_style*/e);
					Script.Wait(0);

					tempped.Task.FightAgainst(Game.Player.Character);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,true);
					tempped.DrivingStyle = DrivingStyle.Rushed;
					break;
				
				case 2:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 2, 2f, 1, 0);
					Script.Wait(0);

					int g = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped,/*driving_style*/ g);
					Script.Wait(0);

					tempped.Task.FightAgainst(Game.Player.Character);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,true);
					tempped.DrivingStyle = DrivingStyle.Rushed;
					break;
				
				case 3:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 3, 2f, 1, 0);
					Script.Wait(0);

					int o = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped, /*driving_style*/o);
					Script.Wait(0);

					tempped.Task.FightAgainst(Game.Player.Character);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,true);
					tempped.DrivingStyle = DrivingStyle.Rushed;
					break;
				case 4:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 4, 2f, 1, 0);
					Script.Wait(0);

					int r = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped,/*driving_style*/ r);
					Script.Wait(0);

					tempped.Task.FightAgainst(Game.Player.Character);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,true);
					tempped.DrivingStyle = DrivingStyle.Rushed;
					break;
				
				case 5:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 5, 2f, 1, 0);
					Script.Wait(0);

					int x = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped,/*driving_style*/x);
					Script.Wait(0);

					tempped.Task.FightAgainst(Game.Player.Character);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,true);
					tempped.DrivingStyle = DrivingStyle.Rushed;
					break;
				
				case 6:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 6, 2f, 1, 0);
					Script.Wait(0);

					int y = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped,/*driving_style*/y);
					Script.Wait(0);

					tempped.Task.FightAgainst(Game.Player.Character);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,true);
					tempped.DrivingStyle = DrivingStyle.Rushed;
					break;
				}
				break;
			
			case 6://combat / hated
				// Unlike tasks 4 and 5, no raw vehicle call comes before this seat switch, and
				// seat -2 is accepted as an extra case.
				switch (seatPos)
				{
				// Seats -2 and -1 get identical driver tuning: style 8388614, ability and
				// aggressiveness 10, attribute 3 from stay_in_vehicle and DrivingSpeed. After a
				// frame they fight hated targets within CombatEngaugeRange.
				case -2:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, -2, 2f, 1, 0);
					Script.Wait(0);
					int z = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped,/*driving_style*/z);
					Function.Call(Hash.SET_DRIVER_ABILITY, tempped, 10f);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,stay_in_vehicle);
					Function.Call(Hash.SET_DRIVER_AGGRESSIVENESS, tempped, 10f);
					tempped.DrivingSpeed = DrivingSpeed;
					Script.Wait(0);
					tempped.Task.FightAgainstHatedTargets(CombatEngaugeRange);
					break;
				
				case -1:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, -1, 2f, 1, 0);
					Script.Wait(0);
					int a = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped, /*driving_style*/a);

					Function.Call(Hash.SET_DRIVER_ABILITY, tempped, 10f);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,stay_in_vehicle);
					Function.Call(Hash.SET_DRIVER_AGGRESSIVENESS, tempped, 10f);
					tempped.DrivingSpeed = DrivingSpeed;
					Script.Wait(0);
					tempped.Task.FightAgainstHatedTargets(CombatEngaugeRange);
					break;
				
				// Seats 0 to 6 set only the style and attribute 3, which in this task still
				// follows stay_in_vehicle. Every seat in task 6 then ends with the same
				// hated-target fight.
				case 0:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 0, 2f, 1, 0);
					Script.Wait(0);

					int b = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped,/*driving_style*/ b);
					Script.Wait(0);

					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,stay_in_vehicle);
					tempped.Task.FightAgainstHatedTargets(CombatEngaugeRange);
					break;
				
				case 1:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 1, 2f, 1, 0);
					Script.Wait(0);

					int c = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped, /*driving_style*/c);
					Script.Wait(0);

					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,stay_in_vehicle);
					tempped.Task.FightAgainstHatedTargets(CombatEngaugeRange);
					break;
				
				case 2:

					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 2, 2f, 1, 0);
					Script.Wait(0);

					int d = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped,/*driving_style*/ d);
					Script.Wait(0);

					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,stay_in_vehicle);
					tempped.Task.FightAgainstHatedTargets(CombatEngaugeRange);
					break;
				
				case 3:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 3, 2f, 1, 0);
					Script.Wait(0);

					int e = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped, /*driving_style*/e);
					Script.Wait(0);

					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,stay_in_vehicle);
					tempped.Task.FightAgainstHatedTargets(CombatEngaugeRange);
					break;
				
				case 4:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 4, 2f, 1, 0);
					Script.Wait(0);

					int f = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped,/*driving_style*/ f);
					Script.Wait(0);

					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,stay_in_vehicle);
					tempped.Task.FightAgainstHatedTargets(CombatEngaugeRange);
					break;
				
				case 5:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 5, 2f, 1, 0);
					Script.Wait(0);

					int g = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped,/*driving_style*/g);
					Script.Wait(0);

					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,stay_in_vehicle);
					tempped.Task.FightAgainstHatedTargets(CombatEngaugeRange);
					break;
				
				case 6:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 6, 2f, 1, 0);
					Script.Wait(0);

					int h = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped,/*driving_style*/h);
					Script.Wait(0);

					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,stay_in_vehicle);
					tempped.Task.FightAgainstHatedTargets(CombatEngaugeRange);
					break;
				}
				break;
			
			case 7:
				// Task 7 issues no enter-vehicle task: the mission is given directly for the
				// nearest vehicle, with the player's ped as target.
				switch (seatPos)
				{
				// The driver passes 120f where passengers pass 50f, and sets attribute 3 from
				// stay_in_vehicle both before and after the mission call.
				case -1:
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,stay_in_vehicle);
					int a = 16;
					int b = 3;
					int c = 50;
					// The trailing argument order is 120f, a (16), 25f, c (50), b (3). Each
					// passenger branch uses the same order with its own locals; seat 0, for
					// example, sends g=50, d=16, 25f, f=50, e=3.
					Function.Call(Hash.TASK_VEHICLE_MISSION_PED_TARGET, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f),Game.Player.Character,120f, a,25f, c,b);
					tempped.DrivingSpeed = DrivingSpeed;
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,stay_in_vehicle);
					break;
				
				// Passengers force attribute 3 to false instead of using stay_in_vehicle, and they
				// set no driving speed before the closing block.
				case 0:
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,false);
					int d = 16;
					int e = 3;
					int f = 50;
					float g = 50;
					Function.Call(Hash.TASK_VEHICLE_MISSION_PED_TARGET, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f),Game.Player.Character,g, d,25f, f,e);
					break;
				
				case 1:
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,false);
					int h = 16;
					int i = 3;
					int j = 50;
					float k = 50;
					Function.Call(Hash.TASK_VEHICLE_MISSION_PED_TARGET, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f),Game.Player.Character,k, h,25f, j,i);
					break;
				
				case 2:
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,false);
					int l = 16;
					int m = 3;
					int n = 50;
					float o = 50;
					Function.Call(Hash.TASK_VEHICLE_MISSION_PED_TARGET, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f),Game.Player.Character,o, l,25f, n,m);
					break;
				
				case 3:
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,false);
					int p = 16;
					int q = 3;
					int r = 50;
					float s = 50;
					Function.Call(Hash.TASK_VEHICLE_MISSION_PED_TARGET, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f),Game.Player.Character,s, p,25f, r,q);
					break;
				
				case 4:
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,false);
					int t = 16;
					int u = 3;
					int v = 50;
					float w = 50;
					Function.Call(Hash.TASK_VEHICLE_MISSION_PED_TARGET, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f),Game.Player.Character,w, t,25f, v,u);
					break;
				
				case 5:
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,false);
					int x = 16;
					int y = 3;
					int z = 50;
					float aa = 50;
					Function.Call(Hash.TASK_VEHICLE_MISSION_PED_TARGET, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f),Game.Player.Character,aa, x,25f, z,y);
					break;
				
				case 6:
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,false);
					int bb = 16;
					int cc = 3;
					int dd = 50;
					float ee = 50;
					Function.Call(Hash.TASK_VEHICLE_MISSION_PED_TARGET, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f),Game.Player.Character,ee, bb,25f, dd,cc);
					break;
				}
				break;
			
			case 8://Followvehicle
				// Same nearest-vehicle raw call as in tasks 4 and 5, made before the seat is
				// examined.
				Function.Call((Hash)8492641107122760976, World.GetClosestVehicle(tempped.Position, 100f), false);
				switch (seatPos)
				{
				// Each seat branch enters the nearest vehicle, starts a chase of the player, sets
				// style 8388614, then issues a hated-target fight within CombatEngaugeRange, with
				// one-frame waits between the steps. Only the driver also sets ability,
				// aggressiveness, DrivingSpeed and attribute 3 from stay_in_vehicle.
				case -1:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, -1, 2f, 1, 0);
					Script.Wait(0);
					Function.Call(Hash.TASK_VEHICLE_CHASE, tempped.Handle, Game.Player.Character);
					Script.Wait(0);
					int a = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped, /*driving_style*/a);
					Function.Call(Hash.SET_DRIVER_ABILITY, tempped, 10f);
					Function.Call(Hash.SET_DRIVER_AGGRESSIVENESS, tempped, 10f);
					tempped.DrivingSpeed = DrivingSpeed;
					Script.Wait(0);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,stay_in_vehicle);
					tempped.Task.FightAgainstHatedTargets(CombatEngaugeRange);
					Script.Wait(0);
					// AlwaysKeepTask is set last, after the branch's final task call.
					tempped.AlwaysKeepTask = true;
					break;
				
				// Passengers force attribute 3 to true rather than using stay_in_vehicle, and get
				// a speed cap in place of the driver's tuning.
				case 0:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 0, 2f, 1, 0);
					Script.Wait(0);
					Function.Call(Hash.TASK_VEHICLE_CHASE, tempped.Handle, Game.Player.Character);
					Script.Wait(0);
					int b = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped,/*driving_style*/ b);
					Script.Wait(0);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,true);
					tempped.Task.FightAgainstHatedTargets(CombatEngaugeRange);
					Script.Wait(0);
					// CurrentVehicle is null while the ped is not yet seated, which can still hold
					// a few frames after the enter task. The cap of 100 is applied only when a
					// vehicle is present.
					if (tempped.CurrentVehicle != null) tempped.CurrentVehicle.MaxSpeed = 100f;
					tempped.AlwaysKeepTask = true;
					break;
				
				case 1:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 1, 2f, 1, 0);
					Script.Wait(0);
					Function.Call(Hash.TASK_VEHICLE_CHASE, tempped.Handle, Game.Player.Character);
					Script.Wait(0);
					int c = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped, /*driving_style*/c);
					Script.Wait(0);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,true);
					tempped.Task.FightAgainstHatedTargets(CombatEngaugeRange);
					Script.Wait(0);
					if (tempped.CurrentVehicle != null) tempped.CurrentVehicle.MaxSpeed = 100f;
					tempped.AlwaysKeepTask = true;
					break;
				
				case 2:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 2, 2f, 1, 0);
					Script.Wait(0);
					Function.Call(Hash.TASK_VEHICLE_CHASE, tempped.Handle, Game.Player.Character);
					Script.Wait(0);
					int d = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped,/*driving_style*/ d);
					Script.Wait(0);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,true);
					tempped.Task.FightAgainstHatedTargets(CombatEngaugeRange);
					Script.Wait(0);
					if (tempped.CurrentVehicle != null) tempped.CurrentVehicle.MaxSpeed = 100f;
					tempped.AlwaysKeepTask = true;
					break;
				
				case 3:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 3, 2f, 1, 0);
					Script.Wait(0);
					Function.Call(Hash.TASK_VEHICLE_CHASE, tempped.Handle, Game.Player.Character);
					Script.Wait(0);
					int e = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped, /*driving_style*/e);
					Script.Wait(0);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,true);
					tempped.Task.FightAgainstHatedTargets(CombatEngaugeRange);
					Script.Wait(0);
					if (tempped.CurrentVehicle != null) tempped.CurrentVehicle.MaxSpeed = 100f;
					tempped.AlwaysKeepTask = true;
					break;
				
				case 4:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 4, 2f, 1, 0);
					Script.Wait(0);
					Function.Call(Hash.TASK_VEHICLE_CHASE, tempped.Handle, Game.Player.Character);
					Script.Wait(0);
					int f = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped,/*driving_style*/ f);
					Script.Wait(0);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,true);
					tempped.Task.FightAgainstHatedTargets(CombatEngaugeRange);
					Script.Wait(0);
					if (tempped.CurrentVehicle != null) tempped.CurrentVehicle.MaxSpeed = 100f;
					tempped.AlwaysKeepTask = true;
					break;
				
				case 5:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 5, 2f, 1, 0);
					Script.Wait(0);
					Function.Call(Hash.TASK_VEHICLE_CHASE, tempped.Handle, Game.Player.Character);
					Script.Wait(0);
					int g = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped,/*driving_style*/g);
					Script.Wait(0);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,true);
					tempped.Task.FightAgainstHatedTargets(CombatEngaugeRange);
					Script.Wait(0);
					if (tempped.CurrentVehicle != null) tempped.CurrentVehicle.MaxSpeed = 100f;
					tempped.AlwaysKeepTask = true;
					break;
				
				case 6:
					Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, 6, 2f, 1, 0);
					Script.Wait(0);
					Function.Call(Hash.TASK_VEHICLE_CHASE, tempped.Handle, Game.Player.Character);
					Script.Wait(0);
					int h = 8388614;
					Function.Call(Hash.SET_DRIVE_TASK_DRIVING_STYLE, tempped,/*driving_style*/h);
					Script.Wait(0);
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,true);
					tempped.Task.FightAgainstHatedTargets(CombatEngaugeRange);
					Script.Wait(0);
					if (tempped.CurrentVehicle != null) tempped.CurrentVehicle.MaxSpeed = 100f;
					tempped.AlwaysKeepTask = true;
					break;
				}
				break;
			
			case 9:
				// Task 9 makes the ped wander in the nearest vehicle and has no enter-vehicle step
				// of its own.
				Function.Call((Hash)8492641107122760976, World.GetClosestVehicle(tempped.Position, 100f), false);
				switch (seatPos)
				{
				// The driver wanders at DrivingSpeed with style 8388614 and attribute 3 from
				// stay_in_vehicle, then gets ability and aggressiveness 10.
				case -1:
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,stay_in_vehicle);
					int a = 8388614;
					Function.Call(Hash.TASK_VEHICLE_DRIVE_WANDER, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), DrivingSpeed,/*driving_style*/a);
					Function.Call(Hash.SET_DRIVER_ABILITY, tempped, 10f);
					tempped.DrivingSpeed = DrivingSpeed;
					Function.Call(Hash.SET_DRIVER_AGGRESSIVENESS, tempped, 10f);
					break;
				
				// Seats 0 to 6 each wander at a fixed 50 with style 16 and attribute 3 forced
				// true; their bodies differ only in local names.
				case 0:
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,true);
					int c = 16;
					float e = 50;
					Function.Call(Hash.TASK_VEHICLE_DRIVE_WANDER, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f),e,c);
					break;
				
				case 1:
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,true);
					int f = 16;
					float g = 50;
					Function.Call(Hash.TASK_VEHICLE_DRIVE_WANDER, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f),g,f);
					break;
				
				case 2:
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,true);
					int h = 16;
					float i = 50;
					Function.Call(Hash.TASK_VEHICLE_DRIVE_WANDER, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f),i,h);
					break;
				
				case 3:
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,true);
					int j = 16;
					float k = 50;
					Function.Call(Hash.TASK_VEHICLE_DRIVE_WANDER, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f),k,j);
					break;
				
				case 4:
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,true);
					int l = 16;
					float m = 50;
					Function.Call(Hash.TASK_VEHICLE_DRIVE_WANDER, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f),m,l);
					break;
				
				case 5:
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,true);
					int n = 16;
					float o = 50;
					Function.Call(Hash.TASK_VEHICLE_DRIVE_WANDER, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f),o,n);
					break;
				
				case 6:
					Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,true);
					int p = 16;
					float q = 50;
					Function.Call(Hash.TASK_VEHICLE_DRIVE_WANDER, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f),q,p);
					break;
				}
				break;
			
			// Task 10 has no seat switch: the ped always enters seat -1 of the nearest vehicle,
			// using the same 5, -1, 16, 0 argument list as tasks 12 and 22.
			case 10:
				Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped, 46, true);
				Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, -1, 16, 0);
				Script.Wait(0);
				Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,stay_in_vehicle);
				// The player's position is read here once, so the plane mission aims at where the
				// player stood at this call, along with the player's current vehicle and ped. The
				// value 6 and the five 100f values are passed as given.
				Function.Call(Hash.TASK_PLANE_MISSION, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), Game.Player.Character.CurrentVehicle, Game.Player.Character, Game.Player.Character.Position.X, Game.Player.Character.Position.Y, Game.Player.Character.Position.Z, 6, 100f, 100f, 100f, 100f, 100f);
				Script.Wait(0);
				Function.Call((Hash)9652448456064476287, tempped, Game.Player.Character);
				Script.Wait(0);
				tempped.DrivingSpeed = DrivingSpeed;
				// Event blocking is switched on after the mission is set, so the ped keeps to its
				// task instead of reacting to ordinary world events.
				Function.Call(Hash.SET_BLOCKING_OF_NON_TEMPORARY_EVENTS, tempped, true);
				Script.Wait(0);
				tempped.AlwaysKeepTask = true;
				break;
			
			case 11:
				// Task 11 follows the player in the nearest vehicle at DrivingSpeed with style
				// 2883621, and vfallowdist is the last argument of the follow call. It uses
				// neither a seat switch nor an enter task.
				Function.Call((Hash)8492641107122760976, World.GetClosestVehicle(tempped.Position, 100f), false);
				Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped, 46, true);
				Wait(0);
				Function.Call(Hash.TASK_VEHICLE_FOLLOW, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f),Game.Player.Character, DrivingSpeed,2883621,vfallowdist);
				tempped.DrivingSpeed = DrivingSpeed;
				Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,stay_in_vehicle);
				Wait(0);
				Wait(0);
				tempped.AlwaysKeepTask = true;
				break;
			
			// Task 12 repeats task 10's entry and attribute steps, but replaces the plane mission
			// with a plane chase of the player at offsets 100, 100, 100.
			case 12:
				Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped, 46, true);
				Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, -1, 16, 0);
				Wait(0);
				Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,stay_in_vehicle);
				
				Function.Call(Hash.TASK_PLANE_CHASE, tempped.Handle, Game.Player.Character, 100, 100, 100);
				Function.Call(Hash.SET_BLOCKING_OF_NON_TEMPORARY_EVENTS, tempped, true);
				Wait(0);
				
				tempped.DrivingSpeed = DrivingSpeed;
				tempped.AlwaysKeepTask = true;
				break;
			
			case 13://scenario
				// Plays the scenario named by senario in place, passing -1 and 0 as the remaining
				// arguments; AlwaysKeepTask is then set on the ped.
				Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, tempped, senario, -1, 0);
				tempped.AlwaysKeepTask = true;
				break;
			
			case 14:
				// The path is built from the mission TITLE; a TITLE of Heist, for example, gives
				// scripts//bam//missions//Heist//my_waypoint_blips.txt. Tasks 15 to 19 build the
				// same path.
				string waypoint_path = "scripts//bam//missions//" + TITLE + "//my_waypoint_blips.txt";
				if (File.Exists(waypoint_path))
				{
					// Each call reloads the file when it exists. When it is absent,
					// missionPropData keeps whatever was last loaded into it, and the reads below
					// use those earlier settings.
					missionPropData = GTA.ScriptSettings.Load("scripts//bam//missions//"+TITLE+"//my_waypoint_blips.txt");
				}
				// Keys combine the waypoint number and axis under the settings section;
				// waypointnumb 3, for example, reads my_waypoint_blips[3]Positionx. A missing key
				// yields 0f, so an absent waypoint becomes the point 0, 0, 0.
				float waypoint_x = missionPropData.GetValue<float>("settings", "my_waypoint_blips["+waypointnumb+"]Positionx", 0f);
				float waypoint_y = missionPropData.GetValue<float>("settings", "my_waypoint_blips["+waypointnumb+"]Positiony", 0f);
				float waypoint_z = missionPropData.GetValue<float>("settings", "my_waypoint_blips["+waypointnumb+"]Positionz", 0f);
				// The sequence id is written into www through its address, which is why the method
				// is unsafe. While the sequence is open, tasks issued with ped 0 are recorded into
				// it rather than run.
				int www = 0;
				Function.Call(Hash.OPEN_SEQUENCE_TASK, &www);
				// The fifth argument (1f here) is the move speed; tasks 15 and 16 build this same
				// sequence with 1.5f and 2f.
				Function.Call(Hash.TASK_GO_STRAIGHT_TO_COORD, 0, waypoint_x, waypoint_y, waypoint_z, 1f,-1, 0f, 0f);
				Function.Call((Hash)14503559015034697186, 0, waypoint_x, waypoint_y, waypoint_z, 0f, 10f, 10f, 10f, 10f, 1f, 0f);
				// The sequence is closed before it is performed and cleared afterwards. The ped
				// keeps running the task it was given, and clearing frees the id, so repeated
				// calls do not use up sequence slots.
				Function.Call(Hash.SET_SEQUENCE_TO_REPEAT, www, false);
				Function.Call(Hash.CLOSE_SEQUENCE_TASK, www);
				Function.Call(Hash.TASK_PERFORM_SEQUENCE, tempped, www);
				Function.Call(Hash.CLEAR_SEQUENCE_TASK, &www);
				tempped.AlwaysKeepTask = true;
				break;
			
			case 15:
				string waypoint_path2 = "scripts//bam//missions//" + TITLE + "//my_waypoint_blips.txt";
				if (File.Exists(waypoint_path2))
				{
					missionPropData = GTA.ScriptSettings.Load("scripts//bam//missions//"+TITLE+"//my_waypoint_blips.txt");
				}
				float waypoint_x2 = missionPropData.GetValue<float>("settings", "my_waypoint_blips["+waypointnumb+"]Positionx", 0f);
				float waypoint_y2 = missionPropData.GetValue<float>("settings", "my_waypoint_blips["+waypointnumb+"]Positiony", 0f);
				float waypoint_z2 = missionPropData.GetValue<float>("settings", "my_waypoint_blips["+waypointnumb+"]Positionz", 0f);
				int www2 = 0;
				Function.Call(Hash.OPEN_SEQUENCE_TASK, &www2);
				
				// Same as task 14 except for the 1.5f move speed.
				Function.Call(Hash.TASK_GO_STRAIGHT_TO_COORD, 0, waypoint_x2, waypoint_y2, waypoint_z2, 1.5f,-1, 0f, 0f);
				Function.Call((Hash)14503559015034697186, 0, waypoint_x2, waypoint_y2, waypoint_z2, 0f, 10f, 10f, 10f, 10f, 1f, 0f);
				
				Function.Call(Hash.SET_SEQUENCE_TO_REPEAT, www2, false);
				Function.Call(Hash.CLOSE_SEQUENCE_TASK, www2);
				Function.Call(Hash.TASK_PERFORM_SEQUENCE, tempped, www2);
				Function.Call(Hash.CLEAR_SEQUENCE_TASK, &www2);
				tempped.AlwaysKeepTask = true;
				break;
			
			case 16:
				string waypoint_path3 = "scripts//bam//missions//" + TITLE + "//my_waypoint_blips.txt";
				if (File.Exists(waypoint_path3))
				{
					missionPropData = GTA.ScriptSettings.Load("scripts//bam//missions//"+TITLE+"//my_waypoint_blips.txt");
				}
				float waypoint_x3 = missionPropData.GetValue<float>("settings", "my_waypoint_blips["+waypointnumb+"]Positionx", 0f);
				float waypoint_y3 = missionPropData.GetValue<float>("settings", "my_waypoint_blips["+waypointnumb+"]Positiony", 0f);
				float waypoint_z3 = missionPropData.GetValue<float>("settings", "my_waypoint_blips["+waypointnumb+"]Positionz", 0f);
				int www3 = 0;
				Function.Call(Hash.OPEN_SEQUENCE_TASK, &www3);
				
				// Same as task 14 except for the 2f move speed.
				Function.Call(Hash.TASK_GO_STRAIGHT_TO_COORD, 0, waypoint_x3, waypoint_y3, waypoint_z3, 2f,-1, 0f, 0f);
				Function.Call((Hash)14503559015034697186, 0, waypoint_x3, waypoint_y3, waypoint_z3, 0f, 10f, 10f, 10f, 10f, 1f, 0f);
				
				Function.Call(Hash.SET_SEQUENCE_TO_REPEAT, www3, false);
				Function.Call(Hash.CLOSE_SEQUENCE_TASK, www3);
				Function.Call(Hash.TASK_PERFORM_SEQUENCE, tempped, www3);
				Function.Call(Hash.CLEAR_SEQUENCE_TASK, &www3);
				tempped.AlwaysKeepTask = true;
				break;
			
			case 17:
				string waypoint_path4 = "scripts//bam//missions//" + TITLE + "//my_waypoint_blips.txt";
				if (File.Exists(waypoint_path4))
				{
					missionPropData = GTA.ScriptSettings.Load("scripts//bam//missions//"+TITLE+"//my_waypoint_blips.txt");
				}
				float waypoint_x4 = missionPropData.GetValue<float>("settings", "my_waypoint_blips["+waypointnumb+"]Positionx", 0f);
				float waypoint_y4 = missionPropData.GetValue<float>("settings", "my_waypoint_blips["+waypointnumb+"]Positiony", 0f);
				float waypoint_z4 = missionPropData.GetValue<float>("settings", "my_waypoint_blips["+waypointnumb+"]Positionz", 0f);
				// Task 17 first makes the nearest-vehicle raw call used by the vehicle tasks, then
				// records its own sequence.
				Function.Call((Hash)8492641107122760976, World.GetClosestVehicle(tempped.Position, 100f), false);
				int www4 = 0;
				Function.Call(Hash.OPEN_SEQUENCE_TASK, &www4);
				// Records a long-range drive of the nearest vehicle to the waypoint at
				// DrivingSpeed, with 52 and 5f passed as given. The same raw hash call at the
				// waypoint then follows, as in tasks 14 to 16.
				Function.Call(Hash.TASK_VEHICLE_DRIVE_TO_COORD_LONGRANGE, 0, World.GetClosestVehicle(tempped.Position, 100f), waypoint_x4, waypoint_y4, waypoint_z4, DrivingSpeed,52, 5f);
				Function.Call((Hash)14503559015034697186, 0, waypoint_x4, waypoint_y4, waypoint_z4, 0f, 10f, 10f, 10f, 10f, 1f, 0f);

				Function.Call(Hash.SET_SEQUENCE_TO_REPEAT, www4, false);
				Function.Call(Hash.CLOSE_SEQUENCE_TASK, www4);
				Function.Call(Hash.TASK_PERFORM_SEQUENCE, tempped, www4);
				Function.Call(Hash.CLEAR_SEQUENCE_TASK, &www4);
				tempped.AlwaysKeepTask = true;
				break;
			
			case 18:
				string waypoint_path5 = "scripts//bam//missions//" + TITLE + "//my_waypoint_blips.txt";
				if (File.Exists(waypoint_path5))
				{
					missionPropData = GTA.ScriptSettings.Load("scripts//bam//missions//"+TITLE+"//my_waypoint_blips.txt");
				}
				float waypoint_x5 = missionPropData.GetValue<float>("settings", "my_waypoint_blips["+waypointnumb+"]Positionx", 0f);
				float waypoint_y5 = missionPropData.GetValue<float>("settings", "my_waypoint_blips["+waypointnumb+"]Positiony", 0f);
				float waypoint_z5 = missionPropData.GetValue<float>("settings", "my_waypoint_blips["+waypointnumb+"]Positionz", 0f);
				
				int w5 = 0;
				Function.Call(Hash.OPEN_SEQUENCE_TASK, &w5);
				
				// Task 18 records a helicopter mission to the waypoint and then leaving the
				// vehicle. Event blocking is switched on before those two steps and back off after
				// them.
				Function.Call(Hash.TASK_SET_BLOCKING_OF_NON_TEMPORARY_EVENTS, 0, true);
				Function.Call(Hash.TASK_HELI_MISSION, 0, World.GetClosestVehicle(tempped.Position, 100f), 0, 0, waypoint_x5, waypoint_y5, waypoint_z5, 4, 30f, -5f, -5f, 1, 64, 50f, 34);
				
				Script.Wait(10);
				
				Function.Call(Hash.TASK_LEAVE_VEHICLE, 0, World.GetClosestVehicle(tempped.Position, 100f), 0);
				
				Script.Wait(10);
				
				Function.Call(Hash.TASK_SET_BLOCKING_OF_NON_TEMPORARY_EVENTS, 0, false);
				
				Script.Wait(10);
				
				Function.Call((Hash)14503559015034697186, 0, waypoint_x5, waypoint_y5, waypoint_z5, 0f,10f, 10f, 10f, 10f, 1f, 0f);
				
				Function.Call(Hash.SET_PED_KEEP_TASK, 0, true);
				
				Function.Call(Hash.SET_SEQUENCE_TO_REPEAT, w5, false);
				Function.Call(Hash.CLOSE_SEQUENCE_TASK, w5);
				Function.Call(Hash.TASK_PERFORM_SEQUENCE, tempped, w5);
				Function.Call(Hash.CLEAR_SEQUENCE_TASK, &w5);
				break;
			
			case 19:
				string waypoint_path6 = "scripts//bam//missions//" + TITLE + "//my_waypoint_blips.txt";
				if (File.Exists(waypoint_path6))
				{
					missionPropData = GTA.ScriptSettings.Load("scripts//bam//missions//"+TITLE+"//my_waypoint_blips.txt");
				}
				float waypoint_x6 = missionPropData.GetValue<float>("settings", "my_waypoint_blips["+waypointnumb+"]Positionx", 0f);
				float waypoint_y6 = missionPropData.GetValue<float>("settings", "my_waypoint_blips["+waypointnumb+"]Positiony", 0f);
				float waypoint_z6 = missionPropData.GetValue<float>("settings", "my_waypoint_blips["+waypointnumb+"]Positionz", 0f);
				int www6 = 0;
				Function.Call(Hash.OPEN_SEQUENCE_TASK, &www6);
				
				Function.Call(Hash.TASK_SET_BLOCKING_OF_NON_TEMPORARY_EVENTS, 0, true);
				// Task 19 records event blocking and a boat mission to the waypoint in the nearest
				// vehicle; 12f, 786469, 10f and 0 are passed as given. Unlike tasks 14 to 17, it
				// does not set AlwaysKeepTask.
				Function.Call(Hash.TASK_BOAT_MISSION, 0, World.GetClosestVehicle(tempped.Position, 100f), 0, 0, waypoint_x6, waypoint_y6, waypoint_z6, 4, 12f, 786469, 10f, 0);
				
				Function.Call(Hash.SET_SEQUENCE_TO_REPEAT, www6, false);
				Function.Call(Hash.CLOSE_SEQUENCE_TASK, www6);
				Function.Call(Hash.TASK_PERFORM_SEQUENCE, tempped, www6);
				Function.Call(Hash.CLEAR_SEQUENCE_TASK, &www6);
				break;
			
			case 20:
				// Task 20 hands waypointnumb and the ped to loadTaskSeq instead of reading the
				// waypoint file here.
				loadTaskSeq(waypointnumb, tempped);
				break;
			
			case 21:
				int aaa = 0;
				Function.Call(Hash.OPEN_SEQUENCE_TASK, &aaa);
				// Task 21 records a single step: entering the player's current vehicle, not the
				// one nearest the ped, with timeout -1 and seat -2 passed ahead of 10.0.
				Function.Call(Hash.TASK_ENTER_VEHICLE, 0, Game.Player.Character.CurrentVehicle, -1,-2, 10.0, 0, 0);
				
				Function.Call(Hash.SET_SEQUENCE_TO_REPEAT, aaa, false);
				Function.Call(Hash.CLOSE_SEQUENCE_TASK, aaa);
				Function.Call(Hash.TASK_PERFORM_SEQUENCE, tempped, aaa);
				Function.Call(Hash.CLEAR_SEQUENCE_TASK, &aaa);
				break;
			
			case 22:
				// Task 22 enters seat -1 of the nearest vehicle like task 10, then chases the
				// player with ability and aggressiveness 10 and event blocking on.
				Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped, 46, true);
				
				Function.Call(Hash.TASK_ENTER_VEHICLE, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f), 5, -1, 16, 0);
				Wait(0);
				Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,stay_in_vehicle);
				
				Function.Call(Hash.TASK_VEHICLE_CHASE, tempped.Handle, Game.Player.Character.Handle);
				Function.Call(Hash.SET_DRIVER_ABILITY, tempped, 10f);
				Function.Call(Hash.SET_DRIVER_AGGRESSIVENESS, tempped, 10f);
				
				tempped.DrivingSpeed = DrivingSpeed;
				Function.Call(Hash.SET_BLOCKING_OF_NON_TEMPORARY_EVENTS, tempped, true);
				Wait(0);
				tempped.AlwaysKeepTask = true;
				break;
			
			case 23:
				// Task 23 escorts the player's current vehicle from the nearest vehicle at
				// DrivingSpeed with style 8388614, and has no enter task. 10f, 1 and 50f are
				// passed as given.
				Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped, 46, true);
				Script.Wait(0);
				Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tempped,3,stay_in_vehicle);
				Function.Call(Hash.TASK_VEHICLE_ESCORT, tempped.Handle, World.GetClosestVehicle(tempped.Position, 100f),Game.Player.Character.CurrentVehicle,0,DrivingSpeed,8388614,10f,1,50f);
				Function.Call(Hash.SET_BLOCKING_OF_NON_TEMPORARY_EVENTS, tempped, true);
				Function.Call(Hash.SET_DRIVER_ABILITY, tempped, 10f);
				Function.Call(Hash.SET_DRIVER_AGGRESSIVENESS, tempped, 10f);
				tempped.DrivingSpeed = DrivingSpeed;
				Script.Wait(0);
				tempped.AlwaysKeepTask = true;
				break;
			}
		}
		// This block applies on every call, including when modActivated is off or tsk matched no
		// case. Health and Armor overwrite the ped's current values outright.
		tempped.CanSwitchWeapons = true;
		tempped.Health = Health;
		tempped.Armor = Armour;
		// DrivingSpeed is assigned again here, so the parameter replaces any speed set inside the
		// cases. Task 7 passengers, for example, still end with the DrivingSpeed argument.
		tempped.DrivingSpeed = DrivingSpeed;
		Function.Call(Hash.SET_PED_SEEING_RANGE, tempped, seeingRange);
		Function.Call(Hash.SET_PED_HEARING_RANGE, tempped, hearingRange);
		
	}
}
