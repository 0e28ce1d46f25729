// Stand-in for the game's script host API: Script, Game, World, UI and the small drawing types, over the host's in-memory world.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GTA.Math;

namespace GTA
{
    public abstract class Script
    {
        public event EventHandler Tick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public int Interval { get; set; }

        // Advances the game clock by ms (a frame for 0) and returns; nothing is ticked meanwhile.
        public static void Wait(int ms) => Host.gameTime += System.Math.Max(ms, 1);

        internal void RaiseTick() => Tick?.Invoke(this, EventArgs.Empty);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
    }

    public static class Game
    {
        private static readonly Player player = new Player();

        public static int GameTime => Host.gameTime;
        public static Player Player => player;
        public static int MaxWantedLevel
        {
            get => Host.maxWantedLevel;
            set { Host.maxWantedLevel = System.Math.Max(0, System.Math.Min(value, 5)); if (Host.wantedLevel > Host.maxWantedLevel) Host.wantedLevel = Host.maxWantedLevel; }
        }
        public static RadioStation RadioStation
        {
            get => Host.radioStation;
            set => Host.radioStation = value;
        }

        /// <summary>
        /// The time argument is ignored, and the fade state switches at once. In the library the
        /// screen fades over time milliseconds, and it counts as faded out only once the fade has
        /// finished.
        /// </summary>
        public static void FadeScreenIn(int time) { Host.screenFadedOut = false; Host.Show("fade in"); }
        public static void FadeScreenOut(int time) { Host.screenFadedOut = true; Host.Show("fade out"); }
        public static bool IsScreenFadedOut => Host.screenFadedOut;
        public static void PlaySound(string soundFile, string soundSet) => Host.Show("sound: " + soundFile + " " + soundSet);
        /// <summary>
        /// The library opens the game's on-screen keyboard and waits for it. The stub takes the
        /// text from Host.UserInput instead, gives an empty string when none is set, and cuts it to
        /// maxLength.
        /// </summary>
        public static string GetUserInput(int maxLength)
        {
            string s = Host.UserInput?.Invoke() ?? "";
            if (maxLength > 0 && s.Length > maxLength) s = s.Substring(0, maxLength);
            return s;
        }

        // The game's one-at-a-time hash of the lower-cased text (GET_HASH_KEY).
        public static int GenerateHash(string input)
        {
            uint h = 0;
            foreach (byte c in Encoding.UTF8.GetBytes((input ?? "").ToLowerInvariant()))
            {
                h += c; h += h << 10; h ^= h >> 6;
            }
            h += h << 3; h ^= h >> 11; h += h << 15;
            return unchecked((int)h);
        }
    }

    public static class World
    {
        public static Weather Weather { get => Host.weather; set => Host.weather = value; }
        public static Camera RenderingCamera
        {
            get => Host.renderingCamera;
            set { foreach (Camera c in Host.cameras) c.IsActive = c == value; Host.renderingCamera = value; }
        }

        // A relationship group is named by the hash of its name; a relationship is set both ways, Neutral where none is set.
        public static int AddRelationshipGroup(string groupName) => Game.GenerateHash(groupName);
        public static void SetRelationshipBetweenGroups(Relationship relationship, int group1, int group2)
        { Host.relationships[Tuple.Create(group1, group2)] = relationship; Host.relationships[Tuple.Create(group2, group1)] = relationship; }
        public static Relationship GetRelationshipBetweenGroups(int group1, int group2) =>
            Host.relationships.TryGetValue(Tuple.Create(group1, group2), out Relationship r) ? r : Relationship.Neutral;

