/*
 * Sets up three rescue calls (an injured camper, a hiker and a sinking boat), each spawning a
 * victim plus optional police or backup units, marking the spot with a yellow route blip,
 * announcing the call by speech when enabled, showing it through CallInfo and then subscribing a
 * tick handler. Each handler polls the player's distance and runs a one-time scene step guarded by
 * IsSceneTriggered and a one-time arrival step guarded by HasArrived, which unsubscribes the
 * handler. All state passes through class fields such as HealedPed, guardPed, ArmedPedA, the spawn
 * coordinates and those two flags, so both flags must be false before a Start method runs or its
 * handler does nothing.
 */
using System;
using System.Threading.Tasks;
using GTA;
using GTA.Math;
using GTA.Native;
using System.Windows.Forms;
using System.Speech;
using System.Speech.Synthesis;
using System.Drawing;
using RescueModV;
using Resources;

namespace RescueModV
{
    public partial class RescueModV : Script
    {
        void StartInjuredCamperCall()
        {

            // Fills the spawn fields read by every creation step below, so it has to run first.
            ChooseCamperSpawn(); 

            Model model = new Model(StringTable.GetString(11741));
            // Waits up to 2000 ms for the model to load before the prop is created from it.
            model.Request(2000);
            // Around(1) puts the prop at a random point within one unit of the spawn, so it lands
            // next to the victim rather than on it.
            World.CreateProp(model, new Vector3(spawnX, spawnY, spawnZ).Around(1), false, true);

            Wait(300);

            HealedPed = World.CreateRandomPed(new Vector3(spawnX, spawnY, spawnZ)); Wait(50);

            // Blocks the script in 2 ms steps until the game has actually created the ped; the
            // check below repeats the guard before any property is touched.
            while (!HealedPed.Exists()) { Script.Wait(2); }

            if (HealedPed != null && HealedPed.Exists())
            {
                Wait(50);
                // A duration of -1 with looping keeps the pose indefinitely, and AlwaysKeepTask
                // stops the ped's own AI from replacing it.
                HealedPed.Task.PlayAnimation(StringTable.GetString(518), StringTable.GetString(565), 6.0F, -1, true, 6.0F);
                HealedPed.AlwaysKeepTask = true;
                Wait(5);
                // Lifting the ped 10 units puts the ground probe above the terrain before the
                // height is read, so a spawn point buried slightly under the slope still finds the
                // surface, e.g. Z 280.3 goes to 290.3, ground is found at 279.8, and the ped is
                // set to 279.8.
                HealedPed.Position = new Vector3(HealedPed.Position.X, HealedPed.Position.Y, HealedPed.Position.Z + 10);
                Wait(5);
                float groundZ = World.GetGroundHeight(HealedPed.Position); Wait(5);
                HealedPed.Position = new Vector3(HealedPed.Position.X, HealedPed.Position.Y, groundZ);
                Wait(5);
                // Freezing keeps physics from sliding the posed body off a slope once it is on the
                // ground.
                HealedPed.FreezePosition = true;


                // Next(10) returns 0 to 9, so 0 to 4 gives a dead victim and 5 to 9 a living one
                // with 10 health, an even split.
                int index = random.Next(10);
                if (index < 5)
                {
                    IsVictimDead = true;
                    HealedPed.Health = 0;
                }
                else
                {
                    IsVictimDead = false;
                    HealedPed.Health = 10;
                }
            }

            // Cleared here so the spoken reason is empty unless the police branch below fills it.
            ReasonText = "";

            // Department 2 adds a parked cruiser with its siren on at the second spawn point and
            // two armed officers beside the victim.
            if (Department == 2)
            {
                IsPoliceOnScene = true;
                Model modelCruiser = new Model(StringTable.GetString(11494));
                modelCruiser.Request(1000);
                PoliceVehicle = World.CreateVehicle(modelCruiser, new Vector3(spawnX2, spawnY2, spawnZ2), spawnHeading);
                PoliceVehicle.PlaceOnGround();
                PoliceVehicle.SirenActive = true;
                ReasonText = StringTable.GetString(11774);
                Model modelCop1 = new Model(StringTable.GetString(11509));
                modelCop1.Request(1000);
                // The offset is taken in the victim's own frame, 0.65 to the side and 0.3 back, so
                // the guard's spot follows the way the victim faces.
                guardPed = World.CreatePed(modelCop1, HealedPed.GetOffsetInWorldCoords(new Vector3(0.65f, -0.3f, 0f))); Script.Wait(1050);
                guardPed.Heading = HealedPed.Heading + 90; Script.Wait(50);
                guardPed.Weapons.Give(WeaponHash.Pistol, 1000, false, true);
                Model modelcop2 = new Model(StringTable.GetString(11509));
                modelcop2.Request(1000);
                // The second officer stands at a random point within 1.6 units of the victim and
                // is turned to face it.
                ArmedPedA = World.CreatePed(modelcop2, HealedPed.Position.Around(1.6f));
                ArmedPedA.Task.TurnTo(HealedPed);
                ArmedPedA.Weapons.Give(WeaponHash.Pistol, 1000, false, true);
            }

            // A 180-unit area blip at 60 alpha marks a translucent search zone around the victim
            // and draws a GPS route to it.
            targetBlip = World.CreateBlip(HealedPed.Position, 180f);
            targetBlip.Color = BlipColor.Yellow;
            targetBlip.Alpha = 60;
            targetBlip.ShowRoute = true;

            TitleText = StringTable.GetString(11815);


            if (speechEnabled)
            {
                // The announcement is built by joining the prefix, table text, the title, the
                // location name and the reason in that order.
                TTS_call.SpeakAsync(speechPrefix + StringTable.GetString(11854) + TitleText + StringTable.GetString(11911) + locationName + StringTable.GetString(10960) + ReasonText);
                TTS_call.Rate = -3;
            }

            CallInfo();
            // Ticks every 10 ms until the arrival branch of the handler unsubscribes it.
            this.Tick += this.OnInjuredCamperTick;
            this.Interval = 10;
        }

