/*
 * Two NativeUI list-change handlers for the destroy-vehicle objective menu that rebuild the
 * vehicle whenever its primary or secondary colour list changes. Each checks the sender and list,
 * reads the model from one of five category lists chosen by vehicle_model_seelected_List, reads
 * both colours and the livery, and hands all four to creatVehicle. Both depend on the category
 * selector and the list items' current indexes already being set by other menu code.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using System.Linq.Expressions;
using NativeUI;

public partial class buildamission : GTA.Script
{

    public void OnDestroyVehicleSecondColourListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // Only a change of the second colour in the destroy-vehicle menu rebuilds the preview.
        // Changes in other lists are ignored here.
        if (sender == DISTROYVehicleObjectiveMenu && list == vehicleDistroycolor2ListItem)
        {
            var model = vehicleListItem.IndexToItem(vehicleListItem.Index).ToString();
            string vehicle_modela = "";
            // The selector value picks which category list supplies the model name: 1 to 5 map to
            // the five lists in order. Any other value leaves the name empty, and it is passed on
            // as it is.
            if (vehicle_model_seelected_List == 1) { vehicle_modela = vehicleDistroyListItem.IndexToItem(vehicleDistroyListItem.Index).ToString(); }
            if (vehicle_model_seelected_List == 2) { vehicle_modela = vehicleDistroyTruckListItem.IndexToItem(vehicleDistroyTruckListItem.Index).ToString(); }
            if (vehicle_model_seelected_List == 3) { vehicle_modela = vehicleDistroyCycleListItem.IndexToItem(vehicleDistroyCycleListItem.Index).ToString(); }
            if (vehicle_model_seelected_List == 4) { vehicle_modela = vehicleDistroyAircraftListItem.IndexToItem(vehicleDistroyAircraftListItem.Index).ToString(); }
            if (vehicle_model_seelected_List == 5) { vehicle_modela = vehicleDistroyWatercraftListItem.IndexToItem(vehicleDistroyWatercraftListItem.Index).ToString(); }
            // Both colours come from the list items' Index rather than the handler's index
            // argument, so the colour not being changed keeps its current selection.
            VehicleColor PrimaryColor = (vehicleDistroycolorListItem.IndexToItem(vehicleDistroycolorListItem.Index));
            VehicleColor SecondaryColor = (vehicleDistroycolor2ListItem.IndexToItem(vehicleDistroycolor2ListItem.Index));
            var liiverqd = vehicleDistroyLiveryListItem.IndexToItem(vehicleDistroyLiveryListItem.Index).ToString();
            // The model, both colours and the livery are passed together, so one change rebuilds
            // the vehicle with every current choice applied.
            creatVehicle(vehicle_modela, PrimaryColor, SecondaryColor, liiverqd);
        }
    }
    /// <summary>
    /// Mirrors the handler above for the primary colour list. Only the list check differs.
    /// </summary>
    public void OnDestroyVehicleColourListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        if (sender == DISTROYVehicleObjectiveMenu && list == vehicleDistroycolorListItem)
        {
            var model = vehicleListItem.IndexToItem(vehicleListItem.Index).ToString();
            string vehicle_modela = "";
            if (vehicle_model_seelected_List == 1) { vehicle_modela = vehicleDistroyListItem.IndexToItem(vehicleDistroyListItem.Index).ToString(); }
            if (vehicle_model_seelected_List == 2) { vehicle_modela = vehicleDistroyTruckListItem.IndexToItem(vehicleDistroyTruckListItem.Index).ToString(); }
            if (vehicle_model_seelected_List == 3) { vehicle_modela = vehicleDistroyCycleListItem.IndexToItem(vehicleDistroyCycleListItem.Index).ToString(); }
            if (vehicle_model_seelected_List == 4) { vehicle_modela = vehicleDistroyAircraftListItem.IndexToItem(vehicleDistroyAircraftListItem.Index).ToString(); }
            if (vehicle_model_seelected_List == 5) { vehicle_modela = vehicleDistroyWatercraftListItem.IndexToItem(vehicleDistroyWatercraftListItem.Index).ToString(); }
            VehicleColor PrimaryColor = (vehicleDistroycolorListItem.IndexToItem(vehicleDistroycolorListItem.Index));
            VehicleColor SecondaryColor = (vehicleDistroycolor2ListItem.IndexToItem(vehicleDistroycolor2ListItem.Index));
            var liiverqd = vehicleDistroyLiveryListItem.IndexToItem(vehicleDistroyLiveryListItem.Index).ToString();
            // Same call as the secondary handler, so either colour change gives the same result
            // for the same menu state.
            creatVehicle(vehicle_modela, PrimaryColor, SecondaryColor, liiverqd);

        }
    }
    
}
