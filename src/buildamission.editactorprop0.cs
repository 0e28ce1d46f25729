/*
 * Handles a change in the first prop list of the actor edit menu by re-sending all three prop
 * slots of one stored actor to the game and labelling each slot's list items. The handler reads
 * the objective number, the actor position and six prop and colour values from menu list items.
 * The objective number then picks one of twenty actor lists, my_peds0 to my_peds19. For that actor
 * it makes one native call on the actor alone. Then, for slots 0, 1 and 2, it runs a boolean
 * native query, makes a second call with the same arguments only when the query is true, and
 * writes the result into that slot's Description text.
 */
using System;
using System.Linq;
using GTA;
using GTA.Math;
using System.Windows.Forms;
using GTA.Native;
using NativeUI;

public partial class buildamission : GTA.Script
{
    /// <summary>
    /// Event handler with the NativeUI list-change signature (sender menu, changed list item, new
    /// index). The index argument is never read. Every value comes from calling IndexToItem on each
    /// list item's own Index, so the method works from what the lists currently show. It returns
    /// nothing. Its effects are native calls on one actor and the Description strings it writes on
    /// six list items.
    /// </summary>
    public void OnEditActorProp0ListChange(UIMenu sender, UIMenuListItem list, int index)
      {
		// Runs only when the change came from DeleteActorsMenu and from the prop 0 variation list;
		// any other menu or list falls through with no effect. Both sides of the non-short-circuit
		// & are evaluated, which gives the same result as && here because neither comparison has
		// side effects.
		if (sender == DeleteActorsMenu & list == actorsEditProp0VARIATIONListItem) {
		// The objective value picks which of the twenty actor lists is used below. It is matched
		// against the constants 0 to 19, so a value outside that range skips every branch and
		// changes nothing, not even the descriptions.
		int my_value4445 = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
						// The actor value is used directly as a position in the selected actor
						// list, so it must line up with the order in which entries sit in that
						// list.
						int findactor4445 = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
						// Slot 0 inputs: number4445 is the value from the prop 0 variation list
						// and listy132145 the value from the prop 0 colour list. Together they
						// become the third and fourth native arguments for slot 0.
						int number4445 = actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index);
						int listy132145 = actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index);
						// Slots 1 and 2 are read even though only the prop 0 list changed, because
						// every branch below re-sends all three slots. vp14b and vp5b feed slot 1,
						// and vp22b and vp32b feed slot 2.
						int vp14b = actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index);
						int vp5b = actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index);
						int vp22b = actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index);
						int vp32b = actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index);
						// Branch for objective 0. The guard keeps the actor index below the list
						// size. With 3 actors stored, Count-1 is 2, so actor values 0, 1 and 2
						// pass and 3 is skipped. An empty list gives Count-1 = -1, which no
						// non-negative actor value passes.
						if (my_value4445 == 0 & findactor4445 <= my_peds0.Count-1) {
						                        // A native call that takes only the actor runs
						                        // first, before any slot is queried. Every slot call
						                        // in this handler run comes after it, and all twenty
						                        // branches keep this order.
						                        Function.Call((Hash)14810779206492172038, my_peds0[findactor4445]);
						           bool ha1 = false;
						           // Query for slot 0 with the arguments (actor, 0, variation,
						           // colour, 2). Its boolean result alone decides both whether the
						           // second call for slot 0 runs and which label slot 0 gets.
						           ha1 = Function.Call<bool>((Hash)3104849037912428105, my_peds0[findactor4445], 0, number4445, listy132145, 2);
						           if (ha1)
						           {
													// On true, a second native is called with the same
													// five arguments, and then both prop 0 items get the
													// Available description; ~g~ is the in-game green
													// text code. Example: variation 5 and colour 0 give
													// (actor, 0, 5, 0, 2) for both the query and this
													// call.
													Function.Call((Hash)10608065531555015519, my_peds0[findactor4445], 0, number4445, listy132145, 2);actorsEditProp0VARIATIONListItem.Description = "~g~Available";actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
												
						           } else{
						                  // On false, no second call is made for slot 0 in this
						                  // run, and both prop 0 items read Not Available; ~r~ is
						                  // the in-game red text code.
						                  actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool hv2 = false;
						           // Slot 1 repeats the query-then-apply pattern with slot number
						           // 1 and the values vp14b and vp5b. Its result goes only to the
						           // prop 1 items, so it never alters the slot 0 labels already
						           // set above.
						           hv2 = Function.Call<bool>((Hash)3104849037912428105, my_peds0[findactor4445], 1, vp14b, vp5b, 2);
						           if (hv2)
						           {
						           // The second call for slot 1 runs only after its own query
						           // returned true. The prop 1 variation and colour labels always
						           // end up equal because both are set from this one result.
						           Function.Call((Hash)10608065531555015519, my_peds0[findactor4445], 1, vp14b, vp5b, 2);actorsEditProp1VARIATIONListItem.Description = "~g~Available";actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  // A false result here does not stop slot 2 from being
						                  // tried next. The three slots are handled one after
						                  // another and independently.
						                  actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool dt124 = false;
						           // Slot 2 uses slot number 2 with vp22b and vp32b. It is the
						           // last step of the branch, so after it all six descriptions
						           // hold the results of this run.
						           dt124 = Function.Call<bool>((Hash)3104849037912428105, my_peds0[findactor4445], 2, vp22b, vp32b, 2);
						           if (dt124)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds0[findactor4445], 2, vp22b, vp32b, 2);actorsEditProp2VARIATIONListItem.Description = "~g~Available";actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						        }
						        
						        
						        // Branch for objective 1, using my_peds1 with the same guard and
						        // steps. Only one branch can match per call, since each compares
						        // my_value4445 with a different constant. The if blocks are not
						        // chained with else, so every comparison is still evaluated.
						        if (my_value4445 == 1 & findactor4445 <= my_peds1.Count-1) {
						                        // Same order as in the other branches: the
						                        // actor-only native comes before the three slot
						                        // queries, here on my_peds1[findactor4445].
						                        Function.Call((Hash)14810779206492172038, my_peds1[findactor4445]);
						           bool dt134 = false;
						           // Example: actor value 2 with 5 actors in my_peds1 passes the
						           // guard (2 <= 4), and slot 0 is queried with (my_peds1[2], 0,
						           // number4445, listy132145, 2).
						           dt134 = Function.Call<bool>((Hash)3104849037912428105, my_peds1[findactor4445], 0, number4445, listy132145, 2);
						           if (dt134)
						           {
													Function.Call((Hash)10608065531555015519, my_peds1[findactor4445], 0, number4445, listy132145, 2);actorsEditProp0VARIATIONListItem.Description = "~g~Available";actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
												
						           } else{
						                  actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool dt154 = false;
						           // Slot 1 for this actor uses the same vp14b and vp5b values as
						           // every other branch. Only the actor list differs between
						           // branches.
						           dt154 = Function.Call<bool>((Hash)3104849037912428105, my_peds1[findactor4445], 1, vp14b, vp5b, 2);
						           if (dt154)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds1[findactor4445], 1, vp14b, vp5b, 2);actorsEditProp1VARIATIONListItem.Description = "~g~Available";actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool hwe2 = false;
						           hwe2 = Function.Call<bool>((Hash)3104849037912428105, my_peds1[findactor4445], 2, vp22b, vp32b, 2);
						           if (hwe2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds1[findactor4445], 2, vp22b, vp32b, 2);actorsEditProp2VARIATIONListItem.Description = "~g~Available";actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						        }
						        
						        // Branch for objective 2. Example: my_peds2 holding 1 actor gives
						        // Count-1 = 0, so only actor value 0 reaches my_peds2[0]. Actor
						        // value 1 is skipped and the descriptions keep the text from the
						        // previous change.
						        if (my_value4445 == 2 & findactor4445 <= my_peds2.Count-1) {
						                        Function.Call((Hash)14810779206492172038, my_peds2[findactor4445]);
						           bool hhys2 = false;
						           // Each slot has its own local bool that is assigned once from
						           // the query and read once. The false initialiser is always
						           // overwritten before the value is tested.
						           hhys2 = Function.Call<bool>((Hash)3104849037912428105, my_peds2[findactor4445], 0, number4445, listy132145, 2);
						           if (hhys2)
						           {
													Function.Call((Hash)10608065531555015519, my_peds2[findactor4445], 0, number4445, listy132145, 2);actorsEditProp0VARIATIONListItem.Description = "~g~Available";actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
												
						           } else{
						                  actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool hgdf2 = false;
						           hgdf2 = Function.Call<bool>((Hash)3104849037912428105, my_peds2[findactor4445], 1, vp14b, vp5b, 2);
						           if (hgdf2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds2[findactor4445], 1, vp14b, vp5b, 2);actorsEditProp1VARIATIONListItem.Description = "~g~Available";actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool ocv2 = false;
						           // The slot 2 query on my_peds2 decides the prop 2 labels only.
						           // Prop 0 and prop 1 labels set earlier in this branch stay as
						           // they are.
						           ocv2 = Function.Call<bool>((Hash)3104849037912428105, my_peds2[findactor4445], 2, vp22b, vp32b, 2);
						           if (ocv2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds2[findactor4445], 2, vp22b, vp32b, 2);actorsEditProp2VARIATIONListItem.Description = "~g~Available";actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						        }
						        
						        // Branch for objective 3. Example: objective value 3, actor value
						        // 4 and my_peds3.Count of 4 give 4 <= 3, which is false. The
						        // branch is skipped and all six descriptions still show the
						        // earlier result.
						        if (my_value4445 == 3 & findactor4445 <= my_peds3.Count-1) {
						                        Function.Call((Hash)14810779206492172038, my_peds3[findactor4445]);
						           bool wde2 = false;
						           // The slot arguments come from values read once at the top of
						           // the handler and are not re-read between slots. All three slot
						           // calls in a branch therefore see one consistent snapshot of
						           // the menu.
						           wde2 = Function.Call<bool>((Hash)3104849037912428105, my_peds3[findactor4445], 0, number4445, listy132145, 2);
						           if (wde2)
						           {
													Function.Call((Hash)10608065531555015519, my_peds3[findactor4445], 0, number4445, listy132145, 2);actorsEditProp0VARIATIONListItem.Description = "~g~Available";actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
												
						           } else{
						                  actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool dhy2 = false;
						           dhy2 = Function.Call<bool>((Hash)3104849037912428105, my_peds3[findactor4445], 1, vp14b, vp5b, 2);
						           if (dhy2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds3[findactor4445], 1, vp14b, vp5b, 2);actorsEditProp1VARIATIONListItem.Description = "~g~Available";actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool jhg2 = false;
						           jhg2 = Function.Call<bool>((Hash)3104849037912428105, my_peds3[findactor4445], 2, vp22b, vp32b, 2);
						           if (jhg2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds3[findactor4445], 2, vp22b, vp32b, 2);actorsEditProp2VARIATIONListItem.Description = "~g~Available";actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						        }
						        
						        // Branch for objective 4 on my_peds4. With 10 actors, Count-1 = 9,
						        // so actor values 0 through 9 reach the native calls.
						        if (my_value4445 == 4 & findactor4445 <= my_peds4.Count-1) {
						                        Function.Call((Hash)14810779206492172038, my_peds4[findactor4445]);
						           bool hyh2 = false;
						           // The last argument, the literal 2, is passed unchanged to both
						           // the query and the second call in every slot, so the two calls
						           // always agree on all five arguments.
						           hyh2 = Function.Call<bool>((Hash)3104849037912428105, my_peds4[findactor4445], 0, number4445, listy132145, 2);
						           if (hyh2)
						           {
													Function.Call((Hash)10608065531555015519, my_peds4[findactor4445], 0, number4445, listy132145, 2);actorsEditProp0VARIATIONListItem.Description = "~g~Available";actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
												
						           } else{
						                  actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool hu2 = false;
						           hu2 = Function.Call<bool>((Hash)3104849037912428105, my_peds4[findactor4445], 1, vp14b, vp5b, 2);
						           if (hu2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds4[findactor4445], 1, vp14b, vp5b, 2);actorsEditProp1VARIATIONListItem.Description = "~g~Available";actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool jjj2 = false;
						           jjj2 = Function.Call<bool>((Hash)3104849037912428105, my_peds4[findactor4445], 2, vp22b, vp32b, 2);
						           if (jjj2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds4[findactor4445], 2, vp22b, vp32b, 2);actorsEditProp2VARIATIONListItem.Description = "~g~Available";actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						        }
						        // Branch for objective 5 on my_peds5. Example: actor value 0 with
						        // 2 actors stored passes (0 <= 1), and the first stored actor gets
						        // all three slots re-sent.
						        if (my_value4445 == 5 & findactor4445 <= my_peds5.Count-1) {
						                        Function.Call((Hash)14810779206492172038, my_peds5[findactor4445]);
						           bool lkj2 = false;
						           lkj2 = Function.Call<bool>((Hash)3104849037912428105, my_peds5[findactor4445], 0, number4445, listy132145, 2);
						           if (lkj2)
						           {
													Function.Call((Hash)10608065531555015519, my_peds5[findactor4445], 0, number4445, listy132145, 2);actorsEditProp0VARIATIONListItem.Description = "~g~Available";actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
												
						           } else{
						                  actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool io2 = false;
						           // The slot 1 result overwrites the prop 1 descriptions rather
						           // than adding to them. An earlier Not Available label becomes
						           // Available as soon as a later change passes this query.
						           io2 = Function.Call<bool>((Hash)3104849037912428105, my_peds5[findactor4445], 1, vp14b, vp5b, 2);
						           if (io2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds5[findactor4445], 1, vp14b, vp5b, 2);actorsEditProp1VARIATIONListItem.Description = "~g~Available";actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool iu2 = false;
						           iu2 = Function.Call<bool>((Hash)3104849037912428105, my_peds5[findactor4445], 2, vp22b, vp32b, 2);
						           if (iu2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds5[findactor4445], 2, vp22b, vp32b, 2);actorsEditProp2VARIATIONListItem.Description = "~g~Available";actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						        }
						        
						        // Branch for objective 6 on my_peds6. The six list items written
						        // here are shared by all branches, so after any run they describe
						        // only the actor edited most recently.
						        if (my_value4445 == 6 & findactor4445 <= my_peds6.Count-1) {
						                        Function.Call((Hash)14810779206492172038, my_peds6[findactor4445]);
						           bool io2g = false;
						           io2g = Function.Call<bool>((Hash)3104849037912428105, my_peds6[findactor4445], 0, number4445, listy132145, 2);
						           if (io2g)
						           {
													Function.Call((Hash)10608065531555015519, my_peds6[findactor4445], 0, number4445, listy132145, 2);actorsEditProp0VARIATIONListItem.Description = "~g~Available";actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
												
						           } else{
						                  actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool nbnb2 = false;
						           nbnb2 = Function.Call<bool>((Hash)3104849037912428105, my_peds6[findactor4445], 1, vp14b, vp5b, 2);
						           if (nbnb2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds6[findactor4445], 1, vp14b, vp5b, 2);actorsEditProp1VARIATIONListItem.Description = "~g~Available";actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool gg2 = false;
						           // The slot 2 arguments on my_peds6 are identical in form to
						           // those in every other branch: (actor, 2, vp22b, vp32b, 2).
						           gg2 = Function.Call<bool>((Hash)3104849037912428105, my_peds6[findactor4445], 2, vp22b, vp32b, 2);
						           if (gg2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds6[findactor4445], 2, vp22b, vp32b, 2);actorsEditProp2VARIATIONListItem.Description = "~g~Available";actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						        }
						        
						        // Branch for objective 7 on my_peds7. Example: actor value 3 with
						        // 6 stored actors gives 3 <= 5. my_peds7[3] is the actor for the
						        // actor-only call, the three queries and up to three second calls.
						        if (my_value4445 == 7 & findactor4445 <= my_peds7.Count-1) {
						                        Function.Call((Hash)14810779206492172038, my_peds7[findactor4445]);
						           bool thty2 = false;
						           // Per run, at most seven native calls reach this actor: one
						           // actor-only call, three queries and up to three second calls,
						           // one for each query that returned true.
						           thty2 = Function.Call<bool>((Hash)3104849037912428105, my_peds7[findactor4445], 0, number4445, listy132145, 2);
						           if (thty2)
						           {
													Function.Call((Hash)10608065531555015519, my_peds7[findactor4445], 0, number4445, listy132145, 2);actorsEditProp0VARIATIONListItem.Description = "~g~Available";actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
												
						           } else{
						                  actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool yr4 = false;
						           yr4 = Function.Call<bool>((Hash)3104849037912428105, my_peds7[findactor4445], 1, vp14b, vp5b, 2);
						           if (yr4)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds7[findactor4445], 1, vp14b, vp5b, 2);actorsEditProp1VARIATIONListItem.Description = "~g~Available";actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool fg2 = false;
						           fg2 = Function.Call<bool>((Hash)3104849037912428105, my_peds7[findactor4445], 2, vp22b, vp32b, 2);
						           if (fg2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds7[findactor4445], 2, vp22b, vp32b, 2);actorsEditProp2VARIATIONListItem.Description = "~g~Available";actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						        }
						        
						        // Branch for objective 8 on my_peds8. A true slot 0 query followed
						        // by a false slot 1 query leaves the prop 0 items green and the
						        // prop 1 items red after the same run, because the slots never
						        // share a result.
						        if (my_value4445 == 8 & findactor4445 <= my_peds8.Count-1) {
						                        Function.Call((Hash)14810779206492172038, my_peds8[findactor4445]);
						           bool hdr2 = false;
						           hdr2 = Function.Call<bool>((Hash)3104849037912428105, my_peds8[findactor4445], 0, number4445, listy132145, 2);
						           if (hdr2)
						           {
													Function.Call((Hash)10608065531555015519, my_peds8[findactor4445], 0, number4445, listy132145, 2);actorsEditProp0VARIATIONListItem.Description = "~g~Available";actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
												
						           } else{
						                  actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool rt2 = false;
						           rt2 = Function.Call<bool>((Hash)3104849037912428105, my_peds8[findactor4445], 1, vp14b, vp5b, 2);
						           if (rt2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds8[findactor4445], 1, vp14b, vp5b, 2);actorsEditProp1VARIATIONListItem.Description = "~g~Available";actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool jkl2 = false;
						           jkl2 = Function.Call<bool>((Hash)3104849037912428105, my_peds8[findactor4445], 2, vp22b, vp32b, 2);
						           if (jkl2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds8[findactor4445], 2, vp22b, vp32b, 2);actorsEditProp2VARIATIONListItem.Description = "~g~Available";actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						        }
						        
						        // Branch for objective 9 on my_peds9. A Count of 1 gives Count-1 =
						        // 0, so only actor value 0 passes. A Count of 0 gives -1, and then
						        // the branch never runs.
						        if (my_value4445 == 9 & findactor4445 <= my_peds9.Count-1) {
						                        Function.Call((Hash)14810779206492172038, my_peds9[findactor4445]);
						           bool jlk2 = false;
						           jlk2 = Function.Call<bool>((Hash)3104849037912428105, my_peds9[findactor4445], 0, number4445, listy132145, 2);
						           if (jlk2)
						           {
													Function.Call((Hash)10608065531555015519, my_peds9[findactor4445], 0, number4445, listy132145, 2);actorsEditProp0VARIATIONListItem.Description = "~g~Available";actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
												
						           } else{
						                  actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool op2 = false;
						           op2 = Function.Call<bool>((Hash)3104849037912428105, my_peds9[findactor4445], 1, vp14b, vp5b, 2);
						           if (op2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds9[findactor4445], 1, vp14b, vp5b, 2);actorsEditProp1VARIATIONListItem.Description = "~g~Available";actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool yui2 = false;
						           yui2 = Function.Call<bool>((Hash)3104849037912428105, my_peds9[findactor4445], 2, vp22b, vp32b, 2);
						           if (yui2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds9[findactor4445], 2, vp22b, vp32b, 2);actorsEditProp2VARIATIONListItem.Description = "~g~Available";actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						        }
						        
						        // Branch for objective 10 on my_peds10. Two-digit objective values
						        // follow the same rule as 0 to 9: value 10 matches only here, and
						        // the actor position still comes from the separate actor list.
						        if (my_value4445 == 10 & findactor4445 <= my_peds10.Count-1) {
						                        Function.Call((Hash)14810779206492172038, my_peds10[findactor4445]);
						           bool pl2 = false;
						           pl2 = Function.Call<bool>((Hash)3104849037912428105, my_peds10[findactor4445], 0, number4445, listy132145, 2);
						           if (pl2)
						           {
													Function.Call((Hash)10608065531555015519, my_peds10[findactor4445], 0, number4445, listy132145, 2);actorsEditProp0VARIATIONListItem.Description = "~g~Available";actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
												
						           } else{
						                  actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool qwaz2 = false;
						           qwaz2 = Function.Call<bool>((Hash)3104849037912428105, my_peds10[findactor4445], 1, vp14b, vp5b, 2);
						           if (qwaz2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds10[findactor4445], 1, vp14b, vp5b, 2);actorsEditProp1VARIATIONListItem.Description = "~g~Available";actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool ssds2 = false;
						           ssds2 = Function.Call<bool>((Hash)3104849037912428105, my_peds10[findactor4445], 2, vp22b, vp32b, 2);
						           if (ssds2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds10[findactor4445], 2, vp22b, vp32b, 2);actorsEditProp2VARIATIONListItem.Description = "~g~Available";actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						        }
						        
						        // Branch for objective 11 on my_peds11. The steps are identical
						        // across branches, so any change to the slot order or arguments
						        // has to be repeated in all twenty branches to keep them matching.
						        if (my_value4445 == 11 & findactor4445 <= my_peds11.Count-1) {
						                        Function.Call((Hash)14810779206492172038, my_peds11[findactor4445]);
						           bool ss2 = false;
						           ss2 = Function.Call<bool>((Hash)3104849037912428105, my_peds11[findactor4445], 0, number4445, listy132145, 2);
						           if (ss2)
						           {
													Function.Call((Hash)10608065531555015519, my_peds11[findactor4445], 0, number4445, listy132145, 2);actorsEditProp0VARIATIONListItem.Description = "~g~Available";actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
												
						           } else{
						                  actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool fghf2 = false;
						           fghf2 = Function.Call<bool>((Hash)3104849037912428105, my_peds11[findactor4445], 1, vp14b, vp5b, 2);
						           if (fghf2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds11[findactor4445], 1, vp14b, vp5b, 2);actorsEditProp1VARIATIONListItem.Description = "~g~Available";actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool che2 = false;
						           che2 = Function.Call<bool>((Hash)3104849037912428105, my_peds11[findactor4445], 2, vp22b, vp32b, 2);
						           if (che2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds11[findactor4445], 2, vp22b, vp32b, 2);actorsEditProp2VARIATIONListItem.Description = "~g~Available";actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						        }
						        
						        // Branch for objective 12 on my_peds12. Example: actor value 7
						        // with 8 stored actors passes (7 <= 7), the largest actor value
						        // the guard allows for that size.
						        if (my_value4445 == 12 & findactor4445 <= my_peds12.Count-1) {
						                        Function.Call((Hash)14810779206492172038, my_peds12[findactor4445]);
						           bool trt2 = false;
						           trt2 = Function.Call<bool>((Hash)3104849037912428105, my_peds12[findactor4445], 0, number4445, listy132145, 2);
						           if (trt2)
						           {
													Function.Call((Hash)10608065531555015519, my_peds12[findactor4445], 0, number4445, listy132145, 2);actorsEditProp0VARIATIONListItem.Description = "~g~Available";actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
												
						           } else{
						                  actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool rrt2 = false;
						           rrt2 = Function.Call<bool>((Hash)3104849037912428105, my_peds12[findactor4445], 1, vp14b, vp5b, 2);
						           if (rrt2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds12[findactor4445], 1, vp14b, vp5b, 2);actorsEditProp1VARIATIONListItem.Description = "~g~Available";actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool whh2 = false;
						           whh2 = Function.Call<bool>((Hash)3104849037912428105, my_peds12[findactor4445], 2, vp22b, vp32b, 2);
						           if (whh2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds12[findactor4445], 2, vp22b, vp32b, 2);actorsEditProp2VARIATIONListItem.Description = "~g~Available";actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						        }
						        
						        // Branch for objective 13 on my_peds13. The actor-only call comes
						        // before the slot 0 query here too, so in no branch is a slot
						        // queried before that call.
						        if (my_value4445 == 13 & findactor4445 <= my_peds13.Count-1) {
						                        Function.Call((Hash)14810779206492172038, my_peds13[findactor4445]);
						           bool dgp2 = false;
						           dgp2 = Function.Call<bool>((Hash)3104849037912428105, my_peds13[findactor4445], 0, number4445, listy132145, 2);
						           if (dgp2)
						           {
													Function.Call((Hash)10608065531555015519, my_peds13[findactor4445], 0, number4445, listy132145, 2);actorsEditProp0VARIATIONListItem.Description = "~g~Available";actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
												
						           } else{
						                  actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool sdvs2 = false;
						           sdvs2 = Function.Call<bool>((Hash)3104849037912428105, my_peds13[findactor4445], 1, vp14b, vp5b, 2);
						           if (sdvs2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds13[findactor4445], 1, vp14b, vp5b, 2);actorsEditProp1VARIATIONListItem.Description = "~g~Available";actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool vdsvde2 = false;
						           vdsvde2 = Function.Call<bool>((Hash)3104849037912428105, my_peds13[findactor4445], 2, vp22b, vp32b, 2);
						           if (vdsvde2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds13[findactor4445], 2, vp22b, vp32b, 2);actorsEditProp2VARIATIONListItem.Description = "~g~Available";actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						        }
						        
						        // Branch for objective 14 on my_peds14. Example: prop 1 variation
						        // 2 and colour 1 produce the slot 1 arguments (my_peds14[i], 1, 2,
						        // 1, 2) for both the query and the second call.
						        if (my_value4445 == 14 & findactor4445 <= my_peds14.Count-1) {
						                        Function.Call((Hash)14810779206492172038, my_peds14[findactor4445]);
						           bool hce2 = false;
						           hce2 = Function.Call<bool>((Hash)3104849037912428105, my_peds14[findactor4445], 0, number4445, listy132145, 2);
						           if (hce2)
						           {
													Function.Call((Hash)10608065531555015519, my_peds14[findactor4445], 0, number4445, listy132145, 2);actorsEditProp0VARIATIONListItem.Description = "~g~Available";actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
												
						           } else{
						                  actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool tfrt2 = false;
						           tfrt2 = Function.Call<bool>((Hash)3104849037912428105, my_peds14[findactor4445], 1, vp14b, vp5b, 2);
						           if (tfrt2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds14[findactor4445], 1, vp14b, vp5b, 2);actorsEditProp1VARIATIONListItem.Description = "~g~Available";actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool fet2 = false;
						           fet2 = Function.Call<bool>((Hash)3104849037912428105, my_peds14[findactor4445], 2, vp22b, vp32b, 2);
						           if (fet2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds14[findactor4445], 2, vp22b, vp32b, 2);actorsEditProp2VARIATIONListItem.Description = "~g~Available";actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						        }
						        
						        // Branch for objective 15 on my_peds15. The guard reads Count at
						        // the time of the call, so adding actors to or removing them from
						        // my_peds15 changes which actor values pass here.
						        if (my_value4445 == 15 & findactor4445 <= my_peds15.Count-1) {
						                        Function.Call((Hash)14810779206492172038, my_peds15[findactor4445]);
						           bool ter2 = false;
						           ter2 = Function.Call<bool>((Hash)3104849037912428105, my_peds15[findactor4445], 0, number4445, listy132145, 2);
						           if (ter2)
						           {
													Function.Call((Hash)10608065531555015519, my_peds15[findactor4445], 0, number4445, listy132145, 2);actorsEditProp0VARIATIONListItem.Description = "~g~Available";actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
												
						           } else{
						                  actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool chhtr2 = false;
						           chhtr2 = Function.Call<bool>((Hash)3104849037912428105, my_peds15[findactor4445], 1, vp14b, vp5b, 2);
						           if (chhtr2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds15[findactor4445], 1, vp14b, vp5b, 2);actorsEditProp1VARIATIONListItem.Description = "~g~Available";actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool brb2 = false;
						           brb2 = Function.Call<bool>((Hash)3104849037912428105, my_peds15[findactor4445], 2, vp22b, vp32b, 2);
						           if (brb2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds15[findactor4445], 2, vp22b, vp32b, 2);actorsEditProp2VARIATIONListItem.Description = "~g~Available";actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						        }
						        
						        // Branch for objective 16 on my_peds16. Example: prop 2 variation
						        // 0 and colour 3 give the slot 2 arguments (my_peds16[i], 2, 0, 3,
						        // 2).
						        if (my_value4445 == 16 & findactor4445 <= my_peds16.Count-1) {
						                        Function.Call((Hash)14810779206492172038, my_peds16[findactor4445]);
						           bool brb2g = false;
						           brb2g = Function.Call<bool>((Hash)3104849037912428105, my_peds16[findactor4445], 0, number4445, listy132145, 2);
						           if (brb2g)
						           {
													Function.Call((Hash)10608065531555015519, my_peds16[findactor4445], 0, number4445, listy132145, 2);actorsEditProp0VARIATIONListItem.Description = "~g~Available";actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
												
						           } else{
						                  actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool dfefr2 = false;
						           dfefr2 = Function.Call<bool>((Hash)3104849037912428105, my_peds16[findactor4445], 1, vp14b, vp5b, 2);
						           if (dfefr2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds16[findactor4445], 1, vp14b, vp5b, 2);actorsEditProp1VARIATIONListItem.Description = "~g~Available";actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool opo2 = false;
						           opo2 = Function.Call<bool>((Hash)3104849037912428105, my_peds16[findactor4445], 2, vp22b, vp32b, 2);
						           if (opo2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds16[findactor4445], 2, vp22b, vp32b, 2);actorsEditProp2VARIATIONListItem.Description = "~g~Available";actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						        }
						        
						        // Branch for objective 17 on my_peds17. Each branch handles its
						        // slots in the order 0, 1, 2, so slot 2's query, or its second
						        // call when the query is true, is the last native call this
						        // handler makes.
						        if (my_value4445 == 17 & findactor4445 <= my_peds17.Count-1) {
						                        Function.Call((Hash)14810779206492172038, my_peds17[findactor4445]);
						           bool opoh2 = false;
						           opoh2 = Function.Call<bool>((Hash)3104849037912428105, my_peds17[findactor4445], 0, number4445, listy132145, 2);
						           if (opoh2)
						           {
													Function.Call((Hash)10608065531555015519, my_peds17[findactor4445], 0, number4445, listy132145, 2);actorsEditProp0VARIATIONListItem.Description = "~g~Available";actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
												
						           } else{
						                  actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool dfdg5 = false;
						           dfdg5 = Function.Call<bool>((Hash)3104849037912428105, my_peds17[findactor4445], 1, vp14b, vp5b, 2);
						           if (dfdg5)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds17[findactor4445], 1, vp14b, vp5b, 2);actorsEditProp1VARIATIONListItem.Description = "~g~Available";actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool cve2 = false;
						           cve2 = Function.Call<bool>((Hash)3104849037912428105, my_peds17[findactor4445], 2, vp22b, vp32b, 2);
						           if (cve2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds17[findactor4445], 2, vp22b, vp32b, 2);actorsEditProp2VARIATIONListItem.Description = "~g~Available";actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						        }
						        
						        // Branch for objective 18 on my_peds18. Example: actor value 5
						        // with 5 stored actors fails, because 5 <= 4 is false; positions
						        // start at 0.
						        if (my_value4445 == 18 & findactor4445 <= my_peds18.Count-1) {
						                        Function.Call((Hash)14810779206492172038, my_peds18[findactor4445]);
						           bool feg5 = false;
						           feg5 = Function.Call<bool>((Hash)3104849037912428105, my_peds18[findactor4445], 0, number4445, listy132145, 2);
						           if (feg5)
						           {
													Function.Call((Hash)10608065531555015519, my_peds18[findactor4445], 0, number4445, listy132145, 2);actorsEditProp0VARIATIONListItem.Description = "~g~Available";actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
												
						           } else{
						                  actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool bv3 = false;
						           bv3 = Function.Call<bool>((Hash)3104849037912428105, my_peds18[findactor4445], 1, vp14b, vp5b, 2);
						           if (bv3)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds18[findactor4445], 1, vp14b, vp5b, 2);actorsEditProp1VARIATIONListItem.Description = "~g~Available";actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool tu3 = false;
						           tu3 = Function.Call<bool>((Hash)3104849037912428105, my_peds18[findactor4445], 2, vp22b, vp32b, 2);
						           if (tu3)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds18[findactor4445], 2, vp22b, vp32b, 2);actorsEditProp2VARIATIONListItem.Description = "~g~Available";actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						        }
						        
						        // Branch for objective 19 on my_peds19, the highest objective
						        // number handled. Values of 20 or more match no branch, and the
						        // handler ends without any native calls or description changes.
						        if (my_value4445 == 19 & findactor4445 <= my_peds19.Count-1) {
						                        Function.Call((Hash)14810779206492172038, my_peds19[findactor4445]);
						           bool rwr3 = false;
						           rwr3 = Function.Call<bool>((Hash)3104849037912428105, my_peds19[findactor4445], 0, number4445, listy132145, 2);
						           if (rwr3)
						           {
													Function.Call((Hash)10608065531555015519, my_peds19[findactor4445], 0, number4445, listy132145, 2);actorsEditProp0VARIATIONListItem.Description = "~g~Available";actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
												
						           } else{
						                  actorsEditProp0VARIATIONListItem.Description = "~r~Not Available";actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool teyt3 = false;
						           teyt3 = Function.Call<bool>((Hash)3104849037912428105, my_peds19[findactor4445], 1, vp14b, vp5b, 2);
						           if (teyt3)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds19[findactor4445], 1, vp14b, vp5b, 2);actorsEditProp1VARIATIONListItem.Description = "~g~Available";actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp1VARIATIONListItem.Description = "~r~Not Available";actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						           bool ytyt2 = false;
						           // Final step of the handler. Once the slot 2 labels are written
						           // the method returns, leaving the six descriptions matched to
						           // the values the query returned for my_peds19[findactor4445].
						           ytyt2 = Function.Call<bool>((Hash)3104849037912428105, my_peds19[findactor4445], 2, vp22b, vp32b, 2);
						           if (ytyt2)
						           {
						           Function.Call((Hash)10608065531555015519, my_peds19[findactor4445], 2, vp22b, vp32b, 2);actorsEditProp2VARIATIONListItem.Description = "~g~Available";actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
													
						           } else{
						                  actorsEditProp2VARIATIONListItem.Description = "~r~Not Available";actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
						           
						           }
						        }
		}
		
		
}
}
