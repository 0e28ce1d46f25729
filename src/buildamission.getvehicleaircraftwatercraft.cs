/*
 * Reacts to the aircraft and watercraft lists in the get-vehicle objective menu. Each change
 * records which model list is active and reads the current model name from that list. It then
 * takes the two colours and the livery from lists both handlers share, and passes all four to
 * creatVehicle, so the chosen vehicle is rebuilt on every scroll.
 */
using System;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using GTA.Math;
using NativeUI;
using System.Linq;

public partial class buildamission : Script
{
    public void OnGetVehicleAircraftListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // The handler fires for every list change, so it acts only when the aircraft list in this
        // menu moved.
        if (sender == GetVehicleObjectiveMenu && list == vehicleGetAircraftListItem)
        {
            // Storing 4 before the if chain means only the aircraft branch below runs. The field
            // keeps its value, so it still names the aircraft list after this call returns.
            vehicle_model_seelected_List = 4;
            string vehicleName = "";

            if (vehicle_model_seelected_List == 1)
                vehicleName = vehicleGetListItem.IndexToItem(vehicleGetListItem.Index).ToString();

            if (vehicle_model_seelected_List == 2)
                vehicleName = vehicleGetTruckListItem.IndexToItem(vehicleGetTruckListItem.Index).ToString();

            if (vehicle_model_seelected_List == 3)
                vehicleName = vehicleGetCycleListItem.IndexToItem(vehicleGetCycleListItem.Index).ToString();

            if (vehicle_model_seelected_List == 4)
                vehicleName = vehicleGetAircraftListItem.IndexToItem(vehicleGetAircraftListItem.Index).ToString();

            if (vehicle_model_seelected_List == 5)
                vehicleName = vehicleGetWatercraftListItem.IndexToItem(vehicleGetWatercraftListItem.Index).ToString();

            // Both colours are read as dynamic, so whatever item type the colour lists hold
            // reaches creatVehicle unconverted.
            dynamic color = vehicleGetcolorListItem.IndexToItem(vehicleGetcolorListItem.Index);

            dynamic color2 = vehicleGetcolor2ListItem.IndexToItem(vehicleGetcolor2ListItem.Index);

            string livery = vehicleGetLiveryListItem.IndexToItem(vehicleGetLiveryListItem.Index).ToString();

            creatVehicle(vehicleName, color, color2, livery);
        }
    }
    public void OnGetVehicleWatercraftListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Same flow as the aircraft handler, but it only answers the watercraft list.
        if (sender == GetVehicleObjectiveMenu && list == vehicleGetWatercraftListItem)
        {
            // Storing 5 picks the watercraft branch below, leaving the other list indexes unused.
            vehicle_model_seelected_List = 5;
            string vehicleName = "";

            if (vehicle_model_seelected_List == 1)
                vehicleName = vehicleGetListItem.IndexToItem(vehicleGetListItem.Index).ToString();

            if (vehicle_model_seelected_List == 2)
                vehicleName = vehicleGetTruckListItem.IndexToItem(vehicleGetTruckListItem.Index).ToString();

            if (vehicle_model_seelected_List == 3)
                vehicleName = vehicleGetCycleListItem.IndexToItem(vehicleGetCycleListItem.Index).ToString();

            if (vehicle_model_seelected_List == 4)
                vehicleName = vehicleGetAircraftListItem.IndexToItem(vehicleGetAircraftListItem.Index).ToString();

            if (vehicle_model_seelected_List == 5)
                vehicleName = vehicleGetWatercraftListItem.IndexToItem(vehicleGetWatercraftListItem.Index).ToString();

            dynamic color = vehicleGetcolorListItem.IndexToItem(vehicleGetcolorListItem.Index);
            dynamic color2 = vehicleGetcolor2ListItem.IndexToItem(vehicleGetcolor2ListItem.Index);
            string livery = vehicleGetLiveryListItem.IndexToItem(vehicleGetLiveryListItem.Index).ToString();

            creatVehicle(vehicleName, color, color2, livery);
        }
    }
}
