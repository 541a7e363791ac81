/*
 * Treats a person-down victim once the scene is reached. E starts treatment, health climbs with
 * ticks while a panel shows status and percent, and Return ends it. A firefighter then hands the
 * patient to a dispatched ambulance that drives off. A paramedic instead gets a transport menu,
 * either to drive to the station's hospital or to end the call. The helpers find a living victim
 * and read the health bar width by reflection.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using Xunit;
using static RescueModV.Tests.Host;

namespace RescueModV.Tests
{
    public class TreatmentTests
    {
        // A person-down call whose victim is alive, reached, and the player out of the unit.
        static Ped ReachLivingVictim()
        {
            // Calls whose victim has no health are ended and retried, up to 40 times, because
            // these tests need a living victim.
            for (int tries = 0; tries < 40; tries++)
            {
                RequestCall("Person down");
                Ped victim = World.Peds.Last(ped => ped.CurrentTask == "PlayAnimation mini@cpr@char_b@cpr_def cpr_pumpchest_idle");
                if (victim.Health > 0)
                {
                    Drive();
                    Press(Keys.F);
                    return victim;
                }
                DutyMenu("End the call");
            }
            throw new System.Exception("no living victim");
        }

        static int HealthBarWidth()
        {
            // HealthPanel is private, so reflection reads it from the running script. Item 5 of
            // the container is taken as the bar rectangle.
            var panel = (UIContainer)typeof(global::RescueModV.RescueModV).GetField("HealthPanel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Host.Script);
            return ((UIRectangle)panel.Items[5]).Size.Width;
        }

        [Fact]
        public void AFirefighterTreatsTheVictimAndTheAmbulanceTakesThePatient()
        {
            OnDuty(1, 1, 1);
            Ped victim = ReachLivingVictim();

            // E kneels the player by the victim and, for a firefighter, radios that an ambulance
            // is en route.
            Press(Keys.E);
            Assert.Equal(new[] { "You kneel down by the victim.", "Space: CPR. Enter: end the treatment." }, UI.Subtitles.Skip(UI.Subtitles.Count - 2));
            Assert.True(Game.Player.Character.Position.DistanceTo(victim.Position) < 1.5f);
            Assert.Equal("Engine 1, ambulance en route.", LastSpoken);
            Ticks(1);
            // The panel shows the status, a two-digit dollar figure and health starting at 10%.
            // After 101 more ticks it reads 11%.
            Assert.Matches(@"^Patient \| Status: Critical~n~\d\d \$ \| 10%$", PanelText);
            Ticks(101);
            Assert.EndsWith("| 11%", PanelText);
            Press(Keys.E);
            Assert.Equal("You are already treating the victim.", UI.Subtitles.Last());
            Press(Keys.Space);
            Assert.Equal("PlayAnimation mini@cpr@char_a@cpr_def cpr_pumpchest_idle", Game.Player.Character.CurrentTask);
            Press(Keys.Return);
            Assert.Equal("The patient is stable. The ambulance takes over.", UI.Subtitles.Last());

            // Five ticks later the victim is in an ambulance holding three peds, already more than
            // 1000 away from the player.
            Ticks(5);
            Vehicle ambulance = victim.CurrentVehicle;
            Assert.Equal(Model.Joaat("ambulance"), ambulance.Model.Hash);
            Assert.Equal(3, World.Peds.Count(ped => ped.CurrentVehicle == ambulance));
            Assert.True(ambulance.Position.DistanceTo(Game.Player.Character.Position) > 1000f);
        }

        [Fact]
        public void AFirefighterAfterAParamedicsDutyStillGetsTheAmbulance()
        {
            OnDuty(2, 1, 1);
            // The first F6 ends the paramedic duty. The second F6 and three Returns go back on
            // duty as the first fire unit, so the fire department still gets its ambulance after
            // an earlier paramedic duty.
            Press(Keys.F6, Keys.F6, Keys.Return, Keys.Return, Keys.Return);
            ReachLivingVictim();
            Press(Keys.E, Keys.Return);
            Assert.Equal("Engine 1, ambulance en route.", LastSpoken);
            // A firefighter gets no transport menu after ending the treatment.
            Assert.Null(OpenMenu);
        }

        [Fact]
        public void HealthRisesAPointEveryHundredTicksUpToItsCapAndTheBarStopsAtItsEnd()
        {
            OnDuty(1, 1, 1);
            Ped victim = ReachLivingVictim();
            Press(Keys.E);
            // Width grows by 3 per health point from 12 at 10, so 11 gives 15. At 100 that would
            // be 282, but the bar stops at 208.
            Assert.Equal(12, HealthBarWidth());
            // Health is still 10 after 100 ticks and becomes 11 on the next, so the first rise
            // comes on tick 101.
            Ticks(100);
            Assert.Equal(10, victim.Health);
            Ticks(1);
            Assert.Equal(11, victim.Health);
            Assert.Equal(15, HealthBarWidth());
            // 95 more rises would take health from 11 to 106, so it ends capped at 100.
            Ticks(100 * 95);
            Assert.Equal(100, victim.Health);
            Assert.Equal(208, HealthBarWidth());
            Assert.EndsWith("| 100%", PanelText);
        }

        [Fact]
        public void AParamedicTakesThePatientToTheStationsHospital()
        {
            OnDuty(2, 1, 1);
            Vehicle unit = Game.Player.Character.CurrentVehicle;
            Ped victim = ReachLivingVictim();
            Press(Keys.E, Keys.Return);
            Assert.Equal("Transport: > End the call | Transport to hospital", OpenMenu.ToString());

            // Transport seats the victim in the player's own unit and routes a hospital blip to
            // the first station's hospital.
            Choose("Transport to hospital");
            Assert.Equal(unit, victim.CurrentVehicle);
            Assert.Equal("Rescue 1, transporting one patient to the hospital.", LastSpoken);
            Assert.Equal(BlipSprite.Hospital, Route.Sprite);
            Blip hospital = Route;
            Assert.True(hospital.Position.DistanceTo(new Vector3(-454.396f, -339.4f, 33.927f)) < 0.01f);
            // F is pressed before driving. Arriving puts the unit back in service and removes the
            // hospital blip.
            Press(Keys.F);
            Drive();
            Assert.Contains("Rescue 1, back in service.", Host.Script.TTS_call.Spoken);
            Assert.False(hospital.Exists());
        }

        [Fact]
        public void TheTransportMenuCanEndTheCallOnScene()
        {
            // The paramedic unit at station 3 answers as Medic 3.
            OnDuty(2, 3, 1);
            ReachLivingVictim();
            Press(Keys.E, Keys.Return);
            Choose("End the call");
            Assert.Equal("Medic 3, back in service.", LastSpoken);
            Assert.Empty(World.Blips);
            Assert.Null(OpenMenu);
            // Ending on scene clears all blips and closes the menu, and an immediate new request
            // yields exactly one route blip.
            DutyMenu("Request a call");
            Assert.Single(World.Blips, blip => blip.ShowRoute);
        }
    }
}
