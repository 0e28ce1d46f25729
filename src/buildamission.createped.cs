/*
 * Builds one mission actor from the current menu choices and refreshes a translucent preview of
 * it. It reads every actor list item of the menu and deletes the previous preview from temp_ped.
 * It then spawns a ped in front of the player, dresses it by the chosen variation mode, gives it
 * the player's relationship group and a weapon, and appends its settings to the parallel lists of
 * the chosen objective. Next it spawns a new see-through, collision-free preview, placed by
 * EditPlacementMode, and dresses, tasks and arms it the same way. In Custom mode it writes green
 * or red availability text into the component and prop list items, so the menu shows which choices
 * suit the model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;


public partial class buildamission : Script
{

    /// <summary>
    /// Called with no arguments; every input comes from the menu's list items and checkbox and from
    /// fields such as ped_spawn_distance, ped_LR_distance, pedheading, EditMode2ForwardVecMulti and
    /// EditPlacementMode. The actor ped spawned here is not deleted in this method, so each call
    /// adds one more actor to the world. The preview that temp_ped holds is replaced on each call.
    /// </summary>
    private void creatPed()
    {
        // The model name starts from actorsListItem2 and keeps that value whenever
        // Actor_model_seelected_List is not 2 through 6. The checks further down replace it only
        // for those five values.
        var Actor_this = actorsListItem2.IndexToItem(actorsListItem2.Index).ToString();

        // Each pair of reads gives a drawable and a texture for one clothing component: num and
        // num4 for component 0, num7 and num10 for component 1, and so on in steps of three up to
        // num67 and num70 for component 11. The casts unbox the list items' objects to int. A list
        // item holding another boxed type would throw InvalidCastException here, before anything
        // is spawned or deleted.
        int num = (int)actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
        int num4 = (int)actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
        // Component 1 pair. All these numbers are read on every call but used only when the
        // variation mode is Custom, where the same values dress both the actor and the preview.
        int num7 = (int)actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
        int num10 = (int)actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
        int num13 = (int)actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
        int num16 = (int)actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
        int num19 = (int)actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
        int num22 = (int)actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
        int num25 = (int)actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
        int num28 = (int)actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
        int num31 = (int)actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
        int num34 = (int)actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
        int num37 = (int)actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
        int num40 = (int)actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
        int num43 = (int)actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
        int num46 = (int)actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
        int num49 = (int)actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
        int num52 = (int)actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
        int num55 = (int)actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
        int num58 = (int)actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
        int num61 = (int)actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
        int num64 = (int)actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
        int num67 = (int)actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
        int num70 = (int)actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);
        // Props follow the same drawable-then-texture pattern with three slots: num73 and num76
        // for prop 0, num79 and num82 for prop 1, num85 and num88 for prop 2.
        int num73 = (int)actorsProp0VARIATIONListItem.IndexToItem(actorsProp0VARIATIONListItem.Index);
        int num76 = (int)actorsProp0ColorVARIATIONListItem.IndexToItem(actorsProp0ColorVARIATIONListItem.Index);
        int num79 = (int)actorsProp1VARIATIONListItem.IndexToItem(actorsProp1VARIATIONListItem.Index);
        int num82 = (int)actorsProp1ColorVARIATIONListItem.IndexToItem(actorsProp1ColorVARIATIONListItem.Index);
        int num85 = (int)actorsProp2VARIATIONListItem.IndexToItem(actorsProp2VARIATIONListItem.Index);
        int num88 = (int)actorsProp2ColorVARIATIONListItem.IndexToItem(actorsProp2ColorVARIATIONListItem.Index);


        // Chooses which of five model lists supplies the name. For example,
        // Actor_model_seelected_List of 4 takes the current entry of actorsListItem4. The value 2
        // repeats the default read, and any other value, such as 1 or 7, keeps the actorsListItem2
        // name.
        if (Actor_model_seelected_List == 2)
        {
            Actor_this = actorsListItem2.IndexToItem(actorsListItem2.Index).ToString();
        }
        if (Actor_model_seelected_List == 3)
        {
            Actor_this = actorsListItem3.IndexToItem(actorsListItem3.Index).ToString();
        }
        if (Actor_model_seelected_List == 4)
        {
            Actor_this = actorsListItem4.IndexToItem(actorsListItem4.Index).ToString();
        }
        if (Actor_model_seelected_List == 5)
        {
            Actor_this = actorsListItem5.IndexToItem(actorsListItem5.Index).ToString();
        }
        if (Actor_model_seelected_List == 6)
        {
            Actor_this = actorsListItem6.IndexToItem(actorsListItem6.Index).ToString();
        }


        // The weapon name stays a string and is matched against the case labels of the two weapon
        // switches below. Matching is exact and case-sensitive, and a name without a label gives
        // no weapon.
        string arg = actorsWeponListItem.IndexToItem(actorsWeponListItem.Index).ToString();
        // Waypoint number. It is stored per ped in the objective's waypoint list and is not
        // otherwise applied in this method.
        int selectedWayPoint_value = (int)actorsWatpoinListSelectItem.IndexToItem(actorsWatpoinListSelectItem.Index);

        // Names the active task list. The switch below uses it to pick which of two list items
        // supplies the task number.
        string Actor_task_selected_List = (string)actorsTASKListSelectItem.IndexToItem(actorsTASKListSelectItem.Index);

        // The task number stays 0 when neither list is active. The task switch at the end has no
        // case for 0, so the preview gets no task, but the 0 is still recorded for the actor.
        int arg_S2 = 0;

        switch (Actor_task_selected_List)
        {
            case "List 1":
                // List 1 takes the task number from actorsTASKItem. A value of 2, for example,
                // later makes the preview wander.
                int actorsTASKItemINT = (int)actorsTASKItem.IndexToItem(actorsTASKItem.Index);
                arg_S2 = actorsTASKItemINT;
                break;

            case "List 2":
                // List 2 takes the number from actorsTASK2ndItem instead, with the same numbering:
                // 1 to 4 pick guard, wander, flee or enter vehicle for the preview, and any other
                // number gives no task.
                int actorsTASK2ndItemINT = (int)actorsTASK2ndItem.IndexToItem(actorsTASK2ndItem.Index);
                arg_S2 = actorsTASK2ndItemINT;
                break;


            // Any other list name leaves arg_S2 at 0.
            default:
                break;
        }


        // Relation name. It is later turned into the group code 0 to 3 for Friend, Enemy,
        // Bodyguards and Respect.
        string Actor_relation_selected_List = (string)actorsFriendlyFoeListItem.IndexToItem(actorsFriendlyFoeListItem.Index);
        // Seat name. The switch below turns it into a numeric seat index.
        string Actor_seat_pos_selected_List = (string)actorSeatPosItem.IndexToItem(actorSeatPosItem.Index);
        // Variation mode. Default, Random and Custom choose how both peds are dressed, and any
        // other string leaves the model's spawn look as it is. The same string is stored as the
        // actor's variation record.
        string Actor_senario_value = (string)actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index);
        // The values from here to the checkbox are not applied to the ped in this method. Each is
        // only appended to the matching list of the chosen objective.
        int Actor_accuracy_value = (int)actorsAccuracyListSelectItem.IndexToItem(actorsAccuracyListSelectItem.Index);
        int Actor_health_value = (int)actorsHealthListSelectItem.IndexToItem(actorsHealthListSelectItem.Index);
        int Actor_armour_value = (int)actorsArmourListSelectItem.IndexToItem(actorsArmourListSelectItem.Index);
        // Invincibility is kept as the list's string, not a bool, and is stored unchanged.
        string Actor_invincible_value = (string)actorsInvincibleListSelectItem.IndexToItem(actorsInvincibleListSelectItem.Index);
        // The float casts unbox, so these list items must hold boxed floats. A boxed double or int
        // would not unbox to float and would throw InvalidCastException.
        float Actor_driving_speed_value = (float)actorsDrivingSpeedListSelectItem.IndexToItem(actorsDrivingSpeedListSelectItem.Index);
        string Actor_driving_style_value = (string)actorsDrivingStyleListSelectItem.IndexToItem(actorsDrivingStyleListSelectItem.Index);
        float Actor_combat_engauge_range_value = (float)actorsCombatEngaugeRangeListSelectItem.IndexToItem(actorsCombatEngaugeRangeListSelectItem.Index);
        float Actor_combat_ability_value = (float)actorsCombatAbilityListSelectItem.IndexToItem(actorsCombatAbilityListSelectItem.Index);
        // Like invincibility, the leave-guard-range choice is kept and stored as a string.
        string Actor_can_leave_guard_range_value = (string)actorsCanleaveGuardRangeListSelectItem.IndexToItem(actorsCanleaveGuardRangeListSelectItem.Index);
        float Actor_guard_range_value = (float)actorsGuardRangeListSelectItem.IndexToItem(actorsGuardRangeListSelectItem.Index);
        float Actor_vec_fall_dist_value = (float)actorsFaollowDistanseListSelectItem.IndexToItem(actorsFaollowDistanseListSelectItem.Index);
        float Actor_seeing_range_value = (float)actorsSeeingRangeListSelectItem.IndexToItem(actorsSeeingRangeListSelectItem.Index);
        float Actor_hearing_range_value = (float)actorsHearingRangeListSelectItem.IndexToItem(actorsHearingRangeListSelectItem.Index);
        // Group number from its own list. It is separate from the relation code that the
        // my_peds_group_ lists receive below, even though the list names are alike.
        int Actor_group_numb_value = (int)actorsGroupNumberListSelectItem.IndexToItem(actorsGroupNumberListSelectItem.Index);
        // Scenario name, kept apart from the variation mode in Actor_senario_value.
        string Actor_senario_make = (string)actorsSCENARIOListItem.IndexToItem(actorsSCENARIOListItem.Index);
        // Taken from the checkbox's Checked state at the moment of the call and stored per ped.
        bool Actor_can_exit_vehicle = StatInVehicleActorCheckbox.Checked;


        int actorsTASK2ndItemINT2 = (int)actorsWatpoinListSelectItem.IndexToItem(actorsWatpoinListSelectItem.Index);

        // The seat index defaults to 0, the same value as Passenger, for any seat name not listed
        // below.
        int arg6_ = 0;

        // Maps the seat name to the index stored in the objective's seatpos list: Driver is -1,
        // Passenger 0, and the remaining names take 1 to 6 in the order listed. For example,
        // "outside right" gives 4.
        switch (Actor_seat_pos_selected_List)
        {

            // Driver is the only negative index.
            case "Driver":
                arg6_ = -1;
                break;


            case "Passenger":
                arg6_ = 0;
                break;


            // The back seats follow Passenger as 1 and 2.
            case "left back seat":
                arg6_ = 1;
                break;


            case "right back seat":
                arg6_ = 2;
                break;


            // The two outside positions come next as 3 and 4.
            case "outside left":
                arg6_ = 3;
                break;


            case "outside right":
                arg6_ = 4;
                break;


            // LeftRear and RightRear continue the sequence at 5 and 6.
            case "LeftRear":
                arg6_ = 5;
                break;


            case "RightRear":
                arg6_ = 6;
                break;

            // An unmatched name keeps the 0 set above, so in the stored list it cannot be told
            // apart from Passenger.
            default:

                break;
        }

        // Removes the previous preview before anything new is spawned. The preview code below adds
        // one ped per call and reads it back at index 0. With at most one entry in the list, this
        // removal empties it, so the next preview again lands at index 0.
        if (temp_ped.Count > 0)
        {
            // Delete removes the ped from the world. RemoveAt then drops the reference, so later
            // Count checks and index reads no longer see it.
            temp_ped[temp_ped.Count - 1].Delete();
            temp_ped.RemoveAt(temp_ped.Count - 1);
        }

        // Builds the model from the chosen name string.
        Model model = new Model(Actor_this);
        // Asks the game to load the model, with a 250 ms limit. The wait loop below handles a
        // model that is not loaded by then.
        model.Request(250);

        // Both checks must pass before the actor is spawned. If the game does not know the model
        // name, the actor is skipped along with its objective records, but the method still goes
        // on to the preview part.
        if (model.IsInCdImage && model.IsValid)
        {
            // Yields to the game in 50 ms steps until loading finishes, so CreatePed only runs
            // with a loaded model.
            while (!model.IsLoaded)
                Wait(50);



            Ped player = Game.Player.Character;
            Vector3 s_pos = player.Position + player.ForwardVector * ped_spawn_distance;
            // Spawns the ped ahead of the player, shifted sideways by ped_LR_distance along the
            // right vector and facing pedheading. For example, with ped_spawn_distance 5 and
            // ped_LR_distance -2, the ped appears 5 units ahead and 2 units to the player's left.
            Ped pedactor = World.CreatePed(model, player.Position + player.ForwardVector * ped_spawn_distance + player.RightVector * ped_LR_distance, pedheading); ;

            // Keeps the new actor from being targeted.
            pedactor.CanBeTargetted = false;
            // Only mode 2 moves the actor after spawning. Mode 1 and any other mode leave it at
            // the spawn point.
            switch (EditPlacementMode)
            {

                case 2:
                    // Mode 2 moves the actor onto the ground EditMode2ForwardVecMulti units ahead
                    // of the player and drops the sideways offset. The ground height is sampled at
                    // that point, and 0.5 is added so the ped starts just above it. For example, a
                    // ground height of 30.2 gives Z = 30.7.
                    float ground_height = World.GetGroundHeight(player.Position + player.ForwardVector * EditMode2ForwardVecMulti);
                    Vector3 pos = player.Position + player.ForwardVector * EditMode2ForwardVecMulti;
                    pos.Z = ground_height + 0.5f;
                    // Setting Position moves the ped that already exists; no second ped is created
                    // for mode 2.
                    pedactor.Position = pos;
                    break;

                // Any other mode keeps the CreatePed position.
                default:
                    break;
            }

            // Dresses the actor by the variation mode. The preview is dressed again further down
            // with the same mode and numbers.
            switch (Actor_senario_value)
            {
                case "Default":
                    // Default resets the components to the model's default look.
                    Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, pedactor);
                    break;

                case "Random":
                    // Random lets the game choose the components. The int return value is ignored.
                    Function.Call<int>(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, pedactor, true);
                    break;

                // Custom handles each component from 0 to 11 the same way. It checks whether the
                // drawable and texture pair exists for this model and sets it only if it does. It
                // writes the result into both list items of that component: ~g~Available shows in
                // green, ~r~Not Available in red. A rejected pair leaves that component as the
                // model spawned it.
                case "Custom":

                    // Component 0 uses num as the drawable and num4 as the texture. The trailing 2
                    // is passed the same way to the check and to the setter.
                    var ver0 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, pedactor, 0, num, num4, 2);
                    if (ver0)
                    {
                        // Setting only after the check passes means an invalid pair is never
                        // passed to the setter.
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, pedactor, 0, num, num4, 2);
                        // Both the drawable item and its texture item get the same text, because
                        // the check does not say which of the two values made the pair invalid.
                        actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        // A failed check only changes the menu text. The method goes on with the
                        // next component.
                        actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Component 1 uses num7 and num10. When a preview is spawned later in this
                    // call, its Custom pass rewrites these same descriptions, so the text left in
                    // the menu reflects the preview's checks.
                    var ver1 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, pedactor, 1, num7, num10, 2);
                    if (ver1)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, pedactor, 1, num7, num10, 2);
                        actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Component 2 uses num13 and num16.
                    var ver2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, pedactor, 2, num13, num16, 2);
                    if (ver2)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, pedactor, 2, num13, num16, 2);
                        actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Component 3 uses num19 and num22.
                    var ver3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, pedactor, 3, num19, num22, 2);
                    if (ver3)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, pedactor, 3, num19, num22, 2);
                        actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Component 4 uses num25 and num28.
                    var ver4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, pedactor, 4, num25, num28, 2);
                    if (ver4)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, pedactor, 4, num25, num28, 2);
                        actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Component 5 uses num31 and num34.
                    var ver5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, pedactor, 5, num31, num34, 2);
                    if (ver5)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, pedactor, 5, num31, num34, 2);
                        actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Component 6 uses num37 and num40.
                    var ver6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, pedactor, 6, num37, num40, 2);
                    if (ver6)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, pedactor, 6, num37, num40, 2);
                        actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Component 7 uses num43 and num46.
                    var ver7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, pedactor, 7, num43, num46, 2);
                    if (ver7)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, pedactor, 7, num43, num46, 2);
                        actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Component 8 uses num49 and num52.
                    var ver8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, pedactor, 8, num49, num52, 2);
                    if (ver8)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, pedactor, 8, num49, num52, 2);
                        actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Component 9 uses num55 and num58.
                    var ver9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, pedactor, 9, num55, num58, 2);
                    if (ver9)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, pedactor, 9, num55, num58, 2);
                        actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Component 10 uses num61 and num64.
                    var ver10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, pedactor, 10, num61, num64, 2);
                    if (ver10)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, pedactor, 10, num61, num64, 2);
                        actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Component 11 uses num67 and num70 and is the last component. Props follow.
                    var ver11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, pedactor, 11, num67, num70, 2);
                    if (ver11)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, pedactor, 11, num67, num70, 2);
                        actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                    }


                    // Props are cleared first, so a slot whose check fails ends up empty instead
                    // of keeping what the model spawned with. A rejected prop is therefore
                    // removed, while a rejected component stays as spawned.
                    Function.Call(Hash.CLEAR_ALL_PED_PROPS, pedactor);
                    // Prop slot 0 uses num73 and num76, with the same check-then-set and
                    // description pattern as the components.
                    var ver13 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, pedactor, 0, num73, num76, 2);
                    if (ver13)
                    {
                        // The prop setter takes its arguments in the same order as the component
                        // setter.
                        Function.Call(Hash.SET_PED_PROP_INDEX, pedactor, 0, num73, num76, 2);
                        actorsProp0VARIATIONListItem.Description = "~g~Available";
                        actorsProp0ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsProp0VARIATIONListItem.Description = "~r~Not Available";
                        actorsProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Prop slot 1 uses num79 and num82.
                    var ver14 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, pedactor, 1, num79, num82, 2);
                    if (ver14)
                    {
                        Function.Call(Hash.SET_PED_PROP_INDEX, pedactor, 1, num79, num82, 2);
                        actorsProp1VARIATIONListItem.Description = "~g~Available";
                        actorsProp1ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsProp1VARIATIONListItem.Description = "~r~Not Available";
                        actorsProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Prop slot 2 uses num85 and num88. Prop slots above 2 stay cleared in Custom
                    // mode.
                    var ver16 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, pedactor, 2, num85, num88, 2);
                    if (ver16)
                    {
                        Function.Call(Hash.SET_PED_PROP_INDEX, pedactor, 2, num85, num88, 2);
                        actorsProp2VARIATIONListItem.Description = "~g~Available";
                        actorsProp2ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsProp2VARIATIONListItem.Description = "~r~Not Available";
                        actorsProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    break;


                // Any variation string other than the three above leaves the actor's look
                // untouched.
                default:
                    break;
            }

            // Saves the player's current relationship group in the player_Relationship_group
            // field, then gives the actor that group whatever relation was chosen. The Friend,
            // Enemy and other choices reach only the stored group codes and, for objective 0, the
            // blip.
            player_Relationship_group = player.RelationshipGroup;


            pedactor.RelationshipGroup = player_Relationship_group;


            // Gives the actor the weapon whose WeaponHash member has the same name as the menu
            // string. Every case passes 1000 ammo and the same two true flags. The preview has an
            // identical switch further down, so a new weapon needs a case in both, with the label
            // spelled exactly as in the weapon list.
            switch (arg)
            {


                // Unarmed goes through the same Give call as the real weapons.
                case "Unarmed":
                    pedactor.Weapons.Give(WeaponHash.Unarmed, 1000, true, true);
                    break;

                // Melee weapons such as Knife also receive the 1000 ammo argument, because every
                // case uses the same call shape.
                case "Knife":
                    pedactor.Weapons.Give(WeaponHash.Knife, 1000, true, true);
                    break;

                case "Dagger":
                    pedactor.Weapons.Give(WeaponHash.Dagger, 1000, true, true);
                    break;

                case "Hatchet":
                    pedactor.Weapons.Give(WeaponHash.Hatchet, 1000, true, true);
                    break;

                case "Nightstick":
                    pedactor.Weapons.Give(WeaponHash.Nightstick, 1000, true, true);
                    break;

                case "Hammer":
                    pedactor.Weapons.Give(WeaponHash.Hammer, 1000, true, true);
                    break;

                case "Bat":
                    pedactor.Weapons.Give(WeaponHash.Bat, 1000, true, true);
                    break;

                case "GolfClub":
                    pedactor.Weapons.Give(WeaponHash.GolfClub, 1000, true, true);
                    break;

                case "Crowbar":
                    pedactor.Weapons.Give(WeaponHash.Crowbar, 1000, true, true);
                    break;

                // The firearm cases start here, with no change to the call.
                case "Pistol":
                    pedactor.Weapons.Give(WeaponHash.Pistol, 1000, true, true);
                    break;

                case "CombatPistol":
                    pedactor.Weapons.Give(WeaponHash.CombatPistol, 1000, true, true);
                    break;

                case "APPistol":
                    pedactor.Weapons.Give(WeaponHash.APPistol, 1000, true, true);
                    break;

                case "Pistol50":
                    pedactor.Weapons.Give(WeaponHash.Pistol50, 1000, true, true);
                    break;

                case "SNSPistol":
                    pedactor.Weapons.Give(WeaponHash.SNSPistol, 1000, true, true);
                    break;

                case "HeavyPistol":
                    pedactor.Weapons.Give(WeaponHash.HeavyPistol, 1000, true, true);
                    break;

                case "VintagePistol":
                    pedactor.Weapons.Give(WeaponHash.VintagePistol, 1000, true, true);
                    break;

                case "MicroSMG":
                    pedactor.Weapons.Give(WeaponHash.MicroSMG, 1000, true, true);
                    break;

                case "SMG":
                    pedactor.Weapons.Give(WeaponHash.SMG, 1000, true, true);
                    break;

                case "AssaultSMG":
                    pedactor.Weapons.Give(WeaponHash.AssaultSMG, 1000, true, true);
                    break;

                case "CombatPDW":
                    pedactor.Weapons.Give(WeaponHash.CombatPDW, 1000, true, true);
                    break;

                case "AssaultRifle":
                    pedactor.Weapons.Give(WeaponHash.AssaultRifle, 1000, true, true);
                    break;

                case "CarbineRifle":
                    pedactor.Weapons.Give(WeaponHash.CarbineRifle, 1000, true, true);
                    break;

                case "AdvancedRifle":
                    pedactor.Weapons.Give(WeaponHash.AdvancedRifle, 1000, true, true);
                    break;

                case "BullpupRifle":
                    pedactor.Weapons.Give(WeaponHash.BullpupRifle, 1000, true, true);
                    break;

                case "SpecialCarbine":
                    pedactor.Weapons.Give(WeaponHash.SpecialCarbine, 1000, true, true);
                    break;

                case "Musket":
                    pedactor.Weapons.Give(WeaponHash.Musket, 1000, true, true);
                    break;

                case "MG":
                    pedactor.Weapons.Give(WeaponHash.MG, 1000, true, true);
                    break;

                case "CombatMG":
                    pedactor.Weapons.Give(WeaponHash.CombatMG, 1000, true, true);
                    break;

                case "Gusenberg":
                    pedactor.Weapons.Give(WeaponHash.Gusenberg, 1000, true, true);
                    break;

                case "PumpShotgun":
                    pedactor.Weapons.Give(WeaponHash.PumpShotgun, 1000, true, true);
                    break;

                case "SawnOffShotgun":
                    pedactor.Weapons.Give(WeaponHash.SawnOffShotgun, 1000, true, true);
                    break;

                case "AssaultShotgun":
                    pedactor.Weapons.Give(WeaponHash.AssaultShotgun, 1000, true, true);
                    break;

                case "BullpupShotgun":
                    pedactor.Weapons.Give(WeaponHash.BullpupShotgun, 1000, true, true);
                    break;

                case "HeavyShotgun":
                    pedactor.Weapons.Give(WeaponHash.HeavyShotgun, 1000, true, true);
                    break;

                case "Railgun":
                    pedactor.Weapons.Give(WeaponHash.Railgun, 1000, true, true);
                    break;

                case "StunGun":
                    pedactor.Weapons.Give(WeaponHash.StunGun, 1000, true, true);
                    break;

                case "SniperRifle":
                    pedactor.Weapons.Give(WeaponHash.SniperRifle, 1000, true, true);
                    break;

                case "HeavySniper":
                    pedactor.Weapons.Give(WeaponHash.HeavySniper, 1000, true, true);
                    break;

                case "MarksmanRifle":
                    pedactor.Weapons.Give(WeaponHash.MarksmanRifle, 1000, true, true);
                    break;

                // Launchers use the same 1000 ammo as every other case.
                case "GrenadeLauncher":
                    pedactor.Weapons.Give(WeaponHash.GrenadeLauncher, 1000, true, true);
                    break;

                case "GrenadeLauncherSmoke":
                    pedactor.Weapons.Give(WeaponHash.GrenadeLauncherSmoke, 1000, true, true);
                    break;

                case "HomingLauncher":
                    pedactor.Weapons.Give(WeaponHash.HomingLauncher, 1000, true, true);
                    break;

                case "Firework":
                    pedactor.Weapons.Give(WeaponHash.Firework, 1000, true, true);
                    break;

                case "RPG":
                    pedactor.Weapons.Give(WeaponHash.RPG, 1000, true, true);
                    break;

                case "Minigun":
                    pedactor.Weapons.Give(WeaponHash.Minigun, 1000, true, true);
                    break;

                // Thrown items such as Grenade also get their count from the same 1000 argument.
                case "Grenade":
                    pedactor.Weapons.Give(WeaponHash.Grenade, 1000, true, true);
                    break;

                case "StickyBomb":
                    pedactor.Weapons.Give(WeaponHash.StickyBomb, 1000, true, true);
                    break;

                case "SmokeGrenade":
                    pedactor.Weapons.Give(WeaponHash.SmokeGrenade, 1000, true, true);
                    break;

                case "BZGas":
                    pedactor.Weapons.Give(WeaponHash.BZGas, 1000, true, true);
                    break;

                case "Molotov":
                    pedactor.Weapons.Give(WeaponHash.Molotov, 1000, true, true);
                    break;

                case "ProximityMine":
                    pedactor.Weapons.Give(WeaponHash.ProximityMine, 1000, true, true);
                    break;

                case "Snowball":
                    pedactor.Weapons.Give(WeaponHash.Snowball, 1000, true, true);
                    break;

                // Tools such as FireExtinguisher and PetrolCan are handled like any weapon.
                case "FireExtinguisher":
                    pedactor.Weapons.Give(WeaponHash.FireExtinguisher, 1000, true, true);
                    break;

                case "PetrolCan":
                    pedactor.Weapons.Give(WeaponHash.PetrolCan, 1000, true, true);
                    break;

                case "Bottle":
                    pedactor.Weapons.Give(WeaponHash.Bottle, 1000, true, true);
                    break;

                case "SwitchBlade":
                    pedactor.Weapons.Give(WeaponHash.SwitchBlade, 1000, true, true);
                    break;

                case "FlareGun":
                    pedactor.Weapons.Give(WeaponHash.FlareGun, 1000, true, true);
                    break;

                case "MarksmanPistol":
                    pedactor.Weapons.Give(WeaponHash.MarksmanPistol, 1000, true, true);
                    break;

                case "Revolver":
                    pedactor.Weapons.Give(WeaponHash.Revolver, 1000, true, true);
                    break;

                case "CompactRifle":
                    pedactor.Weapons.Give(WeaponHash.CompactRifle, 1000, true, true);
                    break;

                case "DoubleBarrelShotgun":
                    pedactor.Weapons.Give(WeaponHash.DoubleBarrelShotgun, 1000, true, true);
                    break;

                case "KnuckleDuster":
                    pedactor.Weapons.Give(WeaponHash.KnuckleDuster, 1000, true, true);
                    break;

                case "Machete":
                    pedactor.Weapons.Give(WeaponHash.Machete, 1000, true, true);
                    break;

                case "MachinePistol":
                    pedactor.Weapons.Give(WeaponHash.MachinePistol, 1000, true, true);
                    break;

                case "Flashlight":
                    pedactor.Weapons.Give(WeaponHash.Flashlight, 1000, true, true);
                    break;

                case "Ball":
                    pedactor.Weapons.Give(WeaponHash.Ball, 1000, true, true);
                    break;

                case "Flare":
                    pedactor.Weapons.Give(WeaponHash.Flare, 1000, true, true);
                    break;

                // An unknown weapon name gives nothing, so the actor keeps whatever the model
                // spawned with.
                default:



                    break;
            }

            // Reads the actor's objective into the Selected_Objevtive_Add_Actor field. The switch
            // below uses it to pick one of twenty list sets, numbered 0 to 19.
            Selected_Objevtive_Add_Actor = actorsObjectiveSelectListItem.IndexToItem(actorsObjectiveSelectListItem.Index);
            // Each case appends one entry to every list of its set in the same order, so index i
            // across my_pedsN, my_peds_modleN, my_peds_HealthN and the rest describes the same
            // ped. For example, an objective value of 12 lands in case 12 and grows my_peds12 and
            // its companion lists by one each. A value outside 0 to 19 spawns the ped but records
            // it nowhere.
            switch (Selected_Objevtive_Add_Actor)
            {

                // Objective 0 is the only set whose actors get a map blip here. The other cases
                // record the same data without one.
                case 0:
                    // The live ped goes first. The lists that follow hold the menu settings as
                    // they were at spawn time.
                    my_peds0.Add(pedactor);
                    my_peds_variation0.Add(Actor_senario_value);
                    // The model name is the string picked above from whichever list
                    // Actor_model_seelected_List pointed to.
                    my_peds_modle0.Add(Actor_this);
                    my_peds_Accuracy0.Add(Actor_accuracy_value);
                    my_peds_Health0.Add(Actor_health_value);
                    my_peds_Armour0.Add(Actor_armour_value);
                    my_peds_Invincible0.Add(Actor_invincible_value);
                    my_peds_DrivingSpeed0.Add(Actor_driving_speed_value);
                    my_peds_DrivingStyle0.Add(Actor_driving_style_value);
                    my_peds_CombatEngaugeRange0.Add(Actor_combat_engauge_range_value);
                    my_peds_Combat_Ability0.Add(Actor_combat_ability_value);
                    my_peds_CanLeaveGuardRange0.Add(Actor_can_leave_guard_range_value);
                    my_peds_GuardRange0.Add(Actor_guard_range_value);
                    my_peds_VecFallowDist0.Add(Actor_vec_fall_dist_value);
                    my_peds_seeingRange0.Add(Actor_seeing_range_value);
                    my_peds_hearingRange0.Add(Actor_hearing_range_value);
                    // Group number from its own list, not the relation code that my_peds_group_0
                    // receives below.
                    my_peds_group_numb0.Add(Actor_group_numb_value);
                    my_peds_senario0.Add(Actor_senario_make);
                    my_peds_can_exit_vehicle0.Add(Actor_can_exit_vehicle);
                    // The waypoint number is the last of the plain settings. The relation, seat
                    // and task entries follow the switch.
                    my_peds_waypoint0.Add(selectedWayPoint_value);

                    // Turns the relation name into a code: Friend 0, Enemy 1, Bodyguards 2,
                    // Respect 3. Only these four names add an entry, so another name leaves
                    // my_peds_group_0 one entry shorter than my_peds0.
                    switch (Actor_relation_selected_List)
                    {
                        case "Friend":
                            my_peds_group_0.Add(0);
                            // AddBlip creates the blip that CurrentBlip then refers to, so it has
                            // to come before the color and name are set.
                            pedactor.AddBlip();
                            // Friend blips are yellow and named Friend.
                            pedactor.CurrentBlip.Color = BlipColor.Yellow;
                            pedactor.CurrentBlip.Name = "Friend";
                            break;

                        case "Enemy":
                            my_peds_group_0.Add(1);
                            pedactor.AddBlip();
                            // Enemy blips are red.
                            pedactor.CurrentBlip.Color = BlipColor.Red;
                            pedactor.CurrentBlip.Name = "Enemy";
                            break;

                        case "Bodyguards":
                            my_peds_group_0.Add(2);
                            pedactor.AddBlip();
                            // Bodyguards blips are green.
                            pedactor.CurrentBlip.Color = BlipColor.Green;
                            pedactor.CurrentBlip.Name = "Bodyguards";
                            break;

                        case "Respect":
                            my_peds_group_0.Add(3);
                            pedactor.AddBlip();
                            // Respect blips are white.
                            pedactor.CurrentBlip.Color = BlipColor.White;
                            pedactor.CurrentBlip.Name = "Respect";
                            break;

                        // An unknown relation adds neither a code nor a blip.
                        default:
                            break;
                    }

                    // Seat index from the mapping above, for example -1 for Driver.
                    my_peds_seatpos0.Add(arg6_);
                    // Task number from List 1 or List 2, or 0 when neither list was chosen.
                    my_peds_task0.Add(arg_S2);

                    break;
                // Objective 1 records into the sets ending in 1, with the same settings and
                // relation codes as objective 0 but no blip.
                case 1:
                    my_peds1.Add(pedactor);
                    my_peds_variation1.Add(Actor_senario_value);
                    my_peds_modle1.Add(Actor_this);
                    my_peds_Accuracy1.Add(Actor_accuracy_value);
                    my_peds_Health1.Add(Actor_health_value);
                    my_peds_Armour1.Add(Actor_armour_value);
                    my_peds_Invincible1.Add(Actor_invincible_value);
                    my_peds_DrivingSpeed1.Add(Actor_driving_speed_value);
                    my_peds_DrivingStyle1.Add(Actor_driving_style_value);
                    my_peds_CombatEngaugeRange1.Add(Actor_combat_engauge_range_value);
                    my_peds_Combat_Ability1.Add(Actor_combat_ability_value);
                    my_peds_CanLeaveGuardRange1.Add(Actor_can_leave_guard_range_value);
                    my_peds_GuardRange1.Add(Actor_guard_range_value);
                    my_peds_VecFallowDist1.Add(Actor_vec_fall_dist_value);
                    my_peds_seeingRange1.Add(Actor_seeing_range_value);
                    my_peds_hearingRange1.Add(Actor_hearing_range_value);
                    my_peds_group_numb1.Add(Actor_group_numb_value);
                    my_peds_senario1.Add(Actor_senario_make);
                    my_peds_can_exit_vehicle1.Add(Actor_can_exit_vehicle);
                    my_peds_waypoint1.Add(selectedWayPoint_value);

                    // Same four relation codes as objective 0, without blips.
                    switch (Actor_relation_selected_List)
                    {
                        case "Friend":
                            my_peds_group_1.Add(0);
                            break;

                        case "Enemy":
                            my_peds_group_1.Add(1);
                            break;

                        case "Bodyguards":
                            my_peds_group_1.Add(2);
                            break;

                        case "Respect":
                            my_peds_group_1.Add(3);
                            break;

                        default:
                            break;
                    }
                    // Seat and task come last, in the same order as in objective 0.
                    my_peds_seatpos1.Add(arg6_);
                    my_peds_task1.Add(arg_S2);

                    break;
                // Objective 2 uses the sets ending in 2. A new per-actor setting needs one line in
                // each of the twenty cases to keep the sets in step.
                case 2:
                    my_peds2.Add(pedactor);
                    my_peds_variation2.Add(Actor_senario_value);
                    my_peds_modle2.Add(Actor_this);
                    my_peds_Accuracy2.Add(Actor_accuracy_value);
                    my_peds_Health2.Add(Actor_health_value);
                    my_peds_Armour2.Add(Actor_armour_value);
                    my_peds_Invincible2.Add(Actor_invincible_value);
                    my_peds_DrivingSpeed2.Add(Actor_driving_speed_value);
                    my_peds_DrivingStyle2.Add(Actor_driving_style_value);
                    my_peds_CombatEngaugeRange2.Add(Actor_combat_engauge_range_value);
                    my_peds_Combat_Ability2.Add(Actor_combat_ability_value);
                    my_peds_CanLeaveGuardRange2.Add(Actor_can_leave_guard_range_value);
                    my_peds_GuardRange2.Add(Actor_guard_range_value);
                    my_peds_VecFallowDist2.Add(Actor_vec_fall_dist_value);
                    my_peds_seeingRange2.Add(Actor_seeing_range_value);
                    my_peds_hearingRange2.Add(Actor_hearing_range_value);
                    my_peds_group_numb2.Add(Actor_group_numb_value);
                    my_peds_senario2.Add(Actor_senario_make);
                    my_peds_can_exit_vehicle2.Add(Actor_can_exit_vehicle);
                    my_peds_waypoint2.Add(selectedWayPoint_value);

                    switch (Actor_relation_selected_List)
                    {
                        case "Friend":
                            my_peds_group_2.Add(0);
                            break;

                        case "Enemy":
                            my_peds_group_2.Add(1);
                            break;

                        case "Bodyguards":
                            my_peds_group_2.Add(2);
                            break;

                        case "Respect":
                            my_peds_group_2.Add(3);
                            break;

                        default:
                            break;
                    }
                    my_peds_seatpos2.Add(arg6_);
                    my_peds_task2.Add(arg_S2);

                    break;
                // Objective 3 uses the sets ending in 3.
                case 3:
                    my_peds3.Add(pedactor);
                    my_peds_variation3.Add(Actor_senario_value);
                    my_peds_modle3.Add(Actor_this);
                    my_peds_Accuracy3.Add(Actor_accuracy_value);
                    my_peds_Health3.Add(Actor_health_value);
                    my_peds_Armour3.Add(Actor_armour_value);
                    my_peds_Invincible3.Add(Actor_invincible_value);
                    my_peds_DrivingSpeed3.Add(Actor_driving_speed_value);
                    my_peds_DrivingStyle3.Add(Actor_driving_style_value);
                    my_peds_CombatEngaugeRange3.Add(Actor_combat_engauge_range_value);
                    my_peds_Combat_Ability3.Add(Actor_combat_ability_value);
                    my_peds_CanLeaveGuardRange3.Add(Actor_can_leave_guard_range_value);
                    my_peds_GuardRange3.Add(Actor_guard_range_value);
                    my_peds_VecFallowDist3.Add(Actor_vec_fall_dist_value);
                    my_peds_seeingRange3.Add(Actor_seeing_range_value);
                    my_peds_hearingRange3.Add(Actor_hearing_range_value);
                    my_peds_group_numb3.Add(Actor_group_numb_value);
                    my_peds_senario3.Add(Actor_senario_make);
                    my_peds_can_exit_vehicle3.Add(Actor_can_exit_vehicle);
                    my_peds_waypoint3.Add(selectedWayPoint_value);
                    // Same relation-to-code rule: an unknown name adds nothing to my_peds_group_3.
                    switch (Actor_relation_selected_List)
                    {
                        case "Friend":
                            my_peds_group_3.Add(0);
                            break;

                        case "Enemy":
                            my_peds_group_3.Add(1);
                            break;

                        case "Bodyguards":
                            my_peds_group_3.Add(2);
                            break;

                        case "Respect":
                            my_peds_group_3.Add(3);
                            break;

                        default:
                            break;
                    }

                    my_peds_seatpos3.Add(arg6_);
                    my_peds_task3.Add(arg_S2);

                    break;
                // Objective 4 uses the sets ending in 4.
                case 4:
                    my_peds4.Add(pedactor);
                    my_peds_variation4.Add(Actor_senario_value);
                    my_peds_modle4.Add(Actor_this);
                    my_peds_Accuracy4.Add(Actor_accuracy_value);
                    my_peds_Health4.Add(Actor_health_value);
                    my_peds_Armour4.Add(Actor_armour_value);
                    my_peds_Invincible4.Add(Actor_invincible_value);
                    my_peds_DrivingSpeed4.Add(Actor_driving_speed_value);
                    my_peds_DrivingStyle4.Add(Actor_driving_style_value);
                    my_peds_CombatEngaugeRange4.Add(Actor_combat_engauge_range_value);
                    my_peds_Combat_Ability4.Add(Actor_combat_ability_value);
                    my_peds_CanLeaveGuardRange4.Add(Actor_can_leave_guard_range_value);
                    my_peds_GuardRange4.Add(Actor_guard_range_value);
                    my_peds_VecFallowDist4.Add(Actor_vec_fall_dist_value);
                    my_peds_seeingRange4.Add(Actor_seeing_range_value);
                    my_peds_hearingRange4.Add(Actor_hearing_range_value);
                    my_peds_group_numb4.Add(Actor_group_numb_value);
                    my_peds_senario4.Add(Actor_senario_make);
                    my_peds_can_exit_vehicle4.Add(Actor_can_exit_vehicle);
                    my_peds_waypoint4.Add(selectedWayPoint_value);
                    switch (Actor_relation_selected_List)
                    {
                        case "Friend":
                            my_peds_group_4.Add(0);
                            break;

                        case "Enemy":
                            my_peds_group_4.Add(1);
                            break;

                        case "Bodyguards":
                            my_peds_group_4.Add(2);
                            break;

                        case "Respect":
                            my_peds_group_4.Add(3);
                            break;

                        default:
                            break;
                    }
                    my_peds_seatpos4.Add(arg6_);
                    my_peds_task4.Add(arg_S2);

                    break;
                // Objective 5 uses the sets ending in 5.
                case 5:
                    my_peds5.Add(pedactor);
                    my_peds_variation5.Add(Actor_senario_value);
                    my_peds_modle5.Add(Actor_this);
                    my_peds_Accuracy5.Add(Actor_accuracy_value);
                    my_peds_Health5.Add(Actor_health_value);
                    my_peds_Armour5.Add(Actor_armour_value);
                    my_peds_Invincible5.Add(Actor_invincible_value);
                    my_peds_DrivingSpeed5.Add(Actor_driving_speed_value);
                    my_peds_DrivingStyle5.Add(Actor_driving_style_value);
                    my_peds_CombatEngaugeRange5.Add(Actor_combat_engauge_range_value);
                    my_peds_Combat_Ability5.Add(Actor_combat_ability_value);
                    my_peds_CanLeaveGuardRange5.Add(Actor_can_leave_guard_range_value);
                    my_peds_GuardRange5.Add(Actor_guard_range_value);
                    my_peds_VecFallowDist5.Add(Actor_vec_fall_dist_value);
                    my_peds_seeingRange5.Add(Actor_seeing_range_value);
                    my_peds_hearingRange5.Add(Actor_hearing_range_value);
                    my_peds_group_numb5.Add(Actor_group_numb_value);
                    my_peds_senario5.Add(Actor_senario_make);
                    my_peds_can_exit_vehicle5.Add(Actor_can_exit_vehicle);
                    my_peds_waypoint5.Add(selectedWayPoint_value);
                    switch (Actor_relation_selected_List)
                    {
                        case "Friend":
                            my_peds_group_5.Add(0);
                            break;

                        case "Enemy":
                            my_peds_group_5.Add(1);
                            break;

                        case "Bodyguards":
                            my_peds_group_5.Add(2);
                            break;

                        case "Respect":
                            my_peds_group_5.Add(3);
                            break;

                        default:
                            break;
                    }
                    my_peds_seatpos5.Add(arg6_);
                    my_peds_task5.Add(arg_S2);

                    break;
                // Objective 6 uses the sets ending in 6.
                case 6:
                    my_peds6.Add(pedactor);
                    my_peds_variation6.Add(Actor_senario_value);
                    my_peds_modle6.Add(Actor_this);
                    my_peds_Accuracy6.Add(Actor_accuracy_value);
                    my_peds_Health6.Add(Actor_health_value);
                    my_peds_Armour6.Add(Actor_armour_value);
                    my_peds_Invincible6.Add(Actor_invincible_value);
                    my_peds_DrivingSpeed6.Add(Actor_driving_speed_value);
                    my_peds_DrivingStyle6.Add(Actor_driving_style_value);
                    my_peds_CombatEngaugeRange6.Add(Actor_combat_engauge_range_value);
                    my_peds_Combat_Ability6.Add(Actor_combat_ability_value);
                    my_peds_CanLeaveGuardRange6.Add(Actor_can_leave_guard_range_value);
                    my_peds_GuardRange6.Add(Actor_guard_range_value);
                    my_peds_VecFallowDist6.Add(Actor_vec_fall_dist_value);
                    my_peds_seeingRange6.Add(Actor_seeing_range_value);
                    my_peds_hearingRange6.Add(Actor_hearing_range_value);
                    my_peds_group_numb6.Add(Actor_group_numb_value);
                    my_peds_senario6.Add(Actor_senario_make);
                    my_peds_can_exit_vehicle6.Add(Actor_can_exit_vehicle);
                    my_peds_waypoint6.Add(selectedWayPoint_value);
                    switch (Actor_relation_selected_List)
                    {
                        case "Friend":
                            my_peds_group_6.Add(0);
                            break;

                        case "Enemy":
                            my_peds_group_6.Add(1);
                            break;

                        case "Bodyguards":
                            my_peds_group_6.Add(2);
                            break;

                        case "Respect":
                            my_peds_group_6.Add(3);
                            break;

                        default:
                            break;
                    }
                    my_peds_seatpos6.Add(arg6_);
                    my_peds_task6.Add(arg_S2);

                    break;
                // Objective 7 uses the sets ending in 7.
                case 7:
                    my_peds7.Add(pedactor);
                    my_peds_variation7.Add(Actor_senario_value);
                    my_peds_modle7.Add(Actor_this);
                    my_peds_Accuracy7.Add(Actor_accuracy_value);
                    my_peds_Health7.Add(Actor_health_value);
                    my_peds_Armour7.Add(Actor_armour_value);
                    my_peds_Invincible7.Add(Actor_invincible_value);
                    my_peds_DrivingSpeed7.Add(Actor_driving_speed_value);
                    my_peds_DrivingStyle7.Add(Actor_driving_style_value);
                    my_peds_CombatEngaugeRange7.Add(Actor_combat_engauge_range_value);
                    my_peds_Combat_Ability7.Add(Actor_combat_ability_value);
                    my_peds_CanLeaveGuardRange7.Add(Actor_can_leave_guard_range_value);
                    my_peds_GuardRange7.Add(Actor_guard_range_value);
                    my_peds_VecFallowDist7.Add(Actor_vec_fall_dist_value);
                    my_peds_seeingRange7.Add(Actor_seeing_range_value);
                    my_peds_hearingRange7.Add(Actor_hearing_range_value);
                    my_peds_group_numb7.Add(Actor_group_numb_value);
                    my_peds_senario7.Add(Actor_senario_make);
                    my_peds_can_exit_vehicle7.Add(Actor_can_exit_vehicle);
                    my_peds_waypoint7.Add(selectedWayPoint_value);
                    switch (Actor_relation_selected_List)
                    {
                        case "Friend":
                            my_peds_group_7.Add(0);
                            break;

                        case "Enemy":
                            my_peds_group_7.Add(1);
                            break;

                        case "Bodyguards":
                            my_peds_group_7.Add(2);
                            break;

                        case "Respect":
                            my_peds_group_7.Add(3);
                            break;

                        default:
                            break;
                    }
                    my_peds_seatpos7.Add(arg6_);
                    my_peds_task7.Add(arg_S2);

                    break;
                // Objective 8 uses the sets ending in 8.
                case 8:
                    my_peds8.Add(pedactor);
                    my_peds_variation8.Add(Actor_senario_value);
                    my_peds_modle8.Add(Actor_this);
                    my_peds_Accuracy8.Add(Actor_accuracy_value);
                    my_peds_Health8.Add(Actor_health_value);
                    my_peds_Armour8.Add(Actor_armour_value);
                    my_peds_Invincible8.Add(Actor_invincible_value);
                    my_peds_DrivingSpeed8.Add(Actor_driving_speed_value);
                    my_peds_DrivingStyle8.Add(Actor_driving_style_value);
                    my_peds_CombatEngaugeRange8.Add(Actor_combat_engauge_range_value);
                    my_peds_Combat_Ability8.Add(Actor_combat_ability_value);
                    my_peds_CanLeaveGuardRange8.Add(Actor_can_leave_guard_range_value);
                    my_peds_GuardRange8.Add(Actor_guard_range_value);
                    my_peds_VecFallowDist8.Add(Actor_vec_fall_dist_value);
                    my_peds_seeingRange8.Add(Actor_seeing_range_value);
                    my_peds_hearingRange8.Add(Actor_hearing_range_value);
                    my_peds_group_numb8.Add(Actor_group_numb_value);
                    my_peds_senario8.Add(Actor_senario_make);
                    my_peds_can_exit_vehicle8.Add(Actor_can_exit_vehicle);
                    my_peds_waypoint8.Add(selectedWayPoint_value);
                    switch (Actor_relation_selected_List)
                    {
                        case "Friend":
                            my_peds_group_8.Add(0);
                            break;

                        case "Enemy":
                            my_peds_group_8.Add(1);
                            break;

                        case "Bodyguards":
                            my_peds_group_8.Add(2);
                            break;

                        case "Respect":
                            my_peds_group_8.Add(3);
                            break;

                        default:
                            break;
                    }
                    my_peds_seatpos8.Add(arg6_);
                    my_peds_task8.Add(arg_S2);

                    break;
                // Objective 9 uses the sets ending in 9.
                case 9:
                    my_peds9.Add(pedactor);
                    my_peds_variation9.Add(Actor_senario_value);
                    my_peds_modle9.Add(Actor_this);
                    my_peds_Accuracy9.Add(Actor_accuracy_value);
                    my_peds_Health9.Add(Actor_health_value);
                    my_peds_Armour9.Add(Actor_armour_value);
                    my_peds_Invincible9.Add(Actor_invincible_value);
                    my_peds_DrivingSpeed9.Add(Actor_driving_speed_value);
                    my_peds_DrivingStyle9.Add(Actor_driving_style_value);
                    my_peds_CombatEngaugeRange9.Add(Actor_combat_engauge_range_value);
                    my_peds_Combat_Ability9.Add(Actor_combat_ability_value);
                    my_peds_CanLeaveGuardRange9.Add(Actor_can_leave_guard_range_value);
                    my_peds_GuardRange9.Add(Actor_guard_range_value);
                    my_peds_VecFallowDist9.Add(Actor_vec_fall_dist_value);
                    my_peds_seeingRange9.Add(Actor_seeing_range_value);
                    my_peds_hearingRange9.Add(Actor_hearing_range_value);
                    my_peds_group_numb9.Add(Actor_group_numb_value);
                    my_peds_senario9.Add(Actor_senario_make);
                    my_peds_can_exit_vehicle9.Add(Actor_can_exit_vehicle);
                    my_peds_waypoint9.Add(selectedWayPoint_value);
                    switch (Actor_relation_selected_List)
                    {
                        case "Friend":
                            my_peds_group_9.Add(0);
                            break;

                        case "Enemy":
                            my_peds_group_9.Add(1);
                            break;

                        case "Bodyguards":
                            my_peds_group_9.Add(2);
                            break;

                        case "Respect":
                            my_peds_group_9.Add(3);
                            break;

                        default:
                            break;
                    }
                    my_peds_seatpos9.Add(arg6_);
                    my_peds_task9.Add(arg_S2);

                    break;
                // Objective 10 uses the sets ending in 10.
                case 10:
                    my_peds10.Add(pedactor);
                    my_peds_variation10.Add(Actor_senario_value);
                    my_peds_modle10.Add(Actor_this);
                    my_peds_Accuracy10.Add(Actor_accuracy_value);
                    my_peds_Health10.Add(Actor_health_value);
                    my_peds_Armour10.Add(Actor_armour_value);
                    my_peds_Invincible10.Add(Actor_invincible_value);
                    my_peds_DrivingSpeed10.Add(Actor_driving_speed_value);
                    my_peds_DrivingStyle10.Add(Actor_driving_style_value);
                    my_peds_CombatEngaugeRange10.Add(Actor_combat_engauge_range_value);
                    my_peds_Combat_Ability10.Add(Actor_combat_ability_value);
                    my_peds_CanLeaveGuardRange10.Add(Actor_can_leave_guard_range_value);
                    my_peds_GuardRange10.Add(Actor_guard_range_value);
                    my_peds_VecFallowDist10.Add(Actor_vec_fall_dist_value);
                    my_peds_seeingRange10.Add(Actor_seeing_range_value);
                    my_peds_hearingRange10.Add(Actor_hearing_range_value);
                    my_peds_group_numb10.Add(Actor_group_numb_value);
                    my_peds_senario10.Add(Actor_senario_make);
                    my_peds_can_exit_vehicle10.Add(Actor_can_exit_vehicle);
                    my_peds_waypoint10.Add(selectedWayPoint_value);
                    switch (Actor_relation_selected_List)
                    {
                        case "Friend":
                            my_peds_group_10.Add(0);
                            break;

                        case "Enemy":
                            my_peds_group_10.Add(1);
                            break;

                        case "Bodyguards":
                            my_peds_group_10.Add(2);
                            break;

                        case "Respect":
                            my_peds_group_10.Add(3);
                            break;

                        default:
                            break;
                    }
                    my_peds_seatpos10.Add(arg6_);
                    my_peds_task10.Add(arg_S2);

                    break;
                // Objective 11 uses the sets ending in 11.
                case 11:
                    my_peds11.Add(pedactor);
                    my_peds_variation11.Add(Actor_senario_value);
                    my_peds_modle11.Add(Actor_this);
                    my_peds_Accuracy11.Add(Actor_accuracy_value);
                    my_peds_Health11.Add(Actor_health_value);
                    my_peds_Armour11.Add(Actor_armour_value);
                    my_peds_Invincible11.Add(Actor_invincible_value);
                    my_peds_DrivingSpeed11.Add(Actor_driving_speed_value);
                    my_peds_DrivingStyle11.Add(Actor_driving_style_value);
                    my_peds_CombatEngaugeRange11.Add(Actor_combat_engauge_range_value);
                    my_peds_Combat_Ability11.Add(Actor_combat_ability_value);
                    my_peds_CanLeaveGuardRange11.Add(Actor_can_leave_guard_range_value);
                    my_peds_GuardRange11.Add(Actor_guard_range_value);
                    my_peds_VecFallowDist11.Add(Actor_vec_fall_dist_value);
                    my_peds_seeingRange11.Add(Actor_seeing_range_value);
                    my_peds_hearingRange11.Add(Actor_hearing_range_value);
                    my_peds_group_numb11.Add(Actor_group_numb_value);
                    my_peds_senario11.Add(Actor_senario_make);
                    my_peds_can_exit_vehicle11.Add(Actor_can_exit_vehicle);
                    my_peds_waypoint11.Add(selectedWayPoint_value);
                    switch (Actor_relation_selected_List)
                    {
                        case "Friend":
                            my_peds_group_11.Add(0);
                            break;

                        case "Enemy":
                            my_peds_group_11.Add(1);
                            break;

                        case "Bodyguards":
                            my_peds_group_11.Add(2);
                            break;

                        case "Respect":
                            my_peds_group_11.Add(3);
                            break;

                        default:
                            break;
                    }
                    my_peds_seatpos11.Add(arg6_);
                    my_peds_task11.Add(arg_S2);

                    break;
                // Objective 12 uses the sets ending in 12.
                case 12:
                    my_peds12.Add(pedactor);
                    my_peds_variation12.Add(Actor_senario_value);
                    my_peds_modle12.Add(Actor_this);
                    my_peds_Accuracy12.Add(Actor_accuracy_value);
                    my_peds_Health12.Add(Actor_health_value);
                    my_peds_Armour12.Add(Actor_armour_value);
                    my_peds_Invincible12.Add(Actor_invincible_value);
                    my_peds_DrivingSpeed12.Add(Actor_driving_speed_value);
                    my_peds_DrivingStyle12.Add(Actor_driving_style_value);
                    my_peds_CombatEngaugeRange12.Add(Actor_combat_engauge_range_value);
                    my_peds_Combat_Ability12.Add(Actor_combat_ability_value);
                    my_peds_CanLeaveGuardRange12.Add(Actor_can_leave_guard_range_value);
                    my_peds_GuardRange12.Add(Actor_guard_range_value);
                    my_peds_VecFallowDist12.Add(Actor_vec_fall_dist_value);
                    my_peds_seeingRange12.Add(Actor_seeing_range_value);
                    my_peds_hearingRange12.Add(Actor_hearing_range_value);
                    my_peds_group_numb12.Add(Actor_group_numb_value);
                    my_peds_senario12.Add(Actor_senario_make);
                    my_peds_can_exit_vehicle12.Add(Actor_can_exit_vehicle);
                    my_peds_waypoint12.Add(selectedWayPoint_value);
                    switch (Actor_relation_selected_List)
                    {
                        case "Friend":
                            my_peds_group_12.Add(0);
                            break;

                        case "Enemy":
                            my_peds_group_12.Add(1);
                            break;

                        case "Bodyguards":
                            my_peds_group_12.Add(2);
                            break;

                        case "Respect":
                            my_peds_group_12.Add(3);
                            break;

                        default:
                            break;
                    }
                    my_peds_seatpos12.Add(arg6_);
                    my_peds_task12.Add(arg_S2);

                    break;
                // Objective 13 uses the sets ending in 13.
                case 13:
                    my_peds13.Add(pedactor);
                    my_peds_variation13.Add(Actor_senario_value);
                    my_peds_modle13.Add(Actor_this);
                    my_peds_Accuracy13.Add(Actor_accuracy_value);
                    my_peds_Health13.Add(Actor_health_value);
                    my_peds_Armour13.Add(Actor_armour_value);
                    my_peds_Invincible13.Add(Actor_invincible_value);
                    my_peds_DrivingSpeed13.Add(Actor_driving_speed_value);
                    my_peds_DrivingStyle13.Add(Actor_driving_style_value);
                    my_peds_CombatEngaugeRange13.Add(Actor_combat_engauge_range_value);
                    my_peds_Combat_Ability13.Add(Actor_combat_ability_value);
                    my_peds_CanLeaveGuardRange13.Add(Actor_can_leave_guard_range_value);
                    my_peds_GuardRange13.Add(Actor_guard_range_value);
                    my_peds_VecFallowDist13.Add(Actor_vec_fall_dist_value);
                    my_peds_seeingRange13.Add(Actor_seeing_range_value);
                    my_peds_hearingRange13.Add(Actor_hearing_range_value);
                    my_peds_group_numb13.Add(Actor_group_numb_value);
                    my_peds_senario13.Add(Actor_senario_make);
                    my_peds_can_exit_vehicle13.Add(Actor_can_exit_vehicle);
                    my_peds_waypoint13.Add(selectedWayPoint_value);
                    switch (Actor_relation_selected_List)
                    {
                        case "Friend":
                            my_peds_group_13.Add(0);
                            break;

                        case "Enemy":
                            my_peds_group_13.Add(1);
                            break;

                        case "Bodyguards":
                            my_peds_group_13.Add(2);
                            break;

                        case "Respect":
                            my_peds_group_13.Add(3);
                            break;

                        default:
                            break;
                    }
                    my_peds_seatpos13.Add(arg6_);
                    my_peds_task13.Add(arg_S2);

                    break;
                // Objective 14 uses the sets ending in 14.
                case 14:
                    my_peds14.Add(pedactor);
                    my_peds_variation14.Add(Actor_senario_value);
                    my_peds_modle14.Add(Actor_this);
                    my_peds_Accuracy14.Add(Actor_accuracy_value);
                    my_peds_Health14.Add(Actor_health_value);
                    my_peds_Armour14.Add(Actor_armour_value);
                    my_peds_Invincible14.Add(Actor_invincible_value);
                    my_peds_DrivingSpeed14.Add(Actor_driving_speed_value);
                    my_peds_DrivingStyle14.Add(Actor_driving_style_value);
                    my_peds_CombatEngaugeRange14.Add(Actor_combat_engauge_range_value);
                    my_peds_Combat_Ability14.Add(Actor_combat_ability_value);
                    my_peds_CanLeaveGuardRange14.Add(Actor_can_leave_guard_range_value);
                    my_peds_GuardRange14.Add(Actor_guard_range_value);
                    my_peds_VecFallowDist14.Add(Actor_vec_fall_dist_value);
                    my_peds_seeingRange14.Add(Actor_seeing_range_value);
                    my_peds_hearingRange14.Add(Actor_hearing_range_value);
                    my_peds_group_numb14.Add(Actor_group_numb_value);
                    my_peds_senario14.Add(Actor_senario_make);
                    my_peds_can_exit_vehicle14.Add(Actor_can_exit_vehicle);
                    my_peds_waypoint14.Add(selectedWayPoint_value);
                    switch (Actor_relation_selected_List)
                    {
                        case "Friend":
                            my_peds_group_14.Add(0);
                            break;

                        case "Enemy":
                            my_peds_group_14.Add(1);
                            break;

                        case "Bodyguards":
                            my_peds_group_14.Add(2);
                            break;

                        case "Respect":
                            my_peds_group_14.Add(3);
                            break;

                        default:
                            break;
                    }
                    my_peds_seatpos14.Add(arg6_);
                    my_peds_task14.Add(arg_S2);

                    break;
                // Objective 15 uses the sets ending in 15.
                case 15:
                    my_peds15.Add(pedactor);
                    my_peds_variation15.Add(Actor_senario_value);
                    my_peds_modle15.Add(Actor_this);
                    my_peds_Accuracy15.Add(Actor_accuracy_value);
                    my_peds_Health15.Add(Actor_health_value);
                    my_peds_Armour15.Add(Actor_armour_value);
                    my_peds_Invincible15.Add(Actor_invincible_value);
                    my_peds_DrivingSpeed15.Add(Actor_driving_speed_value);
                    my_peds_DrivingStyle15.Add(Actor_driving_style_value);
                    my_peds_CombatEngaugeRange15.Add(Actor_combat_engauge_range_value);
                    my_peds_Combat_Ability15.Add(Actor_combat_ability_value);
                    my_peds_CanLeaveGuardRange15.Add(Actor_can_leave_guard_range_value);
                    my_peds_GuardRange15.Add(Actor_guard_range_value);
                    my_peds_VecFallowDist15.Add(Actor_vec_fall_dist_value);
                    my_peds_seeingRange15.Add(Actor_seeing_range_value);
                    my_peds_hearingRange15.Add(Actor_hearing_range_value);
                    my_peds_group_numb15.Add(Actor_group_numb_value);
                    my_peds_senario15.Add(Actor_senario_make);
                    my_peds_can_exit_vehicle15.Add(Actor_can_exit_vehicle);
                    my_peds_waypoint15.Add(selectedWayPoint_value);
                    switch (Actor_relation_selected_List)
                    {
                        case "Friend":
                            my_peds_group_15.Add(0);
                            break;

                        case "Enemy":
                            my_peds_group_15.Add(1);
                            break;

                        case "Bodyguards":
                            my_peds_group_15.Add(2);
                            break;

                        case "Respect":
                            my_peds_group_15.Add(3);
                            break;

                        default:
                            break;
                    }
                    my_peds_seatpos15.Add(arg6_);
                    my_peds_task15.Add(arg_S2);

                    break;
                // Objective 16 uses the sets ending in 16.
                case 16:
                    my_peds16.Add(pedactor);
                    my_peds_variation16.Add(Actor_senario_value);
                    my_peds_modle16.Add(Actor_this);
                    my_peds_Accuracy16.Add(Actor_accuracy_value);
                    my_peds_Health16.Add(Actor_health_value);
                    my_peds_Armour16.Add(Actor_armour_value);
                    my_peds_Invincible16.Add(Actor_invincible_value);
                    my_peds_DrivingSpeed16.Add(Actor_driving_speed_value);
                    my_peds_DrivingStyle16.Add(Actor_driving_style_value);
                    my_peds_CombatEngaugeRange16.Add(Actor_combat_engauge_range_value);
                    my_peds_Combat_Ability16.Add(Actor_combat_ability_value);
                    my_peds_CanLeaveGuardRange16.Add(Actor_can_leave_guard_range_value);
                    my_peds_GuardRange16.Add(Actor_guard_range_value);
                    my_peds_VecFallowDist16.Add(Actor_vec_fall_dist_value);
                    my_peds_seeingRange16.Add(Actor_seeing_range_value);
                    my_peds_hearingRange16.Add(Actor_hearing_range_value);
                    my_peds_group_numb16.Add(Actor_group_numb_value);
                    my_peds_senario16.Add(Actor_senario_make);
                    my_peds_can_exit_vehicle16.Add(Actor_can_exit_vehicle);
                    my_peds_waypoint16.Add(selectedWayPoint_value);
                    switch (Actor_relation_selected_List)
                    {
                        case "Friend":
                            my_peds_group_16.Add(0);
                            break;

                        case "Enemy":
                            my_peds_group_16.Add(1);
                            break;

                        case "Bodyguards":
                            my_peds_group_16.Add(2);
                            break;

                        case "Respect":
                            my_peds_group_16.Add(3);
                            break;

                        default:
                            break;
                    }
                    my_peds_seatpos16.Add(arg6_);
                    my_peds_task16.Add(arg_S2);

                    break;
                // Objective 17 uses the sets ending in 17.
                case 17:
                    my_peds17.Add(pedactor);
                    my_peds_variation17.Add(Actor_senario_value);
                    my_peds_modle17.Add(Actor_this);
                    my_peds_Accuracy17.Add(Actor_accuracy_value);
                    my_peds_Health17.Add(Actor_health_value);
                    my_peds_Armour17.Add(Actor_armour_value);
                    my_peds_Invincible17.Add(Actor_invincible_value);
                    my_peds_DrivingSpeed17.Add(Actor_driving_speed_value);
                    my_peds_DrivingStyle17.Add(Actor_driving_style_value);
                    my_peds_CombatEngaugeRange17.Add(Actor_combat_engauge_range_value);
                    my_peds_Combat_Ability17.Add(Actor_combat_ability_value);
                    my_peds_CanLeaveGuardRange17.Add(Actor_can_leave_guard_range_value);
                    my_peds_GuardRange17.Add(Actor_guard_range_value);
                    my_peds_VecFallowDist17.Add(Actor_vec_fall_dist_value);
                    my_peds_seeingRange17.Add(Actor_seeing_range_value);
                    my_peds_hearingRange17.Add(Actor_hearing_range_value);
                    my_peds_group_numb17.Add(Actor_group_numb_value);
                    my_peds_senario17.Add(Actor_senario_make);
                    my_peds_can_exit_vehicle17.Add(Actor_can_exit_vehicle);
                    my_peds_waypoint17.Add(selectedWayPoint_value);
                    switch (Actor_relation_selected_List)
                    {
                        case "Friend":
                            my_peds_group_17.Add(0);
                            break;

                        case "Enemy":
                            my_peds_group_17.Add(1);
                            break;

                        case "Bodyguards":
                            my_peds_group_17.Add(2);
                            break;

                        case "Respect":
                            my_peds_group_17.Add(3);
                            break;

                        default:
                            break;
                    }
                    my_peds_seatpos17.Add(arg6_);
                    my_peds_task17.Add(arg_S2);

                    break;
                // Objective 18 uses the sets ending in 18.
                case 18:
                    my_peds18.Add(pedactor);
                    my_peds_variation18.Add(Actor_senario_value);
                    my_peds_modle18.Add(Actor_this);
                    my_peds_Accuracy18.Add(Actor_accuracy_value);
                    my_peds_Health18.Add(Actor_health_value);
                    my_peds_Armour18.Add(Actor_armour_value);
                    my_peds_Invincible18.Add(Actor_invincible_value);
                    my_peds_DrivingSpeed18.Add(Actor_driving_speed_value);
                    my_peds_DrivingStyle18.Add(Actor_driving_style_value);
                    my_peds_CombatEngaugeRange18.Add(Actor_combat_engauge_range_value);
                    my_peds_Combat_Ability18.Add(Actor_combat_ability_value);
                    my_peds_CanLeaveGuardRange18.Add(Actor_can_leave_guard_range_value);
                    my_peds_GuardRange18.Add(Actor_guard_range_value);
                    my_peds_VecFallowDist18.Add(Actor_vec_fall_dist_value);
                    my_peds_seeingRange18.Add(Actor_seeing_range_value);
                    my_peds_hearingRange18.Add(Actor_hearing_range_value);
                    my_peds_group_numb18.Add(Actor_group_numb_value);
                    my_peds_senario18.Add(Actor_senario_make);
                    my_peds_can_exit_vehicle18.Add(Actor_can_exit_vehicle);
                    my_peds_waypoint18.Add(selectedWayPoint_value);
                    switch (Actor_relation_selected_List)
                    {
                        case "Friend":
                            my_peds_group_18.Add(0);
                            break;

                        case "Enemy":
                            my_peds_group_18.Add(1);
                            break;

                        case "Bodyguards":
                            my_peds_group_18.Add(2);
                            break;

                        case "Respect":
                            my_peds_group_18.Add(3);
                            break;

                        default:
                            break;
                    }
                    my_peds_seatpos18.Add(arg6_);
                    my_peds_task18.Add(arg_S2);

                    break;
                // Objective 19 is the highest objective number handled.
                case 19:
                    my_peds19.Add(pedactor);
                    my_peds_variation19.Add(Actor_senario_value);
                    my_peds_modle19.Add(Actor_this);
                    my_peds_Accuracy19.Add(Actor_accuracy_value);
                    my_peds_Health19.Add(Actor_health_value);
                    my_peds_Armour19.Add(Actor_armour_value);
                    my_peds_Invincible19.Add(Actor_invincible_value);
                    my_peds_DrivingSpeed19.Add(Actor_driving_speed_value);
                    my_peds_DrivingStyle19.Add(Actor_driving_style_value);
                    my_peds_CombatEngaugeRange19.Add(Actor_combat_engauge_range_value);
                    my_peds_Combat_Ability19.Add(Actor_combat_ability_value);
                    my_peds_CanLeaveGuardRange19.Add(Actor_can_leave_guard_range_value);
                    my_peds_GuardRange19.Add(Actor_guard_range_value);
                    my_peds_VecFallowDist19.Add(Actor_vec_fall_dist_value);
                    my_peds_seeingRange19.Add(Actor_seeing_range_value);
                    my_peds_hearingRange19.Add(Actor_hearing_range_value);
                    my_peds_group_numb19.Add(Actor_group_numb_value);
                    my_peds_senario19.Add(Actor_senario_make);
                    my_peds_can_exit_vehicle19.Add(Actor_can_exit_vehicle);
                    my_peds_waypoint19.Add(selectedWayPoint_value);
                    switch (Actor_relation_selected_List)
                    {
                        case "Friend":
                            my_peds_group_19.Add(0);
                            break;

                        case "Enemy":
                            my_peds_group_19.Add(1);
                            break;

                        case "Bodyguards":
                            my_peds_group_19.Add(2);
                            break;

                        case "Respect":
                            my_peds_group_19.Add(3);
                            break;

                        default:
                            break;
                    }
                    my_peds_seatpos19.Add(arg6_);
                    my_peds_task19.Add(arg_S2);

                    break;

                // Objective numbers outside 0 to 19 come here. The actor stays in the world, armed
                // and dressed, with no records and no blip.
                default:
                    break;
            }

        }

        // Releases the model request for the actor. The preview requests the same model again
        // below.
        model.MarkAsNoLongerNeeded();


        // A second request for the same model name, this time for the preview ped.
        Model model_S = new Model(Actor_this);
        model_S.Request(250);

        // If the model check fails, no preview is created, and the Count check after this block
        // ends the method.
        if (model_S.IsInCdImage && model_S.IsValid)
        {
            // Waits in 50 ms steps, as for the actor, before any preview is created.
            while (!model_S.IsLoaded)
                Wait(50);

            Ped player = Game.Player.Character;
            // s_pos is the point ped_spawn_distance ahead of the player with no sideways offset.
            // Mode 2 takes its X and Y from it.
            Vector3 s_pos = player.Position + player.ForwardVector * ped_spawn_distance;


            // EditPlacementMode decides where the preview goes. Only modes 1 and 2 create one.
            switch (EditPlacementMode)
            {


                case 1:
                    // Mode 1 puts the preview where the actor was first spawned:
                    // ped_spawn_distance ahead and ped_LR_distance to the side, facing pedheading.
                    Ped pedactor = World.CreatePed(model, Game.Player.Character.Position + Game.Player.Character.ForwardVector * ped_spawn_distance + Game.Player.Character.RightVector * ped_LR_distance, pedheading);
                    // Added after the old preview was removed, so it sits at index 0, where the
                    // following lines read it.
                    temp_ped.Add(pedactor);
                    // Alpha 225 out of 255 makes the preview slightly see-through. With collision
                    // off, the player can pass through it, and it cannot be targeted.
                    temp_ped[0].Alpha = 225;
                    temp_ped[0].HasCollision = false;
                    temp_ped[0].CanBeTargetted = false;
                    break;

                case 2:
                    // Mode 2 samples the ground height at the point EditMode2ForwardVecMulti
                    // ahead, but takes X and Y from s_pos, which is ped_spawn_distance ahead. The
                    // two points match only when the two distances are equal.
                    float ground_height = World.GetGroundHeight(player.Position + Game.Player.Character.ForwardVector * EditMode2ForwardVecMulti);
                    Vector3 pos = (player.Position + player.ForwardVector * EditMode2ForwardVecMulti);
                    pos.X = s_pos.X;
                    pos.Y = s_pos.Y;
                    // The preview floats 4.5 above the sampled ground, against 0.5 for the actor.
                    // With ground at 30.2, the preview spawns at Z 34.7 and the actor sits at
                    // 30.7.
                    pos.Z = ground_height + 4.5f;
                    Ped pedactor1 = World.CreatePed(model, pos, pedheading);
                    temp_ped.Add(pedactor1);
                    // Same see-through, collision-free, untargetable settings as in mode 1.
                    temp_ped[0].Alpha = 225;
                    temp_ped[0].HasCollision = false;
                    temp_ped[0].CanBeTargetted = false;
                    break;

                // Other modes create no preview here.
                default:
                    break;

            }



            // Dresses the preview with the same mode and numbers as the actor, so it shows the
            // current choice.
            switch (Actor_senario_value)
            {
                case "Default":
                    // Default passes the preview's Handle, while the Custom calls below pass the
                    // Ped itself. Both identify the same ped to the native call.
                    Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, temp_ped[0].Handle);
                    break;

                case "Random":
                    // Random on the preview is a separate roll by the game, so it need not match
                    // the actor's random look.
                    Function.Call<int>(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, temp_ped[0].Handle, true);
                    break;

                // Custom repeats the actor's component checks on the preview and overwrites the
                // same menu descriptions with this ped's results.
                case "Custom":

                    // Component 0 of the preview uses num and num4, as for the actor.
                    var ver0 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 0, num, num4, 2);
                    if (ver0)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 0, num, num4, 2);
                        actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Component 1 uses num7 and num10.
                    var ver1 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 1, num7, num10, 2);
                    if (ver1)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 1, num7, num10, 2);
                        actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Component 2 uses num13 and num16.
                    var ver2 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 2, num13, num16, 2);
                    if (ver2)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 2, num13, num16, 2);
                        actorsCOMPONENT2VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT2ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT2VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT2ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Component 3 uses num19 and num22.
                    var ver3 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 3, num19, num22, 2);
                    if (ver3)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 3, num19, num22, 2);
                        actorsCOMPONENT3VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT3ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT3VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT3ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Component 4 uses num25 and num28.
                    var ver4 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 4, num25, num28, 2);
                    if (ver4)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 4, num25, num28, 2);
                        actorsCOMPONENT4VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT4ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT4VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT4ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Component 5 uses num31 and num34.
                    var ver5 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 5, num31, num34, 2);
                    if (ver5)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 5, num31, num34, 2);
                        actorsCOMPONENT5VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT5ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT5VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT5ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Component 6 uses num37 and num40.
                    var ver6 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 6, num37, num40, 2);
                    if (ver6)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 6, num37, num40, 2);
                        actorsCOMPONENT6VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Component 7 uses num43 and num46.
                    var ver7 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 7, num43, num46, 2);
                    if (ver7)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 7, num43, num46, 2);
                        actorsCOMPONENT7VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT7ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT7VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT7ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Component 8 uses num49 and num52.
                    var ver8 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 8, num49, num52, 2);
                    if (ver8)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 8, num49, num52, 2);
                        actorsCOMPONENT8VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT8ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT8VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT8ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Component 9 uses num55 and num58.
                    var ver9 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 9, num55, num58, 2);
                    if (ver9)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 9, num55, num58, 2);
                        actorsCOMPONENT9VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT9ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT9VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT9ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Component 10 uses num61 and num64.
                    var ver10 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 10, num61, num64, 2);
                    if (ver10)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 10, num61, num64, 2);
                        actorsCOMPONENT10VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT10ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT10VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT10ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Component 11 uses num67 and num70.
                    var ver11 = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, temp_ped[0], 11, num67, num70, 2);
                    if (ver11)
                    {
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, temp_ped[0], 11, num67, num70, 2);
                        actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                        actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                        actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                    }




                    // Clears the preview's props first, as for the actor, so a rejected prop slot
                    // ends up empty.
                    Function.Call(Hash.CLEAR_ALL_PED_PROPS, temp_ped[0]);
                    // Prop slot 0 uses num73 and num76.
                    var ver13 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 0, num73, num76, 2);
                    if (ver13)
                    {
                        Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 0, num73, num76, 2);
                        actorsProp0VARIATIONListItem.Description = "~g~Available";
                        actorsProp0ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsProp0VARIATIONListItem.Description = "~r~Not Available";
                        actorsProp0ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Prop slot 1 uses num79 and num82.
                    var ver14 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 1, num79, num82, 2);
                    if (ver14)
                    {
                        Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 1, num79, num82, 2);
                        actorsProp1VARIATIONListItem.Description = "~g~Available";
                        actorsProp1ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsProp1VARIATIONListItem.Description = "~r~Not Available";
                        actorsProp1ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    // Prop slot 2 uses num85 and num88.
                    var ver16 = Function.Call<bool>(Hash.IS_PED_PROP_VALID, temp_ped[0], 2, num85, num88, 2);
                    if (ver16)
                    {
                        Function.Call(Hash.SET_PED_PROP_INDEX, temp_ped[0], 2, num85, num88, 2);
                        actorsProp2VARIATIONListItem.Description = "~g~Available";
                        actorsProp2ColorVARIATIONListItem.Description = "~g~Available";
                    }
                    else
                    {
                        actorsProp2VARIATIONListItem.Description = "~r~Not Available";
                        actorsProp2ColorVARIATIONListItem.Description = "~r~Not Available";
                    }
                    break;
                // Other variation strings leave the preview's spawn look, matching the actor.
                default:
                    break;
            }
        }

        // Releases the preview's model request.
        model_S.MarkAsNoLongerNeeded();

        // Without a preview there is nothing to task or arm, so the method stops. The actor part
        // above is already finished by this point.
        if (temp_ped.Count == 0)
            return;

        // arg_S2 is already an int, so this conversion gives back the same value.
        int num_a = System.Convert.ToInt32(arg_S2);
        // Only the preview gets a task in this method; for the actor the number is only recorded.
        // Values 1 to 4 map to guard, wander, flee and enter vehicle, and 0 or any other value
        // gives no task.
        switch (num_a)
        {
            case 1:
                // Each case first clears the ped's tasks at once, so the new task starts right
                // away.
                temp_ped[0].Task.ClearAllImmediately();
                // Guard keeps the preview at the position it was spawned at.
                temp_ped[0].Task.GuardCurrentPosition();
                break;

            case 2:
                temp_ped[0].Task.ClearAllImmediately();
                // Wander lets the preview walk around freely.
                temp_ped[0].Task.WanderAround();
                break;

            case 3:
                temp_ped[0].Task.ClearAllImmediately();
                // Flee uses the player's character, read again from Game.Player, as the thing to
                // run from.
                temp_ped[0].Task.FleeFrom(Game.Player.Character);
                break;

            case 4:
                temp_ped[0].Task.ClearAllImmediately();
                // EnterVehicle is called without arguments, so no vehicle or seat is passed. The
                // stored seat index is not used here.
                temp_ped[0].Task.EnterVehicle();
                break;

            // Task 0 and unknown numbers leave the preview idle.
            default:

                break;
        }


        // Arms the preview with the actor's weapon through a copy of the actor's switch. Both
        // label lists must stay identical for the preview to match the actor.
        switch (arg)
        {

            // Same 1000 ammo and flags as for the actor.
            case "Unarmed":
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

            case "Bottle":
                temp_ped[0].Weapons.Give(WeaponHash.Bottle, 1000, true, true);
                break;

            case "SwitchBlade":
                temp_ped[0].Weapons.Give(WeaponHash.SwitchBlade, 1000, true, true);
                break;

            case "FlareGun":
                temp_ped[0].Weapons.Give(WeaponHash.FlareGun, 1000, true, true);
                break;

            case "MarksmanPistol":
                temp_ped[0].Weapons.Give(WeaponHash.MarksmanPistol, 1000, true, true);
                break;

            case "Revolver":
                temp_ped[0].Weapons.Give(WeaponHash.Revolver, 1000, true, true);
                break;

            case "CompactRifle":
                temp_ped[0].Weapons.Give(WeaponHash.CompactRifle, 1000, true, true);
                break;

            case "DoubleBarrelShotgun":
                temp_ped[0].Weapons.Give(WeaponHash.DoubleBarrelShotgun, 1000, true, true);
                break;

            case "KnuckleDuster":
                temp_ped[0].Weapons.Give(WeaponHash.KnuckleDuster, 1000, true, true);
                break;

            case "Machete":
                temp_ped[0].Weapons.Give(WeaponHash.Machete, 1000, true, true);
                break;

            case "MachinePistol":
                temp_ped[0].Weapons.Give(WeaponHash.MachinePistol, 1000, true, true);
                break;

            case "Flashlight":
                temp_ped[0].Weapons.Give(WeaponHash.Flashlight, 1000, true, true);
                break;

            case "Ball":
                temp_ped[0].Weapons.Give(WeaponHash.Ball, 1000, true, true);
                break;

            case "Flare":
                temp_ped[0].Weapons.Give(WeaponHash.Flare, 1000, true, true);
                break;

            // An unknown name leaves the preview without a given weapon, matching the actor.
            default:

                break;
        }
    }

}
