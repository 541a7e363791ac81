/*
 * Reacts to key presses for the rescue script by reading and changing shared flags such as
 * IsOnDuty, IsChoosing, IsTreating and IsEquipmentOut. Going on duty starts a three-stage choice
 * of department, station and unit. DrawOverlay draws that choice each tick, the arrow or numpad
 * keys move through it, and it ends in BeginRescue. While on duty, the call key plays a scripted
 * treatment scene on HealedPed and attaches OnHealingTick. Return later ends the scene and either
 * opens the transport menu or shows the outcome. Many Script.Wait calls pause this script while
 * animations play, so no other key is handled until they finish.
 */
using System.Windows.Forms;
using GTA;
using GTA.Native;
using GTA.Math;

namespace RescueModV
{
    public partial class RescueModV : Script
    {
        /// <summary>
        /// The key is tested by a chain of separate if blocks, and none of them returns early, so
        /// later blocks see flags that earlier ones changed during the same press. For example,
        /// going on duty sets IsChoosing, and the selection block near the end then also checks the
        /// same key.
        /// </summary>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // The spawn key toggles duty; the branch taken depends only on IsOnDuty.
            if (e.KeyCode == SpawnKey)
            {
                if (IsOnDuty)
                {
                    // Going off duty clears the availability and call flags together and detaches
                    // OnTick, so the per-tick duty logic stops.
                    IsOnDuty = false;
                    IsAvailable = false;
                    IsOnCall = false;
                    UI.ShowSubtitle(Resources.StringTable.GetString(1), 5000);
                    Tick -= OnTick;
                }
                else
                {
                    // Going on duty resets CarriesPatients, which only the unit choice can set
                    // again. It opens the first selection stage (department) with option 1
                    // highlighted. Interval 1 asks for a tick about every millisecond while
                    // DrawOverlay is attached.
                    IsOnDuty = true;
                    CarriesPatients = false;
                    IsChoosing = true;
                    IsChoosingDepartment = true;
                    SelectedOption = 1;
                    UpdateOverlay();
                    ShowRescueView();
                    Interval = 1;
                    Tick += DrawOverlay;
                }
            }

            // The interact key only works on duty. It toggles the info panel: showing it goes
            // through CallInfo, and hiding it detaches DrawInfoPanel so the panel is no longer
            // drawn.
            if (e.KeyCode == InteractKey)
            {
                if (IsOnDuty)
                {
                    if (IsInfoShown)
                    {
                        IsInfoShown = false;
                        Tick -= DrawInfoPanel;
                    }
                    else
                    {
                        IsInfoShown = true;
                        CallInfo();
                    }
                }
            }

