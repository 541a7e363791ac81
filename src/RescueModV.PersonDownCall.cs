/*
 * Sets up and tears down the "person down" scene and its on-screen call panel for a partial script
 * class whose flags and entities are shared across files. StartPersonDownCall picks a spawn
 * routine, creates the target blip and a downed ped, may stage fire or police responders, and then
 * calls CallInfo. CallInfo builds the panel and hooks DrawInfoPanel to the script's Tick, while
 * StartPersonDownCall hooks OnPersonDownTick. ResetScene reverses this. It clears the call flags,
 * unhooks every call-type tick handler, releases the victim, blip and vehicle, and sends any
 * staged crew back to their vehicle and away.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using GTA;
using GTA.Native;
using GTA.Math;
using System.Speech;
using System.Speech.Synthesis;
using Resources;

namespace RescueModV
{
    public partial class RescueModV : Script
    {
        /// <summary>
        /// Can be called whatever call type is active, because it unhooks every call handler;
        /// removing a handler that was never added does nothing. IsFireCrewOnScene and
        /// IsPoliceOnScene are read here but are not cleared among the flags below.
        /// </summary>
        void ResetScene()
        {
            CloseMenu();
            IsOnCall = false;
            IsAvailable = true;
            HasArrived = false;
            IsSceneTriggered = false;
            IsInfoShown = false;
            IsBackupCalled = false;
            HasPoliceBackupArrived = false;
            IsAtSea = false;
            Tick -= DrawInfoPanel;
            Tick -= OnPersonDownTick;
            Tick -= OnHitAndRunTick;
            Tick -= OnPoliceBackupTick;
            Tick -= OnMvaTick;
            Tick -= OnExplosionAndFireTick;
            Tick -= OnExplosionTick;
            Tick -= OnVehicleFireTick;
            Tick -= OnHikerTick;
            Tick -= OnSinkingBoatTick;
            Tick -= OnInjuredCamperTick;
            Tick -= OnAircraftDownTick;
            Tick -= OnReportedExplosionTick;
            {
                if (speechEnabled)
                {
                    TTS_call.SpeakAsync(speechPrefix + StringTable.GetString(10570));
                    TTS_call.Rate = -3;
                }
                // MarkAsNoLongerNeeded hands the ped back to the game so it can be cleaned up
                // normally, unlike Remove, which is used for the blip.
                if (HealedPed != null && HealedPed.Exists())
                {
                    HealedPed.MarkAsNoLongerNeeded();
                }
                if (targetBlip != null && targetBlip.Exists())
                {
                    targetBlip.Remove();
                }
                if (VictimVehicle != null && VictimVehicle.Exists())
                {
                    VictimVehicle.MarkAsNoLongerNeeded();
                }
                // Each Wait below pauses this script. With a full fire crew the teardown takes
                // about five seconds, and with police about three and a half.
                if (IsFireCrewOnScene | IsPoliceOnScene)
                {
                    // The three passengers are sent to board first. The driver, FirefighterPed1,
                    // is handled last, so the DriveTo order is given after the others have their
                    // boarding tasks.
                    if (IsFireCrewOnScene)
                    {
                        if (FirefighterPed4 != null && FirefighterPed4.Exists())
                        {
                            FirefighterPed4.Task.ClearAllImmediately();
                            FirefighterPed4.Task.GoTo(FireEngine);
                            Wait(1000);
                            FirefighterPed4.Task.EnterVehicle(FireEngine, VehicleSeat.LeftRear);
                        }
                        if (FirefighterPed3 != null && FirefighterPed3.Exists())
                        {
                            FirefighterPed3.Task.ClearAllImmediately();
                            FirefighterPed3.Task.GoTo(FireEngine);
                            Wait(1000);
                            FirefighterPed3.Task.EnterVehicle(FireEngine, VehicleSeat.RightRear);
                        }
                        if (FirefighterPed2 != null && FirefighterPed2.Exists())
                        {
                            FirefighterPed2.Task.ClearAllImmediately();
                            FirefighterPed2.Task.GoTo(FireEngine);
                            Wait(1000);
                            FirefighterPed2.Task.EnterVehicle(FireEngine, VehicleSeat.Passenger);
                        }
                        if (FirefighterPed1 != null && FirefighterPed1.Exists())
                        {
                            FirefighterPed1.Task.ClearAllImmediately();
                            FirefighterPed1.Task.GoTo(FireEngine);
                            Wait(1000);
                            FirefighterPed1.Task.EnterVehicle(FireEngine, VehicleSeat.Driver);
                            Wait(1000);
                            // The destination is a random point around the player, 550 units out,
                            // so the engine drives off rather than parking.
                            FirefighterPed1.Task.DriveTo(FireEngine, Game.Player.Character.Position.Around(550.0f), 10f, 25f, 1);
                        }
                    }
                    // guardPed is the driver and is handled after ArmedPedA, for the same reason
                    // as the fire crew. The siren is switched off before the car leaves.
                    if (IsPoliceOnScene)
                    {
                        if (ArmedPedA != null && ArmedPedA.Exists())
                        {
                            ArmedPedA.Task.ClearAllImmediately();
                            ArmedPedA.Task.GoTo(PoliceVehicle);
                            Wait(1000);
                            ArmedPedA.Task.EnterVehicle(PoliceVehicle, VehicleSeat.Passenger);
                        }
                        if (guardPed != null && guardPed.Exists())
                        {
                            guardPed.Task.ClearAllImmediately();
                            guardPed.Task.GoTo(PoliceVehicle);
                            Wait(1000);
                            guardPed.Task.EnterVehicle(PoliceVehicle, VehicleSeat.Driver);
                            Wait(500);
                            PoliceVehicle.SirenActive = false;
                            Wait(1000);
                            guardPed.Task.DriveTo(PoliceVehicle, Game.Player.Character.Position.Around(550.0f), 10f, 25f, 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a 310x170 panel at (10,70) and shows a three-second subtitle. It sets Interval to
        /// 10 ms and hooks DrawInfoPanel, which ResetScene later unhooks. Each call adds another
        /// subscription.
        /// </summary>
        public void CallInfo()
        {
            CloseMenu();
            IsInfoShown = true;
            HudContainer = new UIContainer(new Point(10, 70), new Size(310, 170), System.Drawing.Color.FromArgb(110, 255, 255, 255));
            // Departments 1 and 2 get a red header band with white title text. Any other
            // department gets a yellow band with orange-red text.
            if (Department == 1 | Department == 2)
            {
                HudContainer.Items.Add(new UIRectangle(new Point(0, 0), new Size(310, 30), System.Drawing.Color.FromArgb(135, 243, 27, 41)));
                HudContainer.Items.Add(new UIText(TitleText, new Point(110, 4), 0.5f, System.Drawing.Color.WhiteSmoke, GTA.Font.HouseScript, true));
            }
            else
            {
                HudContainer.Items.Add(new UIRectangle(new Point(0, 0), new Size(310, 30), System.Drawing.Color.FromArgb(235, 220, 206, 9)));
                HudContainer.Items.Add(new UIText(TitleText, new Point(110, 4), 0.5f, System.Drawing.Color.OrangeRed, GTA.Font.HouseScript, true));
            }
            HudContainer.Items.Add(new UIRectangle(new Point(0, 0), new Size(310, 170), System.Drawing.Color.FromArgb(120, 255, 255, 255)));
            // The body text is built from table strings, the speech prefix, the location name and
            // ReasonText. ReasonText must therefore already be set, as StartPersonDownCall does
            // before calling this.
            HudContainer.Items.Add(new UIText(StringTable.GetString(10607) + speechPrefix + StringTable.GetString(10638) + locationName + StringTable.GetString(10661) + ReasonText + StringTable.GetString(10716),
                new Point(2, 45), 0.4f, System.Drawing.Color.Black, GTA.Font.ChaletLondon, false));

            HudContainer.Enabled = true;
            GTA.UI.ShowSubtitle(StringTable.GetString(10719), 3000);
            Interval = 10;
            Tick += DrawInfoPanel;
        }

        /// <summary>
        /// UI containers only show on the frame they are drawn in, so the panel is redrawn on every
        /// tick while the handler is hooked.
        /// </summary>
        private void DrawInfoPanel(object sender, EventArgs e)
        {
            HudContainer.Draw();
        }

        /// <summary>
        /// Starts a call. It places the target blip and victim from spawn coordinates, may add
        /// responders, sets the title, speaks the dispatch, opens the panel and hooks
        /// OnPersonDownTick.
        /// </summary>
        void StartPersonDownCall()
        {
            if (Department == 1 | Department == 2)
            {
                // Draws 0–3 again until the result differs from the previous call's index, so the
                // same spawn routine never runs twice in a row. Example: CallCounter 2, draws 2,
                // 2, 0 gives i = 0, and ChooseRandomSpawn runs. If CallCounter holds a value
                // outside 0–3, the first draw is accepted.
                int i = random.Next(4);
                while (i == CallCounter)
                {
                    i = random.Next(4);
                }
                // After the loop this test is always true, and the default case cannot be reached.
                if (i != CallCounter)
                {
                    CallCounter = i;
                    switch (i)
                    {
                        case 0:
                            ChooseRandomSpawn();
                            break;
                        case 1:
                            ChooseRandomSpawnPoint();
                            break;
                        case 2:
                            PickRandomSpawnPoint();
                            break;
                        case 3:
                            PickSpawnLocation();
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                // Every department other than 1 and 2 uses the beach spawn.
                ChooseBeachSpawn();
            }
            // The blip uses the spawnX2/Y2/Z2 coordinates, the same point where responder vehicles
            // are created below. The victim uses spawnX/Y/Z.
            targetBlip = World.CreateBlip(new Vector3(spawnX2, spawnY2, spawnZ2));
            targetBlip.Color = BlipColor.Blue;
            targetBlip.Sprite = BlipSprite.Hospital;
            targetBlip.IsFlashing = true;
            targetBlip.ShowRoute = true;
            HealedPed = World.CreateRandomPed(new Vector3(spawnX, spawnY, spawnZ));
            if (HealedPed != null && HealedPed.Exists())
            {
                HealedPed.Heading = pedHeading;
                Wait(50);
                // A duration of -1 with looping on keeps the ped in the pose, and AlwaysKeepTask
                // stops the ped from dropping the task.
                HealedPed.Task.PlayAnimation(StringTable.GetString(518), StringTable.GetString(565), 6.0f, -1, true, 6.0f);
                HealedPed.AlwaysKeepTask = true;
                Wait(3);
                // Lowers the ped by 2 units and then freezes its position, so it stays where it
                // was put.
                HealedPed.Position = new Vector3(HealedPed.Position.X, HealedPed.Position.Y, HealedPed.Position.Z - 2);
                Wait(5);
                HealedPed.FreezePosition = true;
                // Values 0–4 out of 0–9 give an even chance. A dead victim has Health 0; a living
                // one has Health 10.
                var i = random.Next(10);
                if (i < 5)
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
            // Department 3 never gets responders or a ReasonText from this method. Other
            // departments get responders half the time, and otherwise the fallback reason at the
            // end.
            if (Department != 3)
            {
                var chance = random.Next(10);
                if (chance < 5)
                {
                    // Department 2 gets a fire crew. Any other non-3 department, such as 1, gets
                    // police.
                    if (Department == 2)
                    {
                        IsFireCrewOnScene = true;
                        Model vehicleModel = new Model(StringTable.GetString(3346));
                        // Request asks the game to load the model. The loop then yields one frame
                        // at a time until it is loaded, so the vehicle is only created once
                        // loading is done.
                        vehicleModel.Request(1000);
                        if (vehicleModel.IsInCdImage && vehicleModel.IsValid)
                        {
                            while (!vehicleModel.IsLoaded) Script.Wait(0);
                            FireEngine = World.CreateVehicle(vehicleModel, new Vector3(spawnX2, spawnY2, spawnZ2), spawnHeading);
                            FireEngine.PlaceOnGround();
                            FireEngine.SirenActive = true;
                            FireEngine.LeftIndicatorLightOn = true;
                            FireEngine.RightIndicatorLightOn = true;
                        }
                        ReasonText = StringTable.GetString(10792);
                        Model pedModel = new Model(PedHash.Fireman01SMY);
                        pedModel.Request(1000);
                        if (pedModel.IsInCdImage && pedModel.IsValid)
                        {
                            while (!pedModel.IsLoaded) Script.Wait(0);
                            // The first firefighter stands at a fixed offset beside the victim, in
                            // the victim's local frame. It is turned 90 degrees from the victim's
                            // heading after a pause.
                            FirefighterPed1 = World.CreatePed(pedModel.Hash, HealedPed.GetOffsetInWorldCoords(new Vector3(0.65f, -0.3f, 0f)));
                            Script.Wait(1050);
                            FirefighterPed1.Heading = HealedPed.Heading + 90;
                            Script.Wait(50);
                            // The other three stand at random points 1.2, 1.6 and 2.0 units from
                            // the victim, each turning to face it.
                            FirefighterPed2 = World.CreatePed(pedModel.Hash, HealedPed.Position.Around(1.2f));
                            FirefighterPed2.Task.TurnTo(HealedPed);
                            FirefighterPed3 = World.CreatePed(pedModel.Hash, HealedPed.Position.Around(1.6f));
                            FirefighterPed3.Task.TurnTo(HealedPed);
                            FirefighterPed4 = World.CreatePed(pedModel.Hash, HealedPed.Position.Around(2.0f));
                            FirefighterPed4.Task.TurnTo(HealedPed);
                        }
                    }
                    else
                    {
                        // vehicleModelName is read right after ChooseVehicleModel(0) and used as
                        // the police car model.
                        ChooseVehicleModel(0);
                        IsPoliceOnScene = true;
                        Model vehicleModel = new Model(vehicleModelName);
                        vehicleModel.Request(1000);
                        if (vehicleModel.IsInCdImage && vehicleModel.IsValid)
                        {
                            while (!vehicleModel.IsLoaded) Script.Wait(0);
                            PoliceVehicle = World.CreateVehicle(vehicleModel, new Vector3(spawnX2, spawnY2, spawnZ2), spawnHeading);
                            PoliceVehicle.PlaceOnGround();
                            PoliceVehicle.SirenActive = true;
                            PoliceVehicle.LeftIndicatorLightOn = true;
                            PoliceVehicle.RightIndicatorLightOn = true;
                        }
                        ReasonText = StringTable.GetString(10815);
                        Model pedModel = new Model(PedHash.Cop01SMY);
                        pedModel.Request(1000);
                        if (pedModel.IsInCdImage && pedModel.IsValid)
                        {
                            while (!pedModel.IsLoaded) Script.Wait(0);
                            // guardPed takes the same offset and turn as the first firefighter.
                            // guardPed and ArmedPedA each get a pistol with 1000 rounds, not
                            // equipped right away.
                            guardPed = World.CreatePed(pedModel.Hash, HealedPed.GetOffsetInWorldCoords(new Vector3(0.65f, -0.3f, 0f)));
                            Script.Wait(1050);
                            guardPed.Heading = HealedPed.Heading + 90;
                            Script.Wait(50);
                            guardPed.Weapons.Give(WeaponHash.Pistol, 1000, false, true);
                            ArmedPedA = World.CreatePed(pedModel.Hash, HealedPed.Position.Around(1.2f));
                            Script.Wait(1050);
                            // A tiny GoTo step comes before TurnTo, so the cop moves slightly
                            // before facing the victim.
                            ArmedPedA.Task.GoTo(ArmedPedA.Position.Around(0.1f));
                            Script.Wait(20);
                            ArmedPedA.Task.TurnTo(HealedPed);
                            Script.Wait(100);
                            ArmedPedA.Weapons.Give(WeaponHash.Pistol, 1000, false, true);
                        }
                    }
                }
                else
                {
                    ReasonText = StringTable.GetString(10838);
                }
            }
            TitleText = StringTable.GetString(10879);
            if (speechEnabled)
            {
                // The spoken dispatch uses the same title, location and reason that CallInfo shows
                // on screen.
                TTS_call.SpeakAsync(speechPrefix + StringTable.GetString(10908) + TitleText + StringTable.GetString(10937) + locationName + StringTable.GetString(10960) + ReasonText);
                TTS_call.Rate = -3;
            }
            // CallInfo already sets Interval and hooks DrawInfoPanel. The handler hooked next runs
            // the scene's per-tick logic until ResetScene removes it.
            CallInfo();
            Tick += OnPersonDownTick;
            Interval = 10;
        }
    }
}
