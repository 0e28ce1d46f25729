using System;
using System.Windows.Forms;
using NativeUI;
using GTA;
using GTA.Native;
using GTA.Math;
using Control = GTA.Control;

//[BUILD-A-MISSION V2.3.3]
public partial class buildamission : Script
{
    /// <summary>
    /// Picks which model list supplies the vehicle to respawn: 1 cars, 2 trucks, 3 cycles, 4
    /// aircraft, 5 watercraft. Any other value leaves the model name empty when creatVehicle is
    /// called.
    /// </summary>
    /// <summary>
    /// Runs for every list change in any menu, so it acts only when the primary colour list of the
    /// vehicle objective menu changed.
    /// </summary>
    public void OnGetVehicleColourListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        if (sender == GetVehicleObjectiveMenu && list == vehicleGetcolorListItem)
        {
            // This name always comes from the car list, whatever category is active; the respawn
            // uses model2 instead.
            var model = vehicleGetListItem.IndexToItem(vehicleGetListItem.Index).ToString();
            var model2 = "";
            if (vehicle_model_seelected_List == 1)
            {
                model2 = vehicleGetListItem.IndexToItem(vehicleGetListItem.Index).ToString();
            }
            if (vehicle_model_seelected_List == 2)
            {
                model2 = vehicleGetTruckListItem.IndexToItem(vehicleGetTruckListItem.Index).ToString();
            }
            if (vehicle_model_seelected_List == 3)
            {
                model2 = vehicleGetCycleListItem.IndexToItem(vehicleGetCycleListItem.Index).ToString();
            }
            if (vehicle_model_seelected_List == 4)
            {
                model2 = vehicleGetAircraftListItem.IndexToItem(vehicleGetAircraftListItem.Index).ToString();
            }
            if (vehicle_model_seelected_List == 5)
            {
                model2 = vehicleGetWatercraftListItem.IndexToItem(vehicleGetWatercraftListItem.Index).ToString();
            }
            // The colour list items are cast straight to VehicleColor, so they must hold
            // VehicleColor values and not strings.
            var primary = (VehicleColor)vehicleGetcolorListItem.IndexToItem(vehicleGetcolorListItem.Index);
            var secondary = (VehicleColor)vehicleGetcolor2ListItem.IndexToItem(vehicleGetcolor2ListItem.Index);
            string special = vehicleGetLiveryListItem.IndexToItem(vehicleGetLiveryListItem.Index).ToString();
            // Both colours and the livery are read again from their lists, so changing one colour
            // keeps the other and the livery.
            creatVehicle(model2, primary, secondary, special);
        }
    }

    /// <summary>
    /// Same as OnGetVehicleColourListChange but triggered by the secondary colour list; the two handlers must
    /// stay in step.
    /// </summary>
    public void OnGetVehicleSecondColourListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        if (sender == GetVehicleObjectiveMenu && list == vehicleGetcolor2ListItem)
        {
            var model = vehicleGetListItem.IndexToItem(vehicleGetListItem.Index).ToString();
            var model2 = "";
            if (vehicle_model_seelected_List == 1)
            {
                model2 =vehicleGetListItem.IndexToItem(vehicleGetListItem.Index).ToString();
            }
            if (vehicle_model_seelected_List == 2)
            {
                model2 = vehicleGetTruckListItem.IndexToItem(vehicleGetTruckListItem.Index).ToString();
            }
            if (vehicle_model_seelected_List == 3)
            {
                model2 = vehicleGetCycleListItem.IndexToItem(vehicleGetCycleListItem.Index).ToString();
            }
            if (vehicle_model_seelected_List == 4)
            {
                model2 = vehicleGetAircraftListItem.IndexToItem(vehicleGetAircraftListItem.Index).ToString();
            }
            if (vehicle_model_seelected_List == 5)
            {
                model2 = vehicleGetWatercraftListItem.IndexToItem(vehicleGetWatercraftListItem.Index).ToString();
            }
            var primary = (VehicleColor)vehicleGetcolorListItem.IndexToItem(vehicleGetcolorListItem.Index);
            var secondary = (VehicleColor)vehicleGetcolor2ListItem.IndexToItem(vehicleGetcolor2ListItem.Index);
            string special = vehicleGetLiveryListItem.IndexToItem(vehicleGetLiveryListItem.Index).ToString();
            creatVehicle(model2, primary, secondary, special);
        }
    }


}
