// Stand-in for the game's script host API: GTA.Native.Function and InputArgument. Function.Call dispatches on the native's
// value: the natives whose answer the script reads are done for real on the in-memory world, the others record their
// effect where the world keeps it, or do nothing. See NativeRules below for the list.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GTA.Math;

namespace GTA.Native
{
    // A native's argument, kept as the game would get it: int, float, bool, string, a pointer (IntPtr), or a handle (int).
    public sealed class InputArgument
    {
        public InputArgument(object value) { Value = value; }
        public object Value { get; }
        public override string ToString() => Convert.ToString(Value, CultureInfo.InvariantCulture);

        public static implicit operator InputArgument(bool value) => new InputArgument(value);
        public static implicit operator InputArgument(int value) => new InputArgument(value);
        public static implicit operator InputArgument(float value) => new InputArgument(value);
        public static implicit operator InputArgument(double value) => new InputArgument((float)value);
        public static implicit operator InputArgument(string value) => new InputArgument(value);
        public static unsafe implicit operator InputArgument(int* value) => new InputArgument(new IntPtr(value));
        public static implicit operator InputArgument(Entity value) => new InputArgument(value == null ? 0 : value.Handle);
        public static implicit operator InputArgument(Ped value) => new InputArgument(value == null ? 0 : value.Handle);
        public static implicit operator InputArgument(Vehicle value) => new InputArgument(value == null ? 0 : value.Handle);
        public static implicit operator InputArgument(Prop value) => new InputArgument(value == null ? 0 : value.Handle);
        public static implicit operator InputArgument(Blip value) => new InputArgument(value == null ? 0 : value.Handle);
        public static implicit operator InputArgument(Camera value) => new InputArgument(value == null ? -1 : value.Handle);
        public static implicit operator InputArgument(Player value) => new InputArgument(value == null ? 0 : value.Handle);
        public static implicit operator InputArgument(Model value) => new InputArgument(value.Hash);
    }

