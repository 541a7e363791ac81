/*
 * Drives the rescue unit selection: UpdateOverlay rebuilds a menu box for the current step from
 * IsChoosingDepartment, IsChoosingStation, Department and Station, wraps SelectedOption and sets
 * the preview position. DrawOverlay, hooked to Tick, redraws that box every frame and hides the
 * game HUD. SpawnVehicles fills ConvoyVehicles slots 1 to 3 for the chosen department and station.
 * BeginRescue then unhooks the overlay, sets the player model or speech settings per department
 * and unit, builds the beach vehicles for stations 2 and 3, drops the selection cameras and seats
 * the player in ConvoyVehicles[SelectedOption]. Slots 1 to 3 therefore must already be filled by
 * SpawnVehicles for the same Department and Station.
 */
using System;
using System.Drawing;
using GTA;
using GTA.Native;
using System.Windows.Forms;
using GTA.Math;
using System.Media;
using Resources;

namespace RescueModV
{
    public partial class RescueModV : Script
    {
        /// <summary>
        /// Tick handler, attached while a choice is shown and detached first thing in BeginRescue.
        /// It only redraws the container UpdateOverlay last built, so a changed choice appears only
        /// after UpdateOverlay runs again.
        /// </summary>
        private void DrawOverlay(object sender, EventArgs e)
        {
            HudContainer.Draw();

            // The hide call lasts only the current frame, which is why it is repeated on every
            // tick rather than issued once.
            Function.Call(Hash.HIDE_HUD_AND_RADAR_THIS_FRAME);
        }

        // The selection screen of the current step (department, station, unit) with the option at
        // SelectedOption marked, and the place ShowRescueView shows for it.
        private void UpdateOverlay()
        {
            string step;
            string[] options;
            // The flags are tested in this order, so while IsChoosingDepartment is set the station
            // flag is ignored; with neither set the unit list is shown.
            if (IsChoosingDepartment)
            {
                step = "Choose your department";
                options = new[] { "Fire Department", "Paramedics", "Coast Guard / Lifeguard" };
            }
            else if (IsChoosingStation)
            {
                step = "Choose your station";
                // Departments 1 and 2 pick their own lists; any other Department value falls
                // through to the beach stations.
                options = Department == 1 ? new[] { "Rockford Hills", "Davis", "El Burro Heights" }
                    : Department == 2 ? new[] { "Mount Zonah", "Central Los Santos", "Pillbox Hill" }
                    : new[] { "Del Perro Beach", "La Puerta Beach", "Vespucci Beach" };
            }
            else
            {
                step = "Choose your unit";
                // Option n of a unit list is seated in ConvoyVehicles slot n by BeginRescue. The
                // beach list has two entries only at station 1; beaches 2 and 3 offer a single
                // unit.
                options = Department == 1 ? new[] { "Fire engine", "Fire engine", "Chief's car" }
                    : Department == 2 ? new[] { "Ambulance", "Air ambulance", "Supervisor's car" }
                    : Station == 1 ? new[] { "Coast guard helicopter", "Lifeguard" } : new[] { "Lifeguard" };
            }
            // Wraps a choice that ran one past the end back to the first, keeping SelectedOption
            // usable as the slot index in BeginRescue. With 3 options, 4 becomes (3 % 3) + 1 = 1,
            // while 2 stays (1 % 3) + 1 = 2.
            SelectedOption = (SelectedOption - 1) % options.Length + 1;

            // The box grows with the list: 40 pixels for the title plus 25 per row, so three
            // options give 310 by 115. A new container replaces the old one on each call, so
            // DrawOverlay always shows the latest step.
            HudContainer = new UIContainer(new Point(10, 70), new Size(310, 40 + 25 * options.Length), Color.FromArgb(235, 0, 0, 0));
            // The title sits at x 155, half the box width, and the trailing true asks for centred
            // text.
            HudContainer.Items.Add(new UIText(step, new Point(155, 4), 0.5f, Color.WhiteSmoke, GTA.Font.HouseScript, true));
            for (int i = 0; i < options.Length; i++)
            {
                // Row i sits at y 40 + 25i. Only the row whose one-based index equals
                // SelectedOption gets the "> " marker.
                HudContainer.Items.Add(new UIText((i + 1 == SelectedOption ? "> " : "") + options[i], new Point(20, 40 + 25 * i), 0.4f, Color.WhiteSmoke, GTA.Font.ChaletLondon, false));
            }
            HudContainer.Enabled = true;

            // Each station's first unit as SpawnVehicles parks it: x, y, z, heading.
            float[,,] stations =
            {
                { { -637.805f, -113.112f, 38.069f, 81.902f }, { 212.449f, -1650f, 29.571f, 320.844f }, { 1204.731f, -1466.028f, 34.501f, 0.774f } },
                { { -459.589f, -348.508f, 34.14f, 262.148f }, { 294.345f, -1440.374f, 29.572f, 229.736f }, { 296.268f, -583.63f, 42.917f, 341.134f } },
                { { -1500.236f, -1051.99f, 5.346f, 176.626f }, { -1204.341f, -1799.344f, 3.535f, 68.62f }, { -1473.319f, -1390.14f, 2.065f, 111.812f } },
            };
            // While the department is being chosen, the highlighted department is previewed at its
            // first station. While the station is being chosen, the highlighted station of the
            // chosen department is previewed. Example: Department 2 and SelectedOption 3 during
            // the station step give stations[1, 2], the Pillbox Hill entry.
            int department = IsChoosingDepartment ? SelectedOption : Department;
            int station = IsChoosingDepartment ? 1 : IsChoosingStation ? SelectedOption : Station;
            // Both indices are one-based and shifted down here, so each must lie in 1..3 or the
            // lookup throws IndexOutOfRangeException. For beaches 2 and 3 the entries match where
            // BeginRescue parks ConvoyVehicles[0].
            ViewX = stations[department - 1, station - 1, 0];
            ViewY = stations[department - 1, station - 1, 1];
            ViewZ = stations[department - 1, station - 1, 2];
            // The fourth value is the heading of the vehicle parked at that spot.
            pedHeading = stations[department - 1, station - 1, 3];
        }

