/*
 * Starts an "aircraft down" rescue call and runs the tick handler that stages the crash scene once
 * the player drives close. It also maps many menu events onto numbered actions.
 * StartAircraftDownCall picks a sea or land spawn, creates a frozen, damaged vehicle with a
 * driver, a route blip and an announcement, and then subscribes OnAircraftDownTick. That handler
 * works on the player's distance to the victim vehicle and uses the IsSceneTriggered and
 * HasArrived flags so that each stage runs once per call. The menu handlers carry no logic of
 * their own and pass fixed integer codes to shared dispatch methods.
 */
using GTA;
using GTA.Native;
using GTA.Math;
using System;
using System.Text;
using System.Threading.Tasks;
using System.Media;
using System.Speech.Synthesis;
using Resources;

namespace RescueModV
{
    public partial class RescueModV : Script
    {
        private void StartAircraftDownCall()
        {
            // Picks 0 or 1 and repeats until the value differs from CallCounter, so two aircraft
            // calls in a row alternate between sea and land. If CallCounter holds any other value,
            // the first draw is accepted.
            int val;
            do
            {
                val = random.Next(0, 2);
            }
            while (val == CallCounter);

            // After the loop val never equals CallCounter, so this branch always runs and stores
            // the choice for the next call.
            if (val != CallCounter)
            {
                CallCounter = val;
                switch (val)
                {
                    // Only the sea case sets IsAtSea, which later decides whether the tick handler
                    // spawns a backup boat.
                    case 0:
                        IsAtSea = true;
                        ChooseRandomSeaSpawn();
                        break;
                    case 1:
                        ChooseAircraftDownSpawn();
                        break;
                }
            }

            ChooseVehicleModel(2);
            // The vehicle is spawned 1.5 units below the chosen spawn height.
            VictimVehicle = World.CreateVehicle(new Model(vehicleModelName), new Vector3(this.spawnX, this.spawnY, this.spawnZ - 1.5f));
            Script.Wait(10);
            // The wreck stays frozen until the player comes within 125 units, where the tick
            // handler releases it.
            VictimVehicle.FreezePosition = true;
            HealedPed = VictimVehicle.CreateRandomPedOnSeat(VehicleSeat.Driver);
            // The blip is a 180-unit area around the pilot, not an exact marker, and it shows a
            // GPS route.
            targetBlip = World.CreateBlip(HealedPed.Position, 180.0f);
            targetBlip.Color = BlipColor.Yellow;
            targetBlip.Alpha = 60;
            targetBlip.ShowRoute = true;
            this.TitleText = StringTable.GetString(12094);
            this.ReasonText = "";

            if (this.speechEnabled)
            {
                TTS_call.SpeakAsync(speechPrefix + StringTable.GetString(11854) + TitleText + StringTable.GetString(11911) + locationName);
                TTS_call.Rate = -3;
            }
            CallInfo();
            // Low engine and body health make the vehicle look crashed when the scene starts.
            VictimVehicle.EngineHealth = 30.0f;
            VictimVehicle.Health = 30;
            // From here on the handler runs every 10 ms until something unsubscribes it.
            Tick += OnAircraftDownTick;
            Interval = 10;
        }

        private void OnAircraftDownTick(object sender, EventArgs e)
        {
            if (Game.Player.Character.IsInVehicle())
            {
                // This stage runs once per call: the first tick with the player in any vehicle
                // within 125 units sets IsSceneTriggered, and later ticks skip it.
                if (Game.Player.Character.CurrentVehicle.IsInRangeOf(VictimVehicle.Position, 125.0f) && !IsSceneTriggered)
                {
                    IsSceneTriggered = true;
                    Function.Call((Hash)0x56CEF0AC79073BDE, HealedPed, false);
                    // The pilot is moved to the passenger seat, made to leave the vehicle, and
                    // after about a second sent to a random point within 4 units of the wreck.
                    HealedPed.SetIntoVehicle(VictimVehicle, VehicleSeat.Passenger);
                    Script.Wait(10);
                    HealedPed.Task.LeaveVehicle( VictimVehicle, false);
                    Script.Wait(1050);
                    HealedPed.Task.GoTo(VictimVehicle.Position.Around(4.0f));
                    VictimVehicle.FreezePosition = false;

                    if (IsAtSea)
                    {
                        // At sea a second boat spawns within 120 units of the spawn point, with
                        // its searchlight on and two crew.
                        backupVehicle = World.CreateVehicle(new Model(StringTable.GetString(12042)), new Vector3(this.spawnX, this.spawnY, this.spawnZ).Around(120.0f));
                        Script.Wait(50);
                        backupVehicle.SearchLightOn = true;
                        guardPed = backupVehicle.CreatePedOnSeat(VehicleSeat.Driver, new Model(StringTable.GetString(1590)));
                        Script.Wait(50);
                        ArmedPedA = backupVehicle.CreatePedOnSeat(VehicleSeat.Passenger, new Model(StringTable.GetString(1590)));
                        Script.Wait(50);
                        // The driver heads for a point within 14 units of the pilot, using a
                        // radius of 16 and a speed of 10.
                        guardPed.Task.DriveTo(backupVehicle, HealedPed.Position.Around(14.0f), 16.0f, 10.0f);
                    }
                }

                // Arrival uses a tighter 95-unit range than the 125-unit scene trigger, so the
                // scene is already staged when the player arrives.
                if (Game.Player.Character.CurrentVehicle.IsInRangeOf(VictimVehicle.Position, 95.0f))
                {
                    if (!HasArrived)
                    {
                        HasArrived = true;
                        // Arrival detaches OnSinkingBoatTick, not this handler, so
                        // OnAircraftDownTick keeps running.
                        this.Tick -= OnSinkingBoatTick;
                        if (this.speechEnabled)
                        {
                            TTS_call.SpeakAsync(this.speechPrefix + StringTable.GetString(11928));
                            TTS_call.Rate = -3;
                        }
                        // Shown for 3000 ms.
                        UI.ShowSubtitle(StringTable.GetString(12059), 3000);
                    }
                }
            }
        }