    public static class Function
    {
        public static void Call(Hash hash, params InputArgument[] arguments) => Invoke(hash, arguments);
        public static T Call<T>(Hash hash, params InputArgument[] arguments) => Convert<T>(Invoke(hash, arguments));
        public static void Call(Hash hash) => Invoke(hash, new InputArgument[] {  });
        public static T Call<T>(Hash hash) => Convert<T>(Invoke(hash, new InputArgument[] {  }));
        public static void Call(Hash hash, InputArgument argument0) => Invoke(hash, new InputArgument[] { argument0 });
        public static T Call<T>(Hash hash, InputArgument argument0) => Convert<T>(Invoke(hash, new InputArgument[] { argument0 }));
        public static void Call(Hash hash, InputArgument argument0, InputArgument argument1) => Invoke(hash, new InputArgument[] { argument0, argument1 });
        public static T Call<T>(Hash hash, InputArgument argument0, InputArgument argument1) => Convert<T>(Invoke(hash, new InputArgument[] { argument0, argument1 }));
        public static void Call(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2) => Invoke(hash, new InputArgument[] { argument0, argument1, argument2 });
        public static T Call<T>(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2) => Convert<T>(Invoke(hash, new InputArgument[] { argument0, argument1, argument2 }));
        public static void Call(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3) => Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3 });
        public static T Call<T>(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3) => Convert<T>(Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3 }));
        public static void Call(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4) => Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4 });
        public static T Call<T>(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4) => Convert<T>(Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4 }));
        public static void Call(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4, InputArgument argument5) => Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4, argument5 });
        public static T Call<T>(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4, InputArgument argument5) => Convert<T>(Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4, argument5 }));
        public static void Call(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4, InputArgument argument5, InputArgument argument6) => Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4, argument5, argument6 });
        public static T Call<T>(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4, InputArgument argument5, InputArgument argument6) => Convert<T>(Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4, argument5, argument6 }));
        public static void Call(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4, InputArgument argument5, InputArgument argument6, InputArgument argument7) => Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4, argument5, argument6, argument7 });
        public static T Call<T>(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4, InputArgument argument5, InputArgument argument6, InputArgument argument7) => Convert<T>(Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4, argument5, argument6, argument7 }));
        public static void Call(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4, InputArgument argument5, InputArgument argument6, InputArgument argument7, InputArgument argument8) => Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4, argument5, argument6, argument7, argument8 });
        public static T Call<T>(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4, InputArgument argument5, InputArgument argument6, InputArgument argument7, InputArgument argument8) => Convert<T>(Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4, argument5, argument6, argument7, argument8 }));
        public static void Call(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4, InputArgument argument5, InputArgument argument6, InputArgument argument7, InputArgument argument8, InputArgument argument9) => Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4, argument5, argument6, argument7, argument8, argument9 });
        public static T Call<T>(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4, InputArgument argument5, InputArgument argument6, InputArgument argument7, InputArgument argument8, InputArgument argument9) => Convert<T>(Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4, argument5, argument6, argument7, argument8, argument9 }));
        public static void Call(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4, InputArgument argument5, InputArgument argument6, InputArgument argument7, InputArgument argument8, InputArgument argument9, InputArgument argument10) => Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4, argument5, argument6, argument7, argument8, argument9, argument10 });
        public static T Call<T>(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4, InputArgument argument5, InputArgument argument6, InputArgument argument7, InputArgument argument8, InputArgument argument9, InputArgument argument10) => Convert<T>(Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4, argument5, argument6, argument7, argument8, argument9, argument10 }));
        public static void Call(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4, InputArgument argument5, InputArgument argument6, InputArgument argument7, InputArgument argument8, InputArgument argument9, InputArgument argument10, InputArgument argument11) => Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4, argument5, argument6, argument7, argument8, argument9, argument10, argument11 });
        public static T Call<T>(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4, InputArgument argument5, InputArgument argument6, InputArgument argument7, InputArgument argument8, InputArgument argument9, InputArgument argument10, InputArgument argument11) => Convert<T>(Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4, argument5, argument6, argument7, argument8, argument9, argument10, argument11 }));
        public static void Call(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4, InputArgument argument5, InputArgument argument6, InputArgument argument7, InputArgument argument8, InputArgument argument9, InputArgument argument10, InputArgument argument11, InputArgument argument12) => Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4, argument5, argument6, argument7, argument8, argument9, argument10, argument11, argument12 });
        public static T Call<T>(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4, InputArgument argument5, InputArgument argument6, InputArgument argument7, InputArgument argument8, InputArgument argument9, InputArgument argument10, InputArgument argument11, InputArgument argument12) => Convert<T>(Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4, argument5, argument6, argument7, argument8, argument9, argument10, argument11, argument12 }));
        public static void Call(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4, InputArgument argument5, InputArgument argument6, InputArgument argument7, InputArgument argument8, InputArgument argument9, InputArgument argument10, InputArgument argument11, InputArgument argument12, InputArgument argument13) => Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4, argument5, argument6, argument7, argument8, argument9, argument10, argument11, argument12, argument13 });
        public static T Call<T>(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4, InputArgument argument5, InputArgument argument6, InputArgument argument7, InputArgument argument8, InputArgument argument9, InputArgument argument10, InputArgument argument11, InputArgument argument12, InputArgument argument13) => Convert<T>(Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4, argument5, argument6, argument7, argument8, argument9, argument10, argument11, argument12, argument13 }));
        public static void Call(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4, InputArgument argument5, InputArgument argument6, InputArgument argument7, InputArgument argument8, InputArgument argument9, InputArgument argument10, InputArgument argument11, InputArgument argument12, InputArgument argument13, InputArgument argument14) => Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4, argument5, argument6, argument7, argument8, argument9, argument10, argument11, argument12, argument13, argument14 });
        public static T Call<T>(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4, InputArgument argument5, InputArgument argument6, InputArgument argument7, InputArgument argument8, InputArgument argument9, InputArgument argument10, InputArgument argument11, InputArgument argument12, InputArgument argument13, InputArgument argument14) => Convert<T>(Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4, argument5, argument6, argument7, argument8, argument9, argument10, argument11, argument12, argument13, argument14 }));
        public static void Call(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4, InputArgument argument5, InputArgument argument6, InputArgument argument7, InputArgument argument8, InputArgument argument9, InputArgument argument10, InputArgument argument11, InputArgument argument12, InputArgument argument13, InputArgument argument14, InputArgument argument15) => Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4, argument5, argument6, argument7, argument8, argument9, argument10, argument11, argument12, argument13, argument14, argument15 });
        public static T Call<T>(Hash hash, InputArgument argument0, InputArgument argument1, InputArgument argument2, InputArgument argument3, InputArgument argument4, InputArgument argument5, InputArgument argument6, InputArgument argument7, InputArgument argument8, InputArgument argument9, InputArgument argument10, InputArgument argument11, InputArgument argument12, InputArgument argument13, InputArgument argument14, InputArgument argument15) => Convert<T>(Invoke(hash, new InputArgument[] { argument0, argument1, argument2, argument3, argument4, argument5, argument6, argument7, argument8, argument9, argument10, argument11, argument12, argument13, argument14, argument15 }));

        // Turns a native's answer into T: bool, int, float, string, or the world object named by a handle
        // (a Ped/Vehicle/Prop that does not exist for a handle naming none; null for a Camera).
        private static T Convert<T>(object r)
        {
            Type t = typeof(T);
            if (r is T same) return same;
            if (t == typeof(bool)) return (T)(object)(Num(r) != 0);
            if (t == typeof(int)) return (T)(object)(int)Num(r);
            if (t == typeof(float)) return (T)(object)(float)Num(r);
            if (t == typeof(double)) return (T)(object)Num(r);
            if (t == typeof(string)) return (T)(object)(r?.ToString() ?? "");
            int h = (int)Num(r);
            object o = Host.Find(h);
            if (o is T found) return found;
            if (t == typeof(Vehicle)) return (T)(object)new Vehicle(h);
            if (t == typeof(Ped)) return (T)(object)new Ped(h);
            if (t == typeof(Prop) || t == typeof(Entity)) return (T)(object)new Prop(h);
            // Any handle asked for as a Blip gives a new blip built with no handle and a zero
            // position in this stub, unlike ScriptHookVDotNet, which wraps the handle the native
            // returned.
            if (t == typeof(Blip)) return (T)(object)new Blip(null, Vector3.Zero, false);
            return default(T);
        }

        private static double Num(object o)
        {
            switch (o)
            {
                case null: return 0;
                case bool b: return b ? 1 : 0;
                case int i: return i;
                case float f: return f;
                case double d: return d;
                case IntPtr p: return p.ToInt64();
                case string s: return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double v) ? v : 0;
                default: return 0;
            }
        }

        private static object Invoke(Hash hash, InputArgument[] arguments)
        {
            object[] a = (arguments ?? new InputArgument[0]).Select(x => x?.Value).ToArray();
            return NativeRules.Run(hash, a);
        }
    }

    // What each native does in the stand-in. Arguments arrive as the game would get them (handles, ints, floats, ...).
    internal static class NativeRules
    {
        // Component slots 0..11 take drawables 0..15 and textures 0..3; prop slots 0, 1, 2, 6, 7 take drawables 0..9 and
        // textures 0..2. Everything else is invalid. The rule is the same for every ped model.
        internal static bool ComponentValid(int component, int drawable, int texture) =>
            component >= 0 && component <= 11 && drawable >= 0 && drawable <= 15 && texture >= 0 && texture <= 3;
        internal static bool PropValid(int slot, int drawable, int texture) =>
            (slot == 0 || slot == 1 || slot == 2 || slot == 6 || slot == 7) && drawable >= 0 && drawable <= 9 && texture >= 0 && texture <= 2;

        private static object Arg(object[] a, int i) => i < a.Length ? a[i] : null;
        private static int I(object[] a, int i)
        {
            object o = Arg(a, i);
            switch (o)
            {
                case int n: return n;
                case bool b: return b ? 1 : 0;
                case float f: return (int)f;
                case string s: return int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : 0;
                default: return 0;
            }
        }
        private static float F(object[] a, int i) { object o = Arg(a, i); return o is float f ? f : o is int n ? n : 0; }
        private static bool B(object[] a, int i) => I(a, i) != 0;
        private static string S(object[] a, int i) => Arg(a, i) as string ?? Convert.ToString(Arg(a, i), CultureInfo.InvariantCulture) ?? "";
        private static Entity E(object[] a, int i) => Host.Find(I(a, i)) as Entity;
        private static Ped P(object[] a, int i) => Host.Find(I(a, i)) as Ped;
        private static Vehicle V(object[] a, int i) => Host.Find(I(a, i)) as Vehicle;
        private static int Model(object[] a, int i) => Arg(a, i) is string s ? Game.GenerateHash(s) : I(a, i);
        private static unsafe void Write(object[] a, int i, int value) { if (Arg(a, i) is IntPtr p && p != IntPtr.Zero) *(int*)p = value; }
        private static unsafe int Read(object[] a, int i) => Arg(a, i) is IntPtr p && p != IntPtr.Zero ? *(int*)p : I(a, i);
        // a task for ped 0 inside OPEN/CLOSE_SEQUENCE_TASK is a step of the open sequence
        private static void Task(object[] a, string name)
        {
            Ped p = P(a, 0);
            if (p != null) p.CurrentTask = name;
            else if (I(a, 0) == 0 && Host.sequences.TryGetValue(Host.openSequence, out List<string> steps)) steps.Add(name);
        }

        internal static object Run(Hash hash, object[] a)
        {
            switch (hash)
            {
                // ---- natives whose answer the script reads: done for real on the world
                case Hash.GET_HASH_KEY: return Game.GenerateHash(S(a, 0));
                case Hash.CREATE_VEHICLE:
                {
                    Vehicle v = World.CreateVehicle(new Model(Model(a, 0)), new Vector3(F(a, 1), F(a, 2), F(a, 3)), F(a, 4));
                    return v == null ? 0 : v.Handle;
                }
                case Hash.ADD_BLIP_FOR_COORD: return World.CreateBlip(new Vector3(F(a, 0), F(a, 1), F(a, 2))).Handle;
                case Hash.ADD_BLIP_FOR_ENTITY: { Entity e = E(a, 0); return e == null ? 0 : e.AddBlip().Handle; }
                case Hash.GET_PLAYER_GROUP: return I(a, 0) == Game.Player.Handle ? Host.PlayerGroup : 0;
                case Hash.GET_RANDOM_INT_IN_RANGE: { int lo = I(a, 0), hi = I(a, 1); return hi <= lo ? lo : Host.random.Next(lo, hi); }
                case Hash.IS_ENTITY_ATTACHED_TO_ENTITY:
                {
                    // either one attached to the other (the script passes the carrier first)
                    Entity x = E(a, 0), y = E(a, 1);
                    return x != null && y != null && (x.AttachedTo == y || y.AttachedTo == x);
                }
                case Hash.IS_VEHICLE_ATTACHED_TO_TOW_TRUCK: { Vehicle tow = V(a, 0), v = V(a, 1); return tow != null && v != null && v.AttachedTo == tow; }
                case Hash.IS_VEHICLE_ATTACHED_TO_TRAILER: { Vehicle v = V(a, 0); return v != null && Host.entities.OfType<Vehicle>().Any(t => t.AttachedTo == v); }
                case Hash.GET_VEHICLE_ATTACHED_TO_CARGOBOB:
                {
                    Vehicle c = V(a, 0);
                    Vehicle v = c == null ? null : Host.entities.OfType<Vehicle>().FirstOrDefault(t => t.AttachedTo == c);
                    return v == null ? 0 : v.Handle;
                }
                case Hash.IS_PED_COMPONENT_VARIATION_VALID:
                case Hash._IS_PED_COMPONENT_VARIATION_VALID:
                    return P(a, 0) != null && ComponentValid(I(a, 1), I(a, 2), I(a, 3));
                case Hash._IS_PED_PROP_VALID:
                case Hash.IS_PED_PROP_VALID:
                case Hash.IS_PED_PROP_VALID_FOR_TYPE:
                case Hash.IS_PED_PROP_VALID_ON_PROP_SLOT:
                    return P(a, 0) != null && PropValid(I(a, 1), I(a, 2), I(a, 3));
                case Hash.GET_RENDERING_CAM: return Host.renderingCamera == null ? -1 : Host.renderingCamera.Handle;
                case Hash.TIMERA: return Host.gameTime - Host.timerAStart;
                case Hash.OPEN_SEQUENCE_TASK: { int id = ++Host.lastSequence; Write(a, 0, id); Host.openSequence = id; Host.sequences[id] = new List<string>(); return 0; }
                case Hash.CLOSE_SEQUENCE_TASK: Host.openSequence = 0; return 0;
                case Hash.CLEAR_SEQUENCE_TASK: Write(a, 0, 0); return 0;
                case Hash.CREATE_CHECKPOINT:
                {
                    // (type, x, y, z, nextX, nextY, nextZ, radius, r, g, b, alpha, reserved) -> handle
                    int h = Host.NewHandle();
                    // Only the position is kept in this stub; the type, next point, radius and
                    // colour arguments are ignored, unlike the game, which draws the checkpoint
                    // with them.
                    Host.checkpoints[h] = new Vector3(F(a, 1), F(a, 2), F(a, 3));
                    return h;
                }
                case Hash.DELETE_CHECKPOINT: Host.checkpoints.Remove(I(a, 0)); return 0;
                case Hash._GET_CURRENT_NOTIFICATION: return Host.lastNotification;

                // ---- natives that change what the world keeps
                case Hash.SET_PED_COMPONENT_VARIATION: { Ped p = P(a, 0); if (p != null) p.Components[I(a, 1)] = new[] { I(a, 2), I(a, 3) }; return 0; }
                case Hash.SET_PED_PROP_INDEX: { Ped p = P(a, 0); if (p != null) p.Props[I(a, 1)] = new[] { I(a, 2), I(a, 3) }; return 0; }
                case Hash.CLEAR_ALL_PED_PROPS:
                case Hash.CLEAR_PED_PROPS: P(a, 0)?.Props.Clear(); return 0;
                case Hash.SET_PED_DEFAULT_COMPONENT_VARIATION: { Ped p = P(a, 0); if (p != null) { p.Components.Clear(); for (int c = 0; c <= 11; c++) p.Components[c] = new[] { 0, 0 }; } return 0; }
                case Hash.SET_PED_RANDOM_COMPONENT_VARIATION:
                case Hash._SET_PED_RANDOM_COMPONENT_VARIATION:
                {
                    Ped p = P(a, 0);
                    if (p != null) for (int c = 0; c <= 11; c++) p.Components[c] = new[] { Host.random.Next(0, 16), Host.random.Next(0, 4) };
                    return 0;
                }
                case Hash.SET_CLOCK_TIME: Host.ClockTime = new TimeSpan(I(a, 0), I(a, 1), I(a, 2)); return 0;
                case Hash.PAUSE_CLOCK: Host.ClockPaused = B(a, 0); return 0;
                case Hash.SET_ENTITY_AS_MISSION_ENTITY: { Entity e = E(a, 0); if (e != null) { e.IsMissionEntity = true; e.IsPersistent = true; } return 0; }
                case Hash.SET_PED_AS_GROUP_MEMBER: { Ped p = P(a, 0); if (p != null) p.Group = I(a, 1); return 0; }
                case Hash.REMOVE_PED_FROM_GROUP: { Ped p = P(a, 0); if (p != null) p.Group = 0; return 0; }
                case Hash.SET_PED_CAN_SWITCH_WEAPON: { Ped p = P(a, 0); if (p != null) p.CanSwitchWeapons = B(a, 1); return 0; }
                case Hash.SET_PED_KEEP_TASK: { Ped p = P(a, 0); if (p != null) p.AlwaysKeepTask = B(a, 1); return 0; }
                case Hash.SET_VEHICLE_DOORS_LOCKED: { Vehicle v = V(a, 0); if (v != null) v.LockStatus = I(a, 1); return 0; }
                case Hash.SET_VEHICLE_IS_STOLEN: { Vehicle v = V(a, 0); if (v != null) v.IsStolen = B(a, 1); return 0; }
                case Hash.TRIGGER_MUSIC_EVENT: Host.Show("music: " + S(a, 0)); return true;
                // Always answers true on the first call in this stub, unlike the game, where
                // LOAD_STREAM can keep returning false until the stream has loaded, so a script's
                // wait loop here never waits.
                case Hash.LOAD_STREAM: Host.loadedStream = S(a, 0) + " " + S(a, 1); return true;
                case Hash.PLAY_STREAM_FRONTEND: if (Host.loadedStream != null) Host.Show("sound: " + Host.loadedStream); return 0;
                case Hash.STOP_STREAM: Host.loadedStream = null; return 0;
                case Hash._SET_NOTIFICATION_TEXT_ENTRY: Host.notificationText = ""; return 0;
                case Hash._ADD_TEXT_COMPONENT_STRING: Host.notificationText += S(a, 0); return 0;
                case Hash._SET_NOTIFICATION_MESSAGE_CLAN_TAG:
                case Hash._SET_NOTIFICATION_MESSAGE_CLAN_TAG_2:
                    // (picture, picture, flash, iconType, sender, subject, duration, clanTag)
                    Host.Show("notify: " + S(a, 4) + " | " + S(a, 5) + " | " + Host.notificationText);
                    Host.notificationText = "";
                    return Host.lastNotification = Host.NewHandle();
                case Hash.SET_CAM_ACTIVE_WITH_INTERP:
                {
                    // The camera named first is made active at once; the second camera, the
                    // duration and the easing flags are ignored here, unlike the game, which
                    // blends between the two cameras over that duration.
                    Camera to = Host.Find(I(a, 0)) as Camera;
                    if (to != null) { to.IsActive = true; Host.lastActivatedCamera = to; }
                    return 0;
                }
                // The switch to the last activated camera happens at once; the ease arguments are
                // ignored here, unlike the game, which can ease the change in or out.
                case Hash.RENDER_SCRIPT_CAMS:
                    World.RenderingCamera = B(a, 0) ? Host.lastActivatedCamera : null;
                    if (World.RenderingCamera != null)
                    {
                        Camera cam = World.RenderingCamera;
                        Host.Show(string.Format(CultureInfo.InvariantCulture, "camera: {0:0.##},{1:0.##},{2:0.##} rotation {3:0.##}", cam.Position.X, cam.Position.Y, cam.Position.Z, cam.Rotation.Z));
                    }
                    return 0;
                case Hash.TASK_ENTER_VEHICLE:
                {
                    // (ped, vehicle, timeout, seat, speed, flag, p6): the stand-in seats the ped at once if the seat is free
                    Ped p = P(a, 0); Vehicle v = V(a, 1);
                    Task(a, "TASK_ENTER_VEHICLE");
                    if (p != null && v != null && p.IsAlive && !(v.seats.TryGetValue(I(a, 3), out Ped o) && o.Exists() && o != p))
                        Host.PutIntoVehicle(p, v, I(a, 3));
                    return 0;
                }
                // The ped is taken out of the vehicle at once in this stub, unlike the game, where
                // the ped plays the exit over time.
                case Hash.TASK_LEAVE_VEHICLE: { Task(a, "TASK_LEAVE_VEHICLE"); Ped p = P(a, 0); if (p != null) Host.LeaveVehicle(p); return 0; }
                case Hash.TASK_PERFORM_SEQUENCE:
                {
                    int id = Read(a, 1);
                    Task(a, "sequence " + id + (Host.sequences.TryGetValue(id, out List<string> steps) && steps.Count > 0 ? ": " + string.Join(", ", steps) : ""));
                    return 0;
                }
                // For each of these natives this stub only records the task's name on the ped;
                // unlike the game, the ped does not move, drive, fly or take any other action.
                case Hash.TASK_BOAT_MISSION:
                case Hash.TASK_GO_STRAIGHT_TO_COORD:
                case Hash.TASK_GUARD_CURRENT_POSITION:
                case Hash.TASK_GUARD_SPHERE_DEFENSIVE_AREA:
                case Hash.TASK_HELI_MISSION:
                case Hash.TASK_PLANE_CHASE:
                case Hash.TASK_PLANE_MISSION:
                case Hash.TASK_START_SCENARIO_IN_PLACE:
                case Hash.TASK_VEHICLE_CHASE:
                case Hash.TASK_VEHICLE_DRIVE_TO_COORD_LONGRANGE:
                case Hash.TASK_VEHICLE_DRIVE_WANDER:
                case Hash.TASK_VEHICLE_ESCORT:
                case Hash.TASK_VEHICLE_FOLLOW:
                case Hash.TASK_VEHICLE_MISSION_PED_TARGET:
                case Hash.TASK_SET_BLOCKING_OF_NON_TEMPORARY_EVENTS:
                case Hash.TASK_ACHIEVE_HEADING:
                case Hash.TASK_COWER:
                case Hash.TASK_FOLLOW_NAV_MESH_TO_COORD:
                case Hash.TASK_HANDS_UP:
                case Hash.TASK_JUMP:
                case Hash.TASK_PAUSE:
                case Hash.TASK_PLANE_LAND:
                case Hash.TASK_REACT_AND_FLEE_PED:
                case Hash.TASK_STAND_GUARD:
                case Hash.TASK_USE_MOBILE_PHONE_TIMED:
                case Hash.TASK_WANDER_IN_AREA:
                    // inside OPEN/CLOSE_SEQUENCE_TASK the ped argument is 0 and nothing is recorded
                    Task(a, hash.ToString());
                    return 0;

                // ---- everything else (and unknown values, e.g. the script's raw 0x2B16A3FF1FCCBDF9 and 0x83666F9FF8FEBD4B,
                // which are no natives): nothing happens, the answer is 0 / false
                default: return 0;
            }
        }
    }
}
