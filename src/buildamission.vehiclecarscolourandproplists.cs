/*
 * Handlers for NativeUI list-change events that send the current vehicle or prop choice to
 * creatVehicle or createProp. The vehicle handlers read a model name from whichever category list
 * the shared field vehicle_model_seelected_List selects (1 to 5), read both colours and the
 * livery, then pass all four values on. The car-list handler sets that field to 1, so later colour
 * changes read the model from the car list.
 */
using System;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using GTA.Math;
using Control = GTA.Control;
using NativeUI;

public partial class buildamission : Script
{

    public void OnVehicleCarsListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Returns unless the event came from the car list in VEHICLEMenu, so other lists in that
        // menu do not reach this handler.
        if (sender != VEHICLEMenu || list != vehicleListItem) return;
        // Because the field is set to 1 here, only the first branch below runs in this handler.
        vehicle_model_seelected_List = 1;
        
        string vehilce_from_list2 = "";
        if (vehicle_model_seelected_List == 1)
        {
            // Reads the list's own Index rather than the index argument.
            vehilce_from_list2 = vehicleListItem.IndexToItem(vehicleListItem.Index).ToString();
        }
        if (vehicle_model_seelected_List == 2)
        {
            vehilce_from_list2 = vehicleTruckListItem.IndexToItem(vehicleTruckListItem.Index).ToString();
        }
        if (vehicle_model_seelected_List == 3)
        {
            vehilce_from_list2 = vehicleCycleListItem.IndexToItem(vehicleCycleListItem.Index).ToString();
        }
        if (vehicle_model_seelected_List == 4)
        {
            vehilce_from_list2 = vehicleAircraftListItem.IndexToItem(vehicleAircraftListItem.Index).ToString();
        }
        if (vehicle_model_seelected_List == 5)
        {
            vehilce_from_list2 = vehicleWatercraftListItem.IndexToItem(vehicleWatercraftListItem.Index).ToString();
        }

        // Both colours are passed as raw list items here, while the colour handler casts them to
        // VehicleColor.
        var vehicleColorListItem1 = vehicleColorListItem.IndexToItem(vehicleColorListItem.Index);
        var vehicleColor2ListItem1 = vehicleColor2ListItem.IndexToItem(vehicleColor2ListItem.Index);
        string vehicleLIVERYListItem1 = vehicleLIVERYListItem.IndexToItem(vehicleLIVERYListItem.Index).ToString();

        creatVehicle(vehilce_from_list2, vehicleColorListItem1, vehicleColor2ListItem1, vehicleLIVERYListItem1);

    }

    public void OnPropListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Only the prop list in PropsMenu passes this guard.
        if (sender != PropsMenu || list != propListItem) return;
        string props_List = list.IndexToItem(index).ToString(); // Find name of item and copy to string
        createProp(props_List);
    }

    public void OnVehicleColourListChange(UIMenu sender, UIMenuListItem list, int index)
    {

        // Only the first colour list triggers this handler, so changes to the second colour or
        // livery lists do not reach it.
        if (sender != VEHICLEMenu || list != vehicleColorListItem) return;

        // If vehicle_model_seelected_List holds no value from 1 to 5, this empty name is what gets
        // passed to creatVehicle.
        string vehilce_from_list = "";
        if (vehicle_model_seelected_List == 1)
        {
            vehilce_from_list = vehicleListItem.IndexToItem(vehicleListItem.Index).ToString();
        }
        if (vehicle_model_seelected_List == 2)
        {
            vehilce_from_list = vehicleTruckListItem.IndexToItem(vehicleTruckListItem.Index).ToString();
        }
        if (vehicle_model_seelected_List == 3)
        {
            vehilce_from_list = vehicleCycleListItem.IndexToItem(vehicleCycleListItem.Index).ToString();
        }
        if (vehicle_model_seelected_List == 4)
        {
            vehilce_from_list = vehicleAircraftListItem.IndexToItem(vehicleAircraftListItem.Index).ToString();
        }
        if (vehicle_model_seelected_List == 5)
        {
            vehilce_from_list = vehicleWatercraftListItem.IndexToItem(vehicleWatercraftListItem.Index).ToString();
        }
        // The cast needs each colour list item to be a VehicleColor value, or it throws
        // InvalidCastException.
        VehicleColor vehicleColorListItem1 = (VehicleColor)vehicleColorListItem.IndexToItem(vehicleColorListItem.Index);
        VehicleColor vehicleColor2ListItem1 = (VehicleColor)vehicleColor2ListItem.IndexToItem(vehicleColor2ListItem.Index);
        string vehicleLIVERYListItem1 = vehicleLIVERYListItem.IndexToItem(vehicleLIVERYListItem.Index).ToString();
        creatVehicle(vehilce_from_list, vehicleColorListItem1, vehicleColor2ListItem1, vehicleLIVERYListItem1);

    }
}
