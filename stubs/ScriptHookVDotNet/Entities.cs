// Stand-in for the game's script host API: the entities of the in-memory world (Entity, Ped, Vehicle, Prop, Pickup),
// blips, cameras, the player, ped tasks and weapons.
using System;
using System.Collections.Generic;
using GTA.Math;
using GTA.Native;

namespace GTA
{
    public abstract class Entity : IEquatable<Entity>
    {
        internal bool deleted, released;
        internal Blip blip;
        private float heading;
        private Vector3 position;

        internal Entity(Model model, Vector3 position, float heading, int health)
        {
            Handle = Host.NewHandle();
            Model = model; Position = position; Heading = heading; Health = MaxHealth = health;
            Host.entities.Add(this);
        }

        // An object for a handle that names no entity (what a native answers with 0): Exists() is false.
        internal Entity(int handle) { Handle = handle; deleted = true; }

        public int Handle { get; }
        public Model Model { get; internal set; }
        // A ped in a vehicle is where the vehicle is; an attached entity is where its carrier is.
        public Vector3 Position
        {
            get
            {
                if (this is Ped p && p.CurrentVehicle != null) return p.CurrentVehicle.Position;
                return AttachedTo != null ? AttachedTo.Position : position;
            }
            set => position = value;
        }
        public float Heading { get => heading; set { heading = ((value % 360) + 360) % 360; } }
        /// <summary>
        /// The stub keeps only the heading, so reading gives X and Y of 0 and setting drops X and
        /// Y, whereas the library reads and sets the entity's full pitch, roll and yaw through the
        /// game.
        /// </summary>
        public Vector3 Rotation { get => new Vector3(0, 0, Heading); set => Heading = value.Z; }
        // heading 0 faces +Y (north), angles grow anticlockwise, like the game
        public Vector3 ForwardVector { get { double r = Heading * System.Math.PI / 180; return new Vector3((float)-System.Math.Sin(r), (float)System.Math.Cos(r), 0); } }
        public Vector3 RightVector { get { double r = Heading * System.Math.PI / 180; return new Vector3((float)System.Math.Cos(r), (float)System.Math.Sin(r), 0); } }
        /// <summary>
        /// This is fixed straight up here, and the forward and right vectors above are flat with a
        /// Z of 0; in the library all three follow the entity's actual tilt.
        /// </summary>
        public Vector3 UpVector => new Vector3(0, 0, 1);
        public virtual int Health { get; set; }
        public virtual int MaxHealth { get; set; }
        public bool IsDead => Health <= 0;
        public bool IsAlive => !IsDead;
        public int Alpha { get; set; } = 255;
        public bool HasCollision { get; set; } = true;
        public bool HasGravity { get; set; } = true;
        public bool FreezePosition { get; set; }
        public bool IsInvincible { get; set; }
        public bool IsPersistent { get; set; }
        public bool IsMissionEntity { get; internal set; }
        public float MaxSpeed { get; set; }
        // what this entity is attached to (Host.Attach / ScriptHost's `attach`), or null
        public Entity AttachedTo { get; internal set; }

        public bool Exists() => !deleted;
        public Blip CurrentBlip => blip != null && blip.Exists() ? blip : new Blip(null, Vector3.Zero, false);
        public Blip AddBlip() { blip = new Blip(this, Position, true); return blip; }
        public bool IsNearEntity(Entity entity, Vector3 distance)
        {
            if (entity == null) return false;
            Vector3 d = Position - entity.Position;
            return System.Math.Abs(d.X) <= distance.X && System.Math.Abs(d.Y) <= distance.Y && System.Math.Abs(d.Z) <= distance.Z;
        }
        // Released: the game clears it once it is dead (Host.Tick).
        public void MarkAsNoLongerNeeded() { IsPersistent = false; IsMissionEntity = false; released = true; }
        public virtual void Delete()
        {
            if (deleted) return;
            deleted = true;
            Host.entities.Remove(this);
            foreach (Blip b in Host.blips.ToArray()) if (b.Entity == this) b.Remove();
            foreach (Entity e in Host.entities) if (e.AttachedTo == this) Host.Detach(e);
            AttachedTo = null;
        }

        public string Kind => GetType().Name;
        public bool Equals(Entity other) => !ReferenceEquals(other, null) && other.Handle == Handle;
        public override bool Equals(object obj) => Equals(obj as Entity);
        public override int GetHashCode() => Handle;
        public static bool operator ==(Entity left, Entity right) => ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        public static bool operator !=(Entity left, Entity right) => !(left == right);
        public override string ToString() => Kind + " " + Handle;
    }

