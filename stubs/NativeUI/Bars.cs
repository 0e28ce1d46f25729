// Replacement for the NativeUI menu library, written for this project: timer bars and the
// resolution-scaled rectangle, drawn as text lines on the host stand-in's screen (GTA.Host.Draw).
using System;
using System.Collections.Generic;
using System.Drawing;

namespace NativeUI
{
    public abstract class TimerBarBase
    {
        public string Label { get; set; }

        protected TimerBarBase(string label)
        {
            Label = label;
        }

        /// <summary>Draws the bar; offset is its slot in the pool (0 = bottom).</summary>
        public abstract void Draw(int offset);
    }

    public class BarTimerBar : TimerBarBase
    {
        /// <summary>Fill, 0..1 (values outside are shown clamped).</summary>
        public float Percentage { get; set; }
        public Color BackgroundColor { get; set; } = Color.DarkRed;
        public Color ForegroundColor { get; set; } = Color.Red;

        public BarTimerBar(string label) : base(label) { }

        public override void Draw(int offset)
        {
            float p = Math.Max(0f, Math.Min(1f, Percentage));
            GTA.Host.Draw($"bar: {Label} {(int)Math.Round(p * 100)}%");
        }
    }

    public class TimerBarPool
    {
        private readonly List<TimerBarBase> bars = new List<TimerBarBase>();

        public void Add(TimerBarBase timer)
        {
            if (timer != null && !bars.Contains(timer)) bars.Add(timer);
        }

        public void Remove(TimerBarBase timer) => bars.Remove(timer);

        public void Draw()
        {
            for (int i = 0; i < bars.Count; i++) bars[i].Draw(i);
        }
    }

    /// <summary>A rectangle in the 720-high scaled frame (see UIMenu.GetScreenResolutionMantainRatio).</summary>
    public class UIResRectangle : GTA.UIRectangle
    {
        public UIResRectangle(Point pos, Size size, Color color) : base(pos, size, color) { }

        public override void Draw()
        {
            if (!Enabled) return;
            GTA.Host.Draw(string.Format("rect: {0},{1} {2}x{3} #{4:X8}", Position.X, Position.Y, Size.Width, Size.Height, Color.ToArgb()));
        }
    }
}
