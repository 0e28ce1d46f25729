/*
 * Rebuilds a preview ped in front of the player when the fifth actor model list on actorMenu
 * changes, as a NativeUI list-change handler in the shared buildamission script. It takes the
 * model name from the event and reads every other choice from its list's current index. It then
 * deletes the last ped in temp_ped, streams the model in and spawns the new ped at an offset from
 * the player. Next it dresses the ped by the chosen mode, writing each Custom pair's validity into
 * both list items' descriptions. Finally it gives the weapon matched by its display text and
 * releases the model.
 */
using System;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using GTA.Math;
using NativeUI;
using System.Linq;
using System.ComponentModel;

public partial class buildamission : Script
        {
    /// <summary>
    /// Nothing is returned. The effect is the preview ped held in temp_ped, plus the Description
    /// text of the component and prop list items. Apart from the model name, every input is the
    /// current index of a list item at the moment of the event.
    /// </summary>
    public void OnActorWomenListChange(UIMenu sender, UIMenuListItem list, int index)
        {
            // Events from other menus are ignored, since this handler is shared by list changes
            // across menus.
            if (sender != actorMenu) return;

            // Only the fifth actor model list is handled here. Actor_model_seelected_List records
            // that this list made the latest choice.
            if (list == actorsListItem5)
            {
                // This is set before the model is checked. It therefore reads 5 even when the
                // chosen name proves invalid and no ped is spawned.
                Actor_model_seelected_List = 5;
                // The model name comes from the list item that fired the event, using the new
                // index, not from a stored selection.
                string lselected = (string) list.IndexToItem(index);
                // Weapon and mode are read from their own lists' current index. A change to those
                // lists alone does not reach this handler's branch.
                string weselected = actorsWeponListItem.IndexToItem(actorsWeponListItem.Index).ToString();
                // Weapon and mode use ToString, so any item type works for them. The model name
                // above is cast to string instead, and that cast throws if the list holds anything
                // else. The mode text drives the clothing switch below.
                string vselected = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
                // All component and prop choices are read up front, whatever the clothing mode is.
                // The casts to int assume these list items hold integer values.
                var c0dew = (int) (actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index));
                // In each c-number pair, the first value (c0dew, c1codew and so on) is the
                // drawable index from the VARIATION list. The second (the codec value) is the
                // texture index from the matching Color list. The number in the name is the
                // component slot the pair is later checked and set on.
                var c0codec = (int)(actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index));
                var c1codew = (int)(actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index));
                var c1codec = (int)(actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index));
                var c2codew = (int)(actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index));
                var c2codec = (int)(actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index));
                var c3codew = (int)(actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index));
                var c3codec = (int)(actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index));
                var c4codew = (int)(actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index));
                var c4codec = (int)(actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index));
                var c5codew = (int)(actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index));
                var c5codec = (int)(actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index));
                // An unboxing cast accepts only a boxed int, so an item stored as a long or a
                // string throws here. Because this happens before the delete step, the old preview
                // then stays in place.
                var c6codew = (int)(actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index));
                var c6codec = (int)(actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index));
                var c7codew = (int)(actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index));
                var c7codec = (int)(actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index));
                var c8codew = (int)(actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index));
                var c8codec = (int)(actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index));
                var c9codew = (int)(actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index));
                var c9codec = (int)(actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index));
                var c10codew = (int)(actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index));
                var c10codec = (int)(actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index));
                var c11codew = (int)(actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index));
                var c11codec = (int)(actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index));
                // The p-number pairs feed the three prop slots the same way: the first value is
                // the prop index and the second is its texture.
                var p0codew = (int)(actorsProp0VARIATIONListItem.IndexToItem(actorsProp0VARIATIONListItem.Index));
                var p0codec = (int)(actorsProp0ColorVARIATIONListItem.IndexToItem(actorsProp0ColorVARIATIONListItem.Index));
                var p1codew = (int)(actorsProp1VARIATIONListItem.IndexToItem(actorsProp1VARIATIONListItem.Index));
                var p1codec = (int)(actorsProp1ColorVARIATIONListItem.IndexToItem(actorsProp1ColorVARIATIONListItem.Index));
                var p2codew = (int)(actorsProp2VARIATIONListItem.IndexToItem(actorsProp2VARIATIONListItem.Index));
                // This is the last of the fifteen pairs: twelve components and three props. From
                // here on the choices are used only through these locals.
                var p2codec = (int)(actorsProp2ColorVARIATIONListItem.IndexToItem(actorsProp2ColorVARIATIONListItem.Index));


                // On the first change the list is empty, so there is nothing to delete. On later
                // changes only the last entry is removed.
                if (temp_ped.Count > 0)
                {
                    // The previous preview ped is deleted before a new one is spawned, so repeated
                    // list changes do not leave old previews standing in front of the player.
                    temp_ped[temp_ped.Count - 1].Delete();
                    // The entry is removed as well as the ped deleted. Otherwise the list would
                    // keep the deleted ped, and temp_ped[0] below would reach it instead of the
                    // new one.
                    temp_ped.RemoveAt(temp_ped.Count - 1);
                }

                // The Model is built from the hash of the name, so a misspelled name still yields
                // a Model value. It simply fails the checks below.
                var model = new Model(lselected);
                // Request begins streaming the model. The 250 ms limit only bounds this call; the
                // loop below does the actual waiting.
                model.Request(250);


                // Waiting only starts when the model exists in the game files and is a valid
                // model. Otherwise the loop below could wait on a model that never loads, and no
                // ped is created.
                if (model.IsInCdImage && model.IsValid)
                {
                    // Script.Wait yields 50 ms each time, so the game keeps running while the
                    // model streams in. The loop ends only once the model reports loaded.
                    while (!model.IsLoaded)
                    {
                        // There is no timeout. For example, a model that takes 400 ms to stream
                        // gives about eight passes of 50 ms, and the handler carries on only after
                        // that.
                        Script.Wait(50);
                    }



                    // The player is read after the wait. The spawn point therefore follows where
                    // the player stands and faces once the model is ready, not where they were at
                    // the moment of the list change.
                    var player = Game.Player.Character;


                    // Spawn point = player position + forward × ped_spawn_distance + right ×
                    // ped_LR_distance. For example, 3 and 1 put the ped 3 units ahead and 1 unit
                    // to the right of where the player faces. A negative side distance puts it to
                    // the left.
                    var ped = World.CreatePed(model, player.Position + player.ForwardVector * (float)ped_spawn_distance + player.RightVector * (float)ped_LR_distance,
                        pedheading);

                    
                    // The ped is stored so the next selection can find and delete it.
                    temp_ped.Add(ped);
                    // The list holds at most one preview ped: the earlier step removes one entry
                    // and this adds one. That keeps the new ped at index 0, which every later step
                    // uses.
                    temp_ped[0].Alpha = 225;
                    // Alpha 225 of 255 makes the preview slightly see-through. No collision and no
                    // targeting keep it from blocking or drawing fire while it stands in front of
                    // the player.
                    temp_ped[0].HasCollision = false;
                    temp_ped[0].CanBeTargetted = false;

                    // Only "Default", "Random" and "Custom" change clothing. Any other text keeps
                    // the look the ped was spawned with.
                    switch (vselected)
                    {
                        // Default makes no CLEAR_ALL_PED_PROPS call, unlike Custom, so any prop
                        // handling here rests on the default variation call alone.
                        case "Default":
                            // In Default and Random modes the "Available" labels are not touched,
                            // so they keep whatever the last Custom pass set.
                            Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
                            break;
                        // A new ped is spawned on each change, so Random gives a fresh look every
                        // time, even when the same model is picked again.
                        case "Random":
                            // true is passed as the second argument of the random variation call.
                            Function.Call(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);
                            break;
                        // Custom applies the fifteen pairs read at the top in slot order:
                        // components 0 to 11 first, then props 0 to 2.
                        case "Custom":
                            // Each component is checked before it is set. An invalid drawable and
                            // texture pair leaves that slot as it was and only marks both list
                            // items "Not Available". The component slot number matches the list
                            // item's number, from 0 to 11.
                            var c0 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, c0dew, c0codec, 2);
                            // The same ped, slot, drawable, texture and trailing 2 go to both the
                            // check and the set. A pair that passes the check is therefore exactly
                            // the pair applied.
                            if (c0)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, c0dew, c0codec, 2);
                                // Both the drawable list and its colour list get the same label,
                                // because validity is judged on the pair, not on either value
                                // alone.
                                actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                                // ~g~ and ~r~ are the game's text colour codes, so the label shows
                                // green when the pair was applied and red when it was not.
                                actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                                // These labels stay until the next Custom pass rewrites them.
                                // Validity depends on the ped model, so picking another model can
                                // turn a green pair red on that pass.
                                actorsCOMPONENT0ColorVARIATIONListItem.Description= "~r~Not Available";
                            }


                            // Slot 1 repeats slot 0. When copying a block, change the slot number,
                            // both variables and both list items together, or the check and the
                            // label will refer to different slots.
                            var c1 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, c1codew, c1codec, 2);
                            if (c1)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, c1codew, c1codec, 2);
                                actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            // For example, drawable 3 with texture 1 on slot 2 is set only if this
                            // ped model offers that pair. Otherwise slot 2 keeps its spawn look
                            // and both slot 2 items read Not Available.
                            var c2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, c2codew, c2codec, 2);
                            if (c2)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, c2codew, c2codec, 2);
                                actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                            }


                            // Each block stands alone: a rejected pair on one slot does not stop
                            // the checks on the slots after it.
                            var c3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, c3codew, c3codec, 2);
                            if (c3)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, c3codew, c3codec, 2);
                                actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                            }


                            var c4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, c4codew, c4codec, 2);
                            if (c4)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, c4codew, c4codec, 2);
                                actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                            }


                            // Checking before setting lets the lists hold any integers. A value
                            // out of range for this model is caught by the check and never reaches
                            // the set call.
                            var c5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, c5codew, c5codec, 2);
                            if (c5)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, c5codew, c5codec, 2);
                                actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                            }


                            var c6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, c6codew, c6codec, 2);
                            if (c6)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, c6codew, c6codec, 2);
                                actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                            }


                            var c7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, c7codew, c7codec, 2);
                            if (c7)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, c7codew, c7codec, 2);
                                actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                            }


                            var c8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, c8codew, c8codec, 2);
                            if (c8)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, c8codew, c8codec, 2);
                                actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                            }


                            var c9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, c9codew, c9codec, 2);
                            if (c9)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, c9codew, c9codec, 2);
                                actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                            }


                            // The labels are the only feedback here. The handler shows no message
                            // when a pair is rejected, so the descriptions are where a user sees
                            // why a slot did not change.
                            var c10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, c10codew, c10codec, 2);
                            if (c10)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, c10codew, c10codec, 2);
                                actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                            }


                            // Slot 11 is the last component. Components have no clearing step
                            // before them, which is why a rejected component keeps its spawn look
                            // while a rejected prop does not.
                            var c11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, c11codew, c11codec, 2);
                            if (c11)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, c11codew, c11codec, 2);
                                actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                                actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                                actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                            }


                            // All props are cleared before the chosen ones are applied. A slot
                            // whose choice is not valid then ends up empty instead of keeping a
                            // prop from the spawn or from a random look.
                            Function.Call(Hash.CLEAR_ALL_PED_PROPS, temp_ped[0]);

                            // Props are checked and set the same way as components. The slot
                            // number matches the list number, from 0 to 2.
                            var p0 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 0, p0codew, p0codec, 2);
                            // The prop calls take the same argument layout as the component calls:
                            // ped, slot, index, texture, then 2.
                            if (p0)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 0, p0codew, p0codec, 2);
                                actorsProp0VARIATIONListItem.Description = "~g~Available";
                                actorsProp0ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsProp0VARIATIONListItem.Description = "~r~Not Available";
                                actorsProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                            }

                            // Because props were cleared just before, a rejected slot 1 choice
                            // leaves the ped with no prop in that slot rather than the one it
                            // spawned with.
                            var p1 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 1, p1codew, p1codec, 2);
                            if (p1)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 1, p1codew, p1codec, 2);
                                actorsProp1VARIATIONListItem.Description = "~g~Available";
                                actorsProp1ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsProp1VARIATIONListItem.Description = "~r~Not Available";
                                actorsProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                            }


                            // Prop slot 2 is the last of the three. After it the Custom case ends
                            // and the weapon step follows.
                            var p2 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 2, p2codew, p2codec, 2);
                            if (p2)
                            {
                                Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 2, p2codew, p2codec, 2);
                                actorsProp2VARIATIONListItem.Description = "~g~Available";
                                actorsProp2ColorVARIATIONListItem.Description = "~g~Available";
                            }
                            else
                            {
                                actorsProp2VARIATIONListItem.Description = "~r~Not Available";
                                actorsProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                            }



                            // The mode switch has no default case. For any other mode text, both
                            // the ped's look and every Available label stay as they were.
                            break;
                    }
                }
                    
                // The weapon is chosen by display text. A name that matches no case gives the ped
                // nothing, so a new list entry needs a case of its own here.
                if (temp_ped.Count > 0)
                switch (weselected)
                {
                    // Matching is exact and case-sensitive, so list text such as "pistol" would
                    // match no case. Unarmed goes through the same Give call as the other entries,
                    // using the hash under its case.
                    case "Unarmed":
                        // unchecked is needed on hashes of 0x80000000 and above because the
                        // constant does not fit the enum's signed range at compile time. Smaller
                        // hashes, like the Nightstick one, compile without it. Every weapon is
                        // given with 1000 rounds and equipped at once.
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0xA2719263), 1000, true, true);
                        break;
                    // A new ped is spawned on each change, so earlier weapons are not carried
                    // over. The preview holds only the weapon for the current choice.
                    case "Knife":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0x99B507EA), 1000, true, true);
                        break;
                    case "Dagger":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0x92A27487), 1000, true, true);
                        break;
                    case "Hatchet":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0xF9DCBF2D), 1000, true, true);
                        break;
                    case "Nightstick":
                        // Worked check: 0x678B81B1 is below 0x80000000, so it fits the signed
                        // range and needs no unchecked. 0x99B507EA is above that value, so it
                        // does.
                        temp_ped[0].Weapons.Give((WeaponHash)0x678B81B1, 1000, true, true);
                        break;
                    case "Hammer":
                        temp_ped[0].Weapons.Give((WeaponHash)0x4E875F73, 1000, true, true);
                        break;
                    case "Bat":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0x958A4A8F), 1000, true, true);
                        break;
                    case "GolfClub":
                        temp_ped[0].Weapons.Give((WeaponHash)0x440E4788, 1000, true, true);
                        break;
                    case "Crowbar":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0x84BD7BFD), 1000, true, true);
                        break;
                    // Every case passes the same arguments after the hash: 1000 rounds, true to
                    // equip it at once, and true for loaded ammo.
                    case "Pistol":
                        temp_ped[0].Weapons.Give((WeaponHash)0x1B06D571, 1000, true, true);
                        break;
                    case "CombatPistol":
                        temp_ped[0].Weapons.Give((WeaponHash)0x5EF9FEC4, 1000, true, true);
                        break;
                    case "APPistol":
                        temp_ped[0].Weapons.Give((WeaponHash)0x22D8FE39, 1000, true, true);
                        break;
                    case "Pistol50":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0x99AEEB3B), 1000, true, true);
                        break;
                    case "SNSPistol":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0xBFD21232), 1000, true, true);
                        break;
                    case "HeavyPistol":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0xD205520E), 1000, true, true);
                        break;
                    case "VintagePistol":
                        // The leading zero changes nothing: 0x083839C4 is the same value as
                        // 0x83839C4 and, being below 0x80000000, needs no unchecked.
                        temp_ped[0].Weapons.Give((WeaponHash)0x083839C4, 1000, true, true);
                        break;
                    case "MicroSMG":
                        temp_ped[0].Weapons.Give((WeaponHash)0x13532244, 1000, true, true);
                        break;
                    case "SMG":
                        temp_ped[0].Weapons.Give((WeaponHash)0x2BE6766B, 1000, true, true);
                        break;
                    case "AssaultSMG":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0xEFE7E2DF), 1000, true, true);
                        break;
                    case "CombatPDW":
                        temp_ped[0].Weapons.Give((WeaponHash)0x0A3D4D34, 1000, true, true);
                        break;
                    case "AssaultRifle":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0xBFEFFF6D), 1000, true, true);
                        break;
                    case "CarbineRifle":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0x83BF0278), 1000, true, true);
                        break;
                    case "AdvancedRifle":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0xAF113F99), 1000, true, true);
                        break;
                    case "BullpupRifle":
                        temp_ped[0].Weapons.Give((WeaponHash)0x7F229F94, 1000, true, true);
                        break;
                    case "SpecialCarbine":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0xC0A3098D), 1000, true, true);
                        break;
                    case "Musket":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0xA89CB99E), 1000, true, true);
                        break;
                    // C# rejects duplicate case labels, so each display text can appear only once
                    // in this switch. Two list entries with the same text would get the same
                    // weapon.
                    case "MG":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0x9D07F764), 1000, true, true);
                        break;
                    case "CombatMG":
                        temp_ped[0].Weapons.Give((WeaponHash)0x7FD62962, 1000, true, true);
                        break;
                    case "Gusenberg":
                        temp_ped[0].Weapons.Give((WeaponHash)0x61012683, 1000, true, true);
                        break;
                    case "PumpShotgun":
                        temp_ped[0].Weapons.Give((WeaponHash)0x1D073A89, 1000, true, true);
                        break;
                    case "SawnOffShotgun":
                        temp_ped[0].Weapons.Give((WeaponHash)0x7846A318, 1000, true, true);
                        break;
                    case "AssaultShotgun":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0xE284C527), 1000, true, true);
                        break;
                    case "BullpupShotgun":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0x9D61E50F), 1000, true, true);
                        break;
                    case "HeavyShotgun":
                        temp_ped[0].Weapons.Give((WeaponHash)0x3AABBBAA, 1000, true, true);
                        break;
                    case "Railgun":
                        temp_ped[0].Weapons.Give((WeaponHash)0x6D544C99, 1000, true, true);
                        break;
                    case "StunGun":
                        temp_ped[0].Weapons.Give((WeaponHash)0x3656C8C1, 1000, true, true);
                        break;
                    case "SniperRifle":
                        temp_ped[0].Weapons.Give((WeaponHash)0x05FC3C11, 1000, true, true);
                        break;
                    case "HeavySniper":
                        temp_ped[0].Weapons.Give((WeaponHash)0x0C472FE2, 1000, true, true);
                        break;
                    case "MarksmanRifle":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0xC734385A), 1000, true, true);
                        break;
                    case "GrenadeLauncher":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0xA284510B), 1000, true, true);
                        break;
                    case "GrenadeLauncherSmoke":
                        temp_ped[0].Weapons.Give((WeaponHash)0x4DD2DC56, 1000, true, true);
                        break;
                    case "HomingLauncher":
                        temp_ped[0].Weapons.Give((WeaponHash)0x63AB0442, 1000, true, true);
                        break;
                    case "Firework":
                        temp_ped[0].Weapons.Give((WeaponHash)0x7F7497E5, 1000, true, true);
                        break;
                    // Launchers and throwables are given the same way as firearms, with the same
                    // count of 1000.
                    case "RPG":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0xB1CA77B1), 1000, true, true);
                        break;
                    case "Minigun":
                        temp_ped[0].Weapons.Give((WeaponHash)0x42BF8A85, 1000, true, true);
                        break;
                    case "Grenade":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0x93E220BD), 1000, true, true);
                        break;
                    case "StickyBomb":
                        temp_ped[0].Weapons.Give((WeaponHash)0x2C3731D9, 1000, true, true);
                        break;
                    case "SmokeGrenade":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0xFDBC8A50), 1000, true, true);
                        break;
                    case "BZGas":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0xA0973D5E), 1000, true, true);
                        break;
                    case "Molotov":
                        temp_ped[0].Weapons.Give((WeaponHash)0x24B17070, 1000, true, true);
                        break;
                    case "ProximityMine":
                        temp_ped[0].Weapons.Give(unchecked((WeaponHash)0xAB564B93), 1000, true, true);
                        break;
                    case "Snowball":
                        // 0x787F0BB has only seven hex digits but is a complete value below
                        // 0x80000000, so it compiles without unchecked like the other small
                        // hashes.
                        temp_ped[0].Weapons.Give((WeaponHash)0x787F0BB, 1000, true, true);
                        break;
                    case "FireExtinguisher":
                        temp_ped[0].Weapons.Give((WeaponHash)0x060EC506, 1000, true, true);
                        break;
                    // PetrolCan is the last case. When no case matches, the ped keeps only what it
                    // spawned with, and the handler goes on to release the model.
                    case "PetrolCan":
                        temp_ped[0].Weapons.Give((WeaponHash)0x34A67B97, 1000, true, true);
                        break;

                }

                // The model is released once the ped has been made. The spawned ped keeps its own
                // hold on it, and this lets the game unload the model later.
                model.MarkAsNoLongerNeeded();

            }
        }
}
