// Stand-in for the game's script host API: GTA.Host, the host's control surface (not used by the script). It keeps the
// in-memory world (entities, blips, cameras, checkpoints, clock), the screen (Log, Frame) and the input, and runs scripts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using GTA.Math;

namespace GTA
{
    public static class Host
    {
        // ---- the world's state (internal: the API classes read and write it)
        internal static readonly List<Entity> entities = new List<Entity>();
        internal static readonly List<Blip> blips = new List<Blip>();
        internal static readonly List<Camera> cameras = new List<Camera>();
        internal static readonly Dictionary<int, Vector3> checkpoints = new Dictionary<int, Vector3>();
        internal static readonly HashSet<int> loadedModels = new HashSet<int>();
        internal static readonly Dictionary<Tuple<int, int>, Relationship> relationships = new Dictionary<Tuple<int, int>, Relationship>();
        internal static readonly Dictionary<int, List<string>> sequences = new Dictionary<int, List<string>>(); // task sequence id -> its steps
        internal static readonly Random random = new Random();
        internal static int nextHandle, gameTime, timerAStart, wantedLevel, maxWantedLevel, lastSequence, openSequence, lastNotification;
        internal static Ped playerPed;
        internal static RadioStation radioStation;
        internal static Weather weather;
        internal static Camera renderingCamera, lastActivatedCamera;
        internal static bool screenFadedOut, ticking;
        internal static string loadedStream, notificationText = "";
        private static readonly List<Script> scripts = new List<Script>();

        internal static int NewHandle() => ++nextHandle;

        // ---- the contract
        public static List<string> Log { get; } = new List<string>();
        public static List<string> Frame { get; } = new List<string>();
        public static HashSet<Control> JustPressed { get; } = new HashSet<Control>();
        public static Func<string> UserInput { get; set; }

        public static List<string> TakeLog() { var l = new List<string>(Log); Log.Clear(); return l; }
        public static void Draw(string line) => Frame.Add(line);
        public static void Show(string line) => Log.Add(line);

        public static readonly Vector3 StartPosition = new Vector3(100, 200, 30);
        public const int PlayerGroup = 1;
        public const int FrameMs = 33;

        public static void Reset()
        {
            entities.Clear(); blips.Clear(); cameras.Clear(); checkpoints.Clear(); loadedModels.Clear(); relationships.Clear(); sequences.Clear(); scripts.Clear();
            Log.Clear(); Frame.Clear(); JustPressed.Clear();
            nextHandle = 0; gameTime = 0; timerAStart = 0; wantedLevel = 0; maxWantedLevel = 5; lastSequence = 0; openSequence = 0; lastNotification = 0;
            radioStation = RadioStation.RadioOff; weather = Weather.ExtraSunny;
            renderingCamera = null; lastActivatedCamera = null; screenFadedOut = false; ticking = false;
            loadedStream = null; notificationText = "";
            ClockTime = new TimeSpan(12, 0, 0); ClockPaused = false;
            UserInput = null;
            playerPed = new Ped(new Model("player_zero"), StartPosition, 0);
        }

        public static List<Script> Start(Assembly asm)
        {
            Type[] types;
            try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            var started = new List<Script>();
            foreach (Type t in types)
            {
                if (!typeof(Script).IsAssignableFrom(t) || t.IsAbstract || t.GetConstructor(Type.EmptyTypes) == null) continue;
                Script s;
                try { s = (Script)Activator.CreateInstance(t); }
                catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
                started.Add(s); scripts.Add(s);
            }
            return started;
        }

        // One frame: the clock moves a frame (FrameMs), Frame is cleared, the dead entities the scripts released are cleared, every script's Tick is raised, JustPressed is cleared.
        // A handler's exception propagates to the caller (after JustPressed is cleared). Never re-entered.
        public static void Tick()
        {
            if (ticking) return;
            ticking = true;
            try
            {
                gameTime += FrameMs;
                Frame.Clear();
                foreach (Entity e in entities.ToArray()) if (e.released && e.IsDead) e.Delete();
                foreach (Script s in scripts.ToArray()) s.RaiseTick();
            }
            finally { ticking = false; JustPressed.Clear(); }
        }

        public static void Press(Keys key)
        {
            if (ticking) return;
            switch (key)
            {
                case Keys.Up: JustPressed.Add(Control.FrontendUp); break;
                case Keys.Down: JustPressed.Add(Control.FrontendDown); break;
                case Keys.Left: JustPressed.Add(Control.FrontendLeft); break;
                case Keys.Right: JustPressed.Add(Control.FrontendRight); break;
                case Keys.Return: JustPressed.Add(Control.FrontendAccept); break;
                case Keys.Back: case Keys.Escape: JustPressed.Add(Control.FrontendCancel); break;
            }
            ExceptionDispatchInfo error = null;
            ticking = true;
            try
            {
                foreach (Script s in scripts.ToArray()) s.RaiseKeyDown(new KeyEventArgs(key));
                foreach (Script s in scripts.ToArray()) s.RaiseKeyUp(new KeyEventArgs(key));
            }
            catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
            finally { ticking = false; }
            Tick();
            error?.Throw();
        }

