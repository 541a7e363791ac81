/*
 * Covers the equipment list reached from the duty menu (N, then Take equipment), which differs by
 * department. Put away gear removes whatever is carried or held. A firefighter places cones with
 * middle clicks, and the cones stay after the gear is put away, while the extinguisher weapon is
 * removed. A paramedic carries a stretcher, lays the victim on it, and putting it away loads the
 * victim into the ambulance.
 */
using System.Linq;
using System.Windows.Forms;
using GTA;
using Xunit;
using static RescueModV.Tests.Host;

namespace RescueModV.Tests
{
    public class EquipmentTests
    {
        [Fact]
        public void AFirefighterPlacesConesAndPutsTheEquipmentAway()
        {
            OnDuty(1, 1, 1);
            DutyMenu("Take equipment");
            Assert.Equal("Equipment: > Hatchet | Fire extinguisher | Road cones | Turnout gear", OpenMenu.ToString());
            Choose("Road cones");
            Assert.Equal("Press the middle mouse button to place a cone.", UI.Subtitles.Last());
            // F first takes the player out of the unit, then each middle click places one cone,
            // giving two.
            Press(Keys.F, Keys.MButton, Keys.MButton);
            Assert.Equal(2, World.Props.Count(prop => prop.Model.Hash == Model.Joaat("prop_roadcone02a")));

            DutyMenu("Put away gear");
            // With the cones put away, a middle click places nothing, so the count stays at two.
            Press(Keys.MButton);
            Assert.Equal(2, World.Props.Count());

            DutyMenu("Take equipment");
            Choose("Fire extinguisher");
            Assert.Contains(Game.Player.Character.Weapons.Carried, weapon => weapon.Hash == WeaponHash.FireExtinguisher);
            DutyMenu("Put away gear");
            Assert.Empty(Game.Player.Character.Weapons.Carried);
            // Take equipment is offered again once the gear is put away.
            Press(Keys.N);
            Assert.Contains(OpenMenu.Items, item => item.Caption == "Take equipment");
        }

        [Fact]
        public void AParamedicLaysTheVictimOnTheStretcherAndLoadsThem()
        {
            OnDuty(2, 1, 1);
            Vehicle ambulance = Game.Player.Character.CurrentVehicle;
            RequestCall("Person down");
            Drive();
            Press(Keys.F);
            // The victim is the last ped found running the CPR animation task.
            Ped victim = World.Peds.Last(ped => ped.CurrentTask == "PlayAnimation mini@cpr@char_b@cpr_def cpr_pumpchest_idle");
            DutyMenu("Take equipment");
            Assert.Equal("Equipment: > First aid | Stretcher", OpenMenu.ToString());
            Choose("Stretcher");
            Prop stretcher = World.Props.Single(prop => prop.Model.Hash == Model.Joaat("v_med_bed1"));
            Ticks(1);
            // One tick after it is chosen, the stretcher sits 1.67 in front of and 0.5 below the
            // player's origin.
            Assert.True(stretcher.Position.DistanceTo(Game.Player.Character.GetOffsetInWorldCoords(new GTA.Math.Vector3(0f, 1.67f, -0.5f))) < 0.01f);

            // A middle click lays the victim onto the stretcher, within 0.5 of its position.
            Press(Keys.MButton);
            Ticks(1);
            Assert.True(victim.Position.DistanceTo(stretcher.Position) < 0.5f);
            // Putting the stretcher away deletes it and seats the victim in the ambulance the
            // player arrived in.
            DutyMenu("Put away gear");
            Assert.False(stretcher.Exists());
            Assert.Equal(ambulance, victim.CurrentVehicle);
            Ticks(1);
        }
    }
}
