/*
 * Re-dresses the preview ped at temp_ped[0] when the prop slot 0 list on the actor menu changes.
 * The handler reads the variation mode and all twelve component and three prop selections from
 * their list items. In Default or Random mode it makes one native call for the whole ped. In
 * Custom mode it validates and applies each slot in turn and writes a green or red mark into the
 * descriptions of both of that slot's lists. The ped itself comes from temp_ped, which a
 * model-list handler such as OnActorPoliceListChange fills, so this handler does nothing until
 * such a ped exists.
 */
using System;
using GTA;
using System.Windows.Forms;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{
    /// <summary>
    /// Runs only when the list that raised the event is actorsProp0VARIATIONListItem on actorMenu.
    /// Changes to any other list in this menu are ignored here.
    /// </summary>
    public void OnActorProp0ListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // The index parameter is not read. PROP0 is taken from actorsProp0VARIATIONListItem.Index
        // below, so that property must already hold the new position when this handler runs.
        if (sender == actorMenu && list == actorsProp0VARIATIONListItem)
        {
            // The mode is matched by its display text, so the item strings must stay exactly
            // "Default", "Random" and "Custom". Any other text matches no case, and the actor is
            // left unchanged.
            string VARIATION = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
            // Every selection is read up front, even if no actor exists yet. These reads only look
            // at the menu and do not touch the game.
            int COMPONENT0 = actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
            // Each colour value is the texture number that goes with the drawable read just above
            // it, and the two are always passed as a pair. For example, drawable 3 with colour 1
            // becomes IS_PED_COMPONENT_VARIATION_VALID(ped, 0, 3, 1, 2).
            int COMPONENT0COLOR = actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
            // These reads do not depend on VARIATION. They run in Default and Random mode too,
            // where the values are read and then left unused.
            int COMPONENT1 = actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
            int COMPONENT1COLOR = actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
            int COMPONENT2 = actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
            int COMPONENT2COLOR = actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
            int COMPONENT3 = actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
            int COMPONENT3COLOR = actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
            int COMPONENT4 = actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
            int COMPONENT4COLOR = actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
            // Each list item's value is assigned straight to an int, so the component and prop
            // lists must hold integer items, not text.
            int COMPONENT5 = actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
            int COMPONENT5COLOR = actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
            int COMPONENT6 = actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
            int COMPONENT6COLOR = actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
            int COMPONENT7 = actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
            int COMPONENT7COLOR = actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
            int COMPONENT8 = actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
            int COMPONENT8COLOR = actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
            int COMPONENT9 = actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
            int COMPONENT9COLOR = actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
            int COMPONENT10 = actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
            int COMPONENT10COLOR = actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
            int COMPONENT11 = actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
            int COMPONENT11COLOR = actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);
            // PROP0 is the value whose change raised this event. It reaches the ped only in Custom
            // mode. In Default or Random mode, picking a new prop here changes nothing on the ped.
            int PROP0 = actorsProp0VARIATIONListItem.IndexToItem(actorsProp0VARIATIONListItem.Index);
            // Only the prop 0 drawable list triggers this handler. A change to this colour list is
            // ignored here, although its current value is still used whenever the handler runs.
            int PROP0COLOR = actorsProp0ColorVARIATIONListItem.IndexToItem(actorsProp0ColorVARIATIONListItem.Index);
            int PROP1 = actorsProp1VARIATIONListItem.IndexToItem(actorsProp1VARIATIONListItem.Index);
            int PROP1COLOR = actorsProp1ColorVARIATIONListItem.IndexToItem(actorsProp1ColorVARIATIONListItem.Index);
            int PROP2 = actorsProp2VARIATIONListItem.IndexToItem(actorsProp2VARIATIONListItem.Index);
            int PROP2COLOR = actorsProp2ColorVARIATIONListItem.IndexToItem(actorsProp2ColorVARIATIONListItem.Index);
            // With no actor in temp_ped nothing is applied, and the Available marks keep whatever
            // they showed before. Only the first actor in the list is ever dressed.
            if (temp_ped.Count > 0)
            {
                // A C# string switch compares exactly and is case-sensitive, so "custom" or
                // "Default " with a trailing space fall through every case.
                switch (VARIATION)
                {
                    // Only Custom calls CLEAR_ALL_PED_PROPS. Default and Random make no prop call
                    // of their own.
                    case "Default":
                        // Default and Random do not update the Available or Not Available marks.
                        // Those marks keep showing the result of the last Custom pass.
                        Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
                        break;
                    case "Random":
                        // The int returned by the native is discarded. Only its effect on the ped
                        // matters.
                        Function.Call<int>(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);
                        break;
                    // For example, suppose only the pairs chosen for slots 0, 3 and 11 are valid
                    // on this model. Then just those three slots change on the ped, and the other
                    // nine component list pairs show Not Available.
                    case "Custom":
                        // Custom first checks a slot with the first call, then applies it with the
                        // second call only if the check passed. Each pair passes the same
                        // arguments, so a slot is never set to a drawable and texture pair that
                        // the check rejected. The first argument after the ped is the slot,
                        // running 0 to 11. The selected drawable and colour follow, and the
                        // trailing 2 is the same in both calls.
                        bool C0comp = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, COMPONENT0, COMPONENT0COLOR, 2);
                        // The answer depends on the model temp_ped[0] has now. The mark written
                        // below therefore describes this ped only and can change after a model
                        // switch with the same numbers.
                        if (C0comp == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, COMPONENT0, COMPONENT0COLOR, 2);
                            // The drawable list and its colour list share one result. A rejected
                            // pair marks both lists as not available, even if only the colour is
                            // out of range.
                            actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                            // ~g~ and ~r~ are the game's text colour codes, so the marks show as
                            // green Available and red Not Available in the menu description.
                            actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            // On rejection the slot keeps what it was wearing before. Nothing is
                            // cleared or reset.
                            actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Each slot is checked on its own, so a failure in one slot does not stop
                        // the later slots from being applied.
                        bool C1comp = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, COMPONENT1, COMPONENT1COLOR, 2);
                        // Slots 1 to 11 repeat the slot 0 block with only the slot number and
                        // variables changed. A change to the pattern has to be made in all twelve
                        // component blocks and, with the prop natives, in the three prop blocks.
                        if (C1comp == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, COMPONENT1, COMPONENT1COLOR, 2);
                            actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        bool C2comp = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, COMPONENT2, COMPONENT2COLOR, 2);
                        if (C2comp == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, COMPONENT2, COMPONENT2COLOR, 2);
                            actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Slot numbers are literal and must match the variables beside them.
                        // Passing COMPONENT3 with slot 4, for instance, would check and set the
                        // wrong slot while marking the slot 3 lists.
                        bool C3comp = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, COMPONENT3, COMPONENT3COLOR, 2);
                        if (C3comp == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, COMPONENT3, COMPONENT3COLOR, 2);
                            actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        bool C4comp = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, COMPONENT4, COMPONENT4COLOR, 2);
                        if (C4comp == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, COMPONENT4, COMPONENT4COLOR, 2);
                            actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        bool C5comp = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, COMPONENT5, COMPONENT5COLOR, 2);
                        if (C5comp == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, COMPONENT5, COMPONENT5COLOR, 2);
                            actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // No range check happens before the native call. Any int from the list,
                        // including a negative one, is passed as it is, and the validity check
                        // alone decides whether it is applied.
                        bool C6comp = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, COMPONENT6, COMPONENT6COLOR, 2);
                        if (C6comp == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, COMPONENT6, COMPONENT6COLOR, 2);
                            actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        bool C7comp = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, COMPONENT7, COMPONENT7COLOR, 2);
                        if (C7comp == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, COMPONENT7, COMPONENT7COLOR, 2);
                            actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        bool C8comp = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, COMPONENT8, COMPONENT8COLOR, 2);
                        if (C8comp == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, COMPONENT8, COMPONENT8COLOR, 2);
                            actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        bool C9comp = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, COMPONENT9, COMPONENT9COLOR, 2);
                        if (C9comp == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, COMPONENT9, COMPONENT9COLOR, 2);
                            actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // The slot number passed here is 10, and it must stay paired with the
                        // COMPONENT10 variables for the marks to land on the right lists.
                        bool C10comp = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, COMPONENT10, COMPONENT10COLOR, 2);
                        if (C10comp == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, COMPONENT10, COMPONENT10COLOR, 2);
                            actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Slot 11 is the last component. Once its block ends, every component list
                        // pair carries a fresh mark for the current selection.
                        bool C11comp = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, COMPONENT11, COMPONENT11COLOR, 2);
                        if (C11comp == true)
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, COMPONENT11, COMPONENT11COLOR, 2);
                            actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                            actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                            actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // This call runs once, after all twelve component slots and before any
                        // prop is checked or set.
                        Function.Call(Hash.CLEAR_ALL_PED_PROPS, temp_ped[0]);
                        // Props use a separate check and apply pair from the components, with slot
                        // indices 0 to 2. As with components, a prop is applied only when its
                        // check passes.
                        bool p0 = Function.Call<bool>(Hash._IS_PED_PROP_VALID, temp_ped[0], 0, PROP0, PROP0COLOR, 2);
                        // CLEAR_ALL_PED_PROPS has just run, so every prop slot is empty at this
                        // point. A prop rejected here leaves its slot empty rather than keeping an
                        // earlier prop.
                        if (p0 == true)
                        {
                            // This slot 0 is the first prop slot, which is numbered apart from
                            // component slot 0. The validity check above uses a different native
                            // name, _IS_PED_PROP_VALID, for the prop side.
                            Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 0, PROP0, PROP0COLOR, 2);
                            actorsProp0VARIATIONListItem.Description = "~g~Available";
                            actorsProp0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            // A rejected prop leaves whatever prop was on that slot in place, and
                            // both of its lists are marked not available.
                            actorsProp0VARIATIONListItem.Description = "~r~Not Available";
                            actorsProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // For example, PROP1 = 4 and PROP1COLOR = 0: if the check passes, prop
                        // slot 1 gets drawable 4, texture 0 and both prop 1 lists turn green. If
                        // not, the slot stays cleared and both turn red.
                        bool p1 = Function.Call<bool>(Hash._IS_PED_PROP_VALID, temp_ped[0], 1, PROP1, PROP1COLOR, 2);
                        if (p1 == true)
                        {
                            Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 1, PROP1, PROP1COLOR, 2);
                            actorsProp1VARIATIONListItem.Description = "~g~Available";
                            actorsProp1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            actorsProp1VARIATIONListItem.Description = "~r~Not Available";
                            actorsProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Prop slot 2 is the last one handled. This handler reads and applies no
                        // prop slot above 2.
                        bool p2 = Function.Call<bool>(Hash._IS_PED_PROP_VALID, temp_ped[0], 2, PROP2, PROP2COLOR, 2);
                        if (p2 == true)
                        {
                            Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 2, PROP2, PROP2COLOR, 2);
                            actorsProp2VARIATIONListItem.Description = "~g~Available";
                            actorsProp2ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            // Apart from these marks, the handler changes only clothing and props.
                            // The ped's model, weapon, alpha, collision and targeting stay as they
                            // were when the ped was created.
                            actorsProp2VARIATIONListItem.Description = "~r~Not Available";
                            actorsProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // The whole Custom pass reapplies every slot each time, not only the one
                        // that changed. So every mark reflects the current full selection after
                        // any change.
                        break;
                }

            }
        }
    }
}
