/*
 * Exercises going on duty through the department, station and unit screens, then checks what the
 * chosen unit brings: parked vehicles, the player's model and outfit, and the call sign used on
 * calls. Every test begins a fresh game through Start or OnDuty. Checks on PanelText follow a
 * Ticks call so that the script has drawn the panel. Going off duty is tested by pressing the duty
 * key again, after which the duty menu key only shows a subtitle.
 */
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using Xunit;
using static RescueModV.Tests.Host;

namespace RescueModV.Tests
{
    public class DutyTests
    {
        /// <summary>
        /// The department list wraps. Up from the first row selects Coast Guard / Lifeguard, and
        /// NumPad2 moves down once more, back to Fire Department. Down(department - 1) then picks
        /// the row; for department 2, one Down selects Paramedics.
        /// </summary>
        [Theory]
        [InlineData(1, "firetruk", -1692214353, "Rockford Hills")]
        [InlineData(2, "ambulance", unchecked((int)0xB353629E), "Mount Zonah")]
        [InlineData(3, "polmav", unchecked((int)0xCA0050E9), "Del Perro Beach")]
        public void GoesOnDutyThroughTheThreeScreens(int department, string unit, int playerModel, string station)
        {
            Start();
            Press(Keys.F6);
            Ticks(1);
            Assert.Equal("Choose your department | > Fire Department | Paramedics | Coast Guard / Lifeguard", PanelText);
            Press(Keys.Up);
            Ticks(1);
            Assert.Equal("Choose your department | Fire Department | Paramedics | > Coast Guard / Lifeguard", PanelText);
            Press(Keys.NumPad2);
            Down(department - 1);
            Press(Keys.Return);
            Ticks(1);
            // Only the first listed station is asserted, so the station screen must open with it
            // selected.
            Assert.StartsWith("Choose your station | > " + station + " |", PanelText);
            // NumPad5 confirms here just as Return does, so the first station is chosen.
            Press(Keys.NumPad5);
            Ticks(1);
            Assert.StartsWith("Choose your unit | > ", PanelText);
            // The parked vehicles are captured before confirming, so that the player can be shown
            // to sit in one of them and not in a newly spawned vehicle.
            var parked = World.Vehicles.ToList();
            Assert.Contains(parked, vehicle => vehicle.Model.Hash == Model.Joaat(unit));
            Press(Keys.Return);

            Ped player = Game.Player.Character;
            Assert.Contains(player.CurrentVehicle, parked);
            Assert.Equal(Model.Joaat(unit), player.CurrentVehicle.Model.Hash);
            // playerModel is the model hash expected for the department, taken as it stands from
            // the row data.
            Assert.Equal(playerModel, player.Model.Hash);
            Assert.True(player.IsVisible && Game.Player.CanControlCharacter);
            // The on-duty notification appears on the Return itself, while the dispatch text
            // reaches the panel only one tick later.
            Assert.Equal("You are on duty. Wait for a call or request one from the duty menu.", UI.Notifications.Last());
            Ticks(1);
            Assert.Equal("A rescue unit has been dispatched.", PanelText);
        }

        /// <summary>
        /// Fire department, station 2, unit 3. The parked vehicles come out in order as two
        /// firetruk and one fbi2, and exactly five component-variation natives dress the player.
        /// </summary>
        [Fact]
        public void FireUnitsAreParkedAndTheChiefIsDressed()
        {
            OnDuty(1, 2, 3);
            Assert.Equal(new[] { "firetruk", "firetruk", "fbi2" }.Select(Model.Joaat), World.Vehicles.Select(v => v.Model.Hash));
            Assert.Equal(unchecked((int)0x0D7114C9), Game.Player.Character.Model.Hash);
            Assert.Equal(5, Function.Calls.Count(call => call.Hash == Hash.SET_PED_COMPONENT_VARIATION));
        }

        /// <summary>
        /// Down(3) on the unit screen selects the fourth unit, Lifeguard. Its vehicle depends on
        /// the station: lguard at the first two and blazer2 at the third.
        /// </summary>
        [Theory]
        [InlineData(1, "lguard")]
        [InlineData(2, "lguard")]
        [InlineData(3, "blazer2")]
        public void CoastGuardLifeguardGoesOnDutyAtEachStation(int station, string vehicle)
        {
            Start();
            Press(Keys.F6);
            Down(2);
            Press(Keys.Return);
            Down(station - 1);
            Press(Keys.Return);
            Down(3);
            Ticks(1);
            Assert.EndsWith("> Lifeguard", PanelText);
            Press(Keys.Return);
            Assert.Equal(Model.Joaat("s_m_y_baywatch_01"), Game.Player.Character.Model.Hash);
            Assert.Equal(Model.Joaat(vehicle), Game.Player.Character.CurrentVehicle.Model.Hash);
        }

        [Fact]
        public void GoesOffDutyAndTheDutyMenuKeyThenOnlyTellsSo()
        {
            OnDuty(2, 1, 1);
            Press(Keys.F6);
            Assert.Equal("You are off duty. Dispatch will send you no more calls.", UI.Subtitles.Last());
            // The drawn count is captured so that 3000 ticks with no change prove that nothing
            // more is drawn once off duty.
            int drawn = UI.Drawn.Count;
            Ticks(3000);
            Assert.Equal(drawn, UI.Drawn.Count);
            Assert.Empty(World.Blips);
            // Off duty, N opens no menu and only gives a subtitle.
            Press(Keys.N);
            Assert.Equal("You are not on duty.", UI.Subtitles.Last());
            Assert.Null(OpenMenu);
        }

        /// <summary>
        /// In every row the number in the call sign matches the station, except Air Medic 1 at
        /// station 2.
        /// </summary>
        [Theory]
        [InlineData(1, 1, 1, "Engine 1")]
        [InlineData(1, 2, 2, "Rescue 2")]
        [InlineData(1, 3, 3, "Battalion Chief 3")]
        [InlineData(2, 1, 1, "Rescue 1")]
        [InlineData(2, 2, 2, "Air Medic 1")]
        [InlineData(2, 3, 3, "EMS Supervisor 3")]
        [InlineData(3, 1, 1, "Coastal 1")]
        [InlineData(3, 3, 1, "Bay 3")]
        public void EachUnitAnswersCallsUnderItsCallSign(int department, int station, int unit, string callSign)
        {
            OnDuty(department, station, unit);
            // The first call's panel names the unit before the place, the spoken dispatch opens
            // with the call sign, and a route blip to the scene must exist.
            string panel = RequestCall();
            Assert.Contains("Unit: " + callSign + "~n~Place: ", panel);
            Assert.StartsWith(callSign + ", respond to ", LastSpoken);
            Assert.True(Route.Exists());
        }
    }
}
