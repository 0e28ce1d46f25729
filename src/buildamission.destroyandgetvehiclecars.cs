using System;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;




public partial class buildamission : Script
    {
        /// <summary>
        /// Which vehicle list a "get" objective reads its model from: 1 is the general list, 2 to 5
        /// the truck, cycle, aircraft and watercraft lists. Both handlers set it to 1.
        /// </summary>
        /// <summary>
        /// Shared list-change handler. It acts only when the changed item is the destroy vehicle
        /// list in the destroy menu, so colour or livery changes do not create a vehicle here.
        /// </summary>
        public void OnDestroyVehicleCarsListChange(UIMenu sender, UIMenuListItem list, int index)
        {
            if (sender != DISTROYVehicleObjectiveMenu) { return; }
            if (list != vehicleDistroyListItem) { return; }

               
            vehicle_model_seelected_List = 1;

            // The model and both colours stay dynamic, so their runtime types decide which
            // creatVehicle overload runs.
            dynamic vehicle = vehicleDistroyListItem.IndexToItem(vehicleDistroyListItem.Index);
            dynamic vehicleColor = vehicleDistroycolorListItem.IndexToItem(vehicleDistroycolorListItem.Index);
            dynamic vehicleColor2 = vehicleDistroycolor2ListItem.IndexToItem(vehicleDistroycolor2ListItem.Index);

            string livery = (vehicleDistroyLiveryListItem.IndexToItem(vehicleDistroyLiveryListItem.Index)).ToString();

            creatVehicle(vehicle, vehicleColor, vehicleColor2, livery);
        }

        public void OnGetVehicleCarsListChange(UIMenu sender, UIMenuListItem list, int index)
        {
            if (sender != GetVehicleObjectiveMenu) { return; }
            if (list != vehicleGetListItem) { return; }

         
            // This is set just before the checks, so only the first branch below ever runs.
            vehicle_model_seelected_List = 1;

            // If no branch matches, an empty model name goes to creatVehicle.
            string vehicle = "";

            if (vehicle_model_seelected_List == 1)
                vehicle = ((vehicleGetListItem.IndexToItem(vehicleGetListItem.Index)).ToString());

            if (vehicle_model_seelected_List == 2)
                vehicle = ((vehicleGetTruckListItem.IndexToItem(vehicleGetTruckListItem.Index)).ToString());

            if (vehicle_model_seelected_List == 3)
                vehicle = ((vehicleGetCycleListItem.IndexToItem(vehicleGetCycleListItem.Index)).ToString());

            if (vehicle_model_seelected_List == 4)
                vehicle = ((vehicleGetAircraftListItem.IndexToItem(vehicleGetAircraftListItem.Index)).ToString());

            if (vehicle_model_seelected_List == 5)
                vehicle = ((vehicleGetWatercraftListItem.IndexToItem(vehicleGetWatercraftListItem.Index)).ToString());

            vehicleGetListItem.IndexToItem(vehicleGetListItem.Index);

            dynamic vehicleColor = vehicleGetcolorListItem.IndexToItem(vehicleGetcolorListItem.Index);
            dynamic vehicleColor2 = vehicleGetcolor2ListItem.IndexToItem(vehicleGetcolor2ListItem.Index);


            string livery = (vehicleGetLiveryListItem.IndexToItem(vehicleGetLiveryListItem.Index)).ToString();
          
            creatVehicle(vehicle, vehicleColor, vehicleColor2, livery);
        }
}
