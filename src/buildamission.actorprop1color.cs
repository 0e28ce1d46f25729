/*
 * Rebuilds the clothing of the first temporary actor whenever the actor menu's prop-1 colour list
 * changes. It first reads the current selection of every clothing list, then branches on the
 * variation mode list. "Default" and "Random" each hand the whole outfit to a single native and
 * stop. "Custom" replays component slots 0 to 11 and prop slots 0 to 2 from those selections,
 * applying each slot only if a validity native accepts it. It then marks the matching drawable and
 * colour list items green "Available" or red "Not Available". The temporary ped list and all list
 * item fields are shared with the rest of the partial class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using Microsoft.CSharp.RuntimeBinder;
using NativeUI;

public partial class buildamission : Script
{
	/// <summary>
	/// Has the shape of NativeUI's list-change callback. The index argument is ignored: the body
	/// reads Index from each list item instead, so the changed list and all untouched lists supply
	/// their visible values together.
	/// </summary>
	public void OnActorProp1ColorListChange(UIMenu sender, UIMenuListItem list, int index)
	{
		// Checks both the menu and the exact list instance, so the handler does nothing for any
		// other menu or list that raises the same kind of event.
		if (sender == this.actorMenu && list == this.actorsProp1ColorVARIATIONListItem)
		{
			// The mode is compared as text, so its selected item goes through ToString; every
			// other list is read as an int.
			string variation = this.actorsVARIATIONListItem.IndexToItem(this.actorsVARIATIONListItem.Index).ToString();
			// Twenty-four reads, one drawable and one colour for each component slot 0 through 11,
			// paired by slot number in the calls below.
			int drawable0 = this.actorsCOMPONENT0VARIATIONListItem.IndexToItem(this.actorsCOMPONENT0VARIATIONListItem.Index);
			int texture0 = this.actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT0ColorVARIATIONListItem.Index);
			int drawable1 = this.actorsCOMPONENT1VARIATIONListItem.IndexToItem(this.actorsCOMPONENT1VARIATIONListItem.Index);
			int texture1 = this.actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT1ColorVARIATIONListItem.Index);
			int drawable2 = this.actorsCOMPONENT2VARIATIONListItem.IndexToItem(this.actorsCOMPONENT2VARIATIONListItem.Index);
			int texture2 = this.actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT2ColorVARIATIONListItem.Index);
			int drawable3 = this.actorsCOMPONENT3VARIATIONListItem.IndexToItem(this.actorsCOMPONENT3VARIATIONListItem.Index);
			int texture3 = this.actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT3ColorVARIATIONListItem.Index);
			int drawable4 = this.actorsCOMPONENT4VARIATIONListItem.IndexToItem(this.actorsCOMPONENT4VARIATIONListItem.Index);
			int texture4 = this.actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT4ColorVARIATIONListItem.Index);
			int drawable5 = this.actorsCOMPONENT5VARIATIONListItem.IndexToItem(this.actorsCOMPONENT5VARIATIONListItem.Index);
			int texture5 = this.actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT5ColorVARIATIONListItem.Index);
			int drawable6 = this.actorsCOMPONENT6VARIATIONListItem.IndexToItem(this.actorsCOMPONENT6VARIATIONListItem.Index);
			int texture6 = this.actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT6ColorVARIATIONListItem.Index);
			int drawable7 = this.actorsCOMPONENT7VARIATIONListItem.IndexToItem(this.actorsCOMPONENT7VARIATIONListItem.Index);
			int texture7 = this.actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT7ColorVARIATIONListItem.Index);
			int drawable8 = this.actorsCOMPONENT8VARIATIONListItem.IndexToItem(this.actorsCOMPONENT8VARIATIONListItem.Index);
			int texture8 = this.actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT8ColorVARIATIONListItem.Index);
			int drawable9 = this.actorsCOMPONENT9VARIATIONListItem.IndexToItem(this.actorsCOMPONENT9VARIATIONListItem.Index);
			int texture9 = this.actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT9ColorVARIATIONListItem.Index);
			int drawable10 = this.actorsCOMPONENT10VARIATIONListItem.IndexToItem(this.actorsCOMPONENT10VARIATIONListItem.Index);
			int texture10 = this.actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT10ColorVARIATIONListItem.Index);
			int drawable11 = this.actorsCOMPONENT11VARIATIONListItem.IndexToItem(this.actorsCOMPONENT11VARIATIONListItem.Index);
			int texture11 = this.actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT11ColorVARIATIONListItem.Index);
			// Prop slots 0 through 2 use the same drawable and colour pairing as the components.
			int propDrawable0 = this.actorsProp0VARIATIONListItem.IndexToItem(this.actorsProp0VARIATIONListItem.Index);
			int propTexture0 = this.actorsProp0ColorVARIATIONListItem.IndexToItem(this.actorsProp0ColorVARIATIONListItem.Index);
			int propDrawable1 = this.actorsProp1VARIATIONListItem.IndexToItem(this.actorsProp1VARIATIONListItem.Index);
			int propTexture1 = this.actorsProp1ColorVARIATIONListItem.IndexToItem(this.actorsProp1ColorVARIATIONListItem.Index);
			int propDrawable2 = this.actorsProp2VARIATIONListItem.IndexToItem(this.actorsProp2VARIATIONListItem.Index);
			int propTexture2 = this.actorsProp2ColorVARIATIONListItem.IndexToItem(this.actorsProp2ColorVARIATIONListItem.Index);
			// All selections are read before this check, but nothing is applied or relabelled when
			// no temporary ped exists. Only temp_ped[0] is ever changed, even if the list holds
			// more peds.
			if (this.temp_ped.Count > 0)
			{
				string selected = variation;
				// A null mode string ends the method with no change to the ped or the menu.
				if (selected != null)
				{
					// The nested negations act as a three-way switch. "Default" and "Random"
					// return inside their own branches, any value other than "Custom" returns at
					// once, and only "Custom" falls through to the slot-by-slot code.
					if (!(selected == "Default"))
					{
						if (!(selected == "Random"))
						{
							if (!(selected == "Custom"))
							{
								return;
							}
						}
						else
						{
							// In Random mode the native picks the outfit from the ped's handle.
							// Descriptions keep their previous text because the method returns
							// right after.
							Function.Call<int>(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, new InputArgument[]
							{
								((Entity)this.temp_ped[0]).Handle,
								true
							});
							return;
						}
					}
					else
					{
						// Default mode resets the ped's components and returns before any
						// description is touched. Labels from an earlier custom pass stay as they
						// were.
						Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, new InputArgument[]
						{
							((Entity)this.temp_ped[0]).Handle
						});
						return;
					}
					// Every component slot runs the same check-then-set pattern with identical
					// arguments (ped, slot number, drawable, colour, 2). The set call therefore
					// only receives a combination the validity native accepted.
					if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
					{
						this.temp_ped[0],
						0,
						drawable0,
						texture0,
						2
					}))
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
						{
							this.temp_ped[0],
							0,
							drawable0,
							texture0,
							2
						});
						// Both list items for a slot get the same label because validity is judged
						// on the drawable and colour together. A bad colour also turns the
						// drawable list red.
						this.actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
						this.actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						// When the pair is invalid nothing is set, so the ped keeps whatever it
						// already wore in that slot. Example: for slot 0, drawable 5 with colour 0
						// that the model lacks leaves the previous slot-0 piece in place and shows
						// both slot-0 lists in red.
						this.actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
						this.actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					// The slots are handled independently, so one invalid slot does not stop later
					// slots from being checked and applied.
					if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
					{
						this.temp_ped[0],
						1,
						drawable1,
						texture1,
						2
					}))
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
						{
							this.temp_ped[0],
							1,
							drawable1,
							texture1,
							2
						});
						this.actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
						this.actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						this.actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
						this.actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
					{
						this.temp_ped[0],
						2,
						drawable2,
						texture2,
						2
					}))
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
						{
							this.temp_ped[0],
							2,
							drawable2,
							texture2,
							2
						});
						this.actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
						this.actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						this.actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
						this.actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
					{
						this.temp_ped[0],
						3,
						drawable3,
						texture3,
						2
					}))
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
						{
							this.temp_ped[0],
							3,
							drawable3,
							texture3,
							2
						});
						this.actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
						this.actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						this.actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
						this.actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
					{
						this.temp_ped[0],
						4,
						drawable4,
						texture4,
						2
					}))
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
						{
							this.temp_ped[0],
							4,
							drawable4,
							texture4,
							2
						});
						this.actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
						this.actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						this.actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
						this.actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
					{
						this.temp_ped[0],
						5,
						drawable5,
						texture5,
						2
					}))
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
						{
							this.temp_ped[0],
							5,
							drawable5,
							texture5,
							2
						});
						this.actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
						this.actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						this.actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
						this.actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
					{
						this.temp_ped[0],
						6,
						drawable6,
						texture6,
						2
					}))
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
						{
							this.temp_ped[0],
							6,
							drawable6,
							texture6,
							2
						});
						this.actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
						this.actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						this.actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
						this.actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
					{
						this.temp_ped[0],
						7,
						drawable7,
						texture7,
						2
					}))
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
						{
							this.temp_ped[0],
							7,
							drawable7,
							texture7,
							2
						});
						this.actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
						this.actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						this.actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
						this.actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
					{
						this.temp_ped[0],
						8,
						drawable8,
						texture8,
						2
					}))
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
						{
							this.temp_ped[0],
							8,
							drawable8,
							texture8,
							2
						});
						this.actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
						this.actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						this.actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
						this.actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
					{
						this.temp_ped[0],
						9,
						drawable9,
						texture9,
						2
					}))
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
						{
							this.temp_ped[0],
							9,
							drawable9,
							texture9,
							2
						});
						this.actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
						this.actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						this.actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
						this.actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
					{
						this.temp_ped[0],
						10,
						drawable10,
						texture10,
						2
					}))
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
						{
							this.temp_ped[0],
							10,
							drawable10,
							texture10,
							2
						});
						this.actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
						this.actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						this.actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
						this.actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					// Slot 11 is the last component slot; after it the code moves on to props.
					if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
					{
						this.temp_ped[0],
						11,
						drawable11,
						texture11,
						2
					}))
					{
						Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
						{
							this.temp_ped[0],
							11,
							drawable11,
							texture11,
							2
						});
						this.actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
						this.actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						this.actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
						this.actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					// Unlike components, all props are removed before any is reapplied. A prop
					// slot whose selection fails validation therefore ends up empty rather than
					// keeping its old prop.
					Function.Call(Hash.CLEAR_ALL_PED_PROPS, new InputArgument[]
					{
						this.temp_ped[0]
					});
					// The prop checks mirror the component checks but use the prop validity native
					// and SET_PED_PROP_INDEX, with the same argument order and the same trailing
					// 2.
					if (Function.Call<bool>(Hash.IS_PED_PROP_VALID, new InputArgument[]
					{
						this.temp_ped[0],
						0,
						propDrawable0,
						propTexture0,
						2
					}))
					{
						Function.Call(Hash.SET_PED_PROP_INDEX, new InputArgument[]
						{
							this.temp_ped[0],
							0,
							propDrawable0,
							propTexture0,
							2
						});
						this.actorsProp0VARIATIONListItem.Description = "~g~Available";
						this.actorsProp0ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						this.actorsProp0VARIATIONListItem.Description = "~r~Not Available";
						this.actorsProp0ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					// Prop slot 1 is the slot whose colour list raises this event. Its label pair
					// is the one on screen when the change is applied.
					if (Function.Call<bool>(Hash.IS_PED_PROP_VALID, new InputArgument[]
					{
						this.temp_ped[0],
						1,
						propDrawable1,
						propTexture1,
						2
					}))
					{
						Function.Call(Hash.SET_PED_PROP_INDEX, new InputArgument[]
						{
							this.temp_ped[0],
							1,
							propDrawable1,
							propTexture1,
							2
						});
						this.actorsProp1VARIATIONListItem.Description = "~g~Available";
						this.actorsProp1ColorVARIATIONListItem.Description = "~g~Available";
					}
					else
					{
						this.actorsProp1VARIATIONListItem.Description = "~r~Not Available";
						this.actorsProp1ColorVARIATIONListItem.Description = "~r~Not Available";
					}
					// The last slot returns early on success and sets the failure labels after the
					// if block. The effect matches the if/else form used for the earlier slots.
					if (Function.Call<bool>(Hash.IS_PED_PROP_VALID, new InputArgument[]
					{
						this.temp_ped[0],
						2,
						propDrawable2,
						propTexture2,
						2
					}))
					{
						Function.Call(Hash.SET_PED_PROP_INDEX, new InputArgument[]
						{
							this.temp_ped[0],
							2,
							propDrawable2,
							propTexture2,
							2
						});
						this.actorsProp2VARIATIONListItem.Description = "~g~Available";
						this.actorsProp2ColorVARIATIONListItem.Description = "~g~Available";
						return;
					}
					// Reached only when the prop-2 pair is invalid. After the clear above, slot 2
					// is left with no prop.
					this.actorsProp2VARIATIONListItem.Description = "~r~Not Available";
					this.actorsProp2ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
		}
	}
}