        // ---- helpers beyond the contract (for ScriptHost and tests)
        public static IReadOnlyList<Script> Scripts => scripts;
        public static IReadOnlyList<Entity> Entities => entities;
        public static IReadOnlyList<Blip> Blips => blips;
        public static IReadOnlyList<Camera> Cameras => cameras;
        public static IReadOnlyDictionary<int, Vector3> Checkpoints => checkpoints;
        public static TimeSpan ClockTime { get; internal set; }
        public static bool ClockPaused { get; internal set; }
        public static bool IsScreenFadedOut => screenFadedOut;
        public static Ped PlayerPed => playerPed;

        // The entity, blip or camera with this handle, or null.
        public static object Find(int handle)
        {
            if (handle == 0) return null;
            return (object)entities.FirstOrDefault(e => e.Handle == handle) ?? (object)blips.FirstOrDefault(b => b.Handle == handle)
                ?? cameras.FirstOrDefault(c => c.Handle == handle);
        }
        public static Entity FindEntity(int handle) => Find(handle) as Entity;

        // Seat -1 is the driver. Whoever sat there leaves; the ped leaves its old vehicle and moves to this one.
        public static void PutIntoVehicle(Ped ped, Vehicle vehicle, int seat = -1)
        {
            LeaveVehicle(ped);
            if (vehicle.seats.TryGetValue(seat, out Ped old)) LeaveVehicle(old);
            vehicle.seats[seat] = ped;
            ped.vehicle = vehicle; ped.SeatIndex = seat;
        }
        public static void LeaveVehicle(Ped ped)
        {
            Vehicle v = ped.vehicle;
            if (v == null) return;
            ped.Position = v.Position;
            if (v.seats.TryGetValue(ped.SeatIndex, out Ped p) && p == ped) v.seats.Remove(ped.SeatIndex);
            ped.vehicle = null; ped.SeatIndex = -3;
        }
        // entity follows `to` until detached (an attachment that would make a loop is refused)
        public static void Attach(Entity entity, Entity to)
        {
            for (Entity e = to; e != null; e = e.AttachedTo)
                if (e == entity) throw new ArgumentException("attaching " + entity.Handle + " to " + to.Handle + " makes a loop");
            entity.AttachedTo = to;
        }
        public static void Detach(Entity entity) { Vector3 at = entity.Position; entity.AttachedTo = null; entity.Position = at; }
        // Moves the player, or the vehicle it sits in (its passengers and whatever is attached follow).
        public static void MovePlayer(Vector3 position)
        {
            Entity e = (Entity)playerPed.CurrentVehicle ?? playerPed;
            if (e.AttachedTo != null) Detach(e);
            e.Position = position;
        }

        // One line per entity, then blips without an entity, cameras and checkpoints: what ScriptHost's `world` prints.
        public static List<string> DescribeWorld()
        {
            var c = CultureInfo.InvariantCulture;
            var lines = new List<string>();
            foreach (Entity e in entities)
            {
                string extra = "";
                if (e == playerPed) extra += " player";
                if (e is Ped p)
                {
                    if (p.CurrentVehicle != null) extra += " in " + p.CurrentVehicle.Handle + " seat " + p.SeatIndex;
                    if (p.CurrentTask != "") extra += " task " + p.CurrentTask;
                    if (p.Weapons.Current.Hash != Native.WeaponHash.Unarmed) extra += " weapon " + p.Weapons.Current.Hash;
                }
                if (e is Vehicle v) extra += " colors " + v.PrimaryColor + "/" + v.SecondaryColor + " livery " + v.Livery;
                if (e is Pickup k) extra += " " + k.Type + " " + k.Value;
                if (e.AttachedTo != null) extra += " attached to " + e.AttachedTo.Handle;
                if (e.Alpha != 255) extra += " alpha " + e.Alpha;
                Blip b = e.CurrentBlip;
                lines.Add(string.Format(c, "{0} {1} {2} at {3:0.##},{4:0.##},{5:0.##} health {6}{7}{8}", e.Handle, e.Kind, e.Model,
                    e.Position.X, e.Position.Y, e.Position.Z, e.Health, b.Exists() ? " " + b : "", extra));
            }
            foreach (Blip b in blips) if (b.Entity == null)
                lines.Add(string.Format(c, "{0} Blip at {1:0.##},{2:0.##},{3:0.##} {4}", b.Handle, b.Position.X, b.Position.Y, b.Position.Z, b));
            foreach (Camera cam in cameras)
                lines.Add(string.Format(c, "{0} Camera at {1:0.##},{2:0.##},{3:0.##}{4}", cam.Handle, cam.Position.X, cam.Position.Y, cam.Position.Z, cam == renderingCamera ? " rendering" : ""));
            foreach (var kv in checkpoints)
                lines.Add(string.Format(c, "{0} Checkpoint at {1:0.##},{2:0.##},{3:0.##}", kv.Key, kv.Value.X, kv.Value.Y, kv.Value.Z));
            lines.Add(string.Format(c, "time {0} clock {1}{2} wanted {3}/{4}", gameTime, ClockTime, ClockPaused ? " paused" : "", wantedLevel, maxWantedLevel));
            lines.Add("weather " + weather + " radio " + radioStation);
            return lines;
        }

        static Host() { Reset(); }
    }
}
