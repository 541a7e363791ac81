/*
 * Two emergency call types are started here and followed each tick: a burning car and an explosion
 * guarded by police. Each start routine picks a location, places a flashing red routed blip there,
 * sets TitleText and ReasonText, can announce the call by speech, shows CallInfo and subscribes a
 * tick handler with a 10 ms interval. Both routines read spawnX2, spawnY2, spawnZ2 and
 * spawnHeading after the location routine has run. The vehicle fire handler uses the
 * IsSceneTriggered and HasArrived flags so that each of its steps runs once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using System.Speech.Synthesis;

namespace RescueModV
{
    public partial class RescueModV : Script
    {
        private void StartVehicleFireCall()
        {
            {
                // Draws a branch index from 0 to 3 and rerolls while it equals CallCounter, so two
                // vehicle fire calls in a row do not use the same location routine. Example: if
                // CallCounter is 2 and the draw is 2, it draws again until it gets 0, 1 or 3.
                var Number = random.Next(4);

                while (Number == CallCounter)
                    Number = random.Next(4);
                if (Number != CallCounter)
                {
                    CallCounter = Number;
                    switch (Number)
                    {
                        case 0:
                            {
                                ChooseRandomSpawn();
                                break;
                            }
                        case 1:
                            {
                                ChooseRandomSpawnPoint();
                                break;
                            }
                        case 2:
                            {
                                PickRandomSpawnPoint();
                                break;
                            }
                        case 3:
                            {
                                PickSpawnLocation();
                                break;
                            }
                    }
                }

                // Model(vehicleModelName) reads the name that ChooseVehicleModel(4) has just
                // stored.
                ChooseVehicleModel(4);
                var vehicleModel = new Model(vehicleModelName);
                // Request waits up to 1000 ms, and the loop below then yields one frame per
                // Wait(0) until the model is loaded, so CreateVehicle never gets an unloaded
                // model.
                vehicleModel.Request(1000);

                if (vehicleModel.IsInCdImage && vehicleModel.IsValid)
                {
                    while (!vehicleModel.IsLoaded) Wait(0);
                    VictimVehicle = World.CreateVehicle(vehicleModel, new Vector3(spawnX2, spawnY2, spawnZ2));
                    // PlaceOnGround drops the vehicle onto the surface below the spawn point
                    // before the heading is applied.
                    VictimVehicle.PlaceOnGround();
                    VictimVehicle.Heading = spawnHeading;
                }

                targetBlip = World.CreateBlip(new Vector3(spawnX2, spawnY2, spawnZ2));
                targetBlip.Color = BlipColor.Red;
                targetBlip.ShowRoute = true;
                targetBlip.Sprite = BlipSprite.PersonalVehicleCar;
                targetBlip.IsFlashing = true;

                TitleText = Resources.StringTable.GetString(0x2C99);
                ReasonText = Resources.StringTable.GetString(0x2C5D);
                if (speechEnabled)
                {
                    TTS_call.SpeakAsync(speechPrefix + Resources.StringTable.GetString(0x2A9C) + TitleText + Resources.StringTable.GetString(0x2AB9) + locationName);
                    TTS_call.Rate = -3;
                }
                CallInfo();
                // The handler stays subscribed until the player comes within 13 m of the spawn
                // point.
                Tick += OnVehicleFireTick;
                Interval = 10;

            }
        }

        void OnVehicleFireTick(object sender, EventArgs e)
        {

            // From 30 m away, two explosions and two script fires are started once on the front of
            // the car. The offsets are local to the vehicle, about 1.5 m ahead of its centre, one
            // point slightly above and one slightly below.
            if (Game.Player.Character.Position.DistanceTo(new Vector3(spawnX2, spawnY2, spawnZ2)) < 30.0f)
            {
                if (!IsSceneTriggered)
                {
                    IsSceneTriggered = true;
                    Vector3 firePoint1 = VictimVehicle.GetOffsetInWorldCoords(new Vector3(0.0f, 1.5f, 0.1f));
                    Function.Call(Hash.ADD_EXPLOSION, firePoint1.X, firePoint1.Y, firePoint1.Z, 23, 30, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, firePoint1.X, firePoint1.Y, firePoint1.Z, 3500, true);
                    Vector3 firePoint2 = VictimVehicle.GetOffsetInWorldCoords(new Vector3(0.0f, 1.6f, -0.1f));
                    Function.Call(Hash.ADD_EXPLOSION, firePoint2.X, firePoint2.Y, firePoint2.Z, 23, 30, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, firePoint2.X, firePoint2.Y, firePoint2.Z, 3500, true);
                }
            }

            // Anything within 13 m is also within 30 m, so the fires are always set, at the latest
            // in the same tick as arrival. This block then unsubscribes, removes the blip and
            // announces arrival once.
            if (Game.Player.Character.Position.DistanceTo(new Vector3(spawnX2, spawnY2, spawnZ2)) < 13.0f)
            {
                if (!HasArrived)
                {
                    HasArrived = true;
                    Tick -= OnVehicleFireTick;
                    targetBlip.Remove();
                    if (speechEnabled)
                    {
                        TTS_call.SpeakAsync(speechPrefix + Resources.StringTable.GetString(0x2B26));
                        TTS_call.Rate = -3;
                    }
                }

            }
        }

        private void StartExplosionCall()
        {
            ChooseExplosionSpawn();
            targetBlip = World.CreateBlip(new Vector3(spawnX2, spawnY2, spawnZ2));
            targetBlip.Color = BlipColor.Red;
            targetBlip.ShowRoute = true;
            targetBlip.Sprite = BlipSprite.Waypoint;
            targetBlip.IsFlashing = true;

            TitleText = Resources.StringTable.GetString(0x2CB2);
            ReasonText = Resources.StringTable.GetString(0x2CC7);
            if (speechEnabled)
            {
                TTS_call.SpeakAsync(speechPrefix + Resources.StringTable.GetString(0x2A9C) + TitleText + Resources.StringTable.GetString(0x2AB9) + locationName);
                TTS_call.Rate = -3;
            }
            CallInfo();
            // OnExplosionTick is subscribed before the police car and officer exist, and
            // IsPoliceOnScene is set here as well.
            Tick += OnExplosionTick;
            Interval = 10;
            IsPoliceOnScene = true;

            var policeCarModel = new Model(Resources.StringTable.GetString(0x2CE6));
            policeCarModel.Request(1000);
            // The police car is placed exactly at the call point, with its siren on.
            PoliceVehicle = World.CreateVehicle(policeCarModel, new Vector3(spawnX2, spawnY2, spawnZ2), spawnHeading);
            PoliceVehicle.PlaceOnGround();
            PoliceVehicle.SirenActive = true;
            
            var officerModel = new Model(Resources.StringTable.GetString(0x2CF5));
            officerModel.Request(1000);
            // The officer is created within 0.6 m of the car. After the script pauses for about
            // 1.05 s, the officer walks to a point within 0.3 m of it and is given a pistol with
            // 1000 rounds.
            guardPed = World.CreatePed(officerModel, PoliceVehicle.Position.Around(0.6f));
            Wait(1050);
            guardPed.Task.GoTo(PoliceVehicle.Position.Around(0.3f));
            guardPed.Weapons.Give(WeaponHash.Pistol, 1000, false, true);
        }
    }
}
