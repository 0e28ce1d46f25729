/*
 * Rebuilds the vehicle when the truck or cycle list on the vehicle menu changes. Each handler
 * first records which model list is active in the shared field vehicle_model_seelected_List, then
 * reads the model name from that list. It then passes the model, both colour selections and the
 * livery selection to creatVehicle.
 */
using System;
using GTA;
using NativeUI;

public partial class buildamission : Script
{
	public void OnVehicleTrucksListChange(UIMenu sender, UIMenuListItem list, int index)
	{
		// The handler acts only when the truck list on VEHICLEMenu changed; any other sender or
		// list returns at once.
		if ((object)sender != VEHICLEMenu || (object)list != vehicleTruckListItem)
		{
			return;
		}
		// Setting 2 marks the truck list as the model source, so the chain below fills arg from
		// vehicleTruckListItem.
		vehicle_model_seelected_List = 2;
		string arg = "";
		if (vehicle_model_seelected_List == 1)
		{
			arg = vehicleListItem.IndexToItem(vehicleListItem.Index).ToString();
		}
		if (vehicle_model_seelected_List == 2)
		{
			arg = vehicleTruckListItem.IndexToItem(vehicleTruckListItem.Index).ToString();
		}
		if (vehicle_model_seelected_List == 3)
		{
			arg = vehicleCycleListItem.IndexToItem(vehicleCycleListItem.Index).ToString();
		}
		if (vehicle_model_seelected_List == 4)
		{
			arg = vehicleAircraftListItem.IndexToItem(vehicleAircraftListItem.Index).ToString();
		}
		if (vehicle_model_seelected_List == 5)
		{
			arg = vehicleWatercraftListItem.IndexToItem(vehicleWatercraftListItem.Index).ToString();
		}
		string selected = list.IndexToItem(index).ToString();
		// The colours stay dynamic, so the creatVehicle call is bound at run time from the item
		// types.
		dynamic colorName = vehicleColorListItem.IndexToItem(vehicleColorListItem.Index);
		dynamic colorName2 = vehicleColor2ListItem.IndexToItem(vehicleColor2ListItem.Index);
		string text = vehicleLIVERYListItem.IndexToItem(vehicleLIVERYListItem.Index).ToString();
		creatVehicle(arg, colorName, colorName2, text);
	}

	public void OnVehicleCyclesListChange(UIMenu sender, UIMenuListItem list, int index)
	{
		// Only a change of the cycle list on VEHICLEMenu gets past this check.
		if ((object)sender != VEHICLEMenu || (object)list != vehicleCycleListItem)
		{
			return;
		}
		// Setting 3 marks the cycle list as the model source, so arg comes from
		// vehicleCycleListItem.
		vehicle_model_seelected_List = 3;
		string arg = "";
		if (vehicle_model_seelected_List == 1)
		{
			arg = vehicleListItem.IndexToItem(vehicleListItem.Index).ToString();
		}
		if (vehicle_model_seelected_List == 2)
		{
			arg = vehicleTruckListItem.IndexToItem(vehicleTruckListItem.Index).ToString();
		}
		if (vehicle_model_seelected_List == 3)
		{
			arg = vehicleCycleListItem.IndexToItem(vehicleCycleListItem.Index).ToString();
		}
		if (vehicle_model_seelected_List == 4)
		{
			arg = vehicleAircraftListItem.IndexToItem(vehicleAircraftListItem.Index).ToString();
		}
		if (vehicle_model_seelected_List == 5)
		{
			arg = vehicleWatercraftListItem.IndexToItem(vehicleWatercraftListItem.Index).ToString();
		}
		string selected = list.IndexToItem(index).ToString();
		dynamic colorName = vehicleColorListItem.IndexToItem(vehicleColorListItem.Index);
		dynamic colorName2 = vehicleColor2ListItem.IndexToItem(vehicleColor2ListItem.Index);
		string text = vehicleLIVERYListItem.IndexToItem(vehicleLIVERYListItem.Index).ToString();
		// The vehicle is rebuilt with the cycle model and the current colour and livery choices.
		creatVehicle(arg, colorName, colorName2, text);
	}
}
