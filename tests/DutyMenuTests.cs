/*
 * Drives the duty menu through the Host helpers and checks its effects: availability and whether
 * calls arrive, ending a call, sending bystanders away, the three backup kinds, an ambulance
 * called with no call, helicopter options, and flying a patient with a pilot. Menus are checked by
 * their ToString text, where '> ' marks the selected item. Results are read from the stub's
 * recorded subtitles, speech, native calls, vehicles, peds and blips.
 */
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using Xunit;
using static RescueModV.Tests.Host;

namespace RescueModV.Tests
{
    public class DutyMenuTests
    {
        [Fact]
        public void AvailabilityDecidesWhetherCallsCome()
        {
            OnDuty(1, 1, 1);
            Press(Keys.N);
            Assert.Equal("Duty menu: > Go unavailable | Request a call | Clear bystanders | Take equipment | Backup", OpenMenu.ToString());
            Choose("Go unavailable");
            Assert.Equal("You are unavailable for calls.", UI.Subtitles.Last());
            DutyMenu("Request a call");
            // With a call requested while unavailable, 5000 ticks bring no blip.
            Ticks(5000);
            Assert.Empty(World.Blips);
            DutyMenu("Go available");
            Assert.Equal("You are now available.", UI.Subtitles.Last());
            // Once the player is available, a call arrives within 5000 ticks and exactly one blip
            // shows a route.
            Ticks(5000);
            Assert.Single(World.Blips, blip => blip.ShowRoute);
        }

        [Fact]
        public void RequestsAndEndsACall()
        {
            OnDuty(2, 2, 1);
            RequestCall();
            Press(Keys.N);
            // During a call the menu offers End the call in place of Request a call, and its first
            // item reads Go available.
            Assert.Equal("Duty menu: > Go available | End the call | Clear bystanders | Take equipment | Backup", OpenMenu.ToString());
            Choose("End the call");
            Assert.Equal("Medic 2, back in service.", LastSpoken);
            Assert.Empty(World.Blips);
        }

        [Fact]
        public void SendsBystandersAwayButNotTheVictim()
        {
            OnDuty(1, 1, 1);
            RequestCall("Person down");
            Drive();
            Ped victim = World.Peds.Last(ped => ped.CurrentTask == "PlayAnimation mini@cpr@char_b@cpr_def cpr_pumpchest_idle");
            Vector3 place = Game.Player.Character.Position;
            // A bystander 5 units from the player must be sent running to beyond 25 units, while
            // the victim keeps its own task.
            Ped bystander = World.CreatePed(new Model("a_m_y_hipster_01"), place.Around(5f));
            DutyMenu("Clear bystanders");
            Assert.Equal("RunTo", bystander.CurrentTask);
            Assert.True(bystander.Position.DistanceTo(place) > 25f);
            Assert.NotEqual("RunTo", victim.CurrentTask);
        }

        /// <summary>
        /// Columns: backup menu item, allowed vehicle model names, crew model name, number of crew
        /// inside the vehicle, and the expected spoken line.
        /// </summary>
        [Theory]
        [InlineData("Police", "police|police2|police3|sheriff", "s_m_y_cop_01", 2, "Engine 1, police en route.")]
        [InlineData("Fire", "firetruk", "s_m_y_fireman_01", 4, "Engine 1, fire unit en route.")]
        [InlineData("Medic", "ambulance", "s_m_m_paramedic_01", 2, "Engine 1, ambulance en route.")]
        public void BackupComesToTheScene(string backup, string vehicles, string crew, int crewCount, string spoken)
        {
            OnDuty(1, 1, 1);
            RequestCall("Person down");
            Vector3 scene = Route.Position;
            DutyMenu("Backup");
            Assert.Equal("Call backup: > Police | Fire | Medic", OpenMenu.ToString());
            Choose(backup);
            Assert.Equal(spoken, LastSpoken);
            Vehicle unit = World.Vehicles.Last();
            // Compares the vehicle's model hash with the Joaat hashes of the allowed names.
            Assert.Contains(unit.Model.Hash, vehicles.Split('|').Select(Model.Joaat));
            Assert.True(unit.SirenActive);
            Assert.True(unit.Position.DistanceTo(scene) < 1f);
            Assert.Equal(crewCount, World.Peds.Count(ped => ped.Model.Hash == Model.Joaat(crew) && ped.CurrentVehicle == unit));
        }