        /// <summary>
        /// Distances are measured to the second spawn point, where the cruiser is parked; at 50
        /// units only the scene step fires, while at 35 on the first check both fire in the same
        /// tick, scene step first.
        /// </summary>
        void OnInjuredCamperTick(object sender, EventArgs e)
        {
            if (Game.Player.Character.Position.DistanceTo(new Vector3(spawnX2, spawnY2, spawnZ2)) < 60F)
            {
                if (!IsSceneTriggered)
                {
                    IsSceneTriggered = true; if (Department == 2)
                    {
                        if (guardPed != null && guardPed.Exists())
                        {
                            // Re-applies the same offset from the victim before the 95000 ms
                            // animation starts, so the guard is beside the victim when the player
                            // gets close.
                            guardPed.Position = HealedPed.GetOffsetInWorldCoords(new Vector3(0.65f, -0.3f, 0f));
                            guardPed.Task.PlayAnimation(StringTable.GetString(845), StringTable.GetString(892), 6.0F, 95000, true, 6.0F);
                        }
                    }
                }
            }


            if (Game.Player.Character.Position.DistanceTo(new Vector3(spawnX2, spawnY2, spawnZ2)) < 40F)
            {
                if (!HasArrived)
                {
                    HasArrived = true;
                    // Removing the handler ends all polling for this call; the scene step cannot
                    // fire afterwards even if the player was never within 60 units.
                    this.Tick -= this.OnInjuredCamperTick;
                    if (speechEnabled)
                    {
                        TTS_call.SpeakAsync(speechPrefix + StringTable.GetString(11928));
                        TTS_call.Rate = -3;
                    }
                }
            }
        }