        /// <summary>
        /// Creates the selected station's vehicles in ConvoyVehicles slots 1 to 3, the slots
        /// BeginRescue indexes by SelectedOption. Each model is requested with a 1000 ms wait; a
        /// model that has not loaded by then has its vehicles skipped, and those slots keep
        /// whatever they held before. Beach stations 2 and 3 get nothing here because BeginRescue
        /// builds them.
        /// </summary>
        private void SpawnVehicles()
        {
            Model primaryModel;

            if ((Department == 1))
            {
                if ((Station == 1))
                {
                    // Both fire engines share this model, so one request and one release cover
                    // slots 1 and 2.
                    primaryModel = new Model(StringTable.GetString(3346));

                    primaryModel.Request(1000);

                    if (primaryModel.IsLoaded)
                    {
                        // PlaceOnGround after each spawn settles the vehicle onto the surface near
                        // the given point.
                        ConvoyVehicles[1] = World.CreateVehicle(primaryModel, new Vector3(-637.805f, -113.112f, 38.069f), 81.902f);
                        
                        ConvoyVehicles[1].PlaceOnGround();

                        ConvoyVehicles[2] = World.CreateVehicle(primaryModel, new Vector3(-635.059f, -105.487f, 38.11f), 85.1f);

                        ConvoyVehicles[2].PlaceOnGround();

                        // Releasing the model after spawning lets the game unload it, while the
                        // vehicles already created stay in the world.
                        primaryModel.MarkAsNoLongerNeeded();
                    }

                    Model secondaryModel;

                    secondaryModel = new Model(StringTable.GetString(3363));

                    secondaryModel.Request(1000);

                    if (secondaryModel.IsLoaded)
                    {
                        // Slot 3, the chief's car, uses the second model and is repainted metallic
                        // red. The paramedic supervisor's car below uses the same model and
                        // colour.
                        ConvoyVehicles[3] = World.CreateVehicle(secondaryModel, new Vector3(-651.45f, -106.915f, 37.663f), 120.754f);
                        
                        ConvoyVehicles[3].PlaceOnGround();
                        
                        ConvoyVehicles[3].PrimaryColor = VehicleColor.MetallicRed;

                        secondaryModel.MarkAsNoLongerNeeded();
                    }

                }
                else if ((Station == 2))
                {
                    primaryModel = new Model(StringTable.GetString(3346));

                     primaryModel.Request(1000);

                    if (primaryModel.IsLoaded)
                    {
                        ConvoyVehicles[1] = World.CreateVehicle(primaryModel, new Vector3(212.449f, -1650f, 29.571f), 320.844f);
                        
                        ConvoyVehicles[1].PlaceOnGround();

                        ConvoyVehicles[2] = World.CreateVehicle(primaryModel, new Vector3(209.822f, -1646.26f, 29.571f), 320.664f);

                        ConvoyVehicles[2].PlaceOnGround();

                        primaryModel.MarkAsNoLongerNeeded();
                    }

                    Model secondaryModel;

                    secondaryModel = new Model(StringTable.GetString(3363));

                    secondaryModel.Request(1000);

                    if (secondaryModel.IsLoaded)
                    {
                        
                        ConvoyVehicles[3] = World.CreateVehicle(secondaryModel, new Vector3(212.974f, -1636.88f, 29.639f), 320.816f);
                        
                        ConvoyVehicles[3].PlaceOnGround();
                        
                        ConvoyVehicles[3].PrimaryColor = VehicleColor.MetallicRed;

                        secondaryModel.MarkAsNoLongerNeeded();
                    }
                }
                else if ((Station == 3))
                {
                    primaryModel = new Model(StringTable.GetString(3346));

                    primaryModel.Request(1000);

                    if (primaryModel.IsLoaded)
                    {
                        ConvoyVehicles[1] = World.CreateVehicle(primaryModel, new Vector3(1204.731f, -1466.028f, 34.501f), 0.774f);
                        
                        ConvoyVehicles[1].PlaceOnGround();

                        ConvoyVehicles[2] = World.CreateVehicle(primaryModel, new Vector3(1200.692f, -1468.316f, 34.482f), 359.584f);

                        ConvoyVehicles[2].PlaceOnGround();

                        primaryModel.MarkAsNoLongerNeeded();
                    }

                    Model secondaryModel;

                    secondaryModel = new Model(StringTable.GetString(3363));

                    secondaryModel.Request(1000);

                    if (secondaryModel.IsLoaded)
                    {
                        
                        ConvoyVehicles[3] = World.CreateVehicle(secondaryModel, new Vector3(1196.504f, -1457.84f, 34.631f), 0.417f);
                        
                        ConvoyVehicles[3].PlaceOnGround();
                        
                        ConvoyVehicles[3].PrimaryColor = VehicleColor.MetallicRed;

                        secondaryModel.MarkAsNoLongerNeeded();
                    }

                }


            }
            else if (Department == 2)
            {
                if ((Station == 1))
                {

                    // Each slot at a paramedic station gets its own model: slot 1 the ambulance,
                    // slot 2 the air ambulance with livery 1, and slot 3 the supervisor's car,
                    // matching the order of the unit list.
                    primaryModel = new Model(StringTable.GetString(3372));

                    primaryModel.Request(1000);

                    if (primaryModel.IsLoaded)
                    {

                        ConvoyVehicles[1] = World.CreateVehicle(new Model(StringTable.GetString(3372)), new Vector3(-459.589f, -348.508f, 34.14f), 262.148f);

                        ConvoyVehicles[1].PlaceOnGround();

                        primaryModel.MarkAsNoLongerNeeded();
                    }

                    Model secondaryModel;

                    secondaryModel = new Model(StringTable.GetString(3391));

                    secondaryModel.Request(1000);

                    if (secondaryModel.IsLoaded)
                    {
                        
                        // The slot 2 spawn point sits far higher than the ground-level points of
                        // this station, with z about 73.6 against 34.1.
                        ConvoyVehicles[2] = World.CreateVehicle(secondaryModel, new Vector3(-505.8619f, -308.3525f, 73.55586f), 24.39949f);

                        ConvoyVehicles[2].PlaceOnGround();
                        
                        ConvoyVehicles[2].Livery = 1;
                        
                        secondaryModel.MarkAsNoLongerNeeded();
                    }

                    Model tertiaryModel;

                    tertiaryModel = new Model(StringTable.GetString(3363));

                    tertiaryModel.Request(1000);

                    if (tertiaryModel.IsLoaded)
                    {
                        
                        ConvoyVehicles[3] = World.CreateVehicle(tertiaryModel, new Vector3(-489.2264f, -344.9359f, 34.34736f), 83.16743f);
                        
                        ConvoyVehicles[3].PlaceOnGround();
                        
                        ConvoyVehicles[3].PrimaryColor = VehicleColor.MetallicRed;
                        
                        tertiaryModel.MarkAsNoLongerNeeded();
                    }

                }
                else if ((Station == 2))
                {

                    primaryModel = new Model(StringTable.GetString(3372));

                    primaryModel.Request(1000);

                    if (primaryModel.IsLoaded)
                    {
                        ConvoyVehicles[1] = World.CreateVehicle(primaryModel, new Vector3(294.345f, -1440.374f, 29.572f), 229.736f);

                        ConvoyVehicles[1].PlaceOnGround();

                        primaryModel.MarkAsNoLongerNeeded();
                    }

                    Model secondaryModel;

                    secondaryModel = new Model(StringTable.GetString(3391));

                    secondaryModel.Request(1000);

                    if (secondaryModel.IsLoaded)
                    {
                        
                        ConvoyVehicles[2] = World.CreateVehicle(secondaryModel, new Vector3(-450.997f, -298.707f, 78.554f), 82.488f);

                        ConvoyVehicles[2].PlaceOnGround();
                        
                        ConvoyVehicles[2].Livery = 1;
                        
                        secondaryModel.MarkAsNoLongerNeeded();
                    }

                    Model tertiaryModel;

                    tertiaryModel = new Model(StringTable.GetString(3363));

                    tertiaryModel.Request(1000);

                    if (tertiaryModel.IsLoaded)
                    {
                        
                        ConvoyVehicles[3] = World.CreateVehicle(tertiaryModel, new Vector3(299.0941f, -1429.007f, 29.444f), 229.837f);
                        
                        ConvoyVehicles[3].PlaceOnGround();
                        
                        ConvoyVehicles[3].PrimaryColor = VehicleColor.MetallicRed;
                        
                        tertiaryModel.MarkAsNoLongerNeeded();
                    }

                }
                else if ((Station == 3))
                {
                    primaryModel = new Model(StringTable.GetString(3372));

                    primaryModel.Request(1000);

                    if (primaryModel.IsLoaded)
                    {

                        ConvoyVehicles[1] = World.CreateVehicle(new Model(StringTable.GetString(3372)), new Vector3(296.268f, -583.63f, 42.917f), 341.134f);

                        ConvoyVehicles[1].PlaceOnGround();

                        primaryModel.MarkAsNoLongerNeeded();
                    }

                    Model secondaryModel;

                    secondaryModel = new Model(StringTable.GetString(3391));

                    secondaryModel.Request(1000);

                    if (secondaryModel.IsLoaded)
                    {
                        
                        ConvoyVehicles[2] = World.CreateVehicle(secondaryModel, new Vector3(351.2878f, -587.7797f, 74.55441f), 252.4304f);

                        ConvoyVehicles[2].PlaceOnGround();
                        
                        ConvoyVehicles[2].Livery = 1;
                        
                        secondaryModel.MarkAsNoLongerNeeded();
                    }

                    Model tertiaryModel;

                    tertiaryModel = new Model(StringTable.GetString(3363));

                    tertiaryModel.Request(1000);

                    if (tertiaryModel.IsLoaded)
                    {
                        
                        ConvoyVehicles[3] = World.CreateVehicle(tertiaryModel, new Vector3(287.3146f, -588.7659f, 42.93612f), 339.2054f);

                        ConvoyVehicles[3].PlaceOnGround();
                        
                        ConvoyVehicles[3].PrimaryColor = VehicleColor.MetallicRed;
                        
                        tertiaryModel.MarkAsNoLongerNeeded();
                    }
                }



            }
            else if (Department == 3)
            {
                if ((Station == 1))
                {
                    // Beach station 1's helicopter uses the same model and livery 1 as the
                    // paramedic air ambulance.
                    primaryModel = new Model(StringTable.GetString(3391));

                    primaryModel.Request(1000);

                    if (primaryModel.IsLoaded)
                    {

                        ConvoyVehicles[1] = World.CreateVehicle(primaryModel, new Vector3(-1500.236f, -1051.99f, 5.346f), 176.626f);

                        ConvoyVehicles[1].PlaceOnGround();

                        ConvoyVehicles[1].Livery = 1;

                        primaryModel.MarkAsNoLongerNeeded();
                    }

                    Model secondaryModel;

                    // Slot 2 gets the model that BeginRescue also spawns at beach stations 2 and
                    // 3.
                    secondaryModel = new Model(StringTable.GetString(3404));

                    secondaryModel.Request(1000);

                    if (secondaryModel.IsLoaded)
                    {
                        ConvoyVehicles[2] = World.CreateVehicle(secondaryModel, new Vector3(-1510.799f, -1041.438f, 5.27f), 96.323f);
                        
                        ConvoyVehicles[2].PlaceOnGround();
                        
                        secondaryModel.MarkAsNoLongerNeeded();
                    }

                }
                
           }


        }