            // Treatment can start only on foot and only when no treatment is already running; if
            // one is running, the message at the else branch is shown instead.
            if (e.KeyCode == CallKey)
            {
                if (IsOnDuty)
                {
                    if (!Game.Player.Character.IsInVehicle())
                    {
                        if (!IsTreating)
                        {
                            UI.ShowSubtitle(Resources.StringTable.GetString(183), 5000);
                            // With a unit on scene, one of its peds is sent to a random point
                            // about 2.8 m around the patient and then turned to face them. When
                            // police and fire crew are both present, only the police guard moves,
                            // because fire crew is handled in the else branch.
                            if (IsFireCrewOnScene | IsPoliceOnScene)
                            {
                                if (IsPoliceOnScene)
                                {
                                    if (guardPed != null && guardPed.Exists())
                                    {
                                        // ClearAllImmediately cancels the guard's current task
                                        // before the new orders. The 1420 ms pause lets the walk
                                        // run before TurnTo is issued.
                                        guardPed.Task.ClearAllImmediately();
                                        Script.Wait(5);
                                        guardPed.Task.GoTo(HealedPed.Position.Around(2.8f));
                                        Script.Wait(1420);
                                        guardPed.Task.TurnTo(HealedPed);
                                    }
                                }
                                else
                                {
                                    if (FirefighterPed1 != null && FirefighterPed1.Exists())
                                    {
                                        // The firefighter gets the same clear, walk and turn
                                        // sequence, with the same timings as the guard.
                                        FirefighterPed1.Task.ClearAllImmediately();
                                        Script.Wait(5);
                                        FirefighterPed1.Task.GoTo(HealedPed.Position.Around(2.8f));
                                        Script.Wait(1420);
                                        FirefighterPed1.Task.TurnTo(HealedPed);
                                    }
                                }
                            }
                            // The info panel is closed before the treatment scene, using the same
                            // flag and handler as the interact key.
                            if (IsInfoShown)
                            {
                                IsInfoShown = false;
                                Tick -= DrawInfoPanel;
                            }
                            // Patient health sets the status text and the bar width. Health 10 to
                            // 90, in steps of 10, gives a width of about 11 per step: for example,
                            // health 50 gives 55 and health 90 gives the full 100. A health value
                            // not on that list matches no branch and leaves both fields as they
                            // were.
                            if (!IsVictimDead)
                            {
                                if (HealedPed.Health == 10)
                                {
                                    PatientStatus = Resources.StringTable.GetString(347);
                                    HealthBarWidth = 12;
                                }
                                else if (HealedPed.Health == 20)
                                {
                                    PatientStatus = Resources.StringTable.GetString(347);
                                    HealthBarWidth = 22;
                                }
                                else if (HealedPed.Health == 30)
                                {
                                    PatientStatus = Resources.StringTable.GetString(374);
                                    HealthBarWidth = 33;
                                }
                                else if (HealedPed.Health == 40)
                                {
                                    PatientStatus = Resources.StringTable.GetString(374);
                                    HealthBarWidth = 44;
                                }
                                else if (HealedPed.Health == 50)
                                {
                                    PatientStatus = Resources.StringTable.GetString(374);
                                    HealthBarWidth = 55;
                                }
                                else if (HealedPed.Health == 60)
                                {
                                    PatientStatus = Resources.StringTable.GetString(374);
                                    HealthBarWidth = 65;
                                }
                                else if (HealedPed.Health == 70)
                                {
                                    PatientStatus = Resources.StringTable.GetString(391);
                                    HealthBarWidth = 77;
                                }
                                else if (HealedPed.Health == 80)
                                {
                                    PatientStatus = Resources.StringTable.GetString(404);
                                    HealthBarWidth = 88;
                                }
                                else if (HealedPed.Health == 90)
                                {
                                    PatientStatus = Resources.StringTable.GetString(404);
                                    HealthBarWidth = 100;
                                }
                            }
                            else
                            {
                                // A dead victim always shows an empty bar, whatever the health
                                // value.
                                PatientStatus = Resources.StringTable.GetString(443);
                                HealthBarWidth = 0;
                            }
                            // Payment is zero below 10 health. Otherwise Random.Next(50, 75) picks
                            // 50 to 74 inclusive, because its upper bound is exclusive.
                            if (HealedPed.Health < 10)
                            {
                                Cash = 0;
                            }
                            else
                            {
                                Cash = random.Next(50, 75);
                            }
                            // The player is placed just under a metre to the patient's left side
                            // in the patient's local frame. The player's heading is then the
                            // patient's minus 90, so a patient heading of 180 gives the player 90.
                            Game.Player.Character.Position = HealedPed.GetOffsetInWorldCoords(new Vector3(-0.99f, -0.01f, 0));
                            Script.Wait(5);
                            Game.Player.Character.Heading = HealedPed.Heading - 90;
                            Script.Wait(5);
                            // BuildHealthPanel runs after PatientStatus and HealthBarWidth have
                            // been set above.
                            BuildHealthPanel();
                            // Player and patient play paired animations that share a clip name.
                            // The player's clip lasts 14900 ms; the patient's starts 170 ms later
                            // and lasts 14000 ms. The 13000 ms wait keeps this script paused
                            // through most of the pair.
                            Game.Player.Character.Task.PlayAnimation(Resources.StringTable.GetString(452), Resources.StringTable.GetString(499), 6, 14900, true, 6);
                            Script.Wait(170);
                            HealedPed.Task.PlayAnimation(Resources.StringTable.GetString(518), Resources.StringTable.GetString(499), 6, 14000, true, 6);
                            Script.Wait(13000);
                            // After the opening clips, the player turns 15 degrees and both switch
                            // to a looping animation (duration -1) that shares a second clip name.
                            // The patient's loop starts first and the player's follows after the
                            // 900 ms wait.
                            Game.Player.Character.Heading -= 15;
                            HealedPed.Task.PlayAnimation(Resources.StringTable.GetString(518), Resources.StringTable.GetString(565), 6, -1, true, 6);
                            // Ticks now run every 10 ms while OnHealingTick is attached; the
                            // Return key detaches it when treatment ends.
                            Interval = 10;
                            Tick += OnHealingTick;
                            Script.Wait(900);
                            Game.Player.Character.Task.PlayAnimation(Resources.StringTable.GetString(452), Resources.StringTable.GetString(565), 6, -1, true, 6);
                            UI.ShowSubtitle(Resources.StringTable.GetString(602), 5000);
                            // IsTreating is set only after the whole scene has played, which makes
                            // the Space and Return handling below active from this point on.
                            IsTreating = true;
                            // Only units that do not carry patients call backup, with argument 3,
                            // after a further 3.5 s pause.
                            if (!CarriesPatients)
                            {
                                Script.Wait(3500);
                                CallBackup(3);
                            }
                        }
                        else
                        {
                            UI.ShowSubtitle(Resources.StringTable.GetString(766), 5000);
                        }
                    }
                }
            }

