/*
 * Picks one hard-coded spawn setup at random and writes it into fields of the RescueModV script,
 * which are its only output. When Station equals 1 it draws from a table of 84 entries, otherwise
 * from a table of 117. A do-while loop draws again until the index differs from lastIndex, then
 * stores the new index back into lastIndex. A switch on that index then copies the entry's two
 * coordinate triples, two headings and a location name into shared fields. Every call overwrites
 * all of those fields.
 */
using System;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using System.Text;
using GTA.Math;

namespace RescueModV
{
    public partial class RescueModV : Script
    {
        #region Random location for the spawns

        /// <summary>
        /// Takes no arguments and returns nothing. It reads Station, random and lastIndex, and
        /// writes lastIndex plus nine spawn fields. Every case in both switches assigns all nine
        /// fields, and the drawn index always falls inside the covered case range. So after any
        /// call, each of those fields holds values from one single entry, and nothing is left over
        /// from an earlier pick. Two calls in a row never return the same index, because the
        /// exclusion loop rejects a repeat within one table.
        /// </summary>
        private void ChooseRandomSpawnPoint()
        {
            // Station is only compared with 1. Any other value, including 0 or a negative number,
            // falls through to the larger 117-entry table in the else branch.
            if (Station == 1)
            {
                // iRnd has no initial value. The do-while below assigns it before its first
                // comparison, which the compiler accepts because a do body always runs at least
                // once.
                int iRnd;
                
                do
                {
                    // The cases below cover 0 to 83, which is the range System.Random.Next(84)
                    // yields, since its upper bound is exclusive. The switch therefore needs no
                    // default branch. A draw equal to lastIndex is thrown away, so the expected
                    // number of draws is 84/83, about 1.012. The result is uniform over the other
                    // 83 indices, each with chance 1/83.
                    iRnd = random.Next(84);
                } while (iRnd == lastIndex);

                // Storing the index here is what makes the next call skip it. lastIndex is the
                // same field in both branches, so the value excluded next time is whatever was
                // drawn last from either table. A leftover value of 84 or more from the other
                // table excludes nothing here, and all 84 entries stay possible.
                lastIndex = iRnd;

                // Each case writes nine fields in one order: spawnX2, spawnY2, spawnZ2,
                // spawnHeading, then locationName, then spawnX, spawnY, spawnZ and pedHeading. The
                // values are constants with no checks. Every heading in both tables lies between 0
                // and 360.
                switch (iRnd)
                {
                    // In entry 0, the spawnX/Y point sits 9.25 lower in X and 3.45 lower in Y than
                    // the spawnX2/Y2 point. That gives a horizontal gap of about 9.87 (the square
                    // root of 9.25² + 3.45²), and the spawnZ point is 0.38 higher. The gaps quoted
                    // for later entries come from the same subtraction. Key 8206 is used by no
                    // other entry.
                    case 0:
                        spawnX2 = -1885.829f;
                        spawnY2 = -394.8462f;
                        spawnZ2 = 48.09739f;
                        spawnHeading = 231.6787f;
                        // locationName comes from Resources.StringTable.GetString with an integer
                        // key. Keys repeat across entries, so several spawn points in a table get
                        // their name from the same key.
                        locationName = Resources.StringTable.GetString(8206);
                        spawnX = -1895.079f;
                        spawnY = -398.2971f;
                        spawnZ = 48.47919f;
                        // pedHeading 292.96 against spawnHeading 231.68 is a difference of 61.28.
                        // The two headings are set independently in every entry and need not
                        // match.
                        pedHeading = 292.9626f;
                        break;
                    // Key 7480 is also used by entries 12, 13, 15 and 18 of the 117-entry table,
                    // so both stations can report that name. Here the points are 8.46 apart (dx
                    // 7.78, dy 3.33).
                    case 1:
                        spawnX2 = -1713.348f;
                        spawnY2 = -416.5988f;
                        spawnZ2 = 44.5205f;
                        spawnHeading = 319.7115f;
                        locationName = Resources.StringTable.GetString(7480);
                        spawnX = -1705.567f;
                        spawnY = -413.2687f;
                        spawnZ = 45.18927f;
                        pedHeading = 289.2175f;
                        break;
                    // Entries 2, 3, 6, 7, 9 and 11 share key 8229. Here the gap lies mostly along
                    // Y: dx -1.30 and dy 9.15 give about 9.25.
                    case 2:
                        spawnX2 = -1585.573f;
                        spawnY2 = -304.4304f;
                        spawnZ2 = 49.31745f;
                        spawnHeading = 45.90683f;
                        locationName = Resources.StringTable.GetString(8229);
                        spawnX = -1586.877f;
                        spawnY = -295.2767f;
                        spawnZ = 49.98844f;
                        pedHeading = 80.08693f;
                        break;
                    // dx 8.06 and dy 2.71 put the two points about 8.50 apart. pedHeading 256.59
                    // is 55.73 below spawnHeading 312.33.
                    case 3:
                        spawnX2 = -1574.697f;
                        spawnY2 = -209.433f;
                        spawnZ2 = 55.08329f;
                        spawnHeading = 312.3258f;
                        locationName = Resources.StringTable.GetString(8229);
                        spawnX = -1566.636f;
                        spawnY = -206.7219f;
                        spawnZ = 55.40191f;
                        pedHeading = 256.5916f;
                        break;
                    // Entries 4 and 5 share key 8274, which the other table uses once, for its
                    // entry 27. The points here are about 5.18 apart (dx -3.04, dy -4.20).
                    case 4:
                        spawnX2 = -1529.28f;
                        spawnY2 = -234.89f;
                        spawnZ2 = 51.87397f;
                        spawnHeading = 197.697f;
                        locationName = Resources.StringTable.GetString(8274);
                        spawnX = -1532.318f;
                        spawnY = -239.086f;
                        spawnZ = 51.77234f;
                        pedHeading = 60.95159f;
                        break;
                    // Entry 5's spawnX2 point is about 24.6 from entry 4's (dx 23.58, dy 7.09).
                    // Only the exact previous index is excluded, so these neighbouring entries can
                    // still be drawn one after the other. Inside this entry the gap is 4.03.
                    case 5:
                        spawnX2 = -1505.704f;
                        spawnY2 = -227.8018f;
                        spawnZ2 = 51.11412f;
                        spawnHeading = 40.87132f;
                        locationName = Resources.StringTable.GetString(8274);
                        spawnX = -1502.251f;
                        spawnY = -225.733f;
                        spawnZ = 51.13637f;
                        pedHeading = 241.3759f;
                        break;
                    // dx 7.24 and dy -0.42 give a gap of about 7.25, almost entirely along X.
                    case 6:
                        spawnX2 = -1481.629f;
                        spawnY2 = -131.017f;
                        spawnZ2 = 51.22009f;
                        spawnHeading = 308.9126f;
                        locationName = Resources.StringTable.GetString(8229);
                        spawnX = -1474.389f;
                        spawnY = -131.4405f;
                        spawnZ = 50.96275f;
                        pedHeading = 289.2903f;
                        break;
                    // The gap is 4.33 (dx 4.24, dy 0.88). spawnHeading 7.07 and pedHeading 217.10
                    // differ by 210.03 one way round the circle and 149.97 the other.
                    case 7:
                        spawnX2 = -1420.62f;
                        spawnY2 = 60.30841f;
                        spawnZ2 = 52.29317f;
                        spawnHeading = 7.071506f;
                        locationName = Resources.StringTable.GetString(8229);
                        spawnX = -1416.377f;
                        spawnY = 61.1884f;
                        spawnZ = 52.3351f;
                        pedHeading = 217.102f;
                        break;
                    // Key 8309 appears only here. The offset is nearly all Y: dx -0.18 and dy
                    // 8.69.
                    case 8:
                        spawnX2 = -1599.866f;
                        spawnY2 = 170.2612f;
                        spawnZ2 = 59.2851f;
                        spawnHeading = 24.78592f;
                        locationName = Resources.StringTable.GetString(8309);
                        spawnX = -1600.05f;
                        spawnY = 178.9485f;
                        spawnZ = 59.38004f;
                        pedHeading = 194.8279f;
                        break;
                    // The gap is 10.79 (dx 10.78, dy 0.60), among the larger ones in this table.
                    case 9:
                        spawnX2 = -1142.32f;
                        spawnY2 = 243.8884f;
                        spawnZ2 = 66.16656f;
                        spawnHeading = 294.033f;
                        locationName = Resources.StringTable.GetString(8229);
                        spawnX = -1131.542f;
                        spawnY = 244.4837f;
                        spawnZ = 65.80659f;
                        pedHeading = 262.4525f;
                        break;
                    // Key 8352 appears only here. This entry has the largest Y values in either
                    // switch: spawnY 370.67 and spawnY2 365.56. Its gap is 6.57 (dx 4.14, dy
                    // 5.10).
                    case 10:
                        spawnX2 = -1072.368f;
                        spawnY2 = 365.5646f;
                        spawnZ2 = 68.47437f;
                        spawnHeading = 358.8302f;
                        locationName = Resources.StringTable.GetString(8352);
                        spawnX = -1068.229f;
                        spawnY = 370.666f;
                        spawnZ = 68.77531f;
                        pedHeading = 333.6746f;
                        break;
                    // dx -4.87 and dy 2.10 give about 5.30. pedHeading 291.42 is 175.85 above
                    // spawnHeading 115.57, close to opposite.
                    case 11:
                        spawnX2 = -718.1435f;
                        spawnY2 = 249.8387f;
                        spawnZ2 = 79.63382f;
                        spawnHeading = 115.5749f;
                        locationName = Resources.StringTable.GetString(8229);
                        spawnX = -723.0127f;
                        spawnY = 251.9414f;
                        spawnZ = 79.23771f;
                        pedHeading = 291.4245f;
                        break;
                    // Entries 12 to 20 all use key 8393, the longest unbroken run of one key in
                    // this table. Their spawnX2 values climb from -630.51 to -4.08, while spawnY2
                    // stays between about 235 and 269. The gap here is 7.72.
                    case 12:
                        spawnX2 = -630.5071f;
                        spawnY2 = 254.6428f;
                        spawnZ2 = 81.5289f;
                        spawnHeading = 262.749f;
                        locationName = Resources.StringTable.GetString(8393);
                        spawnX = -624.054f;
                        spawnY = 250.4007f;
                        spawnZ = 81.67509f;
                        pedHeading = 125.2401f;
                        break;
                    // dx 3.89 and dy 3.81 place the spawnX point nearly diagonal from the spawnX2
                    // point, about 5.44 away.
                    case 13:
                        spawnX2 = -572.9309f;
                        spawnY2 = 268.9011f;
                        spawnZ2 = 82.82973f;
                        spawnHeading = 85.45925f;
                        locationName = Resources.StringTable.GetString(8393);
                        spawnX = -569.0394f;
                        spawnY = 272.7092f;
                        spawnZ = 82.99298f;
                        pedHeading = 262.6119f;
                        break;
                    // The gap is 5.29 (dx 1.84, dy -4.96). The two headings differ by 194.80.
                    case 14:
                        spawnX2 = -453.963f;
                        spawnY2 = 235.5774f;
                        spawnZ2 = 82.97646f;
                        spawnHeading = 261.2209f;
                        locationName = Resources.StringTable.GetString(8393);
                        spawnX = -452.1255f;
                        spawnY = 230.6216f;
                        spawnZ = 83.02436f;
                        pedHeading = 66.41929f;
                        break;
                    // The gap is about 12.11 (dx -11.67, dy 3.21), the widest in the run of 8393
                    // entries.
                    case 15:
                        spawnX2 = -406.3654f;
                        spawnY2 = 252.6266f;
                        spawnZ2 = 83.26694f;
                        spawnHeading = 84.18966f;
                        locationName = Resources.StringTable.GetString(8393);
                        spawnX = -418.0399f;
                        spawnY = 255.8348f;
                        spawnZ = 83.1806f;
                        pedHeading = 53.89512f;
                        break;
                    // spawnHeading 3.46 and pedHeading 144.14 are 140.68 apart. The points are
                    // 8.23 apart (dx -5.07, dy -6.48).
                    case 16:
                        spawnX2 = -359.7985f;
                        spawnY2 = 262.541f;
                        spawnZ2 = 84.73373f;
                        spawnHeading = 3.463456f;
                        locationName = Resources.StringTable.GetString(8393);
                        spawnX = -364.8682f;
                        spawnY = 256.0633f;
                        spawnZ = 84.38902f;
                        pedHeading = 144.1379f;
                        break;
                    // dx 9.29 and dy -5.17 give a gap of about 10.64.
                    case 17:
                        spawnX2 = -255.0037f;
                        spawnY2 = 252.8326f;
                        spawnZ2 = 91.48314f;
                        spawnHeading = 270.4526f;
                        locationName = Resources.StringTable.GetString(8393);
                        spawnX = -245.7095f;
                        spawnY = 247.6621f;
                        spawnZ = 92.04021f;
                        pedHeading = 260.2771f;
                        break;
                    // The gap is 4.89 (dx 1.49, dy -4.65). The headings differ by 128.14.
                    case 18:
                        spawnX2 = -143.4646f;
                        spawnY2 = 243.5167f;
                        spawnZ2 = 94.94584f;
                        spawnHeading = 267.6698f;
                        locationName = Resources.StringTable.GetString(8393);
                        spawnX = -141.9723f;
                        spawnY = 238.8642f;
                        spawnZ = 95.13039f;
                        pedHeading = 139.5272f;
                        break;
                    // dx 1.56 and dy -3.61 give about 3.93 between the two points.
                    case 19:
                        spawnX2 = -79.74941f;
                        spawnY2 = 246.8204f;
                        spawnZ2 = 100.9835f;
                        spawnHeading = 277.3708f;
                        locationName = Resources.StringTable.GetString(8393);
                        spawnX = -78.18914f;
                        spawnY = 243.2092f;
                        spawnZ = 101.2223f;
                        pedHeading = 110.1665f;
                        break;
                    // spawnZ 109.08 and spawnZ2 108.94 are the highest Z values in either table.
                    // The gap is 4.56.
                    case 20:
                        spawnX2 = -4.07969f;
                        spawnY2 = 252.8584f;
                        spawnZ2 = 108.9364f;
                        spawnHeading = 264.9222f;
                        locationName = Resources.StringTable.GetString(8393);
                        spawnX = -2.512523f;
                        spawnY = 248.5768f;
                        spawnZ = 109.0798f;
                        pedHeading = 118.9772f;
                        break;
                    // Key 6904 starts here and returns in entries 22, 24, 25 and 26, with entry 23
                    // in between using 7855. The offset is almost pure Y: dx 0.16, dy -4.85.
                    case 21:
                        spawnX2 = 75.45778f;
                        spawnY2 = 227.3103f;
                        spawnZ2 = 108.7383f;
                        spawnHeading = 249.6415f;
                        locationName = Resources.StringTable.GetString(6904);
                        spawnX = 75.61748f;
                        spawnY = 222.4616f;
                        spawnZ = 108.7292f;
                        pedHeading = 71.15791f;
                        break;
                    // The gap is about 12.32 (dx -10.10, dy 7.06), one of the three entries in
                    // this table above 12.
                    case 22:
                        spawnX2 = 173.4729f;
                        spawnY2 = 220.6278f;
                        spawnZ2 = 106.0063f;
                        spawnHeading = 68.19958f;
                        locationName = Resources.StringTable.GetString(6904);
                        spawnX = 163.3762f;
                        spawnY = 227.6869f;
                        spawnZ = 106.3873f;
                        pedHeading = 37.29895f;
                        break;
                    // Key 7855 is shared with entries 51 and 54 here and with entry 42 of the
                    // other table. The gap is 5.83 (dx -5.42, dy -2.14).
                    case 23:
                        spawnX2 = 236.5215f;
                        spawnY2 = 321.5052f;
                        spawnZ2 = 105.4809f;
                        spawnHeading = 159.3716f;
                        locationName = Resources.StringTable.GetString(7855);
                        spawnX = 231.0971f;
                        spawnY = 319.3689f;
                        spawnZ = 105.5361f;
                        pedHeading = 309.8915f;
                        break;
                    // The gap is 6.83 (dx 4.22, dy -5.37). pedHeading 74.52 is 175.13 below
                    // spawnHeading 249.65.
                    case 24:
                        spawnX2 = 291.4682f;
                        spawnY2 = 148.5167f;
                        spawnZ2 = 104.0273f;
                        spawnHeading = 249.651f;
                        locationName = Resources.StringTable.GetString(6904);
                        spawnX = 295.6836f;
                        spawnY = 143.1438f;
                        spawnZ = 103.9914f;
                        pedHeading = 74.51836f;
                        break;
                    // The gap is about 9.35, mostly along Y (dx -4.09, dy 8.40).
                    case 25:
                        spawnX2 = 343.4483f;
                        spawnY2 = 158.2222f;
                        spawnZ2 = 103.1327f;
                        spawnHeading = 71.01346f;
                        locationName = Resources.StringTable.GetString(6904);
                        spawnX = 339.3563f;
                        spawnY = 166.6236f;
                        spawnZ = 103.3438f;
                        pedHeading = 72.35393f;
                        break;
                    // This is the last 6904 entry. The gap is 7.55 (dx 4.23, dy -6.25).
                    case 26:
                        spawnX2 = 469.0737f;
                        spawnY2 = 83.61903f;
                        spawnZ2 = 97.6906f;
                        spawnHeading = 250.7224f;
                        locationName = Resources.StringTable.GetString(6904);
                        spawnX = 473.3051f;
                        spawnY = 77.36449f;
                        spawnZ = 97.43811f;
                        pedHeading = 68.2375f;
                        break;
                    // Key 7036 covers entries 27 to 32, six in a row. The offset is almost pure Y:
                    // dx 0.11 and dy 3.88 give about 3.88.
                    case 27:
                        spawnX2 = 317.0654f;
                        spawnY2 = -85.57199f;
                        spawnZ2 = 69.27837f;
                        spawnHeading = 69.60904f;
                        locationName = Resources.StringTable.GetString(7036);
                        spawnX = 317.1745f;
                        spawnY = -81.69492f;
                        spawnZ = 69.43143f;
                        pedHeading = 263.2298f;
                        break;
                    // The gap is about 11.78 and nearly all X (dx 11.76, dy -0.74).
                    case 28:
                        spawnX2 = 172.4081f;
                        spawnY2 = -34.53473f;
                        spawnZ2 = 68.06047f;
                        spawnHeading = 49.05253f;
                        locationName = Resources.StringTable.GetString(7036);
                        spawnX = 184.1648f;
                        spawnY = -35.27173f;
                        spawnZ = 68.31682f;
                        pedHeading = 252.7722f;
                        break;
                    // dx 3.74 and dy -7.09 give about 8.02. The headings differ by 10.79.
                    case 29:
                        spawnX2 = 68.58687f;
                        spawnY2 = -13.38357f;
                        spawnZ2 = 68.72125f;
                        spawnHeading = 250.6996f;
                        locationName = Resources.StringTable.GetString(7036);
                        spawnX = 72.32827f;
                        spawnY = -20.47585f;
                        spawnZ = 68.61366f;
                        pedHeading = 239.913f;
                        break;
                    // The gap is 4.77 (dx -4.51, dy -1.57). The headings differ by 168.96.
                    case 30:
                        spawnX2 = -80.18484f;
                        spawnY2 = 41.39599f;
                        spawnZ2 = 71.87933f;
                        spawnHeading = 242.8148f;
                        locationName = Resources.StringTable.GetString(7036);
                        spawnX = -84.68997f;
                        spawnY = 39.82336f;
                        spawnZ = 71.89307f;
                        pedHeading = 73.85935f;
                        break;
                    // The gap is 5.65 (dx -3.31, dy 4.58).
                    case 31:
                        spawnX2 = -316.3812f;
                        spawnY2 = 132.3671f;
                        spawnZ2 = 67.5163f;
                        spawnHeading = 90.0197f;
                        locationName = Resources.StringTable.GetString(7036);
                        spawnX = -319.6894f;
                        spawnY = 136.9487f;
                        spawnZ = 67.47124f;
                        pedHeading = 335.5293f;
                        break;
                    // The gap is 5.69 (dx 4.88, dy 2.93). spawnHeading 89.77 and pedHeading 77.90
                    // differ by only 11.87.
                    case 32:
                        spawnX2 = -604.4349f;
                        spawnY2 = 139.6537f;
                        spawnZ2 = 59.5815f;
                        spawnHeading = 89.77178f;
                        locationName = Resources.StringTable.GetString(7036);
                        spawnX = -599.5549f;
                        spawnY = 142.5848f;
                        spawnZ = 59.98897f;
                        pedHeading = 77.90258f;
                        break;
                    // Key 7268 covers entries 33 to 36. The gap is 5.94 (dx -5.68, dy 1.77).
                    case 33:
                        spawnX2 = -1545.82f;
                        spawnY2 = -478.0935f;
                        spawnZ2 = 35.40808f;
                        spawnHeading = 123.5479f;
                        locationName = Resources.StringTable.GetString(7268);
                        spawnX = -1551.496f;
                        spawnY = -476.3285f;
                        spawnZ = 35.458f;
                        pedHeading = 3.554171f;
                        break;
                    // Entries 34 and 35 have spawnX2 values within 1.1 of each other but spawnY2
                    // values 29.57 apart. Inside this entry the gap is 4.81.
                    case 34:
                        spawnX2 = -1238.505f;
                        spawnY2 = -327.7692f;
                        spawnZ2 = 37.26621f;
                        spawnHeading = 297.9996f;
                        locationName = Resources.StringTable.GetString(7268);
                        spawnX = -1234.159f;
                        spawnY = -329.8267f;
                        spawnZ = 37.34954f;
                        pedHeading = 166.2817f;
                        break;
                    // The gap is about 8.10, nearly all X (dx -8.06, dy 0.83).
                    case 35:
                        spawnX2 = -1237.433f;
                        spawnY2 = -298.1971f;
                        spawnZ2 = 37.50121f;
                        spawnHeading = 117.7366f;
                        locationName = Resources.StringTable.GetString(7268);
                        spawnX = -1245.488f;
                        spawnY = -297.365f;
                        spawnZ = 37.41658f;
                        pedHeading = 106.3789f;
                        break;
                    // dx 11.61 and dy 2.71 give about 11.92.
                    case 36:
                        spawnX2 = -1053.763f;
                        spawnY2 = -217.8981f;
                        spawnZ2 = 37.86568f;
                        spawnHeading = 293.8549f;
                        locationName = Resources.StringTable.GetString(7268);
                        spawnX = -1042.155f;
                        spawnY = -215.1848f;
                        spawnZ = 37.82187f;
                        pedHeading = 284.3857f;
                        break;
                    // Key 8428 is used by entries 37 and 38. The gap is 5.50 (dx 5.20, dy -1.82).
                    case 37:
                        spawnX2 = -906.2059f;
                        spawnY2 = -187.3137f;
                        spawnZ2 = 37.84283f;
                        spawnHeading = 296.3654f;
                        locationName = Resources.StringTable.GetString(8428);
                        spawnX = -901.0108f;
                        spawnY = -189.1336f;
                        spawnZ = 37.90568f;
                        pedHeading = 122.6446f;
                        break;
                    // The gap is 9.54 (dx -8.52, dy 4.28).
                    case 38:
                        spawnX2 = -840.0826f;
                        spawnY2 = -137.2192f;
                        spawnZ2 = 37.59461f;
                        spawnHeading = 118.1591f;
                        locationName = Resources.StringTable.GetString(8428);
                        spawnX = -848.6067f;
                        spawnY = -132.9356f;
                        spawnZ = 37.57733f;
                        pedHeading = 18.5766f;
                        break;
                    // Key 8479 is used by entries 39 and 40. The gap is 11.92, mostly along Y (dx
                    // 3.47, dy -11.41).
                    case 39:
                        spawnX2 = -757.491f;
                        spawnY2 = -159.3251f;
                        spawnZ2 = 37.19838f;
                        spawnHeading = 207.8787f;
                        locationName = Resources.StringTable.GetString(8479);
                        spawnX = -754.0186f;
                        spawnY = -170.7315f;
                        spawnZ = 37.32679f;
                        pedHeading = 194.9117f;
                        break;
                    // The gap is 5.21. Headings 210.40 and 216.48 are only 6.08 apart.
                    case 40:
                        spawnX2 = -693.7244f;
                        spawnY2 = -266.8503f;
                        spawnZ2 = 36.37312f;
                        spawnHeading = 210.4036f;
                        locationName = Resources.StringTable.GetString(8479);
                        spawnX = -697.174f;
                        spawnY = -270.7519f;
                        spawnZ = 36.46405f;
                        pedHeading = 216.4841f;
                        break;
                    // Key 7166 appears only here. The gap is 8.67 (dx 6.98, dy -5.14).
                    case 41:
                        spawnX2 = -675.5361f;
                        spawnY2 = -215.946f;
                        spawnZ2 = 37.16739f;
                        spawnHeading = 300.7119f;
                        locationName = Resources.StringTable.GetString(7166);
                        spawnX = -668.5576f;
                        spawnY = -221.0882f;
                        spawnZ = 37.2405f;
                        pedHeading = 209.4899f;
                        break;
                    // Key 7195 covers entries 42 to 47. Checked across all 84 entries, this one
                    // has the smallest gap in this table: 3.77 (dx -0.50, dy -3.74).
                    case 42:
                        spawnX2 = -505.4232f;
                        spawnY2 = -8.648418f;
                        spawnZ2 = 44.83896f;
                        spawnHeading = 270.1896f;
                        locationName = Resources.StringTable.GetString(7195);
                        spawnX = -505.922f;
                        spawnY = -12.38574f;
                        spawnZ = 44.73609f;
                        pedHeading = 88.24489f;
                        break;
                    // The gap is 4.83 (dx -2.66, dy -4.04).
                    case 43:
                        spawnX2 = -124.1039f;
                        spawnY2 = -107.7885f;
                        spawnZ2 = 56.52412f;
                        spawnHeading = 247.6935f;
                        locationName = Resources.StringTable.GetString(7195);
                        spawnX = -126.759f;
                        spawnY = -111.8264f;
                        spawnZ = 56.48996f;
                        pedHeading = 84.9506f;
                        break;
                    // The gap is 8.92 (dx 5.10, dy -7.32). spawnHeading 249.27 and pedHeading
                    // 250.69 differ by only 1.42.
                    case 44:
                        spawnX2 = 15.59408f;
                        spawnY2 = -155.8769f;
                        spawnZ2 = 55.94223f;
                        spawnHeading = 249.2744f;
                        locationName = Resources.StringTable.GetString(7195);
                        spawnX = 20.69405f;
                        spawnY = -163.1968f;
                        spawnZ = 55.82303f;
                        pedHeading = 250.6943f;
                        break;
                    // The gap is 5.04 (dx -1.84, dy 4.70).
                    case 45:
                        spawnX2 = -49.16046f;
                        spawnY2 = -103.7924f;
                        spawnZ2 = 57.76638f;
                        spawnHeading = 67.69195f;
                        locationName = Resources.StringTable.GetString(7195);
                        spawnX = -50.99938f;
                        spawnY = -99.0964f;
                        spawnZ = 57.81445f;
                        pedHeading = 269.1082f;
                        break;
                    // The gap is 6.80 (dx 1.56, dy -6.62).
                    case 46:
                        spawnX2 = 181.8856f;
                        spawnY2 = -217.1246f;
                        spawnZ2 = 53.99721f;
                        spawnHeading = 251.6025f;
                        locationName = Resources.StringTable.GetString(7195);
                        spawnX = 183.4427f;
                        spawnY = -223.743f;
                        spawnZ = 54.01355f;
                        pedHeading = 255.4122f;
                        break;
                    // This is the last of the six 7195 entries. The gap is 5.77 (dx 1.93, dy
                    // 5.44).
                    case 47:
                        spawnX2 = 302.205f;
                        spawnY2 = -236.4057f;
                        spawnZ2 = 54.0471f;
                        spawnHeading = 46.565f;
                        locationName = Resources.StringTable.GetString(7195);
                        spawnX = 304.1381f;
                        spawnY = -230.9689f;
                        spawnZ = 54.02648f;
                        pedHeading = 235.8044f;
                        break;
                    // Key 8500 covers entries 48 to 50. The gap is 6.01 (dx -2.81, dy 5.31).
                    case 48:
                        spawnX2 = 256.3283f;
                        spawnY2 = -352.9409f;
                        spawnZ2 = 44.52171f;
                        spawnHeading = 69.26332f;
                        locationName = Resources.StringTable.GetString(8500);
                        spawnX = 253.5181f;
                        spawnY = -347.6284f;
                        spawnZ = 44.53595f;
                        pedHeading = 255.6826f;
                        break;
                    // The gap is 7.97 (dx 3.03, dy -7.37).
                    case 49:
                        spawnX2 = 227.1106f;
                        spawnY2 = -366.157f;
                        spawnZ2 = 44.20995f;
                        spawnHeading = 238.6667f;
                        locationName = Resources.StringTable.GetString(8500);
                        spawnX = 230.1408f;
                        spawnY = -373.5318f;
                        spawnZ = 44.31346f;
                        pedHeading = 182.6551f;
                        break;
                    // The gap is 6.70 (dx -4.07, dy 5.32).
                    case 50:
                        spawnX2 = 140.2523f;
                        spawnY2 = -309.1564f;
                        spawnZ2 = 44.94638f;
                        spawnHeading = 68.54347f;
                        locationName = Resources.StringTable.GetString(8500);
                        spawnX = 136.1817f;
                        spawnY = -303.8326f;
                        spawnZ = 45.13887f;
                        pedHeading = 81.18103f;
                        break;
                    // Key 7855 appears again here. The gap is 5.67 (dx 3.83, dy -4.19).
                    case 51:
                        spawnX2 = 43.72311f;
                        spawnY2 = -254.7152f;
                        spawnZ2 = 47.84768f;
                        spawnHeading = 339.2787f;
                        locationName = Resources.StringTable.GetString(7855);
                        spawnX = 47.55403f;
                        spawnY = -258.9019f;
                        spawnZ = 47.74719f;
                        pedHeading = 160.6958f;
                        break;
                    // Key 6993 is used by entries 52 and 53. The gap is 4.19 (dx -4.07, dy 1.03).
                    case 52:
                        spawnX2 = -129.9299f;
                        spawnY2 = -255.3245f;
                        spawnZ2 = 43.61325f;
                        spawnHeading = 160.9391f;
                        locationName = Resources.StringTable.GetString(6993);
                        spawnX = -133.9956f;
                        spawnY = -254.2991f;
                        spawnZ = 43.62556f;
                        pedHeading = 16.20374f;
                        break;
                    // This entry has the widest gap in this table, 12.44 (dx 9.14, dy 8.44),
                    // checked against all 84 entries. Table-wide, the gaps range from 3.77 to
                    // 12.44.
                    case 53:
                        spawnX2 = -170.5529f;
                        spawnY2 = -458.4732f;
                        spawnZ2 = 34.077f;
                        spawnHeading = 340.8948f;
                        locationName = Resources.StringTable.GetString(6993);
                        spawnX = -161.4114f;
                        spawnY = -450.0355f;
                        spawnZ = 34.01389f;
                        pedHeading = 306.1915f;
                        break;
                    // The gap is 9.42 (dx -8.60, dy -3.85).
                    case 54:
                        spawnX2 = -7.965124f;
                        spawnY2 = -341.6975f;
                        spawnZ2 = 42.43766f;
                        spawnHeading = 155.0563f;
                        locationName = Resources.StringTable.GetString(7855);
                        spawnX = -16.56337f;
                        spawnY = -345.5446f;
                        spawnZ = 41.85609f;
                        pedHeading = 329.0145f;
                        break;
                    // Key 6850 appears only here. The gap is 8.14 (dx -6.65, dy -4.69).
                    case 55:
                        spawnX2 = 167.0995f;
                        spawnY2 = -356.9126f;
                        spawnZ2 = 43.68798f;
                        spawnHeading = 157.0923f;
                        locationName = Resources.StringTable.GetString(6850);
                        spawnX = 160.4478f;
                        spawnY = -361.6034f;
                        spawnZ = 43.3253f;
                        pedHeading = 47.25957f;
                        break;
                    // From here to entry 83, every spawnX2 is above 780, while entries 0 to 55 all
                    // have spawnX2 below 470. Key 8535 is also used by entries 69, 70, 71 and 83.
                    // The gap here is 8.49.
                    case 56:
                        spawnX2 = 1083.174f;
                        spawnY2 = -764.1051f;
                        spawnZ2 = 57.72678f;
                        spawnHeading = 269.7112f;
                        locationName = Resources.StringTable.GetString(8535);
                        spawnX = 1090.709f;
                        spawnY = -768.0199f;
                        spawnZ = 57.80318f;
                        pedHeading = 174.0592f;
                        break;
                    // Key 8570 appears in nine entries (57, 58, 59, 64, 65, 66, 75, 76 and 77),
                    // tying 8393 for the most used key in this table. The gap is 8.00.
                    case 57:
                        spawnX2 = 1206.958f;
                        spawnY2 = -709.6776f;
                        spawnZ2 = 59.65489f;
                        spawnHeading = 9.113602f;
                        locationName = Resources.StringTable.GetString(8570);
                        spawnX = 1209.167f;
                        spawnY = -701.9894f;
                        spawnZ = 59.97663f;
                        pedHeading = 335.7398f;
                        break;
                    // The gap is 8.71, nearly all Y (dx 1.46, dy 8.59).
                    case 58:
                        spawnX2 = 1197.697f;
                        spawnY2 = -661.2639f;
                        spawnZ2 = 61.56785f;
                        spawnHeading = 10.97255f;
                        locationName = Resources.StringTable.GetString(8570);
                        spawnX = 1199.157f;
                        spawnY = -652.6774f;
                        spawnZ = 61.90591f;
                        pedHeading = 320.8437f;
                        break;
                    // The gap is 6.79 (dx 2.74, dy 6.21).
                    case 59:
                        spawnX2 = 1184.172f;
                        spawnY2 = -587.2123f;
                        spawnZ2 = 64.1007f;
                        spawnHeading = 6.319314f;
                        locationName = Resources.StringTable.GetString(8570);
                        spawnX = 1186.909f;
                        spawnY = -580.9978f;
                        spawnZ = 64.22604f;
                        pedHeading = 337.4309f;
                        break;
                    // Key 8613 appears only here. The gap is 6.47 (dx 1.09, dy -6.38).
                    case 60:
                        spawnX2 = 1236.213f;
                        spawnY2 = -544.9918f;
                        spawnZ2 = 68.09486f;
                        spawnHeading = 243.5271f;
                        locationName = Resources.StringTable.GetString(8613);
                        spawnX = 1237.301f;
                        spawnY = -551.3687f;
                        spawnZ = 68.39095f;
                        pedHeading = 47.87416f;
                        break;
                    // Key 8640 is used by entries 61 and 63. The gap is 6.81 (dx -4.35, dy -5.24).
                    case 61:
                        spawnX2 = 1259.133f;
                        spawnY2 = -585.2552f;
                        spawnZ2 = 68.98544f;
                        spawnHeading = 189.1101f;
                        locationName = Resources.StringTable.GetString(8640);
                        spawnX = 1254.788f;
                        spawnY = -590.4951f;
                        spawnZ = 69.05132f;
                        pedHeading = 351.3489f;
                        break;
                    // Key 8669 appears only here. The gap is 6.44, nearly all Y (dx 0.57, dy
                    // 6.41).
                    case 62:
                        spawnX2 = 1306.043f;
                        spawnY2 = -548.2629f;
                        spawnZ2 = 71.13939f;
                        spawnHeading = 72.83784f;
                        locationName = Resources.StringTable.GetString(8669);
                        spawnX = 1306.609f;
                        spawnY = -541.8489f;
                        spawnZ = 71.09915f;
                        pedHeading = 321.2544f;
                        break;
                    // The gap is 8.23 (dx -4.68, dy -6.78).
                    case 63:
                        spawnX2 = 1280.958f;
                        spawnY2 = -451.9578f;
                        spawnZ2 = 69.01687f;
                        spawnHeading = 179.7734f;
                        locationName = Resources.StringTable.GetString(8640);
                        spawnX = 1276.283f;
                        spawnY = -458.7332f;
                        spawnZ = 69.05167f;
                        pedHeading = 127.1442f;
                        break;
                    // The gap is 5.29 (dx 4.90, dy 1.97).
                    case 64:
                        spawnX2 = 1195.772f;
                        spawnY2 = -477.4624f;
                        spawnZ2 = 65.9505f;
                        spawnHeading = 348.0439f;
                        locationName = Resources.StringTable.GetString(8570);
                        spawnX = 1200.675f;
                        spawnY = -475.4879f;
                        spawnZ = 66.09577f;
                        pedHeading = 161.8461f;
                        break;
                    // The gap is 5.90 (dx 4.87, dy 3.34).
                    case 65:
                        spawnX2 = 1210.288f;
                        spawnY2 = -416.6208f;
                        spawnZ2 = 67.64982f;
                        spawnHeading = 347.0953f;
                        locationName = Resources.StringTable.GetString(8570);
                        spawnX = 1215.16f;
                        spawnY = -413.2845f;
                        spawnZ = 67.79613f;
                        pedHeading = 167.2086f;
                        break;
                    // The gap is 5.81 (dx -5.79, dy -0.50).
                    case 66:
                        spawnX2 = 1192.031f;
                        spawnY2 = -402.1566f;
                        spawnZ2 = 67.90527f;
                        spawnHeading = 166.4512f;
                        locationName = Resources.StringTable.GetString(8570);
                        spawnX = 1186.244f;
                        spawnY = -402.6557f;
                        spawnZ = 67.91425f;
                        pedHeading = 357.698f;
                        break;
                    // Key 8694 is used by seven entries: 67, 68, 72, 73, 79, 80 and 82. The gap
                    // here is 7.46 (dx 5.07, dy 5.47).
                    case 67:
                        spawnX2 = 1075.662f;
                        spawnY2 = -491.3311f;
                        spawnZ2 = 63.34328f;
                        spawnHeading = 349.2581f;
                        locationName = Resources.StringTable.GetString(8694);
                        spawnX = 1080.728f;
                        spawnY = -485.8587f;
                        spawnZ = 63.71575f;
                        pedHeading = 302.6879f;
                        break;
                    // The gap is 6.95 (dx 4.79, dy 5.03).
                    case 68:
                        spawnX2 = 1089.083f;
                        spawnY2 = -412.465f;
                        spawnZ2 = 67.0881f;
                        spawnHeading = 358.9702f;
                        locationName = Resources.StringTable.GetString(8694);
                        spawnX = 1093.871f;
                        spawnY = -407.4326f;
                        spawnZ = 67.15119f;
                        pedHeading = 173.164f;
                        break;
                    // The gap is 7.96 (dx -7.86, dy -1.24). The headings differ by only 3.89.
                    case 69:
                        spawnX2 = 1048.136f;
                        spawnY2 = -411.413f;
                        spawnZ2 = 66.59386f;
                        spawnHeading = 129.7045f;
                        locationName = Resources.StringTable.GetString(8535);
                        spawnX = 1040.276f;
                        spawnY = -412.6567f;
                        spawnZ = 66.32822f;
                        pedHeading = 133.591f;
                        break;
                    // The gap is 9.22 (dx -9.03, dy -1.88).
                    case 70:
                        spawnX2 = 975.3799f;
                        spawnY2 = -466.7725f;
                        spawnZ2 = 62.44109f;
                        spawnHeading = 124.6092f;
                        locationName = Resources.StringTable.GetString(8535);
                        spawnX = 966.35f;
                        spawnY = -468.6475f;
                        spawnZ = 62.05522f;
                        pedHeading = 77.35983f;
                        break;
                    // This is the last consecutive 8535 entry. The gap is 8.85 (dx -8.82, dy
                    // 0.71).
                    case 71:
                        spawnX2 = 933.4218f;
                        spawnY2 = -492.6741f;
                        spawnZ2 = 59.8385f;
                        spawnHeading = 115.3924f;
                        locationName = Resources.StringTable.GetString(8535);
                        spawnX = 924.6053f;
                        spawnY = -491.9631f;
                        spawnZ = 59.47375f;
                        pedHeading = 42.59537f;
                        break;
                    // The gap is 4.49, nearly pure Y (dx -0.14, dy 4.49).
                    case 72:
                        spawnX2 = 1017.655f;
                        spawnY2 = -314.3723f;
                        spawnZ2 = 67.1298f;
                        spawnHeading = 59.48952f;
                        locationName = Resources.StringTable.GetString(8694);
                        spawnX = 1017.518f;
                        spawnY = -309.8862f;
                        spawnZ = 67.20167f;
                        pedHeading = 253.5026f;
                        break;
                    // The gap is 8.28 (dx -2.72, dy 7.82).
                    case 73:
                        spawnX2 = 925.5747f;
                        spawnY2 = -255.1444f;
                        spawnZ2 = 68.3336f;
                        spawnHeading = 53.88941f;
                        locationName = Resources.StringTable.GetString(8694);
                        spawnX = 922.8543f;
                        spawnY = -247.322f;
                        spawnZ = 68.79755f;
                        pedHeading = 219.8336f;
                        break;
                    // Key 8721 is used by entries 74 and 81. The gap is 5.79 (dx 5.57, dy 1.61).
                    case 74:
                        spawnX2 = 913.7079f;
                        spawnY2 = -213.4822f;
                        spawnZ2 = 70.75168f;
                        spawnHeading = 327.1248f;
                        locationName = Resources.StringTable.GetString(8721);
                        spawnX = 919.2732f;
                        spawnY = -211.8758f;
                        spawnZ = 71.3146f;
                        pedHeading = 188.8973f;
                        break;
                    // The gap is 8.63 (dx 4.48, dy -7.37).
                    case 75:
                        spawnX2 = 958.2225f;
                        spawnY2 = -171.3034f;
                        spawnZ2 = 73.8554f;
                        spawnHeading = 238.8458f;
                        locationName = Resources.StringTable.GetString(8570);
                        spawnX = 962.7073f;
                        spawnY = -178.673f;
                        spawnZ = 73.38374f;
                        pedHeading = 231.0263f;
                        break;
                    // The gap is 8.81 (dx 1.60, dy 8.66).
                    case 76:
                        spawnX2 = 958.8665f;
                        spawnY2 = -147.7724f;
                        spawnZ2 = 74.44765f;
                        spawnHeading = 58.19931f;
                        locationName = Resources.StringTable.GetString(8570);
                        spawnX = 960.4673f;
                        spawnY = -139.1111f;
                        spawnZ = 74.46992f;
                        pedHeading = 316.652f;
                        break;
                    // This is the last 8570 entry. The gap is 5.46 (dx -0.27, dy -5.46).
                    case 77:
                        spawnX2 = 834.0262f;
                        spawnY2 = -93.81815f;
                        spawnZ2 = 80.54884f;
                        spawnHeading = 238.6963f;
                        locationName = Resources.StringTable.GetString(8570);
                        spawnX = 833.7551f;
                        spawnY = -99.27371f;
                        spawnZ = 80.58984f;
                        pedHeading = 30.65943f;
                        break;
                    // Key 8754 appears only here. The gap is 6.53 (dx -6.02, dy -2.54).
                    case 78:
                        spawnX2 = 830.3648f;
                        spawnY2 = -159.3276f;
                        spawnZ2 = 74.57589f;
                        spawnHeading = 146.2681f;
                        locationName = Resources.StringTable.GetString(8754);
                        spawnX = 824.3427f;
                        spawnY = -161.8642f;
                        spawnZ = 73.91261f;
                        pedHeading = 337.6901f;
                        break;
                    // The gap is 6.81 (dx -3.05, dy 6.09).
                    case 79:
                        spawnX2 = 783.2855f;
                        spawnY2 = -167.9451f;
                        spawnZ2 = 74.26017f;
                        spawnHeading = 64.01074f;
                        locationName = Resources.StringTable.GetString(8694);
                        spawnX = 780.2395f;
                        spawnY = -161.8548f;
                        spawnZ = 74.42857f;
                        pedHeading = 235.5783f;
                        break;
                    // The gap is 9.59 (dx 2.30, dy -9.31).
                    case 80:
                        spawnX2 = 830.9526f;
                        spawnY2 = -207.842f;
                        spawnZ2 = 72.71816f;
                        spawnHeading = 209.5212f;
                        locationName = Resources.StringTable.GetString(8694);
                        spawnX = 833.2479f;
                        spawnY = -217.1518f;
                        spawnZ = 72.61198f;
                        pedHeading = 210.9387f;
                        break;
                    // The gap is 7.59 (dx -6.99, dy -2.97).
                    case 81:
                        spawnX2 = 926.6459f;
                        spawnY2 = -174.6527f;
                        spawnZ2 = 74.45387f;
                        spawnHeading = 148.3211f;
                        locationName = Resources.StringTable.GetString(8721);
                        spawnX = 919.6551f;
                        spawnY = -177.6201f;
                        spawnZ = 74.37492f;
                        pedHeading = 312.9416f;
                        break;
                    // The gap is 6.55 (dx -2.10, dy 6.21).
                    case 82:
                        spawnX2 = 853.2739f;
                        spawnY2 = -208.117f;
                        spawnZ2 = 71.69544f;
                        spawnHeading = 57.96877f;
                        locationName = Resources.StringTable.GetString(8694);
                        spawnX = 851.1696f;
                        spawnY = -201.9093f;
                        spawnZ = 72.09109f;
                        pedHeading = 244.3754f;
                        break;
                    // Case 83 is the highest value random.Next(84) can return. Its gap is 8.53 (dx
                    // 8.12, dy 2.61).
                    case 83:
                        spawnX2 = 1104.367f;
                        spawnY2 = -377.3524f;
                        spawnZ2 = 67.049f;
                        spawnHeading = 310.2913f;
                        locationName = Resources.StringTable.GetString(8535);
                        spawnX = 1112.483f;
                        spawnY = -374.742f;
                        spawnZ = 67.08199f;
                        pedHeading = 273.427f;
                        break;
                }
            }
            else
            {
                // This branch follows the same pattern as the Station 1 branch, with its own
                // local; only the table size and the entries differ.
                int iRnd;
                
                do
                {
                    // Draws 0 to 116, matching cases 0 to 116 exactly. The expected number of
                    // draws is 117/116, about 1.009. A lastIndex left by the 84-entry table is at
                    // most 83, so it still excludes one entry of this table.
                    iRnd = random.Next(117);
                } while (iRnd == lastIndex);

                // After this line, lastIndex may hold 84 to 116. If the next call uses the Station
                // 1 table, such a value excludes nothing there.
                lastIndex = iRnd;
                
                // Same nine assignments in the same order as the first switch. Z values here lie
                // between about 3.9 and 62.4, all below the first table's range of 34.0 to 109.1.
                switch (iRnd)
                {
                    // Key 7408 covers entries 0 to 3. The gap is 7.44 (dx -7.36, dy 1.09). Worked
                    // as for the first table: the square root of 7.36² + 1.09².
                    case 0:
                        spawnX2 = -1303.955f;
                        spawnY2 = -644.8555f;
                        spawnZ2 = 26.44899f;
                        spawnHeading = 127.5799f;
                        locationName = Resources.StringTable.GetString(7408);
                        spawnX = -1311.312f;
                        spawnY = -643.7628f;
                        spawnZ = 26.47251f;
                        pedHeading = 118.3552f;
                        break;
                    // The gap is 7.32 (dx 1.63, dy 7.14). pedHeading 199.24 is 185.06 above
                    // spawnHeading 14.17.
                    case 1:
                        spawnX2 = -1329.516f;
                        spawnY2 = -626.7835f;
                        spawnZ2 = 27.44217f;
                        spawnHeading = 14.17336f;
                        locationName = Resources.StringTable.GetString(7408);
                        spawnX = -1327.888f;
                        spawnY = -619.6465f;
                        spawnZ = 27.64723f;
                        pedHeading = 199.2351f;
                        break;
                    // The gap is 6.74 (dx -2.95, dy -6.06).
                    case 2:
                        spawnX2 = -1340.836f;
                        spawnY2 = -684.1847f;
                        spawnZ2 = 25.77451f;
                        spawnHeading = 303.2067f;
                        locationName = Resources.StringTable.GetString(7408);
                        spawnX = -1343.789f;
                        spawnY = -690.2468f;
                        spawnZ = 25.5989f;
                        pedHeading = 126.599f;
                        break;
                    // The gap is 11.43 (dx -11.02, dy -3.03), the largest of the four 7408
                    // entries.
                    case 3:
                        spawnX2 = -1371.185f;
                        spawnY2 = -693.5204f;
                        spawnZ2 = 24.82519f;
                        spawnHeading = 125.5037f;
                        locationName = Resources.StringTable.GetString(7408);
                        spawnX = -1382.209f;
                        spawnY = -696.5532f;
                        spawnZ = 24.48934f;
                        pedHeading = 114.1914f;
                        break;
                    // Key 8777 appears only here. The gap is 8.16 (dx 1.90, dy -7.94).
                    case 4:
                        spawnX2 = -1421.514f;
                        spawnY2 = -784.6562f;
                        spawnZ2 = 21.58069f;
                        spawnHeading = 230.3009f;
                        locationName = Resources.StringTable.GetString(8777);
                        spawnX = -1419.618f;
                        spawnY = -792.5957f;
                        spawnZ = 21.01768f;
                        pedHeading = 156.8928f;
                        break;
                    // Key 8804 appears only here. The gap is 6.79, nearly all X. The headings,
                    // 134.83 and 135.84, differ by 1.01.
                    case 5:
                        spawnX2 = -1365.12f;
                        spawnY2 = -863.1564f;
                        spawnZ2 = 15.77511f;
                        spawnHeading = 134.8296f;
                        locationName = Resources.StringTable.GetString(8804);
                        spawnX = -1371.907f;
                        spawnY = -862.8743f;
                        spawnZ = 15.39468f;
                        pedHeading = 135.8437f;
                        break;
                    // Key 7538 is used by entries 6, 7, 8, 10 and 16. The gap is 7.41 (dx -3.55,
                    // dy 6.50).
                    case 6:
                        spawnX2 = -1455.596f;
                        spawnY2 = -882.259f;
                        spawnZ2 = 10.62941f;
                        spawnHeading = 65.6767f;
                        locationName = Resources.StringTable.GetString(7538);
                        spawnX = -1459.144f;
                        spawnY = -875.759f;
                        spawnZ = 10.61784f;
                        pedHeading = 248.4852f;
                        break;
                    // The gap is 5.86 (dx -0.66, dy -5.82).
                    case 7:
                        spawnX2 = -1390.078f;
                        spawnY2 = -957.8901f;
                        spawnZ2 = 9.619428f;
                        spawnHeading = 214.7858f;
                        locationName = Resources.StringTable.GetString(7538);
                        spawnX = -1390.739f;
                        spawnY = -963.713f;
                        spawnZ = 9.485015f;
                        pedHeading = 35.14711f;
                        break;
                    // The gap is 6.35 (dx 1.57, dy 6.15).
                    case 8:
                        spawnX2 = -1340.32f;
                        spawnY2 = -1020.518f;
                        spawnZ2 = 7.818486f;
                        spawnHeading = 30.32137f;
                        locationName = Resources.StringTable.GetString(7538);
                        spawnX = -1338.755f;
                        spawnY = -1014.368f;
                        spawnZ = 7.94313f;
                        pedHeading = 289.6245f;
                        break;
                    // Key 7569 appears only here. The gap is 6.28 (dx -4.87, dy 3.98).
                    case 9:
                        spawnX2 = -1327.537f;
                        spawnY2 = -1094.515f;
                        spawnZ2 = 6.897546f;
                        spawnHeading = 119.2534f;
                        locationName = Resources.StringTable.GetString(7569);
                        spawnX = -1332.402f;
                        spawnY = -1090.536f;
                        spawnZ = 6.979301f;
                        pedHeading = 28.46463f;
                        break;
                    // spawnHeading 0.60 and pedHeading 183.38 are 182.78 apart. The gap is 4.28
                    // (dx 3.38, dy 2.63).
                    case 10:
                        spawnX2 = -1296.247f;
                        spawnY2 = -1115.451f;
                        spawnZ2 = 6.680957f;
                        spawnHeading = 0.6011453f;
                        locationName = Resources.StringTable.GetString(7538);
                        spawnX = -1292.87f;
                        spawnY = -1112.819f;
                        spawnZ = 6.770211f;
                        pedHeading = 183.3831f;
                        break;
                    // Key 7608 appears only here. The gap is 8.43, nearly all X, and spawnZ is
                    // 0.53 above spawnZ2.
                    case 11:
                        spawnX2 = -1276.95f;
                        spawnY2 = -1189.168f;
                        spawnZ2 = 4.961917f;
                        spawnHeading = 296.6717f;
                        locationName = Resources.StringTable.GetString(7608);
                        spawnX = -1268.516f;
                        spawnY = -1189.297f;
                        spawnZ = 5.489934f;
                        pedHeading = 122.2009f;
                        break;
                    // Key 7480 here, and in entries 13, 15 and 18, is the same key used by entry 1
                    // of the Station 1 table. The gap is 5.68.
                    case 12:
                        spawnX2 = -1218.256f;
                        spawnY2 = -1188.235f;
                        spawnZ2 = 7.642782f;
                        spawnHeading = 189.2346f;
                        locationName = Resources.StringTable.GetString(7480);
                        spawnX = -1222.993f;
                        spawnY = -1191.362f;
                        spawnZ = 7.691248f;
                        pedHeading = 7.515794f;
                        break;
                    // The gap is 8.82 (dx 2.12, dy 8.56).
                    case 13:
                        spawnX2 = -1206.802f;
                        spawnY2 = -1164.796f;
                        spawnZ2 = 7.718075f;
                        spawnHeading = 12.23487f;
                        locationName = Resources.StringTable.GetString(7480);
                        spawnX = -1204.679f;
                        spawnY = -1156.236f;
                        spawnZ = 7.731315f;
                        pedHeading = 199.0124f;
                        break;
                    // Key 7635 appears only here. spawnZ 4.17 is 0.99 below spawnZ2 5.16. The gap
                    // is 7.84.
                    case 14:
                        spawnX2 = -1195.944f;
                        spawnY2 = -1108.456f;
                        spawnZ2 = 5.160449f;
                        spawnHeading = 291.9833f;
                        locationName = Resources.StringTable.GetString(7635);
                        spawnX = -1188.142f;
                        spawnY = -1109.249f;
                        spawnZ = 4.168946f;
                        pedHeading = 297.3378f;
                        break;
                    // The gap is 8.07 (dx 2.34, dy 7.73). The headings differ by only 9.12.
                    case 15:
                        spawnX2 = -1229.395f;
                        spawnY2 = -1090.922f;
                        spawnZ2 = 8.157648f;
                        spawnHeading = 18.09773f;
                        locationName = Resources.StringTable.GetString(7480);
                        spawnX = -1227.054f;
                        spawnY = -1083.195f;
                        spawnZ = 8.267712f;
                        pedHeading = 27.21474f;
                        break;
                    // This is the last 7538 entry. spawnZ2 3.94 is the lowest Z value in either
                    // table. The gap is 6.88.
                    case 16:
                        spawnX2 = -1242.342f;
                        spawnY2 = -1349.21f;
                        spawnZ2 = 3.937626f;
                        spawnHeading = 198.7361f;
                        locationName = Resources.StringTable.GetString(7538);
                        spawnX = -1244.063f;
                        spawnY = -1355.875f;
                        spawnZ = 4.030077f;
                        pedHeading = 16.17125f;
                        break;
                    // Key 8833 is used by entries 17, 24, 25, 26, 35 and 36. The gap is 5.44 (dx
                    // -1.21, dy -5.31).
                    case 17:
                        spawnX2 = -1209.771f;
                        spawnY2 = -1377.49f;
                        spawnZ2 = 4.071555f;
                        spawnHeading = 296.536f;
                        locationName = Resources.StringTable.GetString(8833);
                        spawnX = -1210.979f;
                        spawnY = -1382.796f;
                        spawnZ = 4.032582f;
                        pedHeading = 138.0787f;
                        break;
                    // The gap is 6.72 (dx -5.57, dy 3.76). The headings differ by 1.74.
                    case 18:
                        spawnX2 = -1148.134f;
                        spawnY2 = -1374.399f;
                        spawnZ2 = 5.03678f;
                        spawnHeading = 207.6434f;
                        locationName = Resources.StringTable.GetString(7480);
                        spawnX = -1153.702f;
                        spawnY = -1370.641f;
                        spawnZ = 5.071043f;
                        pedHeading = 205.903f;
                        break;
                    // Key 8864 is used by entries 19 and 23. The gap is 6.13 (dx -3.46, dy -5.07).
                    case 19:
                        spawnX2 = -1155.514f;
                        spawnY2 = -1412.834f;
                        spawnZ2 = 4.954516f;
                        spawnHeading = 293.0298f;
                        locationName = Resources.StringTable.GetString(8864);
                        spawnX = -1158.969f;
                        spawnY = -1417.903f;
                        spawnZ = 4.680806f;
                        pedHeading = 17.98248f;
                        break;
                    // Key 8889 is used by entries 20 and 22. The gap is 6.67, entirely along X (dy
                    // 0.01).
                    case 20:
                        spawnX2 = -1082.164f;
                        spawnY2 = -1535.286f;
                        spawnZ2 = 4.653974f;
                        spawnHeading = 126.7672f;
                        locationName = Resources.StringTable.GetString(8889);
                        spawnX = -1088.831f;
                        spawnY = -1535.275f;
                        spawnZ = 4.607778f;
                        pedHeading = 297.5884f;
                        break;
                    // Key 8920 appears only here. The gap is 7.71 (dx -3.25, dy 6.99).
                    case 21:
                        spawnX2 = -1134.644f;
                        spawnY2 = -1477.331f;
                        spawnZ2 = 4.544966f;
                        spawnHeading = 125.8104f;
                        locationName = Resources.StringTable.GetString(8920);
                        spawnX = -1137.897f;
                        spawnY = -1470.346f;
                        spawnZ = 4.574009f;
                        pedHeading = 32.09975f;
                        break;
                    // The gap is 5.65 (dx -5.63, dy 0.50). This entry's spawnX2 point is about
                    // 12.0 from entry 20's.
                    case 22:
                        spawnX2 = -1072.82f;
                        spawnY2 = -1528.421f;
                        spawnZ2 = 4.857405f;
                        spawnHeading = 124.2579f;
                        locationName = Resources.StringTable.GetString(8889);
                        spawnX = -1078.448f;
                        spawnY = -1527.925f;
                        spawnZ = 4.835051f;
                        pedHeading = 111.6983f;
                        break;
                    // The gap is 9.60 (dx 3.09, dy 9.09).
                    case 23:
                        spawnX2 = -1103.947f;
                        spawnY2 = -1371.028f;
                        spawnZ2 = 5.181015f;
                        spawnHeading = 113.9731f;
                        locationName = Resources.StringTable.GetString(8864);
                        spawnX = -1100.86f;
                        spawnY = -1361.936f;
                        spawnZ = 5.114719f;
                        pedHeading = 37.05655f;
                        break;
                    // The gap is 5.36 (dx -5.21, dy 1.26).
                    case 24:
                        spawnX2 = -1099.017f;
                        spawnY2 = -1292.548f;
                        spawnZ2 = 5.392381f;
                        spawnHeading = 120.045f;
                        locationName = Resources.StringTable.GetString(8833);
                        spawnX = -1104.223f;
                        spawnY = -1291.288f;
                        spawnZ = 5.403161f;
                        pedHeading = 294.8767f;
                        break;
                    // The gap is 10.34 (dx 6.83, dy -7.76). The headings differ by 2.62.
                    case 25:
                        spawnX2 = -940.2885f;
                        spawnY2 = -1231.5f;
                        spawnZ2 = 5.227583f;
                        spawnHeading = 300.1088f;
                        locationName = Resources.StringTable.GetString(8833);
                        spawnX = -933.4598f;
                        spawnY = -1239.261f;
                        spawnZ = 5.886766f;
                        pedHeading = 297.4854f;
                        break;
                    // The gap is 5.78 (dx -2.87, dy 5.02).
                    case 26:
                        spawnX2 = -888.4793f;
                        spawnY2 = -1171.705f;
                        spawnZ2 = 4.819605f;
                        spawnHeading = 120.1819f;
                        locationName = Resources.StringTable.GetString(8833);
                        spawnX = -891.3501f;
                        spawnY = -1166.683f;
                        spawnZ = 4.884975f;
                        pedHeading = 301.9384f;
                        break;
                    // Key 8274 is also used by entries 4 and 5 of the Station 1 table. The gap is
                    // 9.31, nearly all Y.
                    case 27:
                        spawnX2 = -744.9123f;
                        spawnY2 = -1135.053f;
                        spawnZ2 = 10.55164f;
                        spawnHeading = 32.63194f;
                        locationName = Resources.StringTable.GetString(8274);
                        spawnX = -745.3132f;
                        spawnY = -1125.751f;
                        spawnZ = 10.61363f;
                        pedHeading = 14.48678f;
                        break;
                    // Key 8943 is used by entries 28 and 29. The gap is 4.48 (dx 3.77, dy -2.41).
                    case 28:
                        spawnX2 = -804.8192f;
                        spawnY2 = -1008.885f;
                        spawnZ2 = 13.28149f;
                        spawnHeading = 303.3672f;
                        locationName = Resources.StringTable.GetString(8943);
                        spawnX = -801.0454f;
                        spawnY = -1011.296f;
                        spawnZ = 13.45284f;
                        pedHeading = 134.7126f;
                        break;
                    // The gap is 4.01, nearly pure Y (dx 0.22, dy -4.00).
                    case 29:
                        spawnX2 = -744.0549f;
                        spawnY2 = -968.1938f;
                        spawnZ2 = 17.01749f;
                        spawnHeading = 284.8468f;
                        locationName = Resources.StringTable.GetString(8943);
                        spawnX = -743.837f;
                        spawnY = -972.1934f;
                        spawnZ = 16.92516f;
                        pedHeading = 82.44226f;
                        break;
                    // Key 8970 appears only here. The gap is 4.24 (dx -0.09, dy 4.24). The
                    // headings differ by 11.89.
                    case 30:
                        spawnX2 = -676.7095f;
                        spawnY2 = -952.3659f;
                        spawnZ2 = 20.94034f;
                        spawnHeading = 89.57148f;
                        locationName = Resources.StringTable.GetString(8970);
                        spawnX = -676.8013f;
                        spawnY = -948.1297f;
                        spawnZ = 20.99769f;
                        pedHeading = 77.67915f;
                        break;
                    // Key 7714 is used by entries 31, 43, 48, 49, 51 and 100. The gap is 6.64 (dx
                    // 3.73, dy 5.50).
                    case 31:
                        spawnX2 = -883.1813f;
                        spawnY2 = -826.1099f;
                        spawnZ2 = 18.80678f;
                        spawnHeading = 90.6403f;
                        locationName = Resources.StringTable.GetString(7714);
                        spawnX = -879.4548f;
                        spawnY = -820.6133f;
                        spawnZ = 19.00867f;
                        pedHeading = 335.1152f;
                        break;
                    // Key 7443 is used by entries 32, 33, 34, 37, 38, 39 and 108. The gap is 6.20
                    // (dx -1.75, dy -5.95).
                    case 32:
                        spawnX2 = -798.0311f;
                        spawnY2 = -667.6116f;
                        spawnZ2 = 28.6002f;
                        spawnHeading = 271.1341f;
                        locationName = Resources.StringTable.GetString(7443);
                        spawnX = -799.783f;
                        spawnY = -673.5581f;
                        spawnZ = 28.50313f;
                        pedHeading = 189.1488f;
                        break;
                    // The gap is 10.37 (dx -9.14, dy -4.90).
                    case 33:
                        spawnX2 = -716.9763f;
                        spawnY2 = -667.8494f;
                        spawnZ2 = 30.32653f;
                        spawnHeading = 267.7824f;
                        locationName = Resources.StringTable.GetString(7443);
                        spawnX = -726.113f;
                        spawnY = -672.7486f;
                        spawnZ = 30.26345f;
                        pedHeading = 201.168f;
                        break;
                    // The gap is 8.44 (dx -6.51, dy 5.38).
                    case 34:
                        spawnX2 = -767.5223f;
                        spawnY2 = -647.0438f;
                        spawnZ2 = 29.97741f;
                        spawnHeading = 89.51381f;
                        locationName = Resources.StringTable.GetString(7443);
                        spawnX = -774.0276f;
                        spawnY = -641.659f;
                        spawnZ = 29.71395f;
                        pedHeading = 346.1972f;
                        break;
                    // The gap is 5.16 (dx 5.09, dy 0.87).
                    case 35:
                        spawnX2 = -626.731f;
                        spawnY2 = -762.6251f;
                        spawnZ2 = 26.10031f;
                        spawnHeading = 357.4853f;
                        locationName = Resources.StringTable.GetString(8833);
                        spawnX = -621.6436f;
                        spawnY = -761.758f;
                        spawnZ = 26.22372f;
                        pedHeading = 242.2047f;
                        break;
                    // This is the last 8833 entry. The gap is 5.91 (dx -4.54, dy -3.77).
                    case 36:
                        spawnX2 = -647.9626f;
                        spawnY2 = -857.2071f;
                        spawnZ2 = 24.56601f;
                        spawnHeading = 181.5298f;
                        locationName = Resources.StringTable.GetString(8833);
                        spawnX = -652.5064f;
                        spawnY = -860.9797f;
                        spawnZ = 24.51495f;
                        pedHeading = 350.7965f;
                        break;
                    // Entries 37, 38 and 39 all have spawnY2 near -668.6 and spawnHeading near
                    // 270. The gap here is 8.10.
                    case 37:
                        spawnX2 = -518.7853f;
                        spawnY2 = -668.61f;
                        spawnZ2 = 33.16284f;
                        spawnHeading = 270.1022f;
                        locationName = Resources.StringTable.GetString(7443);
                        spawnX = -512.0054f;
                        spawnY = -673.0483f;
                        spawnZ = 33.16156f;
                        pedHeading = 240.8043f;
                        break;
                    // The gap is 3.76 (dx 0.73, dy -3.69), the second smallest in this table.
                    case 38:
                        spawnX2 = -567.34f;
                        spawnY2 = -668.6953f;
                        spawnZ2 = 33.13854f;
                        spawnHeading = 270.4994f;
                        locationName = Resources.StringTable.GetString(7443);
                        spawnX = -566.6079f;
                        spawnY = -672.3804f;
                        spawnZ = 33.17801f;
                        pedHeading = 84.01498f;
                        break;
                    // The gap is 9.21 (dx 2.46, dy -8.88).
                    case 39:
                        spawnX2 = -490.5951f;
                        spawnY2 = -668.5637f;
                        spawnZ2 = 32.82047f;
                        spawnHeading = 270.3958f;
                        locationName = Resources.StringTable.GetString(7443);
                        spawnX = -488.1364f;
                        spawnY = -677.4394f;
                        spawnZ = 32.86176f;
                        pedHeading = 172.7773f;
                        break;
                    // Key 7751 appears only here. The gap is 6.09 (dx 5.33, dy -2.95).
                    case 40:
                        spawnX2 = -394.3167f;
                        spawnY2 = -668.6169f;
                        spawnZ2 = 30.03592f;
                        spawnHeading = 269.367f;
                        locationName = Resources.StringTable.GetString(7751);
                        spawnX = -388.9906f;
                        spawnY = -671.5686f;
                        spawnZ = 30.32394f;
                        pedHeading = 261.2288f;
                        break;
                    // Key 8999 appears only here. The gap is 4.84 (dx 4.57, dy -1.60).
                    case 41:
                        spawnX2 = -232.6927f;
                        spawnY2 = -721.0474f;
                        spawnZ2 = 33.54749f;
                        spawnHeading = 340.2159f;
                        locationName = Resources.StringTable.GetString(8999);
                        spawnX = -228.1273f;
                        spawnY = -722.6511f;
                        spawnZ = 33.56393f;
                        pedHeading = 248.4354f;
                        break;
                    // Key 7855 is shared with entries 23, 51 and 54 of the Station 1 table. The
                    // gap is 8.27 (dx -6.19, dy -5.48).
                    case 42:
                        spawnX2 = -156.4533f;
                        spawnY2 = -772.6406f;
                        spawnZ2 = 32.63676f;
                        spawnHeading = 159.9282f;
                        locationName = Resources.StringTable.GetString(7855);
                        spawnX = -162.6441f;
                        spawnY = -778.1218f;
                        spawnZ = 32.32181f;
                        pedHeading = 153.406f;
                        break;
                    // The gap is 5.12 (dx -3.89, dy -3.32).
                    case 43:
                        spawnX2 = 51.09832f;
                        spawnY2 = -992.8966f;
                        spawnZ2 = 29.32211f;
                        spawnHeading = 251.5211f;
                        locationName = Resources.StringTable.GetString(7714);
                        spawnX = 47.20741f;
                        spawnY = -996.22f;
                        spawnZ = 29.34552f;
                        pedHeading = 71.5033f;
                        break;
                    // Key 7222 is used by entries 44 and 45. The gap is 4.97 (dx 4.78, dy 1.37).
                    case 44:
                        spawnX2 = 138.2533f;
                        spawnY2 = -949.8151f;
                        spawnZ2 = 29.65579f;
                        spawnHeading = 339.2225f;
                        locationName = Resources.StringTable.GetString(7222);
                        spawnX = 143.0362f;
                        spawnY = -948.4482f;
                        spawnZ = 29.74739f;
                        pedHeading = 154.6087f;
                        break;
                    // The gap is about 14.56 (dx 7.64, dy -12.40), one of the three entries in
                    // this table above 14.
                    case 45:
                        spawnX2 = 172.3847f;
                        spawnY2 = -869.51f;
                        spawnZ2 = 30.60599f;
                        spawnHeading = 335.1561f;
                        locationName = Resources.StringTable.GetString(7222);
                        spawnX = 180.0245f;
                        spawnY = -881.9086f;
                        spawnZ = 31.11647f;
                        pedHeading = 209.2387f;
                        break;
                    // Key 9030 appears in eleven entries (46, 47, 53, 54, 55, 63, 66, 67, 73, 74
                    // and 109), the most used key in this table. The gap here is 7.79.
                    case 46:
                        spawnX2 = 288.2115f;
                        spawnY2 = -818.8739f;
                        spawnZ2 = 29.23673f;
                        spawnHeading = 159.9454f;
                        locationName = Resources.StringTable.GetString(9030);
                        spawnX = 282.219f;
                        spawnY = -823.8467f;
                        spawnZ = 29.30616f;
                        pedHeading = 152.4792f;
                        break;
                    // The gap is 5.79, nearly all X (dy -0.01).
                    case 47:
                        spawnX2 = 301.9932f;
                        spawnY2 = -778.847f;
                        spawnZ2 = 29.25907f;
                        spawnHeading = 160.4027f;
                        locationName = Resources.StringTable.GetString(9030);
                        spawnX = 296.2044f;
                        spawnY = -778.8577f;
                        spawnZ = 29.31448f;
                        pedHeading = 7.794113f;
                        break;
                    // The gap is 3.98 (dx -1.17, dy -3.80).
                    case 48:
                        spawnX2 = 152.5744f;
                        spawnY2 = -1029.658f;
                        spawnZ2 = 29.28866f;
                        spawnHeading = 250.96f;
                        locationName = Resources.StringTable.GetString(7714);
                        spawnX = 151.4036f;
                        spawnY = -1033.46f;
                        spawnZ = 29.34029f;
                        pedHeading = 94.98296f;
                        break;
                    // The gap is 4.89 (dx -2.62, dy -4.13).
                    case 49:
                        spawnX2 = 254.6891f;
                        spawnY2 = -1062.911f;
                        spawnZ2 = 29.24245f;
                        spawnHeading = 270.7589f;
                        locationName = Resources.StringTable.GetString(7714);
                        spawnX = 252.0727f;
                        spawnY = -1067.044f;
                        spawnZ = 29.29546f;
                        pedHeading = 93.61105f;
                        break;
                    // Key 9065 appears only here. The gap is about 14.71 (dx -13.19, dy -6.50).
                    case 50:
                        spawnX2 = 308.4445f;
                        spawnY2 = -1083.635f;
                        spawnZ2 = 29.35954f;
                        spawnHeading = 0.8625458f;
                        locationName = Resources.StringTable.GetString(9065);
                        spawnX = 295.2499f;
                        spawnY = -1090.134f;
                        spawnZ = 29.40212f;
                        pedHeading = 158.8932f;
                        break;
                    // The gap is 6.94 (dx -4.92, dy 4.90).
                    case 51:
                        spawnX2 = 284.8228f;
                        spawnY2 = -1036.604f;
                        spawnZ2 = 29.15739f;
                        spawnHeading = 89.89842f;
                        locationName = Resources.StringTable.GetString(7714);
                        spawnX = 279.9029f;
                        spawnY = -1031.707f;
                        spawnZ = 29.20845f;
                        pedHeading = 264.9367f;
                        break;
                    // Key 9090 appears only here. The gap is 9.54 (dx 9.33, dy 1.98).
                    case 52:
                        spawnX2 = 276.472f;
                        spawnY2 = -1125.828f;
                        spawnZ2 = 29.31788f;
                        spawnHeading = 71.90443f;
                        locationName = Resources.StringTable.GetString(9090);
                        spawnX = 285.8007f;
                        spawnY = -1123.852f;
                        spawnZ = 29.4164f;
                        pedHeading = 76.8772f;
                        break;
                    // The gap is 8.62 (dx -2.42, dy -8.28).
                    case 53:
                        spawnX2 = 202.1224f;
                        spawnY2 = -1191.266f;
                        spawnZ2 = 29.23024f;
                        spawnHeading = 184.2256f;
                        locationName = Resources.StringTable.GetString(9030);
                        spawnX = 199.7005f;
                        spawnY = -1199.543f;
                        spawnZ = 29.30459f;
                        pedHeading = 356.7236f;
                        break;
                    // The gap is 9.57 (dx -5.71, dy -7.67).
                    case 54:
                        spawnX2 = 208.6418f;
                        spawnY2 = -1262.717f;
                        spawnZ2 = 29.25687f;
                        spawnHeading = 173.1225f;
                        locationName = Resources.StringTable.GetString(9030);
                        spawnX = 202.9303f;
                        spawnY = -1270.391f;
                        spawnZ = 29.20063f;
                        pedHeading = 157.8895f;
                        break;
                    // Entry 67's spawnX2 point is only about 2.71 from this one's, and its spawnX
                    // point about 1.25 away. Only the exact previous index is excluded, so drawing
                    // one right after the other gives almost the same spot.
                    case 55:
                        spawnX2 = 197.4722f;
                        spawnY2 = -1306.889f;
                        spawnZ2 = 29.26251f;
                        spawnHeading = 159.0525f;
                        locationName = Resources.StringTable.GetString(9030);
                        spawnX = 191.0297f;
                        spawnY = -1310.329f;
                        spawnZ = 29.28691f;
                        pedHeading = 148.4908f;
                        break;
                    // Key 7774 is used by entries 56 and 57. The gap is 4.34 (dx 2.66, dy 3.43).
                    case 56:
                        spawnX2 = -19.94003f;
                        spawnY2 = -1355.199f;
                        spawnZ2 = 29.22338f;
                        spawnHeading = 90.76257f;
                        locationName = Resources.StringTable.GetString(7774);
                        spawnX = -17.28219f;
                        spawnY = -1351.773f;
                        spawnZ = 29.31649f;
                        pedHeading = 277.8908f;
                        break;
                    // The gap is 4.25 (dx -3.54, dy 2.36).
                    case 57:
                        spawnX2 = -164.6495f;
                        spawnY2 = -1383.786f;
                        spawnZ2 = 30.08859f;
                        spawnHeading = 122.5383f;
                        locationName = Resources.StringTable.GetString(7774);
                        spawnX = -168.1885f;
                        spawnY = -1381.428f;
                        spawnZ = 30.13643f;
                        pedHeading = 300.2614f;
                        break;
                    // Key 7878 is used by entries 58, 70, 71, 72, 82 and 88. The gap is 4.50 (dx
                    // -1.40, dy -4.28).
                    case 58:
                        spawnX2 = -184.7099f;
                        spawnY2 = -1492.297f;
                        spawnZ2 = 32.21373f;
                        spawnHeading = 230.4119f;
                        locationName = Resources.StringTable.GetString(7878);
                        spawnX = -186.1126f;
                        spawnY = -1496.574f;
                        spawnZ = 32.19337f;
                        pedHeading = 229.8622f;
                        break;
                    // Key 7813 is used by entries 59, 60, 61, 62 and 65. Entry 61's spawnX2 point
                    // is about 11.15 from this one's. The gap here is 6.80.
                    case 59:
                        spawnX2 = -149.6348f;
                        spawnY2 = -1552.612f;
                        spawnZ2 = 34.70749f;
                        spawnHeading = 139.8967f;
                        locationName = Resources.StringTable.GetString(7813);
                        spawnX = -155.1909f;
                        spawnY = -1548.686f;
                        spawnZ = 34.85207f;
                        pedHeading = 39.02257f;
                        break;
                    // The gap is 7.27 (dx -4.48, dy -5.73).
                    case 60:
                        spawnX2 = -188.4441f;
                        spawnY2 = -1668.757f;
                        spawnZ2 = 33.53795f;
                        spawnHeading = 180.2379f;
                        locationName = Resources.StringTable.GetString(7813);
                        spawnX = -192.9234f;
                        spawnY = -1674.487f;
                        spawnZ = 33.62788f;
                        pedHeading = 82.89738f;
                        break;
                    // The gap is 7.39, nearly all X (dx 7.37, dy 0.49).
                    case 61:
                        spawnX2 = -145.6326f;
                        spawnY2 = -1563.02f;
                        spawnZ2 = 34.59658f;
                        spawnHeading = 319.237f;
                        locationName = Resources.StringTable.GetString(7813);
                        spawnX = -138.2628f;
                        spawnY = -1562.53f;
                        spawnZ = 34.32389f;
                        pedHeading = 237.0435f;
                        break;
                    // The gap is 7.06 (dx -5.99, dy -3.74).
                    case 62:
                        spawnX2 = -8.607938f;
                        spawnY2 = -1466.66f;
                        spawnZ2 = 30.50196f;
                        spawnHeading = 274.8089f;
                        locationName = Resources.StringTable.GetString(7813);
                        spawnX = -14.6021f;
                        spawnY = -1470.395f;
                        spawnZ = 30.5859f;
                        pedHeading = 179.4716f;
                        break;
                    // The gap is 9.58 (dx -8.10, dy -5.12).
                    case 63:
                        spawnX2 = 66.45957f;
                        spawnY2 = -1478.398f;
                        spawnZ2 = 29.24288f;
                        spawnHeading = 140.3322f;
                        locationName = Resources.StringTable.GetString(9030);
                        spawnX = 58.36271f;
                        spawnY = -1483.52f;
                        spawnZ = 29.27125f;
                        pedHeading = 89.17267f;
                        break;
                    // Key 7936 appears only here. The gap is 8.28 (dx 3.79, dy -7.36).
                    case 64:
                        spawnX2 = 92.77557f;
                        spawnY2 = -1540.421f;
                        spawnZ2 = 29.27829f;
                        spawnHeading = 228.4392f;
                        locationName = Resources.StringTable.GetString(7936);
                        spawnX = 96.56426f;
                        spawnY = -1547.78f;
                        spawnZ = 29.33364f;
                        pedHeading = 220.9985f;
                        break;
                    // This is the last 7813 entry. The gap is 4.72 (dx -2.42, dy 4.05).
                    case 65:
                        spawnX2 = 7.506168f;
                        spawnY2 = -1456.639f;
                        spawnZ2 = 30.47515f;
                        spawnHeading = 76.58436f;
                        locationName = Resources.StringTable.GetString(7813);
                        spawnX = 5.08585f;
                        spawnY = -1452.588f;
                        spawnZ = 30.51515f;
                        pedHeading = 256.7403f;
                        break;
                    // The gap is 5.16, nearly all X (dx -5.16, dy 0.04).
                    case 66:
                        spawnX2 = 170.7956f;
                        spawnY2 = -1353.83f;
                        spawnZ2 = 29.25939f;
                        spawnHeading = 143.4119f;
                        locationName = Resources.StringTable.GetString(9030);
                        spawnX = 165.635f;
                        spawnY = -1353.795f;
                        spawnZ = 29.30456f;
                        pedHeading = 325.3815f;
                        break;
                    // This entry lies beside entry 55, as described there. Its own gap is 4.55 (dx
                    // -4.55, dy -0.10).
                    case 67:
                        spawnX2 = 196.563f;
                        spawnY2 = -1309.447f;
                        spawnZ2 = 29.26252f;
                        spawnHeading = 160.4277f;
                        locationName = Resources.StringTable.GetString(9030);
                        spawnX = 192.0111f;
                        spawnY = -1309.548f;
                        spawnZ = 29.27711f;
                        pedHeading = 336.3144f;
                        break;
                    // Key 9135 is used by entries 68, 69 and 83. The gap is 4.03 (dx -3.37, dy
                    // 2.21).
                    case 68:
                        spawnX2 = 339.9177f;
                        spawnY2 = -1756.559f;
                        spawnZ2 = 29.08851f;
                        spawnHeading = 139.1982f;
                        locationName = Resources.StringTable.GetString(9135);
                        spawnX = 336.5511f;
                        spawnY = -1754.348f;
                        spawnZ = 29.1648f;
                        pedHeading = 321.3929f;
                        break;
                    // The gap is 6.33 (dx -4.93, dy 3.96).
                    case 69:
                        spawnX2 = 304.9001f;
                        spawnY2 = -1798.701f;
                        spawnZ2 = 27.6462f;
                        spawnHeading = 139.7925f;
                        locationName = Resources.StringTable.GetString(9135);
                        spawnX = 299.9652f;
                        spawnY = -1794.743f;
                        spawnZ = 27.78765f;
                        pedHeading = 20.68618f;
                        break;
                    // Entry 82's spawnX2 point is about 2.05 from this one's, and its spawnX point
                    // about 0.78 away, so the two can follow each other with nearly the same
                    // result. The gap here is 4.43.
                    case 70:
                        spawnX2 = 208.591f;
                        spawnY2 = -1822.302f;
                        spawnZ2 = 27.76974f;
                        spawnHeading = 230.2997f;
                        locationName = Resources.StringTable.GetString(7878);
                        spawnX = 207.6144f;
                        spawnY = -1826.624f;
                        spawnZ = 27.88408f;
                        pedHeading = 214.3508f;
                        break;
                    // The gap is 7.09 (dx -1.70, dy 6.88).
                    case 71:
                        spawnX2 = 209.5407f;
                        spawnY2 = -1787.463f;
                        spawnZ2 = 28.86366f;
                        spawnHeading = 52.1906f;
                        locationName = Resources.StringTable.GetString(7878);
                        spawnX = 207.844f;
                        spawnY = -1780.581f;
                        spawnZ = 29.10479f;
                        pedHeading = 26.91342f;
                        break;
                    // The gap is 4.02 (dx 1.11, dy 3.86).
                    case 72:
                        spawnX2 = 122.941f;
                        spawnY2 = -1711.361f;
                        spawnZ2 = 29.14008f;
                        spawnHeading = 49.13451f;
                        locationName = Resources.StringTable.GetString(7878);
                        spawnX = 124.0529f;
                        spawnY = -1707.5f;
                        spawnZ = 29.27145f;
                        pedHeading = 280.8496f;
                        break;
                    // The gap is 7.71 (dx -7.41, dy -2.13).
                    case 73:
                        spawnX2 = -67.56348f;
                        spawnY2 = -1637.923f;
                        spawnZ2 = 29.25644f;
                        spawnHeading = 138.7541f;
                        locationName = Resources.StringTable.GetString(9030);
                        spawnX = -74.97159f;
                        spawnY = -1640.053f;
                        spawnZ = 29.30805f;
                        pedHeading = 113.7248f;
                        break;
                    // The gap is 11.35 (dx 10.92, dy -3.09).
                    case 74:
                        spawnX2 = -52.32687f;
                        spawnY2 = -1649.321f;
                        spawnZ2 = 29.40681f;
                        spawnHeading = 320.3269f;
                        locationName = Resources.StringTable.GetString(9030);
                        spawnX = -41.40514f;
                        spawnY = -1652.41f;
                        spawnZ = 29.28689f;
                        pedHeading = 134.859f;
                        break;
                    // Key 7830 covers entries 75 to 79. The gap is 4.90, nearly pure Y.
                    case 75:
                        spawnX2 = -93.53392f;
                        spawnY2 = -1779.825f;
                        spawnZ2 = 28.97596f;
                        spawnHeading = 231.7266f;
                        locationName = Resources.StringTable.GetString(7830);
                        spawnX = -93.63969f;
                        spawnY = -1784.727f;
                        spawnZ = 28.88308f;
                        pedHeading = 55.40223f;
                        break;
                    // The gap is 10.21 (dx -2.76, dy 9.83).
                    case 76:
                        spawnX2 = -51.72879f;
                        spawnY2 = -1802.583f;
                        spawnZ2 = 27.08052f;
                        spawnHeading = 51.07349f;
                        locationName = Resources.StringTable.GetString(7830);
                        spawnX = -54.4919f;
                        spawnY = -1792.757f;
                        spawnZ = 27.49211f;
                        pedHeading = 15.80198f;
                        break;
                    // The gap is 6.98 (dx -1.63, dy 6.79).
                    case 77:
                        spawnX2 = -13.06223f;
                        spawnY2 = -1834.882f;
                        spawnZ2 = 25.24364f;
                        spawnHeading = 47.77897f;
                        locationName = Resources.StringTable.GetString(7830);
                        spawnX = -14.69302f;
                        spawnY = -1828.092f;
                        spawnZ = 25.53586f;
                        pedHeading = 226.1399f;
                        break;
                    // The gap is 8.13 (dx 2.90, dy -7.59).
                    case 78:
                        spawnX2 = 28.02014f;
                        spawnY2 = -1882.177f;
                        spawnZ2 = 22.66564f;
                        spawnHeading = 230.1808f;
                        locationName = Resources.StringTable.GetString(7830);
                        spawnX = 30.92167f;
                        spawnY = -1889.77f;
                        spawnZ = 22.38323f;
                        pedHeading = 260.8973f;
                        break;
                    // This is the last 7830 entry. The gap is 4.85, nearly pure Y (dx -0.23, dy
                    // 4.84).
                    case 79:
                        spawnX2 = 110.9996f;
                        spawnY2 = -1931.18f;
                        spawnZ2 = 20.73664f;
                        spawnHeading = 59.26938f;
                        locationName = Resources.StringTable.GetString(7830);
                        spawnX = 110.7667f;
                        spawnY = -1926.339f;
                        spawnZ = 20.75019f;
                        pedHeading = 241.2619f;
                        break;
                    // Key 7905 is used by entries 80, 81 and 84. The gap is 6.60 (dx 1.82, dy
                    // -6.34).
                    case 80:
                        spawnX2 = 145.5771f;
                        spawnY2 = -1887.18f;
                        spawnZ2 = 23.34756f;
                        spawnHeading = 245.224f;
                        locationName = Resources.StringTable.GetString(7905);
                        spawnX = 147.3936f;
                        spawnY = -1893.523f;
                        spawnZ = 23.14166f;
                        pedHeading = 64.56474f;
                        break;
                    // Entry 84's spawnX2 point is about 3.67 from this one's. The gap here is 5.31
                    // (dx -1.37, dy 5.13).
                    case 81:
                        spawnX2 = 163.6271f;
                        spawnY2 = -1884.869f;
                        spawnZ2 = 23.72335f;
                        spawnHeading = 63.81437f;
                        locationName = Resources.StringTable.GetString(7905);
                        spawnX = 162.2621f;
                        spawnY = -1879.742f;
                        spawnZ = 23.99406f;
                        pedHeading = 253.5712f;
                        break;
                    // This entry lies beside entry 70, as described there. Its own gap is 5.35,
                    // nearly pure Y.
                    case 82:
                        spawnX2 = 207.2456f;
                        spawnY2 = -1820.753f;
                        spawnZ2 = 27.8662f;
                        spawnHeading = 230.544f;
                        locationName = Resources.StringTable.GetString(7878);
                        spawnX = 207.045f;
                        spawnY = -1826.097f;
                        spawnZ = 27.92279f;
                        pedHeading = 223.3159f;
                        break;
                    // This entry has the widest gap in this table, about 14.77 (dx 14.73, dy
                    // -1.03), checked against all 117 entries. The headings differ by only 0.19.
                    case 83:
                        spawnX2 = 243.6733f;
                        spawnY2 = -1911.283f;
                        spawnZ2 = 25.18269f;
                        spawnHeading = 320.2128f;
                        locationName = Resources.StringTable.GetString(9135);
                        spawnX = 258.4028f;
                        spawnY = -1912.315f;
                        spawnZ = 25.66237f;
                        pedHeading = 320.0232f;
                        break;
                    // The gap is 8.04 (dx -3.98, dy 6.98).
                    case 84:
                        spawnX2 = 160.1496f;
                        spawnY2 = -1883.701f;
                        spawnZ2 = 23.7092f;
                        spawnHeading = 65.78062f;
                        locationName = Resources.StringTable.GetString(7905);
                        spawnX = 156.1662f;
                        spawnY = -1876.722f;
                        spawnZ = 23.92807f;
                        pedHeading = 52.89264f;
                        break;
                    // Key 7996 is used by entries 85 and 86. The gap is 9.02 (dx 8.07, dy 4.04).
                    case 85:
                        spawnX2 = 320.8623f;
                        spawnY2 = -1981.04f;
                        spawnZ2 = 23.056f;
                        spawnHeading = 318.951f;
                        locationName = Resources.StringTable.GetString(7996);
                        spawnX = 328.9332f;
                        spawnY = -1977.005f;
                        spawnZ = 23.81304f;
                        pedHeading = 132.0707f;
                        break;
                    // The gap is 9.97 (dx 8.58, dy 5.08).
                    case 86:
                        spawnX2 = 444.9872f;
                        spawnY2 = -1860.857f;
                        spawnZ2 = 27.65787f;
                        spawnHeading = 312.7586f;
                        locationName = Resources.StringTable.GetString(7996);
                        spawnX = 453.563f;
                        spawnY = -1855.774f;
                        spawnZ = 27.87685f;
                        pedHeading = 125.0599f;
                        break;
                    // Key 9184 appears only here. The gap is 5.51, nearly pure Y (dx -0.03).
                    case 87:
                        spawnX2 = 425.7314f;
                        spawnY2 = -1933.577f;
                        spawnZ2 = 24.20909f;
                        spawnHeading = 135.3349f;
                        locationName = Resources.StringTable.GetString(9184);
                        spawnX = 425.7044f;
                        spawnY = -1928.07f;
                        spawnZ = 24.31588f;
                        pedHeading = 307.4579f;
                        break;
                    // The gap is 7.81 (dx 1.42, dy -7.68). The headings differ by 3.22.
                    case 88:
                        spawnX2 = 447.2748f;
                        spawnY2 = -2038.222f;
                        spawnZ2 = 23.86589f;
                        spawnHeading = 223.9887f;
                        locationName = Resources.StringTable.GetString(7878);
                        spawnX = 448.6981f;
                        spawnY = -2045.906f;
                        spawnZ = 23.91479f;
                        pedHeading = 220.7706f;
                        break;
                    // Key 8177 appears in nine entries (89, 95, 96, 97, 98, 101, 102, 103 and
                    // 104). The gap here is 4.31.
                    case 89:
                        spawnX2 = 825.9402f;
                        spawnY2 = -1875.439f;
                        spawnZ2 = 29.23519f;
                        spawnHeading = 346.1086f;
                        locationName = Resources.StringTable.GetString(8177);
                        spawnX = 829.6588f;
                        spawnY = -1873.264f;
                        spawnZ = 29.31261f;
                        pedHeading = 200.1907f;
                        break;
                    // Key 8107 is used by entries 90, 92 and 93. The gap is 7.47 (dx -4.31, dy
                    // -6.10).
                    case 90:
                        spawnX2 = 951.3244f;
                        spawnY2 = -1787.051f;
                        spawnZ2 = 31.20046f;
                        spawnHeading = 175.3887f;
                        locationName = Resources.StringTable.GetString(8107);
                        spawnX = 947.0117f;
                        spawnY = -1793.152f;
                        spawnZ = 31.15342f;
                        pedHeading = 173.7043f;
                        break;
                    // Key 9227 appears only here. The gap is 8.35 (dx 7.41, dy -3.86).
                    case 91:
                        spawnX2 = 969.7191f;
                        spawnY2 = -1890.344f;
                        spawnZ2 = 31.11796f;
                        spawnHeading = 267.6166f;
                        locationName = Resources.StringTable.GetString(9227);
                        spawnX = 977.1251f;
                        spawnY = -1894.199f;
                        spawnZ = 31.20091f;
                        pedHeading = 91.73271f;
                        break;
                    // The gap is 6.23 (dx 5.20, dy 3.42).
                    case 92:
                        spawnX2 = 933.8782f;
                        spawnY2 = -2115.809f;
                        spawnZ2 = 30.43762f;
                        spawnHeading = 354.6629f;
                        locationName = Resources.StringTable.GetString(8107);
                        spawnX = 939.0799f;
                        spawnY = -2112.385f;
                        spawnZ = 30.50419f;
                        pedHeading = 146.9834f;
                        break;
                    // The gap is 8.28 (dx -3.92, dy -7.29).
                    case 93:
                        spawnX2 = 919.2011f;
                        spawnY2 = -2149.967f;
                        spawnZ2 = 30.46169f;
                        spawnHeading = 173.4475f;
                        locationName = Resources.StringTable.GetString(8107);
                        spawnX = 915.2782f;
                        spawnY = -2157.256f;
                        spawnZ = 30.49465f;
                        pedHeading = 340.0825f;
                        break;
                    // Key 8146 appears only here. spawnY2 -2236.82 is the smallest Y in either
                    // table. The gap is 9.34.
                    case 94:
                        spawnX2 = 830.2217f;
                        spawnY2 = -2236.819f;
                        spawnZ2 = 29.96502f;
                        spawnHeading = 84.63274f;
                        locationName = Resources.StringTable.GetString(8146);
                        spawnX = 821.8914f;
                        spawnY = -2232.6f;
                        spawnZ = 29.84969f;
                        pedHeading = 40.75503f;
                        break;
                    // The gap is 8.55 (dx 5.04, dy 6.90).
                    case 95:
                        spawnX2 = 784.4138f;
                        spawnY2 = -2161.461f;
                        spawnZ2 = 29.23328f;
                        spawnHeading = 353.6222f;
                        locationName = Resources.StringTable.GetString(8177);
                        spawnX = 789.4573f;
                        spawnY = -2154.558f;
                        spawnZ = 29.38295f;
                        pedHeading = 331.7638f;
                        break;
                    // The gap is 6.33 (dx 1.63, dy 6.12).
                    case 96:
                        spawnX2 = 844.1411f;
                        spawnY2 = -1548.975f;
                        spawnZ2 = 29.54553f;
                        spawnHeading = 21.44303f;
                        locationName = Resources.StringTable.GetString(8177);
                        spawnX = 845.772f;
                        spawnY = -1542.86f;
                        spawnZ = 29.42927f;
                        pedHeading = 204.4428f;
                        break;
                    // The gap is 5.48 (dx 4.76, dy 2.71).
                    case 97:
                        spawnX2 = 809.3203f;
                        spawnY2 = -1291.573f;
                        spawnZ2 = 26.24123f;
                        spawnHeading = 358.9945f;
                        locationName = Resources.StringTable.GetString(8177);
                        spawnX = 814.0844f;
                        spawnY = -1288.865f;
                        spawnZ = 26.28582f;
                        pedHeading = 202.5143f;
                        break;
                    // spawnHeading 0.15 is the smallest heading in either table. The gap is 5.51
                    // (dx 4.94, dy 2.44).
                    case 98:
                        spawnX2 = 807.3123f;
                        spawnY2 = -1189.245f;
                        spawnZ2 = 27.77491f;
                        spawnHeading = 0.146433f;
                        locationName = Resources.StringTable.GetString(8177);
                        spawnX = 812.2547f;
                        spawnY = -1186.808f;
                        spawnZ = 27.90978f;
                        pedHeading = 235.4316f;
                        break;
                    // Key 9244 appears only here. The gap is 7.67, nearly all X.
                    case 99:
                        spawnX2 = 829.9342f;
                        spawnY2 = -1078.175f;
                        spawnZ2 = 28.09704f;
                        spawnHeading = 89.09424f;
                        locationName = Resources.StringTable.GetString(9244);
                        spawnX = 822.2764f;
                        spawnY = -1078.508f;
                        spawnZ = 28.3543f;
                        pedHeading = 83.24503f;
                        break;
                    // This is the last 7714 entry. The gap is 7.07 (dx -7.04, dy -0.74).
                    case 100:
                        spawnX2 = 891.5891f;
                        spawnY2 = -1008.47f;
                        spawnZ2 = 32.88885f;
                        spawnHeading = 269.6387f;
                        locationName = Resources.StringTable.GetString(7714);
                        spawnX = 884.5527f;
                        spawnY = -1009.205f;
                        spawnZ = 32.16546f;
                        pedHeading = 157.9778f;
                        break;
                    // The gap is 10.87 (dx 2.84, dy 10.49).
                    case 101:
                        spawnX2 = 794.2116f;
                        spawnY2 = -954.252f;
                        spawnZ2 = 25.88347f;
                        spawnHeading = 7.011042f;
                        locationName = Resources.StringTable.GetString(8177);
                        spawnX = 797.05f;
                        spawnY = -943.761f;
                        spawnZ = 25.62992f;
                        pedHeading = 321.6728f;
                        break;
                    // The gap is 6.36 (dx -3.04, dy -5.58).
                    case 102:
                        spawnX2 = 768.7587f;
                        spawnY2 = -928.1425f;
                        spawnZ2 = 25.47148f;
                        spawnHeading = 186.7784f;
                        locationName = Resources.StringTable.GetString(8177);
                        spawnX = 765.7202f;
                        spawnY = -933.7264f;
                        spawnZ = 25.47863f;
                        pedHeading = 173.6132f;
                        break;
                    // Checked against all 117 entries, this one has the smallest gap in this
                    // table: about 3.50 (dx -3.33, dy -1.06). Table-wide, the gaps range from 3.50
                    // to 14.77.
                    case 103:
                        spawnX2 = 765.729f;
                        spawnY2 = -825.4622f;
                        spawnZ2 = 26.27147f;
                        spawnHeading = 179.9408f;
                        locationName = Resources.StringTable.GetString(8177);
                        spawnX = 762.3986f;
                        spawnY = -826.5259f;
                        spawnZ = 26.2352f;
                        pedHeading = 17.66273f;
                        break;
                    // This is the last 8177 entry. The gap is 10.85 (dx 8.01, dy 7.33).
                    case 104:
                        spawnX2 = 781.2448f;
                        spawnY2 = -751.108f;
                        spawnZ2 = 27.17672f;
                        spawnHeading = 0.8886746f;
                        locationName = Resources.StringTable.GetString(8177);
                        spawnX = 789.2504f;
                        spawnY = -743.7784f;
                        spawnZ = 27.32231f;
                        pedHeading = 276.9096f;
                        break;
                    // Key 9271 appears only here. The gap is 7.19 (dx -5.95, dy 4.03).
                    case 105:
                        spawnX2 = 440.3284f;
                        spawnY2 = -819.7543f;
                        spawnZ2 = 28.39725f;
                        spawnHeading = 90.57131f;
                        locationName = Resources.StringTable.GetString(9271);
                        spawnX = 434.3794f;
                        spawnY = -815.7213f;
                        spawnZ = 28.68293f;
                        pedHeading = 86.39647f;
                        break;
                    // Key 9302 is used by entries 106 and 107. The gap is 4.11 (dx 3.58, dy
                    // -2.03).
                    case 106:
                        spawnX2 = 411.094f;
                        spawnY2 = -773.1206f;
                        spawnZ2 = 29.19162f;
                        spawnHeading = 359.8611f;
                        locationName = Resources.StringTable.GetString(9302);
                        spawnX = 414.6696f;
                        spawnY = -775.1459f;
                        spawnZ = 29.33595f;
                        pedHeading = 178.2913f;
                        break;
                    // The gap is 4.10 (dx -3.92, dy 1.20). pedHeading 358.72 is 178.85 above
                    // spawnHeading 179.87.
                    case 107:
                        spawnX2 = 401.0111f;
                        spawnY2 = -726.7302f;
                        spawnZ2 = 29.2335f;
                        spawnHeading = 179.8722f;
                        locationName = Resources.StringTable.GetString(9302);
                        spawnX = 397.0863f;
                        spawnY = -725.5276f;
                        spawnZ = 29.30097f;
                        pedHeading = 358.7241f;
                        break;
                    // This is the last 7443 entry. The gap is 5.06 (dx -2.17, dy 4.58).
                    case 108:
                        spawnX2 = 383.9926f;
                        spawnY2 = -841.5347f;
                        spawnZ2 = 29.24041f;
                        spawnHeading = 91.58603f;
                        locationName = Resources.StringTable.GetString(7443);
                        spawnX = 381.8265f;
                        spawnY = -836.9574f;
                        spawnZ = 29.29168f;
                        pedHeading = 284.8324f;
                        break;
                    // This is the last 9030 entry. The gap is 4.57 (dx 4.29, dy -1.58).
                    case 109:
                        spawnX2 = 330.6032f;
                        spawnY2 = -774.1863f;
                        spawnZ2 = 29.21849f;
                        spawnHeading = 341.5179f;
                        locationName = Resources.StringTable.GetString(9030);
                        spawnX = 334.8934f;
                        spawnY = -775.7684f;
                        spawnZ = 29.27293f;
                        pedHeading = 141.2021f;
                        break;
                    // Key 9329 is used by entries 110 and 111. The gap is 11.59 (dx 10.19, dy
                    // -5.51).
                    case 110:
                        spawnX2 = 441.9444f;
                        spawnY2 = -681.8947f;
                        spawnZ2 = 28.63535f;
                        spawnHeading = 267.7625f;
                        locationName = Resources.StringTable.GetString(9329);
                        spawnX = 452.1353f;
                        spawnY = -687.4058f;
                        spawnZ = 28.13376f;
                        pedHeading = 212.9941f;
                        break;
                    // The gap is 7.73 (dx -2.86, dy 7.19).
                    case 111:
                        spawnX2 = 456.7257f;
                        spawnY2 = -658.0242f;
                        spawnZ2 = 27.71695f;
                        spawnHeading = 358.5919f;
                        locationName = Resources.StringTable.GetString(9329);
                        spawnX = 453.87f;
                        spawnY = -650.8386f;
                        spawnZ = 28.22478f;
                        pedHeading = 272.9377f;
                        break;
                    // Key 9356 is used by entries 112 and 113. The gap is 9.76 (dx 9.67, dy 1.33).
                    case 112:
                        spawnX2 = 1286.057f;
                        spawnY2 = -1733.282f;
                        spawnZ2 = 52.88285f;
                        spawnHeading = 289.208f;
                        locationName = Resources.StringTable.GetString(9356);
                        spawnX = 1295.727f;
                        spawnY = -1731.953f;
                        spawnZ = 53.66835f;
                        pedHeading = 268.5158f;
                        break;
                    // The gap is 9.73 (dx -6.97, dy 6.79).
                    case 113:
                        spawnX2 = 1310.105f;
                        spawnY2 = -1715.637f;
                        spawnZ2 = 54.49503f;
                        spawnHeading = 114.9692f;
                        locationName = Resources.StringTable.GetString(9356);
                        spawnX = 1303.135f;
                        spawnY = -1708.85f;
                        spawnZ = 55.11468f;
                        pedHeading = 77.20906f;
                        break;
                    // Key 9385 covers entries 114 to 116. The gap is 7.80 (dx 7.43, dy 2.39).
                    case 114:
                        spawnX2 = 1225.86f;
                        spawnY2 = -1623.794f;
                        spawnZ2 = 50.02077f;
                        spawnHeading = 303.1488f;
                        locationName = Resources.StringTable.GetString(9385);
                        spawnX = 1233.286f;
                        spawnY = -1621.409f;
                        spawnZ = 51.21617f;
                        pedHeading = 292.1026f;
                        break;
                    // The gap is 5.76 (dx 5.04, dy -2.78).
                    case 115:
                        spawnX2 = 1340.84f;
                        spawnY2 = -1544.869f;
                        spawnZ2 = 52.95205f;
                        spawnHeading = 267.7885f;
                        locationName = Resources.StringTable.GetString(9385);
                        spawnX = 1345.881f;
                        spawnY = -1547.649f;
                        spawnZ = 53.52077f;
                        pedHeading = 240.1467f;
                        break;
                    // Case 116 is the highest value random.Next(117) can return. spawnX2 1433.83
                    // is the largest X in either table, and spawnZ 62.40 is the highest Z in this
                    // one. The gap is 5.68.
                    case 116:
                        spawnX2 = 1433.827f;
                        spawnY2 = -1508.288f;
                        spawnZ2 = 62.08097f;
                        spawnHeading = 97.50549f;
                        locationName = Resources.StringTable.GetString(9385);
                        spawnX = 1430.747f;
                        spawnY = -1503.518f;
                        spawnZ = 62.40489f;
                        pedHeading = 284.0524f;
                        break;
                }
            }
        }
        #endregion
    }
}
