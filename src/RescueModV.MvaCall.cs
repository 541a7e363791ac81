/*
 * Sets up a motor-vehicle-crash call and watches the player's approach to it. StartMvaCall spawns
 * a damaged victim vehicle with a ped who is either dead or left at 10 health, then adds
 * responders chosen by Department. When Department is 2 it adds a police car, fire engine, four
 * firefighters and two armed officers; otherwise it adds a police car and two armed officers. It
 * then marks the spawn point with a flashing route blip, announces the call, and hooks OnMvaTick.
 * OnMvaTick poses the scene once within 65 units of the spawn point, and within 13 units it
 * unhooks itself and reports arrival.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Drawing;

using GTA;
using GTA.Native;
using GTA.Math;
using System.Speech.Synthesis;
using Resources;

namespace RescueModV
{
    public partial class RescueModV : Script
    {
        private void StartMvaCall()
        {
            // Runs first because spawnX2/Y2/Z2, spawnHeading, pedHeading and locationName are read
            // below but never assigned in this method.
            ChooseCrashSpawn();
            // The pick comes back through vehicleModelName, so each Model must be built before the
            // next ChooseVehicleModel call overwrites that field.
            ChooseVehicleModel(4);
            Model vicMod = new Model(vehicleModelName);
            // Request starts loading, and when the model is valid the loop yields one frame per
            // pass with Script.Wait(0) until IsLoaded; this pattern repeats for every model below.
            vicMod.Request(1000);
            if (vicMod.IsInCdImage && vicMod.IsValid)
            {
                while (!vicMod.IsLoaded) Script.Wait(0);
                VictimVehicle = World.CreateVehicle(vicMod, new Vector3(spawnX2, spawnY2, spawnZ2));
                VictimVehicle.Heading = spawnHeading;
                // The vehicle is created at the raw spawn Z, so PlaceOnGround settles it onto the
                // surface.
                VictimVehicle.PlaceOnGround();
            }
            // GetOffsetInWorldCoords turns vehicle-local (0, 5, 0) into world space, which puts
            // the ped 5 units along the vehicle's forward axis.
            HealedPed = World.CreateRandomPed(VictimVehicle.GetOffsetInWorldCoords(new Vector3(0, 5, 0)));

            if (HealedPed != null && HealedPed.Exists())
            {
                HealedPed.Heading = pedHeading;
                Script.Wait(50);
                // random.Next(10) yields 0 to 9. Values 0 to 4 give a dead victim at Health 0, and
                // 5 to 9 give a living one at Health 10, so each outcome has an even chance.
                int isTherePed = random.Next(10);
                if (isTherePed < 5)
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
                IsFireCrewOnScene = true;
                ChooseVehicleModel(0);
                Model repModel = new Model(vehicleModelName);
                repModel.Request(1000);
                if (repModel.IsInCdImage && repModel.IsValid)
                {
                    while (!repModel.IsLoaded) Script.Wait(0);
                    // The negative Y offsets build a column behind the wreck: the police car sits
                    // 8 units behind the victim, and the fire engine sits 10 units behind the
                    // police car, so the fire engine depends on PoliceVehicle existing.
                    PoliceVehicle = World.CreateVehicle(repModel, VictimVehicle.GetOffsetInWorldCoords(new Vector3(0, -8, 0)), spawnHeading);
                    PoliceVehicle.PlaceOnGround();
                    PoliceVehicle.SirenActive = true;
                    PoliceVehicle.LeftIndicatorLightOn = true;
                    PoliceVehicle.RightIndicatorLightOn = true;
                }

                IsFireCrewOnScene = true;
                Model truckModel = new Model(StringTable.GetString(3346));
                truckModel.Request(1000);
                if (truckModel.IsInCdImage && truckModel.IsValid)
                {
                    while (!truckModel.IsLoaded) Script.Wait(0);
                    FireEngine = World.CreateVehicle(truckModel, PoliceVehicle.GetOffsetInWorldCoords(new Vector3(0, -10, 0)), spawnHeading);
                    FireEngine.PlaceOnGround();
                    FireEngine.SirenActive = true;
                    FireEngine.LeftIndicatorLightOn = true;
                    FireEngine.RightIndicatorLightOn = true;
                }
                Model Amb = new Model(PedHash.Fireman01SMY);
                Amb.Request(1000);
                if (Amb.IsInCdImage && Amb.IsValid)
                {
                    while (!Amb.IsLoaded) Script.Wait(0);
                    // This offset (0.65 right, 0.3 behind the victim ped) is reused in OnMvaTick
                    // to re-place this firefighter after the victim is moved. Script.Wait pauses
                    // only this script.
                    FirefighterPed1 = World.CreatePed(Amb, HealedPed.GetOffsetInWorldCoords(new Vector3(0.65f, -0.3f, 0)));
                    Script.Wait(1050);
                    FirefighterPed1.Heading = HealedPed.Heading + 90;
                    Script.Wait(50);
                    FirefighterPed2 = World.CreatePed(Amb, VictimVehicle.GetOffsetInWorldCoords(new Vector3(-0.2f, 2.5f, 0)));
                    FirefighterPed3 = World.CreatePed(Amb, VictimVehicle.GetOffsetInWorldCoords(new Vector3(-0.4f, -3.32f, 0)));
                    // Subtracting 183 degrees turns this firefighter roughly opposite to the
                    // wreck's heading.
                    FirefighterPed3.Heading = VictimVehicle.Heading - 183f;
                    // Around(1.3f) places this firefighter near the victim's position instead of
                    // at a fixed local offset.
                    FirefighterPed4 = World.CreatePed(Amb, HealedPed.Position.Around(1.3f));
                }
                Model Swat = new Model(PedHash.Cop01SMY);
                Swat.Request(1000);
                if (Swat.IsInCdImage && Swat.IsValid)
                {
                    while (!Swat.IsLoaded) Script.Wait(0);
                    // The officer stands just left of the wreck and is turned 90 degrees from its
                    // heading. Each armed officer receives a pistol with 1000 rounds.
                    guardPed = World.CreatePed(Swat, VictimVehicle.GetOffsetInWorldCoords(new Vector3(-0.58f, -0.5f, 0)));
                    Script.Wait(1050);
                    guardPed.Heading = VictimVehicle.Heading - 90;
                    Script.Wait(50);
                    guardPed.Weapons.Give(WeaponHash.Pistol, 1000, false, true);
                    // The second officer is placed 4.9 units behind the fire engine and faces away
                    // from it.
                    ArmedPedA = World.CreatePed(Swat, FireEngine.GetOffsetInWorldCoords(new Vector3(0.65f, -4.9f, 0)));
                    Script.Wait(10);
                    ArmedPedA.Heading = FireEngine.Heading - 180;
                    Script.Wait(10);
                    ArmedPedA.Weapons.Give(WeaponHash.Pistol, 1000, false, true);

                }
                // ReasonText is set in each branch, so it depends on which responder set was
                // spawned.
                ReasonText = StringTable.GetString(11540);
            }
            else
            {
                ChooseVehicleModel(0);
                IsPoliceOnScene = true;
                Model repModel = new Model(vehicleModelName);
                repModel.Request(1000);
                if (repModel.IsInCdImage && repModel.IsValid)
                {
                    while (!repModel.IsLoaded) Script.Wait(0);
                    // Without a fire engine, the police car sits 11 units behind the wreck instead
                    // of 8.
                    PoliceVehicle = World.CreateVehicle(repModel, VictimVehicle.GetOffsetInWorldCoords(new Vector3(0, -11, 0)), spawnHeading);
                    PoliceVehicle.PlaceOnGround();
                    PoliceVehicle.SirenActive = true;
                    PoliceVehicle.LeftIndicatorLightOn = true;
                    PoliceVehicle.RightIndicatorLightOn = true;
                }
                Model Swat = new Model(PedHash.Cop01SMY);
                Swat.Request(1000);
                if (Swat.IsInCdImage && Swat.IsValid)
                {
                    while (!Swat.IsLoaded) Script.Wait(0);
                    // The guard takes the victim-side spot that FirefighterPed1 uses in the
                    // Department 2 branch, and OnMvaTick gives it the same animation.
                    guardPed = World.CreatePed(Swat, HealedPed.GetOffsetInWorldCoords(new Vector3(0.65f, -0.3f, 0)));
                    Script.Wait(1050);
                    guardPed.Heading = HealedPed.Heading + 90;
                    Script.Wait(50);
                    guardPed.Weapons.Give(WeaponHash.Pistol, 1000, false, true);
                    ArmedPedA = World.CreatePed(Swat, PoliceVehicle.GetOffsetInWorldCoords(new Vector3(0.65f, -5f, 0)));
                    ArmedPedA.Heading = PoliceVehicle.Heading - 180;
                    ArmedPedA.Weapons.Give(WeaponHash.Pistol, 1000, false, true);
                }
                ReasonText = StringTable.GetString(10815);
            }
            // The wreck is turned 20 degrees only after every responder offset has been computed,
            // so the responders stay lined up with the unrotated spawnHeading.
            VictimVehicle.Heading = spawnHeading + 20;
            VictimVehicle.OpenDoor(VehicleDoor.Hood, true, true);
            VictimVehicle.OpenDoor(VehicleDoor.Trunk, false, true);
            VictimVehicle.BurstTire(1);

            // The blip uses the stored spawn coordinates, which are the same point both distance
            // checks in OnMvaTick measure against.
            targetBlip = World.CreateBlip(new Vector3(spawnX2, spawnY2, spawnZ2));
            targetBlip.Color = BlipColor.Red;
            targetBlip.ShowRoute = true;
            targetBlip.Sprite = BlipSprite.PersonalVehicleCar;
            targetBlip.IsFlashing = true;
            TitleText = StringTable.GetString(11573);
            if (speechEnabled)
            {
                // The spoken line joins the prefix, two table strings, TitleText and locationName
                // in that order.
                TTS_call.SpeakAsync(speechPrefix + StringTable.GetString(10908) + TitleText + StringTable.GetString(10937) + locationName);
                TTS_call.Rate = -3;
            }
            CallInfo();
            // The handler is added here and removed in OnMvaTick once the player arrives. Interval
            // 10 runs the tick about every 10 ms.
            this.Tick += this.OnMvaTick;
            this.Interval = 10;
        }

        private void OnMvaTick(object sender, System.EventArgs e)
        {
            // This distance is recomputed on every tick, and 65 units is the radius at which the
            // scene is staged.
            if (Game.Player.Character.Position.DistanceTo(new Vector3(spawnX2, spawnY2, spawnZ2)) < 65)
            {
                // IsSceneTriggered makes the staging below run once, because the outer check stays
                // true on every tick the player remains inside 65 units.
                if (!IsSceneTriggered)
                {
                    IsSceneTriggered = true;

                    // A duration of -1 keeps the animation running, and AlwaysKeepTask keeps the
                    // ped on this task.
                    HealedPed.Task.PlayAnimation(StringTable.GetString(518), StringTable.GetString(565), 6, -1, true, 6);
                    HealedPed.AlwaysKeepTask = true;
                    Script.Wait(5);
                    // The ped is raised 10 units so the ground-height probe starts from above. It
                    // is then set to the returned ground Z and frozen there.
                    HealedPed.Position = new Vector3(HealedPed.Position.X, HealedPed.Position.Y, HealedPed.Position.Z + 10);
                    Script.Wait(5);
                    float Cel = World.GetGroundHeight(HealedPed.Position);
                    Script.Wait(5);
                    HealedPed.Position = new Vector3(HealedPed.Position.X, HealedPed.Position.Y, Cel);
                    Script.Wait(5);
                    HealedPed.FreezePosition = true;
                    // StartMvaCall sets IsPoliceOnScene to true in both of its branches.
                    if (IsFireCrewOnScene || IsPoliceOnScene)
                    {
                        if (Department == 2)
                        {
                            // One prop model is placed seven times along the fire engine's right
                            // side, from 8.2 units behind it to 12 units ahead. Request(2000) here
                            // has no load loop after it.
                            Model obj = new Model(StringTable.GetString(1685));
                            obj.Request(2000);
                            World.CreateProp(obj, FireEngine.GetOffsetInWorldCoords(new Vector3(-0.35f, -8.2f, 0)), true, true);
                            World.CreateProp(obj, FireEngine.GetOffsetInWorldCoords(new Vector3(0.5f, -6.5f, 0)), true, true);
                            World.CreateProp(obj, FireEngine.GetOffsetInWorldCoords(new Vector3(1.5f, -4f, 0)), true, true);
                            World.CreateProp(obj, FireEngine.GetOffsetInWorldCoords(new Vector3(1.7f, 1f, 0)), true, true);
                            World.CreateProp(obj, FireEngine.GetOffsetInWorldCoords(new Vector3(1.7f, 4f, 0)), true, true);
                            World.CreateProp(obj, FireEngine.GetOffsetInWorldCoords(new Vector3(1.7f, 7f, 0)), true, true);
                            World.CreateProp(obj, FireEngine.GetOffsetInWorldCoords(new Vector3(1.7f, 12f, 0)), true, true);
                            if (FirefighterPed1 != null && FirefighterPed1.Exists())
                            {
                                // The victim moved during grounding, so FirefighterPed1 is
                                // re-placed at the same local offset before its 65000 ms animation
                                // starts.
                                FirefighterPed1.Position = HealedPed.GetOffsetInWorldCoords(new Vector3(0.65f, -0.3f, 0));
                                FirefighterPed1.Task.PlayAnimation(StringTable.GetString(845), StringTable.GetString(892), 6, 65000, true, 6);
                            }
                            FirefighterPed2.Task.TurnTo(VictimVehicle);
                            // The same native is called by hash for three peds, with a different
                            // table string for each.
                            Function.Call((Hash)0x142A02425FF02BD9, guardPed, StringTable.GetString(11580), 0, false);
                            Function.Call((Hash)0x142A02425FF02BD9, ArmedPedA, StringTable.GetString(11623), 0, false);
                            Function.Call((Hash)0x142A02425FF02BD9, FirefighterPed3, StringTable.GetString(11684), 0, false);
                            // FirefighterPed3 is nudged from its spawn offset (-0.4, -3.32) to
                            // (-0.6, -3.22).
                            FirefighterPed3.Position = VictimVehicle.GetOffsetInWorldCoords(new Vector3(-0.6f, -3.22f, 0));
                        }
                        else
                        {
                            if (guardPed != null && guardPed.Exists())
                            {
                                guardPed.Position = HealedPed.GetOffsetInWorldCoords(new Vector3(0.65f, -0.3f, 0));
                                guardPed.Task.PlayAnimation(StringTable.GetString(845), StringTable.GetString(892), 6, 65000, true, 6);
                            }
                            Function.Call((Hash)0x142A02425FF02BD9, ArmedPedA, StringTable.GetString(11623), 0, false);
                        }
                    }
                }
            }
            // The 13-unit check comes after the 65-unit block. A player who enters both radii in
            // one tick gets the staging first and then the arrival.
            if (Game.Player.Character.Position.DistanceTo(new Vector3(spawnX2, spawnY2, spawnZ2)) < 13)
            {
                if (!HasArrived)
                {
                    // HasArrived and the handler removal together make arrival fire once; after
                    // this, OnMvaTick no longer runs.
                    HasArrived = true;
                    this.Tick -= this.OnMvaTick;
                    targetBlip.Remove();
                    if (speechEnabled)
                    {
                        TTS_call.SpeakAsync(speechPrefix + StringTable.GetString(11046));
                        TTS_call.Rate = -3;
                    }
                    // The subtitle stays on screen for 5000 ms.
                    UI.ShowSubtitle(StringTable.GetString(11081), 5000);
                }
            }
        }
    }
}
