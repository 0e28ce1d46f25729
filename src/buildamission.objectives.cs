using System.Drawing;
using GTA;
using GTA.Math;
using GTA.Native;

public partial class buildamission : Script
{
    /// <summary>
    /// Builds the objective a loader (or the editor) has just read: its task number is the current
    /// objective for every check, its number counts against MAX_Objectives, and the vehicle of a
    /// destroy-vehicle or get-vehicle objective is spawned for its check, as are the target actor of an
    /// Actor objective (model, weapon, position) and the pickup of a CollectPickup objective.
    /// </summary>
    void Objevtives(string type, string model, int task, string weapon, VehicleColor primaryColor, VehicleColor secondaryColor, int number, Vector3 position, bool load, string text, float heading, Vector3 destinationPos, bool has_destinationPos, bool has_pickup, string pickup_type, bool kill_all_actors, string pickup_text, string wantedLevel)
    {
        my_Objectivepeds_Task.Add(task);
        ObjectiveNumber.Add(number);
        if (type == "VehicleDestroy" || type == "GetVehicle")
        {
            var vehicleModel = new Model(model);
            vehicleModel.Request(250);
            if (vehicleModel.IsInCdImage && vehicleModel.IsValid)
            {
                while (!vehicleModel.IsLoaded) Wait(50);
            }
            Vehicle vehicle = Function.Call<Vehicle>(Hash.CREATE_VEHICLE, vehicleModel, position.X, position.Y, position.Z, heading, 0, 0);
            Function.Call(Hash.SET_ENTITY_AS_MISSION_ENTITY, vehicle, true, false);
            vehicle.PrimaryColor = primaryColor;
            vehicle.SecondaryColor = secondaryColor;
            vehicle.AddBlip();
            vehicle.CurrentBlip.Color = type == "VehicleDestroy" ? BlipColor.Red : BlipColor.Blue;
            my_ObjectiveVehiclesDestroy.Add(vehicle);
            vehicleModel.MarkAsNoLongerNeeded();
        }
        if (type == "Actor")
        {
            var pedModel = new Model(model);
            pedModel.Request(250);
            if (pedModel.IsInCdImage && pedModel.IsValid)
            {
                while (!pedModel.IsLoaded) Wait(50);
                Ped ped = World.CreatePed(pedModel, position, heading);
                WeaponHash weaponHash;
                if (System.Enum.TryParse(weapon, out weaponHash))
                {
                    ped.Weapons.Give(weaponHash, 1000, true, true);
                }
                ped.RelationshipGroup = enemy_group_Relationship_group;
                Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, ped, 46, true);
                ped.Task.FightAgainstHatedTargets(30f);
                ped.AddBlip();
                ped.CurrentBlip.Color = BlipColor.Red;
                my_Objectivepeds.Add(ped);
                pedModel.MarkAsNoLongerNeeded();
            }
        }
        if (type == "CollectPickup")
        {
            var pickupModel = new Model(model);
            pickupModel.Request(250);
            if (pickupModel.IsInCdImage && pickupModel.IsValid)
            {
                while (!pickupModel.IsLoaded) Wait(50);
                Prop pickup = World.CreateProp(pickupModel, position, Vector3.Zero, true, false);
                if (has_destinationPos)
                {
                    pickup.AddBlip();
                    pickup.CurrentBlip.Color = BlipColor.Green;
                }
                my_ObjectivePickups.Add(pickup);
                pickupModel.MarkAsNoLongerNeeded();
            }
        }
    }

    /// <summary>
    /// The checkpoint marker and blip at a destination, kept in my_destination_points and
    /// my_destination_Blips, which the checks remove once the objective is done.
    /// </summary>
    void destination(int type, Vector3 position, Vector3 pointTo, float radius, Color color, int reserved = 0, float scale = 1f)
    {
        int checkpoint = Function.Call<int>(Hash.CREATE_CHECKPOINT, type, position.X, position.Y, position.Z, pointTo.X, pointTo.Y, pointTo.Z, radius, color.R, color.G, color.B, color.A, reserved);
        my_destination_points.Add(checkpoint);
        Blip blip = World.CreateBlip(position);
        blip.Color = BlipColor.Yellow;
        blip.ShowRoute = true;
        blip.Scale = scale;
        my_destination_Blips.Add(blip);
    }

    void setBlipText(Blip blip, string text, int type)
    {
        blip.Name = text;
    }

    /// <summary>
    /// Plays the music event the music menu assigned to the objective; nothing when none was.
    /// </summary>
    void PlayObjectiveMusic(string setting, string file)
    {
        if (string.IsNullOrEmpty(file))
        {
            return;
        }
        Function.Call(Hash.PREPARE_MUSIC_EVENT, file);
        Function.Call(Hash.TRIGGER_MUSIC_EVENT, file);
    }

    /// <summary>
    /// A numbered waypoint blip at pos, kept with its position until OnDeleteLastWaypointSelect pops it.
    /// </summary>
    void CreateWayPoint(Vector3 pos)
    {
        Blip blip = World.CreateBlip(pos);
        blip.Color = BlipColor.Blue;
        my_waypoint_blips.Add(blip);
        blip.ShowNumber(my_waypoint_blips.Count - 1);
        my_waypoint_blips_pos.Add(pos);
    }
}
