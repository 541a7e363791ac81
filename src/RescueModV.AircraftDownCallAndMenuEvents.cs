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
        private void StartMission()
        {
            int val;
            do
            {
                val = random.Next(0, 2);
            }
            while (val == CallCounter);

            if (val != CallCounter)
            {
                CallCounter = val;
                switch (val)
                {
                    case 0:
                        IsAtSea = true;
                        ChooseRandomSpawn2();
                        break;
                    case 1:
                        ApplyRandomProfile();
                        break;
                }
            }

            ChooseMessage(2);
            HelicopterVehicle = World.CreateVehicle(new Model(vehicleModelName), new Vector3(this.spawnX, this.spawnY, this.spawnZ - 1.5f));
            Script.Wait(10);
            HelicopterVehicle.FreezePosition = true;
            HealedPed = HelicopterVehicle.CreateRandomPedOnSeat(VehicleSeat.Driver);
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
            HelicopterVehicle.EngineHealth = 30.0f;
            HelicopterVehicle.Health = 30;
            Tick += OnTick3;
            Interval = 10;
        }

        private void OnTick3(object sender, EventArgs e)
        {
            if (Game.Player.Character.IsInVehicle())
            {
                if (Game.Player.Character.CurrentVehicle.IsInRangeOf(HelicopterVehicle.Position, 125.0f) && !IsSceneTriggered)
                {
                    IsSceneTriggered = true;
                    Function.Call((Hash)0x56CEF0AC79073BDE, HealedPed, false);
                    HealedPed.SetIntoVehicle(HelicopterVehicle, VehicleSeat.Passenger);
                    Script.Wait(10);
                    HealedPed.Task.LeaveVehicle( HelicopterVehicle, false);
                    Script.Wait(1050);
                    HealedPed.Task.GoTo(HelicopterVehicle.Position.Around(4.0f));
                    HelicopterVehicle.FreezePosition = false;

                    if (IsAtSea)
                    {
                        backupVehicle = World.CreateVehicle(new Model(StringTable.GetString(12042)), new Vector3(this.spawnX, this.spawnY, this.spawnZ).Around(120.0f));
                        Script.Wait(50);
                        backupVehicle.SearchLightOn = true;
                        guardPed = backupVehicle.CreatePedOnSeat(VehicleSeat.Driver, new Model(StringTable.GetString(1590)));
                        Script.Wait(50);
                        ArmedPedA = backupVehicle.CreatePedOnSeat(VehicleSeat.Passenger, new Model(StringTable.GetString(1590)));
                        Script.Wait(50);
                        guardPed.Task.DriveTo(backupVehicle, HealedPed.Position.Around(14.0f), 16.0f, 10.0f);
                    }
                }

                if (Game.Player.Character.CurrentVehicle.IsInRangeOf(HelicopterVehicle.Position, 95.0f))
                {
                    if (!HasArrived)
                    {
                        HasArrived = true;
                        this.Tick -= OnTickVehicleScene;
                        if (this.speechEnabled)
                        {
                            Prompt prompt = TTS_call.SpeakAsync(this.speechPrefix + StringTable.GetString(11928));
                            TTS_call.Rate = -3;
                        }
                        UI.ShowSubtitle(StringTable.GetString(12059), 3000);
                    }
                }
            }
        }

        void OnEndMission(object sender, EventArgs args) => ToggleMode();
        void OnStartPursuit(object sender, EventArgs args) => RunRescueLoop();
        void OnSpawnPursuers(object sender, EventArgs args) => OnMainMenuClosed();
        void OnSetRoadblock(object sender, EventArgs args) => ClearNearbyPedTasks();
        void OnCleanup(object sender, EventArgs args) => CleanUpMission();
        void OnReleaseRoutes(object sender, EventArgs args) => BuildStageMenu();
        void OnChaseStep(object sender, EventArgs args) => BuildSecondaryMenu();
        void OnClearWanted(object sender, EventArgs args) => BuildOptionsMenu();
        void OnLineFive(object sender, EventArgs args) => HandleMenuAction(5);

        void OnStageOne(object sender, EventArgs args) => SpawnScenario(1);
        void OnStageTwo(object sender, EventArgs args) => SpawnScenario(2);
        void OnStageThree(object sender, EventArgs args) => SpawnScenario(3);

        void OnAlertOneA(object sender, EventArgs args) => ApplyMenuOption(1);
        void OnAlertTwoA(object sender, EventArgs args) => ApplyMenuOption(2);
        void OnAlertThree(object sender, EventArgs args) => ApplyMenuOption(3);
        void OnAlertFourA(object sender, EventArgs args) => ApplyMenuOption(4);
        void OnAlertFourB(object sender, EventArgs args) => ApplyMenuOption(4);
        void OnAlertOneB(object sender, EventArgs args) => ApplyMenuOption(1);
        void OnAlertTwoB(object sender, EventArgs args) => ApplyMenuOption(2);

        void OnLineThree(object sender, EventArgs args) => HandleMenuAction(3);
        void OnLineOneA(object sender, EventArgs args) => HandleMenuAction(1);
        void OnLineOneB(object sender, EventArgs args) => HandleMenuAction(1);
        void OnLineTwoA(object sender, EventArgs args) => HandleMenuAction(2);
        void OnLineTwoB(object sender, EventArgs args) => HandleMenuAction(2);
        void OnLineFour(object sender, EventArgs args) => HandleMenuAction(4);
        void OnLineSixA(object sender, EventArgs args) => HandleMenuAction(6);
        void OnLineSixB(object sender, EventArgs args) => HandleMenuAction(6);

        void OnCoastFlee(object sender, EventArgs args) => ResetScene();
        void OnFinishChase(object sender, EventArgs args) => StartMission2();
    }
}
