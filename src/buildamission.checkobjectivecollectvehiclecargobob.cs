/*
 * Runs an objective where the player must lift a particular vehicle with a helicopter hook. It
 * walks twenty pairs of lists, my_vecs0 to my_vecs19, each with a parallel task-number list,
 * my_vecsNumber0 to my_vecsNumber19. An entry is the target only when its task number equals the
 * last value in my_Objectivepeds_Task. A live target gets a blue blip with a route, and a subtitle
 * asks the player to "Get A CargoBob"; once the player sits in one of three accepted models, the
 * subtitle changes to the caller's text. The objective completes when the
 * GET_VEHICLE_ATTACHED_TO_CARGOBOB native reports that the hooked vehicle is that entry. Then the
 * list's blips are hidden, MissionFlow takes the flow argument and MisstionIndex goes up by one.
 */
using GTA;
using GTA.Math;
using GTA.Native;

public partial class buildamission : Script
{
	/// <summary>
	/// Among the parameters, only flow and text are read in this body. Each call re-checks all
	/// twenty lists in order, 0 to 19, and keeps no state of its own between calls. For every list
	/// N, my_vecsNumberN must be at least as long as my_vecsN, because both are read with the same
	/// index. my_Objectivepeds_Task must hold at least one value, because its last element is read
	/// at Count-1. The shared state that changes here is the blips on the listed vehicles,
	/// MissionFlow and MisstionIndex.
	/// </summary>
	private void CheckObjectiveCollectVehicleCargobob(int flow, string type, string text, float x, float y, float z, float destinationPosx, float destinationPosy, float destinationPosz, bool my_objective_has_destination, bool my_objective_has_pickup, string my_Objectiveped_Pickup_Type, bool kill_all_actors, string Objectiveped_Pickup_Text, int tasks, float heading)
	{
		// Local tally of live entries in my_vecs0 that belong to the current task during this
		// call. It starts again at zero on every call, so it never carries over.
		int my_vecs0Count=0;
		for (int my_vecs0Counter=0;my_vecs0Counter<my_vecs0.Count;my_vecs0Counter++)
		{
			// This check sits outside the task test, so a dead vehicle in this list has its blip
			// shrunk to zero scale even if it belongs to another task.
			if (!my_vecs0[my_vecs0Counter].IsAlive)
			{
				my_vecs0[my_vecs0Counter].CurrentBlip.Scale=0.0f;
			}
			// The current task is the last value in my_Objectivepeds_Task. For example, if that
			// list holds 2 and then 5, only entries whose my_vecsNumber0 value is 5 go further.
			// Entries tagged 2 are left as they are, apart from the dead-vehicle hiding above.
			if (my_vecsNumber0[my_vecs0Counter]==my_Objectivepeds_Task[my_Objectivepeds_Task.Count-1])
			{
				// A dead target is not counted and can never complete the objective. Only its blip
				// is hidden.
				if (my_vecs0[my_vecs0Counter].IsAlive)
				{
					// Guarding on Exists keeps a second blip from being added on each call. After
					// completion the blip still exists at scale zero, so this branch does not add
					// it again and its route stays off.
					if (!my_vecs0[my_vecs0Counter].CurrentBlip.Exists())
					{
						my_vecs0[my_vecs0Counter].AddBlip();
						my_vecs0[my_vecs0Counter].CurrentBlip.Color = BlipColor.Blue;
						my_vecs0[my_vecs0Counter].CurrentBlip.ShowRoute=true;
					}
					// Counted before the helicopter test, so the tally includes targets the player
					// has not reached yet.
					my_vecs0Count++;

					bool my_vecs0IsReached=false;
					// Shown on every call for every live target. When the player is in an accepted
					// helicopter, the call to ShowSubtitle below replaces it within the same call,
					// so the caller's text is the one left on screen.
					UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
					// CurrentVehicle is read only after IsInVehicle confirms the player is in a
					// vehicle.
					if (GTA.Game.Player.Character.IsInVehicle())
					{
						// The model is compared by the string Model.ToString() produces, against
						// three fixed hash strings. Any other vehicle skips the hook test, so a
						// target towed by some other means never completes the objective.
						if (((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0xFCFCB68B" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x60A7EA10" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x53174EEF") // Cargobob & sub
						{
							UI.ShowSubtitle(text);
							// Asks the game which vehicle hangs from the player's helicopter hook.
							// It is asked again for each live target in every list during the same
							// call.
							Vehicle my_currentVehicle=Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, GTA.Game.Player.Character.CurrentVehicle);
							// Completion needs this exact list entry to be the hooked vehicle. A
							// different vehicle of the same model does not count.
							if (my_vecs0[my_vecs0Counter]==my_currentVehicle)
							{
								my_vecs0IsReached=true;
							}
						}
					}
					// Completion handling runs inside the loop with no break. Later entries in
					// this list and all later lists are still processed in the same call.
					if (my_vecs0IsReached)
					{
						// Hides every blip in my_vecs0, not only the target's, so entries tagged
						// for other tasks lose their marker too.
						for (int my_vecs0Counter2=0;my_vecs0Counter2<my_vecs0.Count;my_vecs0Counter2++)
						{
							my_vecs0[my_vecs0Counter2].CurrentBlip.Scale=0.0f;
							my_vecs0[my_vecs0Counter2].CurrentBlip.ShowRoute=false;
						}
				
						// MissionFlow is set straight from the flow argument. Nothing here checks
						// its value.
						MissionFlow=flow;
						// Each matching entry adds one. If MisstionIndex is 4 and the hooked
						// vehicle matches current-task entries in two lists during one call, it
						// ends at 6.
						MisstionIndex+=1;
					}
				}
			}

		}

		
		
		// Same handling as for list 0, here for my_vecs1 paired by index with my_vecsNumber1. Its
		// own tally resets to zero on every call.
		int my_vecs1Count=0;
		for (int my_vecs1Counter=0;my_vecs1Counter<my_vecs1.Count;my_vecs1Counter++)
		{
			// Dead vehicles in my_vecs1 are hidden whatever their task number.
			if (!my_vecs1[my_vecs1Counter].IsAlive)
			{
				my_vecs1[my_vecs1Counter].CurrentBlip.Scale=0.0f;
			}
			// Reads the same last value of my_Objectivepeds_Task as list 0. This method never
			// changes that list, so all twenty lists test against one task number.
			if (my_vecsNumber1[my_vecs1Counter]==my_Objectivepeds_Task[my_Objectivepeds_Task.Count-1])
			{
				if (my_vecs1[my_vecs1Counter].IsAlive)
				{
					// A target that already has a blip keeps its current scale and route settings.
					if (!my_vecs1[my_vecs1Counter].CurrentBlip.Exists())
					{
						my_vecs1[my_vecs1Counter].AddBlip();
						my_vecs1[my_vecs1Counter].CurrentBlip.Color = BlipColor.Blue;
						my_vecs1[my_vecs1Counter].CurrentBlip.ShowRoute=true;
					}
					my_vecs1Count++;

					bool my_vecs1IsReached=false;
					UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
					if (GTA.Game.Player.Character.IsInVehicle())
					{
						// Uses the same three model strings as every other list. Changing the
						// accepted helicopters means editing all twenty copies of this test.
						if (((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0xFCFCB68B" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x60A7EA10" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x53174EEF") // Cargobob & sub
						{
							UI.ShowSubtitle(text);
							Vehicle my_currentVehicle=Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, GTA.Game.Player.Character.CurrentVehicle);
							if (my_vecs1[my_vecs1Counter]==my_currentVehicle)
							{
								my_vecs1IsReached=true;
							}
						}
					}
					// When list 0 and list 1 both hold the hooked vehicle for the current task,
					// both blocks run completion in the same call.
					if (my_vecs1IsReached)
					{
						for (int my_vecs1Counter2=0;my_vecs1Counter2<my_vecs1.Count;my_vecs1Counter2++)
						{
							my_vecs1[my_vecs1Counter2].CurrentBlip.Scale=0.0f;
							my_vecs1[my_vecs1Counter2].CurrentBlip.ShowRoute=false;
						}
				
						MissionFlow=flow;
						MisstionIndex+=1;
					}
				}
			}

		}
		
		// Third pass of the pattern, over my_vecs2 and my_vecsNumber2. An empty list skips this
		// loop entirely.
		int my_vecs2Count=0;
		for (int my_vecs2Counter=0;my_vecs2Counter<my_vecs2.Count;my_vecs2Counter++)
		{
			if (!my_vecs2[my_vecs2Counter].IsAlive)
			{
				my_vecs2[my_vecs2Counter].CurrentBlip.Scale=0.0f;
			}
			// An index past the end of my_vecsNumber2 would fail here, so that list must keep pace
			// with my_vecs2.
			if (my_vecsNumber2[my_vecs2Counter]==my_Objectivepeds_Task[my_Objectivepeds_Task.Count-1])
			{
				if (my_vecs2[my_vecs2Counter].IsAlive)
				{
					if (!my_vecs2[my_vecs2Counter].CurrentBlip.Exists())
					{
						my_vecs2[my_vecs2Counter].AddBlip();
						my_vecs2[my_vecs2Counter].CurrentBlip.Color = BlipColor.Blue;
						my_vecs2[my_vecs2Counter].CurrentBlip.ShowRoute=true;
					}
					my_vecs2Count++;

					bool my_vecs2IsReached=false;
					// The prompt is set again for each live target. Several matching entries only
					// rewrite the same text.
					UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
					if (GTA.Game.Player.Character.IsInVehicle())
					{
						if (((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0xFCFCB68B" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x60A7EA10" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x53174EEF") // Cargobob & sub
						{
							UI.ShowSubtitle(text);
							Vehicle my_currentVehicle=Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, GTA.Game.Player.Character.CurrentVehicle);
							if (my_vecs2[my_vecs2Counter]==my_currentVehicle)
							{
								my_vecs2IsReached=true;
							}
						}
					}
					// Completion here only hides the blips of my_vecs2. Blips in the other lists
					// are left as they are.
					if (my_vecs2IsReached)
					{
						for (int my_vecs2Counter2=0;my_vecs2Counter2<my_vecs2.Count;my_vecs2Counter2++)
						{
							my_vecs2[my_vecs2Counter2].CurrentBlip.Scale=0.0f;
							my_vecs2[my_vecs2Counter2].CurrentBlip.ShowRoute=false;
						}
				
						MissionFlow=flow;
						MisstionIndex+=1;
					}
				}
			}

		}
		
		// Fourth pass, over my_vecs3 and my_vecsNumber3, with the same rules for dead entries,
		// blips and completion.
		int my_vecs3Count=0;
		for (int my_vecs3Counter=0;my_vecs3Counter<my_vecs3.Count;my_vecs3Counter++)
		{
			if (!my_vecs3[my_vecs3Counter].IsAlive)
			{
				my_vecs3[my_vecs3Counter].CurrentBlip.Scale=0.0f;
			}
			// Only entries tagged with the current task can raise the prompt or complete the
			// objective.
			if (my_vecsNumber3[my_vecs3Counter]==my_Objectivepeds_Task[my_Objectivepeds_Task.Count-1])
			{
				if (my_vecs3[my_vecs3Counter].IsAlive)
				{
					if (!my_vecs3[my_vecs3Counter].CurrentBlip.Exists())
					{
						my_vecs3[my_vecs3Counter].AddBlip();
						my_vecs3[my_vecs3Counter].CurrentBlip.Color = BlipColor.Blue;
						my_vecs3[my_vecs3Counter].CurrentBlip.ShowRoute=true;
					}
					my_vecs3Count++;

					bool my_vecs3IsReached=false;
					UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
					if (GTA.Game.Player.Character.IsInVehicle())
					{
						if (((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0xFCFCB68B" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x60A7EA10" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x53174EEF") // Cargobob & sub
						{
							UI.ShowSubtitle(text);
							// The hook query is repeated for every matching live entry. Its result
							// depends only on the player's current helicopter.
							Vehicle my_currentVehicle=Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, GTA.Game.Player.Character.CurrentVehicle);
							if (my_vecs3[my_vecs3Counter]==my_currentVehicle)
							{
								my_vecs3IsReached=true;
							}
						}
					}
					// Completion sets MissionFlow to the same flow value as any other list, so
					// which list held the target makes no difference.
					if (my_vecs3IsReached)
					{
						for (int my_vecs3Counter2=0;my_vecs3Counter2<my_vecs3.Count;my_vecs3Counter2++)
						{
							my_vecs3[my_vecs3Counter2].CurrentBlip.Scale=0.0f;
							my_vecs3[my_vecs3Counter2].CurrentBlip.ShowRoute=false;
						}
				
						MissionFlow=flow;
						MisstionIndex+=1;
					}
				}
			}
		}
		
		// Fifth pass, over my_vecs4 and my_vecsNumber4.
		int my_vecs4Count=0;
		for (int my_vecs4Counter=0;my_vecs4Counter<my_vecs4.Count;my_vecs4Counter++)
		{
			if (!my_vecs4[my_vecs4Counter].IsAlive)
			{
				// The blip is hidden by setting its scale to zero, not removed. A later Exists
				// check therefore still sees it.
				my_vecs4[my_vecs4Counter].CurrentBlip.Scale=0.0f;
			}
			if (my_vecsNumber4[my_vecs4Counter]==my_Objectivepeds_Task[my_Objectivepeds_Task.Count-1])
			{
				if (my_vecs4[my_vecs4Counter].IsAlive)
				{
					if (!my_vecs4[my_vecs4Counter].CurrentBlip.Exists())
					{
						my_vecs4[my_vecs4Counter].AddBlip();
						my_vecs4[my_vecs4Counter].CurrentBlip.Color = BlipColor.Blue;
						my_vecs4[my_vecs4Counter].CurrentBlip.ShowRoute=true;
					}
					my_vecs4Count++;

					bool my_vecs4IsReached=false;
					UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
					if (GTA.Game.Player.Character.IsInVehicle())
					{
						if (((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0xFCFCB68B" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x60A7EA10" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x53174EEF") // Cargobob & sub
						{
							UI.ShowSubtitle(text);
							Vehicle my_currentVehicle=Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, GTA.Game.Player.Character.CurrentVehicle);
							if (my_vecs4[my_vecs4Counter]==my_currentVehicle)
							{
								my_vecs4IsReached=true;
							}
						}
					}
					// Reaching the target turns off ShowRoute for all my_vecs4 blips, which stops
					// route guidance to any of them.
					if (my_vecs4IsReached)
					{
						for (int my_vecs4Counter2=0;my_vecs4Counter2<my_vecs4.Count;my_vecs4Counter2++)
						{
							my_vecs4[my_vecs4Counter2].CurrentBlip.Scale=0.0f;
							my_vecs4[my_vecs4Counter2].CurrentBlip.ShowRoute=false;
						}
				
						MissionFlow=flow;
						MisstionIndex+=1;
					}
				}
			}
		}
		
		// Sixth pass, over my_vecs5 and my_vecsNumber5.
		int my_vecs5Count=0;
		for (int my_vecs5Counter=0;my_vecs5Counter<my_vecs5.Count;my_vecs5Counter++)
		{
			if (!my_vecs5[my_vecs5Counter].IsAlive)
			{
				my_vecs5[my_vecs5Counter].CurrentBlip.Scale=0.0f;
			}
			if (my_vecsNumber5[my_vecs5Counter]==my_Objectivepeds_Task[my_Objectivepeds_Task.Count-1])
			{
				if (my_vecs5[my_vecs5Counter].IsAlive)
				{
					if (!my_vecs5[my_vecs5Counter].CurrentBlip.Exists())
					{
						// New blips are always blue with a route. Targets in different lists show
						// the same marker.
						my_vecs5[my_vecs5Counter].AddBlip();
						my_vecs5[my_vecs5Counter].CurrentBlip.Color = BlipColor.Blue;
						my_vecs5[my_vecs5Counter].CurrentBlip.ShowRoute=true;
					}
					my_vecs5Count++;

					bool my_vecs5IsReached=false;
					UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
					if (GTA.Game.Player.Character.IsInVehicle())
					{
						if (((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0xFCFCB68B" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x60A7EA10" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x53174EEF") // Cargobob & sub
						{
							UI.ShowSubtitle(text);
							Vehicle my_currentVehicle=Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, GTA.Game.Player.Character.CurrentVehicle);
							if (my_vecs5[my_vecs5Counter]==my_currentVehicle)
							{
								my_vecs5IsReached=true;
							}
						}
					}
					// MisstionIndex is only increased, never reset, in this method.
					if (my_vecs5IsReached)
					{
						for (int my_vecs5Counter2=0;my_vecs5Counter2<my_vecs5.Count;my_vecs5Counter2++)
						{
							my_vecs5[my_vecs5Counter2].CurrentBlip.Scale=0.0f;
							my_vecs5[my_vecs5Counter2].CurrentBlip.ShowRoute=false;
						}
				
						MissionFlow=flow;
						MisstionIndex+=1;
					}
				}
			}
		}
		
		// Seventh pass, over my_vecs6 and my_vecsNumber6.
		int my_vecs6Count=0;
		for (int my_vecs6Counter=0;my_vecs6Counter<my_vecs6.Count;my_vecs6Counter++)
		{
			if (!my_vecs6[my_vecs6Counter].IsAlive)
			{
				my_vecs6[my_vecs6Counter].CurrentBlip.Scale=0.0f;
			}
			if (my_vecsNumber6[my_vecs6Counter]==my_Objectivepeds_Task[my_Objectivepeds_Task.Count-1])
			{
				if (my_vecs6[my_vecs6Counter].IsAlive)
				{
					if (!my_vecs6[my_vecs6Counter].CurrentBlip.Exists())
					{
						my_vecs6[my_vecs6Counter].AddBlip();
						my_vecs6[my_vecs6Counter].CurrentBlip.Color = BlipColor.Blue;
						my_vecs6[my_vecs6Counter].CurrentBlip.ShowRoute=true;
					}
					my_vecs6Count++;

					bool my_vecs6IsReached=false;
					// If the player is not in an accepted helicopter, this prompt is the last
					// subtitle set for the target in this list.
					UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
					if (GTA.Game.Player.Character.IsInVehicle())
					{
						if (((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0xFCFCB68B" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x60A7EA10" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x53174EEF") // Cargobob & sub
						{
							UI.ShowSubtitle(text);
							Vehicle my_currentVehicle=Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, GTA.Game.Player.Character.CurrentVehicle);
							if (my_vecs6[my_vecs6Counter]==my_currentVehicle)
							{
								my_vecs6IsReached=true;
							}
						}
					}
					// Completion can happen on the same call the blip was first added, if the
					// vehicle is already hooked.
					if (my_vecs6IsReached)
					{
						for (int my_vecs6Counter2=0;my_vecs6Counter2<my_vecs6.Count;my_vecs6Counter2++)
						{
							my_vecs6[my_vecs6Counter2].CurrentBlip.Scale=0.0f;
							my_vecs6[my_vecs6Counter2].CurrentBlip.ShowRoute=false;
						}
				
						MissionFlow=flow;
						MisstionIndex+=1;
					}
				}
			}
		}
		
		// Eighth pass, over my_vecs7 and my_vecsNumber7.
		int my_vecs7Count=0;
		for (int my_vecs7Counter=0;my_vecs7Counter<my_vecs7.Count;my_vecs7Counter++)
		{
			if (!my_vecs7[my_vecs7Counter].IsAlive)
			{
				my_vecs7[my_vecs7Counter].CurrentBlip.Scale=0.0f;
			}
			// The task comparison uses integer equality. An entry whose task number is below or
			// above the current one is ignored.
			if (my_vecsNumber7[my_vecs7Counter]==my_Objectivepeds_Task[my_Objectivepeds_Task.Count-1])
			{
				if (my_vecs7[my_vecs7Counter].IsAlive)
				{
					if (!my_vecs7[my_vecs7Counter].CurrentBlip.Exists())
					{
						my_vecs7[my_vecs7Counter].AddBlip();
						my_vecs7[my_vecs7Counter].CurrentBlip.Color = BlipColor.Blue;
						my_vecs7[my_vecs7Counter].CurrentBlip.ShowRoute=true;
					}
					my_vecs7Count++;

					bool my_vecs7IsReached=false;
					UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
					if (GTA.Game.Player.Character.IsInVehicle())
					{
						if (((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0xFCFCB68B" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x60A7EA10" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x53174EEF") // Cargobob & sub
						{
							UI.ShowSubtitle(text);
							Vehicle my_currentVehicle=Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, GTA.Game.Player.Character.CurrentVehicle);
							if (my_vecs7[my_vecs7Counter]==my_currentVehicle)
							{
								my_vecs7IsReached=true;
							}
						}
					}
					// As in the other lists, completion does not stop the outer loop, so more
					// entries of my_vecs7 are checked afterwards.
					if (my_vecs7IsReached)
					{
						for (int my_vecs7Counter2=0;my_vecs7Counter2<my_vecs7.Count;my_vecs7Counter2++)
						{
							my_vecs7[my_vecs7Counter2].CurrentBlip.Scale=0.0f;
							my_vecs7[my_vecs7Counter2].CurrentBlip.ShowRoute=false;
						}
				
						MissionFlow=flow;
						MisstionIndex+=1;
					}
				}
			}
		}
		
		
		// Ninth pass, over my_vecs8 and my_vecsNumber8.
		int my_vecs8Count=0;
		for (int my_vecs8Counter=0;my_vecs8Counter<my_vecs8.Count;my_vecs8Counter++)
		{
			if (!my_vecs8[my_vecs8Counter].IsAlive)
			{
				my_vecs8[my_vecs8Counter].CurrentBlip.Scale=0.0f;
			}
			if (my_vecsNumber8[my_vecs8Counter]==my_Objectivepeds_Task[my_Objectivepeds_Task.Count-1])
			{
				if (my_vecs8[my_vecs8Counter].IsAlive)
				{
					if (!my_vecs8[my_vecs8Counter].CurrentBlip.Exists())
					{
						my_vecs8[my_vecs8Counter].AddBlip();
						my_vecs8[my_vecs8Counter].CurrentBlip.Color = BlipColor.Blue;
						my_vecs8[my_vecs8Counter].CurrentBlip.ShowRoute=true;
					}
					my_vecs8Count++;

					bool my_vecs8IsReached=false;
					UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
					// The outer IsInVehicle test means the player on foot always sees the "Get A
					// CargoBob" prompt while a live target exists.
					if (GTA.Game.Player.Character.IsInVehicle())
					{
						if (((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0xFCFCB68B" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x60A7EA10" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x53174EEF") // Cargobob & sub
						{
							UI.ShowSubtitle(text);
							Vehicle my_currentVehicle=Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, GTA.Game.Player.Character.CurrentVehicle);
							if (my_vecs8[my_vecs8Counter]==my_currentVehicle)
							{
								my_vecs8IsReached=true;
							}
						}
					}
					// Hiding is applied per list. Blips in my_vecs0 through my_vecs7 that were
					// hidden by earlier passes stay hidden.
					if (my_vecs8IsReached)
					{
						for (int my_vecs8Counter2=0;my_vecs8Counter2<my_vecs8.Count;my_vecs8Counter2++)
						{
							my_vecs8[my_vecs8Counter2].CurrentBlip.Scale=0.0f;
							my_vecs8[my_vecs8Counter2].CurrentBlip.ShowRoute=false;
						}
				
						MissionFlow=flow;
						MisstionIndex+=1;
					}
				}
			}

		}

		
		
		// Tenth pass, over my_vecs9 and my_vecsNumber9.
		int my_vecs9Count=0;
		for (int my_vecs9Counter=0;my_vecs9Counter<my_vecs9.Count;my_vecs9Counter++)
		{
			if (!my_vecs9[my_vecs9Counter].IsAlive)
			{
				my_vecs9[my_vecs9Counter].CurrentBlip.Scale=0.0f;
			}
			if (my_vecsNumber9[my_vecs9Counter]==my_Objectivepeds_Task[my_Objectivepeds_Task.Count-1])
			{
				if (my_vecs9[my_vecs9Counter].IsAlive)
				{
					if (!my_vecs9[my_vecs9Counter].CurrentBlip.Exists())
					{
						my_vecs9[my_vecs9Counter].AddBlip();
						my_vecs9[my_vecs9Counter].CurrentBlip.Color = BlipColor.Blue;
						my_vecs9[my_vecs9Counter].CurrentBlip.ShowRoute=true;
					}
					my_vecs9Count++;

					bool my_vecs9IsReached=false;
					UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
					if (GTA.Game.Player.Character.IsInVehicle())
					{
						if (((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0xFCFCB68B" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x60A7EA10" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x53174EEF") // Cargobob & sub
						{
							UI.ShowSubtitle(text);
							// The hooked vehicle comes from the player's own current vehicle, so a
							// vehicle hooked by another helicopter does not complete the
							// objective.
							Vehicle my_currentVehicle=Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, GTA.Game.Player.Character.CurrentVehicle);
							if (my_vecs9[my_vecs9Counter]==my_currentVehicle)
							{
								my_vecs9IsReached=true;
							}
						}
					}
					// MissionFlow and MisstionIndex are the only state outside the blips that this
					// method changes.
					if (my_vecs9IsReached)
					{
						for (int my_vecs9Counter2=0;my_vecs9Counter2<my_vecs9.Count;my_vecs9Counter2++)
						{
							my_vecs9[my_vecs9Counter2].CurrentBlip.Scale=0.0f;
							my_vecs9[my_vecs9Counter2].CurrentBlip.ShowRoute=false;
						}
				
						MissionFlow=flow;
						MisstionIndex+=1;
					}
				}
			}

		}

		
		// Eleventh pass, over my_vecs10 paired by index with my_vecsNumber10, with the same blip,
		// prompt and completion rules.
		for (int my_vecs10Counter=0;my_vecs10Counter<my_vecs10.Count;my_vecs10Counter++)
		{
			if (!my_vecs10[my_vecs10Counter].IsAlive)
			{
				my_vecs10[my_vecs10Counter].CurrentBlip.Scale=0.0f;
			}
			// As in every list, my_vecsNumber10 must cover every index of my_vecs10.
			if (my_vecsNumber10[my_vecs10Counter]==my_Objectivepeds_Task[my_Objectivepeds_Task.Count-1])
			{
				if (my_vecs10[my_vecs10Counter].IsAlive)
				{
					if (!my_vecs10[my_vecs10Counter].CurrentBlip.Exists())
					{
						my_vecs10[my_vecs10Counter].AddBlip();
						my_vecs10[my_vecs10Counter].CurrentBlip.Color = BlipColor.Blue;
						my_vecs10[my_vecs10Counter].CurrentBlip.ShowRoute=true;
					}
					my_vecs0Count++;

					bool my_vecs10IsReached=false;
					UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
					if (GTA.Game.Player.Character.IsInVehicle())
					{
						if (((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0xFCFCB68B" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x60A7EA10" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x53174EEF") // Cargobob & sub
						{
							UI.ShowSubtitle(text);
							Vehicle my_currentVehicle=Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, GTA.Game.Player.Character.CurrentVehicle);
							if (my_vecs10[my_vecs10Counter]==my_currentVehicle)
							{
								my_vecs10IsReached=true;
							}
						}
					}
					// Completion hides only the blips of my_vecs10 and then advances the mission
					// state.
					if (my_vecs10IsReached)
					{
						for (int my_vecs10Counter2=0;my_vecs10Counter2<my_vecs10.Count;my_vecs10Counter2++)
						{
							my_vecs10[my_vecs10Counter2].CurrentBlip.Scale=0.0f;
							my_vecs10[my_vecs10Counter2].CurrentBlip.ShowRoute=false;
						}
				
						MissionFlow=flow;
						MisstionIndex+=1;
					}
				}
			}
		}

		
		
		// Twelfth pass, over my_vecs11 and my_vecsNumber11.
		int my_vecs11Count=0;
		for (int my_vecs11Counter=0;my_vecs11Counter<my_vecs11.Count;my_vecs11Counter++)
		{
			if (!my_vecs11[my_vecs11Counter].IsAlive)
			{
				my_vecs11[my_vecs11Counter].CurrentBlip.Scale=0.0f;
			}
			if (my_vecsNumber11[my_vecs11Counter]==my_Objectivepeds_Task[my_Objectivepeds_Task.Count-1])
			{
				if (my_vecs11[my_vecs11Counter].IsAlive)
				{
					if (!my_vecs11[my_vecs11Counter].CurrentBlip.Exists())
					{
						my_vecs11[my_vecs11Counter].AddBlip();
						my_vecs11[my_vecs11Counter].CurrentBlip.Color = BlipColor.Blue;
						my_vecs11[my_vecs11Counter].CurrentBlip.ShowRoute=true;
					}
					my_vecs11Count++;

					bool my_vecs11IsReached=false;
					// Subtitles set in later lists override those from earlier lists in the same
					// call, so list 19's prompt or text is the last one shown.
					UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
					if (GTA.Game.Player.Character.IsInVehicle())
					{
						if (((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0xFCFCB68B" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x60A7EA10" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x53174EEF") // Cargobob & sub
						{
							UI.ShowSubtitle(text);
							Vehicle my_currentVehicle=Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, GTA.Game.Player.Character.CurrentVehicle);
							if (my_vecs11[my_vecs11Counter]==my_currentVehicle)
							{
								my_vecs11IsReached=true;
							}
						}
					}
					// Reaching a vehicle in my_vecs11 advances MisstionIndex by one, the same as
					// any other list.
					if (my_vecs11IsReached)
					{
						for (int my_vecs11Counter2=0;my_vecs11Counter2<my_vecs11.Count;my_vecs11Counter2++)
						{
							my_vecs11[my_vecs11Counter2].CurrentBlip.Scale=0.0f;
							my_vecs11[my_vecs11Counter2].CurrentBlip.ShowRoute=false;
						}
				
						MissionFlow=flow;
						MisstionIndex+=1;
					}
				}
			}

		}
		
		
		// Thirteenth pass, over my_vecs12 and my_vecsNumber12.
		int my_vecs12Count=0;
		for (int my_vecs12Counter=0;my_vecs12Counter<my_vecs12.Count;my_vecs12Counter++)
		{
			if (!my_vecs12[my_vecs12Counter].IsAlive)
			{
				// Applies even when the vehicle's task is long past, so old targets that are
				// destroyed later lose their marker.
				my_vecs12[my_vecs12Counter].CurrentBlip.Scale=0.0f;
			}
			if (my_vecsNumber12[my_vecs12Counter]==my_Objectivepeds_Task[my_Objectivepeds_Task.Count-1])
			{
				if (my_vecs12[my_vecs12Counter].IsAlive)
				{
					if (!my_vecs12[my_vecs12Counter].CurrentBlip.Exists())
					{
						my_vecs12[my_vecs12Counter].AddBlip();
						my_vecs12[my_vecs12Counter].CurrentBlip.Color = BlipColor.Blue;
						my_vecs12[my_vecs12Counter].CurrentBlip.ShowRoute=true;
					}
					my_vecs12Count++;

					bool my_vecs12IsReached=false;
					UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
					if (GTA.Game.Player.Character.IsInVehicle())
					{
						if (((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0xFCFCB68B" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x60A7EA10" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x53174EEF") // Cargobob & sub
						{
							UI.ShowSubtitle(text);
							Vehicle my_currentVehicle=Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, GTA.Game.Player.Character.CurrentVehicle);
							if (my_vecs12[my_vecs12Counter]==my_currentVehicle)
							{
								my_vecs12IsReached=true;
							}
						}
					}
					// All my_vecs12 blips lose their route here, whichever entry was reached.
					if (my_vecs12IsReached)
					{
						for (int my_vecs12Counter2=0;my_vecs12Counter2<my_vecs12.Count;my_vecs12Counter2++)
						{
							my_vecs12[my_vecs12Counter2].CurrentBlip.Scale=0.0f;
							my_vecs12[my_vecs12Counter2].CurrentBlip.ShowRoute=false;
						}
				
						MissionFlow=flow;
						MisstionIndex+=1;
					}
				}
			}

		}
		
		// Fourteenth pass, over my_vecs13 and my_vecsNumber13.
		int my_vecs13Count=0;
		for (int my_vecs13Counter=0;my_vecs13Counter<my_vecs13.Count;my_vecs13Counter++)
		{
			if (!my_vecs13[my_vecs13Counter].IsAlive)
			{
				my_vecs13[my_vecs13Counter].CurrentBlip.Scale=0.0f;
			}
			if (my_vecsNumber13[my_vecs13Counter]==my_Objectivepeds_Task[my_Objectivepeds_Task.Count-1])
			{
				if (my_vecs13[my_vecs13Counter].IsAlive)
				{
					if (!my_vecs13[my_vecs13Counter].CurrentBlip.Exists())
					{
						my_vecs13[my_vecs13Counter].AddBlip();
						my_vecs13[my_vecs13Counter].CurrentBlip.Color = BlipColor.Blue;
						my_vecs13[my_vecs13Counter].CurrentBlip.ShowRoute=true;
					}
					my_vecs13Count++;

					bool my_vecs13IsReached=false;
					UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
					if (GTA.Game.Player.Character.IsInVehicle())
					{
						if (((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0xFCFCB68B" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x60A7EA10" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x53174EEF") // Cargobob & sub
						{
							UI.ShowSubtitle(text);
							// The hooked vehicle is fetched again here rather than reused from an
							// earlier list, so every pass sees the current hook state.
							Vehicle my_currentVehicle=Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, GTA.Game.Player.Character.CurrentVehicle);
							if (my_vecs13[my_vecs13Counter]==my_currentVehicle)
							{
								my_vecs13IsReached=true;
							}
						}
					}
					// Completion again sets MissionFlow to flow, which has no effect if an earlier
					// list in this call already did so.
					if (my_vecs13IsReached)
					{
						for (int my_vecs13Counter2=0;my_vecs13Counter2<my_vecs13.Count;my_vecs13Counter2++)
						{
							my_vecs13[my_vecs13Counter2].CurrentBlip.Scale=0.0f;
							my_vecs13[my_vecs13Counter2].CurrentBlip.ShowRoute=false;
						}
				
						MissionFlow=flow;
						MisstionIndex+=1;
					}
				}
			}

		}
		
		// Fifteenth pass, over my_vecs14 and my_vecsNumber14.
		int my_vecs14Count=0;
		for (int my_vecs14Counter=0;my_vecs14Counter<my_vecs14.Count;my_vecs14Counter++)
		{
			if (!my_vecs14[my_vecs14Counter].IsAlive)
			{
				my_vecs14[my_vecs14Counter].CurrentBlip.Scale=0.0f;
			}
			if (my_vecsNumber14[my_vecs14Counter]==my_Objectivepeds_Task[my_Objectivepeds_Task.Count-1])
			{
				if (my_vecs14[my_vecs14Counter].IsAlive)
				{
					// A target that already has a blip from earlier work keeps whatever colour it
					// had. Only new blips are set to blue.
					if (!my_vecs14[my_vecs14Counter].CurrentBlip.Exists())
					{
						my_vecs14[my_vecs14Counter].AddBlip();
						my_vecs14[my_vecs14Counter].CurrentBlip.Color = BlipColor.Blue;
						my_vecs14[my_vecs14Counter].CurrentBlip.ShowRoute=true;
					}
					my_vecs14Count++;

					bool my_vecs14IsReached=false;
					UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
					if (GTA.Game.Player.Character.IsInVehicle())
					{
						if (((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0xFCFCB68B" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x60A7EA10" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x53174EEF") // Cargobob & sub
						{
							UI.ShowSubtitle(text);
							Vehicle my_currentVehicle=Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, GTA.Game.Player.Character.CurrentVehicle);
							if (my_vecs14[my_vecs14Counter]==my_currentVehicle)
							{
								my_vecs14IsReached=true;
							}
						}
					}
					// Each further matching entry adds another step to MisstionIndex during this
					// call.
					if (my_vecs14IsReached)
					{
						for (int my_vecs14Counter2=0;my_vecs14Counter2<my_vecs14.Count;my_vecs14Counter2++)
						{
							my_vecs14[my_vecs14Counter2].CurrentBlip.Scale=0.0f;
							my_vecs14[my_vecs14Counter2].CurrentBlip.ShowRoute=false;
						}
				
						MissionFlow=flow;
						MisstionIndex+=1;
					}
				}
			}

		}
		
		// Sixteenth pass, over my_vecs15 and my_vecsNumber15.
		int my_vecs15Count=0;
		for (int my_vecs15Counter=0;my_vecs15Counter<my_vecs15.Count;my_vecs15Counter++)
		{
			if (!my_vecs15[my_vecs15Counter].IsAlive)
			{
				my_vecs15[my_vecs15Counter].CurrentBlip.Scale=0.0f;
			}
			// Tagging a vehicle with the current task number in my_vecsNumber15 is enough to make
			// it a target.
			if (my_vecsNumber15[my_vecs15Counter]==my_Objectivepeds_Task[my_Objectivepeds_Task.Count-1])
			{
				if (my_vecs15[my_vecs15Counter].IsAlive)
				{
					if (!my_vecs15[my_vecs15Counter].CurrentBlip.Exists())
					{
						my_vecs15[my_vecs15Counter].AddBlip();
						my_vecs15[my_vecs15Counter].CurrentBlip.Color = BlipColor.Blue;
						my_vecs15[my_vecs15Counter].CurrentBlip.ShowRoute=true;
					}
					my_vecs15Count++;

					bool my_vecs15IsReached=false;
					UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
					if (GTA.Game.Player.Character.IsInVehicle())
					{
						if (((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0xFCFCB68B" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x60A7EA10" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x53174EEF") // Cargobob & sub
						{
							UI.ShowSubtitle(text);
							Vehicle my_currentVehicle=Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, GTA.Game.Player.Character.CurrentVehicle);
							if (my_vecs15[my_vecs15Counter]==my_currentVehicle)
							{
								my_vecs15IsReached=true;
							}
						}
					}
					// Once reached, the my_vecs15 markers stay at zero scale for later calls,
					// because the Exists guard keeps them from being re-added.
					if (my_vecs15IsReached)
					{
						for (int my_vecs15Counter2=0;my_vecs15Counter2<my_vecs15.Count;my_vecs15Counter2++)
						{
							my_vecs15[my_vecs15Counter2].CurrentBlip.Scale=0.0f;
							my_vecs15[my_vecs15Counter2].CurrentBlip.ShowRoute=false;
						}
				
						MissionFlow=flow;
						MisstionIndex+=1;
					}
				}
			}
		}
		
		// Seventeenth pass, over my_vecs16 and my_vecsNumber16.
		int my_vecs16Count=0;
		for (int my_vecs16Counter=0;my_vecs16Counter<my_vecs16.Count;my_vecs16Counter++)
		{
			if (!my_vecs16[my_vecs16Counter].IsAlive)
			{
				my_vecs16[my_vecs16Counter].CurrentBlip.Scale=0.0f;
			}
			if (my_vecsNumber16[my_vecs16Counter]==my_Objectivepeds_Task[my_Objectivepeds_Task.Count-1])
			{
				if (my_vecs16[my_vecs16Counter].IsAlive)
				{
					if (!my_vecs16[my_vecs16Counter].CurrentBlip.Exists())
					{
						my_vecs16[my_vecs16Counter].AddBlip();
						my_vecs16[my_vecs16Counter].CurrentBlip.Color = BlipColor.Blue;
						my_vecs16[my_vecs16Counter].CurrentBlip.ShowRoute=true;
					}
					my_vecs16Count++;

					bool my_vecs16IsReached=false;
					UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
					if (GTA.Game.Player.Character.IsInVehicle())
					{
						// Any of the three accepted models qualifies. The player's helicopter only
						// needs to be one of them, not a specific vehicle.
						if (((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0xFCFCB68B" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x60A7EA10" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x53174EEF") // Cargobob & sub
						{
							UI.ShowSubtitle(text);
							Vehicle my_currentVehicle=Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, GTA.Game.Player.Character.CurrentVehicle);
							if (my_vecs16[my_vecs16Counter]==my_currentVehicle)
							{
								my_vecs16IsReached=true;
							}
						}
					}
					// Completion depends only on the hook state at the time of this call. There is
					// no distance or delivery test.
					if (my_vecs16IsReached)
					{
						for (int my_vecs16Counter2=0;my_vecs16Counter2<my_vecs16.Count;my_vecs16Counter2++)
						{
							my_vecs16[my_vecs16Counter2].CurrentBlip.Scale=0.0f;
							my_vecs16[my_vecs16Counter2].CurrentBlip.ShowRoute=false;
						}
				
						MissionFlow=flow;
						MisstionIndex+=1;
					}
				}
			}

		}
		
		// Eighteenth pass, over my_vecs17 and my_vecsNumber17.
		int my_vecs17Count=0;
		for (int my_vecs17Counter=0;my_vecs17Counter<my_vecs17.Count;my_vecs17Counter++)
		{
			if (!my_vecs17[my_vecs17Counter].IsAlive)
			{
				my_vecs17[my_vecs17Counter].CurrentBlip.Scale=0.0f;
			}
			// With no entry tagged for the current task in any list, the method changes nothing
			// except the blips of dead vehicles.
			if (my_vecsNumber17[my_vecs17Counter]==my_Objectivepeds_Task[my_Objectivepeds_Task.Count-1])
			{
				if (my_vecs17[my_vecs17Counter].IsAlive)
				{
					if (!my_vecs17[my_vecs17Counter].CurrentBlip.Exists())
					{
						my_vecs17[my_vecs17Counter].AddBlip();
						my_vecs17[my_vecs17Counter].CurrentBlip.Color = BlipColor.Blue;
						my_vecs17[my_vecs17Counter].CurrentBlip.ShowRoute=true;
					}
					my_vecs17Count++;

					bool my_vecs17IsReached=false;
					UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
					if (GTA.Game.Player.Character.IsInVehicle())
					{
						if (((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0xFCFCB68B" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x60A7EA10" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x53174EEF") // Cargobob & sub
						{
							UI.ShowSubtitle(text);
							Vehicle my_currentVehicle=Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, GTA.Game.Player.Character.CurrentVehicle);
							if (my_vecs17[my_vecs17Counter]==my_currentVehicle)
							{
								my_vecs17IsReached=true;
							}
						}
					}
					// Hides every blip in my_vecs17 and advances the mission state, as in the
					// earlier passes.
					if (my_vecs17IsReached)
					{
						for (int my_vecs17Counter2=0;my_vecs17Counter2<my_vecs17.Count;my_vecs17Counter2++)
						{
							my_vecs17[my_vecs17Counter2].CurrentBlip.Scale=0.0f;
							my_vecs17[my_vecs17Counter2].CurrentBlip.ShowRoute=false;
						}
				
						MissionFlow=flow;
						MisstionIndex+=1;
					}
				}
			}
		}
		
		
		// Nineteenth pass, over my_vecs18 and my_vecsNumber18.
		int my_vecs18Count=0;
		for (int my_vecs18Counter=0;my_vecs18Counter<my_vecs18.Count;my_vecs18Counter++)
		{
			if (!my_vecs18[my_vecs18Counter].IsAlive)
			{
				my_vecs18[my_vecs18Counter].CurrentBlip.Scale=0.0f;
			}
			if (my_vecsNumber18[my_vecs18Counter]==my_Objectivepeds_Task[my_Objectivepeds_Task.Count-1])
			{
				if (my_vecs18[my_vecs18Counter].IsAlive)
				{
					if (!my_vecs18[my_vecs18Counter].CurrentBlip.Exists())
					{
						my_vecs18[my_vecs18Counter].AddBlip();
						my_vecs18[my_vecs18Counter].CurrentBlip.Color = BlipColor.Blue;
						my_vecs18[my_vecs18Counter].CurrentBlip.ShowRoute=true;
					}
					my_vecs18Count++;

					bool my_vecs18IsReached=false;
					// Same prompt text as every other list.
					UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
					if (GTA.Game.Player.Character.IsInVehicle())
					{
						if (((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0xFCFCB68B" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x60A7EA10" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x53174EEF") // Cargobob & sub
						{
							UI.ShowSubtitle(text);
							Vehicle my_currentVehicle=Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, GTA.Game.Player.Character.CurrentVehicle);
							if (my_vecs18[my_vecs18Counter]==my_currentVehicle)
							{
								my_vecs18IsReached=true;
							}
						}
					}
					// MisstionIndex grows by one per matching entry, so duplicated entries of the
					// hooked vehicle in this list each add one.
					if (my_vecs18IsReached)
					{
						for (int my_vecs18Counter2=0;my_vecs18Counter2<my_vecs18.Count;my_vecs18Counter2++)
						{
							my_vecs18[my_vecs18Counter2].CurrentBlip.Scale=0.0f;
							my_vecs18[my_vecs18Counter2].CurrentBlip.ShowRoute=false;
						}
				
						MissionFlow=flow;
						MisstionIndex+=1;
					}
				}
			}

		}
		
		// Last pass, over my_vecs19 and my_vecsNumber19. Its subtitle, if set, is the one left on
		// screen after this call.
		int my_vecs19Count=0;
		for (int my_vecs19Counter=0;my_vecs19Counter<my_vecs19.Count;my_vecs19Counter++)
		{
			if (!my_vecs19[my_vecs19Counter].IsAlive)
			{
				my_vecs19[my_vecs19Counter].CurrentBlip.Scale=0.0f;
			}
			if (my_vecsNumber19[my_vecs19Counter]==my_Objectivepeds_Task[my_Objectivepeds_Task.Count-1])
			{
				if (my_vecs19[my_vecs19Counter].IsAlive)
				{
					if (!my_vecs19[my_vecs19Counter].CurrentBlip.Exists())
					{
						my_vecs19[my_vecs19Counter].AddBlip();
						my_vecs19[my_vecs19Counter].CurrentBlip.Color = BlipColor.Blue;
						my_vecs19[my_vecs19Counter].CurrentBlip.ShowRoute=true;
					}
					my_vecs19Count++;

					bool my_vecs19IsReached=false;
					UI.ShowSubtitle("~y~Get ~w~A ~b~CargoBob.");
					if (GTA.Game.Player.Character.IsInVehicle())
					{
						if (((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0xFCFCB68B" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x60A7EA10" || ((GTA.Entity)GTA.Game.Player.Character.CurrentVehicle).Model.ToString() == "0x53174EEF") // Cargobob & sub
						{
							UI.ShowSubtitle(text);
							// Hook query for the final list. A vehicle the player has released no
							// longer matches.
							Vehicle my_currentVehicle=Function.Call<Vehicle>(Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB, GTA.Game.Player.Character.CurrentVehicle);
							if (my_vecs19[my_vecs19Counter]==my_currentVehicle)
							{
								my_vecs19IsReached=true;
							}
						}
					}
					// This is the last point where completion can happen in this call. Nothing
					// runs after this loop.
					if (my_vecs19IsReached)
					{
						for (int my_vecs19Counter2=0;my_vecs19Counter2<my_vecs19.Count;my_vecs19Counter2++)
						{
							my_vecs19[my_vecs19Counter2].CurrentBlip.Scale=0.0f;
							my_vecs19[my_vecs19Counter2].CurrentBlip.ShowRoute=false;
						}
				
						MissionFlow=flow;
						MisstionIndex+=1;
					}
				}
			}

		}
	}
}
