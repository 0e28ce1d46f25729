/*
 * Spawns a see-through, non-colliding preview of the chosen vehicle or prop in front of the
 * player, and builds the menus that choose it. These are a vehicle menu, a props menu, get-vehicle
 * and destroy-vehicle objective menus, and an edit-vehicles menu. Each preview call deletes the
 * previous preview, loads the model, places the new one by the current placement mode and keeps it
 * in a list. Repeated calls therefore replace previews rather than pile them up.
 */
using System;
using System.Collections.Generic;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

// The vehicle and prop editor: the preview vehicle or prop ahead of the player, and its menus.
public partial class buildamission : Script
{
    /// <summary>
    /// Holds the vehicle preview, and only its last entry is deleted on the next call.
    /// </summary>
    private List<Vehicle> temp_vehicle = new List<Vehicle>();

    /// <summary>
    /// Shows the vehicle the menus chose ahead of the player, in the chosen colours and livery,
    /// replacing the last preview. An empty or unknown model name only removes the last preview.
    /// </summary>
    private void creatVehicle(string vehicle_model, VehicleColor colour1, VehicleColor colour2, string livery)
    {
        // Deleting comes before loading, so the old preview never stands beside the new one while
        // the model streams in.
        if (temp_vehicle.Count > 0)
        {
            temp_vehicle[temp_vehicle.Count - 1].Delete();
            temp_vehicle.RemoveAt(temp_vehicle.Count - 1);
        }

        Model model = new Model(vehicle_model);
        // Request asks for the model and waits up to 250 ms. The loop then yields the script in 50
        // ms steps until the model is loaded, and only runs for a model found in the game files.
        model.Request(250);
        if (model.IsInCdImage && model.IsValid)
        {
            while (!model.IsLoaded)
                Wait(50);

            Ped player = Game.Player.Character;
            // The spawn point is ped_spawn_distance metres ahead plus ped_LR_distance metres to
            // the right, facing pedheading. With 5 and 2, the vehicle appears 5 m ahead and 2 m
            // right of the player.
            Vehicle vec = World.CreateVehicle(model, player.Position + player.ForwardVector * ped_spawn_distance + player.RightVector * ped_LR_distance, pedheading);
            // Mode 2 moves the vehicle EditMode2ForwardVecMulti metres straight ahead, dropping
            // the side offset, at ground height plus 0.5 m; with ground at 30.0 it sits at 30.5.
            // Every other mode keeps the spawn point.
            switch (EditPlacementMode)
            {
                case 2:
                    float ground_height = World.GetGroundHeight(player.Position + player.ForwardVector * EditMode2ForwardVecMulti);
                    Vector3 pos = player.Position + player.ForwardVector * EditMode2ForwardVecMulti;
                    pos.Z = ground_height + 0.5f;
                    vec.Position = pos;
                    break;

                default:
                    break;
            }
            vec.PrimaryColor = colour1;
            vec.SecondaryColor = colour2;
            // The livery arrives as the list's text and is parsed as a whole number.
            vec.Livery = int.Parse(livery);
            // Alpha 225 of 255 leaves the preview slightly see-through, and with collision off the
            // player can walk through it while placing it.
            vec.Alpha = 225;
            vec.HasCollision = false;
            temp_vehicle.Add(vec);
        }
        // The model is released whether or not it loaded, once any entity made from it exists.
        model.MarkAsNoLongerNeeded();
    }

    /// <summary>
    /// Shows the prop named by the menu ahead of the player, replacing the last preview. An
    /// unknown name only removes the last preview.
    /// </summary>
    private void createProp(string prop_name)
    {
        if (temp_prop.Count > 0)
        {
            temp_prop[temp_prop.Count - 1].Delete();
            temp_prop.RemoveAt(temp_prop.Count - 1);
        }

        // The name is hashed into a model, so a wrong name gives a hash not found in the game
        // files, and no prop is made.
        Model model = new Model(Function.Call<int>(Hash.GET_HASH_KEY, prop_name));
        model.Request(250);
        if (model.IsInCdImage && model.IsValid)
        {
            while (!model.IsLoaded)
                Wait(50);

            Ped player = Game.Player.Character;
            // Props use Prop_spawn_distance with no side offset. Mode 2 moves them to the ground
            // point ahead plus 0.5 m, as for vehicles.
            Vector3 position = player.Position + player.ForwardVector * Prop_spawn_distance;
            switch (EditPlacementMode)
            {
                case 2:
                    float groundZ = World.GetGroundHeight(player.Position + player.ForwardVector * EditMode2ForwardVecMulti);
                    position = player.Position + player.ForwardVector * EditMode2ForwardVecMulti;
                    position = new Vector3(position.X, position.Y, groundZ + 0.5f);
                    break;
            }
            // Only the heading is set, as rotation about Z. The prop is dynamic and not snapped to
            // the ground, so its height is the computed Z.
            Prop prop = World.CreateProp(model, position, new Vector3(0, 0, prop_heading), true, false);
            prop.Alpha = 225;
            prop.HasCollision = false;
            temp_prop.Add(prop);
        }
        model.MarkAsNoLongerNeeded();
    }

