/*
 * Reapplies the chosen outfit to the first actor in the temporary actor list whenever the second
 * prop's drawable list in the actor menu changes. The handler reads the current value of every
 * variation list item, then picks one of three modes from the main variation list: the game's
 * default outfit, a random outfit, or a custom outfit built slot by slot from the menu values. In
 * custom mode each clothing slot and each prop slot is checked with the game before it is applied.
 * Each checked list is then labelled "Available" or "Not Available" in its description, so the
 * menu shows which choices took effect. The menu list fields and temp_ped are shared with the rest
 * of the partial class, which must fill them before this handler can do anything.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{
    /// <summary>
    /// Raised for any list change in any menu it is attached to, so it filters on sender and list
    /// itself; the index argument is not used, and every value is re-read from the list fields.
    /// Although it fires only for the second prop's drawable list, it rebuilds the whole outfit
    /// from the current menu state, not only that one prop.
    /// </summary>
    public void OnActorProp1ListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Changes to any other list or menu fall straight through with no effect, so each other
        // list needs its own handler to apply its change.
        if (sender == actorMenu && list == actorsProp1VARIATIONListItem)
        {
            // The mode string chooses the switch branch below; only the exact texts "Default",
            // "Random" and "Custom" do anything, and any other item text leaves the ped unchanged.
            string a = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
            // Each slot has a pair of values: the drawable number from the VARIATION list and the
            // texture number from the matching Color list. For example, with component 0 set to 5
            // and its colour to 2, b is 5 and e is 2, and the slot 0 check below is made with
            // drawable 5 and texture 2.
            int b = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
            int e = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
            int g = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
            int o = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
            int r = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
            int x = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
            int y = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
            int z = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
            int _as = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
            int by = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
            int df = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
            int _if = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
            int _in = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
            int _is = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
            int on = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
            int or = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
            int _ad = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
            int _at = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
            int cox = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
            int cay = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
            int baz = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
            int bazz = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
            int bax = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
            int baxx = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);
            // The three prop pairs follow the same drawable-and-texture pattern as the components,
            // for prop slots 0, 1 and 2.
            int bad = actorsProp0VARIATIONListItem.IndexToItem(actorsProp0VARIATIONListItem.Index);
            int bade = actorsProp0ColorVARIATIONListItem.IndexToItem(actorsProp0ColorVARIATIONListItem.Index);
            int baf = actorsProp1VARIATIONListItem.IndexToItem(actorsProp1VARIATIONListItem.Index);
            int bagg = actorsProp1ColorVARIATIONListItem.IndexToItem(actorsProp1ColorVARIATIONListItem.Index);
            int bah = actorsProp2VARIATIONListItem.IndexToItem(actorsProp2VARIATIONListItem.Index);
            int baii = actorsProp2ColorVARIATIONListItem.IndexToItem(actorsProp2ColorVARIATIONListItem.Index);
            // Without a spawned preview actor there is nothing to dress, so all the values read
            // above are discarded. Only the first entry of temp_ped is ever changed, even when the
            // list holds more than one.
            if (temp_ped.Count > 0)
            {
                // The values are read before the switch whatever the mode, but only the Custom
                // branch uses them.
                switch (a)
                {
                    // The default outfit ignores every slot value, and the slot descriptions keep
                    // whatever text they had before.
                    case "Default":
                        Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, new InputArgument[] { temp_ped[0].Handle });
                        break;
                    // The game chooses a random outfit here, so the menu values and their
                    // descriptions no longer match what the ped wears until Custom is applied
                    // again.
                    case "Random":
                        Function.Call(Hash._SET_PED_RANDOM_COMPONENT_VARIATION, new InputArgument[] { temp_ped[0].Handle, true });
                        break;
                    // In custom mode the twelve clothing slots, 0 to 11, are handled in order, and
                    // each is independent of the others. The slot number is the second argument,
                    // and the last argument is passed as 2 in both the check and the set call.
                    case "Custom":
                        // The variation is set only when the game reports the drawable and texture
                        // pair as valid for this ped's model. Otherwise the ped keeps whatever it
                        // wore in that slot before, and only the description changes.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[] { temp_ped[0], 0, b, e, 2 }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[] { temp_ped[0], 0, b, e, 2 });
                            // Both lists of a pair get the same label, because the check covers
                            // the combination rather than either number alone.
                            actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            // A red label warns that the visible menu values are not what the ped
                            // is wearing in this slot.
                            actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Slot 1 uses the g and o pair. For example, drawable 3 with texture 0 is
                        // applied only if the game accepts that pair for the current model.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[] { temp_ped[0], 1, g, o, 2 }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[] { temp_ped[0], 1, g, o, 2 });
                            actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Slot 2 uses r for the drawable and x for the texture.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[] { temp_ped[0], 2, r, x, 2 }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[] { temp_ped[0], 2, r, x, 2 });
                            actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Slot 3 takes y and z. An invalid pair here leaves the earlier slot 3
                        // drawable in place instead of clearing it.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[] { temp_ped[0], 3, y, z, 2 }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[] { temp_ped[0], 3, y, z, 2 });
                            actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Slot 4 pairs _as with by; the same numbers can be valid for one ped
                        // model and invalid for another, so the labels change with the model as
                        // well as with the chosen values.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[] { temp_ped[0], 4, _as, by, 2 }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[] { temp_ped[0], 4, _as, by, 2 });
                            actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Slot 5 pairs df with _if.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[] { temp_ped[0], 5, df, _if, 2 }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[] { temp_ped[0], 5, df, _if, 2 });
                            actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Slot 6 pairs _in with _is.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[] { temp_ped[0], 6, _in, _is, 2 }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[] { temp_ped[0], 6, _in, _is, 2 });
                            actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Slot 7 pairs on with or.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[] { temp_ped[0], 7, on, or, 2 }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[] { temp_ped[0], 7, on, or, 2 });
                            actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Slot 8 pairs _ad with _at.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[] { temp_ped[0], 8, _ad, _at, 2 }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[] { temp_ped[0], 8, _ad, _at, 2 });
                            actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Slot 9 pairs cox with cay.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[] { temp_ped[0], 9, cox, cay, 2 }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[] { temp_ped[0], 9, cox, cay, 2 });
                            actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Slot 10 pairs baz with bazz.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[] { temp_ped[0], 10, baz, bazz, 2 }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[] { temp_ped[0], 10, baz, bazz, 2 });
                            actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Slot 11, the last clothing slot, pairs bax with baxx; after it the code
                        // moves on to props.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[] { temp_ped[0], 11, bax, baxx, 2 }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[] { temp_ped[0], 11, bax, baxx, 2 });
                            actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // All props are removed before the three prop slots are applied. Without
                        // this, a prop from an earlier selection would stay on the ped when its
                        // new pair is rejected. With the clear, a rejected prop slot is left
                        // empty, unlike a rejected clothing slot, which keeps its old drawable.
                        Function.Call(Hash.CLEAR_ALL_PED_PROPS, temp_ped[0]);
                        // Prop slot 0 uses bad and bade, and is applied by SET_PED_PROP_INDEX only
                        // after IS_PED_PROP_VALID accepts the pair.
                        if (Function.Call<bool>(Hash.IS_PED_PROP_VALID, new InputArgument[] { temp_ped[0], 0, bad, bade, 2 }))
                        {
                            Function.Call(Hash.SET_PED_PROP_INDEX, new InputArgument[] { temp_ped[0], 0, bad, bade, 2 });
                            actorsProp0VARIATIONListItem.Description = "~g~Available";
                            actorsProp0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsProp0VARIATIONListItem.Description = "~r~Not Available";
                            actorsProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Prop slot 1 is the list whose change raised this handler. Its label is
                        // refreshed from the value just chosen, so moving to an unsupported
                        // drawable shows red right away.
                        if (Function.Call<bool>(Hash.IS_PED_PROP_VALID, new InputArgument[] { temp_ped[0], 1, baf, bagg, 2 }))
                        {
                            Function.Call(Hash.SET_PED_PROP_INDEX, new InputArgument[] { temp_ped[0], 1, baf, bagg, 2 });
                            actorsProp1VARIATIONListItem.Description = "~g~Available";
                            actorsProp1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsProp1VARIATIONListItem.Description = "~r~Not Available";
                            actorsProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Prop slot 2 uses bah and baii. Like the other prop slots, it is left
                        // empty after the clear above when the pair is rejected.
                        if (Function.Call<bool>(Hash.IS_PED_PROP_VALID, new InputArgument[] { temp_ped[0], 2, bah, baii, 2 }))
                        {
                            Function.Call(Hash.SET_PED_PROP_INDEX, new InputArgument[] { temp_ped[0], 2, bah, baii, 2 });
                            actorsProp2VARIATIONListItem.Description = "~g~Available";
                            actorsProp2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsProp2VARIATIONListItem.Description = "~r~Not Available";
                            actorsProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // The props are handled only in custom mode. The Default and Random
                        // branches neither clear nor set props through this handler.
                        break;
                }
            }
        }
    }
}