        /// <summary>
        /// Each menu handler ignores its arguments and calls one action method.
        /// </summary>
        void OnToggleAvailability(object sender, EventArgs args) => ToggleAvailability();
        void OnRequestCall(object sender, EventArgs args) => StartRandomCall();
        void OnEndCall(object sender, EventArgs args) => EndCall();
        void OnClearBystanders(object sender, EventArgs args) => ClearNearbyPedTasks();
        void OnPutAwayGear(object sender, EventArgs args) => PutAwayEquipment();
        void OnTakeEquipment(object sender, EventArgs args) => BuildEquipmentMenu();
        void OnBackup(object sender, EventArgs args) => BuildBackupMenu();
        void OnHelicopterOptions(object sender, EventArgs args) => BuildHelicopterMenu();
        void OnFlyToHospital(object sender, EventArgs args) => ApplyHelicopterOption(5);

        /// <summary>
        /// The backup codes are 1 for police, 2 for fire and 3 for medic.
        /// </summary>
        void OnCallPolice(object sender, EventArgs args) => CallBackup(1);
        void OnCallFire(object sender, EventArgs args) => CallBackup(2);
        void OnCallMedic(object sender, EventArgs args) => CallBackup(3);

        /// <summary>
        /// The codes are reused: hatchet and first aid both pass 1, extinguisher and stretcher both
        /// pass 2. The code alone does not identify the item, so any difference between them lies
        /// inside ApplyEquipment.
        /// </summary>
        void OnHatchet(object sender, EventArgs args) => ApplyEquipment(1);
        void OnFireExtinguisher(object sender, EventArgs args) => ApplyEquipment(2);
        void OnRoadCones(object sender, EventArgs args) => ApplyEquipment(3);
        /// <summary>
        /// Putting on and taking off gear both pass 4, so ApplyEquipment decides the direction.
        /// </summary>
        void OnTurnoutGear(object sender, EventArgs args) => ApplyEquipment(4);
        void OnTakeOffGear(object sender, EventArgs args) => ApplyEquipment(4);
        void OnFirstAid(object sender, EventArgs args) => ApplyEquipment(1);
        void OnStretcher(object sender, EventArgs args) => ApplyEquipment(2);

        void OnHover(object sender, EventArgs args) => ApplyHelicopterOption(3);
        /// <summary>
        /// The on and off entries for searchlight (1), night vision (2) and following (6) pass the
        /// same code, so any toggle happens inside ApplyHelicopterOption.
        /// </summary>
        void OnSearchlightOn(object sender, EventArgs args) => ApplyHelicopterOption(1);
        void OnSearchlightOff(object sender, EventArgs args) => ApplyHelicopterOption(1);
        void OnNightVisionOn(object sender, EventArgs args) => ApplyHelicopterOption(2);
        void OnNightVisionOff(object sender, EventArgs args) => ApplyHelicopterOption(2);
        void OnBringPilot(object sender, EventArgs args) => ApplyHelicopterOption(4);
        void OnStopFollowing(object sender, EventArgs args) => ApplyHelicopterOption(6);
        void OnFollowVictim(object sender, EventArgs args) => ApplyHelicopterOption(6);

        void OnPatientStays(object sender, EventArgs args) => ResetScene();
        void OnTransportToHospital(object sender, EventArgs args) => TransportToHospital();
    }
}
