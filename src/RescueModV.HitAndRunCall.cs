/*
 * Runs a hit-and-run dispatch call as a chain of Tick handlers, plus a person-down arrival handler
 * and the start of an explosion-and-fire call. StartHitAndRunCall picks a spawn point that differs
 * from the previous call's, marks the scene with a route blip and spawns a downed victim, and on
 * half of calls a police car and two armed officers. It then announces the call and subscribes
 * OnHitAndRunTick. When the player gets within 190 units, that handler unsubscribes itself, either
 * poses the officers or calls SpawnPoliceBackup, and then subscribes OnPoliceBackupTick. That
 * handler finishes the call when the player reaches the scene. The handlers share the spawn
 * coordinates, targetBlip and the flags IsSceneTriggered and HasArrived, which must be false when
 * a call starts.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using Resources;
using System;
using System.Collections.Generic;
using System.Speech.Synthesis;
using System.Text;
using System.Windows.Forms;

namespace RescueModV
{
    public partial class RescueModV : Script
    {
        /// <summary>
        /// Tick handler with two radii: within 55 units it stages the crew once, and within 13
        /// units it marks arrival once and unsubscribes itself.
        /// </summary>
        void OnPersonDownTick(object sender, EventArgs e)
        {
            if (Game.Player.Character.Position.DistanceTo(new Vector3(spawnX2, spawnY2, spawnZ2)) < 55)
            {
                if (!IsSceneTriggered)
                {
                    IsSceneTriggered = true;
                    // When both IsFireCrewOnScene and IsPoliceOnScene are set, only the police
                    // branch runs.
                    if (IsFireCrewOnScene | IsPoliceOnScene)
                    {
                        if (IsPoliceOnScene)
                        {
                            if (guardPed != null && guardPed.Exists())
                            {
                                guardPed.Task.PlayAnimation(StringTable.GetString(845), StringTable.GetString(892), 6f, 45000, true, 6f);
                            }
                            if (ArmedPedA != null && ArmedPedA.Exists())
                            {
                                // Nudges the officer a tiny step, then turns him to the victim,
                                // then starts a scenario at his own position and heading; the
                                // short waits give each task time to begin before the next one
                                // replaces it.
                                ArmedPedA.Task.GoTo(ArmedPedA.Position.Around(0.1f));
                                Wait(10);
                                ArmedPedA.Task.TurnTo(HealedPed);
                                Wait(30);
                                Function.Call(Hash.TASK_START_SCENARIO_AT_POSITION, ArmedPedA, StringTable.GetString(10985), ArmedPedA.Position.X, ArmedPedA.Position.Y, ArmedPedA.Position.Z, ArmedPedA.Heading, 0, true, true);
                            }
                        }
                        else
                        {
                            if (FirefighterPed1 != null && FirefighterPed1.Exists())
                            {
                                FirefighterPed1.Task.PlayAnimation(StringTable.GetString(845), StringTable.GetString(892), 6f, 45000, true, 6f);
                            }
                            if (FirefighterPed2 != null && FirefighterPed2.Exists())
                            {
                                Function.Call(Hash.TASK_START_SCENARIO_AT_POSITION, FirefighterPed2, StringTable.GetString(10985), FirefighterPed2.Position.X, FirefighterPed2.Position.Y, FirefighterPed2.Position.Z, FirefighterPed2.Heading, 0, true, true);
                            }
                        }
                    }
                }
            }
            // Because 13 is inside 55, the staging block has normally run on an earlier tick
            // before arrival is detected here.
            if (Game.Player.Character.Position.DistanceTo(new Vector3(spawnX2, spawnY2, spawnZ2)) < 13)
            {
                if (!HasArrived)
                {
                    HasArrived = true;
                    // The handler removes itself here, so after arrival no further staging or
                    // arrival checks run for this call.
                    Tick -= OnPersonDownTick;
                    targetBlip.Remove();
                    if (speechEnabled)
                    {
                        TTS_call.SpeakAsync(speechPrefix + StringTable.GetString(11046));
                        TTS_call.Rate = -3;
                    }
                    UI.ShowSubtitle(StringTable.GetString(11081), 5000);
                }
            }
        }

        void StartHitAndRunCall()
        {
            if (Department == 1 | Department == 2)
            {
                // Redraws until the result differs from the last call. For example, with
                // CallCounter at 2 only 0, 1 or 3 is accepted, so the same spawn picker never runs
                // twice in a row.
                var sc0 = random.Next(4);
                while (sc0 == CallCounter)
                {
                    sc0 = random.Next(4);
                }
                if (sc0 != CallCounter)
                {
                    CallCounter = sc0;
                    switch (sc0)
                    {
                        case 0: ChooseRandomSpawn(); break;
                        case 1: ChooseRandomSpawnPoint(); break;
                        case 2: PickRandomSpawnPoint(); break;
                        case 3: PickSpawnLocation(); break;
                    }
                }
            }
            else
            {
                // Only PickRandomSpawnPoint is used here, and the draw just alternates
                // CallCounter. From 0 the next value is 1 and from 1 it is 0, while a leftover 3
                // lets either value through.
                var sc0 = random.Next(2);
                while (sc0 == CallCounter)
                {
                    sc0 = random.Next(2);
                }
                if (sc0 != CallCounter)
                {
                    CallCounter = sc0;
                    PickRandomSpawnPoint();
                }
            }

            // The blip and route mark the scene point (spawnX2..), while the victim spawns at a
            // separate point (spawnX..); both are set by the chosen spawn picker.
            targetBlip = World.CreateBlip(new Vector3(spawnX2, spawnY2, spawnZ2));
            targetBlip.Color = BlipColor.White;
            targetBlip.Sprite = BlipSprite.Hospital;
            targetBlip.IsFlashing = true;
            targetBlip.ShowRoute = true;

            HealedPed = World.CreateRandomPed(new Vector3(spawnX, spawnY, spawnZ));
            if (HealedPed != null && HealedPed.Exists())
            {
                HealedPed.Heading = pedHeading;
                Wait(50);
                HealedPed.Task.PlayAnimation(StringTable.GetString(518), StringTable.GetString(565), 6f, -1, true, 6f);
                HealedPed.AlwaysKeepTask = true;
                Wait(3);
                // After the lying animation starts, the victim is lowered two units and then
                // frozen, so physics does not move it from that pose.
                HealedPed.Position = new Vector3(HealedPed.Position.X, HealedPed.Position.Y, HealedPed.Position.Z - 2);
                Wait(5);
                HealedPed.FreezePosition = true;
                // Draws 0 to 9: values 0 to 4 kill the victim (health 0) and values 5 to 9 leave
                // it at 20 health, so each outcome has even odds.
                var rd = random.Next(10);
                if (rd < 5)
                {
                    IsVictimDead = true;
                    HealedPed.Health = 0;
                }
                else
                {
                    IsVictimDead = false;
                    HealedPed.Health = 20;
                }
            }
            // Same even split as above. On 0 to 4 police are already on scene; otherwise backup is
            // sent later from OnHitAndRunTick.
            var d0 = random.Next(10);
            if (d0 < 5)
            {
                ChooseVehicleModel(0);
                IsPoliceOnScene = true;
                var mod = new GTA.Model(vehicleModelName);
                mod.Request(1000);
                // If the model is invalid or not in the game files, no car is created.
                // IsPoliceOnScene stays true anyway, so later code must not assume PoliceVehicle
                // exists.
                if (mod.IsInCdImage && mod.IsValid)
                {
                    while (!mod.IsLoaded) Script.Wait(0);
                    PoliceVehicle = World.CreateVehicle(mod, new Vector3(spawnX2, spawnY2, spawnZ2), spawnHeading);
                    PoliceVehicle.PlaceOnGround();
                    PoliceVehicle.SirenActive = true;
                    PoliceVehicle.LeftIndicatorLightOn = true;
                    PoliceVehicle.RightIndicatorLightOn = true;
                }
                ReasonText = StringTable.GetString(10815);
                var p0mod = new GTA.Model(PedHash.Cop01SMY);
                p0mod.Request(1000);
                if (p0mod.IsInCdImage && p0mod.IsValid)
                {
                    while (!p0mod.IsLoaded) Script.Wait(0);
                    Script.Wait(10);
                    // The guard stands at offset (0.65, -0.3, 0) in the victim's local axes, so
                    // his placement follows the victim's heading. He faces 90 degrees off the
                    // victim's heading.
                    guardPed = World.CreatePed(p0mod.Hash,
                        HealedPed.GetOffsetInWorldCoords(new Vector3(0.65f, -0.3f, 0)));
                    Script.Wait(1050);
                    guardPed.Heading = HealedPed.Heading + 90f;
                    Script.Wait(50);
                    guardPed.Weapons.Give(WeaponHash.Pistol, 1000, false, true);

                    // The second officer spawns at a random point about 1.2 units from the victim
                    // and is turned to face it.
                    ArmedPedA = World.CreatePed(p0mod.Hash,
                        HealedPed.Position.Around(1.2f));
                    Script.Wait(1050);
                    ArmedPedA.Task.GoTo(ArmedPedA.Position.Around(0.1f));
                    Script.Wait(20);
                    ArmedPedA.Task.TurnTo(HealedPed);
                    Script.Wait(100);
                    ArmedPedA.Weapons.Give(WeaponHash.Pistol, 1000, false, true);
                }
            }
            else
            {
                IsPoliceOnScene = false;
                ReasonText = StringTable.GetString(11114);
            }
            TitleText = StringTable.GetString(11147);
            if (speechEnabled)
            {
                // The spoken line is built from fixed table strings, the title, locationName and
                // the police-or-no-police reason text.
                TTS_call.SpeakAsync(speechPrefix + StringTable.GetString(10908) + TitleText + StringTable.GetString(10937) + locationName + StringTable.GetString(10960) + ReasonText);
                TTS_call.Rate = -3;
            }
            CallInfo();
            // Interval 10 asks the script to tick every 10 milliseconds while the call is active.
            Tick += OnHitAndRunTick;
            Interval = 10;
        }

        void OnHitAndRunTick(object sender, EventArgs e)
        {
            // Within 190 units the scene is staged once. The 190 radius lets officers or backup
            // get into place before the player sees the scene.
            if (Game.Player.Character.Position.DistanceTo(new Vector3(spawnX2, spawnY2, spawnZ2)) < 190)
            {
                if (!IsSceneTriggered)
                {
                    // Unsubscribing before staging means this handler's work runs a single time
                    // per call.
                    Tick -= OnHitAndRunTick;
                    IsSceneTriggered = true;
                    if (IsPoliceOnScene)
                    {
                        if (guardPed != null && guardPed.Exists())
                        {
                            // Snaps the guard back to the same victim-relative offset used at
                            // spawn before playing his looping animation (duration -1).
                            guardPed.Position = HealedPed.GetOffsetInWorldCoords(new Vector3(0.65f, -0.3f, 0));
                            Script.Wait(5);
                            guardPed.Task.PlayAnimation(StringTable.GetString(845), StringTable.GetString(892), 6f, -1, true, 6f);
                        }
                        if (ArmedPedA != null && ArmedPedA.Exists())
                        {
                            ArmedPedA.Task.GoTo(ArmedPedA.Position.Around(0.1f));
                            Wait(10);
                            ArmedPedA.Task.TurnTo(HealedPed);
                            Wait(30);
                            Function.Call(Hash.TASK_START_SCENARIO_AT_POSITION, ArmedPedA, StringTable.GetString(10985), ArmedPedA.Position.X, ArmedPedA.Position.Y, ArmedPedA.Position.Z, ArmedPedA.Heading, 0, true, true);
                        }
                    }
                    else
                    {
                        if (speechEnabled)
                        {
                            TTS_call.SpeakAsync(speechPrefix + StringTable.GetString(11170));
                            TTS_call.Rate = -3;
                        }
                        // Backup is spawned only when no police were placed at call start. Both
                        // branches then hand over to OnPoliceBackupTick.
                        SpawnPoliceBackup();
                    }
                    Interval = 10;
                    Tick += OnPoliceBackupTick;
                }
            }
        }

        /// <summary>
        /// Tick handler that first watches for backup arrival, then for the player's arrival, which
        /// ends the call's tick chain.
        /// </summary>
        void OnPoliceBackupTick(object sender, EventArgs e)
        {
            if (!HasPoliceBackupArrived)
            {
                if (BackupDriverPed != null && BackupDriverPed.Exists())
                {
                    if (BackupDriverPed.IsInVehicle())
                    {
                        // Backup counts as arrived once its driver, still in a vehicle, is within
                        // 23 units of the scene point. The crew member then walks to about 3 units
                        // from the victim and the driver to about 2.6.
                        if (BackupDriverPed.Position.DistanceTo(new Vector3(spawnX2, spawnY2, spawnZ2)) < 23)
                        {
                            HasPoliceBackupArrived = true;
                            BackupCrewPed.Task.LeaveVehicle();
                            Script.Wait(150);
                            BackupCrewPed.Task.GoTo(HealedPed.Position.Around(3f));
                            BackupDriverPed.Task.LeaveVehicle();
                            Script.Wait(150);
                            BackupDriverPed.Task.GoTo(HealedPed.Position.Around(2.6f));
                            Script.Wait(5);
                            if (speechEnabled)
                            {
                                TTS_call.SpeakAsync(speechPrefix + StringTable.GetString(11243));
                                TTS_call.Rate = -3;
                            }
                        }
                    }
                }
            }
            // This arrival check runs even when no backup was spawned. Reaching 13 units removes
            // the blip and unsubscribes this handler.
            if (Game.Player.Character.Position.DistanceTo(new Vector3(spawnX2, spawnY2, spawnZ2)) < 13)
            {
                if (!HasArrived)
                {
                    HasArrived = true;
                    Tick -= OnPoliceBackupTick;
                    targetBlip.Remove();
                    if (speechEnabled)
                    {
                        TTS_call.SpeakAsync(speechPrefix + StringTable.GetString(11046));
                        TTS_call.Rate = -3;
                    }
                    UI.ShowSubtitle(StringTable.GetString(11081), 5000);
                }
            }
        }

        void StartExplosionAndFireCall()
        {
            // Both cases call PickSpawnLocation, so the draw only flips CallCounter between 0 and
            // 1.
            var sc0 = random.Next(2);
            while (sc0 == CallCounter)
            {
                sc0 = random.Next(2);
            }
            if (sc0 != CallCounter)
            {
                CallCounter = sc0;
                switch (sc0)
                {
                    case 0: PickSpawnLocation(); break;
                    case 1: PickSpawnLocation(); break;
                }
            }

            targetBlip = World.CreateBlip(new Vector3(spawnX2, spawnY2, spawnZ2));
            targetBlip.Color = BlipColor.Red;
            targetBlip.ShowRoute = true;
            // The blip sprite is set through the native call by number rather than through the
            // BlipSprite property.
            Function.Call(Hash.SET_BLIP_SPRITE, targetBlip.Handle, 374);
            targetBlip.IsFlashing = true;
            TitleText = StringTable.GetString(11306);
            ReasonText = StringTable.GetString(11357);
            if (speechEnabled)
            {
                TTS_call.SpeakAsync(speechPrefix + StringTable.GetString(10908) + TitleText + StringTable.GetString(10937) + locationName);
                TTS_call.Rate = -3;
            }
            CallInfo();
            // Handing control to OnExplosionAndFireTick is the last step, after CallInfo has used
            // the title and reason set above.
            Tick += OnExplosionAndFireTick;
            Interval = 10;
        }

    }
}