            if (IsTreating)
            {
                // Space plays a 900 ms compression clip and then restores the looping treatment
                // animation. IsDoingCpr is set for the duration of the clip so a second press
                // cannot start it again.
                if (e.KeyCode == Keys.Space)
                {
                    if (IsDoingCpr == false)
                    {
                        IsDoingCpr = true;
                        Game.Player.Character.Task.PlayAnimation(Resources.StringTable.GetString(845), Resources.StringTable.GetString(892), 6, 900, true, 6f);
                        Script.Wait(900);
                        Game.Player.Character.Task.PlayAnimation(Resources.StringTable.GetString(452), Resources.StringTable.GetString(565), 6, -1, true, 6);

                        IsDoingCpr = false;
                    }
                }

                // Return ends the treatment. A dead victim gets a 19.5 s clip played by the player
                // alone. A living one gets paired clips: 27550 ms for the player and 26500 ms for
                // the patient, and the wait matches the patient's clip.
                if (e.KeyCode == Keys.Return)
                {
                    if (IsVictimDead)
                    {
                        Game.Player.Character.Task.PlayAnimation(Resources.StringTable.GetString(845), Resources.StringTable.GetString(919), 6, 19500, true, 6);
                        Script.Wait(19500);
                    }
                    else
                    {
                        Game.Player.Character.Task.PlayAnimation(Resources.StringTable.GetString(845), Resources.StringTable.GetString(936), 6, 27550, true, 6);
                        HealedPed.Task.PlayAnimation(Resources.StringTable.GetString(959), Resources.StringTable.GetString(936), 6, 26500, true, 6);
                        Script.Wait(26500);
                    }
                    // Clearing IsTreating and detaching OnHealingTick stops both the per-tick
                    // healing and any further Space or Return handling here.
                    IsTreating = false;
                    Tick -= OnHealingTick;
                    if (!IsVictimDead)
                    {
                        // A living patient on a patient-carrying unit opens the transport menu,
                        // except in department 3. A unit that does not carry patients shows a
                        // message instead.
                        if (CarriesPatients)
                        {
                            if (Department != 3)
                            {
                                BuildTransportMenu();
                            }
                        }
                        else
                        {
                            GTA.UI.ShowSubtitle(Resources.StringTable.GetString(1006), 5000);
                        }
                    }
                    else
                    {
                        GTA.UI.ShowSubtitle(Resources.StringTable.GetString(1127), 5000);
                    }
                }
            }

            // The menu key opens the duty menu and sets IsMainMenuOpen only while on duty; off
            // duty it shows a message.
            if (e.KeyCode == MenuKey)
            {
                if (IsOnDuty)
                {
                    IsMainMenuOpen = true;
                    BuildDutyMenu();
                }
                else
                {
                    UI.ShowSubtitle(Resources.StringTable.GetString(1291), 5000);
                }
            }

