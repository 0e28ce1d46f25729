/*
 * Spawns a vehicle when the truck or cycle list in the vehicle objective menu changes. Each
 * handler checks that the event came from its own list and stores which list was used in a shared
 * field. It then reads the model name from that list, reads both colour items and the livery, and
 * passes them to creatVehicle.
 */
using System;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using System.Linq;
using NativeUI;

public partial class buildamission : Script { int vehicle_model_seelected_List = 00;

public void OnGetVehicleTrucksListChange(UIMenu sender, UIMenuListItem list, int index)
        { 
            if (sender == GetVehicleObjectiveMenu && list == vehicleGetTruckListItem)
            {
// Saving 2 in the shared field marks the truck list as the last one used. With this value, only
// the truck branch below sets the model name.
vehicle_model_seelected_List = 2;
            	string str = "";
if (vehicle_model_seelected_List == 1) {
	str = vehicleGetListItem.IndexToItem(vehicleGetListItem.Index).ToString();
}
if (vehicle_model_seelected_List == 2) {
	str = vehicleGetTruckListItem.IndexToItem(vehicleGetTruckListItem.Index).ToString();
}
if (vehicle_model_seelected_List == 3) {
	str = vehicleGetCycleListItem.IndexToItem(vehicleGetCycleListItem.Index).ToString();
}
if (vehicle_model_seelected_List == 4) {
	str = vehicleGetAircraftListItem.IndexToItem(vehicleGetAircraftListItem.Index).ToString();
}
if (vehicle_model_seelected_List == 5) {
	str = vehicleGetWatercraftListItem.IndexToItem(vehicleGetWatercraftListItem.Index).ToString();
}


String name_seel = list.IndexToItem(index).ToString();

// The colour items go on to creatVehicle as the list's item objects, without converting them to
// strings. The livery is turned into a string.
dynamic color1 = vehicleGetcolorListItem.IndexToItem(vehicleGetcolorListItem.Index);
dynamic color2 = vehicleGetcolor2ListItem.IndexToItem(vehicleGetcolor2ListItem.Index);
String Livery = vehicleGetLiveryListItem.IndexToItem(vehicleGetLiveryListItem.Index).ToString();
              // The model name comes from the truck list's current Index, not from the index
              // argument.
              creatVehicle(str,color1,color2,Livery);
            }
        }
public void OnGetVehicleCyclesListChange(UIMenu sender, UIMenuListItem list, int index)
        { 
            if (sender == GetVehicleObjectiveMenu && list == vehicleGetCycleListItem)
            {
// Saving 3 marks the cycle list as last used, so only the cycle branch below supplies the model
// name.
vehicle_model_seelected_List = 3;
            	string str = "";
if (vehicle_model_seelected_List == 1) {
	str = vehicleGetListItem.IndexToItem(vehicleGetListItem.Index).ToString();
}
if (vehicle_model_seelected_List == 2) {
	str = vehicleGetTruckListItem.IndexToItem(vehicleGetTruckListItem.Index).ToString();
}
if (vehicle_model_seelected_List == 3) {
	str = vehicleGetCycleListItem.IndexToItem(vehicleGetCycleListItem.Index).ToString();
}
if (vehicle_model_seelected_List == 4) {
	str = vehicleGetAircraftListItem.IndexToItem(vehicleGetAircraftListItem.Index).ToString();
}
if (vehicle_model_seelected_List == 5) {
	str = vehicleGetWatercraftListItem.IndexToItem(vehicleGetWatercraftListItem.Index).ToString();
}


String name_seel = list.IndexToItem(index).ToString();

dynamic color1 = vehicleGetcolorListItem.IndexToItem(vehicleGetcolorListItem.Index);
dynamic color2 = vehicleGetcolor2ListItem.IndexToItem(vehicleGetcolor2ListItem.Index);
String Livery = vehicleGetLiveryListItem.IndexToItem(vehicleGetLiveryListItem.Index).ToString();
              // Spawns the cycle with the same colour and livery choices the truck handler uses.
              creatVehicle(str,color1,color2,Livery);
            }
        }
}