    public sealed class Ped : Entity
    {
        internal Ped(Model model, Vector3 position, float heading) : base(model, position, heading, 200)
        {
            Weapons = new WeaponCollection(this);
            Task = new Tasks(this);
        }
        internal Ped(int handle) : base(handle) { Weapons = new WeaponCollection(this); Task = new Tasks(this); }

        internal Vehicle vehicle;
        public int SeatIndex { get; internal set; } = -3; // -1 driver, 0.. passengers; -3 on foot
        public WeaponCollection Weapons { get; }
        public Tasks Task { get; }
        public string CurrentTask { get; internal set; } = "";
        public int Accuracy { get; set; } = 50;
        public bool AlwaysKeepTask { get; set; }
        public int Armor { get; set; }
        public bool CanBeTargetted { get; set; } = true;
        public bool CanRagdoll { get; set; } = true;
        public bool CanSwitchWeapons { get; set; } = true;
        public float DrivingSpeed { get; set; }
        public DrivingStyle DrivingStyle { get; set; } = DrivingStyle.Normal;
        /// <summary>
        /// The stub works this out from the recorded task name, so only a living ped whose last
        /// task began with "Fight" counts. The library asks the game whether the ped is in combat.
        /// </summary>
        public bool IsInCombat => IsAlive && CurrentTask.StartsWith("Fight");
        public int RelationshipGroup { get; set; }
        public int Group { get; internal set; }      // the group set by SET_PED_AS_GROUP_MEMBER (0 = none)
        // component (and prop) slot -> {drawable, texture}; props are removed by CLEAR_ALL_PED_PROPS
        public Dictionary<int, int[]> Components { get; } = new Dictionary<int, int[]>();
        public Dictionary<int, int[]> Props { get; } = new Dictionary<int, int[]>();

        public Vehicle CurrentVehicle => vehicle != null && vehicle.Exists() ? vehicle : null;
        public bool IsInVehicle() => CurrentVehicle != null;
        public bool IsInVehicle(Vehicle vehicle) => vehicle != null && CurrentVehicle == vehicle;

        // the game never deletes the player's ped
        public override void Delete() { if (this == Host.playerPed) return; Host.LeaveVehicle(this); base.Delete(); }
    }

    public sealed class Vehicle : Entity
    {
        internal Vehicle(Model model, Vector3 position, float heading) : base(model, position, heading, 1000) { }
        internal Vehicle(int handle) : base(handle) { }

        internal readonly Dictionary<int, Ped> seats = new Dictionary<int, Ped>();
        public float EngineHealth { get; set; } = 1000;
        public int Livery { get; set; }
        public VehicleColor PrimaryColor { get; set; }
        public VehicleColor SecondaryColor { get; set; }
        public int LockStatus { get; internal set; }
        public bool IsStolen { get; internal set; }
        public Ped Driver => seats.TryGetValue(-1, out Ped p) && p.Exists() ? p : null;
        public Ped[] Occupants { get { var l = new List<Ped>(); foreach (var p in seats.Values) if (p.Exists()) l.Add(p); return l.ToArray(); } }

        public override void Delete() { foreach (Ped p in Occupants) Host.LeaveVehicle(p); base.Delete(); }
    }

    public sealed class Prop : Entity
    {
        internal Prop(Model model, Vector3 position, Vector3 rotation) : base(model, position, rotation.Z, 1000) { }
        internal Prop(int handle) : base(handle) { }
    }

    public sealed class Pickup : Entity
    {
        internal Pickup(PickupType type, Vector3 position, Vector3 rotation, Model model, int value) : base(model, position, rotation.Z, 1000)
        { Type = type; Value = value; }
        public PickupType Type { get; }
        public int Value { get; }
    }

    public sealed class Blip
    {
        internal Blip(Entity entity, Vector3 position, bool inWorld)
        {
            Entity = entity; position0 = position;
            if (inWorld) { Handle = Host.NewHandle(); Host.blips.Add(this); }
        }

        private readonly Vector3 position0;
        public int Handle { get; }
        public Entity Entity { get; }   // the entity it follows, or null for a blip at a place
        public Vector3 Position => Entity != null ? Entity.Position : position0;
        public BlipColor Color { get; set; } = BlipColor.White;
        public BlipSprite Sprite { get; set; } = BlipSprite.Standard;
        public float Scale { get; set; } = 1;
        public bool ShowRoute { get; set; }
        public bool IsShortRange { get; set; }
        public string Name { get; set; } = "";
        public int Number { get; private set; } = -1;

