/*
 * Reacts to a change in the component-11 drawable list of the actor menu by dressing the first
 * preview ped in temp_ped according to the menu's current variation mode. The mode text chosen in
 * actorsVARIATIONListItem picks one of three outfits: the game's default, a random one, or a
 * custom one. The custom outfit is built from twenty-four list items, a drawable list and a colour
 * list for each of the twelve component slots 0 through 11. In custom mode each slot is tested
 * with IS_PED_COMPONENT_VARIATION_VALID before SET_PED_COMPONENT_VARIATION is applied, and the
 * result is written back to that slot's two list items as a green or red description. The method
 * reads shared menu state and the temp_ped list but stores nothing between calls.
 */
using System;
using GTA;
using GTA.Math;
using NativeUI;
using GTA.Native;

public partial class buildamission
{
    /// <summary>
    /// Has NativeUI's list-change signature: sender is the menu whose list moved and list is the
    /// item that changed. index is its new position, but it is not used, because every value is
    /// read back from the list items themselves.
    /// </summary>
    public void OnActorComponent11ListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Both the menu and the exact list item are compared by reference. A change to any other
        // list in actorMenu, or to this item hosted in another menu, falls through and does
        // nothing.
        if (sender == actorMenu && list == this.actorsCOMPONENT11VARIATIONListItem)
        {
            // IndexToItem returns the entry at the current Index, and ToString turns it into the
            // mode text compared in the switch below. The labels in that list must spell Default,
            // Random or Custom exactly, case included, for anything to happen.
            string b = (this.actorsVARIATIONListItem.IndexToItem(this.actorsVARIATIONListItem.Index)).ToString();
            // Each component slot contributes a pair: the drawable value from its VARIATION list
            // and the texture value from its Color list. The entries are assigned to int, so they
            // must convert to int at runtime; for example, with list entries 0, 1, 2 and Index 2,
            // c becomes 2.
            int c = this.actorsCOMPONENT0VARIATIONListItem.IndexToItem(this.actorsCOMPONENT0VARIATIONListItem.Index);
            int d = this.actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT0ColorVARIATIONListItem.Index);
            int e = this.actorsCOMPONENT1VARIATIONListItem.IndexToItem(this.actorsCOMPONENT1VARIATIONListItem.Index);
            int f = this.actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT1ColorVARIATIONListItem.Index);
            int g = this.actorsCOMPONENT2VARIATIONListItem.IndexToItem(this.actorsCOMPONENT2VARIATIONListItem.Index);
            int h = this.actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT2ColorVARIATIONListItem.Index);
            int i = this.actorsCOMPONENT3VARIATIONListItem.IndexToItem(this.actorsCOMPONENT3VARIATIONListItem.Index);
            int j = this.actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT3ColorVARIATIONListItem.Index);
            int k = this.actorsCOMPONENT4VARIATIONListItem.IndexToItem(this.actorsCOMPONENT4VARIATIONListItem.Index);
            int l = this.actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT4ColorVARIATIONListItem.Index);
            int m = this.actorsCOMPONENT5VARIATIONListItem.IndexToItem(this.actorsCOMPONENT5VARIATIONListItem.Index);
            int n = this.actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT5ColorVARIATIONListItem.Index);
            int o = this.actorsCOMPONENT6VARIATIONListItem.IndexToItem(this.actorsCOMPONENT6VARIATIONListItem.Index);
            int p = this.actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT6ColorVARIATIONListItem.Index);
            int q = this.actorsCOMPONENT7VARIATIONListItem.IndexToItem(this.actorsCOMPONENT7VARIATIONListItem.Index);
            int r = this.actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT7ColorVARIATIONListItem.Index);
            int s = this.actorsCOMPONENT8VARIATIONListItem.IndexToItem(this.actorsCOMPONENT8VARIATIONListItem.Index);
            int t = this.actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT8ColorVARIATIONListItem.Index);
            int u = this.actorsCOMPONENT9VARIATIONListItem.IndexToItem(this.actorsCOMPONENT9VARIATIONListItem.Index);
            int v = this.actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT9ColorVARIATIONListItem.Index);
            int w = this.actorsCOMPONENT10VARIATIONListItem.IndexToItem(this.actorsCOMPONENT10VARIATIONListItem.Index);
            int x = this.actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT10ColorVARIATIONListItem.Index);
            // y and z come from the list that raised this event, so y already holds the value just
            // picked. The other pairs hold whatever those lists were last left on.
            int y = this.actorsCOMPONENT11VARIATIONListItem.IndexToItem(this.actorsCOMPONENT11VARIATIONListItem.Index);
            int z = this.actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(this.actorsCOMPONENT11ColorVARIATIONListItem.Index);
            // All values are read before this guard, so with no preview ped they are gathered and
            // then dropped. Only the first element of temp_ped is ever dressed, even if the list
            // holds more.
            if (temp_ped.Count > 0)
            {
                // This argument array is used only by the Default case and carries the ped's
                // handle as the sole native parameter.
                InputArgument[] defaultArguments = new InputArgument[1];
                // Handle is the ped's game id; the Custom calls below pass the ped object itself
                // as the argument instead.
                defaultArguments[0] = this.temp_ped[0].Handle;
                // Any mode text other than the three cases leaves the ped untouched, since there
                // is no default branch.
                switch (b)
                {
                    case "Default":
                        // Default and Random change the whole outfit at once and do not touch the
                        // item descriptions. Any Available or Not Available text from an earlier
                        // Custom pass therefore stays visible.
                        Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, defaultArguments);
                        break;
                    case "Random":
                        // The integer result of this native is discarded; the handle and the true
                        // flag are its only arguments.
                        Function.Call<int>(Hash.SET_PED_RANDOM_COMPONENT_VARIATION, new InputArgument[]
                        {
                            this.temp_ped[0].Handle,
                            true
                        });
                        break;
                    // Custom applies the twelve slots in ascending order from 0 to 11, each
                    // through the same check-then-set block. Each slot is judged on its own: an
                    // invalid pair skips only that slot, so the ped can end up with new pieces in
                    // some slots and earlier pieces in others.
                    case "Custom":
                        // Slot 0 uses the pair c and d. The arguments match those of the set call
                        // below, including the trailing 2, so the check tests exactly the
                        // combination that would be applied. Example: c = 3 and d = 1 checks
                        // drawable 3 with texture 1 on slot 0.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                        {
                            this.temp_ped[0],
                            0,
                            c,
                            d,
                            2
                        }))
                        {
                            // This is reached only when the check above returned true, so a pair
                            // the game rejects is never pushed to the ped.
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                            {
                                this.temp_ped[0],
                                0,
                                c,
                                d,
                                2
                            });
                            // The ~g~ prefix is the game's green text colour code. Both list items
                            // of the slot get the same text because validity depends on the
                            // drawable and texture together, not on either one alone.
                            this.actorsCOMPONENT0VARIATIONListItem.Description = "~g~Available";
                            this.actorsCOMPONENT0ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            // ~r~ colours the text red. No set call is made, so the ped keeps
                            // whatever it wore in slot 0 before.
                            this.actorsCOMPONENT0VARIATIONListItem.Description = "~r~Not Available";
                            this.actorsCOMPONENT0ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Slot 1 repeats the slot 0 pattern with e as drawable and f as texture,
                        // writing its result to the component 1 pair of list items.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                        {
                            this.temp_ped[0],
                            1,
                            e,
                            f,
                            2
                        }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                            {
                                this.temp_ped[0],
                                1,
                                e,
                                f,
                                2
                            });
                            // As with slot 0, descriptions are overwritten on every Custom pass,
                            // so they show the latest check rather than an older one.
                            this.actorsCOMPONENT1VARIATIONListItem.Description = "~g~Available";
                            this.actorsCOMPONENT1ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            this.actorsCOMPONENT1VARIATIONListItem.Description = "~r~Not Available";
                            this.actorsCOMPONENT1ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Slot 2 uses g as drawable and h as texture.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                        {
                            this.temp_ped[0],
                            2,
                            g,
                            h,
                            2
                        }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                            {
                                this.temp_ped[0],
                                2,
                                g,
                                h,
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
                        // Slot 3 uses i as drawable and j as texture; here the local i is a menu
                        // value, not a loop counter.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                        {
                            this.temp_ped[0],
                            3,
                            i,
                            j,
                            2
                        }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                            {
                                this.temp_ped[0],
                                3,
                                i,
                                j,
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
                        // Slot 4 uses k as drawable and l as texture.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                        {
                            this.temp_ped[0],
                            4,
                            k,
                            l,
                            2
                        }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                            {
                                this.temp_ped[0],
                                4,
                                k,
                                l,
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
                        // Slot 5 uses m as drawable and n as texture.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                        {
                            this.temp_ped[0],
                            5,
                            m,
                            n,
                            2
                        }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                            {
                                this.temp_ped[0],
                                5,
                                m,
                                n,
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
                        // Slot 6 uses o as drawable and p as texture.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                        {
                            this.temp_ped[0],
                            6,
                            o,
                            p,
                            2
                        }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                            {
                                this.temp_ped[0],
                                6,
                                o,
                                p,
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
                        // Slot 7 uses q as drawable and r as texture.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                        {
                            this.temp_ped[0],
                            7,
                            q,
                            r,
                            2
                        }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                            {
                                this.temp_ped[0],
                                7,
                                q,
                                r,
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
                        // Slot 8 uses s as drawable and t as texture.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                        {
                            this.temp_ped[0],
                            8,
                            s,
                            t,
                            2
                        }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                            {
                                this.temp_ped[0],
                                8,
                                s,
                                t,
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
                        // Slot 9 uses u as drawable and v as texture.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                        {
                            this.temp_ped[0],
                            9,
                            u,
                            v,
                            2
                        }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                            {
                                this.temp_ped[0],
                                9,
                                u,
                                v,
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
                        // Slot 10 uses w as drawable and x as texture.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                        {
                            this.temp_ped[0],
                            10,
                            w,
                            x,
                            2
                        }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                            {
                                this.temp_ped[0],
                                10,
                                w,
                                x,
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
                        // Slot 11 is the one whose drawable list triggered this call. Its pair y
                        // and z is checked last, so its description reflects the value the user
                        // just chose.
                        if (Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, new InputArgument[]
                        {
                            this.temp_ped[0],
                            11,
                            y,
                            z,
                            2
                        }))
                        {
                            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                            {
                                this.temp_ped[0],
                                11,
                                y,
                                z,
                                2
                            });
                            // The green text lands on the item being scrolled, confirming the pick
                            // right where the user is looking.
                            this.actorsCOMPONENT11VARIATIONListItem.Description = "~g~Available";
                            this.actorsCOMPONENT11ColorVARIATIONListItem.Description = "~g~Available";
                        }
                        else
                        {
                            // If the newly picked drawable is rejected, the red text appears on
                            // the item being scrolled, while the ped keeps its previous slot 11
                            // piece.
                            this.actorsCOMPONENT11VARIATIONListItem.Description = "~r~Not Available";
                            this.actorsCOMPONENT11ColorVARIATIONListItem.Description = "~r~Not Available";
                        }
                        // Leaving the switch ends the method with nothing returned or stored, so
                        // the ped's appearance and the item descriptions are its only effects.
                        break;
                }
            }
        }
    }
}