        /// <summary>
        /// Uses one fixed set of coordinates and a fixed location name instead of a chosen spawn;
        /// spawnX2 to spawnZ2 are not set here, so the cruiser and the tick handler use whatever
        /// values those fields already hold.
        /// </summary>
        void StartHikerCall()
        {
            spawnX = 29.77408F;
            spawnY = 1215.979F;
            spawnZ = 280.3555F;
            spawnHeading = 215.2359F;

            locationName = StringTable.GetString(10267);

            HealedPed = World.CreateRandomPed(new Vector3(spawnX, spawnY, spawnZ)); Wait(50);

            while (!HealedPed.Exists()) { Script.Wait(2); }

            if (HealedPed != null && HealedPed.Exists())
            {
                Wait(50);
                HealedPed.Task.PlayAnimation(StringTable.GetString(518), StringTable.GetString(565), 6.0F, -1, true, 6.0F);
                HealedPed.AlwaysKeepTask = true;
                Wait(5);
                HealedPed.Position = new Vector3(HealedPed.Position.X, HealedPed.Position.Y, HealedPed.Position.Z + 10);
                Wait(5);
                float groundZ = World.GetGroundHeight(HealedPed.Position); Wait(5);
                HealedPed.Position = new Vector3(HealedPed.Position.X, HealedPed.Position.Y, groundZ);
                Wait(5);
                HealedPed.FreezePosition = true;

                // Same even split as the camper call: 0 to 4 dead, 5 to 9 alive with 10 health.
                int index = random.Next(10);
                if (index < 5)
                {
                    IsVictimDead = true;
                    HealedPed.Health = 0;
                }
                else
                {
                    IsVictimDead = false;
                    HealedPed.Health = 10;
                }
            }

            if (Department == 2)
            {
                IsPoliceOnScene = true;
                Model modelCruiser = new Model(StringTable.GetString(11494));
                modelCruiser.Request(1000);
                PoliceVehicle = World.CreateVehicle(modelCruiser, new Vector3(spawnX2, spawnY2, spawnZ2), spawnHeading);
                PoliceVehicle.PlaceOnGround();
                PoliceVehicle.SirenActive = true;
                ReasonText = StringTable.GetString(11774);
                Model modelCop1 = new Model(StringTable.GetString(11509));
                modelCop1.Request(1000);
                guardPed = World.CreatePed(modelCop1, HealedPed.GetOffsetInWorldCoords(new Vector3(0.65f, -0.3f, 0f))); Script.Wait(1050);
                guardPed.Heading = HealedPed.Heading + 90; Script.Wait(50);
                guardPed.Weapons.Give(WeaponHash.Pistol, 1000, false, true);
                Model modelcop2 = new Model(StringTable.GetString(11509));
                modelcop2.Request(1000);
                ArmedPedA = World.CreatePed(modelcop2, HealedPed.Position.Around(1.6f));
                ArmedPedA.Task.TurnTo(HealedPed);
                ArmedPedA.Weapons.Give(WeaponHash.Pistol, 1000, false, true);
            }

            targetBlip = World.CreateBlip(HealedPed.Position, 180f);
            targetBlip.Color = BlipColor.Yellow;
            targetBlip.Alpha = 60;
            targetBlip.ShowRoute = true;

            // The title depends on the department, and ReasonText is cleared only outside
            // department 2, because the police branch above has already set it.
            if (Department == 2) TitleText = StringTable.GetString(11969);
            else
            {
                TitleText = StringTable.GetString(11996);
                ReasonText = "";
            }

            if (speechEnabled)
            {
                TTS_call.SpeakAsync(speechPrefix + StringTable.GetString(11854) + TitleText + StringTable.GetString(11911) + locationName);
                TTS_call.Rate = -3;
            }

            CallInfo();
            this.Tick += this.OnHikerTick;
            this.Interval = 10;
        }

        /// <summary>
        /// Same two-radius logic as the camper handler, measured to the second spawn point.
        /// </summary>
        void OnHikerTick(object sender, EventArgs e)
        {
            if (Game.Player.Character.Position.DistanceTo(new Vector3(spawnX2, spawnY2, spawnZ2)) < 60F)
            {
                if (!IsSceneTriggered)
                {
                    IsSceneTriggered = true; if (Department == 2)
                    {
                        if (guardPed != null && guardPed.Exists())
                        {
                            guardPed.Position = HealedPed.GetOffsetInWorldCoords(new Vector3(0.65f, -0.3f, 0f));
                            guardPed.Task.PlayAnimation(StringTable.GetString(845), StringTable.GetString(892), 6.0F, 95000, true, 6.0F);
                        }
                    }
                }
            }


            if (Game.Player.Character.Position.DistanceTo(new Vector3(spawnX2, spawnY2, spawnZ2)) < 40F)
            {
                if (!HasArrived)
                {
                    HasArrived = true;
                    this.Tick -= this.OnHikerTick;
                    if (speechEnabled)
                    {
                        TTS_call.SpeakAsync(speechPrefix + StringTable.GetString(11928));
                        TTS_call.Rate = -3;
                    }
                }
            }
        }

