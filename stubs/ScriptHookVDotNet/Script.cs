// Stand-in for ScriptHookVDotNet's GTA.Script and the host that runs scripts in the game.
// The host side (ScriptHost) is for the example and the tests: it creates the scripts,
// presses keys and runs ticks; a script whose handler throws is aborted and reported.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GTA.Native;

namespace GTA
{
    public abstract class Script
    {
        protected Script()
        {
            View = new Viewport();
        }

        public event EventHandler Tick;
        public event KeyEventHandler KeyDown;

        public int Interval { get; set; }
        public Viewport View { get; private set; }

        // Waiting moves the game's clock on; nothing else runs meanwhile, as in the game.
        public static void Wait(int ms)
        {
            Game.GameTime += System.Math.Max(ms, 0);
        }

        internal void RaiseTick()
        {
            Tick?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseKeyDown(Keys key)
        {
            View.HandleInput(key);
            KeyDown?.Invoke(this, new KeyEventArgs(key));
        }
    }

    public static class ScriptHost
    {
        public static readonly List<Script> Running = new List<Script>();
        public static readonly List<string> Aborted = new List<string>();

        // Loads the scripts of an assembly, as the game does with its scripts folder.
        public static void Load(Assembly assembly)
        {
            foreach (Type type in assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(Script)) && !t.IsAbstract))
            {
                Run(type.Name, () => Running.Add((Script)Activator.CreateInstance(type)));
            }
        }

        public static void PressKey(Keys key)
        {
            if (key == Keys.F)
                EnterOrLeaveVehicle();
            foreach (Script script in Running.ToList())
            {
                Run(script, () => script.RaiseKeyDown(key));
            }
        }

        public static void RunTicks(int count)
        {
            for (int i = 0; i < count; i++)
            {
                Game.GameTime += 16;
                UI.OnScreen.Clear();
                foreach (Script script in Running.ToList())
                {
                    Run(script, script.RaiseTick);
                }
            }
        }

        // Stands in for driving: the player, with the vehicle they sit in, goes to the newest blip
        // that shows a route; returns that blip, or null where there is none.
        public static Blip DriveToRoute()
        {
            Blip blip = World.Blips.LastOrDefault(b => b.ShowRoute);
            if (blip == null)
                return null;
            Ped player = Game.Player.Character;
            if (player.IsInVehicle())
                player.CurrentVehicle.Position = blip.Position;
            else
                player.Position = blip.Position;
            return blip;
        }

        // The game's own use of F: out of the vehicle, or back into the last one.
        static void EnterOrLeaveVehicle()
        {
            Ped player = Game.Player.Character;
            if (player.IsInVehicle())
                player.Task.LeaveVehicle();
            else if (Game.Player.LastVehicle != null && Game.Player.LastVehicle.Exists())
                player.Task.EnterVehicle(Game.Player.LastVehicle, VehicleSeat.Driver);
        }

        // A new game: no scripts, an empty world, nothing shown yet.
        public static void Reset()
        {
            Running.Clear();
            Aborted.Clear();
            World.Entities.Clear();
            World.Blips.Clear();
            World.Cameras.Clear();
            World.RenderingCamera = null;
            Function.Calls.Clear();
            UI.Subtitles.Clear();
            UI.Notifications.Clear();
            UI.Drawn.Clear();
            UI.OnScreen.Clear();
            Game.Player = new Player();
        }

        static void Run(Script script, Action action)
        {
            Run(script.GetType().Name, action, script);
        }

        static void Run(string name, Action action, Script script = null)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                if (e is TargetInvocationException && e.InnerException != null)
                    e = e.InnerException;
                Running.Remove(script);
                Aborted.Add(name + ": " + e);
                Console.WriteLine("[ScriptHookVDotNet] aborted script " + name + ": " + e);
            }
        }
    }

    // The game's settings files: INI sections of key=value lines.
    public class ScriptSettings
    {
        readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public static ScriptSettings Load(string filename)
        {
            var settings = new ScriptSettings();
            string path = filename.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
                return settings;
            string section = "";
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2).Trim();
                }
                else if (line.Contains("=") && !line.StartsWith(";"))
                {
                    int eq = line.IndexOf('=');
                    settings.values[section + "]" + line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
            return settings;
        }

        public T GetValue<T>(string section, string name, T defaultvalue)
        {
            string value;
            if (!values.TryGetValue(section + "]" + name, out value))
                return defaultvalue;
            try
            {
                if (typeof(T).IsEnum)
                    return (T)Enum.Parse(typeof(T), value, true);
                if (typeof(T) == typeof(bool))
                    return (T)(object)bool.Parse(value);
            }
            catch (Exception e) when (e is ArgumentException || e is FormatException)
            {
            }
            return defaultvalue;
        }
    }
}
