using System;
using System.Collections.Generic;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

// The vehicle and prop editor: the preview vehicle or prop ahead of the player, and its menus.
public partial class buildamission : Script
{
    private List<Vehicle> temp_vehicle = new List<Vehicle>();

    /// <summary>
    /// Shows the vehicle the menus chose ahead of the player, in the chosen colours and livery,
    /// replacing the last preview. An empty or unknown model name only removes the last preview.
    /// </summary>
    private void creatVehicle(string vehicle_model, VehicleColor colour1, VehicleColor colour2, string livery)
    {
        if (temp_vehicle.Count > 0)
        {
            temp_vehicle[temp_vehicle.Count - 1].Delete();
            temp_vehicle.RemoveAt(temp_vehicle.Count - 1);
        }

        Model model = new Model(vehicle_model);
        model.Request(250);
        if (model.IsInCdImage && model.IsValid)
        {
            while (!model.IsLoaded)
                Wait(50);

            Ped player = Game.Player.Character;
            Vehicle vec = World.CreateVehicle(model, player.Position + player.ForwardVector * ped_spawn_distance + player.RightVector * ped_LR_distance, pedheading);
            switch (EditPlacementMode)
            {
                case 2:
                    float ground_height = World.GetGroundHeight(player.Position + player.ForwardVector * EditMode2ForwardVecMulti);
                    Vector3 pos = player.Position + player.ForwardVector * EditMode2ForwardVecMulti;
                    pos.Z = ground_height + 0.5f;
                    vec.Position = pos;
                    break;

                default:
                    break;
            }
            vec.PrimaryColor = colour1;
            vec.SecondaryColor = colour2;
            vec.Livery = int.Parse(livery);
            vec.Alpha = 225;
            vec.HasCollision = false;
            temp_vehicle.Add(vec);
        }
        model.MarkAsNoLongerNeeded();
    }

    /// <summary>
    /// Shows the prop named by the menu ahead of the player, replacing the last preview. An
    /// unknown name only removes the last preview.
    /// </summary>
    private void createProp(string prop_name)
    {
        if (temp_prop.Count > 0)
        {
            temp_prop[temp_prop.Count - 1].Delete();
            temp_prop.RemoveAt(temp_prop.Count - 1);
        }

        Model model = new Model(Function.Call<int>(Hash.GET_HASH_KEY, prop_name));
        model.Request(250);
        if (model.IsInCdImage && model.IsValid)
        {
            while (!model.IsLoaded)
                Wait(50);

            Ped player = Game.Player.Character;
            Vector3 position = player.Position + player.ForwardVector * Prop_spawn_distance;
            switch (EditPlacementMode)
            {
                case 2:
                    float groundZ = World.GetGroundHeight(player.Position + player.ForwardVector * EditMode2ForwardVecMulti);
                    position = player.Position + player.ForwardVector * EditMode2ForwardVecMulti;
                    position = new Vector3(position.X, position.Y, groundZ + 0.5f);
                    break;
            }
            Prop prop = World.CreateProp(model, position, new Vector3(0, 0, prop_heading), true, false);
            prop.Alpha = 225;
            prop.HasCollision = false;
            temp_prop.Add(prop);
        }
        model.MarkAsNoLongerNeeded();
    }

    partial void BuildVehicleMenus()
    {
        temp_prop = new List<Prop>();
        Prop_spawn_distance = ped_spawn_distance;
    }
}
