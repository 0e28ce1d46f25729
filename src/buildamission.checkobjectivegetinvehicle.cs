/*
 * Drives a "get in the vehicle" mission objective: it shows the objective text as a subtitle, then
 * walks twenty vehicle groups, each paired index by index with an int list of task numbers. A
 * vehicle is a current target when it is alive and its paired number equals the last entry of
 * my_Objectivepeds_Task. Targets get a yellow blip with a route, and dead vehicles have their blip
 * scaled to zero. When the player's character sits in a target, every blip in that same group is
 * scaled to zero with its route off, MissionFlow takes the flow argument and MisstionIndex goes up
 * by one. The groups run one after another in the same call and share MissionFlow, MisstionIndex
 * and the task list.
 */
using System.Collections.Generic;
using GTA;
using GTA.Math;
using GTA.Native;
using System.Windows.Forms;
using NativeUI;

public partial class buildamission : Script
{

	/// <summary>
	/// Twenty separate vehicle groups, my_vecs0 to my_vecs19. Each one is paired by index with the
	/// int list of the same number below.
	/// </summary>
	// My int Vectors



	void CheckObjectiveGetInVehicle(int flow, string type, string text, float x, float y, float z,float destinationPosx, float destinationPosy, float destinationPosz, bool my_objective_has_destination, bool my_objective_has_pickup, string my_Objectiveped_Pickup_Type, bool kill_all_actors, string Objectiveped_Pickup_Text , int tasks, float heading )
	{

		// The subtitle is shown on every call, before any vehicle is checked, so the objective
		// text appears even when no group holds a target.
		GTA.UI.ShowSubtitle(text);

		int found = 0;

		// Group 0. Each index i of my_vecs0 is read together with my_vecsNumber0[i], so that int
		// list must have at least as many entries as the vehicle list, or the lookup below goes
		// out of range.
		for (int i = 0; i < my_vecs0.Count; i++)
		{

			// A dead vehicle's blip is scaled to 0 rather than removed. Because the target test
			// below also requires IsAlive, a dead vehicle never gets a new blip and never counts
			// as entered.
			if (my_vecs0[i].IsAlive == false)
			{

				my_vecs0[i].CurrentBlip.Scale = 0;
			}


			// Target test: the vehicle's task number must equal the last entry of
			// my_Objectivepeds_Task, which must not be empty, since Count - 1 would then be -1.
			// For example, with a last entry of 3 and my_vecsNumber0 = [1, 3, 3], only indices 1
			// and 2 qualify, and only while alive. Several vehicles, in one group or many, can be
			// targets at once.
			if (my_vecsNumber0[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs0[i].IsAlive == true)
			{

				Vector3 Position = my_vecs0[i].Position;
				Position.Z = Position.Z + 5.5f;


				// The blip is added only when none exists, so repeated calls do not stack blips. A
				// blip that was scaled to 0 earlier still exists, so it stays at scale 0 and is
				// not rebuilt as yellow with a route.
				if (my_vecs0[i].CurrentBlip.Exists() == false)
				{

					my_vecs0[i].AddBlip();
					my_vecs0[i].CurrentBlip.Color = BlipColor.Yellow;
					my_vecs0[i].CurrentBlip.ShowRoute = true;
				}

				found++;


				// IsInVehicle is checked against this exact vehicle, so sitting in any other car
				// does not satisfy this index, even when that car is close by.
				if (GTA.Game.Player.Character.IsInVehicle(my_vecs0[i]))
				{

					// CAR IS FOUND
					for (int j = 0; j < my_vecs0.Count; j++)
					{
						// Every vehicle in group 0 has its blip shrunk and its route cleared, not
						// only the one entered. Blips in the other nineteen groups are not touched
						// by this loop.
						my_vecs0[j].CurrentBlip.Scale = 0;
						my_vecs0[j].CurrentBlip.ShowRoute = false;
					}


					// MissionFlow is set to the caller's flow and MisstionIndex advances by one.
					// Nothing breaks out of the loops afterwards, so the remaining indices and
					// groups are still checked in this same call.
					MissionFlow = flow;
					MisstionIndex++;

				}

			}

		}


		// Group 1 repeats group 0's steps against my_vecs1, paired by index with my_vecsNumber1.
		for (int i = 0; i < my_vecs1.Count; i++)
		{

			if (my_vecs1[i].IsAlive == false)
			{

				my_vecs1[i].CurrentBlip.Scale = 0;
			}


			if (my_vecsNumber1[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs1[i].IsAlive == true)
			{

				Vector3 Position = my_vecs1[i].Position;
				Position.Z = Position.Z + 5.5f;


				// If group 0 already ended the step earlier in this call, matching live vehicles
				// here still get a yellow blip and route. The task number they are compared
				// against has not changed.
				if (my_vecs1[i].CurrentBlip.Exists() == false)
				{

					my_vecs1[i].AddBlip();
					my_vecs1[i].CurrentBlip.Color = BlipColor.Yellow;
					my_vecs1[i].CurrentBlip.ShowRoute = true;
				}

				found++;


				if (GTA.Game.Player.Character.IsInVehicle(my_vecs1[i]))
				{

					// CAR IS FOUND
					for (int j = 0; j < my_vecs1.Count; j++)
					{
						my_vecs1[j].CurrentBlip.Scale = 0;
						my_vecs1[j].CurrentBlip.ShowRoute = false;
					}


					MissionFlow = flow;
					MisstionIndex++;

				}

			}

		}


		// Group 2 uses my_vecs2 with my_vecsNumber2. An empty my_vecs2 skips the loop entirely and
		// changes nothing.
		for (int i = 0; i < my_vecs2.Count; i++)
		{

			if (my_vecs2[i].IsAlive == false)
			{

				my_vecs2[i].CurrentBlip.Scale = 0;
			}


			if (my_vecsNumber2[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs2[i].IsAlive == true)
			{

				Vector3 Position = my_vecs2[i].Position;
				Position.Z = Position.Z + 5.5f;


				if (my_vecs2[i].CurrentBlip.Exists() == false)
				{

					my_vecs2[i].AddBlip();
					my_vecs2[i].CurrentBlip.Color = BlipColor.Yellow;
					my_vecs2[i].CurrentBlip.ShowRoute = true;
				}

				found++;


				// Each group that finds the player in one of its own targets adds its own
				// increment to MisstionIndex.
				if (GTA.Game.Player.Character.IsInVehicle(my_vecs2[i]))
				{

					// CAR IS FOUND
					for (int j = 0; j < my_vecs2.Count; j++)
					{
						my_vecs2[j].CurrentBlip.Scale = 0;
						my_vecs2[j].CurrentBlip.ShowRoute = false;
					}


					MissionFlow = flow;
					MisstionIndex++;

				}

			}

		}


		// Group 3 uses my_vecs3 with my_vecsNumber3, and the same last entry of
		// my_Objectivepeds_Task as every other group in this call.
		for (int i = 0; i < my_vecs3.Count; i++)
		{

			if (my_vecs3[i].IsAlive == false)
			{

				my_vecs3[i].CurrentBlip.Scale = 0;
			}


			if (my_vecsNumber3[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs3[i].IsAlive == true)
			{

				Vector3 Position = my_vecs3[i].Position;
				Position.Z = Position.Z + 5.5f;


				if (my_vecs3[i].CurrentBlip.Exists() == false)
				{

					my_vecs3[i].AddBlip();
					my_vecs3[i].CurrentBlip.Color = BlipColor.Yellow;
					my_vecs3[i].CurrentBlip.ShowRoute = true;
				}

				found++;


				// Entering a target here clears routes only inside group 3. Targets in groups 0 to
				// 2 that got a route earlier in this call keep it.
				if (GTA.Game.Player.Character.IsInVehicle(my_vecs3[i]))
				{

					// CAR IS FOUND
					for (int j = 0; j < my_vecs3.Count; j++)
					{
						my_vecs3[j].CurrentBlip.Scale = 0;
						my_vecs3[j].CurrentBlip.ShowRoute = false;
					}


					MissionFlow = flow;
					MisstionIndex++;

				}

			}

		}


		// Group 4 uses my_vecs4 with my_vecsNumber4. The dead check runs before the target test,
		// so a vehicle that dies shrinks its blip on the next call.
		for (int i = 0; i < my_vecs4.Count; i++)
		{

			if (my_vecs4[i].IsAlive == false)
			{

				my_vecs4[i].CurrentBlip.Scale = 0;
			}


			if (my_vecsNumber4[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs4[i].IsAlive == true)
			{

				Vector3 Position = my_vecs4[i].Position;
				Position.Z = Position.Z + 5.5f;


				if (my_vecs4[i].CurrentBlip.Exists() == false)
				{

					my_vecs4[i].AddBlip();
					my_vecs4[i].CurrentBlip.Color = BlipColor.Yellow;
					my_vecs4[i].CurrentBlip.ShowRoute = true;
				}

				found++;


				if (GTA.Game.Player.Character.IsInVehicle(my_vecs4[i]))
				{

					// CAR IS FOUND
					for (int j = 0; j < my_vecs4.Count; j++)
					{
						my_vecs4[j].CurrentBlip.Scale = 0;
						my_vecs4[j].CurrentBlip.ShowRoute = false;
					}


					MissionFlow = flow;
					MisstionIndex++;

				}

			}

		}


		// Group 5 uses my_vecs5 with my_vecsNumber5. A task number that is never the last list
		// entry leaves the vehicle without a new blip.
		for (int i = 0; i < my_vecs5.Count; i++)
		{

			if (my_vecs5[i].IsAlive == false)
			{

				my_vecs5[i].CurrentBlip.Scale = 0;
			}


			if (my_vecsNumber5[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs5[i].IsAlive == true)
			{

				Vector3 Position = my_vecs5[i].Position;
				Position.Z = Position.Z + 5.5f;


				if (my_vecs5[i].CurrentBlip.Exists() == false)
				{

					my_vecs5[i].AddBlip();
					my_vecs5[i].CurrentBlip.Color = BlipColor.Yellow;
					my_vecs5[i].CurrentBlip.ShowRoute = true;
				}

				found++;


				// The success branch here sets MissionFlow to the same flow value as every other
				// group, so which group completes the step does not change the flow chosen.
				if (GTA.Game.Player.Character.IsInVehicle(my_vecs5[i]))
				{

					// CAR IS FOUND
					for (int j = 0; j < my_vecs5.Count; j++)
					{
						my_vecs5[j].CurrentBlip.Scale = 0;
						my_vecs5[j].CurrentBlip.ShowRoute = false;
					}


					MissionFlow = flow;
					MisstionIndex++;

				}

			}

		}


		// Group 6 uses my_vecs6 with my_vecsNumber6 and follows the same dead, target, blip and
		// entered order.
		for (int i = 0; i < my_vecs6.Count; i++)
		{

			if (my_vecs6[i].IsAlive == false)
			{

				my_vecs6[i].CurrentBlip.Scale = 0;
			}


			if (my_vecsNumber6[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs6[i].IsAlive == true)
			{

				Vector3 Position = my_vecs6[i].Position;
				Position.Z = Position.Z + 5.5f;


				if (my_vecs6[i].CurrentBlip.Exists() == false)
				{

					my_vecs6[i].AddBlip();
					my_vecs6[i].CurrentBlip.Color = BlipColor.Yellow;
					my_vecs6[i].CurrentBlip.ShowRoute = true;
				}

				found++;


				if (GTA.Game.Player.Character.IsInVehicle(my_vecs6[i]))
				{

					// CAR IS FOUND
					for (int j = 0; j < my_vecs6.Count; j++)
					{
						my_vecs6[j].CurrentBlip.Scale = 0;
						my_vecs6[j].CurrentBlip.ShowRoute = false;
					}


					MissionFlow = flow;
					MisstionIndex++;

				}

			}

		}


		// Group 7 uses my_vecs7 with my_vecsNumber7. The index i has to be valid in both lists at
		// once.
		for (int i = 0; i < my_vecs7.Count; i++)
		{

			if (my_vecs7[i].IsAlive == false)
			{

				my_vecs7[i].CurrentBlip.Scale = 0;
			}


			if (my_vecsNumber7[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs7[i].IsAlive == true)
			{

				Vector3 Position = my_vecs7[i].Position;
				Position.Z = Position.Z + 5.5f;


				if (my_vecs7[i].CurrentBlip.Exists() == false)
				{

					my_vecs7[i].AddBlip();
					my_vecs7[i].CurrentBlip.Color = BlipColor.Yellow;
					my_vecs7[i].CurrentBlip.ShowRoute = true;
				}

				found++;


				// Reaching this branch requires the vehicle to have passed the alive and
				// task-number test in the same iteration.
				if (GTA.Game.Player.Character.IsInVehicle(my_vecs7[i]))
				{

					// CAR IS FOUND
					for (int j = 0; j < my_vecs7.Count; j++)
					{
						my_vecs7[j].CurrentBlip.Scale = 0;
						my_vecs7[j].CurrentBlip.ShowRoute = false;
					}


					MissionFlow = flow;
					MisstionIndex++;

				}

			}

		}


		// Group 8 uses my_vecs8 with my_vecsNumber8. A matching task number with a dead vehicle
		// only triggers the scale-0 step above the test.
		for (int i = 0; i < my_vecs8.Count; i++)
		{

			if (my_vecs8[i].IsAlive == false)
			{

				my_vecs8[i].CurrentBlip.Scale = 0;
			}


			if (my_vecsNumber8[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs8[i].IsAlive == true)
			{

				Vector3 Position = my_vecs8[i].Position;
				Position.Z = Position.Z + 5.5f;


				if (my_vecs8[i].CurrentBlip.Exists() == false)
				{

					my_vecs8[i].AddBlip();
					my_vecs8[i].CurrentBlip.Color = BlipColor.Yellow;
					my_vecs8[i].CurrentBlip.ShowRoute = true;
				}

				found++;


				if (GTA.Game.Player.Character.IsInVehicle(my_vecs8[i]))
				{

					// CAR IS FOUND
					for (int j = 0; j < my_vecs8.Count; j++)
					{
						my_vecs8[j].CurrentBlip.Scale = 0;
						my_vecs8[j].CurrentBlip.ShowRoute = false;
					}


					MissionFlow = flow;
					MisstionIndex++;

				}

			}

		}


		// Group 9 uses my_vecs9 with my_vecsNumber9, handled like the groups before it.
		for (int i = 0; i < my_vecs9.Count; i++)
		{

			if (my_vecs9[i].IsAlive == false)
			{

				my_vecs9[i].CurrentBlip.Scale = 0;
			}


			if (my_vecsNumber9[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs9[i].IsAlive == true)
			{

				Vector3 Position = my_vecs9[i].Position;
				Position.Z = Position.Z + 5.5f;


				if (my_vecs9[i].CurrentBlip.Exists() == false)
				{

					my_vecs9[i].AddBlip();
					my_vecs9[i].CurrentBlip.Color = BlipColor.Yellow;
					my_vecs9[i].CurrentBlip.ShowRoute = true;
				}

				found++;


				// Success here hides all group 9 blips, including ones already at scale 0 from
				// dead vehicles. Setting them to 0 again has no further effect.
				if (GTA.Game.Player.Character.IsInVehicle(my_vecs9[i]))
				{

					// CAR IS FOUND
					for (int j = 0; j < my_vecs9.Count; j++)
					{
						my_vecs9[j].CurrentBlip.Scale = 0;
						my_vecs9[j].CurrentBlip.ShowRoute = false;
					}


					MissionFlow = flow;
					MisstionIndex++;

				}

			}

		}


		// Group 10 uses my_vecs10 with my_vecsNumber10. Its targets are found with the same
		// task-number match as every other group.
		for (int i = 0; i < my_vecs10.Count; i++)
		{

			if (my_vecs10[i].IsAlive == false)
			{

				my_vecs10[i].CurrentBlip.Scale = 0;
			}


			if (my_vecsNumber10[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs10[i].IsAlive == true)
			{

				Vector3 Position = my_vecs10[i].Position;
				Position.Z = Position.Z + 5.5f;


				if (my_vecs10[i].CurrentBlip.Exists() == false)
				{

					my_vecs10[i].AddBlip();
					my_vecs10[i].CurrentBlip.Color = BlipColor.Yellow;
					my_vecs10[i].CurrentBlip.ShowRoute = true;
				}

				found++;


				if (GTA.Game.Player.Character.IsInVehicle(my_vecs10[i]))
				{

					// CAR IS FOUND
					for (int j = 0; j < my_vecs10.Count; j++)
					{
						my_vecs10[j].CurrentBlip.Scale = 0;
						my_vecs10[j].CurrentBlip.ShowRoute = false;
					}


					MissionFlow = flow;
					MisstionIndex++;

				}

			}

		}


		// Group 11 uses my_vecs11 with my_vecsNumber11. A vehicle whose blip was added in an
		// earlier call keeps it, because the add step runs only when no blip exists.
		for (int i = 0; i < my_vecs11.Count; i++)
		{

			if (my_vecs11[i].IsAlive == false)
			{

				my_vecs11[i].CurrentBlip.Scale = 0;
			}


			if (my_vecsNumber11[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs11[i].IsAlive == true)
			{

				Vector3 Position = my_vecs11[i].Position;
				Position.Z = Position.Z + 5.5f;


				if (my_vecs11[i].CurrentBlip.Exists() == false)
				{

					my_vecs11[i].AddBlip();
					my_vecs11[i].CurrentBlip.Color = BlipColor.Yellow;
					my_vecs11[i].CurrentBlip.ShowRoute = true;
				}

				found++;


				if (GTA.Game.Player.Character.IsInVehicle(my_vecs11[i]))
				{

					// CAR IS FOUND
					for (int j = 0; j < my_vecs11.Count; j++)
					{
						my_vecs11[j].CurrentBlip.Scale = 0;
						my_vecs11[j].CurrentBlip.ShowRoute = false;
					}


					MissionFlow = flow;
					MisstionIndex++;

				}

			}

		}


		// Group 12 uses my_vecs12 with my_vecsNumber12, with the same per-index pairing.
		for (int i = 0; i < my_vecs12.Count; i++)
		{

			if (my_vecs12[i].IsAlive == false)
			{

				my_vecs12[i].CurrentBlip.Scale = 0;
			}


			if (my_vecsNumber12[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs12[i].IsAlive == true)
			{

				Vector3 Position = my_vecs12[i].Position;
				Position.Z = Position.Z + 5.5f;


				if (my_vecs12[i].CurrentBlip.Exists() == false)
				{

					my_vecs12[i].AddBlip();
					my_vecs12[i].CurrentBlip.Color = BlipColor.Yellow;
					my_vecs12[i].CurrentBlip.ShowRoute = true;
				}

				found++;


				// Entering a group 12 target clears only group 12's routes and scales.
				// MisstionIndex rises by one for this group.
				if (GTA.Game.Player.Character.IsInVehicle(my_vecs12[i]))
				{

					// CAR IS FOUND
					for (int j = 0; j < my_vecs12.Count; j++)
					{
						my_vecs12[j].CurrentBlip.Scale = 0;
						my_vecs12[j].CurrentBlip.ShowRoute = false;
					}


					MissionFlow = flow;
					MisstionIndex++;

				}

			}

		}


		// Group 13 uses my_vecs13 with my_vecsNumber13. Every live vehicle in it whose number
		// matches gets its own yellow blip and route.
		for (int i = 0; i < my_vecs13.Count; i++)
		{

			if (my_vecs13[i].IsAlive == false)
			{

				my_vecs13[i].CurrentBlip.Scale = 0;
			}


			if (my_vecsNumber13[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs13[i].IsAlive == true)
			{

				Vector3 Position = my_vecs13[i].Position;
				Position.Z = Position.Z + 5.5f;


				if (my_vecs13[i].CurrentBlip.Exists() == false)
				{

					my_vecs13[i].AddBlip();
					my_vecs13[i].CurrentBlip.Color = BlipColor.Yellow;
					my_vecs13[i].CurrentBlip.ShowRoute = true;
				}

				found++;


				if (GTA.Game.Player.Character.IsInVehicle(my_vecs13[i]))
				{

					// CAR IS FOUND
					for (int j = 0; j < my_vecs13.Count; j++)
					{
						my_vecs13[j].CurrentBlip.Scale = 0;
						my_vecs13[j].CurrentBlip.ShowRoute = false;
					}


					MissionFlow = flow;
					MisstionIndex++;

				}

			}

		}


		// Group 14 uses my_vecs14 with my_vecsNumber14, the same steps as group 0.
		for (int i = 0; i < my_vecs14.Count; i++)
		{

			if (my_vecs14[i].IsAlive == false)
			{

				my_vecs14[i].CurrentBlip.Scale = 0;
			}


			if (my_vecsNumber14[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs14[i].IsAlive == true)
			{

				Vector3 Position = my_vecs14[i].Position;
				Position.Z = Position.Z + 5.5f;


				if (my_vecs14[i].CurrentBlip.Exists() == false)
				{

					my_vecs14[i].AddBlip();
					my_vecs14[i].CurrentBlip.Color = BlipColor.Yellow;
					my_vecs14[i].CurrentBlip.ShowRoute = true;
				}

				found++;


				if (GTA.Game.Player.Character.IsInVehicle(my_vecs14[i]))
				{

					// CAR IS FOUND
					for (int j = 0; j < my_vecs14.Count; j++)
					{
						my_vecs14[j].CurrentBlip.Scale = 0;
						my_vecs14[j].CurrentBlip.ShowRoute = false;
					}


					MissionFlow = flow;
					MisstionIndex++;

				}

			}

		}


		// Group 15 uses my_vecs15 with my_vecsNumber15. The dead check runs for every index,
		// whether or not its number matches.
		for (int i = 0; i < my_vecs15.Count; i++)
		{

			if (my_vecs15[i].IsAlive == false)
			{

				my_vecs15[i].CurrentBlip.Scale = 0;
			}


			if (my_vecsNumber15[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs15[i].IsAlive == true)
			{

				Vector3 Position = my_vecs15[i].Position;
				Position.Z = Position.Z + 5.5f;


				if (my_vecs15[i].CurrentBlip.Exists() == false)
				{

					my_vecs15[i].AddBlip();
					my_vecs15[i].CurrentBlip.Color = BlipColor.Yellow;
					my_vecs15[i].CurrentBlip.ShowRoute = true;
				}

				found++;


				if (GTA.Game.Player.Character.IsInVehicle(my_vecs15[i]))
				{

					// CAR IS FOUND
					for (int j = 0; j < my_vecs15.Count; j++)
					{
						my_vecs15[j].CurrentBlip.Scale = 0;
						my_vecs15[j].CurrentBlip.ShowRoute = false;
					}


					MissionFlow = flow;
					MisstionIndex++;

				}

			}

		}


		// Group 16 uses my_vecs16 with my_vecsNumber16 and compares against the same last task
		// entry.
		for (int i = 0; i < my_vecs16.Count; i++)
		{

			if (my_vecs16[i].IsAlive == false)
			{

				my_vecs16[i].CurrentBlip.Scale = 0;
			}


			if (my_vecsNumber16[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs16[i].IsAlive == true)
			{

				Vector3 Position = my_vecs16[i].Position;
				Position.Z = Position.Z + 5.5f;


				if (my_vecs16[i].CurrentBlip.Exists() == false)
				{

					my_vecs16[i].AddBlip();
					my_vecs16[i].CurrentBlip.Color = BlipColor.Yellow;
					my_vecs16[i].CurrentBlip.ShowRoute = true;
				}

				found++;


				if (GTA.Game.Player.Character.IsInVehicle(my_vecs16[i]))
				{

					// CAR IS FOUND
					for (int j = 0; j < my_vecs16.Count; j++)
					{
						my_vecs16[j].CurrentBlip.Scale = 0;
						my_vecs16[j].CurrentBlip.ShowRoute = false;
					}


					MissionFlow = flow;
					MisstionIndex++;

				}

			}

		}


		// Group 17 uses my_vecs17 with my_vecsNumber17. Its success branch repeats the MissionFlow
		// and MisstionIndex updates.
		for (int i = 0; i < my_vecs17.Count; i++)
		{

			if (my_vecs17[i].IsAlive == false)
			{

				my_vecs17[i].CurrentBlip.Scale = 0;
			}


			if (my_vecsNumber17[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs17[i].IsAlive == true)
			{

				Vector3 Position = my_vecs17[i].Position;
				Position.Z = Position.Z + 5.5f;


				if (my_vecs17[i].CurrentBlip.Exists() == false)
				{

					my_vecs17[i].AddBlip();
					my_vecs17[i].CurrentBlip.Color = BlipColor.Yellow;
					my_vecs17[i].CurrentBlip.ShowRoute = true;
				}

				found++;


				if (GTA.Game.Player.Character.IsInVehicle(my_vecs17[i]))
				{

					// CAR IS FOUND
					for (int j = 0; j < my_vecs17.Count; j++)
					{
						my_vecs17[j].CurrentBlip.Scale = 0;
						my_vecs17[j].CurrentBlip.ShowRoute = false;
					}


					MissionFlow = flow;
					MisstionIndex++;

				}

			}

		}


		// Group 18 uses my_vecs18 with my_vecsNumber18, handled like the other groups.
		for (int i = 0; i < my_vecs18.Count; i++)
		{

			if (my_vecs18[i].IsAlive == false)
			{

				my_vecs18[i].CurrentBlip.Scale = 0;
			}


			if (my_vecsNumber18[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs18[i].IsAlive == true)
			{

				Vector3 Position = my_vecs18[i].Position;
				Position.Z = Position.Z + 5.5f;


				if (my_vecs18[i].CurrentBlip.Exists() == false)
				{

					my_vecs18[i].AddBlip();
					my_vecs18[i].CurrentBlip.Color = BlipColor.Yellow;
					my_vecs18[i].CurrentBlip.ShowRoute = true;
				}

				found++;


				if (GTA.Game.Player.Character.IsInVehicle(my_vecs18[i]))
				{

					// CAR IS FOUND
					for (int j = 0; j < my_vecs18.Count; j++)
					{
						my_vecs18[j].CurrentBlip.Scale = 0;
						my_vecs18[j].CurrentBlip.ShowRoute = false;
					}


					MissionFlow = flow;
					MisstionIndex++;

				}

			}

		}


		// Group 19, the last one, uses my_vecs19 with my_vecsNumber19. After it the method returns
		// with no value, and all of its effects are left in blips, MissionFlow and MisstionIndex.
		for (int i = 0; i < my_vecs19.Count; i++)
		{

			if (my_vecs19[i].IsAlive == false)
			{

				my_vecs19[i].CurrentBlip.Scale = 0;
			}


			if (my_vecsNumber19[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count - 1] && my_vecs19[i].IsAlive == true)
			{

				Vector3 Position = my_vecs19[i].Position;
				Position.Z = Position.Z + 5.5f;


				if (my_vecs19[i].CurrentBlip.Exists() == false)
				{

					my_vecs19[i].AddBlip();
					my_vecs19[i].CurrentBlip.Color = BlipColor.Yellow;
					my_vecs19[i].CurrentBlip.ShowRoute = true;
				}

				found++;


				// As in each earlier group, a hit here updates the shared MissionFlow and
				// MisstionIndex fields. Nothing is returned to the caller.
				if (GTA.Game.Player.Character.IsInVehicle(my_vecs19[i]))
				{

					// CAR IS FOUND
					for (int j = 0; j < my_vecs19.Count; j++)
					{
						my_vecs19[j].CurrentBlip.Scale = 0;
						my_vecs19[j].CurrentBlip.ShowRoute = false;
					}


					MissionFlow = flow;
					MisstionIndex++;

				}

			}

		}

	}

}
