/*
 * Spawns the target vehicle when the player changes the aircraft or watercraft list in the
 * destroy-vehicle objective menu. Each handler checks that the event came from its own menu and
 * list, then records the model category in the shared field vehicle_model_seelected_List. It reads
 * the chosen model name from that category's list, takes both colour items and the livery text,
 * and passes all four to creatVehicle.
 */
using System;
using System.Windows.Forms;

using GTA;
using GTA.Math;
using GTA.Native;

using NativeUI;

using static NativeUI.UIMenuItem;

public partial class buildamission : Script

{


    /// <summary>
    /// The index argument is unused; the model is read from the list item's own current Index
    /// instead.
    /// </summary>
    public void OnDestroyVehicleAircraftListChange(UIMenu sender, UIMenuListItem list, int index)
    {

        if (sender != DISTROYVehicleObjectiveMenu) return;
        if (list != vehicleDistroyAircraftListItem) return;


        // The category is set just before the if chain, so only the aircraft branch below runs.
        vehicle_model_seelected_List = 4; //Tracks which model category was selected (1 = general, 2 = trucks, 3 = cycles, 4 = aircraft, 5 = watercraft).

        // This stays empty only if no branch matches, which cannot happen here because the
        // category is fixed above.
        string vDVehicle = "";

        if (vehicle_model_seelected_List == 1)
        {
            vDVehicle = vehicleDistroyListItem.IndexToItem(vehicleDistroyListItem.Index).ToString(); //Turns the selected dynamic list item into the model name string of the vehicle to be destroyed.
        }

        if (vehicle_model_seelected_List == 2)
        {
            vDVehicle = vehicleDistroyTruckListItem.IndexToItem(vehicleDistroyTruckListItem.Index).ToString();
        }
        if (vehicle_model_seelected_List == 3)
        {
            vDVehicle = vehicleDistroyCycleListItem.IndexToItem(vehicleDistroyCycleListItem.Index).ToString();
        }

        if (vehicle_model_seelected_List == 4)
        {
            vDVehicle = vehicleDistroyAircraftListItem.IndexToItem(vehicleDistroyAircraftListItem.Index).ToString();

        }

        if (vehicle_model_seelected_List == 5)
        {
            vDVehicle = vehicleDistroyWatercraftListItem.IndexToItem(vehicleDistroyWatercraftListItem.Index).ToString();

        }

        // Both colours are kept as the objects IndexToItem returns, while the livery is converted
        // to a string.
        var vDvar2 = vehicleDistroycolorListItem.IndexToItem(vehicleDistroycolorListItem.Index);
        var vDvar3 = vehicleDistroycolor2ListItem.IndexToItem(vehicleDistroycolor2ListItem.Index);
        string pDvar4 = vehicleDistroyLiveryListItem.IndexToItem(vehicleDistroyLiveryListItem.Index).ToString();


        // Every change of the aircraft list triggers another creatVehicle call with the current
        // selections.
        creatVehicle(vDVehicle, vDvar2, vDvar3, pDvar4);
    }

    /// <summary>
    /// This mirrors the aircraft handler and differs only in its list guard and category.
    /// </summary>
    public void OnDestroyVehicleWatercraftListChange(UIMenu sender, UIMenuListItem list, int index)
    {


        if (sender != DISTROYVehicleObjectiveMenu) return;
        if (list != vehicleDistroyWatercraftListItem) return;


        // Setting the value 5 means only the watercraft branch below runs.
        vehicle_model_seelected_List = 5;

        string vDVehicle = "";

        if (vehicle_model_seelected_List == 1)
        {
            vDVehicle = vehicleDistroyListItem.IndexToItem(vehicleDistroyListItem.Index).ToString();

        }
        if (vehicle_model_seelected_List == 2)
        {
            vDVehicle = vehicleDistroyTruckListItem.IndexToItem(vehicleDistroyTruckListItem.Index).ToString();
        }
        if (vehicle_model_seelected_List == 3)
        {
            vDVehicle = vehicleDistroyCycleListItem.IndexToItem(vehicleDistroyCycleListItem.Index).ToString();
        }

        if (vehicle_model_seelected_List == 4)
        {
            vDVehicle = vehicleDistroyAircraftListItem.IndexToItem(vehicleDistroyAircraftListItem.Index).ToString();
        }

        if (vehicle_model_seelected_List == 5)
        {
            vDVehicle = vehicleDistroyWatercraftListItem.IndexToItem(vehicleDistroyWatercraftListItem.Index).ToString();
        }

        var vDvar2 = vehicleDistroycolorListItem.IndexToItem(vehicleDistroycolorListItem.Index);
        var vDvar3 = vehicleDistroycolor2ListItem.IndexToItem(vehicleDistroycolor2ListItem.Index);
        string vDvar4 = vehicleDistroyLiveryListItem.IndexToItem(vehicleDistroyLiveryListItem.Index).ToString();


        // This uses the same colour and livery lists as the aircraft handler, so only the model
        // name differs between the two calls.
        creatVehicle(vDVehicle, vDvar2, vDvar3, vDvar4);
    }


}
