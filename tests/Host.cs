// Drives the script the way the game does, through the stand-in host: keys, ticks, menus.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GTA;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RescueModV.Tests
{
    static class Host
    {
        public static global::RescueModV.RescueModV Script;

        // A new game with the script loaded from a game folder holding these settings (null: the shipped file).
        public static void Start(string settings = null)
        {
            // Reset first, so no ped, blip or call from an earlier test stays. These statics are
            // why tests run one at a time.
            ScriptHost.Reset();
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            if (settings != null)
            {
                // A fresh folder on each call. An empty string makes the folder without any
                // settings file.
                folder = Path.Combine(Path.GetTempPath(), "rescuemodv-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(Path.Combine(folder, "scripts"));
                if (settings != "")
                    File.WriteAllText(Path.Combine(folder, "scripts", "RescueModV.ini"), settings);
            }
            // The script looks for scripts\RescueModV.ini under the current folder.
            Directory.SetCurrentDirectory(folder);
            ScriptHost.Load(typeof(global::RescueModV.RescueModV).Assembly);
            Script = (global::RescueModV.RescueModV)ScriptHost.Running.Single();
        }

        public static void Press(params Keys[] keys)
        {
            foreach (Keys key in keys)
                ScriptHost.PressKey(key);
            // Every key press also fails the test if the script aborted.
            Assert.Empty(ScriptHost.Aborted);
        }

        public static void Ticks(int count)
        {
            ScriptHost.RunTicks(count);
            Assert.Empty(ScriptHost.Aborted);
        }

        public static void Down(int times)
        {
            for (int i = 0; i < times; i++)
                Press(Keys.Down);
        }

        // Department, station and unit, each counted from 1, as on the three selection screens.
        public static void OnDuty(int department, int station, int unit)
        {
            Start();
            Press(Keys.F6);
            Down(department - 1);
            Press(Keys.Return);
            Down(station - 1);
            Press(Keys.Return);
            Down(unit - 1);
            Press(Keys.Return);
        }

        public static GTA.Menu OpenMenu => Script.View.ActiveMenu;

        public static void Choose(string caption)
        {
            int index = OpenMenu.Items.FindIndex(item => item.Caption == caption);
            Assert.True(index >= 0, caption + " is not in " + OpenMenu);
            while (OpenMenu.SelectedIndex != index)
                Press(Keys.NumPad2);
            Press(Keys.NumPad5);
        }

        public static void DutyMenu(string caption)
        {
            Press(Keys.N);
            Choose(caption);
        }

        public static string PanelText => UI.Drawn.LastOrDefault();

        // Requests calls until one with this title comes (any call for null); returns its panel text.
        public static string RequestCall(string title = null)
        {
            // Each unwanted call is ended before the next request, for 150 tries at most.
            for (int tries = 0; tries < 150; tries++)
            {
                DutyMenu("Request a call");
                // One tick, so the new call's panel is drawn.
                Ticks(1);
                if (title == null || PanelText.StartsWith(title + " |"))
                    return PanelText;
                DutyMenu("End the call");
            }
            throw new Exception("no call " + title + " came");
        }

        public static Blip Route => World.Blips.Last(blip => blip.ShowRoute);

        // Driving to the route's end, as the example's `drive` does.
        public static void Drive()
        {
            Assert.NotNull(ScriptHost.DriveToRoute());
            // Two ticks let the script handle the arrival before the test checks it.
            Ticks(2);
        }

        public static string LastSpoken => Script.TTS_call.Spoken.Last();
    }
}
