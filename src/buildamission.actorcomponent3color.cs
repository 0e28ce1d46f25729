/*
 * Re-dresses the first ped in temp_ped when the component-3 colour list in the actor menu changes,
 * following the variation mode picked in the menu. The handler reads the mode text and all twelve
 * drawable and colour selections from the menu's list items. It then applies the game's default
 * outfit or a random one, or, in "Custom" mode, checks and applies components 0 through 11 in
 * turn. In Custom mode it also rewrites the description of each component's pair of list items, so
 * the menu shows which selections the current ped model accepts. actorMenu, temp_ped and all
 * twenty-five list items must already be assigned when the event fires.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using GTA;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{


  /// <summary>
  /// The signature matches NativeUI's list-change event (menu, changed list item, new index), so
  /// this method can be attached to a menu's list-change event. The index argument is never used;
  /// every value is read back from the list items themselves.
  /// </summary>
  public void OnActorComponent3ColorListChange(UIMenu sender, UIMenuListItem list, int index)
  {
      // The handler may be subscribed to more than one menu, so events from any menu other than
      // actorMenu are ignored.
      if (sender != actorMenu) return;
      // Only a change to the component-3 colour list re-dresses the ped. Changes to the other
      // lists in actorMenu fall through this handler without effect.
      if (list== actorsCOMPONENT3ColorVARIATIONListItem)
      {
            // The mode text is matched against the literal strings in the switch below. The list's
            // item text must be exactly "Default", "Random" or "Custom"; any other text skips
            // every change.
            string actorVARIATIONListItem = actorsVARIATIONListItem.IndexToItem(
                actorsVARIATIONListItem.Index).ToString();

            // Every drawable and colour value is read, not only component 3's, because Custom mode
            // reapplies the whole outfit on each call. IndexToItem returns the item at the list's
            // current index, and assigning it to int needs these lists to hold integer items.
            int actorsCOMPONENT0VARIATIONListItemItem = actorsCOMPONENT0VARIATIONListItem.IndexToItem(
                actorsCOMPONENT0VARIATIONListItem.Index);
            // Each colour list pairs with the drawable list of the same component number. The two
            // values are always passed together as drawable and texture for that component.
            int actorsCOMPONENT0ColorVARIATIONListItemItem = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(
                actorsCOMPONENT0ColorVARIATIONListItem.Index);
            int actorsCOMPONENT1VARIATIONListItemItem = actorsCOMPONENT1VARIATIONListItem.IndexToItem(
                actorsCOMPONENT1VARIATIONListItem.Index);
            int actorsCOMPONENT1ColorVARIATIONListItemItem = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(
                actorsCOMPONENT1ColorVARIATIONListItem.Index);
            int actorsCOMPONENT2VARIATIONListItemItem = actorsCOMPONENT2VARIATIONListItem.IndexToItem(
                actorsCOMPONENT2VARIATIONListItem.Index);
            int actorsCOMPONENT2ColorVARIATIONListItemItem = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(
                actorsCOMPONENT2ColorVARIATIONListItem.Index);
            int actorsCOMPONENT3VARIATIONListItemItem = actorsCOMPONENT3VARIATIONListItem.IndexToItem(
                actorsCOMPONENT3VARIATIONListItem.Index);
            // This pair belongs to the list whose change fired the event, so its colour value is
            // the one just chosen.
            int actorsCOMPONENT3ColorVARIATIONListItemItem = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(
                actorsCOMPONENT3ColorVARIATIONListItem.Index);
            int actorsCOMPONENT4VARIATIONListItemItem = actorsCOMPONENT4VARIATIONListItem.IndexToItem(
                actorsCOMPONENT4VARIATIONListItem.Index);
            int actorsCOMPONENT4ColorVARIATIONListItemItem = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(
                actorsCOMPONENT4ColorVARIATIONListItem.Index);
            int actorsCOMPONENT5VARIATIONListItemItem = actorsCOMPONENT5VARIATIONListItem.IndexToItem(
                actorsCOMPONENT5VARIATIONListItem.Index);
            int actorsCOMPONENT5ColorVARIATIONListItemItem = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(
                actorsCOMPONENT5ColorVARIATIONListItem.Index);
            int actorsCOMPONENT6VARIATIONListItemItem = actorsCOMPONENT6VARIATIONListItem.IndexToItem(
                actorsCOMPONENT6VARIATIONListItem.Index);
            int actorsCOMPONENT6ColorVARIATIONListItemItem = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(
                actorsCOMPONENT6ColorVARIATIONListItem.Index);
            int actorsCOMPONENT7VARIATIONListItemItem = actorsCOMPONENT7VARIATIONListItem.IndexToItem(
                actorsCOMPONENT7VARIATIONListItem.Index);
            int actorsCOMPONENT7ColorVARIATIONListItemItem = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(
                actorsCOMPONENT7ColorVARIATIONListItem.Index);
            int actorsCOMPONENT8VARIATIONListItemItem = actorsCOMPONENT8VARIATIONListItem.IndexToItem(
                actorsCOMPONENT8VARIATIONListItem.Index);
            int actorsCOMPONENT8ColorVARIATIONListItemItem = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(
                actorsCOMPONENT8ColorVARIATIONListItem.Index);
            int actorsCOMPONENT9VARIATIONListItemItem = actorsCOMPONENT9VARIATIONListItem.IndexToItem(
                actorsCOMPONENT9VARIATIONListItem.Index);
            int actorsCOMPONENT9ColorVARIATIONListItemItem = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(
                actorsCOMPONENT9ColorVARIATIONListItem.Index);
            int actorsCOMPONENT10VARIATIONListItemItem = actorsCOMPONENT10VARIATIONListItem.IndexToItem(
                actorsCOMPONENT10VARIATIONListItem.Index);
            int actorsCOMPONENT10ColorVARIATIONListItemItem = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(
                actorsCOMPONENT10ColorVARIATIONListItem.Index);
            int actorsCOMPONENT11VARIATIONListItemItem = actorsCOMPONENT11VARIATIONListItem.IndexToItem(
                actorsCOMPONENT11VARIATIONListItem.Index);
            int actorsCOMPONENT11ColorVARIATIONListItemItem = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(
                actorsCOMPONENT11ColorVARIATIONListItem.Index);

        // When temp_ped is empty, nothing is applied and no descriptions change. Only the ped at
        // index 0 is dressed, even if the list holds more.
        if (temp_ped.Count > 0) 
        {
            // The mode is re-read on every colour change, so switching the mode list alone does
            // nothing until this colour list changes again.
            switch (actorVARIATIONListItem)
            {
                case "Default":
                    // Default mode resets the ped's components to the model defaults, and none of
                    // the twenty-four menu values read above are used.
                    Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, (InputArgument)temp_ped[0].Handle);
                    break;
                case "Random":
                    // Random mode lets the game choose the outfit; the menu's drawable and colour
                    // values are not applied here either.
                    Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, (InputArgument)temp_ped[0].Handle, (InputArgument)(bool)true);
                    break;
                // Custom mode is the only branch that uses the menu values. The extra braces only
                // scope the locals declared inside.
                case "Custom":
                    {
                        {
                            // Each component is checked with the same ID, drawable, texture and
                            // palette 2 that would be set, so only combinations the model reports
                            // as valid are applied. Example: with component 0 on drawable 3 and
                            // colour 1, if the model has that texture, it is applied and both
                            // items read "~g~Available". If drawable 3 has no colour 1, the ped
                            // keeps its current component 0 and both items read "~r~Not
                            // Available".
                            var actorDrawableEnabled1 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0],
                                0, actorsCOMPONENT0VARIATIONListItemItem, actorsCOMPONENT0ColorVARIATIONListItemItem, 2);
                            if (actorDrawableEnabled1)
                            {
                                // The component ID, drawable, texture and palette here must stay
                                // identical to the validity check above. Otherwise a combination
                                // other than the one checked would be applied.
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0,
                                    actorsCOMPONENT0VARIATIONListItemItem, actorsCOMPONENT0ColorVARIATIONListItemItem, 2);
                                // Both the drawable and colour items get the same status, because
                                // validity is judged on the pair and not on either value alone.
                                // "~g~" and "~r~" are the game's inline text codes for green and
                                // red.
                                actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                // Descriptions are overwritten only in Custom mode. After Default
                                // or Random, the items keep whatever labels the last Custom pass
                                // set.
                                actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            // Components 1 through 11 repeat the same check, apply and label
                            // steps. The numeric suffix of each result variable is one higher than
                            // its component ID, so actorDrawableEnabled2 checks component 1 and
                            // actorDrawableEnabled12 checks component 11.
                            var actorDrawableEnabled2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0],
                                1, actorsCOMPONENT1VARIATIONListItemItem,
                                actorsCOMPONENT1ColorVARIATIONListItemItem, 2);
                            if (actorDrawableEnabled2)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1,
                                    actorsCOMPONENT1VARIATIONListItemItem,
                                    actorsCOMPONENT1ColorVARIATIONListItemItem, 2);
                                actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            var actorDrawableEnabled3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0],
                                2, actorsCOMPONENT2VARIATIONListItemItem,
                                actorsCOMPONENT2ColorVARIATIONListItemItem, 2);
                            if (actorDrawableEnabled3)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2,
                                    actorsCOMPONENT2VARIATIONListItemItem,
                                    actorsCOMPONENT2ColorVARIATIONListItemItem, 2);
                                actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            var actorDrawableEnabled4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0],
                                3, actorsCOMPONENT3VARIATIONListItemItem,
                                actorsCOMPONENT3ColorVARIATIONListItemItem, 2);
                            // For component 3, this is where the newly picked colour takes effect.
                            // If the current drawable lacks that colour, the ped keeps its
                            // previous component 3 while both list items turn red.
                            if (actorDrawableEnabled4)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3,
                                    actorsCOMPONENT3VARIATIONListItemItem,
                                    actorsCOMPONENT3ColorVARIATIONListItemItem, 2);
                                // The labels are set after the apply call, so they describe the
                                // combination just applied to the ped.
                                actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            var actorDrawableEnabled5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0],
                                4, actorsCOMPONENT4VARIATIONListItemItem,
                                actorsCOMPONENT4ColorVARIATIONListItemItem, 2);
                            if (actorDrawableEnabled5)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4,
                                    actorsCOMPONENT4VARIATIONListItemItem,
                                    actorsCOMPONENT4ColorVARIATIONListItemItem, 2);
                                actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            var actorDrawableEnabled6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0],
                                5, actorsCOMPONENT5VARIATIONListItemItem,
                                actorsCOMPONENT5ColorVARIATIONListItemItem, 2);
                            if (actorDrawableEnabled6)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5,
                                    actorsCOMPONENT5VARIATIONListItemItem,
                                    actorsCOMPONENT5ColorVARIATIONListItemItem, 2);
                                actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            var actorDrawableEnabled7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0],
                                6, actorsCOMPONENT6VARIATIONListItemItem,
                                actorsCOMPONENT6ColorVARIATIONListItemItem, 2);
                            if (actorDrawableEnabled7)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6,
                                    actorsCOMPONENT6VARIATIONListItemItem,
                                    actorsCOMPONENT6ColorVARIATIONListItemItem, 2);
                                actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            var actorDrawableEnabled8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0],
                                7, actorsCOMPONENT7VARIATIONListItemItem,
                                actorsCOMPONENT7ColorVARIATIONListItemItem, 2);
                            if (actorDrawableEnabled8)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7,
                                    actorsCOMPONENT7VARIATIONListItemItem,
                                    actorsCOMPONENT7ColorVARIATIONListItemItem, 2);
                                actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            var actorDrawableEnabled9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0],
                                8, actorsCOMPONENT8VARIATIONListItemItem,
                                actorsCOMPONENT8ColorVARIATIONListItemItem, 2);
                            if (actorDrawableEnabled9)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8,
                                    actorsCOMPONENT8VARIATIONListItemItem,
                                    actorsCOMPONENT8ColorVARIATIONListItemItem, 2);
                                actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            // From here on, the component ID argument moves onto the second line
                            // of the call. It still has to match the ID passed to the set call in
                            // the same block.
                            var actorDrawableEnabled10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID,
                                temp_ped[0], 9, actorsCOMPONENT9VARIATIONListItemItem,
                                actorsCOMPONENT9ColorVARIATIONListItemItem, 2);
                            if (actorDrawableEnabled10)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9,
                                    actorsCOMPONENT9VARIATIONListItemItem,
                                    actorsCOMPONENT9ColorVARIATIONListItemItem, 2);
                                actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            var actorDrawableEnabled11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID,
                                temp_ped[0], 10, actorsCOMPONENT10VARIATIONListItemItem,
                                actorsCOMPONENT10ColorVARIATIONListItemItem, 2);
                            if (actorDrawableEnabled11)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10,
                                    actorsCOMPONENT10VARIATIONListItemItem,
                                    actorsCOMPONENT10ColorVARIATIONListItemItem, 2);
                                actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            // Component 11 is the last slot this handler checks. Component IDs
                            // above 11 are neither read from the menu nor set on the ped.
                            var actorDrawableEnabled12 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID,
                                temp_ped[0], 11, actorsCOMPONENT11VARIATIONListItemItem,
                                actorsCOMPONENT11ColorVARIATIONListItemItem, 2);
                            if (actorDrawableEnabled12)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11,
                                    actorsCOMPONENT11VARIATIONListItemItem,
                                    actorsCOMPONENT11ColorVARIATIONListItemItem, 2);
                                actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            // The switch is left only after all twelve components have been
                            // handled. The checks run in ascending ID order and are independent,
                            // so an invalid component does not stop the later ones from being
                            // applied.
                            break;
                        }
                    }
            }
        }
      }

  }


}
