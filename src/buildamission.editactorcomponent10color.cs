/*
 * Reacts to a change in the component-10 colour list of the actor editing menu by trying the
 * chosen variation and colour on one existing actor. The handler first reads the current value of
 * every editor list. It then uses the objective selector to choose one of twenty ped lists,
 * my_peds0 to my_peds19, and the actor selector to choose a position in that list. A boolean
 * native call tests the combination, and a second native call with the same five arguments applies
 * it only if the test passes. In both cases the descriptions of both component-10 rows are
 * rewritten to a green available or red not available status.
 */
#region USING DIRECTIVES

using System;

using GTA;
using GTA.Native;

using NativeUI;

#endregion
public partial class buildamission : Script
{
   /// <summary>
   /// Has the shape of a NativeUI list-change handler: the menu that raised the event, the list
   /// item that changed, and its new index. Because the method checks the sender and the list
   /// itself, it can be subscribed to an event that also fires for other lists and menus.
   /// </summary>
   public void OnEditActorComponent10ColorListChange(UIMenu sender, UIMenuListItem list, int index)
   {
      // Both comparisons are reference equality on the menu and item objects. Any other list on
      // DeleteActorsMenu, or this item hosted on another menu, fails the test and the method
      // returns without doing anything.
      if (sender == DeleteActorsMenu && list == actorsEditCOMPONENT10ColorVARIATIONListItem)
      {
         // Every editor list is read up front, including those for other components.
         // IndexToItem(Index) returns the value shown at the current position rather than the
         // position number, so the values passed on are the list contents.
         string val28 = actorsWeponListItem.IndexToItem(actorsWeponListItem.Index).ToString();
         string val29 = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
         // val30 chooses which of the twenty ped lists to search: 0 maps to my_peds0, 1 to
         // my_peds1, and so on up to 19. A value outside 0 to 19 matches no block below, so
         // nothing is applied and both rows keep their previous descriptions.
         int val30 = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
         // val31 is the actor's position inside the chosen list. Each block below checks it
         // against that list's Count before indexing into the list.
         int val31 = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
         int val32 = actorsEditCOMPONENT0VARIATIONListItem.IndexToItem(actorsEditCOMPONENT0VARIATIONListItem.Index);
         int val33 = actorsEditCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT0ColorVARIATIONListItem.Index);
         int val34 = actorsEditCOMPONENT1VARIATIONListItem.IndexToItem(actorsEditCOMPONENT1VARIATIONListItem.Index);
         int val35 = actorsEditCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT1ColorVARIATIONListItem.Index);
         int val36 = actorsEditCOMPONENT2VARIATIONListItem.IndexToItem(actorsEditCOMPONENT2VARIATIONListItem.Index);
         int val37 = actorsEditCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT2ColorVARIATIONListItem.Index);
         int val38 = actorsEditCOMPONENT3VARIATIONListItem.IndexToItem(actorsEditCOMPONENT3VARIATIONListItem.Index);
         int val39 = actorsEditCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT3ColorVARIATIONListItem.Index);
         int val40 = actorsEditCOMPONENT4VARIATIONListItem.IndexToItem(actorsEditCOMPONENT4VARIATIONListItem.Index);
         int val41 = actorsEditCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT4ColorVARIATIONListItem.Index);
         int val42 = actorsEditCOMPONENT5VARIATIONListItem.IndexToItem(actorsEditCOMPONENT5VARIATIONListItem.Index);
         int val43 = actorsEditCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT5ColorVARIATIONListItem.Index);
         int val44 = actorsEditCOMPONENT6VARIATIONListItem.IndexToItem(actorsEditCOMPONENT6VARIATIONListItem.Index);
         int val45 = actorsEditCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT6ColorVARIATIONListItem.Index);
         int val46 = actorsEditCOMPONENT7VARIATIONListItem.IndexToItem(actorsEditCOMPONENT7VARIATIONListItem.Index);
         int val47 = actorsEditCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT7ColorVARIATIONListItem.Index);
         int val48 = actorsEditCOMPONENT8VARIATIONListItem.IndexToItem(actorsEditCOMPONENT8VARIATIONListItem.Index);
         int val49 = actorsEditCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT8ColorVARIATIONListItem.Index);
         int val50 = actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index);
         int val51 = actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index);
         // val52 and val53 are the variation and colour values for component 10, and they are the
         // only component values passed to the natives. Since the colour list raised this event,
         // val53 is the newly chosen colour, while val52 is whatever the variation list currently
         // shows.
         int val52 = actorsEditCOMPONENT10VARIATIONListItem.IndexToItem(actorsEditCOMPONENT10VARIATIONListItem.Index);
         int val53 = actorsEditCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT10ColorVARIATIONListItem.Index);
         int val54 = actorsEditCOMPONENT11VARIATIONListItem.IndexToItem(actorsEditCOMPONENT11VARIATIONListItem.Index);
         int val55 = actorsEditCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT11ColorVARIATIONListItem.Index);

         // val31 <= Count - 1 is the same test as val31 < Count. With three actors (Count 3),
         // indices 0 to 2 pass and 3 skips the block. For an empty list Count - 1 is -1, so any
         // selection of 0 or above skips it.
         if (val30 == 0 && val31 <= my_peds0.Count - 1)
         {
            // Asks the boolean native about this ped, with the slot literal 10, the two chosen
            // values and a final 2. Only a true result leads to the apply call, so a rejected
            // combination leaves the ped unchanged. The hash literal is negative, and the
            // unchecked context lets it convert to Hash without a constant-overflow compile error.
            if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5]
            {
                  (InputArgument)my_peds0[val31],
                  (InputArgument)10,
                  (InputArgument)val52,
                  (InputArgument)val53,
                  (InputArgument)2
            }))
            {
               // Passes exactly the argument list that was just tested, so the two calls must be
               // kept in step. Changing the slot, either value or the last argument in one call
               // but not the other would apply combinations that were never checked.
               Function.Call((Hash)2750315038012726912L, new InputArgument[5] { (InputArgument)my_peds0[val31], 10, val52, val53, 2 });
               // ~g~ and ~r~ are the game's inline colour tokens, so the status appears green or
               // red. Both rows get the same text because the test judges the pair of values
               // together, not either value alone.
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
               // When the test fails the ped is left alone and only the two slot-10 rows are
               // flagged. The descriptions of the other components' rows are never touched by this
               // method.
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
            }
         }

         // Group 1 uses the same logic. For example, val30 = 1 with val31 = 4 enters only if
         // my_peds1 holds at least five actors.
         if (val30 == 1 && val31 <= my_peds1.Count - 1)
         {
            // Identical to the group-0 test apart from the list being indexed. The slot literal
            // stays 10 in every block, matching the COMPONENT10 lists whose values are passed.
            if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5] { (InputArgument)my_peds1[val31], 10, val52, val53, 2 }))
            {
               Function.Call((Hash)2750315038012726912L, new InputArgument[5] { (InputArgument)my_peds1[val31], 10, val52, val53, 2 });
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
            }
         }

         // val30 holds one value, so at most one of the twenty blocks can run per event. They are
         // separate if statements rather than else-ifs, so every condition is still evaluated, but
         // only one can match.
         if (val30 == 2 && val31 <= my_peds2.Count - 1)
         {
            if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5] { (InputArgument)my_peds2[val31], 10, val52, val53, 2 }))
            {
               Function.Call((Hash)2750315038012726912L, new InputArgument[5] { (InputArgument)my_peds2[val31], 10, val52, val53, 2 });
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
            }
         }

         // Group 3 example: if my_peds3 has Count 2 and val31 is 2, the test 2 <= 1 fails. Neither
         // native is called and neither description changes.
         if (val30 == 3 && val31 <= my_peds3.Count - 1)
         {
            if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5] { (InputArgument)my_peds3[val31], 10, val52, val53, 2 }))
            {
               Function.Call((Hash)2750315038012726912L, new InputArgument[5] { (InputArgument)my_peds3[val31], 10, val52, val53, 2 });
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
            }
         }

         // For group 4, an index that no longer fits my_peds4 is caught by this Count bound before
         // the list indexer is reached.
         if (val30 == 4 && val31 <= my_peds4.Count - 1)
         {
            if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5] { (InputArgument)my_peds4[val31], 10, val52, val53, 2 }))
            {
               Function.Call((Hash)2750315038012726912L, new InputArgument[5] { (InputArgument)my_peds4[val31], 10, val52, val53, 2 });
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
            }
         }

         // Group 5 keeps the test-then-apply order. Reversing it would set the component before
         // knowing whether the combination is accepted.
         if (val30 == 5 && val31 <= my_peds5.Count - 1)
         {
            if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5] { (InputArgument)my_peds5[val31], 10, val52, val53, 2 }))
            {
               Function.Call((Hash)2750315038012726912L, new InputArgument[5] { (InputArgument)my_peds5[val31], 10, val52, val53, 2 });
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
            }
         }

         // The text set in this block stays next to the two slot-10 rows until a later event for
         // group 6 or any other group overwrites it.
         if (val30 == 6 && val31 <= my_peds6.Count - 1)
         {
            if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5] { (InputArgument)my_peds6[val31], 10, val52, val53, 2 }))
            {
               Function.Call((Hash)2750315038012726912L, new InputArgument[5] { (InputArgument)my_peds6[val31], 10, val52, val53, 2 });
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
            }
         }

         // Group 7 passes the same val52 and val53 as every other group. Only the ped taken from
         // my_peds7 differs.
         if (val30 == 7 && val31 <= my_peds7.Count - 1)
         {
            if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5] { (InputArgument)my_peds7[val31], 10, val52, val53, 2 }))
            {
               Function.Call((Hash)2750315038012726912L, new InputArgument[5] { (InputArgument)my_peds7[val31], 10, val52, val53, 2 });
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
            }
         }

         // Group 8 repeats the pattern with my_peds8 and the same bound on val31.
         if (val30 == 8 && val31 <= my_peds8.Count - 1)
         {
            if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5] { (InputArgument)my_peds8[val31], 10, val52, val53, 2 }))
            {
               Function.Call((Hash)2750315038012726912L, new InputArgument[5] { (InputArgument)my_peds8[val31], 10, val52, val53, 2 });
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
            }
         }

         // For group 9 with val31 = 0, the block runs whenever my_peds9 has at least one actor,
         // because 0 <= Count - 1 needs Count >= 1.
         if (val30 == 9 && val31 <= my_peds9.Count - 1)
         {
            if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5] { (InputArgument)my_peds9[val31], 10, val52, val53, 2 }))
            {
               Function.Call((Hash)2750315038012726912L, new InputArgument[5] { (InputArgument)my_peds9[val31], 10, val52, val53, 2 });
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
            }
         }

         // Here val30 = 10 selects the list my_peds10, not a slot. The 10 inside the argument
         // array is the separate, fixed component slot.
         if (val30 == 10 && val31 <= my_peds10.Count - 1)
         {
            if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5] { (InputArgument)my_peds10[val31], 10, val52, val53, 2 }))
            {
               Function.Call((Hash)2750315038012726912L, new InputArgument[5] { (InputArgument)my_peds10[val31], 10, val52, val53, 2 });
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
            }
         }

         // Group 11 works exactly like the groups above. Only my_peds11 is bounded and indexed.
         if (val30 == 11 && val31 <= my_peds11.Count - 1)
         {
            if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5] { (InputArgument)my_peds11[val31], 10, val52, val53, 2 }))
            {
               Function.Call((Hash)2750315038012726912L, new InputArgument[5] { (InputArgument)my_peds11[val31], 10, val52, val53, 2 });
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
            }
         }

         // From group 12 onward the argument arrays are written one element per line with explicit
         // casts. The five values and their order are the same as in the compact form above.
         if (val30 == 12 && val31 <= my_peds12.Count - 1)
         {
            if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5]
            {
                  (InputArgument)my_peds12[val31],
                  (InputArgument)10,
                  (InputArgument)val52,
                  (InputArgument)val53,
                  (InputArgument)2
            }))
            {
               // The apply call for group 12 mirrors the tested array element by element, so the
               // ped receives exactly the tested pair.
               Function.Call((Hash)2750315038012726912L, new InputArgument[5]
               {
                  (InputArgument)my_peds12[val31],
                  (InputArgument)10,
                  (InputArgument)val52,
                  (InputArgument)val53,
                  (InputArgument)2
               });
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
            }
         }

         // Group 13 follows the same bound-test-apply sequence on my_peds13.
         if (val30 == 13 && val31 <= my_peds13.Count - 1)
         {
            if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5]
            {
                  (InputArgument)my_peds13[val31],
                  (InputArgument)10,
                  (InputArgument)val52,
                  (InputArgument)val53,
                  (InputArgument)2
            }))
            {
               Function.Call((Hash)2750315038012726912L, new InputArgument[5]
               {
                  (InputArgument)my_peds13[val31],
                  (InputArgument)10,
                  (InputArgument)val52,
                  (InputArgument)val53,
                  (InputArgument)2
               });
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
            }
         }

         // Group 14 applies the same rule: an empty my_peds14 skips the block for every
         // non-negative selection.
         if (val30 == 14 && val31 <= my_peds14.Count - 1)
         {
            if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5]
            {
                  (InputArgument)my_peds14[val31],
                  (InputArgument)10,
                  (InputArgument)val52,
                  (InputArgument)val53,
                  (InputArgument)2
            }))
            {
               Function.Call((Hash)2750315038012726912L, new InputArgument[5]
               {
                  (InputArgument)my_peds14[val31],
                  (InputArgument)10,
                  (InputArgument)val52,
                  (InputArgument)val53,
                  (InputArgument)2
               });
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
            }
         }

         // Group 15 reads the ped from my_peds15 twice, once for the test and once for the apply
         // call, at the same index val31.
         if (val30 == 15 && val31 <= my_peds15.Count - 1)
         {
            if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5]
            {
                  (InputArgument)my_peds15[val31],
                  (InputArgument)10,
                  (InputArgument)val52,
                  (InputArgument)val53,
                  (InputArgument)2
            }))
            {
               Function.Call((Hash)2750315038012726912L, new InputArgument[5]
               {
                  (InputArgument)my_peds15[val31],
                  (InputArgument)10,
                  (InputArgument)val52,
                  (InputArgument)val53,
                  (InputArgument)2
               });
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
            }
         }

         // Group 16 checks the bound first, and the && operator stops evaluation, so
         // my_peds16[val31] is never read when val31 is out of range.
         if (val30 == 16 && val31 <= my_peds16.Count - 1)
         {
            if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5]
            {
                  (InputArgument)my_peds16[val31],
                  (InputArgument)10,
                  (InputArgument)val52,
                  (InputArgument)val53,
                  (InputArgument)2
            }))
            {
               Function.Call((Hash)2750315038012726912L, new InputArgument[5]
               {
                  (InputArgument)my_peds16[val31],
                  (InputArgument)10,
                  (InputArgument)val52,
                  (InputArgument)val53,
                  (InputArgument)2
               });
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
            }
         }

         // Group 17 updates the same two descriptions as every other group. Only the ped source
         // changes.
         if (val30 == 17 && val31 <= my_peds17.Count - 1)
         {
            if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5]
            {
                  (InputArgument)my_peds17[val31],
                  (InputArgument)10,
                  (InputArgument)val52,
                  (InputArgument)val53,
                  (InputArgument)2
            }))
            {
               Function.Call((Hash)2750315038012726912L, new InputArgument[5]
               {
                  (InputArgument)my_peds17[val31],
                  (InputArgument)10,
                  (InputArgument)val52,
                  (InputArgument)val53,
                  (InputArgument)2
               });
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
            }
         }

         // Group 18 is the last block written with the test-true branch first.
         if (val30 == 18 && val31 <= my_peds18.Count - 1)
         {
            if (Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5]
            {
                  (InputArgument)my_peds18[val31],
                  (InputArgument)10,
                  (InputArgument)val52,
                  (InputArgument)val53,
                  (InputArgument)2
            }))
            {
               Function.Call((Hash)2750315038012726912L, new InputArgument[5]
               {
                  (InputArgument)my_peds18[val31],
                  (InputArgument)10,
                  (InputArgument)val52,
                  (InputArgument)val53,
                  (InputArgument)2
               });
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
            }
            else
            {
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
            }
         }

         // Group 19 negates the test and swaps the branches. The result is the same as in the
         // other blocks: red on false, and apply plus green on true.
         if (val30 == 19 && val31 <= my_peds19.Count - 1)
         {
            if (!Function.Call<bool>(unchecked((Hash)(-1718696417760418019L)), new InputArgument[5]
            {
               (InputArgument)my_peds19[val31],
               (InputArgument)10,
               (InputArgument)val52,
               (InputArgument)val53,
               (InputArgument)2
            }))
            {
               // The negated test is true when the native rejects the combination, so this branch
               // only flags the rows and leaves my_peds19's actor unchanged.
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
            }
            else
            {
               // The apply call for group 19 sits in the else branch, so it runs only after the
               // negated test has found the combination valid.
               Function.Call((Hash)2750315038012726912L, new InputArgument[5]
               {
                  (InputArgument)my_peds19[val31],
                  (InputArgument)10,
                  (InputArgument)val52,
                  (InputArgument)val53,
                  (InputArgument)2
               });
               // This green status is set only after the apply call, the same order used in every
               // other group.
               actorsEditCOMPONENT10VARIATIONListItem.Description = "~g~Available";
               actorsEditCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
            }
         }
      }
   }
}