        /// <summary>
        /// Ends the selection and starts play. It unhooks DrawOverlay, sets up the player for the
        /// department and unit, builds beach vehicles where SpawnVehicles did not, drops the
        /// selection cameras and seats the player in ConvoyVehicles[SelectedOption].
        /// </summary>
        private void BeginRescue(int option)
        {
            // Unhooking first stops the menu drawing and HUD hiding from running on later ticks.
            Tick -= DrawOverlay;

            IsChoosing = false;

            if (Department == 1)
            {

                // Unit 3 switches the player to the Michael model; every other fire unit uses the
                // model given by the raw hash below. Both paths then set the same five components
                // with different drawables.
                if (Unit == 3)
                {

                    Model playerModel = new Model(PedHash.Michael);

                    playerModel.Request(500);

                    // The swap happens only when the model exists and is valid; otherwise the
                    // current model stays and only the component calls below apply to it.
                    if (playerModel.IsInCdImage && playerModel.IsValid)
                    {
                        // Request(500) can return before loading finishes, so this loop yields one
                        // frame per pass and ends only once the model reports loaded.
                        while (!playerModel.IsLoaded)
                        {

                            Script.Wait(0);
                        }

                        // SET_PLAYER_MODEL replaces the player's ped, so the calls after it read
                        // Game.Player.Character again to reach the new ped.
                        Function.Call(Hash.SET_PLAYER_MODEL, Game.Player, playerModel.Hash);

                        Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, Game.Player.Character.Handle);

                    }

                    playerModel.MarkAsNoLongerNeeded();

                    // The arguments after the ped are component, drawable, texture and palette.
                    // These calls run after the default variation so they override it.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character, 3, 1, 0, 2);
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character, 4, 1, 0, 2);
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character, 10, 1, 0, 2);
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character, 5, 1, 0, 2);
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character, 6, 1, 0, 2);

                }
                else
                {

                    Model playerModel = new Model(-1692214353);

                    playerModel.Request(500);

                    if (playerModel.IsInCdImage && playerModel.IsValid)
                    {
                        while (!playerModel.IsLoaded)
                        {

                            Script.Wait(0);
                        }

                        Function.Call(Hash.SET_PLAYER_MODEL, Game.Player, playerModel.Hash);

                        Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, Game.Player.Character.Handle);

                    }

                    playerModel.MarkAsNoLongerNeeded();

                    // Same components as the chief's outfit, but with drawable 10 for components 3
                    // and 4 and drawable 5 for component 6.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character, 3, 10, 0, 2);
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character, 4, 10, 0, 2);
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character, 10, 1, 0, 2);
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character, 5, 1, 0, 2);
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character, 6, 5, 0, 2);

                }


            }
            else if (Department == 2)
            {

                // Unit values 4, 5 and 8 choose the speechPrefix string, and for units 4 and 8 the
                // choice also depends on Station. Units 4 and 5 set CarriesPatients. Any other
                // unit leaves both fields as they were.
                if (Unit == 4)
                {

                    if (Station == 1)
                    {
                        speechPrefix = StringTable.GetString(1373);
                    }
                    else if (Station == 2)
                    {
                        speechPrefix = StringTable.GetString(3417);  
                    }
                    else if (Station == 3)
                    {
                        speechPrefix = StringTable.GetString(3434);
                    }

                    CarriesPatients = true;

                }
                else if (Unit == 5)
                {
                    speechPrefix = StringTable.GetString(3453);
                    
                    CarriesPatients = true;
                }
                else if (Unit == 8)
                {
                    if (Station == 1)
                    {
                        speechPrefix = StringTable.GetString(3476);
                    }
                    else if (Station == 2)
                    {
                         speechPrefix = StringTable.GetString(3509);
                    }
                    else if (Station == 3)
                    {
                        speechPrefix = StringTable.GetString(3542);
                    }
                }

                // Every paramedic unit then gets this player model. There is no wait loop here, so
                // a model that has not loaded within the 1000 ms request leaves the player's model
                // unchanged.
                Model suitModel = new Model(StringTable.GetString(3575));
                    suitModel.Request(1000);

                    if (suitModel.IsLoaded)
                    {
                        Function.Call(Hash.SET_PLAYER_MODEL, Game.Player, suitModel.Hash);
                        suitModel.MarkAsNoLongerNeeded();
                    }
            

            }
            else if (Department == 3)
            {

                // Beach station 1 has no branch here because SpawnVehicles filled its slots.
                // Stations 2 and 3 spawn into slots 0 and 1, so slot 1 is the vehicle their single
                // option selects.
                if (Station == 2)
                {

                    Model vehicleModel = new Model(StringTable.GetString(3404));

                    vehicleModel.Request(1000);

                    // Slot 0 is placed at the point UpdateOverlay previews for this beach.
                    ConvoyVehicles[0] = World.CreateVehicle(vehicleModel, new Vector3(-1204.341f, -1799.344f, 3.535f), 68.62f);

                    ConvoyVehicles[0].PlaceOnGround();

                        // Slot 1 is a second vehicle of the same model parked beside the first.
                        ConvoyVehicles[1] = World.CreateVehicle(vehicleModel, new Vector3(-1211.203f, -1793.176f, 3.535f), 94.108f);

                        ConvoyVehicles[1].PlaceOnGround();

                }
                else if (Station == 3)
                {
                    Model vehicleModel = new Model(StringTable.GetString(3404));

                    vehicleModel.Request(1000);

                    ConvoyVehicles[0] = World.CreateVehicle(vehicleModel, new Vector3(-1473.319f, -1390.14f, 2.065f), 111.812f);

                    ConvoyVehicles[0].PlaceOnGround();


                    // The second vehicle uses a different model.
                    Model quadModel = new Model(StringTable.GetString(3612));

                    quadModel.Request(1000);

                    // It is placed 3 units along slot 0's local X axis with the same heading.
                    // Because the offset is read after PlaceOnGround, it follows where the first
                    // vehicle actually settled.
                    ConvoyVehicles[1] = World.CreateVehicle(quadModel, ConvoyVehicles[0].GetOffsetInWorldCoords(new Vector3(3.0f, 0.0f, 0.0f)), ConvoyVehicles[0].Heading);

                    ConvoyVehicles[1].PlaceOnGround();
                }
            }

            // Both cameras are torn down, and RenderingCamera is set to null so rendering returns
            // to the gameplay camera before control is handed back.
            RescueCamera.Destroy();
            RescueCamera.IsActive = false;

            World.RenderingCamera.Destroy();
            World.RenderingCamera = null;
            // Control and visibility come back together here so the player can act as soon as they
            // are seated.
            Game.Player.CanControlCharacter = true;

            Game.Player.Character.IsVisible = true;
            
            IsChoosingUnit = false;

            CloseMenu();

            IsAvailable = true;

            // Option n maps directly to slot n. For example, Department 2 with SelectedOption 2
            // puts the player in the driver seat of slot 2, the livery 1 vehicle. That slot must
            // have been filled by this run's spawns.
            Game.Player.Character.SetIntoVehicle(ConvoyVehicles[SelectedOption], VehicleSeat.Driver);

            UI.Notify(StringTable.GetString(3627));

            InitializeOverlay();

        }
    }
}
