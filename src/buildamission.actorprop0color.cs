/*
 * Reapplies the whole outfit of the first preview ped whenever the prop 0 color list on the actor
 * menu changes. It first reads the outfit mode and the current value of every component and prop
 * selector. It then resets the ped to defaults, randomizes it, or, in Custom mode, applies the
 * selections one slot at a time. In Custom mode, each component slot 0–11 and prop slot 0–2 is
 * checked with a validity native before it is set. The two list items for that slot are then
 * tagged green or red. State shared with the rest of the class is the actor menu's list items and
 * the temp_ped list, and nothing changes while temp_ped is empty.
 */
using System;
using System.Windows.Forms;
using NativeUI;
using GTA;
using GTA.Math;
using GTA.Native;

public partial class buildamission : Script
{
		public void OnActorProp0ColorListChange(UIMenu sender, UIMenuListItem list, int index)
		{
			// The sender and list check makes the handler act only for this one list item, so it
			// can sit on a shared list-change event without reacting to other lists; the index
			// argument is not read, and values come from the list items themselves.
			if (sender == actorMenu && list == actorsProp0ColorVARIATIONListItem)
			{
					// The mode is compared as text, so the mode list's items must stringify to
					// exactly "Default", "Random" or "Custom"; any other value skips all three
					// branches and leaves the ped and every description unchanged.
					string var2 = (actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index)).ToString();
					// Every selector is read, not just prop 0, because Custom mode rebuilds the
					// full outfit from the current menu state; var3 to var26 hold drawable/texture
					// pairs for component slots 0 to 11 in order, e.g. var9 and var10 are slot 3,
					// and IndexToItem turns each selected index into the list's value.
					int var3 = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
					int var4 = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
					int var5 = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
					int var6 = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
					int var7 = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
					int var8 = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
					int var9 = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
					int var10 = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
					int var11 = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
					int var12 = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
					int var13 = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
					int var14 = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
					int var15 = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
					int var16 = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
					int var17 = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
					int var18 = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
					int var19 = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
					int var20 = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
					int var21 = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
					int var22 = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
					int var23 = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
					int var24 = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
					int var25 = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
					int var26 = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);
					// var27 to var32 hold the drawable/texture pairs for prop slots 0, 1 and 2;
					// var28 is the value whose change fired this handler.
					int var27 = actorsProp0VARIATIONListItem.IndexToItem(actorsProp0VARIATIONListItem.Index);
					int var28 = actorsProp0ColorVARIATIONListItem.IndexToItem(actorsProp0ColorVARIATIONListItem.Index);
					int var29 = actorsProp1VARIATIONListItem.IndexToItem(actorsProp1VARIATIONListItem.Index);
					int var30 = actorsProp1ColorVARIATIONListItem.IndexToItem(actorsProp1ColorVARIATIONListItem.Index);
					int var31 = actorsProp2VARIATIONListItem.IndexToItem(actorsProp2VARIATIONListItem.Index);
					int var32 = actorsProp2ColorVARIATIONListItem.IndexToItem(actorsProp2ColorVARIATIONListItem.Index);
					// Only temp_ped[0] is ever dressed; with an empty list the handler returns
					// having read the selectors but touching nothing.
					if (temp_ped.Count > 0)
					{
						if (var2 == "Default")
						{
							// This branch resets components only, leaves props as they are, and
							// does not refresh any Available/Not Available descriptions.
							Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle );
						}
						else if (var2 == "Random")
						{
							// The returned int is discarded; as with Default, props and menu
							// descriptions are not updated in this branch.
							Function.Call<int>(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);	
						}
						else if (var2 == "Custom")
						{
							// Each slot uses the same check-then-set pattern, with identical
							// arguments passed to the validity call and the set call; if slot 0
							// with drawable 5 and texture 3 is invalid, no set call happens, the
							// ped keeps whatever slot 0 already had, and both slot 0 items read
							// "~r~Not Available" in red.
							bool var33 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, var3, var4, 2);
							if (var33 == true)
							{
								// The ~g~ and ~r~ prefixes are in-game text colour codes, so the
								// description shows green or red in the menu.
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, var3, var4, 2);
						((UIMenuItem)actorsCOMPONENT0VARIATIONListItem).Description = "~g~Available";
						((UIMenuItem)actorsCOMPONENT0ColorVARIATIONListItem).Description = "~g~Available";
							}
							else
							{
						((UIMenuItem)actorsCOMPONENT0VARIATIONListItem).Description = "~r~Not Available";
						((UIMenuItem)actorsCOMPONENT0ColorVARIATIONListItem).Description = "~r~Not Available";
							}
							// Slot 1 follows the same pattern, using var5 and var6; its result
							// affects only the slot 1 list items.
							bool var34 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, var5, var6, 2);
							if (var34 == true)
							{
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, var5, var6, 2);
						((UIMenuItem)actorsCOMPONENT1VARIATIONListItem).Description = "~g~Available";
						((UIMenuItem)actorsCOMPONENT1ColorVARIATIONListItem).Description = "~g~Available";
							}
							else
							{
						((UIMenuItem)actorsCOMPONENT1VARIATIONListItem).Description = "~r~Not Available";
						((UIMenuItem)actorsCOMPONENT1ColorVARIATIONListItem).Description = "~r~Not Available";
							}
							// Slot 2 uses var7 and var8; the slots are handled independently, so
							// one invalid pair never blocks later slots.
							bool var35 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, var7, var8, 2);
							if (var35 == true)
							{
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, var7, var8, 2);
						((UIMenuItem)actorsCOMPONENT2VARIATIONListItem).Description = "~g~Available";
						((UIMenuItem)actorsCOMPONENT2ColorVARIATIONListItem).Description = "~g~Available";
							}
							else
							{
						((UIMenuItem)actorsCOMPONENT2VARIATIONListItem).Description = "~r~Not Available";
						((UIMenuItem)actorsCOMPONENT2ColorVARIATIONListItem).Description = "~r~Not Available";
							}
							// Slot 3 uses var9 and var10.
							bool var36 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, var9, var10, 2);
							if (var36 == true)
							{
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, var9, var10, 2);
						((UIMenuItem)actorsCOMPONENT3VARIATIONListItem).Description = "~g~Available";
						((UIMenuItem)actorsCOMPONENT3ColorVARIATIONListItem).Description = "~g~Available";
							}
							else
							{
						((UIMenuItem)actorsCOMPONENT3VARIATIONListItem).Description = "~r~Not Available";
						((UIMenuItem)actorsCOMPONENT3ColorVARIATIONListItem).Description = "~r~Not Available";
							}
							// Slot 4 uses var11 and var12.
							bool var37 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, var11, var12, 2);
							if (var37 == true)
							{
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, var11, var12, 2);
						((UIMenuItem)actorsCOMPONENT4VARIATIONListItem).Description = "~g~Available";
						((UIMenuItem)actorsCOMPONENT4ColorVARIATIONListItem).Description = "~g~Available";
							}
							else
							{
						((UIMenuItem)actorsCOMPONENT4VARIATIONListItem).Description = "~r~Not Available";
						((UIMenuItem)actorsCOMPONENT4ColorVARIATIONListItem).Description = "~r~Not Available";
							}
							// Slot 5 uses var13 and var14.
							bool var38 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, var13, var14, 2);
							if (var38 == true)
							{
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, var13, var14, 2);
						((UIMenuItem)actorsCOMPONENT5VARIATIONListItem).Description = "~g~Available";
						((UIMenuItem)actorsCOMPONENT5ColorVARIATIONListItem).Description = "~g~Available";
							}
							else
							{
						((UIMenuItem)actorsCOMPONENT5VARIATIONListItem).Description = "~r~Not Available";
						((UIMenuItem)actorsCOMPONENT5ColorVARIATIONListItem).Description = "~r~Not Available";
							}
							// Slot 6 uses var15 and var16.
							bool var39 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, var15, var16, 2);
							if (var39 == true)
							{
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, var15, var16, 2);
						((UIMenuItem)actorsCOMPONENT6VARIATIONListItem).Description = "~g~Available";
						((UIMenuItem)actorsCOMPONENT6ColorVARIATIONListItem).Description = "~g~Available";
							}
							else
							{
						((UIMenuItem)actorsCOMPONENT6VARIATIONListItem).Description = "~r~Not Available";
						((UIMenuItem)actorsCOMPONENT6ColorVARIATIONListItem).Description = "~r~Not Available";
							}
							// Slot 7 uses var17 and var18.
							bool var40 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, var17, var18, 2);
							if (var40 == true)
							{
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, var17, var18, 2);
						((UIMenuItem)actorsCOMPONENT7VARIATIONListItem).Description = "~g~Available";
						((UIMenuItem)actorsCOMPONENT7ColorVARIATIONListItem).Description = "~g~Available";
							}
							else
							{
						((UIMenuItem)actorsCOMPONENT7VARIATIONListItem).Description = "~r~Not Available";
						((UIMenuItem)actorsCOMPONENT7ColorVARIATIONListItem).Description = "~r~Not Available";
							}
							// Slot 8 uses var19 and var20.
							bool var41 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, var19, var20, 2);
							if (var41 == true)
							{
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, var19, var20, 2);
						((UIMenuItem)actorsCOMPONENT8VARIATIONListItem).Description = "~g~Available";
						((UIMenuItem)actorsCOMPONENT8ColorVARIATIONListItem).Description = "~g~Available";
							}
							else
							{
						((UIMenuItem)actorsCOMPONENT8VARIATIONListItem).Description = "~r~Not Available";
						((UIMenuItem)actorsCOMPONENT8ColorVARIATIONListItem).Description = "~r~Not Available";
							}
							// Slot 9 uses var21 and var22.
							bool var42 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, var21, var22, 2);
							if (var42 == true)
							{
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, var21, var22, 2);
						((UIMenuItem)actorsCOMPONENT9VARIATIONListItem).Description = "~g~Available";
						((UIMenuItem)actorsCOMPONENT9ColorVARIATIONListItem).Description = "~g~Available";
							}
							else
							{
						((UIMenuItem)actorsCOMPONENT9VARIATIONListItem).Description = "~r~Not Available";
						((UIMenuItem)actorsCOMPONENT9ColorVARIATIONListItem).Description = "~r~Not Available";
							}
							// Slot 10 uses var23 and var24.
							bool var43 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, var23, var24, 2);
							if (var43 == true)
							{
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, var23, var24, 2);
						((UIMenuItem)actorsCOMPONENT10VARIATIONListItem).Description = "~g~Available";
						((UIMenuItem)actorsCOMPONENT10ColorVARIATIONListItem).Description = "~g~Available";
							}
							else
							{
						((UIMenuItem)actorsCOMPONENT10VARIATIONListItem).Description = "~r~Not Available";
						((UIMenuItem)actorsCOMPONENT10ColorVARIATIONListItem).Description = "~r~Not Available";
							}
							// Slot 11, using var25 and var26, is the last component slot; after
							// this every component item's description matches the current
							// selection.
							bool var44 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, var25, var26, 2);
							if (var44 == true)
							{
								Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, var25, var26, 2);
						((UIMenuItem)actorsCOMPONENT11VARIATIONListItem).Description = "~g~Available";
						((UIMenuItem)actorsCOMPONENT11ColorVARIATIONListItem).Description = "~g~Available";
							}
							else
							{
						((UIMenuItem)actorsCOMPONENT11VARIATIONListItem).Description = "~r~Not Available";
						((UIMenuItem)actorsCOMPONENT11ColorVARIATIONListItem).Description = "~r~Not Available";
							}
							// All props are removed before the three prop slots are reapplied, so
							// a prop slot whose new pair is invalid ends up empty instead of
							// keeping its old prop. Components have no such reset and keep their
							// previous drawable when invalid. This call must stay ahead of the
							// SET_PED_PROP_INDEX calls or it would wipe them.
							Function.Call(Hash.CLEAR_ALL_PED_PROPS, temp_ped[0]);
							// Prop slot 0 is the slot whose color list triggered this handler, so
							// its red or green description is the feedback for the change just
							// made.
							bool var45 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 0, var27, var28, 2);
							if (var45 == true)
							{
								Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 0, var27, var28, 2);
						((UIMenuItem)actorsProp0VARIATIONListItem).Description = "~g~Available";
						((UIMenuItem)actorsProp0ColorVARIATIONListItem).Description = "~g~Available";
							}
							else
							{
						((UIMenuItem)actorsProp0VARIATIONListItem).Description = "~r~Not Available";
						((UIMenuItem)actorsProp0ColorVARIATIONListItem).Description = "~r~Not Available";
							}
							// Prop slot 1 uses var29 and var30 and is re-set on every change,
							// because the clear above removed it as well.
							bool var46 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 1, var29, var30, 2);
							if (var46 == true)
							{
								Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 1, var29, var30, 2);
						((UIMenuItem)actorsProp1VARIATIONListItem).Description = "~g~Available";
						((UIMenuItem)actorsProp1ColorVARIATIONListItem).Description = "~g~Available";
							}
							else
							{
						((UIMenuItem)actorsProp1VARIATIONListItem).Description = "~r~Not Available";
						((UIMenuItem)actorsProp1ColorVARIATIONListItem).Description = "~r~Not Available";
							}
							// Prop slot 2 is the last step; once it runs, all fifteen slots carry
							// a description that matches the current menu values.
							bool var47 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 2, var31, var32, 2);
							if (var47 == true)
							{
								Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 2, var31, var32, 2);
						((UIMenuItem)actorsProp2VARIATIONListItem).Description = "~g~Available";
						((UIMenuItem)actorsProp2ColorVARIATIONListItem).Description = "~g~Available";
							}
							else
							{
						((UIMenuItem)actorsProp2VARIATIONListItem).Description = "~r~Not Available";
						((UIMenuItem)actorsProp2ColorVARIATIONListItem).Description = "~r~Not Available";
							}
						}
					}
			}
		}
}
