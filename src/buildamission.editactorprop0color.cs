/*
 * Re-dresses one selected actor whenever a list on the actor menu changes. A group selector picks
 * one of twenty ped lists (my_peds0 through my_peds19), and a second selector picks a ped inside
 * that list. That ped has all of its props cleared, and then three prop slots are checked and
 * reapplied from their drawable and color list items. Each slot's two list items get a green
 * "Available" or red "Not Available" description, so the menu shows whether the chosen pair was
 * accepted. The handler reads shared fields of the partial class and writes only the ped's props
 * and those six descriptions. Its signature fits NativeUI's list-change event.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using GTA;
using GTA.Math;
using GTA.Native;
using Microsoft.VisualBasic;


using NativeUI;


/// <summary>
/// Used for converting mission trigger commands using natives.
/// </summary>
 
public partial class buildamission : GTA.Script
{
/// <summary>
/// Does its work only when the event comes from DeleteActorsMenu and the moved list is the prop 0
/// color list; any other sender or list leaves the ped and the descriptions untouched. Moving that
/// one list reapplies all three slots, so slots 1 and 2 are also rebuilt from whatever their list
/// items currently show. The group and ped are read from the selector items at call time, so those
/// selectors must already point at an existing ped when the color list is moved.
/// </summary>
public void OnEditActorProp0ColorListChange(UIMenu sender, UIMenuListItem list,int index)
{
    // Early exit for every menu other than DeleteActorsMenu. The empty statement in the true
    // branch only lets control continue, so the code below always runs with sender equal to that
    // menu.
    if (sender == DeleteActorsMenu){;} else {return;}
    // Only the prop 0 color list starts the update. Moving the prop 0 drawable list, or any prop 1
    // or prop 2 list on this menu, does nothing in this handler; their current values are read
    // here only when this list moves.
    if (list == actorsEditProp0ColorVARIATIONListItem)
    {            
        // The group comes from the selector's displayed item, not from its position.
        // IndexToItem(Index) returns the item object and Convert.ToInt32 turns it into a number,
        // so both a numeric item and a numeric string work. A value of 0 selects my_peds0, and the
        // twenty blocks below map values 0 to 19 onto my_peds0 to my_peds19. Any other value
        // matches no block, so nothing happens.
        if (Convert.ToInt32(ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index)) == 0)
        {
        // Upper-bound check against the chosen list. With three peds in my_peds0, Count-1 is 2, so
        // ped items 0, 1 and 2 pass and item 3 is skipped. An empty list gives Count-1 = -1, which
        // rejects even item 0. When the check fails, no native is called and the descriptions keep
        // the text they had before.
        if ( Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)) <= my_peds0.Count-1 )
        {
        // Clearing first lets the three slots be rebuilt from scratch: a slot whose new pair is
        // rejected below stays empty instead of keeping its old prop. The call also strips props
        // in any slot other than 0, 1 and 2, and nothing below puts those back. If this call were
        // moved after the SET_PED_PROP_INDEX calls, it would wipe the props just applied.
        Function.Call(Hash.CLEAR_ALL_PED_PROPS,my_peds0[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))]);

        // Slot 0 check. It passes the ped, slot 0, the drawable value from the prop 0 list, the
        // value from the prop 0 color list, and a trailing 2. Each list value is again read
        // through IndexToItem and Convert.ToInt32, so the displayed item, not its list position,
        // is what reaches the native.
        bool a = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds0[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        // A true result means the pair is applied and reported as available. A false result leaves
        // slot 0 empty after the clear above and reports it as unavailable.
        if(a)
        {    
        // Applies exactly the arguments just checked, including the trailing 2. If one of the two
        // calls is edited without the other, the check no longer describes what gets applied.
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds0[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        // The ~g~ prefix is the game's text color code for green. Both list items of the slot get
        // the same text, because the check judges the drawable and color pair together rather than
        // either value alone.
        actorsEditProp0VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        // ~r~ colors the text red. These descriptions are the only sign to the user that the
        // chosen pair was refused; the ped simply has no prop in this slot.
        actorsEditProp0VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        // Slot 1 is rebuilt from the prop 1 lists even though they did not change, because the
        // clear above removed whatever slot 1 held. For example, a prop set in slot 1 earlier
        // comes back after the user moves the prop 0 color list, as long as its pair still passes
        // this check.
        bool a2 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds0[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);                    
        // Slot 1's outcome does not depend on slot 0's; a refused slot 0 does not skip this check.
        if(a2)
        {    
        // Writes slot 1 only; the slot 0 prop applied above stays in place.
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds0[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);
        // Green text for both prop 1 items, replacing any red text left by an earlier run.
        actorsEditProp1VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        // Red text for both prop 1 items; slot 1 stays empty after the clear.
        actorsEditProp1VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        // Slot 2 goes through the same check, apply and report steps using the prop 2 lists. It
        // runs after slots 0 and 1 whatever their outcomes were.
        bool a3 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds0[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        if(a3)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds0[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        // Green text for both prop 2 items.
        actorsEditProp2VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        // Red text for both prop 2 items; slot 2 stays empty after the clear.
        actorsEditProp2VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        }
        }
        // Group 1 uses my_peds1. The blocks are separate ifs, not else-ifs, so the selector is
        // converted again for each of the twenty tests. At most one test matches, because nothing
        // inside a block changes the selector. For example, a value of 1 fails the test above,
        // passes this one and fails the eighteen after it.
        if (Convert.ToInt32(ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index)) == 1 )
        {
        // Same guard against my_peds1's Count. If my_peds1 holds one ped, only ped item 0 is
        // accepted.
        if ( Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)) <= my_peds1.Count-1 )
        {
        // This block differs from the group 0 block only in the list it indexes and in its local
        // names b, b2 and b3. The clear, the three checks and the six descriptions follow the same
        // order.
        Function.Call(Hash.CLEAR_ALL_PED_PROPS,my_peds1[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))]);

        // The ped expression is recomputed inside every call. It addresses the same element each
        // time only because the ped selector does not move while the handler runs.
        bool b = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds1[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        if(b)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds1[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        actorsEditProp0VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp0VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        // A refused slot 0 for this ped does not stop slot 1 from being checked and applied.
        bool b2 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds1[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);                    
        if(b2)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds1[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);
        actorsEditProp1VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp1VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        bool b3 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds1[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        if(b3)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds1[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        actorsEditProp2VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp2VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        }
        }
        // A value of 2 selects my_peds2, and the locals c, c2 and c3 hold the three slot results.
        // The six descriptions written here are the same list items used by every other block, so
        // after the call they describe the ped just processed, whichever group it came from.
        if (Convert.ToInt32(ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index)) == 2 )
        {
        // If my_peds2 holds two peds, Count-1 is 1. Ped item 1 is processed, while item 2 is
        // skipped and that ped's props stay as they were, because the clear below sits inside this
        // check.
        if ( Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)) <= my_peds2.Count-1 )
        {
        // Props on this ped are removed before any slot is known to be valid. A ped whose three
        // pairs are all refused therefore ends up with no props at all.
        Function.Call(Hash.CLEAR_ALL_PED_PROPS,my_peds2[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))]);

        bool c = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds2[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        if(c)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds2[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        actorsEditProp0VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp0VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        // The prop 1 drawable and color values are read fresh here, so this call uses their
        // current selections even though this event came from the prop 0 color list.
        bool c2 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds2[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);                    
        if(c2)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds2[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);
        actorsEditProp1VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp1VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        bool c3 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds2[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        if(c3)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds2[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        actorsEditProp2VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp2VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        }
        }
        // A value of 3 selects my_peds3, with results in d, d2 and d3. As a trace, take group item
        // 3, ped item 0 and four peds in my_peds3: 0 <= 3 passes, the props are cleared, then
        // slots 0, 1 and 2 are each checked and either applied or reported as refused.
        if (Convert.ToInt32(ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index)) == 3 )
        {
        // With four peds, Count-1 is 3, so items 0 to 3 reach this ped list and item 4 does not.
        if ( Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)) <= my_peds3.Count-1 )
        {    
        Function.Call(Hash.CLEAR_ALL_PED_PROPS,my_peds3[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))]);

        // The same prop 0 pair is tried on whichever ped is selected, and the check is made
        // against that ped on each call rather than reused from a previous one.
        bool d = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds3[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        if(d)
        {
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds3[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        actorsEditProp0VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp0VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        // For this ped, slot 1's text is set here and overwrites whatever slot 1 text an earlier
        // call left behind.
        bool d2 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds3[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);                    
        if(d2)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds3[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);
        actorsEditProp1VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp1VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        bool d3 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds3[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        if(d3)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds3[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        actorsEditProp2VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp2VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        }
        }
        // A value of 4 selects my_peds4, with results in e, e2 and e3. Because routing is by item
        // value, a selector whose items were listed in a different order would still send the
        // value 4 here.
        if (Convert.ToInt32(ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index)) == 4 )
        {
        // If my_peds4 holds five peds, items 0 through 4 pass and 5 does not; a failed check
        // leaves all six descriptions unchanged.
        if ( Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)) <= my_peds4.Count-1 )
        {
        // Everything from here to the end of the block acts on the one element of my_peds4 picked
        // by the ped selector; the other peds in the list keep their props.
        Function.Call(Hash.CLEAR_ALL_PED_PROPS,my_peds4[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))]);

        bool e = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds4[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        if(e)
        {
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds4[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        actorsEditProp0VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp0VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        // The slot 1 result for this ped goes into e2 and decides only the two prop 1
        // descriptions.
        bool e2 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds4[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);                    
        if(e2)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds4[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);
        actorsEditProp1VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp1VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        bool e3 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds4[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        if(e3)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds4[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        actorsEditProp2VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp2VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        }
        }
        // A value of 5 selects my_peds5, with results in f, f2 and f3. If the selector held text
        // that is not a number, Convert.ToInt32 would throw a FormatException at the first group
        // test, before any ped is touched.
        if (Convert.ToInt32(ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index)) == 5 )
        {
        // The ped selector is converted the same way. A value too large for an int, such as a long
        // above Int32.MaxValue, makes Convert.ToInt32 throw an OverflowException here instead of
        // failing the check.
        if ( Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)) <= my_peds5.Count-1 )
        {
        Function.Call(Hash.CLEAR_ALL_PED_PROPS,my_peds5[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))]);

        // If a prop list item here could not be converted, the exception would come after the
        // clear above, leaving the ped with no props and the descriptions from the previous run.
        bool f = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds5[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        if(f)
        {       
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds5[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        actorsEditProp0VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp0VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        bool f2 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds5[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);                    
        if(f2)
        {    
        // Slot 1 is applied with the same drawable and color values that f2 just accepted.
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds5[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);
        actorsEditProp1VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp1VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        bool f3 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds5[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        if(f3)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds5[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        actorsEditProp2VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp2VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        }
        }
        // A value of 6 selects my_peds6, with results in g, g2 and g3. A value of 6 fails the six
        // tests above and the thirteen below, so only this block runs.
        if (Convert.ToInt32(ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index)) == 6 )
        {
        // With my_peds6 holding seven peds, Count-1 is 6 and items 0 through 6 are accepted.
        if ( Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)) <= my_peds6.Count-1 )
        {
        // The ped stays bare here until the SET_PED_PROP_INDEX calls below succeed. Since the
        // handler runs to the end within one event, the three slots are rebuilt in that same call.
        Function.Call(Hash.CLEAR_ALL_PED_PROPS,my_peds6[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))]);

        bool g = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds6[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        if(g)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds6[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        actorsEditProp0VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp0VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        // Slot 1 uses the prop 1 drawable and color items and is unaffected by g's value.
        bool g2 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds6[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);                    
        if(g2)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds6[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);
        actorsEditProp1VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp1VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        bool g3 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds6[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        if(g3)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds6[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        actorsEditProp2VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp2VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        }
        }
        // A value of 7 selects my_peds7, with results in h, h2 and h3. As a trace, take group 7,
        // ped item 2 and five peds in my_peds7: 2 <= 4 passes and the third ped in that list is
        // re-dressed.
        if (Convert.ToInt32(ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index)) == 7 )
        {
        // The guard compares the converted item against this list's own Count, so each group's
        // list can hold a different number of peds.
        if ( Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)) <= my_peds7.Count-1 )
        {
        Function.Call(Hash.CLEAR_ALL_PED_PROPS,my_peds7[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))]);

        // The slot 0 values sent here match the ones sent in every other block, so two peds in
        // different groups receive the same pair if each is selected in turn.
        bool h = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds7[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        if(h)
        {
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds7[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        actorsEditProp0VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp0VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        bool h2 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds7[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);                    
        if(h2)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds7[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);
        actorsEditProp1VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp1VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        // Slot 2 is checked for this ped last; its green or red text is the final write to the
        // prop 2 items in this call.
        bool h3 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds7[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        if(h3)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds7[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        actorsEditProp2VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp2VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        }
        }
        // A value of 8 selects my_peds8, with results in i, i2 and i3. Here i is a bool holding
        // the slot 0 result, not a loop counter.
        if (Convert.ToInt32(ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index)) == 8 )
        {
        // With my_peds8 holding nine peds, items 0 through 8 pass the check.
        if ( Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)) <= my_peds8.Count-1 )
        {
        // Ped item values that fail the check above never reach this clear, so a bad ped selection
        // changes nothing on any ped.
        Function.Call(Hash.CLEAR_ALL_PED_PROPS,my_peds8[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))]);

        bool i = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds8[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        if(i)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds8[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        actorsEditProp0VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp0VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        // i2 holds slot 1's result for the my_peds8 ped; it gates only the slot 1 apply and text.
        bool i2 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds8[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);                    
        if(i2)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds8[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);
        actorsEditProp1VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp1VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        bool i3 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds8[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        if(i3)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds8[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        actorsEditProp2VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp2VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        }
        }
        // A value of 9 selects my_peds9, with results in j, j2 and j3. Convert.ToInt32 on a null
        // item returns 0, so a null selector item would fall into group 0 rather than here.
        if (Convert.ToInt32(ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index)) == 9 )
        {
        // Same upper-bound rule: with ten peds, Count-1 is 9, so items 0 to 9 pass.
        if ( Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)) <= my_peds9.Count-1 )
        {
        // Clears the my_peds9 ped's props, including any slot outside 0 to 2, which this block
        // does not restore.
        Function.Call(Hash.CLEAR_ALL_PED_PROPS,my_peds9[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))]);

        bool j = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds9[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        if(j)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds9[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        actorsEditProp0VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp0VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        // The prop 1 values are converted again for this call, so a later change to those lists is
        // used the next time the prop 0 color list moves.
        bool j2 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds9[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);                    
        if(j2)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds9[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);
        actorsEditProp1VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp1VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        bool j3 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds9[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        if(j3)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds9[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        actorsEditProp2VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp2VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        }
        }
        // A value of 10 selects my_peds10, with results in k, k2 and k3. Two-digit values are
        // compared as numbers after conversion, so the string "10" and the number 10 both route
        // here.
        if (Convert.ToInt32(ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index)) == 10 )
        {
        // With eleven peds, Count-1 is 10 and ped item 10 is the highest accepted.
        if ( Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)) <= my_peds10.Count-1 )
        {
        // Removes this ped's props before its three slots are checked.
        Function.Call(Hash.CLEAR_ALL_PED_PROPS,my_peds10[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))]);

        bool k = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds10[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        if(k)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds10[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        actorsEditProp0VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp0VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        bool k2 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds10[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);                    
        if(k2)
        {    
        // Slot 1 is written only after k2 confirmed this exact drawable and color pair for this
        // ped.
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds10[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);			
        actorsEditProp1VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp1VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        bool k3 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds10[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        if(k3)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds10[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        actorsEditProp2VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp2VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        }
        }
        // A value of 11 selects my_peds11, with results in l, l2 and l3. None of the earlier
        // blocks ran for this value, so this is the only place the ped list is touched.
        if (Convert.ToInt32(ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index)) == 11)
        {
        // If my_peds11 is empty, -1 is the bound and every ped item fails, so the descriptions
        // keep their earlier text.
        if ( Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)) <= my_peds11.Count-1 )
        {
        // As in every block, the clear happens once per call, before the three slot checks.
        Function.Call(Hash.CLEAR_ALL_PED_PROPS,my_peds11[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))]);

        bool l = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds11[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        if(l)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds11[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        actorsEditProp0VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp0VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        bool l2 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds11[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);                    
        if(l2)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds11[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);
        actorsEditProp1VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp1VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        // l3 covers slot 2 alone; refusals in slots 0 and 1 for this ped do not affect it.
        bool l3 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds11[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        if(l3)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds11[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        actorsEditProp2VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp2VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        }
        }
        // A value of 12 selects my_peds12, with results in m, m2 and m3. If the selector items
        // were floating-point numbers, Convert.ToInt32 would round to the nearest even whole
        // number, so 12.5 would become 12 and land here.
        if (Convert.ToInt32(ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index)) == 12 )
        {
        // With thirteen peds, ped items 0 to 12 pass this guard.
        if ( Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)) <= my_peds12.Count-1 )
        {
        // Props on the my_peds12 ped are cleared here; the slot lists below decide which ones
        // return.
        Function.Call(Hash.CLEAR_ALL_PED_PROPS,my_peds12[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))]);

        bool m = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds12[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        if(m)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds12[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        actorsEditProp0VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp0VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        // m2 holds slot 1's result; it sets the text of the two prop 1 items only.
        bool m2 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds12[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);                    
        if(m2)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds12[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);
        actorsEditProp1VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp1VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        bool m3 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds12[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        if(m3)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds12[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        actorsEditProp2VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp2VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        }
        }
        // A value of 13 selects my_peds13, with results in n, n2 and n3.
        if (Convert.ToInt32(ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index)) == 13 )
        {
        // Bound is my_peds13.Count-1; for example, with two peds only items 0 and 1 pass.
        if ( Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)) <= my_peds13.Count-1 )
        {
        // Clearing happens only after the bound check passed, so an invalid ped item never clears
        // any ped.
        Function.Call(Hash.CLEAR_ALL_PED_PROPS,my_peds13[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))]);

        bool n = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds13[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        if(n)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds13[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        actorsEditProp0VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp0VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        bool n2 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds13[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);                    
        if(n2)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds13[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);
        actorsEditProp1VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp1VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        // Slot 2 for the my_peds13 ped is refused or applied independently of n and n2.
        bool n3 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds13[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        if(n3)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds13[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        actorsEditProp2VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp2VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        }
        }
        // A value of 14 selects my_peds14, with results in o, o2 and o3.
        if (Convert.ToInt32(ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index)) == 14 )
        {
        // With my_peds14 holding fifteen peds, items 0 to 14 pass and item 15 is skipped.
        if ( Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)) <= my_peds14.Count-1 )
        {
        // After this clear, the ped's props come only from the three slot checks below.
        Function.Call(Hash.CLEAR_ALL_PED_PROPS,my_peds14[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))]);

        bool o = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds14[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        if(o)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds14[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        actorsEditProp0VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp0VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        // o2 gates the slot 1 apply; the prop 1 list items get green or red to match.
        bool o2 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds14[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);                    
        if(o2)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds14[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);
        actorsEditProp1VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp1VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        bool o3 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds14[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        if(o3)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds14[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        actorsEditProp2VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp2VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        }
        }
        // A value of 15 selects my_peds15, with results in p, p2 and p3.
        if (Convert.ToInt32(ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index)) == 15 )
        {
        // Same guard; a one-ped list accepts only item 0.
        if ( Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)) <= my_peds15.Count-1 )
        {
        // Clears all props on the selected my_peds15 ped.
        Function.Call(Hash.CLEAR_ALL_PED_PROPS,my_peds15[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))]);

        bool p = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds15[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        if(p)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds15[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        actorsEditProp0VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp0VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        bool p2 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds15[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);                    
        if(p2)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds15[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);
        actorsEditProp1VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp1VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        // p3 decides slot 2; its text overwrites any earlier slot 2 text from another group's ped.
        bool p3 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds15[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        if(p3)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds15[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        actorsEditProp2VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp2VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        }
        }
        // A value of 16 selects my_peds16, with results in q, q2 and q3.
        if (Convert.ToInt32(ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index)) == 16 )
        {
        // Count-1 for my_peds16 is the highest accepted ped item; for example, six peds allow
        // items 0 to 5.
        if ( Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)) <= my_peds16.Count-1 )
        {
        // Props are cleared here once for the my_peds16 ped.
        Function.Call(Hash.CLEAR_ALL_PED_PROPS,my_peds16[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))]);

        bool q = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds16[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        if(q)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds16[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        actorsEditProp0VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp0VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        // q2 is computed for slot 1 with the current prop 1 selections.
        bool q2 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds16[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);                    
        if(q2)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds16[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);
        actorsEditProp1VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp1VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        bool q3 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds16[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        if(q3)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds16[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        actorsEditProp2VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp2VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        }
        }
        // A value of 17 selects my_peds17, with results in r, r2 and r3.
        if (Convert.ToInt32(ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index)) == 17 )
        {
        // Guard against my_peds17; values above Count-1 leave this ped and the text untouched.
        if ( Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)) <= my_peds17.Count-1 )
        {
        // Clears the my_peds17 ped before the three slots are rebuilt.
        Function.Call(Hash.CLEAR_ALL_PED_PROPS,my_peds17[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))]);

        bool r = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds17[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        if(r)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds17[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        actorsEditProp0VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp0VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        bool r2 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds17[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);                    
        if(r2)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds17[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);
        actorsEditProp1VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp1VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        // r3 covers slot 2 for this ped and sets the prop 2 text.
        bool r3 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds17[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        if(r3)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds17[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        actorsEditProp2VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp2VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        }
        }
        // A value of 18 selects my_peds18, with results in s, s2 and s3.
        if (Convert.ToInt32(ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index)) == 18 )
        {
        // With my_peds18 holding three peds, items 0 to 2 pass and 3 is skipped.
        if ( Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)) <= my_peds18.Count-1 )
        {
        // Clears the my_peds18 ped's props before the slot checks.
        Function.Call(Hash.CLEAR_ALL_PED_PROPS,my_peds18[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))]);

        bool s = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds18[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        if(s)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds18[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        actorsEditProp0VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp0VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        // s2 gates slot 1; a false result leaves it empty and marks both prop 1 items red.
        bool s2 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds18[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);                    
        if(s2)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds18[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);
        actorsEditProp1VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp1VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        bool s3 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds18[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        if(s3)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds18[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        actorsEditProp2VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp2VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        }
        }
        // A value of 19 selects my_peds19, with results in t, t2 and t3. This is the highest group
        // the twenty blocks reach; a selector value of 20 or more matches no block, so neither the
        // ped nor any description changes.
        if (Convert.ToInt32(ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index)) == 19 )
        {
        // Last bound check; its rule matches the others: item values up to my_peds19.Count-1 pass.
        if ( Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)) <= my_peds19.Count-1 )
        {
        // Clears the my_peds19 ped before its slots are rebuilt.
        Function.Call(Hash.CLEAR_ALL_PED_PROPS,my_peds19[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))]);

        bool t = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds19[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        if(t)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds19[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],0,Convert.ToInt32(actorsEditProp0VARIATIONListItem.IndexToItem(actorsEditProp0VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp0ColorVARIATIONListItem.IndexToItem(actorsEditProp0ColorVARIATIONListItem.Index)),2);
        actorsEditProp0VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp0VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp0ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        // t2 holds slot 1's result for this ped.
        bool t2 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds19[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);                    
        if(t2)
        {    
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds19[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],1,Convert.ToInt32(actorsEditProp1VARIATIONListItem.IndexToItem(actorsEditProp1VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp1ColorVARIATIONListItem.IndexToItem(actorsEditProp1ColorVARIATIONListItem.Index)),2);
        actorsEditProp1VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp1VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp1ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        // Slot 2 for the my_peds19 ped is the last check in the handler; its text is the final
        // description write of the call.
        bool t3 = Function.Call<bool>(Hash._IS_PED_PROP_VALID,my_peds19[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        if(t3)
        {    
        // After this apply, control leaves all twenty blocks and the handler returns with the ped
        // re-dressed and the six descriptions updated.
        Function.Call(Hash.SET_PED_PROP_INDEX,my_peds19[Convert.ToInt32(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index))],2,Convert.ToInt32(actorsEditProp2VARIATIONListItem.IndexToItem(actorsEditProp2VARIATIONListItem.Index)),Convert.ToInt32(actorsEditProp2ColorVARIATIONListItem.IndexToItem(actorsEditProp2ColorVARIATIONListItem.Index)),2);
        actorsEditProp2VARIATIONListItem.Description = "~g~Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~g~Available";
        }
        else
        {
        actorsEditProp2VARIATIONListItem.Description = "~r~Not Available"; 
        actorsEditProp2ColorVARIATIONListItem.Description = "~r~Not Available";
        }
        }
        }
    }
}  


//============================= ped editor  =================================
}