        public void ShowNumber(int number) => Number = number;
        public bool Exists() => Handle != 0 && Host.blips.Contains(this);
        public void Remove() { Host.blips.Remove(this); if (Entity != null && Entity.blip == this) Entity.blip = null; }
        public override string ToString() => "blip " + Handle + " " + Sprite + " " + Color + (ShowRoute ? " route" : "") + (Number >= 0 ? " #" + Number : "") + (Name != "" ? " '" + Name + "'" : "");
    }

    public sealed class Camera
    {
        internal Camera(Vector3 position, Vector3 rotation, float fov)
        { Handle = Host.NewHandle(); Position = position; Rotation = rotation; FieldOfView = fov; Host.cameras.Add(this); }

        public int Handle { get; }
        public Vector3 Position { get; set; }
        public Vector3 Rotation { get; set; }
        public float FieldOfView { get; set; }
        public bool IsActive { get; internal set; }
        public Vector3? PointAtTarget { get; private set; }
        public CameraShake? ShakeType { get; private set; }
        public float ShakeAmplitude { get; private set; }

        public void PointAt(Vector3 target) => PointAtTarget = target;
        public void Shake(CameraShake shakeType, float amplitude) { ShakeType = shakeType; ShakeAmplitude = amplitude; }
        public bool Exists() => Host.cameras.Contains(this);
        public void Destroy() { Host.cameras.Remove(this); if (Host.renderingCamera == this) Host.renderingCamera = null; }
        public static bool operator ==(Camera left, Camera right) => ReferenceEquals(left, null) ? ReferenceEquals(right, null) : !ReferenceEquals(right, null) && left.Handle == right.Handle;
        public static bool operator !=(Camera left, Camera right) => !(left == right);
        public override bool Equals(object obj) => obj is Camera c && c.Handle == Handle;
        public override int GetHashCode() => Handle;
    }

    public sealed class Player
    {
        internal Player() { }
        public int Handle => 0;
        public Ped Character => Host.playerPed;
        public int WantedLevel
        {
            get => Host.wantedLevel;
            set => Host.wantedLevel = System.Math.Max(0, System.Math.Min(value, Game.MaxWantedLevel));
        }
    }

    // Ped tasks: each records its name (and target) as the ped's CurrentTask.
    public sealed class Tasks
    {
        private readonly Ped ped;
        internal Tasks(Ped ped) { this.ped = ped; }
        private void Set(string task) => ped.CurrentTask = task;

        public void ClearAllImmediately() => Set("");
        public void EnterVehicle() => Set("EnterVehicle");
        public void FightAgainst(Ped target) => Set("FightAgainst " + (target == null ? "nobody" : target.Handle.ToString()));
        public void FightAgainstHatedTargets(float radius) => Set("FightAgainstHatedTargets " + radius);
        public void FleeFrom(Ped ped) => Set("FleeFrom " + (ped == null ? "nobody" : ped.Handle.ToString()));
        public void GuardCurrentPosition() => Set("GuardCurrentPosition");
        public void WanderAround() => Set("WanderAround");
        public void WanderAround(Vector3 position, float radius) => Set("WanderAround " + position + " " + radius);
    }

    public sealed class Weapon
    {
        internal Weapon(WeaponHash hash, int ammo) { Hash = hash; Ammo = ammo; }
        public WeaponHash Hash { get; }
        public int Ammo { get; set; }
        public override string ToString() => Hash.ToString();
    }

    public sealed class WeaponCollection
    {
        private readonly Ped owner;
        private readonly Dictionary<WeaponHash, Weapon> weapons = new Dictionary<WeaponHash, Weapon>();
        private readonly Weapon unarmed = new Weapon(WeaponHash.Unarmed, 0);
        private Weapon current;
        internal WeaponCollection(Ped owner) { this.owner = owner; current = unarmed; }

        public Weapon Current => current ?? unarmed;
        public IEnumerable<Weapon> All => weapons.Values;
        public bool HasWeapon(WeaponHash hash) => weapons.ContainsKey(hash);

        /// <summary>
        /// The isAmmoLoaded argument is ignored. The library passes it to the game.
        /// </summary>
        public Weapon Give(WeaponHash hash, int ammoCount, bool equipNow, bool isAmmoLoaded)
        {
            hash = (WeaponHash)unchecked((int)hash);
            if (hash == WeaponHash.Unarmed) { if (equipNow) current = unarmed; return unarmed; }
            if (!weapons.TryGetValue(hash, out Weapon w)) weapons[hash] = w = new Weapon(hash, 0);
            w.Ammo += ammoCount;
            if (equipNow) current = w;
            return w;
        }

        public void Remove(Weapon weapon)
        {
            if (weapon == null) return;
            weapons.Remove(weapon.Hash);
            if (current == weapon || (current != null && current.Hash == weapon.Hash)) current = unarmed;
        }
    }
}