    partial void BuildVehicleMenus()
    {
        // temp_prop is created here, so createProp must not run before this builder.
        temp_prop = new List<Prop>();
        // The prop distance copies the ped distance once, so later changes to ped_spawn_distance
        // do not move where props appear.
        Prop_spawn_distance = ped_spawn_distance;

        // Model names in five categories, the colours and the liveries, shared by the three vehicle menus.
        List<dynamic> cars = new List<dynamic> { "adder", "banshee", "buffalo", "bullet", "infernus", "sultan", "police", "taxi" };
        List<dynamic> trucks = new List<dynamic> { "benson", "biff", "hauler", "mule", "packer", "phantom", "pounder", "towtruck" };
        List<dynamic> cycles = new List<dynamic> { "akuma", "bati", "faggio2", "sanchez", "bmx", "scorcher" };
        List<dynamic> aircraft = new List<dynamic> { "buzzard", "cargobob", "frogger", "maverick", "cuban800", "luxor", "lazer" };
        List<dynamic> watercraft = new List<dynamic> { "dinghy", "jetmax", "marquis", "seashark", "speeder", "squalo", "tropic" };
        List<dynamic> colours = new List<dynamic>();
        foreach (VehicleColor colour in Enum.GetValues(typeof(VehicleColor)))
            colours.Add(colour);
        List<dynamic> liveries = Numbers(0, 9);

        VEHICLEMenu = ObjectiveSubMenu(mainMenu, new UIMenuItem("Vehicles"), "~b~VEHICLES");
        vehicleListItem = AddList(VEHICLEMenu, "Cars", cars, 0);
        vehicleTruckListItem = AddList(VEHICLEMenu, "Trucks", trucks, 0);
        vehicleCycleListItem = AddList(VEHICLEMenu, "Cycles", cycles, 0);
        vehicleAircraftListItem = AddList(VEHICLEMenu, "Aircraft", aircraft, 0);
        vehicleWatercraftListItem = AddList(VEHICLEMenu, "Watercraft", watercraft, 0);
        vehicleColorListItem = AddList(VEHICLEMenu, "Colour", colours, 0);
        vehicleColor2ListItem = AddList(VEHICLEMenu, "Second colour", colours, 0);
        vehicleLIVERYListItem = AddList(VEHICLEMenu, "Livery", liveries, 0);
        // These handlers run in subscription order on every list change in this menu, so each one
        // must check which list moved.
        VEHICLEMenu.OnListChange += OnVehicleCarsListChange;
        VEHICLEMenu.OnListChange += OnVehicleColourListChange;
        VEHICLEMenu.OnListChange += OnVehicleSecondColourListChange;
        VEHICLEMenu.OnListChange += OnVehicleLiveryListChange;
        VEHICLEMenu.OnListChange += OnVehicleTrucksListChange;
        VEHICLEMenu.OnListChange += OnVehicleCyclesListChange;
        VEHICLEMenu.OnListChange += OnVehicleAircraftListChange;
        VEHICLEMenu.OnListChange += OnVehicleWatercraftListChange;

        PropsMenu = ObjectiveSubMenu(mainMenu, new UIMenuItem("Props"), "~b~PROPS");
        propListItem = AddList(PropsMenu, "Prop", new List<dynamic> { "prop_barrel_01a", "prop_box_wood02a", "prop_cs_cardbox_01", "prop_roadcone02a", "prop_mp_barrier_02b", "prop_bench_01a", "prop_dumpster_01a", "prop_ld_health_pack", "prop_armour_pickup" }, 0);
        PropsMenu.OnListChange += OnPropListChange;

        GetVehicleObjectiveMenu = ObjectiveSubMenu(mainMenu, new UIMenuItem("Get Vehicle Objective"), "~b~GET VEHICLE OBJECTIVE");
        vehicleGetListItem = AddList(GetVehicleObjectiveMenu, "Cars", cars, 0);
        vehicleGetTruckListItem = AddList(GetVehicleObjectiveMenu, "Trucks", trucks, 0);
        vehicleGetCycleListItem = AddList(GetVehicleObjectiveMenu, "Cycles", cycles, 0);
        vehicleGetAircraftListItem = AddList(GetVehicleObjectiveMenu, "Aircraft", aircraft, 0);
        vehicleGetWatercraftListItem = AddList(GetVehicleObjectiveMenu, "Watercraft", watercraft, 0);
        vehicleGetcolorListItem = AddList(GetVehicleObjectiveMenu, "Colour", colours, 0);
        vehicleGetcolor2ListItem = AddList(GetVehicleObjectiveMenu, "Second colour", colours, 0);
        vehicleGetLiveryListItem = AddList(GetVehicleObjectiveMenu, "Livery", liveries, 0);
        // The label shows has_destinationMarker's value at build time after the padding spaces,
        // and changes only if a handler rewrites the text.
        has_destination_Button = new UIMenuItem("Has destination                                     " + has_destinationMarker);
        place_Get_destination_Button = new UIMenuItem("Place destination");
        GetVehicleObjectiveMenu.AddItem(has_destination_Button);
        GetVehicleObjectiveMenu.AddItem(place_Get_destination_Button);
        GetVehicleObjectiveMenu.OnItemSelect += OnGetVehiclePlaceDestinationSelect;
        GetVehicleObjectiveMenu.OnItemSelect += OnGetVehicleHasDestinationSelect;
        GetVehicleObjectiveMenu.OnListChange += OnGetVehicleCarsListChange;
        GetVehicleObjectiveMenu.OnListChange += OnGetVehicleTrucksListChange;
        GetVehicleObjectiveMenu.OnListChange += OnGetVehicleCyclesListChange;
        GetVehicleObjectiveMenu.OnListChange += OnGetVehicleAircraftListChange;
        GetVehicleObjectiveMenu.OnListChange += OnGetVehicleWatercraftListChange;
        GetVehicleObjectiveMenu.OnListChange += OnGetVehicleColourListChange;
        GetVehicleObjectiveMenu.OnListChange += OnGetVehicleSecondColourListChange;
        GetVehicleObjectiveMenu.OnListChange += OnGetVehicleLiveryListChange;

        DISTROYVehicleObjectiveMenu = ObjectiveSubMenu(mainMenu, new UIMenuItem("Destroy Vehicle Objective"), "~b~DESTROY VEHICLE OBJECTIVE");
        vehicleDistroyListItem = AddList(DISTROYVehicleObjectiveMenu, "Cars", cars, 0);
        vehicleDistroyTruckListItem = AddList(DISTROYVehicleObjectiveMenu, "Trucks", trucks, 0);
        vehicleDistroyCycleListItem = AddList(DISTROYVehicleObjectiveMenu, "Cycles", cycles, 0);
        vehicleDistroyAircraftListItem = AddList(DISTROYVehicleObjectiveMenu, "Aircraft", aircraft, 0);
        vehicleDistroyWatercraftListItem = AddList(DISTROYVehicleObjectiveMenu, "Watercraft", watercraft, 0);
        vehicleDistroycolorListItem = AddList(DISTROYVehicleObjectiveMenu, "Colour", colours, 0);
        vehicleDistroycolor2ListItem = AddList(DISTROYVehicleObjectiveMenu, "Second colour", colours, 0);
        vehicleDistroyLiveryListItem = AddList(DISTROYVehicleObjectiveMenu, "Livery", liveries, 0);
        DISTROYVehicleObjectiveMenu.OnListChange += OnDestroyVehicleSecondColourListChange;
        DISTROYVehicleObjectiveMenu.OnListChange += OnDestroyVehicleColourListChange;
        DISTROYVehicleObjectiveMenu.OnListChange += OnDestroyVehicleTrucksListChange;
        DISTROYVehicleObjectiveMenu.OnListChange += OnDestroyVehicleCyclesListChange;
        DISTROYVehicleObjectiveMenu.OnListChange += OnDestroyVehicleAircraftListChange;
        DISTROYVehicleObjectiveMenu.OnListChange += OnDestroyVehicleWatercraftListChange;
        DISTROYVehicleObjectiveMenu.OnListChange += OnDestroyVehicleCarsListChange;

        // Picks a vehicle of the loaded mission by objective and index, and gives it a number.
        List<dynamic> indexes = Numbers(0, 19);
        DeleteVehiclessMenu = ObjectiveSubMenu(mainMenu, new UIMenuItem("Edit Vehicles"), "~b~EDIT VEHICLES");
        // The objective list comes from its own Numbers call, while the vehicle and number lists
        // share the one indexes list object.
        VehicleDeleteObjectiveSelectListItem = AddList(DeleteVehiclessMenu, "Objective", Numbers(0, 19), 0);
        VehicleDeleteOListItem = AddList(DeleteVehiclessMenu, "Vehicle", indexes, 0);
        vehicleEditNumberListItem = AddList(DeleteVehiclessMenu, "Number", indexes, 0);
        DeleteVehiclessMenu.OnListChange += OnEditVehicleNumberListChange;
    }
}
