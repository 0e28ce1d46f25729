/*
 * Handles a change on one list of the actor menu by replacing the preview ped in front of the
 * player with a new ped of the chosen model, then styling and arming it from the current values of
 * the other actor-menu list items. Control runs in order: filter the event, read every list item,
 * delete the last preview ped, load the model and spawn it, apply clothing, give a weapon, and
 * release the model. The temp_ped list holds the preview ped between calls. In custom mode the
 * menu items are also written back: each component and prop list gets a green or red description
 * showing whether its selected pair could be applied.
 */
using System;
using System.Media;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using System.Linq;
using Control = GTA.Control;

public partial class buildamission : Script
{
    /// <summary>
    /// Called for list-item changes on any menu this handler is attached to. The index argument is
    /// the new position in the changed list. All other lists are read at their own current Index,
    /// so the preview always reflects the whole menu state, not just the list that moved.
    /// </summary>
    public void OnActorGangsListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Only actorsListItem2 on actorMenu triggers a respawn. Any other list change returns
        // before any state is touched, so temp_ped and Actor_model_seelected_List stay as they
        // were.
        if (sender != actorMenu || list != actorsListItem2)
        {
            return;
        }
        // The value 2 is stored before the model is loaded, so it is recorded even when the model
        // turns out to be invalid and no ped is spawned.
        Actor_model_seelected_List = 2;
        // The model name comes from the event's index rather than list.Index, so it uses the entry
        // the user just moved to.
        string Actor_pednew_name = (list.IndexToItem(index));
        // The weapon name is compared later against a fixed set of strings. A text that matches
        // none of them leaves the ped without a given weapon.
        string WeaponSelectedActor =
            (actorsWeponListItem.IndexToItem(actorsWeponListItem.Index))
            .ToString();
        // Selects one of the clothing modes "Default", "Random" or "Custom". Any other text spawns
        // the ped with no variation call at all.
        string Actor_VARIATION_animations_sel =
        (actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index))
            .ToString();
        // Each component slot from 0 to 11 has two lists: a drawable value (the _VS local) and a
        // texture value (the _COLORS local). All pairs are read here even when the mode is not
        // "Custom", where they go unused.
        int Actor_COMPONENT0_VS = (actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index));
        int Actor_COMPONENT0_COLORS = (actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index));
        int Actor_COMPONENT1_VS = (actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index));
        int Actor_COMPONENT1_COLORS = (actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index));
        int Actor_COMPONENT2_VS = (actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index));
        int Actor_COMPONENT2_COLORS = (actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index));
        int Actor_COMPONENT3_VS = (actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index));
        int Actor_COMPONENT3_COLORS = (actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index));
        int Actor_COMPONENT4_VS = (actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index));
        int Actor_COMPONENT4_COLORS = (actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index));
        int Actor_COMPONENT5_VS = (actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index));
        int Actor_COMPONENT5_COLORS = (actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index));
        int Actor_COMPONENT6_VS = (actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index));
        int Actor_COMPONENT6_COLORS = (actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index));
        int Actor_COMPONENT7_VS = (actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index));
        int Actor_COMPONENT7_COLORS = (actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index));
        int Actor_COMPONENT8_VS = (actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index));
        int Actor_COMPONENT8_COLORS = (actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index));
        int Actor_COMPONENT9_VS = (actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index));
        int Actor_COMPONENT9_COLORS = (actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index));
        int Actor_COMPONENT10_VS = (actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index));
        int Actor_COMPONENT10_COLORS = (actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index));
        int Actor_COMPONENT11_VS = (actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index));
        int Actor_COMPONENT11_COLORS = (actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index));
        // Props use the same drawable and texture pairing as components, for prop slots 0, 1 and 2
        // only.
        int Actor_Prop0_VS = (actorsProp0VARIATIONListItem.IndexToItem(actorsProp0VARIATIONListItem.Index));
        int Actor_Prop0_COLORS = (actorsProp0ColorVARIATIONListItem.IndexToItem(actorsProp0ColorVARIATIONListItem.Index));
        int Actor_Prop1_VS = (actorsProp1VARIATIONListItem.IndexToItem(actorsProp1VARIATIONListItem.Index));
        int Actor_Prop1_COLORS = (actorsProp1ColorVARIATIONListItem.IndexToItem(actorsProp1ColorVARIATIONListItem.Index));
        int Actor_Prop2_VS = (actorsProp2VARIATIONListItem.IndexToItem(actorsProp2VARIATIONListItem.Index));
        int Actor_Prop2_COLORS = (actorsProp2ColorVARIATIONListItem.IndexToItem(actorsProp2ColorVARIATIONListItem.Index));
        // Deletes only the last entry. Together with the single Add below, this keeps one preview
        // ped alive at a time.
        if (temp_ped.Count > 0)
        {
            // Delete removes the ped from the game world, and RemoveAt drops the now-dead
            // reference from the list. Both are needed so later code never touches a deleted
            // entity.
            temp_ped[temp_ped.Count - 1].Delete();
            temp_ped.RemoveAt(temp_ped.Count - 1);
        }
        // The model is built from the name text, so any string can be passed in. Whether it names
        // a real ped is checked two lines down.
        Model pedmodel1 = new Model(Actor_pednew_name);
        // The request is issued with a 250 ms limit. The result is not used, because the loop
        // below waits for the load on its own.
        pedmodel1.Request(250);
        // If the model is not in the game files or is invalid, nothing is spawned. The old preview
        // is already gone at this point, so the player sees no ped.
        if (pedmodel1.IsInCdImage && pedmodel1.IsValid)
        {
            // Polls every 50 ms. Wait yields the script so the game can keep streaming. There is
            // no timeout: the handler stays here until the model reports loaded.
            while (!pedmodel1.IsLoaded)
                Wait(50);
            // Spawn position and heading are taken from the player at the moment of the call. The
            // preview does not follow the player afterwards.
            Ped player = Game.Player.Character;
            // The offset is built from the player's own axes. For example, with ped_spawn_distance
            // 3 and ped_LR_distance 1, the ped appears 3 units ahead of the player and 1 unit to
            // the right. A negative side distance moves it to the left, and pedheading sets its
            // facing directly.
            Ped npc = World.CreatePed(pedmodel1, player.Position + (player.ForwardVector * ped_spawn_distance) + (player.RightVector * ped_LR_distance), pedheading);
            // From here on the code works on temp_ped[0]. With the remove-one, add-one pattern
            // above, that is the ped just created when the list held at most one ped on entry.
            temp_ped.Add(npc);
            // Alpha 225 out of 255 makes the ped slightly see-through, marking it as a preview.
            temp_ped[0].Alpha = 225;
            // With collision off and targeting off, the preview cannot block the player or be
            // locked onto while the menu is in use.
            temp_ped[0].HasCollision = false;
            temp_ped[0].CanBeTargetted = false;
            switch (Actor_VARIATION_animations_sel)
            {
                // Resets every component slot to the model's default look, ignoring all component
                // and prop lists.
                case "Default":
                    Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
                    break;

                // Lets the game choose the components itself, so two spawns of the same model can
                // look different.
                case "Random":
                    Function.Call<int>(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);
                    break;

                // Applies each slot only when the game reports the chosen drawable and texture as
                // valid for this model. A slot that fails keeps the look it spawned with. Every
                // component call here passes palette 2.
                case "Custom":
                    // For example, if component 3 is set to drawable 5 and texture 0 but this
                    // model has no drawable 5 in slot 3, the check returns false. The slot stays
                    // unchanged and both of its menu items show red.
                    bool c0 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, Actor_COMPONENT0_VS, Actor_COMPONENT0_COLORS, 2);
                    if (c0)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, Actor_COMPONENT0_VS, Actor_COMPONENT0_COLORS, 2);
                        // The ~g~ and ~r~ prefixes are the game's text colour codes. They colour
                        // the menu description green or red so the user can see per slot whether
                        // the choice took effect.
                        actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        // Both the drawable and texture items get the same status, because the
                        // check covers the pair and cannot say which half failed.
                        actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Slot 1 follows the same check, apply and describe steps as slot 0. The slot
                    // number is the second argument to both calls.
                    bool c1 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, Actor_COMPONENT1_VS, Actor_COMPONENT1_COLORS, 2);
                    if (c1)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, Actor_COMPONENT1_VS, Actor_COMPONENT1_COLORS, 2);
                        actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Slot 2 uses the same pattern. Each slot is checked on its own, so one
                    // invalid slot does not stop later slots from being applied.
                    bool c2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, Actor_COMPONENT2_VS, Actor_COMPONENT2_COLORS, 2);
                    if (c2)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, Actor_COMPONENT2_VS, Actor_COMPONENT2_COLORS, 2);
                        actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Slot 3 uses the same pattern, with its own drawable and texture locals.
                    bool c3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, Actor_COMPONENT3_VS, Actor_COMPONENT3_COLORS, 2);
                    if (c3)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, Actor_COMPONENT3_VS, Actor_COMPONENT3_COLORS, 2);
                        actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Slot 4 uses the same pattern. A valid result here sets the component on the
                    // ped straight away.
                    bool c4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, Actor_COMPONENT4_VS, Actor_COMPONENT4_COLORS, 2);
                    if (c4)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, Actor_COMPONENT4_VS, Actor_COMPONENT4_COLORS, 2);
                        actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Slot 5 uses the same pattern.
                    bool c5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, Actor_COMPONENT5_VS, Actor_COMPONENT5_COLORS, 2);
                    if (c5)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, Actor_COMPONENT5_VS, Actor_COMPONENT5_COLORS, 2);
                        actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Slot 6 uses the same pattern.
                    bool c6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, Actor_COMPONENT6_VS, Actor_COMPONENT6_COLORS, 2);
                    if (c6)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, Actor_COMPONENT6_VS, Actor_COMPONENT6_COLORS, 2);
                        actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Slot 7 uses the same pattern.
                    bool c7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, Actor_COMPONENT7_VS, Actor_COMPONENT7_COLORS, 2);
                    if (c7)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, Actor_COMPONENT7_VS, Actor_COMPONENT7_COLORS, 2);
                        actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Slot 8 uses the same pattern.
                    bool c8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, Actor_COMPONENT8_VS, Actor_COMPONENT8_COLORS, 2);
                    if (c8)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, Actor_COMPONENT8_VS, Actor_COMPONENT8_COLORS, 2);
                        actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Slot 9 uses the same pattern.
                    bool c9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, Actor_COMPONENT9_VS, Actor_COMPONENT9_COLORS, 2);
                    if (c9)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, Actor_COMPONENT9_VS, Actor_COMPONENT9_COLORS, 2);
                        actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Slot 10 uses the same pattern.
                    bool c10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, Actor_COMPONENT10_VS, Actor_COMPONENT10_COLORS, 2);
                    if (c10)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, Actor_COMPONENT10_VS, Actor_COMPONENT10_COLORS, 2);
                        actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";

                    }
                    // Slot 11 is the last component slot handled. After it, only props remain.
                    bool c11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, Actor_COMPONENT11_VS, Actor_COMPONENT11_COLORS, 2);
                    if (c11)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, Actor_COMPONENT11_VS, Actor_COMPONENT11_COLORS, 2);
                        actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // All props are cleared before any are set. A prop slot whose choice is
                    // invalid therefore ends up empty rather than keeping whatever prop the model
                    // spawned with.
                    Function.Call(Hash.CLEAR_ALL_PED_PROPS, temp_ped[0]);
                    // IS_PED_PROP_VALID and SET_PED_PROP_INDEX take the prop slot, drawable and
                    // texture in the same order as the component calls. The same per-slot green or
                    // red descriptions follow.
                    bool p0 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 0, Actor_Prop0_VS, Actor_Prop0_COLORS, 2);
                    if (p0)
                    {
                        Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 0, Actor_Prop0_VS, Actor_Prop0_COLORS, 2);
                        actorsProp0VARIATIONListItem.Description = "~g~Available";
                        actorsProp0ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsProp0VARIATIONListItem.Description = "~r~Not Available";
                        actorsProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Prop slot 1 follows the same check, apply and describe steps.
                    bool p1 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 1, Actor_Prop1_VS, Actor_Prop1_COLORS, 2);
                    if (p1)
                    {
                        Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 1, Actor_Prop1_VS, Actor_Prop1_COLORS, 2);
                        actorsProp1VARIATIONListItem.Description = "~g~Available";
                        actorsProp1ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsProp1VARIATIONListItem.Description = "~r~Not Available";
                        actorsProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Prop slot 2 is the last slot handled. Only these three prop slots are set.
                    bool p2 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 2, Actor_Prop2_VS, Actor_Prop2_COLORS, 2);
                    if (p2)
                    {
                        Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 2, Actor_Prop2_VS, Actor_Prop2_COLORS, 2);
                        actorsProp2VARIATIONListItem.Description = "~g~Available";
                        actorsProp2ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsProp2VARIATIONListItem.Description = "~r~Not Available";
                        actorsProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Leaving the custom branch, every component and prop list item has a fresh
                    // description matching the current model.
                    break;

                // An unrecognised mode falls here, and the ped keeps the variation it was created
                // with.
                default:
                    break;
            }
        }

        // This guard is outside the spawn block. If the model failed and the list is empty, no
        // weapon is given. Otherwise the weapon goes to temp_ped[0].
        if (temp_ped.Count > 0)
        switch (WeaponSelectedActor)
        {
            // Each case maps the menu text to the WeaponHash member of the same name. The text
            // must match exactly, including case.
            case "Unarmed":
                // Every weapon is given with 1000 ammo and both flags set to true. Only the weapon
                // type differs from case to case.
                temp_ped[0].Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                break;
            case "Knife":
                temp_ped[0].Weapons.Give(WeaponHash.Knife, 1000, true, true);
                break;
            case "Dagger":
                temp_ped[0].Weapons.Give(WeaponHash.Dagger, 1000, true, true);
                break;
            case "Hatchet":
                temp_ped[0].Weapons.Give(WeaponHash.Hatchet, 1000, true, true);
                break;
            case "Nightstick":
                temp_ped[0].Weapons.Give(WeaponHash.Nightstick, 1000, true, true);
                break;
            case "Hammer":
                temp_ped[0].Weapons.Give(WeaponHash.Hammer, 1000, true, true);
                break;
            case "Bat":
                temp_ped[0].Weapons.Give(WeaponHash.Bat, 1000, true, true);
                break;
            case "GolfClub":
                temp_ped[0].Weapons.Give(WeaponHash.GolfClub, 1000, true, true);
                break;
            case "Crowbar":
                temp_ped[0].Weapons.Give(WeaponHash.Crowbar, 1000, true, true);
                break;
            // Firearms get the same 1000 ammo as melee weapons, which have no ammo to use.
            case "Pistol":
                temp_ped[0].Weapons.Give(WeaponHash.Pistol, 1000, true, true);
                break;
            case "CombatPistol":
                temp_ped[0].Weapons.Give(WeaponHash.CombatPistol, 1000, true, true);
                break;
            case "APPistol":
                temp_ped[0].Weapons.Give(WeaponHash.APPistol, 1000, true, true);
                break;
            case "Pistol50":
                temp_ped[0].Weapons.Give(WeaponHash.Pistol50, 1000, true, true);
                break;
            case "SNSPistol":
                temp_ped[0].Weapons.Give(WeaponHash.SNSPistol, 1000, true, true);
                break;
            case "HeavyPistol":
                temp_ped[0].Weapons.Give(WeaponHash.HeavyPistol, 1000, true, true);
                break;
            case "VintagePistol":
                temp_ped[0].Weapons.Give(WeaponHash.VintagePistol, 1000, true, true);
                break;
            case "MicroSMG":
                temp_ped[0].Weapons.Give(WeaponHash.MicroSMG, 1000, true, true);
                break;
            case "SMG":
                temp_ped[0].Weapons.Give(WeaponHash.SMG, 1000, true, true);
                break;
            case "AssaultSMG":
                temp_ped[0].Weapons.Give(WeaponHash.AssaultSMG, 1000, true, true);
                break;
            case "CombatPDW":
                temp_ped[0].Weapons.Give(WeaponHash.CombatPDW, 1000, true, true);
                break;
            case "AssaultRifle":
                temp_ped[0].Weapons.Give(WeaponHash.AssaultRifle, 1000, true, true);
                break;
            case "CarbineRifle":
                temp_ped[0].Weapons.Give(WeaponHash.CarbineRifle, 1000, true, true);
                break;
            case "AdvancedRifle":
                temp_ped[0].Weapons.Give(WeaponHash.AdvancedRifle, 1000, true, true);
                break;
            case "BullpupRifle":
                temp_ped[0].Weapons.Give(WeaponHash.BullpupRifle, 1000, true, true);
                break;
            case "SpecialCarbine":
                temp_ped[0].Weapons.Give(WeaponHash.SpecialCarbine, 1000, true, true);
                break;
            case "Musket":
                temp_ped[0].Weapons.Give(WeaponHash.Musket, 1000, true, true);
                break;
            case "MG":
                temp_ped[0].Weapons.Give(WeaponHash.MG, 1000, true, true);
                break;
            case "CombatMG":
                temp_ped[0].Weapons.Give(WeaponHash.CombatMG, 1000, true, true);
                break;
            case "Gusenberg":
                temp_ped[0].Weapons.Give(WeaponHash.Gusenberg, 1000, true, true);
                break;
            case "PumpShotgun":
                temp_ped[0].Weapons.Give(WeaponHash.PumpShotgun, 1000, true, true);
                break;
            case "SawnOffShotgun":
                temp_ped[0].Weapons.Give(WeaponHash.SawnOffShotgun, 1000, true, true);
                break;
            case "AssaultShotgun":
                temp_ped[0].Weapons.Give(WeaponHash.AssaultShotgun, 1000, true, true);
                break;
            case "BullpupShotgun":
                temp_ped[0].Weapons.Give(WeaponHash.BullpupShotgun, 1000, true, true);
                break;
            case "HeavyShotgun":
                temp_ped[0].Weapons.Give(WeaponHash.HeavyShotgun, 1000, true, true);
                break;
            case "Railgun":
                temp_ped[0].Weapons.Give(WeaponHash.Railgun, 1000, true, true);
                break;
            case "StunGun":
                temp_ped[0].Weapons.Give(WeaponHash.StunGun, 1000, true, true);
                break;
            case "SniperRifle":
                temp_ped[0].Weapons.Give(WeaponHash.SniperRifle, 1000, true, true);
                break;
            case "HeavySniper":
                temp_ped[0].Weapons.Give(WeaponHash.HeavySniper, 1000, true, true);
                break;
            case "MarksmanRifle":
                temp_ped[0].Weapons.Give(WeaponHash.MarksmanRifle, 1000, true, true);
                break;
            case "GrenadeLauncher":
                temp_ped[0].Weapons.Give(WeaponHash.GrenadeLauncher, 1000, true, true);
                break;
            // The smoke variant of the grenade launcher is a separate WeaponHash member from
            // GrenadeLauncher, so the two menu texts give different weapons.
            case "GrenadeLauncherSmoke":
                temp_ped[0].Weapons.Give(WeaponHash.GrenadeLauncherSmoke, 1000, true, true);
                break;
            case "HomingLauncher":
                temp_ped[0].Weapons.Give(WeaponHash.HomingLauncher, 1000, true, true);
                break;
            case "Firework":
                temp_ped[0].Weapons.Give(WeaponHash.Firework, 1000, true, true);
                break;
            case "RPG":
                temp_ped[0].Weapons.Give(WeaponHash.RPG, 1000, true, true);
                break;
            case "Minigun":
                temp_ped[0].Weapons.Give(WeaponHash.Minigun, 1000, true, true);
                break;
            // Thrown weapons such as grenades also receive 1000, which here is the count of items
            // the ped holds.
            case "Grenade":
                temp_ped[0].Weapons.Give(WeaponHash.Grenade, 1000, true, true);
                break;
            case "StickyBomb":
                temp_ped[0].Weapons.Give(WeaponHash.StickyBomb, 1000, true, true);
                break;
            case "SmokeGrenade":
                temp_ped[0].Weapons.Give(WeaponHash.SmokeGrenade, 1000, true, true);
                break;
            case "BZGas":
                temp_ped[0].Weapons.Give(WeaponHash.BZGas, 1000, true, true);
                break;
            case "Molotov":
                temp_ped[0].Weapons.Give(WeaponHash.Molotov, 1000, true, true);
                break;
            case "ProximityMine":
                temp_ped[0].Weapons.Give(WeaponHash.ProximityMine, 1000, true, true);
                break;
            case "Snowball":
                temp_ped[0].Weapons.Give(WeaponHash.Snowball, 1000, true, true);
                break;
            case "FireExtinguisher":
                temp_ped[0].Weapons.Give(WeaponHash.FireExtinguisher, 1000, true, true);
                break;
            case "PetrolCan":
                temp_ped[0].Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);
                break;


            // A weapon text with no matching case gives nothing. The ped keeps whatever weapons it
            // spawned with.
            default:
                break;
        }
        // Releases this script's hold on the model once the ped exists, so the game may unload it
        // later. This runs on every path past the filter, including when the model was invalid and
        // no ped was made.
        pedmodel1.MarkAsNoLongerNeeded();
    }
}
