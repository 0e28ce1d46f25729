/*
 * Handles value changes on four NativeUI list items and writes the chosen value into per-objective
 * lists held elsewhere in the partial buildamission class. Three of the handlers read two things
 * from other list items: an objective number, and a position within that objective. They then
 * write the new value at that position in the list that belongs to that objective, of which there
 * are twenty, numbered 0 to 19. The actor relationship and outfit handlers share the objective and
 * position selectors of DeleteActorsMenu, while the vehicle handler uses its own pair on
 * DeleteVehiclessMenu. The last handler only switches which of two task items on actorMenu is
 * enabled. No handler uses its index parameter; each reads the current Index of the list items
 * instead.
 */
#region CSHARP SCRIPTS

using System;
using System.Collections.Generic;
using System.Linq;
using System.Media;
using GTA;
using GTA.Native;
using NativeUI;
using GTA.Math;
using System.Windows.Forms;


#region PRE_SCRIPT ----------------


public partial class buildamission : Script
{
#region MENU_LIST_CHANGES
 /// <summary>
 /// Sets the relationship code of one placed actor. The selected label becomes a small integer
 /// (Friend 0, Enemy 1, Bodyguards 2, Respect 3), which is stored at position editNR of
 /// my_peds_group_N, where N is the selected objective. A label that matches none of the four cases
 /// leaves the list unchanged. An objective number outside 0 to 19 matches no branch, so nothing is
 /// written.
 /// </summary>
 public void OnEditActorRelationshipListChange(UIMenu sender, UIMenuListItem list, int index)
     {
         // The handler acts only when the change came from the relationship list item on
         // DeleteActorsMenu. A change from any other menu or list item returns without writing, so
         // moving the objective or position selector never rewrites a stored value.
         if (sender == DeleteActorsMenu && list == actorsEditFriendlyFoeListItem) 
         { 
           // The label is read through the list item's own Index rather than the index argument,
           // so the value written is the one the list item currently shows.
           string selectedItem = actorsEditFriendlyFoeListItem.IndexToItem(actorsEditFriendlyFoeListItem.Index);
           // The objective number picks which of the twenty my_peds_group lists is edited.
           // Assigning it to int requires the items of that selector to be integers.
           int editOBJ  =  ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
           // The position of the actor inside the chosen objective's list is used directly as a
           // list index, so it is zero-based.
           int editNR =  ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);   
        
           // Guard for objective 0: the list must be non-empty and editNR must be at most Count -
           // 1. For example, with 3 actors, editNR 0 to 2 pass and 3 is skipped. With & every
           // operand is evaluated, unlike &&, and the result is the same here because none of them
           // has side effects.
           if (editOBJ == 0 & my_peds_group_0.Count >0 & editNR <= my_peds_group_0.Count -1)
           {      
           // C# string switches compare exactly, including case, so these labels must match the
           // relationship list item's entries character for character. Otherwise no case matches
           // and nothing is written.
           switch (selectedItem)
           {
             // Example: objective 0, editNR 1 and label Enemy give my_peds_group_0[1] = 1. The old
             // code at that position is replaced and the list keeps its length.
             case ("Friend"):    my_peds_group_0[editNR] = 0;                     break;   
             case ("Enemy"):     my_peds_group_0[editNR] = 1;                     break;
             case ("Bodyguards"):my_peds_group_0[editNR] = 2;                     break;
             case ("Respect"):   my_peds_group_0[editNR] = 3;                     break;
           }
         } 
         
         // The objective branches are separate ifs, not an else chain. Because editOBJ has a
         // single value, at most one objective test is true, so one call writes to at most one
         // list.
         if (editOBJ == 1 & my_peds_group_1.Count > 0 & editNR <= my_peds_group_1.Count -1)
         {
           switch (selectedItem)
           {
             // Objective 1 uses the same code values as objective 0, so the meaning of 0 to 3 is
             // the same across all twenty my_peds_group lists.
             case ("Friend"):     my_peds_group_1[editNR] = 0;                    break;   
             case ("Enemy"):      my_peds_group_1[editNR] = 1;                    break;
             case ("Bodyguards"): my_peds_group_1[editNR] = 2;                    break;
             case ("Respect"):    my_peds_group_1[editNR] = 3;                    break;
           }
         }
         
         if (editOBJ == 2 & my_peds_group_2.Count > 0 & editNR <= my_peds_group_2.Count -1)
         {
           switch (selectedItem)
           {
             case ("Friend"):     my_peds_group_2[editNR] = 0;                    break;   
             case ("Enemy"):      my_peds_group_2[editNR] = 1;                    break;
             case ("Bodyguards"): my_peds_group_2[editNR] = 2;                    break;
             case ("Respect"):    my_peds_group_2[editNR] = 3;                    break;
           }
         }
         
         if (editOBJ == 3 & my_peds_group_3.Count > 0 & editNR <= my_peds_group_3.Count -1)
         {
           switch (selectedItem)
           {
             case ("Friend"):     my_peds_group_3[editNR] = 0;                    break;   
             case ("Enemy"):      my_peds_group_3[editNR] = 1;                    break;
             case ("Bodyguards"): my_peds_group_3[editNR] = 2;                    break;
             case ("Respect"):    my_peds_group_3[editNR] = 3;                    break;
           }
          }
         
         
         if (editOBJ == 4 & my_peds_group_4.Count > 0 & editNR <= my_peds_group_4.Count -1)
         {
           switch (selectedItem)
           {
             case ("Friend"):     my_peds_group_4[editNR] = 0;                    break;   
             case ("Enemy"):      my_peds_group_4[editNR] = 1;                    break;
             case ("Bodyguards"): my_peds_group_4[editNR] = 2;                    break;
             case ("Respect"):    my_peds_group_4[editNR] = 3;                    break;
           }
          } 
         
         
         if (editOBJ == 5 & my_peds_group_5.Count > 0 & editNR <= my_peds_group_5.Count -1) 
         {
           switch (selectedItem)
           {
             case ("Friend"):     my_peds_group_5[editNR] = 0;                    break;   
             case ("Enemy"):      my_peds_group_5[editNR] = 1;                    break;
             case ("Bodyguards"): my_peds_group_5[editNR] = 2;                    break;
             case ("Respect"):    my_peds_group_5[editNR] = 3;                    break;
           }
          } 
         
         if (editOBJ == 6 & my_peds_group_6.Count > 0 & editNR <= my_peds_group_6.Count -1)
         {
           switch (selectedItem)
           {
             case ("Friend"):     my_peds_group_6[editNR] = 0;                    break;   
             case ("Enemy"):      my_peds_group_6[editNR] = 1;                    break;
             case ("Bodyguards"): my_peds_group_6[editNR] = 2;                    break;
             case ("Respect"):    my_peds_group_6[editNR] = 3;                    break;
           }
          } 
         
         if (editOBJ == 7 & my_peds_group_7.Count > 0 & editNR <= my_peds_group_7.Count -1) 
         {
           switch (selectedItem)
           {
             case ("Friend"):     my_peds_group_7[editNR] = 0;                    break;   
             case ("Enemy"):      my_peds_group_7[editNR] = 1;                    break;
             case ("Bodyguards"): my_peds_group_7[editNR] = 2;                    break;
             case ("Respect"):    my_peds_group_7[editNR] = 3;                    break;
           }
          } 
         
         if (editOBJ == 8 & my_peds_group_8.Count > 0 & editNR <= my_peds_group_8.Count -1) 
         {
           switch (selectedItem)
           {
             case ("Friend"):     my_peds_group_8[editNR] = 0;                    break;   
             case ("Enemy"):      my_peds_group_8[editNR] = 1;                    break;
             case ("Bodyguards"): my_peds_group_8[editNR] = 2;                    break;
             case ("Respect"):    my_peds_group_8[editNR] = 3;                    break;
           }
          } 
         
         if (editOBJ == 9 & my_peds_group_9.Count > 0 & editNR <= my_peds_group_9.Count -1) 
         {
           switch (selectedItem)
           {
             case ("Friend"):     my_peds_group_9[editNR] = 0;                    break;   
             case ("Enemy"):      my_peds_group_9[editNR] = 1;                    break;
             case ("Bodyguards"): my_peds_group_9[editNR] = 2;                    break;
             case ("Respect"):    my_peds_group_9[editNR] = 3;                    break;
           }
          }
         
         if (editOBJ == 10 & my_peds_group_10.Count > 0 & editNR <= my_peds_group_10.Count -1)
         {
           switch (selectedItem)
           {
             case ("Friend"):     my_peds_group_10[editNR] = 0;                   break;   
             case ("Enemy"):      my_peds_group_10[editNR] = 1;                   break;
             case ("Bodyguards"): my_peds_group_10[editNR] = 2;                   break;
             case ("Respect"):    my_peds_group_10[editNR] = 3;                   break;
           }
          }
         
         // Objectives 11 to 19 repeat the same pattern. A new objective slot needs its own branch
         // here, and also in OnEditVehicleNumberListChange and OnEditActorOutfitListChange.
         if (editOBJ == 11 & my_peds_group_11.Count > 0 & editNR <= my_peds_group_11.Count -1) {
           switch (selectedItem)
           {
             case ("Friend"):     my_peds_group_11[editNR] = 0;                   break;   
             case ("Enemy"):      my_peds_group_11[editNR] = 1;                   break;
             case ("Bodyguards"): my_peds_group_11[editNR] = 2;                   break;
             case ("Respect"):    my_peds_group_11[editNR] = 3;                   break;
           }
          } 
         
          if (editOBJ == 12 & my_peds_group_12.Count > 0 & editNR <= my_peds_group_12.Count -1) {
           switch (selectedItem)
           {
             case ("Friend"):     my_peds_group_12[editNR] = 0;                   break;   
             case ("Enemy"):      my_peds_group_12[editNR] = 1;                   break;
             case ("Bodyguards"): my_peds_group_12[editNR] = 2;                   break;
             case ("Respect"):    my_peds_group_12[editNR] = 3;                   break;
           }
          }

          if (editOBJ == 13 & my_peds_group_13.Count > 0 & editNR <= my_peds_group_13.Count -1) {
           switch (selectedItem)
           {
             case ("Friend"):     my_peds_group_13[editNR] = 0;                   break;   
             case ("Enemy"):      my_peds_group_13[editNR] = 1;                   break;
             case ("Bodyguards"): my_peds_group_13[editNR] = 2;                   break;
             case ("Respect"):    my_peds_group_13[editNR] = 3;                   break;
           }
          }
         
          if (editOBJ == 14 & my_peds_group_14.Count > 0 & editNR <= my_peds_group_14.Count -1) {
           switch (selectedItem)
           {
             case ("Friend"):     my_peds_group_14[editNR] = 0;                   break;   
             case ("Enemy"):      my_peds_group_14[editNR] = 1;                   break;
             case ("Bodyguards"): my_peds_group_14[editNR] = 2;                   break;
             case ("Respect"):    my_peds_group_14[editNR] = 3;                   break;
           }
          }
         
         if (editOBJ == 15 & my_peds_group_15.Count > 0 & editNR <= my_peds_group_15.Count -1) {
           switch (selectedItem)
           {
             case ("Friend"):     my_peds_group_15[editNR] = 0;                   break;   
             case ("Enemy"):      my_peds_group_15[editNR] = 1;                   break;
             case ("Bodyguards"): my_peds_group_15[editNR] = 2;                   break;
             case ("Respect"):    my_peds_group_15[editNR] = 3;                   break;
           }
          }
         
        if (editOBJ == 16 & my_peds_group_16.Count > 0 & editNR <= my_peds_group_16.Count -1) {
           switch (selectedItem)
           {
             case ("Friend"):     my_peds_group_16[editNR] = 0;                   break;   
             case ("Enemy"):      my_peds_group_16[editNR] = 1;                   break;
             case ("Bodyguards"): my_peds_group_16[editNR] = 2;                   break;
             case ("Respect"):    my_peds_group_16[editNR] = 3;                   break;
           }
          }
         
         if (editOBJ == 17 & my_peds_group_17.Count > 0 & editNR <= my_peds_group_17.Count -1) {
           switch (selectedItem)
           {
             case ("Friend"):     my_peds_group_17[editNR] = 0;                    break;   
             case ("Enemy"):      my_peds_group_17[editNR] = 1;                    break;
             case ("Bodyguards"): my_peds_group_17[editNR] = 2;                    break;
             case ("Respect"):    my_peds_group_17[editNR] = 3;                    break;
           }
          }
         
         if (editOBJ == 18 & my_peds_group_18.Count > 0 & editNR <= my_peds_group_18.Count -1) {
           switch (selectedItem)
           {
             case ("Friend"):     my_peds_group_18[editNR] = 0;                    break;   
             case ("Enemy"):      my_peds_group_18[editNR] = 1;                    break;
             case ("Bodyguards"): my_peds_group_18[editNR] = 2;                    break;
             case ("Respect"):    my_peds_group_18[editNR] = 3;                    break;
           }
         }
         
         // Objective 19 is the last slot handled here; an objective number of 20 or more falls
         // through every branch.
         if (editOBJ == 19 & my_peds_group_19.Count > 0 & editNR <= my_peds_group_19.Count -1) {
           switch (selectedItem)
           {
             case ("Friend"):     my_peds_group_19[editNR] = 0;                    break;   
             case ("Enemy"):      my_peds_group_19[editNR] = 1;                    break;
             case ("Bodyguards"): my_peds_group_19[editNR] = 2;                    break;
             case ("Respect"):    my_peds_group_19[editNR] = 3;                    break;  
           }
          } 
      }       
  }
   
   /// <summary>
   /// Stores the chosen number for one placed vehicle at position editNR of my_vecsNumberN, where N
   /// is the selected objective from 0 to 19. Unlike the actor handlers there is no label
   /// translation: the integer picked in vehicleEditNumberListItem is written as it is.
   /// </summary>
   public void OnEditVehicleNumberListChange(UIMenu sender, UIMenuListItem list, int index)
     {
         // Acts only for changes to the number list item on DeleteVehiclessMenu. Changes to other
         // list items on that menu, including the objective and position selectors, return without
         // a write.
         if (sender == DeleteVehiclessMenu && list == vehicleEditNumberListItem) 
         { 
           // Objective and position come from the vehicle menu's own selectors, not from the actor
           // ones, so vehicle and actor edits keep separate selections.
           int editOBJ  =  VehicleDeleteObjectiveSelectListItem.IndexToItem(VehicleDeleteObjectiveSelectListItem.Index);
           int editNR =  VehicleDeleteOListItem.IndexToItem(VehicleDeleteOListItem.Index);  
           // The new value is read from the list item's current Index. Assigning it to int
           // requires the number list item to hold integers.
           int selectNumber =  vehicleEditNumberListItem.IndexToItem(vehicleEditNumberListItem.Index);   
        
           // The bounds are checked against my_vecs0, but the write goes to my_vecsNumber0 at the
           // same position. The two lists are therefore treated as parallel: entry editNR of
           // my_vecsNumber0 belongs to vehicle editNR of my_vecs0.
           if (editOBJ == 0 & my_vecs0.Count >0 & editNR <= my_vecs0.Count -1)
           {      
           // Example: objective 0 with 2 vehicles, editNR 1 and number 4 give my_vecsNumber0[1] =
           // 4. An editNR of 2 would fail the guard (2 <= 1 is false) and nothing would change.
           my_vecsNumber0[editNR] = selectNumber;
          }
           
            if (editOBJ == 1 & my_vecs1.Count > 0 & editNR <= my_vecs1.Count -1)
           {
           my_vecsNumber1[editNR] = selectNumber;
         }
         
        if (editOBJ == 2 & my_vecs2.Count > 0 & editNR <= my_vecs2.Count -1)
         {
           my_vecsNumber2[editNR] = selectNumber;
         }
         
         if (editOBJ == 3 & my_vecs3.Count > 0 & editNR <= my_vecs3.Count -1)
         {
           my_vecsNumber3[editNR] = selectNumber;
          }
         
         
         
         if (editOBJ == 4 & my_vecs4.Count > 0 & editNR <= my_vecs4.Count -1)
         {
           my_vecsNumber4[editNR] = selectNumber;
          } 
         
         
         
         if (editOBJ == 5 & my_vecs5.Count > 0 & editNR <= my_vecs5.Count -1) 
         {
           my_vecsNumber5[editNR] = selectNumber;
          } 
         
         
         if (editOBJ == 6 & my_vecs6.Count > 0 & editNR <= my_vecs6.Count -1)
         {
           my_vecsNumber6[editNR] = selectNumber;
          } 
         
         
         if (editOBJ == 7 & my_vecs7.Count > 0 & editNR <= my_vecs7.Count -1) 
         {
           my_vecsNumber7[editNR] = selectNumber;
          } 
         
         
         if (editOBJ == 8 & my_vecs8.Count > 0 & editNR <= my_vecs8.Count -1) 
         {
           my_vecsNumber8[editNR] = selectNumber;
          } 
         
         
         if (editOBJ == 9 & my_vecs9.Count > 0 & editNR <= my_vecs9.Count -1) 
         {
           my_vecsNumber9[editNR] = selectNumber;
          }
         
         
         if (editOBJ == 10 & my_vecs10.Count > 0 & editNR <= my_vecs10.Count -1)
         {
           my_vecsNumber10[editNR] = selectNumber;
          }
         
         
         // The branches for objectives 11 to 19 use the same check and write, each against its own
         // my_vecsN and my_vecsNumberN pair.
         if (editOBJ == 11 & my_vecs11.Count > 0 & editNR <= my_vecs11.Count -1) {
           my_vecsNumber11[editNR] = selectNumber;
          } 
         
         
          if (editOBJ == 12 & my_vecs12.Count > 0 & editNR <= my_vecs12.Count -1) {
           my_vecsNumber12[editNR] = selectNumber;
          }

          if (editOBJ == 13 & my_vecs13.Count > 0 & editNR <= my_vecs13.Count -1) {
           my_vecsNumber13[editNR] = selectNumber;
          }
         

          if (editOBJ == 14 & my_vecs14.Count > 0 & editNR <= my_vecs14.Count -1) {
           my_vecsNumber14[editNR] = selectNumber;
          }
         

         if (editOBJ == 15 & my_vecs15.Count > 0 & editNR <= my_vecs15.Count -1) {
           my_vecsNumber15[editNR] = selectNumber;
          }
         
        
        if (editOBJ == 16 & my_vecs16.Count > 0 & editNR <= my_vecs16.Count -1) {
           my_vecsNumber16[editNR] = selectNumber;
          }
         
         
         if (editOBJ == 17 & my_vecs17.Count > 0 & editNR <= my_vecs17.Count -1) {
           my_vecsNumber17[editNR] = selectNumber;
          }
         
        
         if (editOBJ == 18 & my_vecs18.Count > 0 & editNR <= my_vecs18.Count -1) {
           my_vecsNumber18[editNR] = selectNumber;
         }
         
         // This is the highest objective slot for vehicles; a larger objective number leaves every
         // number list as it was.
         if (editOBJ == 19 & my_vecs19.Count > 0 & editNR <= my_vecs19.Count -1) {
           my_vecsNumber19[editNR] = selectNumber;
          } 
      }       
  }

   /// <summary>
   /// Sets the outfit mode of one placed actor in my_peds_variationN to Default, Random or Custom,
   /// where N is the selected objective. The selected label is stored as the same string, so the
   /// switch works only as a filter: any other label is not written.
   /// </summary>
   public void OnEditActorOutfitListChange(UIMenu sender, UIMenuListItem list, int index)
     {
         // This filters on the variation item of DeleteActorsMenu. The actor objective and
         // position list items are shared with OnEditActorRelationshipListChange, so both handlers edit the same
         // actor.
         if (sender == DeleteActorsMenu && list == actorsEditVARIATIONListItem) 
         { 
           // The label is read from the variation list item's current Index and compared
           // case-sensitively with the three known modes below.
           string selectedItem = actorsEditVARIATIONListItem.IndexToItem(actorsEditVARIATIONListItem.Index);
           int editOBJ  =  ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
           int editNR =  ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);   
        
           // The guards here check the my_peds_variation lists, not my_peds_group. An actor's
           // outfit can be edited only if its objective's variation list has an entry at editNR.
           if (editOBJ == 0 & my_peds_variation0.Count >0 & editNR <= my_peds_variation0.Count -1)
           {      
           // Example: objective 0, editNR 2 and label Random give my_peds_variation0[2] =
           // "Random". The stored values are limited to these three spellings.
           switch (selectedItem)
           {
             case ("Default"): my_peds_variation0[editNR] = "Default";            break;   
             case ("Random"):  my_peds_variation0[editNR] = "Random";             break;
             // Custom is stored like the other two modes; this handler records only the mode and
             // does not change any clothing itself.
             case ("Custom"):  my_peds_variation0[editNR] = "Custom";             break;
           }
         } 
         
         
         if (editOBJ == 1 & my_peds_variation1.Count > 0 & editNR <= my_peds_variation1.Count -1)
         {
           switch (selectedItem)
           {
             case ("Default"): my_peds_variation1[editNR] = "Default";            break;   
             case ("Random"):  my_peds_variation1[editNR] = "Random";             break;
             case ("Custom"):  my_peds_variation1[editNR] = "Custom";             break;
           }
         }
         
         
         if (editOBJ == 2 & my_peds_variation2.Count > 0 & editNR <= my_peds_variation2.Count -1)
         {
           switch (selectedItem)
           {
             case ("Default"): my_peds_variation2[editNR] = "Default";            break;   
             case ("Random"):  my_peds_variation2[editNR] = "Random";             break;
             case ("Custom"):  my_peds_variation2[editNR] = "Custom";             break;
           }
         }
         
         
         if (editOBJ == 3 & my_peds_variation3.Count > 0 & editNR <= my_peds_variation3.Count -1)
         {
           switch (selectedItem)
           {
             case ("Default"): my_peds_variation3[editNR] = "Default";            break;   
             case ("Random"):  my_peds_variation3[editNR] = "Random";             break;
             case ("Custom"):  my_peds_variation3[editNR] = "Custom";             break;
           }
          }
         
         
         
         if (editOBJ == 4 & my_peds_variation4.Count > 0 & editNR <= my_peds_variation4.Count -1)
         {
           switch (selectedItem)
           {
             case ("Default"): my_peds_variation4[editNR] = "Default";            break;   
             case ("Random"):  my_peds_variation4[editNR] = "Random";             break;
             case ("Custom"):  my_peds_variation4[editNR] = "Custom";             break;
           }
          } 
         
         
         
         if (editOBJ == 5 & my_peds_variation5.Count > 0 & editNR <= my_peds_variation5.Count -1) 
         {
           switch (selectedItem)
           {
             case ("Default"): my_peds_variation5[editNR] = "Default";            break;   
             case ("Random"):  my_peds_variation5[editNR] = "Random";             break;
             case ("Custom"):  my_peds_variation5[editNR] = "Custom";             break;
           }
          } 
         
         
         if (editOBJ == 6 & my_peds_variation6.Count > 0 & editNR <= my_peds_variation6.Count -1)
         {
           switch (selectedItem)
           {
             case ("Default"): my_peds_variation6[editNR] = "Default";             break;   
             case ("Random"):  my_peds_variation6[editNR] = "Random";              break;
             case ("Custom"):  my_peds_variation6[editNR] = "Custom";              break;
           }
          } 
         
         
         if (editOBJ == 7 & my_peds_variation7.Count > 0 & editNR <= my_peds_variation7.Count -1) 
         {
           switch (selectedItem)
           {
             case ("Default"): my_peds_variation7[editNR] = "Default";             break;   
             case ("Random"):  my_peds_variation7[editNR] = "Random";              break;
             case ("Custom"):  my_peds_variation7[editNR] = "Custom";              break;
           }
          } 
         
         
         if (editOBJ == 8 & my_peds_variation8.Count > 0 & editNR <= my_peds_variation8.Count -1) 
         {
           switch (selectedItem)
           {
             case ("Default"): my_peds_variation8[editNR] = "Default";             break;   
             case ("Random"):  my_peds_variation8[editNR] = "Random";              break;
             case ("Custom"):  my_peds_variation8[editNR] = "Custom";              break;
           }
          } 
         
         
         if (editOBJ == 9 & my_peds_variation9.Count > 0 & editNR <= my_peds_variation9.Count -1) 
         {
           switch (selectedItem)
           {
             case ("Default"): my_peds_variation9[editNR] = "Default";             break;   
             case ("Random"):  my_peds_variation9[editNR] = "Random";              break;
             case ("Custom"):  my_peds_variation9[editNR] = "Custom";              break;
           }
          }
         
         
         if (editOBJ == 10 & my_peds_variation10.Count > 0 & editNR <= my_peds_variation10.Count -1)
         {
           switch (selectedItem)
           {
             case ("Default"): my_peds_variation10[editNR] = "Default";            break;   
             case ("Random"):  my_peds_variation10[editNR] = "Random";             break;
             case ("Custom"):  my_peds_variation10[editNR] = "Custom";             break;
           }
          }
         
         
         // Objectives 11 to 19 follow the same three-way switch, each on its own my_peds_variation
         // list.
         if (editOBJ == 11 & my_peds_variation11.Count > 0 & editNR <= my_peds_variation11.Count -1) {
           switch (selectedItem)
           {
             case ("Default"): my_peds_variation11[editNR] = "Default";            break;   
             case ("Random"):  my_peds_variation11[editNR] = "Random";             break;
             case ("Custom"):  my_peds_variation11[editNR] = "Custom";              break;

           }
          } 
         
         
          if (editOBJ == 12 & my_peds_variation12.Count > 0 & editNR <= my_peds_variation12.Count -1) {
           switch (selectedItem)
           {
             case ("Default"): my_peds_variation12[editNR] = "Default";                break;   
             case ("Random"):  my_peds_variation12[editNR] = "Random";                break;
             case ("Custom"):  my_peds_variation12[editNR] = "Custom";                break;
           }
          }

          
          if (editOBJ == 13 & my_peds_variation13.Count > 0 & editNR <= my_peds_variation13.Count -1) {
           switch (selectedItem)
           {
             case ("Default"): my_peds_variation13[editNR] = "Default";            break;   
             case ("Random"):  my_peds_variation13[editNR] = "Random";             break;
             case ("Custom"):  my_peds_variation13[editNR] = "Custom";             break;
           }
          }
         
        
          if (editOBJ == 14 & my_peds_variation14.Count > 0 & editNR <= my_peds_variation14.Count -1) {
           switch (selectedItem)
           {
             case ("Default"): my_peds_variation14[editNR] = "Default";              break;   
             case ("Random"):  my_peds_variation14[editNR] = "Random";              break;
             case ("Custom"):  my_peds_variation14[editNR] = "Custom";              break;
           }
          }
         
         
         if (editOBJ == 15 & my_peds_variation15.Count > 0 & editNR <= my_peds_variation15.Count -1) {
           switch (selectedItem)
           {
             case ("Default"): my_peds_variation15[editNR] = "Default";               break;   
             case ("Random"):  my_peds_variation15[editNR] = "Random";               break;
             case ("Custom"):  my_peds_variation15[editNR] = "Custom";               break;
           }
          }
         
        if (editOBJ == 16 & my_peds_variation16.Count > 0 & editNR <= my_peds_variation16.Count -1) {
           switch (selectedItem)
           {
             case ("Default"): my_peds_variation16[editNR] = "Default";               break;   
             case ("Random"):  my_peds_variation16[editNR] = "Random";               break;
             case ("Custom"):  my_peds_variation16[editNR] = "Custom";               break;
           }
          }
         
         
         if (editOBJ == 17 & my_peds_variation17.Count > 0 & editNR <= my_peds_variation17.Count -1) {
           switch (selectedItem)
           {
             case ("Default"): my_peds_variation17[editNR] = "Default";               break;   
             case ("Random"):  my_peds_variation17[editNR] = "Random";               break;
             case ("Custom"):  my_peds_variation17[editNR] = "Custom";               break;
           }
          }
         
        
         if (editOBJ == 18 & my_peds_variation18.Count > 0 & editNR <= my_peds_variation18.Count -1) {
           switch (selectedItem)
           {
             case ("Default"): my_peds_variation18[editNR] = "Default";                break;   
             case ("Random"):  my_peds_variation18[editNR] = "Random";                break;
             case ("Custom"):  my_peds_variation18[editNR] = "Custom";               break;
           }
          } 
         
         // This is the last objective slot for outfits; a selection above 19 leaves every
         // variation list untouched.
         if (editOBJ == 19 & my_peds_variation19.Count > 0 & editNR <= my_peds_variation19.Count -1) {
           switch (selectedItem)
           {
             case ("Default"): my_peds_variation19[editNR] = "Default";             break;   
             case ("Random"):  my_peds_variation19[editNR] = "Random";             break;
             case ("Custom"):  my_peds_variation19[editNR] = "Custom";             break;
           }
          } 
      }       
  }
  
    /// <summary>
    /// Switches between two task menu items on actorMenu so that only one of them is enabled at a
    /// time, following the choice made in actorsTASKListSelectItem.
    /// </summary>
    public void OnActorTaskListSelectListChange(UIMenu sender, UIMenuListItem list, int index)
     {
         // Filters on the task list selector of actorMenu; changes to other list items on that
         // menu do nothing here.
         if (sender == actorMenu && list == actorsTASKListSelectItem) 
         { 
           // Like the other handlers, it reads the current Index of the list item rather than the
           // index argument.
           string selectedItem = actorsTASKListSelectItem.IndexToItem(actorsTASKListSelectItem.Index);
            // The two cases set the flags as opposites, so after a matching change exactly one of
            // actorsTASKItem and actorsTASK2ndItem is enabled. Any other label leaves both flags
            // as they were.
            switch (selectedItem)
           {
             case ("List 1"): actorsTASKItem.Enabled = true; actorsTASK2ndItem.Enabled = false;  break; 
             case ("List 2"): actorsTASKItem.Enabled = false; actorsTASK2ndItem.Enabled = true;   break;    
           }
      }       
  }
#endregion

}

#endregion

#endregion
