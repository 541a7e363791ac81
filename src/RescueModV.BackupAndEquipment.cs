/*
 * Runs the backup and equipment side of the rescue script: it spawns a backup car with a driver
 * and a crew member, chains tick handlers that wait for the crew to reach the treated ped, load
 * everyone and drive off, builds the equipment and helicopter menus, applies the chosen equipment,
 * and lights a searchlight each tick. The tick handlers pass control by unsubscribing themselves
 * and subscribing the next one, setting Interval to 10 ms each time. They share the script's
 * fields: the backup peds and vehicle, HealedPed, IsVictimDead, Department, Unit, the equipment
 * flags, and MainMenu with View. The backup fields, which SpawnPoliceBackup is one place to set,
 * must be non-null before the boarding handler is subscribed.
 */
using GTA;
using System.Collections.Generic;
using GTA.Native;
using GTA.Math;
using System;
using System.Drawing;
using System.Speech.Synthesis;
using System.Text;
using Resources;

namespace RescueModV
{
    public partial class RescueModV : Script
    {
        /// <summary>
        /// Tick handler that does nothing until the crew ped stands within 0.1 units of the spot
        /// 0.65 to the right of HealedPed and 0.30 behind it, in that ped's own axes. It then runs
        /// the living or the dead branch once and hands over to UpdateBackupDeparture.
        /// </summary>
        private void UpdateBoardingSequence(Object sender, EventArgs e)
        {
            if (BackupCrewPed.Position.DistanceTo(HealedPed.GetOffsetInWorldCoords(new Vector3(0.65f, -0.30f, 0.0f))) < 0.1f)
            {
                // Removed first so that the long sequence below, with its Waits, starts only once
                // even though the crew ped stays on the spot.
                Tick -= UpdateBoardingSequence;
                if (!IsVictimDead)
                {
                    // Living victim: the crew member wanders briefly, then the driver and the crew
                    // member walk back and get in. The Waits pause this script, so each order
                    // starts after the one before, about 3.1 s in all (800+100+100+2000+100 ms).
                    BackupCrewPed.Task.WanderAround();
                    Wait(800);
                    BackupDriverPed.Task.ClearAll();
                    BackupDriverPed.Task.GoTo(backupVehicle);
                    Wait(100);
                    BackupDriverPed.Task.EnterVehicle(backupVehicle, VehicleSeat.Driver);
                    BackupCrewPed.Task.ClearAll();
                    BackupCrewPed.Task.GoTo(backupVehicle);
                    Wait(100);
                    BackupCrewPed.Task.EnterVehicle(backupVehicle, VehicleSeat.RightRear);
                    Wait(2000);
                    // HealedPed was held frozen in place and has to be unfrozen or it could not
                    // walk to the car. It takes the left rear seat and the crew the right rear, so
                    // the two never ask for the same seat.
                    HealedPed.FreezePosition = false;
                    HealedPed.Task.ClearAll();
                    HealedPed.Task.GoTo(backupVehicle);
                    Wait(100);
                    HealedPed.Task.EnterVehicle(backupVehicle, VehicleSeat.LeftRear);
                    // The departure check then runs every 10 ms until everyone needed is aboard.
                    Interval = 10;
                    Tick += UpdateBackupDeparture;
                }
                else
                {
                    // Dead victim: the crew member turns 85 degrees from the victim's heading and
                    // plays two animations from one dictionary for 11000 and 16500 ms. Each Wait
                    // matches its animation's length, so the crew leaves only after both, about
                    // 27.7 s after the handler fired. The victim is not loaded, so the crew takes
                    // the front passenger seat.
                    BackupCrewPed.Heading = HealedPed.Heading + 85.0f;
                    Wait(35);
                    BackupCrewPed.Task.PlayAnimation(StringTable.GetString(845), StringTable.GetString(892), 6.0f, 11000, true, 6.0f);
                    Wait(11000);
                    BackupCrewPed.Task.PlayAnimation(StringTable.GetString(845), StringTable.GetString(919), 6.0f, 16500, true, 6.0f);
                    Wait(16500);
                    BackupDriverPed.Task.ClearAll();
                    BackupDriverPed.Task.GoTo(backupVehicle);
                    Wait(100);
                    BackupDriverPed.Task.EnterVehicle(backupVehicle, VehicleSeat.Driver);
                    BackupCrewPed.Task.ClearAll();
                    BackupCrewPed.Task.GoTo(backupVehicle);
                    Wait(100);
                    BackupCrewPed.Task.EnterVehicle(backupVehicle, VehicleSeat.Passenger);
                    Interval = 10;
                    Tick += UpdateBackupDeparture;
                }
            }
        }

