/*
 * Applies the clothing drawable and texture picked in the actor editing menu to one spawned ped
 * whenever the component-3 color list changes. Two other selectors in the menu say which numbered
 * ped group (my_peds0 to my_peds19) to use and which index inside it. The current drawable and
 * texture values of the two component-3 lists are read together. The game is asked whether that
 * combination is valid for the ped. If it is, the combination is applied and both component-3 list
 * items get a green "Available" description; otherwise they get a red "Not Available" and the ped
 * is left as it was.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using System;
using System.Linq;
using System.Windows.Forms;

public partial class buildamission : GTA.Script
{
/// <summary>
/// Has the NativeUI list-change signature. The new position in index is not used; every value is
/// read back from the list items themselves through IndexToItem at the item's current Index.
/// </summary>
public void OnEditActorComponent3ColorListChange(UIMenu sender, UIMenuListItem list, Int32 index)
{
// Work goes on only for a change to the component-3 color list in DeleteActorsMenu. Any other
// menu, or any other list in this menu, returns before anything is read or changed.
if (sender != DeleteActorsMenu) return;
else if (list != actorsEditCOMPONENT3ColorVARIATIONListItem)return;
{
switch (actorsWeponListItem.IndexToItem(actorsWeponListItem.Index).ToString()) {}
switch (actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString()) {}
// help_m picks the ped group: 0 goes to my_peds0 and 19 to my_peds19. Any other value matches no
// block below, so no ped changes and the descriptions keep their old text. The cast unboxes the
// item, so this list must hold boxed int values or an InvalidCastException is thrown.
int help_m = (int)(ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index)); 
// help_n is the position of the ped inside the chosen group. Each block compares it with that
// group's Count before indexing, so an index past the end skips the block instead of throwing.
int help_n = (int)(ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index)); 
switch ((int)(actorsEditCOMPONENT0VARIATIONListItem.IndexToItem(actorsEditCOMPONENT0VARIATIONListItem.Index))) {}
switch ((int)(actorsEditCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT0ColorVARIATIONListItem.Index))) {}
switch ((int)(actorsEditCOMPONENT1VARIATIONListItem.IndexToItem(actorsEditCOMPONENT1VARIATIONListItem.Index))) {}
switch ((int)(actorsEditCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT1ColorVARIATIONListItem.Index))) {}
switch ((int)(actorsEditCOMPONENT2VARIATIONListItem.IndexToItem(actorsEditCOMPONENT2VARIATIONListItem.Index))) {}
switch ((int)(actorsEditCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT2ColorVARIATIONListItem.Index))) {}
// note is the drawable number and colored the texture number for component slot 3. The drawable is
// read here too, though only the color list fired, so the check and the set use the pair as it
// stands now. Both casts unbox, so these lists must hold boxed ints as well.
int note = ((int)actorsEditCOMPONENT3VARIATIONListItem.IndexToItem(actorsEditCOMPONENT3VARIATIONListItem.Index));
int colored = ((int)actorsEditCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT3ColorVARIATIONListItem.Index));
switch ((int)(actorsEditCOMPONENT4VARIATIONListItem.IndexToItem(actorsEditCOMPONENT4VARIATIONListItem.Index))) {}
switch ((int)(actorsEditCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT4ColorVARIATIONListItem.Index))) {}
switch ((int)(actorsEditCOMPONENT5VARIATIONListItem.IndexToItem(actorsEditCOMPONENT5VARIATIONListItem.Index))) {}
switch ((int)(actorsEditCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT5ColorVARIATIONListItem.Index))) {}
switch ((int)(actorsEditCOMPONENT6VARIATIONListItem.IndexToItem(actorsEditCOMPONENT6VARIATIONListItem.Index))) {}
switch ((int)(actorsEditCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT6ColorVARIATIONListItem.Index))) {}
switch ((int)(actorsEditCOMPONENT7VARIATIONListItem.IndexToItem(actorsEditCOMPONENT7VARIATIONListItem.Index))) {}
switch ((int)(actorsEditCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT7ColorVARIATIONListItem.Index))) {}
switch ((int)(actorsEditCOMPONENT8VARIATIONListItem.IndexToItem(actorsEditCOMPONENT8VARIATIONListItem.Index))) {}
switch ((int)(actorsEditCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT8ColorVARIATIONListItem.Index))) {}
switch ((int)(actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index))) {}
switch ((int)(actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index))) {}
switch ((int)(actorsEditCOMPONENT10VARIATIONListItem.IndexToItem(actorsEditCOMPONENT10VARIATIONListItem.Index))) {}
switch ((int)(actorsEditCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT10ColorVARIATIONListItem.Index))) {}
switch ((int)(actorsEditCOMPONENT11VARIATIONListItem.IndexToItem(actorsEditCOMPONENT11VARIATIONListItem.Index))) {}
switch ((int)(actorsEditCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT11ColorVARIATIONListItem.Index))) {}
// Each block tests help_m against one fixed group number, so at most one block runs per change.
// Example: help_m 0, help_n 1 and three peds in my_peds0 gives 1 <= 2, so my_peds0[1] is edited;
// with one ped, 1 <= 0 fails and nothing happens. An empty group has Count - 1 of -1, which a
// non-negative help_n never passes.
if (help_m == 0 & help_n <= my_peds0.Count - 1)
{
// The validity query gets the same ped, slot 3, drawable, texture and palette value 2 as the set
// call. So only a combination the game accepts is applied, and on refusal the ped keeps its
// current clothing for that slot.
if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds0[help_n], 3, note, colored, 2)){Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds0[help_n], 3, note, colored, 2);
// "~g~" and "~r~" are GTA text color codes for green and red. Both component-3 lists get the same
// text, so the drawable list and the color list show one shared status after either value moves.
actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~" + "Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~" + "Available";}
else{actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~" + "Not Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~" + "Not Available";}
}
if (help_m == 1 & help_n <= my_peds1.Count - 1)
{
// Same steps as group 0, applied to my_peds1: index check, validity query, apply, then both
// descriptions.
if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds1[help_n], 3, note, colored, 2)){Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds1[help_n], 3, note, colored, 2);
actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~" + "Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~" + "Available";}
else{actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~" + "Not Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~" + "Not Available";}
}
// Group 2 uses my_peds2. Only the group number and the list read change between blocks.
if (help_m == 2 & help_n <= my_peds2.Count - 1)
{
if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds2[help_n], 3, note, colored, 2)){Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds2[help_n], 3, note, colored, 2);
actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~" + "Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~" + "Available";}
else{actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~" + "Not Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~" + "Not Available";}
}
if (help_m == 3 & help_n <= my_peds3.Count - 1)
{
if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds3[help_n], 3, note, colored, 2)){Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds3[help_n], 3, note, colored, 2);
actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~" + "Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~" + "Available";}
else{actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~" + "Not Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~" + "Not Available";}
}
if (help_m == 4 & help_n <= my_peds4.Count - 1)
{
if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds4[help_n], 3, note, colored, 2)){Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds4[help_n], 3, note, colored, 2);
actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~" + "Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~" + "Available";}
else{actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~" + "Not Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~" + "Not Available";}
}
if (help_m == 5 & help_n <= my_peds5.Count - 1)
{
if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds5[help_n], 3, note, colored, 2)){Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds5[help_n], 3, note, colored, 2);
actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~" + "Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~" + "Available";}
else{actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~" + "Not Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~" + "Not Available";}
}
if (help_m == 6 & help_n <= my_peds6.Count - 1)
{
if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds6[help_n], 3, note, colored, 2)){Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds6[help_n], 3, note, colored, 2);
actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~" + "Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~" + "Available";}
else{actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~" + "Not Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~" + "Not Available";}
}
if (help_m == 7 & help_n <= my_peds7.Count - 1)
{
if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds7[help_n], 3, note, colored, 2)){Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds7[help_n], 3, note, colored, 2);
actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~" + "Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~" + "Available";}
else{actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~" + "Not Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~" + "Not Available";}
}
if (help_m == 8 & help_n <= my_peds8.Count - 1)
{
if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds8[help_n], 3, note, colored, 2)){Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds8[help_n], 3, note, colored, 2);
actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~" + "Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~" + "Available";}
else{actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~" + "Not Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~" + "Not Available";}
}
if (help_m == 9 & help_n <= my_peds9.Count - 1)
{
if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds9[help_n], 3, note, colored, 2)){Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds9[help_n], 3, note, colored, 2);
actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~" + "Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~" + "Available";}
else{actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~" + "Not Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~" + "Not Available";}
}
// Groups 10 to 16 follow the same pattern. A block changed by hand must keep all four description
// writes in step with the set call. If it does not, one list could show "Available" while the ped
// was left unchanged.
if (help_m == 10 & help_n <= my_peds10.Count - 1)
{
if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds10[help_n], 3, note, colored, 2)){Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds10[help_n], 3, note, colored, 2);
actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~" + "Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~" + "Available";}
else{actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~" + "Not Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~" + "Not Available";}
}
if (help_m == 11 & help_n <= my_peds11.Count - 1)
{
if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds11[help_n], 3, note, colored, 2)){Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds11[help_n], 3, note, colored, 2);
actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~" + "Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~" + "Available";}
else{actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~" + "Not Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~" + "Not Available";}
}
if (help_m == 12 & help_n <= my_peds12.Count - 1)
{
if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds12[help_n], 3, note, colored, 2)){Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds12[help_n], 3, note, colored, 2);
actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~" + "Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~" + "Available";}
else{actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~" + "Not Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~" + "Not Available";}
}
if (help_m == 13 & help_n <= my_peds13.Count - 1)
{
if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds13[help_n], 3, note, colored, 2)){Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds13[help_n], 3, note, colored, 2);
actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~" + "Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~" + "Available";}
else{actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~" + "Not Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~" + "Not Available";}
}
if (help_m == 14 & help_n <= my_peds14.Count - 1)
{
if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds14[help_n], 3, note, colored, 2)){Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds14[help_n], 3, note, colored, 2);
actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~" + "Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~" + "Available";}
else{actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~" + "Not Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~" + "Not Available";}
}
if (help_m == 15 & help_n <= my_peds15.Count - 1)
{
if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds15[help_n], 3, note, colored, 2)){Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds15[help_n], 3, note, colored, 2);
actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~" + "Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~" + "Available";}
else{actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~" + "Not Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~" + "Not Available";}
}
if (help_m == 16 & help_n <= my_peds16.Count - 1)
{
if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds16[help_n], 3, note, colored, 2)){Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds16[help_n], 3, note, colored, 2);
actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~" + "Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~" + "Available";}
else{actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~" + "Not Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~" + "Not Available";}
}
if (help_m == 17 & help_n <= my_peds17.Count - 1)
{
// From this group on, the success branch opens its brace on the next line. The control flow is the
// same as in the earlier groups.
if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds17[help_n], 3, note, colored, 2))
{Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds17[help_n], 3, note, colored, 2);
actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~" + "Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~" + "Available";}
else{actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~" + "Not Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~" + "Not Available";}
}
if (help_m == 18 & help_n <= my_peds18.Count - 1)
{
if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds18[help_n], 3, note, colored, 2))
{Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds18[help_n], 3, note, colored, 2);
actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~" + "Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~" + "Available";}
else{actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~" + "Not Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~" + "Not Available";}
}
// my_peds19 is the last group handled. A help_m of 20 or more reaches no block and leaves the ped
// and both descriptions untouched.
if (help_m == 19 & help_n <= my_peds19.Count - 1)
{
if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds19[help_n], 3, note, colored, 2))
{Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds19[help_n], 3, note, colored, 2);
// After a refused combination the descriptions turn red, but both lists keep their selected
// values. The next change therefore tests again from those values rather than from what the ped is
// wearing.
actorsEditCOMPONENT3VARIATIONListItem.Description = "~g~" + "Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~g~" + "Available";}
else{actorsEditCOMPONENT3VARIATIONListItem.Description = "~r~" + "Not Available"; actorsEditCOMPONENT3ColorVARIATIONListItem.Description = "~r~" + "Not Available";}
}


}//EDIT SELECTED ACTOR
}
}
