// The host's part: a console program that runs the script in the game's folder (the working directory). It loads the script
// assembly, starts its Script subclasses through GTA.Host, then reads commands from standard input until EOF and prints,
// after each, what the screen showed ("screen:" lines, from Host.TakeLog) and, after a command that ran a tick, what that
// frame drew ("frame:" lines: the open menu, timer bars, markers). Errors thrown by the script are printed as "error:" lines.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GTA;
using GTA.Math;

namespace ScriptHost
{
    public static class Program
    {
        static Assembly script;

        public static int Main(string[] args)
        {
            string path = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BuildAMission.dll");
            script = Assembly.LoadFrom(path);
            Host.Reset();
            Host.UserInput = () =>
            {
                string answer = Console.In.ReadLine() ?? "";
                Host.Show("input: " + answer);
                return answer;
            };
            Run(() => { Console.WriteLine("  started: " + string.Join(", ", Host.Start(script).Select(s => s.GetType().Name))); return false; });

            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                Console.WriteLine("> " + line);
                Run(() => Command(line));
            }
            return 0;
        }

        // Runs one command; true when it ran a tick (a key press or `tick N`).
        static bool Command(string line)
        {
            string[] w = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            string verb = w[0].ToLowerInvariant();
            switch (verb)
            {
                case "tick":
                    int n = w.Length > 1 ? int.Parse(w[1], CultureInfo.InvariantCulture) : 1;
                    for (int i = 0; i < n; i++) Host.Tick();
                    return true;
                case "goto":
                    Host.MovePlayer(new Vector3(F(w[1]), F(w[2]), F(w[3])));
                    return false;
                case "kill":
                    Get<Entity>(w[1]).Health = 0;
                    return false;
                case "enter":
                    Host.PutIntoVehicle(Host.PlayerPed, Get<Vehicle>(w[1]), w.Length > 2 ? int.Parse(w[2], CultureInfo.InvariantCulture) : -1);
                    return false;
                case "leave":
                    Host.LeaveVehicle(Host.PlayerPed);
                    return false;
                case "attach":
                    Host.Attach(Get<Entity>(w[1]), Get<Entity>(w[2]));
                    return false;
                case "detach":
                    Host.Detach(Get<Entity>(w[1]));
                    return false;
                case "wanted":
                    Game.Player.WantedLevel = int.Parse(w[1], CultureInfo.InvariantCulture);
                    return false;
                case "world":
                    foreach (string l in Host.DescribeWorld()) Console.WriteLine("  world: " + l);
                    return false;
            }
            if (w.Length == 1 && Enum.TryParse(w[0], true, out Keys key) && !int.TryParse(w[0], out _))
            {
                Host.Press(key);
                return true;
            }
            Console.WriteLine("  ?: unknown command (keys: F5, Up, Down, Left, Right, Return, Back, ...; tick N; goto X Y Z; kill H; enter H [seat]; leave; attach H1 H2; detach H; wanted N; world)");
            return false;
        }

        static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);

        static T Get<T>(string handle) where T : Entity
        {
            Entity e = Host.FindEntity(int.Parse(handle, CultureInfo.InvariantCulture));
            if (e is T t) return t;
            throw new ArgumentException("no " + typeof(T).Name.ToLowerInvariant() + " with handle " + handle);
        }

        // Runs one command; a script's exception is printed (with where in the script it came from), not fatal.
        static void Run(Func<bool> action)
        {
            bool ticked = true;
            try { ticked = action(); }
            catch (Exception e)
            {
                if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
                Console.WriteLine("  error: " + e.GetType().Name + ": " + e.Message);
                var frames = new StackTrace(e, true).GetFrames() ?? new StackFrame[0];
                StackFrame top = frames.FirstOrDefault();
                StackFrame mine = frames.FirstOrDefault(f => f.GetMethod()?.DeclaringType?.Assembly == script);
                if (top != null) Console.WriteLine("  error: at " + Describe(top));
                if (mine != null && mine != top) Console.WriteLine("  error: in script at " + Describe(mine));
            }
            foreach (string l in Host.TakeLog()) Console.WriteLine("  screen: " + l);
            if (ticked) foreach (string l in Host.Frame) Console.WriteLine("  frame: " + l);
        }

        static string Describe(StackFrame f)
        {
            MethodBase m = f.GetMethod();
            string where = m == null ? "?" : (m.DeclaringType?.Name + "." + m.Name);
            string file = f.GetFileName();
            return file == null ? where : where + " (" + Path.GetFileName(file) + ":" + f.GetFileLineNumber() + ")";
        }
    }
}
