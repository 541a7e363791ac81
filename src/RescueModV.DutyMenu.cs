/*
 * Builds the healing panel and the duty and backup menus, and spawns backup vehicles whose crews
 * drive to a target. While IsTreating is set, OnHealingTick draws HealthPanel on every tick and,
 * every 100 ticks, adds one health point and 3 pixels of bar, then rebuilds the panel so it shows
 * the new values. Each menu builder calls CloseMenu first, picks buttons from the shared state
 * flags and registers the new menu with View. CallBackup spawns a vehicle and crew, and
 * SendBackupToScene sets DriveTargetPosition and starts the drive. For scenario 3,
 * OnDriverNearTarget is added to Tick; it unloads the crew near the target and then adds
 * UpdateBoardingSequence.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using System;
using System.Collections.Generic;
using System.Drawing;
using Resources;

namespace RescueModV
{
    public partial class RescueModV : Script
    {
        /// <summary>
        /// Replaces HealthPanel with a new container each time it runs. PatientStatus, Cash and
        /// HealedPed.Health are copied into the text when the panel is built, so the panel shows
        /// old values until it is rebuilt. HealedPed must be set, because its Health is read here.
        /// </summary>
        void BuildHealthPanel()
        {
            HealthPanel = new UIContainer(new Point(10, 70), new Size(310, 110), Color.FromArgb(235, 0, 0, 0));
            HealthPanel.Items.Add(new UIRectangle(new Point(0, 0), new Size(310, 30), Color.FromArgb(235, 0, 0, 0)));
            HealthPanel.Items.Add(new UIText(StringTable.GetString(3805), new Point(155, 4), 0.5f, Color.WhiteSmoke, GTA.Font.Monospace, centered: true));
            HealthPanel.Items.Add(new UIRectangle(new Point(0, 30), new Size(310, 100), Color.FromArgb(235, 0, 106, 154)));
            // The status line joins table strings with PatientStatus and Cash into one string,
            // fixed at build time.
            HealthPanel.Items.Add(new UIText(StringTable.GetString(3852) + PatientStatus + StringTable.GetString(3869) + Cash + StringTable.GetString(3876), new Point(35, 45), 0.3f, Color.WhiteSmoke, GTA.Font.ChaletLondon, centered: false));
            HealthPanel.Items.Add(new UIRectangle(new Point(90, 100), new Size(212, 22), Color.FromArgb(255, 255, 255, 255)));
            // The red fill sits 2 px inside the 212x22 white backing, so its widest useful size is
            // 212 minus 2x2 borders, which is 208. That matches the clamp in OnHealingTick.
            HealthPanel.Items.Add(new UIRectangle(new Point(92, 102), new Size(HealthBarWidth, 18), Color.FromArgb(255, 255, 0, 0)));
            HealthPanel.Items.Add(new UIText(HealedPed.Health + StringTable.GetString(3883), new Point(190, 103), 0.3f, Color.Black, GTA.Font.ChaletLondon, centered: false));
            HealthPanel.Items.Add(new UIRectangle(new Point(0, 130), new Size(310, 30), Color.FromArgb(235, 0, 0, 0)));

            HealthPanel.Enabled = true;
        }

        /// <summary>
        /// Tick handler. It draws the current panel first, so a rebuild made on this tick shows up
        /// on the next tick.
        /// </summary>
        private void OnHealingTick(Object sender, EventArgs e)
        {
            if (IsTreating == true)
            {
                HealthPanel.Draw();
                if (IsVictimDead == false)
                {
                    // The counter is checked before it is incremented. After a heal it ends the
                    // tick at 1 and reaches 100 again on the 100th tick, so healing happens once
                    // every 100 ticks.
                    if (HealTickCounter == 100)
                    {
                        HealTickCounter = 0;
                        HealedPed.Health += 1;
                        // Each health point adds 3 px of bar. From a width of zero, the 70th step
                        // gives 210, which is clamped to 208.
                        HealthBarWidth += 3;
                        // Health is capped at 100 after the increment, so a ped already at 100
                        // stays at 100.
                        if (HealedPed.Health > 100)
                            HealedPed.Health = 100;
                        if (HealthBarWidth > 208)
                            HealthBarWidth = 208;
                        // A rebuild is needed because the panel's text and bar width were fixed
                        // when it was built.
                        BuildHealthPanel();
                    }
                    HealTickCounter++;
                }
            }
        }

        void BuildDutyMenu()
        {
            // The current menu is closed before a new one is built and added to View.
            CloseMenu();
            List<IMenuItem> items = new List<IMenuItem>();

            // The label depends on IsAvailable. The second string is the button's description.
            var Mulai_Misi = new MenuButton(IsAvailable == false ? StringTable.GetString(3888) : StringTable.GetString(3919), StringTable.GetString(3952));
            Mulai_Misi.Activated += OnToggleAvailability;
            items.Add(Mulai_Misi);
            // Only one of the two call buttons is offered, depending on IsOnCall.
            if (IsOnCall == false)
            {
                var Poison = new MenuButton(StringTable.GetString(3997));
                Poison.Activated += OnRequestCall;
                items.Add(Poison);
            }
            else
            {
                var Cuti = new MenuButton(StringTable.GetString(4028), StringTable.GetString(4055));
                Cuti.Activated += OnEndCall;
                items.Add(Cuti);
            }
            var hapus_Korban = new MenuButton(StringTable.GetString(4076), StringTable.GetString(4111));
            hapus_Korban.Activated += OnClearBystanders;
            items.Add(hapus_Korban);
            // The equipment toggle appears only for departments 1 and 2. Its label and handler
            // follow IsEquipmentOut.
            if (Department == 1 | Department == 2)
            {
                if (IsEquipmentOut == false) {
                    var Kacamata = new MenuButton(StringTable.GetString(4154));
                    Kacamata.Activated += OnTakeEquipment;
                    items.Add(Kacamata);
                }
                else {
                    var Kacamata = new MenuButton(StringTable.GetString(4187));
                    Kacamata.Activated += OnPutAwayGear;
                    items.Add(Kacamata);
                }
            }
            var Hapus_Semua_Anaknya = new MenuButton(StringTable.GetString(4214));
            Hapus_Semua_Anaknya.Activated += OnBackup;
            items.Add(Hapus_Semua_Anaknya);
            // The helicopter option appears only while the player is in a helicopter.
            if (GTA.Game.Player.Character.IsInHeli == true)
            {
                var Lampu = new MenuButton(StringTable.GetString(4227));
                Lampu.Activated += OnHelicopterOptions;
                items.Add(Lampu);
            }
            if (IsPilotFlying == true)
            {
                var Idents = new MenuButton(StringTable.GetString(4264));
                Idents.Activated += OnFlyToHospital;
                items.Add(Idents);
            }
            // Buttons appear in the order they were added above.
            MainMenu = new GTA.Menu(StringTable.GetString(4307), items.ToArray());
            MainMenu.Width = 250;

            MainMenu.FooterHeight = 60;
            MainMenu.HeaderColor = Color.FromArgb(200, 243, 27, 41);
            MainMenu.FooterColor = Color.FromArgb(200, 243, 27, 41);
            MainMenu.UnselectedItemColor = Color.FromArgb(120, 191, 201, 206);
            MainMenu.UnselectedTextColor = Color.Black;
            MainMenu.SelectedItemColor = Color.FromArgb(243, 27, 41);
            MainMenu.SelectedTextColor = Color.WhiteSmoke;
            View.AddMenu(MainMenu);
            View.MenuTransitions = true;
        }

        private void EndCall()
        {
            ResetScene();
            IsMainMenuOpen = false;
            CloseMenu();
        }

        /// <summary>
        /// Clears the equipment state and deletes the stretcher prop if it still exists. It also
        /// removes every weapon from the player, not only the equipment.
        /// </summary>
        void PutAwayEquipment()
        {
            IsChoosing = false;
            CloseMenu();
            IsEquipmentOut = false;
            if ((StretcherProp != null) && (StretcherProp.Exists()))
            {
                StretcherProp.Delete();
            }
            GTA.Game.Player.Character.Weapons.RemoveAll();
            // If the victim was on the stretcher, they are put in the left rear seat of the
            // player's last vehicle.
            if (IsVictimOnStretcher == true)
            {
                IsVictimOnStretcher = false;
                if ((HealedPed != null) && (HealedPed.Exists()))
                {
                    HealedPed.SetIntoVehicle(GTA.Game.Player.LastVehicle, VehicleSeat.LeftRear);
                }
            }
        }

        /// <summary>
        /// Builds a three-button backup menu that leads to the police, fire and medic handlers.
        /// </summary>
        private void BuildBackupMenu()
        {
            CloseMenu();

            var item2 = new List<IMenuItem>();
            var cari_KORBAN = new MenuButton(StringTable.GetString(4340));
            cari_KORBAN.Activated += OnCallPolice;
            item2.Add(cari_KORBAN);
            var cari_CCTV = new MenuButton(StringTable.GetString(1945));
            cari_CCTV.Activated += OnCallFire;
            item2.Add(cari_CCTV);
            var TILANG = new MenuButton(StringTable.GetString(4353));
            TILANG.Activated += OnCallMedic;
            item2.Add(TILANG);
            SecondaryMenu = new GTA.Menu(StringTable.GetString(4364), item2.ToArray());
            SecondaryMenu.Width = 250;

            SecondaryMenu.FooterHeight = 60;
            SecondaryMenu.HeaderColor = Color.FromArgb(200, 243, 27, 41);
            SecondaryMenu.FooterColor = Color.FromArgb(200, 243, 27, 41);
            SecondaryMenu.UnselectedItemColor = Color.FromArgb(120, 191, 201, 206);
            SecondaryMenu.UnselectedTextColor = Color.Black;
            SecondaryMenu.SelectedItemColor = Color.FromArgb(243, 27, 41);
            SecondaryMenu.SelectedTextColor = Color.WhiteSmoke;
            View.AddMenu(SecondaryMenu);
            View.MenuTransitions = true;
        }

        /// <summary>
        /// Scenarios 1 to 3 each spawn a vehicle and crew. Any other value spawns nothing but still
        /// sets IsBackupCalled.
        /// </summary>
        private void CallBackup(int scenario)
        {
            // All menus are closed and the SecondaryMenu reference is dropped before anything is
            // spawned.
            View.CloseAllMenus();
            SecondaryMenu = null;

            if (scenario == 1)
            {
                ChooseVehicleModel(0);
                // The model name is read from vehicleModelName after ChooseVehicleModel(0) runs.
                SpawnBackupVehicle(new Model(vehicleModelName));

                // The crew is created next to backupVehicle. SpawnBackupVehicle only assigns
                // backupVehicle when the model is valid; otherwise the field keeps whatever value
                // it held before.
                BackupDriverPed = World.CreatePed(new Model(PedHash.Cop01SMY), backupVehicle.Position.Around(1f));
                BackupDriverPed.SetIntoVehicle(backupVehicle, VehicleSeat.Driver);
                BackupDriverPed.Weapons.Give(WeaponHash.Pistol, 1000, true, true);
                Script.Wait(50);
                BackupCrewPed = World.CreatePed(new Model(PedHash.Cop01SMY), backupVehicle.Position.Around(1f));
                BackupCrewPed.SetIntoVehicle(backupVehicle, VehicleSeat.Passenger);
                BackupCrewPed.Weapons.Give(WeaponHash.Pistol, 1000, true, true);

                // The first line id is spoken when on a call and the second when not.
                SendBackupToScene(4391, 4440);
            }
            else if (scenario == 2)
            {
                SpawnBackupVehicle(new Model(StringTable.GetString(3346)));

                BackupDriverPed = SpawnCrewMember(StringTable.GetString(4501), VehicleSeat.Driver);
                Script.Wait(50);
                BackupCrewPed = SpawnCrewMember(StringTable.GetString(4501), VehicleSeat.Passenger);
                BackupCrewPed2 = SpawnCrewMember(StringTable.GetString(4501), VehicleSeat.RightRear);
                BackupCrewPed3 = SpawnCrewMember(StringTable.GetString(4501), VehicleSeat.LeftRear);

                SendBackupToScene(4534, 4581);
            }
            else if (scenario == 3)
            {
                SpawnBackupVehicle(new Model(StringTable.GetString(3372)));

                BackupDriverPed = SpawnCrewMember(StringTable.GetString(3575), VehicleSeat.Driver);
                Script.Wait(50);
                BackupCrewPed = SpawnCrewMember(StringTable.GetString(3575), VehicleSeat.Passenger);

                SendBackupToScene(4640, 4693);
                // Sets the script tick interval before OnDriverNearTarget starts polling.
                Interval = 10;
                // OnDriverNearTarget reads HealedPed's position, so it is only added when a victim
                // exists.
                if (HealedPed != null)
                    Tick += OnDriverNearTarget;
            }

            CloseMenu();
            IsBackupCalled = true;
        }

        /// <summary>
        /// Requests the model, then yields with Wait(0) until it has loaded. That loop has no
        /// timeout of its own. The vehicle starts within 120 units of the player, is moved onto the
        /// next street and the ground, and has its siren turned on.
        /// </summary>
        private void SpawnBackupVehicle(Model model)
        {
            model.Request(1000);
            if (model.IsInCdImage && model.IsValid)
            {
                while (!model.IsLoaded)
                {
                    Script.Wait(0);
                }
                backupVehicle = World.CreateVehicle(model, Game.Player.Character.Position.Around(120f));
                backupVehicle.PlaceOnNextStreet();
                backupVehicle.PlaceOnGround();
                backupVehicle.SirenActive = true;
            }
        }

        private Ped SpawnCrewMember(string modelName, VehicleSeat seat)
        {
            Model model = new Model(modelName);
            model.Request(1000);
            // The model is requested but not waited on before the ped is created in the backup
            // vehicle's seat.
            Ped crewMember = World.CreatePed(model, backupVehicle.Position.Around(1f));
            crewMember.SetIntoVehicle(backupVehicle, seat);
            return crewMember;
        }

        /// <summary>
        /// Picks the drive target, speaks the matching line when speech is enabled, then sends the
        /// driver there.
        /// </summary>
        private void SendBackupToScene(int callerLineId, int playerLineId)
        {
            if (IsOnCall)
            {
                // When on a call, the target is the stored spawnX2, spawnY2 and spawnZ2 point.
                DriveTargetPosition = new Vector3(spawnX2, spawnY2, spawnZ2);
                if (speechEnabled)
                {
                    TTS_call.SpeakAsync(speechPrefix + StringTable.GetString(callerLineId));
                    TTS_call.Rate = -3;
                }
            }
            else
            {
                // Otherwise the target is where the player stands at this moment. Later player
                // movement does not change it.
                DriveTargetPosition = Game.Player.Character.Position;
                if (speechEnabled)
                {
                    TTS_call.SpeakAsync(speechPrefix + StringTable.GetString(playerLineId));
                    TTS_call.Rate = -3;
                }
            }

            // A short wait comes before the drive task is given.
            Script.Wait(100);
            BackupDriverPed.Task.DriveTo(backupVehicle, DriveTargetPosition, 12f, 16f, 6);
        }

        /// <summary>
        /// Runs each tick and returns early until the driver is in a vehicle and within 15 units of
        /// DriveTargetPosition.
        /// </summary>
        private void OnDriverNearTarget(object sender, EventArgs e)
        {
            if (!BackupDriverPed.IsInVehicle())
                return;
            if (BackupDriverPed.Position.DistanceTo(DriveTargetPosition) >= 15f)
                return;

            // Removed from Tick straight away, so the unloading below happens only once.
            Tick -= OnDriverNearTarget;

            BackupCrewPed.Task.LeaveVehicle();
            Script.Wait(150);
            // The crew member walks to a point 0.65 to the side of the victim and 0.3 behind,
            // taken from HealedPed's own orientation.
            BackupCrewPed.Task.GoTo(HealedPed.GetOffsetInWorldCoords(new Vector3(0.65f, -0.3f, 0f)));

            BackupDriverPed.Task.LeaveVehicle();
            Script.Wait(150);
            // The driver walks to a random point within 2 units of the player.
            BackupDriverPed.Task.GoTo(Game.Player.Character.Position.Around(2f));
            Script.Wait(5);

            Interval = 10;
            // Hands control to UpdateBoardingSequence on later ticks.
            Tick += UpdateBoardingSequence;
        }
    }
}
