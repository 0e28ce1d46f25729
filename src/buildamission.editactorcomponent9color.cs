/*
 * Applies a chosen clothing drawable and texture for component slot 9 to one spawned actor
 * whenever the slot-9 color list in the actor menu changes. The handler reads the current values
 * from the menu's list items. It uses the actor type value to pick one of twenty ped collections
 * (my_peds0 through my_peds19) and the actor index to pick a ped inside it. It asks the game
 * whether the drawable/texture pair is valid for that ped and applies it only if so. The outcome
 * is shown to the user by rewriting the descriptions of both slot-9 list items in green or red.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using System;
using System.Windows.Forms;
using Control = GTA.Control;
using System.IO.Compression;
using System.Runtime;

public partial class buildamission : Script
{
    /// <summary>
    /// Called for list changes from the menus this handler is attached to, so its first step is to
    /// filter on both the menu and the list item. The values it needs come from the list items'
    /// current selections rather than from the event arguments.
    /// </summary>
    public  void OnEditActorComponent9ColorListChange(UIMenu sender, UIMenuListItem list, int index)
    {
		// Both conditions must hold. A change from any other menu, or from any other list item in
		// this menu, skips the whole body and leaves every ped and description untouched.
		if (sender == DeleteActorsMenu 
	 && list == actorsEditCOMPONENT9ColorVARIATIONListItem)
   {  
     string weaponText = (string)actorsWeponListItem.IndexToItem(actorsWeponListItem.Index).ToString();
	   string variationText = (string)actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
			// IndexToItem(Index) returns the item value at the list's current position, not the
			// position itself. This value is compared against 0 through 19 below to choose which
			// ped collection to use.
			int actorType = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index); 
			// Position of the ped inside the collection chosen by actorType. It is checked against
			// that collection's Count in each branch before any indexing happens.
			int actorIndex = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
      int COMPONENT0VARIATION = actorsEditCOMPONENT0VARIATIONListItem.IndexToItem(actorsEditCOMPONENT0VARIATIONListItem.Index);    
			int COMPONENT0ColorVARIATION = actorsEditCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT0ColorVARIATIONListItem.Index); 
      int COMPONENT1VARIATION = actorsEditCOMPONENT1VARIATIONListItem.IndexToItem(actorsEditCOMPONENT1VARIATIONListItem.Index);    
			int COMPONENT1ColorVARIATION = actorsEditCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT1ColorVARIATIONListItem.Index); 
      int COMPONENT2VARIATION = actorsEditCOMPONENT2VARIATIONListItem.IndexToItem(actorsEditCOMPONENT2VARIATIONListItem.Index);    
			int COMPONENT2ColorVARIATION = actorsEditCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT2ColorVARIATIONListItem.Index); 
      int COMPONENT3VARIATION = actorsEditCOMPONENT3VARIATIONListItem.IndexToItem(actorsEditCOMPONENT3VARIATIONListItem.Index);    
			int COMPONENT3ColorVARIATION = actorsEditCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT3ColorVARIATIONListItem.Index); 
      int COMPONENT4VARIATION = actorsEditCOMPONENT4VARIATIONListItem.IndexToItem(actorsEditCOMPONENT4VARIATIONListItem.Index);    
			int COMPONENT4ColorVARIATION = actorsEditCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT4ColorVARIATIONListItem.Index); 
      int COMPONENT5VARIATION = actorsEditCOMPONENT5VARIATIONListItem.IndexToItem(actorsEditCOMPONENT5VARIATIONListItem.Index);    
			int COMPONENT5ColorVARIATION = actorsEditCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT5ColorVARIATIONListItem.Index); 
      int COMPONENT6VARIATION = actorsEditCOMPONENT6VARIATIONListItem.IndexToItem(actorsEditCOMPONENT6VARIATIONListItem.Index);    
			int COMPONENT6ColorVARIATION = actorsEditCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT6ColorVARIATIONListItem.Index); 
      int COMPONENT7VARIATION = actorsEditCOMPONENT7VARIATIONListItem.IndexToItem(actorsEditCOMPONENT7VARIATIONListItem.Index);    
			int COMPONENT7ColorVARIATION = actorsEditCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT7ColorVARIATIONListItem.Index); 
      int COMPONENT8VARIATION = actorsEditCOMPONENT8VARIATIONListItem.IndexToItem(actorsEditCOMPONENT8VARIATIONListItem.Index);    
			int COMPONENT8ColorVARIATION = actorsEditCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT8ColorVARIATIONListItem.Index); 
      // The drawable number for slot 9 comes from its own list item. Moving the color list
      // therefore pairs the newly chosen texture with whatever drawable is currently selected
      // there.
      int COMPONENT9VARIATION = actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index);    
			// Texture number for slot 9, read from the list item that raised this event, so it
			// reflects the value the user just moved to.
			int COMPONENT9ColorVARIATION = actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index); 
      int COMPONENT10VARIATION = actorsEditCOMPONENT10VARIATIONListItem.IndexToItem(actorsEditCOMPONENT10VARIATIONListItem.Index);    
			int COMPONENT10ColorVARIATION = actorsEditCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT10ColorVARIATIONListItem.Index); 
      int COMPONENT11VARIATION = actorsEditCOMPONENT11VARIATIONListItem.IndexToItem(actorsEditCOMPONENT11VARIATIONListItem.Index);    
			int COMPONENT11ColorVARIATION = actorsEditCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT11ColorVARIATIONListItem.Index); 
                   
       // The twenty blocks that follow are identical apart from the collection they index. Because
       // actorType can equal only one of 0–19, at most one block runs per event. The test
       // actorIndex <= Count - 1 means actorIndex < Count; for an empty collection Count - 1 is
       // -1, so any index from 0 up fails and no ped is touched. The non-short-circuit & evaluates
       // both comparisons, which gives the same result as && here because neither side has side
       // effects.
       if                     (actorType == 0 
                                & actorIndex <= my_peds0.Count - 1)
                                {   if 
                            (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds0[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2))
                            {  Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds0[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2);  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~g~"+"Available");  actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~g~"+"Available");  }
                            else
                            {                                  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~r~"+"Not Available");    actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~r~"+"Not Available");  }   
                                }   
                        // Worked case: actorType 1, actorIndex 0, and my_peds1 holding one ped.
                        // Count - 1 is 0, 0 <= 0 is true, so my_peds1[0] is checked and, if valid,
                        // dressed. With actorIndex 1 the test is 1 <= 0, which is false, and
                        // nothing happens.
                        if             (actorType == 1 
                                & actorIndex <= my_peds1.Count - 1)
                                {    if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds1[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2))
                                {  Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds1[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2);  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~g~"+"Available");  actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~g~"+"Available");  }
                            else
                            {                                  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~r~"+"Not Available");    actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~r~"+"Not Available");  }   
                                }   
                        // The same ped, slot 9, drawable, texture and trailing 2 go to both the
                        // validity query and the setter. SET_PED_COMPONENT_VARIATION therefore
                        // runs only for a combination the game has just reported as valid for this
                        // ped.
                        if             (actorType == 2 
                                & actorIndex <= my_peds2.Count - 1)
                                {   if 
                            (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds2[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2))
                            {  Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds2[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2);  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~g~"+"Available");  actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~g~"+"Available");  }
                            else
                            {                                  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~r~"+"Not Available");    actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~r~"+"Not Available");  }   
                            }     
                        // The ~g~ and ~r~ prefixes are GTA text color codes. They make NativeUI
                        // render the description shown under the selected item in green or red.
                        if             (actorType == 3 
                                & actorIndex <= my_peds3.Count - 1)
                                {   if 
                            (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds3[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2))
                            { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds3[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2);  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~g~"+"Available");  actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~g~"+"Available");  }
                            else
                            {                                  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~r~"+"Not Available");    actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~r~"+"Not Available");  }   
                                }     
                        // Both the drawable item and the color item receive the same status text,
                        // so whichever slot-9 list the user moves next already shows whether the
                        // current pair fits this ped.
                        if             (actorType == 4 
                                & actorIndex <= my_peds4.Count - 1)
                                {   if 
                            (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds4[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2))
                            {  Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds4[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2);  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~g~"+"Available");  actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~g~"+"Available");  }
                            else
                            {                                  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~r~"+"Not Available");    actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~r~"+"Not Available");  }   
                                }   
                        // When the pair is invalid, the ped is left as it was. Whatever slot-9
                        // variation was last applied stays on the ped; only the red text signals
                        // that the selection was rejected.
                        if             (actorType == 5 
                                & actorIndex <= my_peds5.Count - 1)
                                {   if 
                            (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds5[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2))
                            {  Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds5[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2);  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~g~"+"Available");  actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~g~"+"Available");  }
                            else
                            {                                  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~r~"+"Not Available");    actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~r~"+"Not Available");  }   
                                }   
                        // Worked case: my_peds6 holds 4 peds and actorIndex is 4. The test becomes
                        // 4 <= 3, which is false, so this block is skipped entirely and both
                        // descriptions keep the text from the previous event, even if that was
                        // green.
                        if             (actorType == 6 
                                & actorIndex <= my_peds6.Count - 1)
                                {   if 
                            (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds6[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2))
                            {  Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds6[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2);  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~g~"+"Available");  actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~g~"+"Available");  }
                            else
                            {                                  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~r~"+"Not Available");    actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~r~"+"Not Available");  }   
                                }   
                        // Function.Call<bool> converts the native's return value to a bool for the
                        // if. The plain Function.Call that follows ignores any return value from
                        // the setter.
                        if             (actorType == 7 
                                & actorIndex <= my_peds7.Count - 1)
                                {   if 
                            (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds7[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2))
                            { Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds7[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2);  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~g~"+"Available");  actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~g~"+"Available");  }
                            else
                            {                                  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~r~"+"Not Available");    actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~r~"+"Not Available");  }   
                                }   
                        // actorType 8 selects my_peds8; the selected ped is read by index twice,
                        // once for the query and once for the setter, with no change to the
                        // collection in between.
                        if             (actorType == 8
                                & actorIndex <= my_peds8.Count - 1)
                                {   if 
                            (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds8[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2))
                            {  Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds8[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2);  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~g~"+"Available");  actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~g~"+"Available");  }
                            else
                            {                                  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~r~"+"Not Available");    actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~r~"+"Not Available");  }   
                                }   
                        // actorType 9 indexes my_peds9. The component slot passed to the natives
                        // is the literal 9 in every branch; it does not depend on actorType, even
                        // though both happen to be 9 here.
                        if             (actorType == 9 
                                & actorIndex <= my_peds9.Count - 1)
                                {   if 
                            (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds9[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2))
                            {  Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds9[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2);  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~g~"+"Available");  actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~g~"+"Available");  }
                            else
                            {                                  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~r~"+"Not Available");    actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~r~"+"Not Available");  }   
                                }   
                        // Two-digit type values follow the same mapping, with 10 selecting
                        // my_peds10. The bounds test uses that collection's own Count, so
                        // collections of different sizes are each guarded correctly.
                        if             (actorType == 10 
                                & actorIndex <= my_peds10.Count - 1)
                                {  if 
                            (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds10[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2))
                            {  Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds10[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2);  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~g~"+"Available");  actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~g~"+"Available");  }
                            else
                            {                                  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~r~"+"Not Available");    actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~r~"+"Not Available");  }   
                                }   
                        // actorType 11 picks my_peds11. As in every branch, the status text is
                        // written only after the bounds test passes, never for an index that is
                        // out of range.
                        if             (actorType == 11 
                                & actorIndex <= my_peds11.Count - 1)
                                {   if 
                            (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds11[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2))
                            {  Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds11[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2);  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~g~"+"Available");  actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~g~"+"Available");  }
                            else
                            {                                  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~r~"+"Not Available");    actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~r~"+"Not Available");  }   
                                }   
                        // actorType 12 picks my_peds12; the validity query decides between
                        // applying the variation with green text and leaving the ped unchanged
                        // with red text.
                        if             (actorType == 12 
                                & actorIndex <= my_peds12.Count - 1)
                                {   if 
                            (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds12[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2))
                            {  Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds12[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2);  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~g~"+"Available");  actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~g~"+"Available");  }
                            else
                            {                                  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~r~"+"Not Available");    actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~r~"+"Not Available");  }   
                            }   
                        // actorType 13 picks my_peds13. Any change applied here is made directly
                        // to the ped through the natives; this method keeps no record of it in
                        // script fields.
                        if             (actorType == 13 
                                & actorIndex <= my_peds13.Count - 1)
                                {   if 
                            (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds13[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2))
                            {  Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds13[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2);  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~g~"+"Available");  actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~g~"+"Available");  }
                            else
                            {                                  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~r~"+"Not Available");    actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~r~"+"Not Available");  }   
                                }   
                        // actorType 14 picks my_peds14, with the same pair of slot-9 values read
                        // at the top of the method.
                        if             (actorType == 14
                                & actorIndex <= my_peds14.Count - 1)
                                {   if 
                            (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds14[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2))
                            {  Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds14[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2);  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~g~"+"Available");  actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~g~"+"Available");  }
                            else
                            {                                  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~r~"+"Not Available");    actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~r~"+"Not Available");  }   
                                }    
                        // actorType 15 picks my_peds15; an empty collection fails the test because
                        // Count - 1 is -1.
                        if             (actorType == 15 
                                & actorIndex <= my_peds15.Count - 1)
                                {   if 
                            (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds15[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2))
                            {  Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds15[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2);  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~g~"+"Available");  actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~g~"+"Available");  }
                            else
                            {                                  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~r~"+"Not Available");    actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~r~"+"Not Available");  }   
                                }   
                        // actorType 16 picks my_peds16, with the same check-then-apply order as
                        // the other branches.
                        if             (actorType == 16 
                                & actorIndex <= my_peds16.Count - 1)
                                {   if 
                            (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds16[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2))
                            {  Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds16[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2);  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~g~"+"Available");  actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~g~"+"Available");  }
                            else
                            {                                  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~r~"+"Not Available");    actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~r~"+"Not Available");  }   
                                }   
                        // actorType 17 picks my_peds17, and both slot-9 descriptions receive the
                        // result.
                        if             (actorType == 17 
                                & actorIndex <= my_peds17.Count - 1)
                                {   if 
                            (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds17[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2))
                            {  Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds17[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2);  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~g~"+"Available");  actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~g~"+"Available");  }
                            else
                            {                                  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~r~"+"Not Available");    actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~r~"+"Not Available");  }   
                                }   
                        // actorType 18 picks my_peds18, with the index guarded against that
                        // collection's Count.
                        if             (actorType == 18 
                                & actorIndex <= my_peds18.Count - 1)
                                {   if 
                            (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds18[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2))
                            {  Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds18[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2);  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~g~"+"Available");  actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~g~"+"Available");  }
                            else
                            {                                  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~r~"+"Not Available");    actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~r~"+"Not Available");  }   
                                }   
                        // actorType 19 is the highest value handled. Any other value, including
                        // negative ones or 20 and above, matches no block, so the method returns
                        // without changing a ped or a description.
                        if             (actorType == 19 
                                & actorIndex <= my_peds19.Count - 1)
                                {   if 
                            (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds19[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2))
                            {  Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds19[actorIndex],9, COMPONENT9VARIATION,COMPONENT9ColorVARIATION,2);  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~g~"+"Available");  actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~g~"+"Available");  }
                            else
                            {                                  actorsEditCOMPONENT9VARIATIONListItem.Description = ("~r~"+"Not Available");    actorsEditCOMPONENT9ColorVARIATIONListItem.Description = ("~r~"+"Not Available");  }   
                                }  
   }
   }
 }
