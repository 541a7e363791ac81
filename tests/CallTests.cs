/*
 * Checks calls end to end through the Host helpers: going on duty as a department, station and
 * unit, requesting a call, reading the call panel, driving the route, then inspecting what the
 * stubs recorded. Each test builds its own state through OnDuty. The asserts read the subtitles,
 * spoken lines, native calls, peds and blips that the stub UI, speech, Function and World classes
 * collect while the script runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using Xunit;
using static RescueModV.Tests.Host;

namespace RescueModV.Tests
{
    public class CallTests
    {
        /// <summary>
        /// Task text used to find the victim lying on scene.
        /// </summary>
        const string Lying = "PlayAnimation mini@cpr@char_b@cpr_def cpr_pumpchest_idle";

        /// <summary>
        /// Columns: department, unit, call title, whether a lying victim exists before arrival, the
        /// end of the line spoken on arrival, the subtitle expected on arrival (null for none), and
        /// whether arriving starts explosions and fires.
        /// </summary>
        [Theory]
        [InlineData(1, 1, "Person down", true, " is on scene.", "Arrived on scene", false)]
        [InlineData(1, 1, "Hit and run", true, " is on scene.", "Arrived on scene", false)]
        [InlineData(1, 1, "MVA", false, " is on scene.", "Arrived on scene", false)]
        [InlineData(1, 1, "Explosion and fire", false, " is on scene.", null, true)]
        [InlineData(1, 1, "Vehicle fire", false, " is on scene.", null, true)]
        [InlineData(1, 1, "Explosion", false, " is on scene.", null, true)]
        [InlineData(1, 1, "Reported explosion", false, " is on scene.", null, false)]
        [InlineData(2, 2, "Injured camper", true, ", victim in sight.", null, false)]
        [InlineData(3, 1, "Aircraft down", false, ", victim in sight.", "Victim in sight.", false)]
        [InlineData(3, 1, "Sinking boat", false, ", victim in sight.", "Victim in sight.", false)]
        public void ACallLeadsToItsSceneAndArrivingTriggersIt(int department, int unit, string title, bool victimLying, string onScene, string subtitle, bool fires)
        {
            OnDuty(department, 1, unit);
            string panel = RequestCall(title);
            // The panel must read the title, a unit name ending in a number, a non-empty place and
            // a details field, separated by ~n~ line breaks.
            Assert.Matches(@"^" + title + @" \| Unit: \w[\w ]* \d~n~Place: \w.*~n~Details: ", panel);
            Assert.Equal("Dispatch: new call received.", UI.Subtitles.Last());
            Assert.Contains(", respond to ", LastSpoken);
            Assert.True(Route.Exists());
            if (victimLying)
                Assert.Contains(World.Peds, ped => ped.CurrentTask == Lying);
            // Counted before driving so that the next asserts can tell whether arrival added
            // exactly one subtitle, or none when the expected subtitle is null.
            int subtitles = UI.Subtitles.Count;

            Drive();

            Assert.EndsWith(onScene, LastSpoken);
            Assert.Equal(subtitle ?? "Dispatch: new call received.", UI.Subtitles.Last());
            Assert.Equal(subtitle == null ? subtitles : subtitles + 1, UI.Subtitles.Count);
            if (fires)
            {
                Assert.Contains(Function.Calls, call => call.Hash == Hash.ADD_EXPLOSION);
                Assert.Contains(Function.Calls, call => call.Hash == Hash.START_SCRIPT_FIRE);
            }
        }

        [Fact]
        public void AFireCallOfTheEngineSetsTheSceneAblaze()
        {
            OnDuty(1, 1, 1);
            RequestCall("Explosion and fire");
            Drive();
            // Arrival makes 26 explosion calls and 26 fire calls, and afterwards no blip shows a
            // route.
            Assert.Equal(26, Function.Calls.Count(call => call.Hash == Hash.ADD_EXPLOSION));
            Assert.Equal(26, Function.Calls.Count(call => call.Hash == Hash.START_SCRIPT_FIRE));
            Assert.DoesNotContain(World.Blips, blip => blip.ShowRoute);
        }

        [Fact]
        public void EveryAirAmbulanceCallHasAPlaceOfItsOwn()
        {
            OnDuty(2, 1, 2);
            Vector3 previous = default(Vector3);
            // Only consecutive calls are compared, and only on X and Y, so a place may come back
            // after another call in between.
            for (int i = 0; i < 200; i++)
            {
                string panel = RequestCall();
                Vector3 victim = World.Peds.Last(ped => ped.CurrentTask == Lying).Position;
                Assert.DoesNotContain("Place: ~n~", panel);
                Assert.False(victim.X == previous.X && victim.Y == previous.Y, "the call kept the last call's place: " + panel);
                previous = victim;
                DutyMenu("End the call");
            }
        }

        [Fact]
        public void TheInfoKeyHidesAndShowsTheCallPanel()
        {
            OnDuty(3, 1, 2);
            string panel = RequestCall();
            Assert.Contains(panel, UI.OnScreen);
            Press(Keys.I);
            // One tick lets the panel be drawn again, so OnScreen reflects the toggle.
            Ticks(1);
            Assert.DoesNotContain(panel, UI.OnScreen);
            Press(Keys.I);
            Ticks(1);
            Assert.Contains(panel, UI.OnScreen);
        }

        /// <summary>
        /// Columns: department, station, unit, and the full set of call titles that unit can get.
        /// </summary>
        [Theory]
        [InlineData(1, 1, 1, "Person down|Hit and run|Explosion and fire|Vehicle fire|Explosion|MVA|Reported explosion")]
        [InlineData(1, 1, 2, "Explosion and fire|Vehicle fire|MVA|Reported explosion")]
        [InlineData(1, 1, 3, "Explosion and fire|Vehicle fire|MVA|Explosion|Reported explosion")]
        [InlineData(2, 1, 1, "Person down|Hit and run|MVA")]
        [InlineData(2, 1, 2, "Person down|Injured camper")]
        [InlineData(2, 1, 3, "Person down|Hit and run|MVA")]
        [InlineData(3, 1, 1, "Aircraft down|Sinking boat")]
        [InlineData(3, 1, 2, "Person down")]
        public void EachUnitGetsItsOwnKindsOfCall(int department, int station, int unit, string kinds)
        {
            OnDuty(department, station, unit);
            var expected = new SortedSet<string>(kinds.Split('|'));
            var seen = new SortedSet<string>();
            // Stops after 150 calls or once every expected kind has appeared; any title outside
            // the list makes the two sets differ.
            for (int i = 0; i < 150 && seen.Count < expected.Count; i++)
            {
                // The call title is the panel text before the first '|'.
                seen.Add(RequestCall().Split('|')[0].Trim());
                DutyMenu("End the call");
            }
            Assert.Equal(expected, seen);
        }
    }
}