        /// <summary>
        /// Sea spawn and model choice must come first, because the vehicle is created from spawnX,
        /// spawnY, spawnZ and vehicleModelName.
        /// </summary>
        void StartSinkingBoatCall()
        {

            ChooseRandomSeaSpawn();
            ChooseVehicleModel(3);

            VictimVehicle = World.CreateVehicle(new Model(vehicleModelName), new Vector3(spawnX, spawnY, spawnZ));
            Wait(10);
            // The victim is created directly in the driver seat, and the blip is placed at that
            // ped's position.
            HealedPed = VictimVehicle.CreateRandomPedOnSeat(VehicleSeat.Driver);
            targetBlip = World.CreateBlip(HealedPed.Position, 180f);
            targetBlip.Color = BlipColor.Yellow;
            targetBlip.Alpha = 60;
            targetBlip.ShowRoute = true;

            TitleText = StringTable.GetString(12017);

            ReasonText = "";

            if (speechEnabled)
            {
                TTS_call.SpeakAsync(speechPrefix + StringTable.GetString(11854) + TitleText + StringTable.GetString(11911) + locationName);
                TTS_call.Rate = -3;
            }

            CallInfo();
            // The drive target is within one unit of the boat's own position, so the driver only
            // moves it slightly.
            HealedPed.Task.DriveTo(VictimVehicle, VictimVehicle.Position.Around(1), 3, 5);
            // Blocks the script for five seconds before damaging the boat, and only then
            // subscribes the handler.
            Script.Wait(5000);
            VictimVehicle.EngineHealth = 30;
            VictimVehicle.Health = 30;
            this.Tick += this.OnSinkingBoatTick;
            this.Interval = 10;
        }
        /// <summary>
        /// Every check needs the player to be in a vehicle; on foot nothing happens, and the ranges
        /// are measured from the player's vehicle to the victim boat.
        /// </summary>
        void OnSinkingBoatTick(object sender, EventArgs e)
        {
            if (Game.Player.Character.IsInVehicle())
            {
                if (Game.Player.Character.CurrentVehicle.IsInRangeOf(VictimVehicle.Position, 125))
                {
                    if (!IsSceneTriggered)
                    {
                        IsSceneTriggered = true;
                        // Calls a native by hash on the victim before it is moved to the left rear
                        // seat and told to leave the boat.
                        Function.Call((Hash)0x56CEF0AC79073BDE, HealedPed, false);
                        HealedPed.SetIntoVehicle(VictimVehicle, VehicleSeat.LeftRear);
                        Wait(5);
                        HealedPed.Task.LeaveVehicle(VictimVehicle, false);
                        Wait(1050);

                        // After the 1050 ms wait the victim is sent toward a random point within 5
                        // units of the boat.
                        HealedPed.Task.GoTo(VictimVehicle.Position.Around(5));

                        // The backup vehicle spawns at a random point within 120 units of the
                        // original spawn, with a crew of two created on its seats.
                        backupVehicle = World.CreateVehicle(new Model(StringTable.GetString(12042)), new Vector3(spawnX, spawnY, spawnZ).Around(120));
                        Wait(50);
                        backupVehicle.SearchLightOn = true;
                        guardPed = backupVehicle.CreatePedOnSeat(VehicleSeat.Driver, new Model(StringTable.GetString(1590)));
                        Wait(50);
                        ArmedPedA = backupVehicle.CreatePedOnSeat(VehicleSeat.Passenger, new Model(StringTable.GetString(1590)));
                        Wait(50);
                        // The backup driver heads for a random point within 14 units of the
                        // victim's position at this moment and does not follow later movement.
                        guardPed.Task.DriveTo(backupVehicle, HealedPed.Position.Around(14), 16, 10);
                    }
                }


                // The 95-unit radius lies inside the 125-unit trigger, so the scene step has
                // always fired by the time arrival does.
                if (Game.Player.Character.CurrentVehicle.IsInRangeOf(VictimVehicle.Position, 95F))
                {
                    if (!HasArrived)
                    {
                        HasArrived = true;
                        this.Tick -= this.OnSinkingBoatTick;
                        if (speechEnabled)
                        {
                            TTS_call.SpeakAsync(speechPrefix + StringTable.GetString(11928));
                            TTS_call.Rate = -3;
                        }
                        // Shows a three-second subtitle alongside the spoken arrival message.
                        UI.ShowSubtitle(StringTable.GetString(12059), 3000);
                    }
                }
            }
        }
    }
}