        public static Ped CreatePed(Model model, Vector3 position, float heading) => model.IsValid ? new Ped(model, position, heading) : null;
        public static Ped CreatePed(Model model, Vector3 position) => CreatePed(model, position, 0);
        public static Vehicle CreateVehicle(Model model, Vector3 position, float heading) => model.IsValid ? new Vehicle(model, position, heading) : null;
        public static Prop CreateProp(Model model, Vector3 position, Vector3 rotation, bool dynamic, bool placeOnGround)
        {
            if (!model.IsValid) return null;
            if (placeOnGround) position.Z = GetGroundHeight(position);
            return new Prop(model, position, rotation);
        }
        public static Pickup CreatePickup(PickupType type, Vector3 position, Model model, int value) => CreatePickup(type, position, Vector3.Zero, model, value);
        public static Pickup CreatePickup(PickupType type, Vector3 position, Vector3 rotation, Model model, int value) => new Pickup(type, position, rotation, model, value);
        public static Blip CreateBlip(Vector3 position) => new Blip(null, position, true);
        public static Camera CreateCamera(Vector3 position, Vector3 rotation, float fov) => new Camera(position, rotation, fov);
        public static void DestroyAllCameras() { Host.cameras.Clear(); Host.renderingCamera = null; }

        public static Ped[] GetAllPeds() => Host.entities.OfType<Ped>().ToArray();
        public static Vehicle[] GetAllVehicles() => Host.entities.OfType<Vehicle>().ToArray();
        public static Prop[] GetAllProps() => Host.entities.OfType<Prop>().ToArray();
        public static Vehicle GetClosestVehicle(Vector3 position, float radius) =>
            Host.entities.OfType<Vehicle>().Where(v => v.Position.DistanceTo(position) <= radius)
                .OrderBy(v => v.Position.DistanceTo(position)).FirstOrDefault();
        public static float GetDistance(Vector3 origin, Vector3 destination) => origin.DistanceTo(destination);
        // The stand-in's ground is flat: the height asked about (0 where none is given).
        public static float GetGroundHeight(Vector3 position) => position.Z;

        /// <summary>
        /// Only the type and position are logged. The direction, rotation, scale, colour and every
        /// flag are ignored.
        /// </summary>
        public static void DrawMarker(MarkerType type, Vector3 pos, Vector3 dir, Vector3 rot, Vector3 scale, Color color, bool bobUpAndDown, bool faceCamY, int unk2, bool rotateY, string textueDict, string textureName, bool drawOnEnt)
            => Host.Draw(string.Format(CultureInfo.InvariantCulture, "marker: {0} at {1:0.##},{2:0.##},{3:0.##}", type, pos.X, pos.Y, pos.Z));
    }

    public static class UI
    {
        public static void ShowSubtitle(string message) => ShowSubtitle(message, 2500);
        /// <summary>
        /// The duration is ignored here, and in Notify below so is blinking. Each call only logs
        /// the text.
        /// </summary>
        public static void ShowSubtitle(string message, int duration) => Host.Show("subtitle: " + message);
        public static Notification Notify(string message) => Notify(message, false);
        public static Notification Notify(string message, bool blinking) { Host.Show("notify: " + message); return new Notification(Host.NewHandle()); }
    }

    public sealed class Notification
    {
        internal Notification(int handle) { Handle = handle; }
        public int Handle { get; }
        /// <summary>
        /// This body is empty, so nothing is removed. The library takes the notification off the
        /// screen.
        /// </summary>
        public void Hide() { }
    }

    public class UIRectangle
    {
        public UIRectangle() : this(Point.Empty, new Size(1280, 720), Color.Transparent) { }
        public UIRectangle(Point position, Size size) : this(position, size, Color.Transparent) { }
        public UIRectangle(Point position, Size size, Color color) { Position = position; Size = size; Color = color; }

        public bool Enabled { get; set; } = true;
        public Point Position { get; set; }
        public Size Size { get; set; }
        public Color Color { get; set; }

        public virtual void Draw()
        {
            if (Enabled) Host.Draw(string.Format("rect: {0},{1} {2}x{3} #{4:X8}", Position.X, Position.Y, Size.Width, Size.Height, Color.ToArgb()));
        }
    }

    // Named by the script's `using Decorator = GTA.Decorator;` line only.
    public static class Decorator { }
}
