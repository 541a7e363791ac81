/*
 * Shows a small dispatch message box every script tick, and on each tick may start a random call
 * while the unit is available and not already on one. It closes open menus before starting that
 * call. ShowRescueView hides and freezes the player, then renders from a new camera near the
 * chosen convoy vehicle or at a fixed spot.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;

namespace RescueModV
{
    public partial class RescueModV : Script
    {
        private void CloseMenu()
        {
            base.View.CloseAllMenus();
            // Clears the menu reference once all menus are closed.
            MainMenu = null;
        }

        private void InitializeOverlay()
        {
            // Places the box as a fraction of the screen size; 1920×1080 gives (1185, 687).
            var screenWidth = (int)(Game.ScreenResolution.Width / 1.62f);
            var screenHeight = (int)(Game.ScreenResolution.Height / 1.57f);

            TopContainer = new UIContainer(new Point(screenWidth, screenHeight), new Size(5, 5), Color.FromArgb(10, 255, 255, 255));
            TopContainer.Items.Add(new UIRectangle(new Point(0, 0), new Size(0, 0), Color.FromArgb(2, 243, 27, 41)));
            TopContainer.Items.Add(new UIText("A rescue unit has been dispatched.", new Point(0, 0), 0.48f, Color.WhiteSmoke, GTA.Font.ChaletComprimeCologne, true));
            TopContainer.Enabled = true;
            // Ticks run about every 10 ms.
            Interval = 10;
            Tick += OnTick;
        }

        private void OnTick(object sender, EventArgs e)
        {
            TopContainer.Draw();
            if (IsAvailable && !IsOnCall)
            {
                int num = random.Next(2000);
                // Next(2000) returns 0–1999, so a call starts on 6 of 2000 values, a 0.3% chance
                // per tick.
                if (num < 6)
                {
                    CloseMenu();
                    StartRandomCall();
                }
            }
        }

        private void ShowRescueView()
        {
            Game.FadeScreenOut(200);
            Script.Wait(2000);
            // Falls back to the fixed view when no unit is being chosen, or when the selected
            // vehicle is null or no longer exists.
            if (IsChoosingUnit && ConvoyVehicles[SelectedOption] != null && ConvoyVehicles[SelectedOption].Exists())
            {
                Game.Player.Character.IsVisible = false;
                Game.Player.CanControlCharacter = false;
                // Sets the camera 11 units ahead of the vehicle and 1 up, with a 30 field of view,
                // facing back at it.
                RescueCamera = World.CreateCamera(ConvoyVehicles[SelectedOption].GetOffsetInWorldCoords(new Vector3(0f, 11f, 1f)), ConvoyVehicles[SelectedOption].Rotation, 30f);
                RescueCamera.PointAt(ConvoyVehicles[SelectedOption]);
                RescueCamera.IsActive = true;
                World.RenderingCamera = RescueCamera;
            }
            else
            {
                Game.Player.Character.Position = new Vector3(ViewX, ViewY, ViewZ);
                Game.Player.Character.Heading = pedHeading;
                Game.Player.Character.IsVisible = false;
                Game.Player.CanControlCharacter = false;
                // Sets the camera 15 units behind the repositioned player.
                RescueCamera = World.CreateCamera(Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, -15f, 1f)), Game.Player.Character.Rotation, 30f);
                RescueCamera.IsActive = true;
                World.RenderingCamera = RescueCamera;
            }
            Game.FadeScreenIn(2000);
            Script.Wait(2000);
        }
    }
}