        /// <summary>
        /// Polled every tick until the needed peds are in a vehicle: all three when the victim
        /// lives, only driver and crew when it is dead, matching which peds the boarding handler
        /// sent to the car. IsInVehicle with no argument is true for any vehicle, not backupVehicle
        /// in particular.
        /// </summary>
        private void UpdateBackupDeparture(Object sender, EventArgs e)
        {
            if (!IsVictimDead)
            {
                if (HealedPed.IsInVehicle())
                {
                    if (BackupCrewPed.IsInVehicle())
                    {
                        if (BackupDriverPed.IsInVehicle())
                        {
                            // The driver is sent to a random point 6000 units from the player,
                            // which takes the unit off the scene. The handler then removes itself
                            // so this order is given only once.
                            BackupDriverPed.Task.DriveTo(backupVehicle, Game.Player.Character.Position.Around(6000.0f), 20.0f, 20.0f, 1);
                            Tick -= UpdateBackupDeparture;
                        }
                    }
                }
            }
            else
            {
                if (BackupCrewPed.IsInVehicle())
                {
                    if (BackupDriverPed.IsInVehicle())
                    {
                        BackupDriverPed.Task.DriveTo(backupVehicle, Game.Player.Character.Position.Around(6000.0f), 20.0f, 20.0f, 1);
                        Tick -= UpdateBackupDeparture;
                    }
                }
            }
        }

        /// <summary>
        /// Spawns a backup car within 90 units of the player, moves it to the next street and onto
        /// the ground with its siren on, and seats two peds of one model in the front seats. Each
        /// ped is given a pistol with 1000 rounds and has it equipped.
        /// </summary>
        private void SpawnPoliceBackup()
        {
            CloseMenu();
            backupVehicle = World.CreateVehicle(new Model(2046537925), Game.Player.Character.Position.Around(90.0f));
            backupVehicle.PlaceOnNextStreet();
            backupVehicle.PlaceOnGround();
            backupVehicle.SirenActive = true;
            BackupDriverPed = World.CreatePed(new Model(1581098148), backupVehicle.Position.Around(1.0f));
            BackupDriverPed.SetIntoVehicle(backupVehicle, VehicleSeat.Driver);
            BackupDriverPed.Weapons.Give(WeaponHash.Pistol, 1000, true, true);
            BackupCrewPed = World.CreatePed(new Model(1581098148), backupVehicle.Position.Around(1.0f));
            BackupCrewPed.SetIntoVehicle(backupVehicle, VehicleSeat.Passenger);
            BackupCrewPed.Weapons.Give(WeaponHash.Pistol, 1000, true, true);
            // On a call the car drives to the stored spawnX2/spawnY2/spawnZ2 point. Without a call
            // it drives to a random point 1 unit from the player, with 12 in place of 15 as the
            // first numeric argument.
            if (IsOnCall)
            {
                BackupDriverPed.Task.DriveTo(backupVehicle, new Vector3(spawnX2, spawnY2, spawnZ2), 15.0f, 16.0f, 6);
            }
            else
            {
                BackupDriverPed.Task.DriveTo(backupVehicle, Game.Player.Character.Position.Around(1.0f), 12.0f, 16.0f, 6);
            }
        }

