// The example start: it does the game's part for RescueModV under the stand-in host in stubs/.
// Each input line is a key name (F6, Up, Down, Return, NumPad5, E, N, I, Space, MButton...) or
// `drive`; after each line the game runs a few frames and prints what the player would see.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GTA;

static class Program
{
    static void Main()
    {
        // The game's folder, where the scripts folder and its settings files are.
        Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        ScriptHost.Load(Assembly.LoadFrom("RescueModV.dll"));
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            Keys key;
            if (line == "drive")
                Drive();
            else if (Enum.TryParse(line, true, out key) && Enum.IsDefined(typeof(Keys), key) && !char.IsDigit(line[0]))
                ScriptHost.PressKey(key);
            else
            {
                Console.WriteLine("? " + line + ": a key name, or drive");
                continue;
            }
            ScriptHost.RunTicks(10);
        }
    }

    static void Drive()
    {
        Blip blip = ScriptHost.DriveToRoute();
        Console.WriteLine(blip == null ? "? no route to drive to" : "(driven to " + blip.Position + ")");
    }
}
