/*
 * Handles what the mod's menus trigger. Helicopter options flip flag fields and apply matching
 * vehicle or game settings, ClearNearbyPedTasks and ToggleAvailability act on nearby peds or the
 * availability flag, and BuildTransportMenu wires two buttons to transport handlers.
 * TransportToHospital and helicopter option 5 both write spawnX, spawnY and spawnZ, create a route
 * blip there, clear HasArrived and subscribe OnHospitalTick. OnHospitalTick reads those fields
 * each tick until the player is within 6 units, then removes the blip, unsubscribes itself and
 * calls ResetScene. OnStretcherTick keeps a stretcher prop ahead of the player and the victim on
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Speech.Synthesis;

using GTA;
using GTA.Math;
using GTA.Native;

using System.Drawing;

using Resources;

namespace RescueModV
{
    public partial class RescueModV : Script
    {
        // Menu actions
        private void ApplyHelicopterOption(int option)
        {
            // Options run from 1 to 6, and any other value matches no case and only closes the
            // menu. Options 1, 2, 3 and 6 are toggles: each reads its flag, flips it and applies
            // the matching setting, so flag and game state stay paired only while nothing else
            // changes them.
            switch (option)
            {
                // Searchlight ON/OFF
                case 1:
                    if (!IsSearchlightOn)
                    {
                        IsSearchlightOn = true;
                        // Turning on sets both the searchlight and a light multiplier of 8, while
                        // turning off only clears SearchLightOn and leaves the multiplier as it
                        // was.
                        Function.Call(Hash.SET_VEHICLE_SEARCHLIGHT, Game.Player.Character.CurrentVehicle, true, true);
                        Function.Call(Hash.SET_VEHICLE_LIGHT_MULTIPLIER, Game.Player.Character.CurrentVehicle, 8);
                    }
                    else
                    {
                        IsSearchlightOn = false;
                        Game.Player.Character.CurrentVehicle.SearchLightOn = false;
                    }
                    break;
                // Nightvision ON/OFF
                case 2:
                    if (!IsNightVisionOn)
                    {
                        IsNightVisionOn = true;
                        Game.Nightvision = true;
                    }
                    else
                    {
                        IsNightVisionOn = false;
                        Game.Nightvision = false;
                    }
                    break;
                // Freeze vehicle ON/OFF
                case 3:
                    if (!IsHovering)
                    {
                        IsHovering = true;
                        Game.Player.Character.CurrentVehicle.FreezePosition = true;
                        // UpdateSpotlight runs only while the vehicle is frozen. The off branch
                        // removes it before unfreezing, so repeated toggling adds and removes it
                        // in pairs.
                        Tick += UpdateSpotlight;
                    }
                    else
                    {
                        Tick -= UpdateSpotlight;
                        IsHovering = false;
                        Game.Player.Character.CurrentVehicle.FreezePosition = false;
                    }
                    break;
                // Bring in a pilot to follow
                case 4:
                    // The vehicle stays frozen while seats are rearranged. The player moves to the
                    // left rear, the driver seat is filled by the existing PilotPed or a new ped,
                    // and only then is the vehicle released.
                    Game.Player.Character.CurrentVehicle.FreezePosition = true;
                    Game.Player.Character.SetIntoVehicle(Game.Player.Character.CurrentVehicle, VehicleSeat.LeftRear);
                    Script.Wait(5);
                    if (PilotPed != null && PilotPed.Exists())
                    {
                        PilotPed.SetIntoVehicle(PilotPed.CurrentVehicle, VehicleSeat.Driver);
                    }
                    else
                    {
                        // A new pilot is created on the driver seat only when no existing one is
                        // found, with its model name taken from the string table.
                        PilotPed = Game.Player.Character.CurrentVehicle.CreatePedOnSeat(VehicleSeat.Driver, new Model(StringTable.GetString(1590)));
                    }
                    Script.Wait(30);
                    Game.Player.Character.CurrentVehicle.FreezePosition = false;
                    // The pilot is tasked toward a point within 0.1 units of the vehicle's own
                    // position and then given a further native task that references HealedPed.
                    // IsPilotFlying records that the pilot now controls the vehicle.
                    PilotPed.Task.DriveTo(Game.Player.Character.CurrentVehicle, Game.Player.Character.CurrentVehicle.Position.Around(0.1f), 0.1f, 1f);
                    Function.Call((Hash)0xFC545A9F0626E3B6, PilotPed, PilotPed.CurrentVehicle, HealedPed, 3, 6, 400);
                    Script.Wait(10);
                    Function.Call((Hash)0x09693B0312F91649, Game.Player.Character, World.GetGroundHeight(Game.Player.Character.Position));
                    IsPilotFlying = true;
                    break;
                // Take the pilot's seat
                case 5:
                    // Clears IsPilotFlying, then swaps seats: the pilot moves to the passenger
                    // seat, the player takes the driver seat of the pilot's vehicle, and the
                    // healed ped, if present, goes to the left rear.
                    IsPilotFlying = false;
                    if (PilotPed != null && PilotPed.Exists())
                    {
                        PilotPed.SetIntoVehicle(PilotPed.CurrentVehicle, VehicleSeat.Passenger);
                    }
                    Script.Wait(5);
                    Game.Player.Character.SetIntoVehicle(PilotPed.CurrentVehicle, VehicleSeat.Driver);
                    Script.Wait(5);
                    if (HealedPed != null && HealedPed.Exists())
                    {
                        HealedPed.SetIntoVehicle(Game.Player.Character.CurrentVehicle, VehicleSeat.LeftRear);
                    }
                    // The old target blip is replaced by one at a fixed point, and the same
                    // arrival flow as TransportToHospital starts: HasArrived is cleared,
                    // OnHospitalTick is subscribed and Interval is set to 10.
                    targetBlip.Remove();
                    Script.Wait(5);
                    spawnX = 313.9529f;
                    spawnY = -1464.534f;
                    spawnZ = 46.89823f;
                    Script.Wait(5);
                    targetBlip = World.CreateBlip(new Vector3(spawnX, spawnY, spawnZ), 2f);
                    targetBlip.Color = BlipColor.White;
                    targetBlip.ShowRoute = true;
                    HasArrived = false;
                    if (speechEnabled)
                    {
                        TTS_call.SpeakAsync(speechPrefix + StringTable.GetString(5387));
                        TTS_call.Rate = -3;
                    }
                    Tick += OnHospitalTick;
                    Interval = 10;
                    break;
                // Follow ON/OFF
                case 6:
                    if (IsFollowing)
                    {
                        IsFollowing = false;
                        Game.Player.Character.Task.ClearAll();
                    }
                    else
                    {
                        IsFollowing = true;
                        Function.Call((Hash)0xFC545A9F0626E3B6, Game.Player.Character, Game.Player.Character.CurrentVehicle, HealedPed, 3, 6, 350);
                    }
                    break;
            }
            // Every option, and any unmatched value, ends by closing the menu.
            CloseMenu();
        }
        
        
        // Send nearby peds away
        private void ClearNearbyPedTasks()
        {
            CloseMenu();
            IsMainMenuOpen = false;
            // Each ped within 20 units of the player is sent running to a random point about 30
            // units around the player. The player, the healed ped and the crew peds named below
            // are exempt.
            foreach (Ped ped in World.GetNearbyPeds(Game.Player.Character, 20.0f))
            {
                // Peds that no longer exist are skipped before any comparison.
                if (!ped.Exists())
                    continue;
                if (ped == Game.Player.Character)
                    continue;
                // Fire crew and police peds are exempt only while their scene flag is set. When a
                // flag is false, those peds are sent away like any other.
                if (HealedPed != null && HealedPed.Exists())
                {
                    if (ped == HealedPed)
                        continue;
                }
                if (IsFireCrewOnScene)
                {
                    if (ped == FirefighterPed1)
                        continue;
                    if (ped == FirefighterPed2)
                        continue;
                    if (ped == FirefighterPed3)
                        continue;
                    if (ped == FirefighterPed4)
                        continue;
                }
                if (IsPoliceOnScene)
                {
                    if (ped == guardPed)
                        continue;
                    if (ped == ArmedPedA)
                        continue;
                }
                // ClearAll drops the ped's current task so the RunTo order takes effect at once.
                ped.Task.ClearAll();
                ped.Task.RunTo(Game.Player.Character.Position.Around(30f), false);
            }
        }
        
        
        // Availability toggle
        private void ToggleAvailability()
        {
            CloseMenu();
            // Flips IsAvailable and shows a four-second subtitle for the new state. Both branches
            // also clear IsMainMenuOpen.
            if (IsAvailable)
            {
                IsAvailable = false;
                IsMainMenuOpen = false;
                CloseMenu();
                UI.ShowSubtitle(StringTable.GetString(5482), 4000);
            }
            else
            {
                IsAvailable = true;
                IsMainMenuOpen = false;
                CloseMenu();
                UI.ShowSubtitle(StringTable.GetString(5555), 4000);
            }
        }
        
        
        // Set up menu
        private void BuildTransportMenu()
        {
            // MainMenu gets two buttons, each built from a caption and a second string from the
            // string table. The first raises OnPatientStays and the second OnTransportToHospital,
            // and the finished menu is registered with View.
            var items = new List<IMenuItem>();
            var button = new MenuButton(StringTable.GetString(5610), StringTable.GetString(5659));
            button.Activated += OnPatientStays;
            items.Add(button);
            button = new MenuButton(StringTable.GetString(5718), StringTable.GetString(5767));
            button.Activated += OnTransportToHospital;
            items.Add(button);
            MainMenu = new Menu(StringTable.GetString(5804), items.ToArray());
            MainMenu.Width = 250;
            MainMenu.FooterHeight = 60;
            // Header and footer share one semi-transparent red. The selected item uses the same
            // RGB fully opaque, since FromArgb with three arguments sets alpha to 255.
            MainMenu.HeaderColor = Color.FromArgb(200, 243, 27, 41);
            MainMenu.FooterColor = Color.FromArgb(200, 243, 27, 41);
            MainMenu.UnselectedItemColor = Color.FromArgb(120, 191, 201, 206);
            MainMenu.UnselectedTextColor = Color.Black;
            MainMenu.SelectedItemColor = Color.FromArgb(243, 27, 41);
            MainMenu.SelectedTextColor = Color.WhiteSmoke;
            View.AddMenu(MainMenu);
            View.MenuTransitions = true;
        }
        
        
        // Set the destination waypoint
        private void TransportToHospital()
        {
            CloseMenu();
            HasArrived = false;
            // Station picks one of three fixed destinations. Any other value leaves spawnX, spawnY
            // and spawnZ holding their previous values, such as the point set by helicopter option
            // 5.
            if (Station == 1)
            {
                spawnX = -454.396f;
                spawnY = -339.4f;
                spawnZ = 33.927f;
            }
            else if (Station == 2)
            {
                spawnX = 299.287f;
                spawnY = -1444.553f;
                spawnZ = 29.588f;
            }
            else if (Station == 3)
            {
                spawnX = 296.268f;
                spawnY = -583.63f;
                spawnZ = 42.917f;
            }
            // The destination blip gets a 2-unit radius, a hospital sprite, a shown route and
            // flashing.
            targetBlip = World.CreateBlip(new Vector3(spawnX, spawnY, spawnZ), 2f);
            targetBlip.Color = BlipColor.White;
            targetBlip.ShowRoute = true;
            targetBlip.Sprite = BlipSprite.Hospital;
            targetBlip.IsFlashing = true;
            if (HealedPed != null && HealedPed.Exists())
            {
                // A healed ped not already in a vehicle is unfrozen, cleared of tasks and sent to
                // the left rear seat of the player's last vehicle.
                if (!HealedPed.IsInVehicle())
                {
                    HealedPed.FreezePosition = false;
                    HealedPed.Task.ClearAll();
                    HealedPed.Task.EnterVehicle(Game.Player.LastVehicle, VehicleSeat.LeftRear);
                }
            }
            if (speechEnabled)
            {
                TTS_call.SpeakAsync(speechPrefix + StringTable.GetString(5837));
                TTS_call.Rate = -3;
            }
            // OnHospitalTick is added on every call and removes itself only on arrival.
            Tick += OnHospitalTick;
            Interval = 10;
        }
        
        
        // Destination light and arrival check
        private void OnHospitalTick(object sender, EventArgs e)
        {
            // Each tick calls a native with the destination raised by one unit on both point
            // arguments, then tests whether the player is within 6 units of the destination.
            Function.Call((Hash)0x0134F0835AB6BFCB, 14, spawnX, spawnY, spawnZ + 1, spawnX, spawnY, spawnZ + 1, 3f, 255, 255, 255, 90, 0);
            if (Game.Player.Character.IsInRangeOf(new Vector3(spawnX, spawnY, spawnZ), 6f))
            {
                // HasArrived makes the arrival steps run once: blip removal, self-unsubscription,
                // a further native call and ResetScene.
                if (!HasArrived)
                {
                    HasArrived = true;
                    targetBlip.Remove();
                    Tick -= OnHospitalTick;
                    Function.Call((Hash)0xF5ED37F54CD4D52E);
                    ResetScene();
                }
            }
        }
        
        
        // Update the carried prop
        private void OnStretcherTick(object sender, EventArgs e)
        {
            // While the victim is on the stretcher, the animation is reissued every tick and the
            // victim is placed at a fixed offset on the prop, turned 185 degrees from the prop's
            // heading.
            if (IsVictimOnStretcher)
            {
                HealedPed.Task.PlayAnimation(StringTable.GetString(518), StringTable.GetString(565), 6f, -1, true, 6f);
                HealedPed.Heading = StretcherProp.Heading - 185f;
                HealedPed.Position = StretcherProp.GetOffsetInWorldCoords(new Vector3(-0.14f, 0.04f, 0.264f));
            }
            
            // Copy the player's heading and position and apply it to the prop
            if (StretcherProp != null && StretcherProp.Exists())
            {
                // The prop takes the player's heading and sits 1.67 units ahead and 0.5 below the
                // player. Because the victim block runs first, the victim follows the prop's
                // placement from the previous tick.
                StretcherProp.Heading = Game.Player.Character.Heading;
                StretcherProp.Position = Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 1.67f, -0.5f));
            }
        }
    }
}