        /// <summary>
        /// Builds the equipment menu for the player's department. Department 1 gets three fixed
        /// items plus one gear item whose caption and handler depend on IsWearingTurnoutGear, so
        /// the menu must be rebuilt to offer the other action after the gear changes. Department 2
        /// gets two items. Any other department value leaves everything as it is and opens nothing.
        /// </summary>
        private void BuildEquipmentMenu()
        {
            if (Department == 1)
            {
                CloseMenu();
                List<IMenuItem> items = new List<IMenuItem>();
                var item = new MenuButton(StringTable.GetString(4758));
                item.Activated += OnHatchet;
                items.Add(item);
                item = new MenuButton(StringTable.GetString(4775));
                item.Activated += OnFireExtinguisher;
                items.Add(item);
                item = new MenuButton(StringTable.GetString(4810));
                item.Activated += OnRoadCones;
                items.Add(item);
                if (IsWearingTurnoutGear == false)
                {
                    item = new MenuButton(StringTable.GetString(4831));
                    item.Activated += OnTurnoutGear;
                    items.Add(item);
                } else
                {
                    item = new MenuButton(StringTable.GetString(4858));
                    item.Activated += OnTakeOffGear;
                    items.Add(item);
                }
                // Header and footer share a translucent red (alpha 200); the selected row uses the
                // same red fully opaque. Both branches style the menu the same way.
                MainMenu = new Menu(StringTable.GetString(4891), items.ToArray());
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
            } else if (Department == 2)
            {
                CloseMenu();
                List<IMenuItem> items = new List<IMenuItem>();
                var item = new MenuButton(StringTable.GetString(4930));
                item.Activated += OnFirstAid;
                items.Add(item);
                item = new MenuButton(StringTable.GetString(4949));
                item.Activated += OnStretcher;
                items.Add(item);
                MainMenu = new Menu(StringTable.GetString(4891), items.ToArray());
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
        }

        /// <summary>
        /// Applies the option picked in the equipment menu. Option numbers mean different items per
        /// department, so EquipmentInUse must be read together with Department: 2 is the
        /// extinguisher for Department 1 and the stretcher for Department 2. An option outside the
        /// cases, or a department other than 1 or 2, only closes the menu and clears the two menu
        /// flags.
        /// </summary>
        private void ApplyEquipment(int option)
        {
            CloseMenu();
            IsChoosing = false;
            IsMainMenuOpen = false;
            Model propModel;
            if (Department == 1)
            {
                switch (option)
                {
                    case 1:
                        // The hatchet comes with 10 ammo and the extinguisher with 1900000, and
                        // both are equipped at once. IgnoredByEveryone is set with either one, so
                        // other peds ignore the player while the tool is out.
                        Game.Player.Character.Weapons.Give(WeaponHash.Hatchet, 10, true, true);
                        Game.Player.IgnoredByEveryone = true;
                        EquipmentInUse = 1;
                        IsEquipmentOut = true;
                        break;
                    case 2:
                        Game.Player.Character.Weapons.Give(WeaponHash.FireExtinguisher, 1900000, true, true);
                        Game.Player.IgnoredByEveryone = true;
                        EquipmentInUse = 2;
                        IsEquipmentOut = true;
                        break;
                    // Cones spawn nothing here: only the two flags are set and a subtitle is shown
                    // for 5000 ms.
                    case 3:
                        IsEquipmentOut = true;
                        EquipmentInUse = 3;
                        UI.ShowSubtitle(StringTable.GetString(4968), 5000);
                        break;
                    // Toggles turnout gear. Putting it on sets component 8 of the player ped to
                    // drawable 21 for Unit 3 or 18 for other units, with texture 0 and palette 2,
                    // followed by a second native call whose values also depend on Unit. Taking it
                    // off sets drawable 1 or 8, first with texture 0 and then with texture 1.
                    // EquipmentInUse becomes 4 only when the gear goes on.
                    case 4:
                        if (IsWearingTurnoutGear == false)
                        {
                            EquipmentInUse = 4;
                            IsWearingTurnoutGear = true;
                            if (Unit == 3)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character, 8, 21, 0, 2);
                                Function.Call((Hash)0x93376B65A266EB5F, Game.Player.Character, 0, 0, 0, 2);
                            }
                            else
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character, 8, 18, 0, 2);
                                Function.Call((Hash)0x93376B65A266EB5F, Game.Player.Character, 0, 5, 0, 2);
                            }
                        }
                        else
                        {
                            IsWearingTurnoutGear = false;
                            if (Unit == 3)
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character, 8, 1, 0, 2);
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character, 8, 1, 1, 2);
                                Function.Call((Hash)0x93376B65A266EB5F, Game.Player.Character, 0, 10, 0, 2);
                            }
                            else
                            {
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character, 8, 8, 0, 2);
                                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character, 8, 8, 1, 2);
                                Function.Call((Hash)0x93376B65A266EB5F, Game.Player.Character, 0, 5, 1, 0);
                            }
                        }
                        break;
                }
            }
            else if (Department == 2)
            {
                switch (option)
                {
                    // For Department 2, option 1 sets only EquipmentInUse and leaves
                    // IsEquipmentOut unchanged.
                    case 1:
                        EquipmentInUse = 1;
                        break;
                    case 2:
                        // The stretcher model is named by a string and requested with a 2000 ms
                        // timeout. The prop is then spawned 1.20 ahead of the player and 0.05 to
                        // the left, and after a 5 ms Wait, OnStretcherTick is subscribed to run
                        // every 10 ms.
                        propModel = new Model(StringTable.GetString(5071));
                        propModel.Request(2000);
                        StretcherProp = World.CreateProp(propModel, Game.Player.Character.GetOffsetInWorldCoords(new Vector3(-0.05f, 1.20f, 0.0f)), true, true);
                        EquipmentInUse = 2;
                        IsEquipmentOut = true;
                        Script.Wait(5);
                        Interval = 10;
                        Tick += OnStretcherTick;
                        break;
                }
            }
        }

        /// <summary>
        /// Tick handler repeated every frame. In a helicopter it turns on that vehicle's
        /// searchlight and sets its light multiplier to 2 on each tick. On foot or in any other
        /// vehicle it draws a white spot light from a point 0.18 left, 0.5 ahead and 0.45 above the
        /// player, aimed along the player's forward direction; that light lasts one frame, so it
        /// must be redrawn every tick.
        /// </summary>
        private void UpdateSpotlight(Object sender, EventArgs e)
        {
            if (Game.Player.Character.IsInHeli)
            {
                Function.Call(Hash.SET_VEHICLE_SEARCHLIGHT, Game.Player.Character.CurrentVehicle, true, true);
                Function.Call(Hash.SET_VEHICLE_LIGHT_MULTIPLIER, Game.Player.Character.CurrentVehicle, 2);
            } else
            {
                World.DrawSpotLight(Game.Player.Character.GetOffsetInWorldCoords(new Vector3(-0.18f, 0.5f, 0.45f)), new Vector3(Game.Player.Character.ForwardVector.X, Game.Player.Character.ForwardVector.Y, Game.Player.Character.ForwardVector.Z), System.Drawing.Color.WhiteSmoke, 10.0f, 2.0f, 14.0f, 13.0f, 20.0f);
            }
        }

        /// <summary>
        /// Builds the helicopter menu with five items in a fixed order: hover, a searchlight
        /// toggle, a night-vision toggle, bring pilot and a follow toggle. The three toggles take
        /// their caption and handler from IsSearchlightOn, IsNightVisionOn and IsFollowing when the
        /// menu is built, so it must be rebuilt after each change to offer the opposite action. Its
        /// styling matches the equipment menus.
        /// </summary>
        private void BuildHelicopterMenu()
        {
            CloseMenu();
            List<IMenuItem> items = new List<IMenuItem>();
            var item = new MenuButton(StringTable.GetString(5092));
            item.Activated += OnHover;
            items.Add(item);
            if (IsSearchlightOn == false)
            {
                item = new MenuButton(StringTable.GetString(5105));
                item.Activated += OnSearchlightOn;
                items.Add(item);
            } else
            {
                item = new MenuButton(StringTable.GetString(5140));
                item.Activated += OnSearchlightOff;
                items.Add(item);
            }
            if (IsNightVisionOn == false)
            {
                item = new MenuButton(StringTable.GetString(5177));
                item.Activated += OnNightVisionOn;
                items.Add(item);
            } else
            {
                item = new MenuButton(StringTable.GetString(5218));
                item.Activated += OnNightVisionOff;
                items.Add(item);
            }
            item = new MenuButton(StringTable.GetString(5261));
            item.Activated += OnBringPilot;
            items.Add(item);
            if (IsFollowing)
            {
                item = new MenuButton(StringTable.GetString(5284));
                item.Activated += OnStopFollowing;
                items.Add(item);
            } else
            {
                item = new MenuButton(StringTable.GetString(5327));
                item.Activated += OnFollowVictim;
                items.Add(item);
            }
            MainMenu = new Menu(StringTable.GetString(5354), items.ToArray());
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
    }
}
