/*
 * Picks randomized incident locations and starts a random emergency call for the player's current
 * unit. The two spawn choosers only write shared fields: two positions (spawnX2/Y2/Z2 with
 * spawnHeading, and spawnX/Y/Z with pedHeading) plus a localized locationName, so any reader of
 * those fields must run after the chooser. Both choosers use one lastIndex field to avoid picking
 * the same slot twice in a row. StartRandomCall checks the duty and availability flags, marks the
 * player busy, then draws a call type from a pool chosen by Unit and calls the matching starter
 * method.
 */
using System.Media;
using System.Runtime;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using System.Speech.Synthesis;

namespace RescueModV
{
  public partial class RescueModV : Script
  {
    /// <summary>
    /// Chooses one of thirteen fixed camper locations at random and writes both position sets, both
    /// headings and the location name into shared fields; it returns nothing, so callers read the
    /// result from those fields.
    /// </summary>
    private void ChooseCamperSpawn()
    {
      // Random.Next(14) yields 0 through 13 inclusive.
      int index = random.Next(14);
      // Redraws until the index differs from the previous pick and is not 5, which has no case
      // below. For example, with lastIndex 3, draws of 5 and then 3 are both rejected, and a draw
      // of 9 is kept and selects case 9. The loop cannot spin forever because twelve or more
      // indices always stay valid.
      while (index == lastIndex || index == 5)
      {
        index = random.Next(14);
      }
      // After the loop the index always differs from lastIndex, so this always records the new
      // pick; the next call to either chooser compares against it.
      if (index != lastIndex)
      {
        lastIndex = index;
      }
      // Every index that can reach this switch (0–4 and 6–13) has a case, and each case sets all
      // nine fields, so no value is left over from an earlier pick.
      switch (index)
      {
        case 0:
          {
            spawnX2 = 156.6335f;
            spawnY2 = 728.4702f;
            spawnZ2 = 207.1708f;
            spawnHeading = 220.1432f;
            // locationName is looked up by numeric ID in the resource string table; several cases
            // reuse the same ID, so different coordinates can share one displayed name.
            locationName = Resources.StringTable.GetString(10288);
            spawnX = 155.5212f;
            spawnY = 715.8852f;
            spawnZ = 207.939f;
            pedHeading = 309.6206f;
            break;
          }
        case 1:
          {
            spawnX2 = 424.8678f;
            spawnY2 = 1030.635f;
            spawnZ2 = 236.2737f;
            spawnHeading = 109.8738f;
            locationName = Resources.StringTable.GetString(10267);
            spawnX = 409.0263f;
            spawnY = 1027.083f;
            spawnZ = 236.6948f;
            pedHeading = 70.70417f;
            break;
          }
        case 2:
          {
            spawnX2 = 808.1067f;
            spawnY2 = 1226.093f;
            spawnZ2 = 342.8694f;
            spawnHeading = 319.0471f;
            locationName = Resources.StringTable.GetString(10482);
            spawnX = 804.0853f;
            spawnY = 1216.8f;
            spawnZ = 341.0424f;
            pedHeading = 149.0479f;
            break;
          }
        case 3:
          {
            spawnX2 = 1426.651f;
            spawnY2 = 1956.499f;
            spawnZ2 = 114.7078f;
            spawnHeading = 284.6624f;
            locationName = Resources.StringTable.GetString(9967);
            spawnX = 1437.841f;
            spawnY = 1964.704f;
            spawnZ = 118.1469f;
            pedHeading = 18.98382f;
            break;
          }
        case 4:
          {
            spawnX2 = 2997.57f;
            spawnY2 = 2935.944f;
            spawnZ2 = 68.92829f;
            spawnHeading = 297.0863f;
            locationName = Resources.StringTable.GetString(10503);
            spawnX = 2999.875f;
            spawnY = 2944.164f;
            spawnZ = 68.75095f;
            pedHeading = 296.9761f;
            break;
          }
        case 6:
          {
            spawnX2 = -622.1333f;
            spawnY2 = 1773.566f;
            spawnZ2 = 211.1828f;
            spawnHeading = 128.613f;
            locationName = Resources.StringTable.GetString(10524);
            spawnX = -643.4401f;
            spawnY = 1766.438f;
            spawnZ = 208.9582f;
            pedHeading = 57.09611f;
            break;
          }
        case 7:
          {
            spawnX2 = -153.5005f;
            spawnY2 = 1501.529f;
            spawnZ2 = 288.5644f;
            spawnHeading = 289.1431f;
            locationName = Resources.StringTable.GetString(10321);
            spawnX = -146.5868f;
            spawnY = 1475.609f;
            spawnZ = 291.6854f;
            pedHeading = 199.9425f;
            break;
          }
        case 8:
          {
            spawnX2 = 32.70453f;
            spawnY2 = 1294.937f;
            spawnZ2 = 263.3593f;
            spawnHeading = 260.5083f;
            // Uses the same name ID as case 7, so these two distinct positions are announced under
            // one name.
            locationName = Resources.StringTable.GetString(10321);
            spawnX = 47.32251f;
            spawnY = 1293.54f;
            spawnZ = 261.638f;
            pedHeading = 303.7281f;
            break;
          }
        case 9:
          {
            spawnX2 = -1850.708f;
            spawnY2 = 2039.175f;
            spawnZ2 = 135.5308f;
            spawnHeading = 96.14139f;
            locationName = Resources.StringTable.GetString(10545);
            spawnX = -1841.901f;
            spawnY = 2040.544f;
            spawnZ = 134.5462f;
            pedHeading = 276.1645f;
            break;
          }
        case 10:
          {
            spawnX2 = -1902.523f;
            spawnY2 = 2274.545f;
            spawnZ2 = 65.52217f;
            spawnHeading = 319.4855f;
            // Cases 9, 10 and 11 all share this name ID.
            locationName = Resources.StringTable.GetString(10545);
            spawnX = -1901.758f;
            spawnY = 2282.91f;
            spawnZ = 64.77718f;
            pedHeading = 292.0473f;
            break;
          }
        case 11:
          {
            spawnX2 = -1815.122f;
            spawnY2 = 2347.435f;
            spawnZ2 = 43.87905f;
            spawnHeading = 20.9532f;
            locationName = Resources.StringTable.GetString(10545);
            spawnX = -1818.797f;
            spawnY = 2337.245f;
            spawnZ = 48.82417f;
            pedHeading = 35.95937f;
            break;
          }
        case 12:
          {
            spawnX2 = -1845.85f;
            spawnY2 = 2396.144f;
            spawnZ2 = 31.60026f;
            spawnHeading = 105.9339f;
            // Only cases 12 and 13 have a name ID not used by any other camper case.
            locationName = Resources.StringTable.GetString(9818);
            spawnX = -1865.047f;
            spawnY = 2393.222f;
            spawnZ = 33.27177f;
            pedHeading = 95.40606f;
            break;
          }
        case 13:
          {
            spawnX2 = -1485.723f;
            spawnY2 = 4469.507f;
            spawnZ2 = 16.81445f;
            spawnHeading = 94.59002f;
            locationName = Resources.StringTable.GetString(9716);
            spawnX = -1492.081f;
            spawnY = 4459.127f;
            spawnZ = 13.01431f;
            pedHeading = 103.1851f;
            break;
          }
      }
    }
    /// <summary>
    /// Chooses a beach location from one of two pools picked by Station and writes the same nine
    /// shared fields as the camper chooser. It shares lastIndex with that chooser, so a camper pick
    /// such as 9 lies outside both beach ranges and lets any beach index be accepted on the first
    /// draw.
    /// </summary>
    private void ChooseBeachSpawn()
    {
      int index;
      // Station 1 draws from four locations; any other Station value falls to the five-location
      // pool in the else branch.
      if (Station == 1)
      {
        index = random.Next(4);
        // Redraws until the index differs from the last recorded pick. With lastIndex 2, the three
        // other values 0, 1 and 3 each end the loop.
        while (index == lastIndex)
        {
          index = random.Next(4);
        }
        // Always true after the loop; the new index becomes the value the next chooser call must
        // avoid.
        if (index != lastIndex)
        {
          lastIndex = index;
        }
        // All four possible indices 0–3 have a case, so every field is written on each call.
        switch (index)
        {
          case 0:
            {
              spawnX2 = -1576.656f;
              spawnY2 = -1182.365f;
              spawnZ2 = 1.684034f;
              spawnHeading = 160.049f;
              locationName = Resources.StringTable.GetString(7408);
              spawnX = -1575.664f;
              spawnY = -1188.41f;
              spawnZ = 1.920101f;
              pedHeading = 201.3168f;
              break;
            }
          case 1:
            {
              spawnX2 = -1556.724f;
              spawnY2 = -1224.514f;
              spawnZ2 = 1.305947f;
              spawnHeading = 193.2263f;
              locationName = Resources.StringTable.GetString(7608);
              spawnX = -1552.779f;
              spawnY = -1226.494f;
              spawnZ = 1.781385f;
              pedHeading = 159.1202f;
              break;
            }
          case 2:
            {
              spawnX2 = -1510.573f;
              spawnY2 = -1316.152f;
              spawnZ2 = 1.741377f;
              spawnHeading = 180.1601f;
              locationName = Resources.StringTable.GetString(9427);
              spawnX = -1508.338f;
              spawnY = -1319.687f;
              spawnZ = 2.11617f;
              pedHeading = 136.6035f;
              break;
            }
          case 3:
            {
              spawnX2 = -1467.122f;
              spawnY2 = -1410.639f;
              spawnZ2 = 2.186756f;
              spawnHeading = 187.0512f;
              // Shares name ID 8833 with case 0 of the other Station pool, so one name spans both
              // pools.
              locationName = Resources.StringTable.GetString(8833);
              spawnX = -1465.514f;
              spawnY = -1417.217f;
              spawnZ = 2.474293f;
              pedHeading = 177.4128f;
              break;
            }
        }
      }
      else
      {
        // Five entries, 0 through 4; each is covered by a case below, so all nine fields are
        // written.
        index = random.Next(5);
        while (index == lastIndex)
        {
          index = random.Next(5);
        }
        // Always true after the redraw loop, as in the Station 1 branch.
        if (index != lastIndex)
        {
          lastIndex = index;
        }
        switch (index)
        {
          case 0:
            {
              spawnX2 = -1437.216f;
              spawnY2 = -1493.116f;
              spawnZ2 = 1.822378f;
              spawnHeading = 173.9469f;
              locationName = Resources.StringTable.GetString(8833);
              spawnX = -1435.043f;
              spawnY = -1498.62f;
              spawnZ = 2.154174f;
              pedHeading = 120.2589f;
              break;
            }
          case 1:
            {
              spawnX2 = -1402.783f;
              spawnY2 = -1574.167f;
              spawnZ2 = 1.761089f;
              spawnHeading = 169.6015f;
              // Cases 1 and 2 share a name ID, and so do cases 3 and 4.
              locationName = Resources.StringTable.GetString(8920);
              spawnX = -1398.838f;
              spawnY = -1576.562f;
              spawnZ = 2.217717f;
              pedHeading = 132.0967f;
              break;
            }
          case 2:
            {
              spawnX2 = -1356.615f;
              spawnY2 = -1647.665f;
              spawnZ2 = 1.771208f;
              spawnHeading = 180.1329f;
              locationName = Resources.StringTable.GetString(8920);
              spawnX = -1352.854f;
              spawnY = -1651.264f;
              spawnZ = 2.137395f;
              pedHeading = 130.3294f;
              break;
            }
          case 3:
            {
              spawnX2 = -1315.011f;
              spawnY2 = -1709.182f;
              spawnZ2 = 1.794475f;
              spawnHeading = 186.6657f;
              locationName = Resources.StringTable.GetString(7480);
              spawnX = -1311.712f;
              spawnY = -1713.841f;
              spawnZ = 2.154413f;
              pedHeading = 144.8868f;
              break;
            }
          case 4:
            {
              spawnX2 = -1272.82f;
              spawnY2 = -1762.492f;
              spawnZ2 = 1.836563f;
              spawnHeading = 168.0051f;
              locationName = Resources.StringTable.GetString(7480);
              spawnX = -1270.169f;
              spawnY = -1772.026f;
              spawnZ = 2.144412f;
              pedHeading = 161.0692f;
              break;
            }
        }
      }
    }
    /// <summary>
    /// Starts one random call when the player is on duty, available and not already on a call;
    /// otherwise it does nothing. The Unit value selects which call types can be drawn.
    /// </summary>
    private void StartRandomCall()
    {
      if (IsOnDuty)
      {
        // Both flags are checked so a second call cannot start while one is active.
        if (IsAvailable && IsOnCall == false)
        {
          // The busy flags are set before the starter runs. If Unit is none of 1 to 8, the flags
          // are still switched but no starter runs.
          IsOnCall = true;
          IsAvailable = false;
          if (Unit == 1)
          {
            // Unit 1 draws from all seven call types, 0 through 6.
            CallChoice = random.Next(7);
            // A repeat of the last recorded choice gets only one redraw, which may land on the
            // same value again. The chance of ending on the recorded value is 1/7 × 1/7 = 1/49.
            if (CallChoice == LastCallChoice)
            {
              CallChoice = random.Next(7);
            }
            else
            {
              // LastCallChoice is only updated on a first draw that differs. After a redraw it
              // keeps its old value, even when the redraw produced a different call.
              LastCallChoice = CallChoice;
            }
            // Each index maps to exactly one starter; the order of cases fixes which call type
            // each drawn number means for this unit.
            switch (CallChoice)
            {
              case 0:
                StartPersonDownCall();
                break;
              case 1:
                StartHitAndRunCall();
                break;
              case 2:
                StartExplosionAndFireCall();
                break;
              case 3:
                StartVehicleFireCall();
                break;
              case 4:
                StartExplosionCall();
                break;
              case 5:
                StartMvaCall();
                break;
              case 6:
                StartReportedExplosionCall();
                break;
            }
          }
          else if (Unit == 2)
          {
            // Unit 2 pool: fire, vehicle fire, MVA and reported explosion. The same one-redraw
            // rule applies: a repeat ends up chosen with chance 1/4 × 1/4 = 1/16.
            CallChoice = random.Next(4);
            if (CallChoice == LastCallChoice)
            {
              CallChoice = random.Next(4);
            }
            else
            {
              LastCallChoice = CallChoice;
            }
            // Index meanings differ per unit; for example, 0 starts the explosion-and-fire call
            // here but the person-down call for Unit 1.
            switch (CallChoice)
            {
              case 0:
                StartExplosionAndFireCall();
                break;
              case 1:
                StartVehicleFireCall();
                break;
              case 2:
                StartMvaCall();
                break;
              case 3:
                StartReportedExplosionCall();
                break;
            }
          }
          else if (Unit == 3)
          {
            // Unit 3 uses five types, which adds the explosion call to the Unit 2 set at index 3,
            // so reported explosion moves to index 4.
            CallChoice = random.Next(5);
            if (CallChoice == LastCallChoice)
            {
              CallChoice = random.Next(5);
            }
            else
            {
              LastCallChoice = CallChoice;
            }
            switch (CallChoice)
            {
              case 0:
                StartExplosionAndFireCall();
                break;
              case 1:
                StartVehicleFireCall();
                break;
              case 2:
                StartMvaCall();
                break;
              case 3:
                StartExplosionCall();
                break;
              case 4:
                StartReportedExplosionCall();
                break;
            }
          }
          else if (Unit == 4)
          {
            // Unit 4 pool: person down, hit and run, and MVA.
            CallChoice = random.Next(3);
            if (CallChoice == LastCallChoice)
            {
              CallChoice = random.Next(3);
            }
            else
            {
              LastCallChoice = CallChoice;
            }
            switch (CallChoice)
            {
              case 0:
                StartPersonDownCall();
                break;
              case 1:
                StartHitAndRunCall();
                break;
              case 2:
                StartMvaCall();
                break;
            }
          }
          else if (Unit == 5)
          {
            // Unit 5 has two types, so a repeat survives the single redraw with chance 1/2, and
            // the overall repeat chance is 1/4.
            CallChoice = random.Next(2);
            if (CallChoice == LastCallChoice)
            {
              CallChoice = random.Next(2);
            }
            else
            {
              LastCallChoice = CallChoice;
            }
            switch (CallChoice)
            {
              case 0:
                StartPersonDownCall();
                break;
              case 1:
                // The injured-camper call is only reachable from Unit 5.
                StartInjuredCamperCall();
                break;
            }
          }
          else if (Unit == 6)
          {
            // Unit 6 draws between the aircraft-down and sinking-boat calls; neither appears in
            // any other unit's pool.
            CallChoice = random.Next(2);
            if (CallChoice == LastCallChoice)
            {
              CallChoice = random.Next(2);
            }
            else
            {
              LastCallChoice = CallChoice;
            }
            switch (CallChoice)
            {
              case 0:
                StartAircraftDownCall();
                break;
              case 1:
                StartSinkingBoatCall();
                break;
            }
          }
          else if (Unit == 7)
          {
            // Random.Next(1) always returns 0, so Unit 7 always starts the person-down call.
            // Whatever the redraw does, the result is the same.
            CallChoice = random.Next(1);
            if (CallChoice == LastCallChoice)
            {
              CallChoice = random.Next(1);
            }
            else
            {
              LastCallChoice = CallChoice;
            }
            switch (CallChoice)
            {
              case 0:
                StartPersonDownCall();
                break;
            }
          }
          else if (Unit == 8)
          {
            // Unit 8 uses the same three-type pool and index mapping as Unit 4.
            CallChoice = random.Next(3);
            if (CallChoice == LastCallChoice)
            {
              CallChoice = random.Next(3);
            }
            else
            {
              LastCallChoice = CallChoice;
            }
            // As in every branch, a drawn value always matches one case, so a starter runs exactly
            // once per accepted call.
            switch (CallChoice)
            {
              case 0:
                StartPersonDownCall();
                break;
              case 1:
                StartHitAndRunCall();
                break;
              case 2:
                StartMvaCall();
                break;
            }
          }
        }
      }
    }
  }
}
