/*
 * Handles NativeUI list changes for the mission builder's vehicle, actor and ambient-settings
 * menus. The two vehicle handlers rebuild the vehicle from the menu's current state. A model name
 * is taken from one of five lists chosen by vehicle_model_seelected_List, and is passed to
 * creatVehicle with both colours and the livery. The weather and time handlers only store the
 * chosen entry as a string in SetWeather or SetTime, while the radio handler applies the station
 * at once. Each handler reads the selection back from the list item's own Index rather than from
 * the index argument.
 */
using System;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;


public partial class buildamission : Script
{

    /// <summary>
    /// Rebuilds the vehicle whenever the second colour changes. The first colour and livery are
    /// read as they currently stand, so all three choices are applied together on every rebuild.
    /// </summary>
    public void OnVehicleSecondColourListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        // The sender and list checks make this handler ignore changes from any other menu or list
        // item.
        if (sender == VEHICLEMenu)
        {
            if (list == vehicleColor2ListItem)
            {
                String MODEL_S_PLANES_heli = "";
                // Values 1 to 5 select the car, truck, cycle, aircraft or watercraft list. Any
                // other value reads no list and leaves the model name at its initial value. For
                // example, with the value 4 the aircraft list's current entry becomes the model
                // name.
                if (vehicle_model_seelected_List == 1)
                {
                   MODEL_S_PLANES_heli = vehicleListItem.IndexToItem(vehicleListItem.Index).ToString();
                }
                if (vehicle_model_seelected_List == 2)
                {
                    MODEL_S_PLANES_heli = vehicleTruckListItem.IndexToItem(vehicleTruckListItem.Index).ToString();
                }
                if (vehicle_model_seelected_List == 3)
                {
                    MODEL_S_PLANES_heli = vehicleCycleListItem.IndexToItem(vehicleCycleListItem.Index).ToString();
                }
                if (vehicle_model_seelected_List == 4)
                {
                    MODEL_S_PLANES_heli = vehicleAircraftListItem.IndexToItem(vehicleAircraftListItem.Index).ToString();
                }
                if (vehicle_model_seelected_List == 5)
                {
                    MODEL_S_PLANES_heli = vehicleWatercraftListItem.IndexToItem(vehicleWatercraftListItem.Index).ToString();
                }
           
                // Colours stay VehicleColor values, while the livery is passed on as its string
                // form.
                VehicleColor grabbingVehicleColor1 = vehicleColorListItem.IndexToItem(vehicleColorListItem.Index);
                VehicleColor grabbingVehicleColor2 = vehicleColor2ListItem.IndexToItem(vehicleColor2ListItem.Index);
                String GivenVehicleLiv = vehicleLIVERYListItem.IndexToItem(vehicleLIVERYListItem.Index).ToString();

                creatVehicle(MODEL_S_PLANES_heli, grabbingVehicleColor1, grabbingVehicleColor2, GivenVehicleLiv);
            }
        }
    }
    public void OnActorsListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        if (sender == actorMenu)
        {
            if (list == actorsListItem)
            {
            
            }
        }
    }
    /// <summary>
    /// Same rebuild as OnVehicleSecondColourListChange, triggered by the livery list instead. The livery read below
    /// therefore already reflects the new choice.
    /// </summary>
    public void OnVehicleLiveryListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        if (sender == VEHICLEMenu)
        {
            if (list == vehicleLIVERYListItem)
            {
                String MODEL_S_PLANES_heli = "";
                // This is the same five-way model lookup as in the second-colour handler, so the
                // two methods must be kept in step.
                if (vehicle_model_seelected_List == 1)
                {
                    MODEL_S_PLANES_heli = vehicleListItem.IndexToItem(vehicleListItem.Index).ToString();
                }
                if (vehicle_model_seelected_List == 2)
                {
                    MODEL_S_PLANES_heli = vehicleTruckListItem.IndexToItem(vehicleTruckListItem.Index).ToString();
                }
                if (vehicle_model_seelected_List == 3)
                {
                    MODEL_S_PLANES_heli = vehicleCycleListItem.IndexToItem(vehicleCycleListItem.Index).ToString();
                }
                if (vehicle_model_seelected_List == 4)
                {
                    MODEL_S_PLANES_heli = vehicleAircraftListItem.IndexToItem(vehicleAircraftListItem.Index).ToString();
                }
                if (vehicle_model_seelected_List == 5)
                {
                    MODEL_S_PLANES_heli = vehicleWatercraftListItem.IndexToItem(vehicleWatercraftListItem.Index).ToString();
                }

                VehicleColor grabbingVehicleColor1 = vehicleColorListItem.IndexToItem(vehicleColorListItem.Index);
                VehicleColor grabbingVehicleColor2 = vehicleColor2ListItem.IndexToItem(vehicleColor2ListItem.Index);
                String GivenVehicleLiv = vehicleLIVERYListItem.IndexToItem(vehicleLIVERYListItem.Index).ToString();

                creatVehicle(MODEL_S_PLANES_heli, grabbingVehicleColor1, grabbingVehicleColor2, GivenVehicleLiv);
            }
        }
    }
    public void OnNewMissionWeatherListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        if (sender == AmbientSettingsMenu)
        {
            if (list == WeatherListItem)
            {              
                    // Only stores the weather name; nothing here changes the game weather.
                    SetWeather = WeatherListItem.IndexToItem(WeatherListItem.Index).ToString();
            }
        }
    }

    public void OnListChangeSetTime(UIMenu sender, UIMenuListItem list, int index)
    {
        if (sender == AmbientSettingsMenu)
        {
            if (list == TimeOfDayListItem)
            {
             
                // Stores the chosen time as its string form; the game clock is not changed here.
                SetTime = TimeOfDayListItem.IndexToItem(TimeOfDayListItem.Index).ToString();

            }
        }
    }
    public void OnNewMissionRadioListChange(UIMenu sender, UIMenuListItem list, int index)
    {
        if (sender == AmbientSettingsMenu)
        {
            if (list == RadioListItem)
            {
                var cuurentstation = RadioListItem.IndexToItem(RadioListItem.Index);
                // Enables or disables mobile radio during gameplay according to playRadio before
                // the station is set.
                Function.Call(Hash.SET_MOBILE_RADIO_ENABLED_DURING_GAMEPLAY, playRadio);
                // Each entry is cast straight to RadioStation, so the list must hold values of a
                // compatible type or the cast fails at run time.
                Game.RadioStation = (RadioStation)cuurentstation;
            }
        }
    }
}