        [Fact]
        public void AnAmbulanceCalledWithNoCallComesToThePlayerAndItsFirstLineIsSpokenSlowly()
        {
            OnDuty(1, 1, 1);
            DutyMenu("Backup");
            Choose("Medic");
            Assert.Equal("Engine 1, ambulance en route to you.", LastSpoken);
            // Exactly one line was spoken, and it went at rate -3.
            Assert.Equal(new[] { -3 }, Host.Script.TTS_call.Rates);
            Assert.True(World.Vehicles.Last().Position.DistanceTo(Game.Player.Character.Position) < 1f);
            Ticks(20);
        }

        [Fact]
        public void HelicopterOptionsHoverLightAndSeeAtNight()
        {
            OnDuty(2, 1, 2);
            Vehicle helicopter = Game.Player.Character.CurrentVehicle;
            DutyMenu("Go unavailable");
            DutyMenu("Helicopter options");
            Assert.Equal("Helicopter: > Hover | Searchlight on | Night vision on | Bring pilot | Follow victim", OpenMenu.ToString());

            Choose("Hover");
            Assert.True(helicopter.FreezePosition);
            Ticks(3);
            // While hovering, each of the 3 ticks makes one searchlight call on this helicopter
            // and one light-multiplier call.
            Assert.Equal(3, Function.Calls.Count(call => call.Hash == Hash.SET_VEHICLE_SEARCHLIGHT && call.Arguments[0] == helicopter));
            Assert.Equal(3, Function.Calls.Count(call => call.Hash == Hash.SET_VEHICLE_LIGHT_MULTIPLIER));
            DutyMenu("Helicopter options");
            Choose("Hover");
            // Choosing Hover again unfreezes the helicopter, and the next 3 ticks add no
            // searchlight calls, so the per-tick lighting stops along with the hover.
            Assert.False(helicopter.FreezePosition);
            Ticks(3);
            Assert.Equal(3, Function.Calls.Count(call => call.Hash == Hash.SET_VEHICLE_SEARCHLIGHT));

            DutyMenu("Helicopter options");
            Choose("Searchlight on");
            // Searchlight on adds exactly one searchlight call of its own.
            Assert.Equal(4, Function.Calls.Count(call => call.Hash == Hash.SET_VEHICLE_SEARCHLIGHT));
            DutyMenu("Helicopter options");
            Choose("Night vision on");
            Assert.True(Game.Nightvision);
            DutyMenu("Helicopter options");
            // The reopened menu shows both toggles flipped to their off captions.
            Assert.Equal("Helicopter: > Hover | Searchlight off | Night vision off | Bring pilot | Follow victim", OpenMenu.ToString());
        }

        [Fact]
        public void APilotFliesWhileThePlayerFliesThePatientToHospital()
        {
            OnDuty(2, 1, 2);
            Vehicle helicopter = Game.Player.Character.CurrentVehicle;
            RequestCall();
            Drive();
            DutyMenu("Helicopter options");
            Choose("Bring pilot");
            // Bring pilot seats the pilot at the controls and moves the player to the left rear.
            Ped pilot = helicopter.GetPedOnSeat(VehicleSeat.Driver);
            Assert.Equal(Model.Joaat("s_m_y_uscg_01"), pilot.Model.Hash);
            Assert.Equal(Game.Player.Character, helicopter.GetPedOnSeat(VehicleSeat.LeftRear));

            DutyMenu("Fly to hospital");
            // Fly to hospital swaps them: the player drives, the pilot takes the front passenger
            // seat, and the patient is in the left rear.
            Assert.Equal(Game.Player.Character, helicopter.GetPedOnSeat(VehicleSeat.Driver));
            Assert.Equal(pilot, helicopter.GetPedOnSeat(VehicleSeat.Passenger));
            Assert.NotNull(helicopter.GetPedOnSeat(VehicleSeat.LeftRear));
            Assert.Equal("Air Medic 1, flying the patient to Central Los Santos.", LastSpoken);
            Blip hospital = Route;
            // The hospital route blip must lie within 0.01 of these coordinates.
            Assert.True(hospital.Position.DistanceTo(new Vector3(313.9529f, -1464.534f, 46.89823f)) < 0.01f);
            Drive();
            // Checked with Contains rather than LastSpoken, since other lines may be spoken after
            // it.
            Assert.Contains("Air Medic 1, back in service.", Host.Script.TTS_call.Spoken);
            Assert.False(hospital.Exists());
        }
    }
}
