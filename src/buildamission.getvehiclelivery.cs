/*
 * Rebuilds the objective vehicle whenever the livery list in the get-vehicle objective menu
 * changes. It reads the selected model, both colours and the livery, then passes them to
 * creatVehicle. The model is read from one of five category lists, chosen by
 * vehicle_model_seelected_List.
 */
using GTA;
using NativeUI;

public partial class buildamission : Script
{

    public void OnGetVehicleLiveryListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Returns at once for any other menu or list item, so only livery changes rebuild the
        // vehicle.
        if (sender != GetVehicleObjectiveMenu || list != vehicleGetLiveryListItem)
        {
            return;
        }

        // If vehicle_model_seelected_List is not 1 to 5, modelName stays empty and is still passed
        // to creatVehicle.
        string modelName = "";
        if (vehicle_model_seelected_List == 1)
        {
            modelName = vehicleGetListItem.IndexToItem(vehicleGetListItem.Index).ToString();
        }

        if (vehicle_model_seelected_List == 2)
        {
            modelName = vehicleGetTruckListItem.IndexToItem(vehicleGetTruckListItem.Index).ToString();
        }

        if (vehicle_model_seelected_List == 3)
        {
            modelName = vehicleGetCycleListItem.IndexToItem(vehicleGetCycleListItem.Index).ToString();
        }

        if (vehicle_model_seelected_List == 4)
        {
            modelName = vehicleGetAircraftListItem.IndexToItem(vehicleGetAircraftListItem.Index).ToString();
        }

        if (vehicle_model_seelected_List == 5)
        {
            modelName = vehicleGetWatercraftListItem.IndexToItem(vehicleGetWatercraftListItem.Index).ToString();
        }

        var vehicleColor = (VehicleColor)vehicleGetcolorListItem.IndexToItem(vehicleGetcolorListItem.Index);

        var vehicleColor2 = (VehicleColor)vehicleGetcolor2ListItem.IndexToItem(vehicleGetcolor2ListItem.Index);

        // The livery is passed as the selected item's text, not as the list index.
        string liveryNum = vehicleGetLiveryListItem.IndexToItem(vehicleGetLiveryListItem.Index).ToString();

        creatVehicle(modelName, vehicleColor, vehicleColor2, liveryNum);
    }
}
