using System;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{
    // ###############################################
    //                                 EDIT2
    // Youre able to showcase the Vehicles here sorted by user which vehicle list he has chosen.
    // Handle list changes
    public void OnVehicleAircraftListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // ### CHECK_MENU
        if (sender != VEHICLEMenu || list != vehicleAircraftListItem) return; // Act only on this menu and list
        // Get the selection depending on the menu which was opened
        vehicle_model_seelected_List = 4; // Choose Vehicle Category Selection number

        // ### GET_VEHICLE_FROM_LIST
        string vehModel = "";
        // The category number is set to 4 just above, so only the Airplane branch runs here; the
        // other four branches keep the block identical across handlers.
        if (vehicle_model_seelected_List == 1) { vehModel = vehicleListItem.IndexToItem(vehicleListItem.Index).ToString(); } // Regular Car
        if (vehicle_model_seelected_List == 2) { vehModel = vehicleTruckListItem.IndexToItem(vehicleTruckListItem.Index).ToString(); } // Truck
        if (vehicle_model_seelected_List == 3) { vehModel = vehicleCycleListItem.IndexToItem(vehicleCycleListItem.Index).ToString(); } // Cycle
        // If the aircraft list were empty, IndexToItem would have no item to return at its index
        // and the vehicle would not be created.
        if (vehicle_model_seelected_List == 4) { vehModel = vehicleAircraftListItem.IndexToItem(vehicleAircraftListItem.Index).ToString(); } // Airplane
        if (vehicle_model_seelected_List == 5) { vehModel = vehicleWatercraftListItem.IndexToItem(vehicleWatercraftListItem.Index).ToString(); } // Watercrafts

        // ### Return Strings of Item in users List
        string vehData = list.IndexToItem(index).ToString();
        //                                                                           EDIT2
        // ###################################################

        // ### Extra information
        var vehColor = vehicleColorListItem.IndexToItem(vehicleColorListItem.Index);
		// Both colours are passed to creatVehicle as the list items themselves, not as strings
		// like the model and livery.
		var vehColor2 = vehicleColor2ListItem.IndexToItem(vehicleColor2ListItem.Index);
		
		// ### LIVERYNUMBER
        string vehLivery = vehicleLIVERYListItem.IndexToItem(vehicleLIVERYListItem.Index).ToString();

        // ### Create Vehicle
        creatVehicle(vehModel, vehColor, vehColor2, vehLivery);
    }

    // Handle list changes
    public void OnVehicleWatercraftListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // ### CHECK_MENU
        if (sender != VEHICLEMenu || list != vehicleWatercraftListItem) return; // Act only on this menu and list
        // Get the selection depending on the menu which was opened
        vehicle_model_seelected_List = 5; // Choose Vehicle Category Selection number

        // ### GET_VEHICLE_FROM_LIST
        string vehModel = "";
        // The category number is set to 5 just above, so only the Watercrafts branch runs here;
        // the model always comes from the watercraft list's current index.
        if (vehicle_model_seelected_List == 1) { vehModel = vehicleListItem.IndexToItem(vehicleListItem.Index).ToString(); } // Regular Car
        if (vehicle_model_seelected_List == 2) { vehModel = vehicleTruckListItem.IndexToItem(vehicleTruckListItem.Index).ToString(); } // Truck
        if (vehicle_model_seelected_List == 3) { vehModel = vehicleCycleListItem.IndexToItem(vehicleCycleListItem.Index).ToString(); } // Cycle
        if (vehicle_model_seelected_List == 4) { vehModel = vehicleAircraftListItem.IndexToItem(vehicleAircraftListItem.Index).ToString(); } // Airplane
        if (vehicle_model_seelected_List == 5) { vehModel = vehicleWatercraftListItem.IndexToItem(vehicleWatercraftListItem.Index).ToString(); } // Watercrafts

        // ### Return Strings of Item in users List
        string vehData = list.IndexToItem(index).ToString();
        //                                                                           EDIT2
        // ###################################################

        // ### Extra information
        var vehColor = vehicleColorListItem.IndexToItem(vehicleColorListItem.Index);
		// Colours and livery are read from their own lists' current indexes, so whatever was last
		// picked in those lists is applied to the new boat.
		var vehColor2 = vehicleColor2ListItem.IndexToItem(vehicleColor2ListItem.Index);
		
		// ### LIVERYNUMBER
        string vehLivery = vehicleLIVERYListItem.IndexToItem(vehicleLIVERYListItem.Index).ToString();

        // ### Create Vehicle
        creatVehicle(vehModel, vehColor, vehColor2, vehLivery);
    }
}