            if (IsChoosing)
            {
                // Options wrap within 1 to 3: Up from 1 goes to 3. Each move redraws both the
                // overlay and the rescue view.
                if ((e.KeyCode == Keys.Up) | (e.KeyCode == Keys.NumPad8))
                {
                    SelectedOption--;
                    SelectedOption = (SelectedOption < 1) ? 3 : SelectedOption;
                    UpdateOverlay();
                    ShowRescueView();
                }
                else if ((e.KeyCode == Keys.Down) | (e.KeyCode == Keys.NumPad2))
                {
                    // Down from 3 wraps back to 1.
                    SelectedOption++;
                    SelectedOption = (SelectedOption > 3) ? 1 : SelectedOption;
                    UpdateOverlay();
                    ShowRescueView();
                }
                else if ((e.KeyCode == Keys.Return) | (e.KeyCode == Keys.NumPad5))
                {
                    // Confirming moves through the stages in order: department, then station, then
                    // unit. At each step the highlighted option is stored and the highlight is
                    // reset to 1.
                    if (IsChoosingDepartment)
                    {
                        IsChoosingDepartment = false;
                        IsChoosingStation = true;
                        Department = SelectedOption;
                        SelectedOption = 1;
                        UpdateOverlay();
                        ShowRescueView();

                    }
                    else if (IsChoosingStation)
                    {
                        IsChoosingStation = false;
                        IsChoosingUnit = true;
                        Station = SelectedOption;
                        SelectedOption = 1;
                        // Vehicles are spawned as soon as the station is chosen, before the unit
                        // is picked. The overlay is redrawn after a 1000 ms pause.
                        SpawnVehicles();
                        Script.Wait(1000);
                        UpdateOverlay();
                        ShowRescueView();
                    }
                    else if (IsChoosingUnit)
                    {
                        // The final stage closes the selection and turns department, station and
                        // option into a Unit number and, for most choices, a speechPrefix.
                        // Department 1 gives units 1 to 3, with a prefix for each station.
                        // Department 2 gives units 4, 5 and 8 and leaves speechPrefix unchanged.
                        IsChoosingUnit = false;
                        IsChoosing = false;
                        if (Department == 1)
                        {
                            if (Station == 1)
                            {
                                if (SelectedOption == 1)
                                {
                                    Unit = 1;
                                    speechPrefix = Resources.StringTable.GetString(1354);
                                }
                                else if (SelectedOption == 2)
                                {
                                    Unit = 2;
                                    speechPrefix = Resources.StringTable.GetString(1373);
                                }
                                else if (SelectedOption == 3)
                                {
                                    Unit = 3;
                                    speechPrefix = Resources.StringTable.GetString(1392);
                                }
                            }
                            else if (Station == 2)
                            {
                                if (SelectedOption == 1)
                                {
                                    Unit = 1;
                                    speechPrefix = Resources.StringTable.GetString(1427);
                                }
                                else if (SelectedOption == 2)
                                {
                                    Unit = 2;
                                    speechPrefix = Resources.StringTable.GetString(1444);
                                }
                                else if (SelectedOption == 3)
                                {
                                    Unit = 3;
                                    speechPrefix = Resources.StringTable.GetString(1461);
                                }
                            }
                            else if (Station == 3)
                            {
                                if (SelectedOption == 1)
                                {
                                    Unit = 1;
                                    speechPrefix = Resources.StringTable.GetString(1496);
                                }
                                else if (SelectedOption == 2)
                                {
                                    Unit = 2;
                                    speechPrefix = Resources.StringTable.GetString(1515);
                                }
                                else if (SelectedOption == 3)
                                {
                                    Unit = 3;
                                    speechPrefix = Resources.StringTable.GetString(1534);
                                }
                            }
                        }
                        else if (Department == 2)
                        {
                            if (SelectedOption == 1)
                            {
                                Unit = 4;
                            }
                            else if (SelectedOption == 2)
                            {
                                Unit = 5;
                            }
                            else if (SelectedOption == 3)
                            {
                                Unit = 8;
                            }
                        }
                        // In department 3, the choice also replaces the player's model with one of
                        // two ped models.
                        if (Department == 3)
                        {
                            if (Station == 1)
                            {
                                // Station 1, option 1 is the only choice in this handler that sets
                                // CarriesPatients. Every other department 3 choice, including any
                                // option at stations 2 and 3, becomes unit 7.
                                if (SelectedOption == 1)
                                {
                                    Unit = 6;
                                    CarriesPatients = true;
                                    speechPrefix = Resources.StringTable.GetString(1571);
                                    // Request waits up to 1000 ms for the model to load. If it is
                                    // still not loaded, the model is left unchanged and the rescue
                                    // starts anyway.
                                    Model bib1 = new Model(Resources.StringTable.GetString(1590));
                                    bib1.Request(1000);
                                    if (bib1.IsLoaded)
                                    {
                                        // Once the player has been switched to the loaded model,
                                        // it is marked as no longer needed.
                                        Function.Call(Hash.SET_PLAYER_MODEL, Game.Player, bib1.Hash);
                                        bib1.MarkAsNoLongerNeeded();
                                    }
                                }
                                else if (SelectedOption == 2)
                                {
                                    Unit = 7;
                                    speechPrefix = Resources.StringTable.GetString(1617);
                                    Model bib2 = new Model(Resources.StringTable.GetString(1628));
                                    bib2.Request(1000);
                                    if (bib2.IsLoaded)
                                    {
                                        Function.Call(Hash.SET_PLAYER_MODEL, Game.Player, bib2.Hash);
                                        bib2.MarkAsNoLongerNeeded();
                                    }
                                }
                            }
                            else if (Station == 2)
                            {
                                Unit = 7;
                                speechPrefix = Resources.StringTable.GetString(1663);
                                // Stations 2 and 3 each use their own prefix but load the same
                                // model as option 2 at station 1.
                                Model bib3 = new Model(Resources.StringTable.GetString(1628));
                                bib3.Request(1000);
                                if (bib3.IsLoaded)
                                {
                                    Function.Call(Hash.SET_PLAYER_MODEL, Game.Player, bib3.Hash);
                                    bib3.MarkAsNoLongerNeeded();
                                }
                            }
                            else if (Station == 3)
                            {
                                Unit = 7;
                                speechPrefix = Resources.StringTable.GetString(1674);
                                Model bib4 = new Model(Resources.StringTable.GetString(1628));
                                bib4.Request(1000);
                                if (bib4.IsLoaded)
                                {
                                    Function.Call(Hash.SET_PLAYER_MODEL, Game.Player, bib4.Hash);
                                    bib4.MarkAsNoLongerNeeded();
                                }
                            }
                        }
                        // BeginRescue receives the Unit value set above, which starts the duty
                        // session.
                        BeginRescue(Unit);
                    }
                }
            }

            // The middle mouse button uses the equipment currently out, and what it does depends
            // on the department and EquipmentInUse.
            if (IsEquipmentOut)
            {
                if (e.KeyCode == Keys.MButton)
                {
                    if (Department == 1)
                    {
                        if (EquipmentInUse == 3)
                        {
                            // In department 1 with equipment 3, the model is polled every 5 ms
                            // until it loads. The prop is then created one metre in front of the
                            // player.
                            Model addStimulant1 = new Model(Resources.StringTable.GetString(1685));
                            addStimulant1.Request(2000);
                            while (addStimulant1.IsLoaded == false)
                                Script.Wait(5);
                            World.CreateProp(addStimulant1, Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0, 1f, 0)), true, true);
                        }
                    }
                    else if (Department == 2)
                    {
                        // In department 2 with equipment 2, the victim is marked as on the
                        // stretcher. Once set, later presses change nothing here.
                        if (EquipmentInUse == 2)
                        {
                            if (IsVictimOnStretcher == false)
                            {
                                IsVictimOnStretcher = true;
                            }
                        }
                    }
                }
            }
        }
    }
}
