/*
 * Handles selection changes in the truck and cycle model lists of the destroy-vehicle objective
 * menu by building a vehicle from the current menu choices. Each handler records which model list
 * is active in the shared vehicle_model_seelected_List field and reads the model name from that
 * list. It then reads both colors and the livery from their own lists and passes all four values
 * to creatVehicle.
 */
using GTA; 
using GTA.Math; 
using GTA.Native; 
using NativeUI; 
using System; 
using System.Linq; 
using System.Windows.Forms;  
using System.Xml.XPath; 
 
public partial class buildamission : Script 
{ 
	public void OnDestroyVehicleTrucksListChange(UIMenu sender, UIMenuListItem list, int index) 
	{ 
		// Does nothing unless the sender is the destroy-vehicle menu and the changed list is the
		// truck list.
		if (sender == DISTROYVehicleObjectiveMenu) 
		{ 
			if (list==vehicleDistroyTruckListItem) 
			{ 
				// Setting the flag to 2 before the chain below makes the truck branch the one
				// taken, and the value stays in the shared field after this method returns.
				vehicle_model_seelected_List= 2; 
				string  vehicleModel = "";  
				// With the flag at 2, only the second test matches, so vehicleModel becomes the
				// truck list's current item as text.
				if (vehicle_model_seelected_List == 1) 
				{  
					vehicleModel = ((dynamic) vehicleDistroyListItem.IndexToItem(vehicleDistroyListItem.Index)).ToString();  
				}  
				if (vehicle_model_seelected_List == 2) 
				{  
					vehicleModel = ((dynamic) vehicleDistroyTruckListItem.IndexToItem(vehicleDistroyTruckListItem.Index)).ToString();  
				}  
				if (vehicle_model_seelected_List == 3) 
				{  
					vehicleModel = ((dynamic) vehicleDistroyCycleListItem.IndexToItem(vehicleDistroyCycleListItem.Index)).ToString();  
				}  
				if (vehicle_model_seelected_List == 4) 
				{  
					vehicleModel = ((dynamic) vehicleDistroyAircraftListItem.IndexToItem(vehicleDistroyAircraftListItem.Index)).ToString();  
				}  
				if (vehicle_model_seelected_List == 5) 
				{  
					vehicleModel = ((dynamic) vehicleDistroyWatercraftListItem.IndexToItem(vehicleDistroyWatercraftListItem.Index)).ToString();  
				}  
				 ((dynamic)list.IndexToItem(index)).ToString(); 
				// Both colors stay dynamic items and go to creatVehicle in that form, while the
				// livery is converted to text.
				dynamic vehicleColor = vehicleDistroycolorListItem.IndexToItem(vehicleDistroycolorListItem.Index);  
				dynamic vehicleColor2 = vehicleDistroycolor2ListItem.IndexToItem(vehicleDistroycolor2ListItem.Index);  
				string Livery = ((dynamic) vehicleDistroyLiveryListItem.IndexToItem(vehicleDistroyLiveryListItem.Index)).ToString(); 
				// Runs on every change of the truck list, so each new selection leads to another
				// creatVehicle call.
				creatVehicle(vehicleModel,vehicleColor,vehicleColor2,Livery); 
				 
			} 
		} 
	} 
	public void OnDestroyVehicleCyclesListChange(UIMenu sender, UIMenuListItem list, int index) 
	{ 
		if (sender == DISTROYVehicleObjectiveMenu) 
		{ 
			if (list==vehicleDistroyCycleListItem) 
			{ 
				// This follows the same steps as the truck handler, but the value 3 selects the
				// cycle list's current item as the model.
				vehicle_model_seelected_List= 3; 
				string  vehicleModel = "";  
				if (vehicle_model_seelected_List == 1) 
				{  
					vehicleModel = ((dynamic) vehicleDistroyListItem.IndexToItem(vehicleDistroyListItem.Index)).ToString();  
				}  
				if (vehicle_model_seelected_List == 2) 
				{  
					vehicleModel = ((dynamic) vehicleDistroyTruckListItem.IndexToItem(vehicleDistroyTruckListItem.Index)).ToString();  
				}  
				if (vehicle_model_seelected_List == 3) 
				{  
					vehicleModel = ((dynamic) vehicleDistroyCycleListItem.IndexToItem(vehicleDistroyCycleListItem.Index)).ToString();  
				}  
				if (vehicle_model_seelected_List == 4) 
				{  
					vehicleModel = ((dynamic) vehicleDistroyAircraftListItem.IndexToItem(vehicleDistroyAircraftListItem.Index)).ToString();  
				}  
				if (vehicle_model_seelected_List == 5) 
				{  
					vehicleModel = ((dynamic) vehicleDistroyWatercraftListItem.IndexToItem(vehicleDistroyWatercraftListItem.Index)).ToString();  
				}  
				 ((dynamic)list.IndexToItem(index)).ToString(); 
				dynamic vehicleColor = vehicleDistroycolorListItem.IndexToItem(vehicleDistroycolorListItem.Index);  
				dynamic vehicleColor2 = vehicleDistroycolor2ListItem.IndexToItem(vehicleDistroycolor2ListItem.Index);  
				string Livery = ((dynamic) vehicleDistroyLiveryListItem.IndexToItem(vehicleDistroyLiveryListItem.Index)).ToString(); 
				// Uses the same color and livery lists as the truck handler, so both model lists
				// share one set of appearance settings.
				creatVehicle(vehicleModel,vehicleColor,vehicleColor2,Livery); 
				 
			} 
		} 
	} 
}
