/*
 * Picks a new spawn point by drawing a random index and copying one hard-coded entry into shared
 * fields. The Station field chooses the table: exactly 1 uses a 34-entry list, and any other value
 * uses a 48-entry list. Both tables share lastIndex, and a draw may not repeat it, so two calls in
 * a row never give the same index. Each entry writes nine fields: one point in spawnX2, spawnY2
 * and spawnZ2 with spawnHeading, a second nearby point in spawnX, spawnY and spawnZ with
 * pedHeading, and locationName from the string table. The method returns nothing, so its result
 * exists only in those fields.
 */
using System.Speech.Synthesis;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;

namespace RescueModV
{
    public partial class RescueModV : GTA.Script
    {
        /// <summary>
        /// Takes no arguments and only overwrites fields and lastIndex, so two calls without
        /// reading the fields in between discard the first pick. Every case in both switches
        /// assigns all nine fields. Any matched case therefore replaces the whole previous pick,
        /// and no stale coordinate or heading carries over from an earlier entry.
        /// </summary>
        private void ChooseRandomSpawn()
        {
            // Has no initial value because both branches assign it inside a do-while body, which
            // runs at least once before the loop condition or the switch reads it.
            int index;
            // Only the exact value 1 takes the else branch with the 34-entry table. The values 0,
            // 2, negative numbers and any other value of Station all fall into the 48-entry table
            // below.
            if (Station != 1)
            {
                // Redraws until the index differs from lastIndex, so the same entry is never
                // chosen twice in a row. When lastIndex is between 0 and 47, each draw is rejected
                // with chance 1 in 48, so the expected number of draws is 48/47, just over one.
                // When lastIndex is outside that range, the first draw is always accepted.
                do
                {
                    // The bound 48 equals the number of cases below, 0 through 47. Adding entries
                    // without raising the bound leaves them unreachable. Raising the bound without
                    // adding cases lets an index match no case, and then all nine fields keep the
                    // previous pick's values while lastIndex still changes.
                    index = random.Next(48);
                }
                while (index == lastIndex);
                // Stored before the switch so that the next call rejects this value, whichever
                // branch it takes. Because the 34-entry table reads the same field, a 5 saved here
                // also blocks index 5 there if Station becomes 1 between calls, even though the
                // two entries hold different coordinates.
                lastIndex = index;
                // Each case below writes the same nine fields in the same order: the second point,
                // its heading, the name, then the first point and pedHeading. Name ids repeat
                // across cases and across both tables, so locationName alone does not identify
                // which entry was picked.
                switch (index)
                {
                    // The two points here are about 7.85 units apart in X and Y: dx = -1317.656 -
                    // (-1311.619) = -6.037 and dy = -924.5348 - (-919.5173) = -5.0175, giving
                    // sqrt(36.45 + 25.18). The entries traced below range from roughly 6 to 26
                    // units apart.
                    case 0:
                        spawnX2 = -1311.619f;
                        spawnY2 = -919.5173f;
                        spawnZ2 = 11.29823f;
                        spawnHeading = 109.5635f;
                        // The name is fetched from the string table by numeric id on every pick.
                        // It is a lookup, not a string literal, so the name comes from whatever
                        // the table holds under that id.
                        locationName = Resources.StringTable.GetString(7480);
                        spawnX = -1317.656f;
                        spawnY = -924.5348f;
                        spawnZ = 11.20212f;
                        pedHeading = 107.2916f;
                        break;
                    // Here spawnHeading is 289.2697 and pedHeading is 17.28772, so each entry sets
                    // the two headings separately and neither is computed from the other. The gap
                    // between the points is about 7.2 units (dx 5.644, dy 4.470). Cases 0 and 9
                    // use the same name id 7480.
                    case 1:
                        spawnX2 = -1237.443f;
                        spawnY2 = -1034.802f;
                        spawnZ2 = 8.377246f;
                        spawnHeading = 289.2697f;
                        locationName = Resources.StringTable.GetString(7480);
                        spawnX = -1231.799f;
                        spawnY = -1030.332f;
                        spawnZ = 8.272859f;
                        pedHeading = 17.28772f;
                        break;
                    // The points are about 14.07 units apart (dx -1.697, dy -13.970), almost
                    // entirely along Y. Name id 7538 is shared with case 4 here and with case 33
                    // of the 34-entry table.
                    case 2:
                        spawnX2 = -1323.98f;
                        spawnY2 = -1130.042f;
                        spawnZ2 = 4.552652f;
                        spawnHeading = 179.218f;
                        locationName = Resources.StringTable.GetString(7538);
                        spawnX = -1325.677f;
                        spawnY = -1144.012f;
                        spawnZ = 4.359533f;
                        pedHeading = 152.8698f;
                        break;
                    // The gap is about 6.37 units, from dx 3.583 and dy -5.266, which gives
                    // sqrt(12.84 + 27.73). spawnHeading 294.7865 and pedHeading 208.7754 differ by
                    // about 86 degrees.
                    case 3:
                        spawnX2 = -1279.034f;
                        spawnY2 = -1082.868f;
                        spawnZ2 = 7.500077f;
                        spawnHeading = 294.7865f;
                        locationName = Resources.StringTable.GetString(7569);
                        spawnX = -1275.451f;
                        spawnY = -1088.134f;
                        spawnZ = 7.612159f;
                        pedHeading = 208.7754f;
                        break;
                    case 4:
                        spawnX2 = -1283.143f;
                        spawnY2 = -1152.099f;
                        spawnZ2 = 5.918727f;
                        spawnHeading = 201.0636f;
                        locationName = Resources.StringTable.GetString(7538);
                        spawnX = -1278.13f;
                        spawnY = -1159.838f;
                        spawnZ = 5.810246f;
                        pedHeading = 194.1198f;
                        break;
                    case 5:
                        spawnX2 = -1264.121f;
                        spawnY2 = -1183.602f;
                        spawnZ2 = 5.919722f;
                        spawnHeading = 297.5647f;
                        locationName = Resources.StringTable.GetString(7608);
                        spawnX = -1257.72f;
                        spawnY = -1189.348f;
                        spawnZ = 6.225645f;
                        pedHeading = 187.7699f;
                        break;
                    case 6:
                        spawnX2 = -1325.376f;
                        spawnY2 = -1209.147f;
                        spawnZ2 = 4.809999f;
                        spawnHeading = 280.6141f;
                        locationName = Resources.StringTable.GetString(7608);
                        spawnX = -1320.885f;
                        spawnY = -1215.398f;
                        spawnZ = 4.804612f;
                        pedHeading = 196.1354f;
                        break;
                    // The points are about 14.0 units apart (dx 13.631, dy 3.243). spawnZ is 0.804
                    // below spawnZ2. Z values are copied as written with no adjustment, so each
                    // one must already match the terrain at its own point.
                    case 7:
                        spawnX2 = -1183.938f;
                        spawnY2 = -1102.139f;
                        spawnZ2 = 3.155204f;
                        spawnHeading = 298.2542f;
                        locationName = Resources.StringTable.GetString(7635);
                        spawnX = -1170.307f;
                        spawnY = -1098.896f;
                        spawnZ = 2.350931f;
                        pedHeading = 275.0057f;
                        break;
                    // The separation lies mostly along Y: dy = -1180.752 - (-1193.213) = 12.461
                    // and dx = 3.265, about 12.88 units. The headings are 299.0987 and 12.64838,
                    // about 73.5 degrees apart once the wrap at 360 is counted.
                    case 8:
                        spawnX2 = -1141.911f;
                        spawnY2 = -1193.213f;
                        spawnZ2 = 2.422565f;
                        spawnHeading = 299.0987f;
                        locationName = Resources.StringTable.GetString(7664);
                        spawnX = -1138.646f;
                        spawnY = -1180.752f;
                        spawnZ = 2.351687f;
                        pedHeading = 12.64838f;
                        break;
                    case 9:
                        spawnX2 = -1176.852f;
                        spawnY2 = -1277.736f;
                        spawnZ2 = 5.657358f;
                        spawnHeading = 25.0907f;
                        locationName = Resources.StringTable.GetString(7480);
                        spawnX = -1170.595f;
                        spawnY = -1274.237f;
                        spawnZ = 5.732138f;
                        pedHeading = 356.9123f;
                        break;
                    // Cases 0 through 9 have X values between about -1140 and -1330, while this
                    // case jumps to positive X near 348. Table order does not follow position, so
                    // neighbouring indices can be far apart. The gap between this entry's points
                    // is about 8.82 units (dx -0.8465, dy -8.775).
                    case 10:
                        spawnX2 = 348.752f;
                        spawnY2 = -958.5388f;
                        spawnZ2 = 29.37715f;
                        spawnHeading = 270.3266f;
                        locationName = Resources.StringTable.GetString(7689);
                        spawnX = 347.9055f;
                        spawnY = -967.3138f;
                        spawnZ = 29.42486f;
                        pedHeading = 195.3171f;
                        break;
                    case 11:
                        spawnX2 = 333.6062f;
                        spawnY2 = -1035.4f;
                        spawnZ2 = 29.22633f;
                        spawnHeading = 89.19727f;
                        locationName = Resources.StringTable.GetString(7714);
                        spawnX = 331.3364f;
                        spawnY = -1024.639f;
                        spawnZ = 29.28115f;
                        pedHeading = 357.6265f;
                        break;
                    case 12:
                        spawnX2 = 41.78256f;
                        spawnY2 = -989.2114f;
                        spawnZ2 = 29.35826f;
                        spawnHeading = 191.4581f;
                        locationName = Resources.StringTable.GetString(7714);
                        spawnX = 39.53149f;
                        spawnY = -998.4662f;
                        spawnZ = 29.40889f;
                        pedHeading = 192.0172f;
                        break;
                    case 13:
                        spawnX2 = 48.97092f;
                        spawnY2 = -1214.96f;
                        spawnZ2 = 29.30413f;
                        spawnHeading = 180.0982f;
                        locationName = Resources.StringTable.GetString(7751);
                        spawnX = 43.69966f;
                        spawnY = -1221.609f;
                        spawnZ = 29.27586f;
                        pedHeading = 99.26508f;
                        break;
                    // Name id 7222 is also used by case 17 of the 34-entry table, whose spawnX2
                    // and spawnY2 are (428.7434, -361.1035). That is about 1021 units from this
                    // entry: dx 394.75 and dy 941.89 give sqrt(155828 + 887157). A shared id
                    // therefore says nothing about distance.
                    case 14:
                        spawnX2 = 33.98889f;
                        spawnY2 = -1302.994f;
                        spawnZ2 = 29.27469f;
                        spawnHeading = 89.3592f;
                        locationName = Resources.StringTable.GetString(7222);
                        spawnX = 26.50375f;
                        spawnY = -1306.959f;
                        spawnZ = 29.04222f;
                        pedHeading = 184.0114f;
                        break;
                    // Name id 7774 is shared with case 16 and case 43. This entry's spawnX2 and
                    // spawnY2 lie about 926 units from case 43's: dx 810.78 and dy 446.94 give
                    // sqrt(657364 + 199755).
                    case 15:
                        spawnX2 = 111.9437f;
                        spawnY2 = -1325.935f;
                        spawnZ2 = 29.4775f;
                        spawnHeading = 302.0775f;
                        locationName = Resources.StringTable.GetString(7774);
                        spawnX = 115.1143f;
                        spawnY = -1317.628f;
                        spawnZ = 29.12072f;
                        pedHeading = 340.1801f;
                        break;
                    case 16:
                        spawnX2 = 88.57395f;
                        spawnY2 = -1400.612f;
                        spawnZ2 = 29.22317f;
                        spawnHeading = 214.093f;
                        locationName = Resources.StringTable.GetString(7774);
                        spawnX = 93.26003f;
                        spawnY = -1406.8f;
                        spawnZ = 29.13835f;
                        pedHeading = 144.46f;
                        break;
                    // Name id 7813 is used by eight cases in this table: 17 to 22, 31 and 32.
                    // Drawing any two of them in a row passes the repeat check and shows the same
                    // name twice.
                    case 17:
                        spawnX2 = 20.75942f;
                        spawnY2 = -1463.029f;
                        spawnZ2 = 30.47984f;
                        spawnHeading = 56.15462f;
                        locationName = Resources.StringTable.GetString(7813);
                        spawnX = 25.10536f;
                        spawnY = -1456.532f;
                        spawnZ = 30.43768f;
                        pedHeading = 300.5717f;
                        break;
                    // This entry's spawnX and spawnY (-88.85397, -1471.583) lie within about 1.24
                    // units of case 31's spawnX2 and spawnY2 (-88.02902, -1470.657). The repeat
                    // check compares indices only, so case 18 followed by case 31 is accepted even
                    // though the places nearly coincide.
                    case 18:
                        spawnX2 = -83.21087f;
                        spawnY2 = -1476.473f;
                        spawnZ2 = 32.25085f;
                        spawnHeading = 138.2705f;
                        locationName = Resources.StringTable.GetString(7813);
                        spawnX = -88.85397f;
                        spawnY = -1471.583f;
                        spawnZ = 32.75455f;
                        pedHeading = 40.43419f;
                        break;
                    case 19:
                        spawnX2 = -68.26548f;
                        spawnY2 = -1494.384f;
                        spawnZ2 = 32.13213f;
                        spawnHeading = 228.0577f;
                        locationName = Resources.StringTable.GetString(7813);
                        spawnX = -60.00177f;
                        spawnY = -1495.687f;
                        spawnZ = 31.70237f;
                        pedHeading = 141.2878f;
                        break;
                    case 20:
                        spawnX2 = -166.6628f;
                        spawnY2 = -1573.054f;
                        spawnZ2 = 35.21305f;
                        spawnHeading = 142.9854f;
                        locationName = Resources.StringTable.GetString(7813);
                        spawnX = -170.7397f;
                        spawnY = -1570.236f;
                        spawnZ = 35.29657f;
                        pedHeading = 3.57012f;
                        break;
                    case 21:
                        spawnX2 = -196.2797f;
                        spawnY2 = -1633.825f;
                        spawnZ2 = 33.50128f;
                        spawnHeading = 94.85779f;
                        locationName = Resources.StringTable.GetString(7813);
                        spawnX = -204.2478f;
                        spawnY = -1636.238f;
                        spawnZ = 33.62819f;
                        pedHeading = 31.74145f;
                        break;
                    case 22:
                        spawnX2 = -169.4347f;
                        spawnY2 = -1664.806f;
                        spawnZ2 = 33.3985f;
                        spawnHeading = 273.5798f;
                        locationName = Resources.StringTable.GetString(7813);
                        spawnX = -160.8448f;
                        spawnY = -1663.224f;
                        spawnZ = 32.89812f;
                        pedHeading = 259.5573f;
                        break;
                    case 23:
                        spawnX2 = -20.6578f;
                        spawnY2 = -1808.595f;
                        spawnZ2 = 26.65968f;
                        spawnHeading = 317.152f;
                        locationName = Resources.StringTable.GetString(7830);
                        spawnX = -12.0772f;
                        spawnY = -1804.887f;
                        spawnZ = 27.25289f;
                        pedHeading = 265.5836f;
                        break;
                    case 24:
                        spawnX2 = 17.90695f;
                        spawnY2 = -1873.774f;
                        spawnZ2 = 23.20608f;
                        spawnHeading = 227.1016f;
                        locationName = Resources.StringTable.GetString(7830);
                        spawnX = 20.60313f;
                        spawnY = -1879.96f;
                        spawnZ = 22.91815f;
                        pedHeading = 164.0907f;
                        break;
                    // Cases 25 and 26 both use name id 7830. Their spawnX2 and spawnY2 points are
                    // about 18.2 units apart: dx 12.19043 and dy 13.515 give sqrt(148.6 + 182.65).
                    // Both can be drawn one after the other.
                    case 25:
                        spawnX2 = 93.25027f;
                        spawnY2 = -1942.154f;
                        spawnZ2 = 20.70505f;
                        spawnHeading = 209.5252f;
                        locationName = Resources.StringTable.GetString(7830);
                        spawnX = 91.43186f;
                        spawnY = -1950.739f;
                        spawnZ = 20.74601f;
                        pedHeading = 135.1953f;
                        break;
                    case 26:
                        spawnX2 = 105.4407f;
                        spawnY2 = -1928.639f;
                        spawnZ2 = 20.70222f;
                        spawnHeading = 71.33694f;
                        locationName = Resources.StringTable.GetString(7830);
                        spawnX = 106.2752f;
                        spawnY = -1924.025f;
                        spawnZ = 20.74721f;
                        pedHeading = 255.3208f;
                        break;
                    case 27:
                        spawnX2 = -239.9875f;
                        spawnY2 = -1346.119f;
                        spawnZ2 = 31.16763f;
                        spawnHeading = 269.3355f;
                        locationName = Resources.StringTable.GetString(7855);
                        spawnX = -227.6537f;
                        spawnY = -1347.28f;
                        spawnZ = 31.07497f;
                        pedHeading = 255.037f;
                        break;
                    case 28:
                        spawnX2 = -182.0262f;
                        spawnY2 = -1509.3f;
                        spawnZ2 = 33.04634f;
                        spawnHeading = 140.7768f;
                        locationName = Resources.StringTable.GetString(7878);
                        spawnX = -187.3903f;
                        spawnY = -1517.653f;
                        spawnZ = 33.22931f;
                        pedHeading = 125.3401f;
                        break;
                    case 29:
                        spawnX2 = 126.4467f;
                        spawnY2 = -1880.089f;
                        spawnZ2 = 23.68171f;
                        spawnHeading = 248.651f;
                        locationName = Resources.StringTable.GetString(7905);
                        spawnX = 132.7256f;
                        spawnY = -1885.305f;
                        spawnZ = 23.49182f;
                        pedHeading = 226.3243f;
                        break;
                    case 30:
                        spawnX2 = 241.977f;
                        spawnY2 = -1795.23f;
                        spawnZ2 = 27.90939f;
                        spawnHeading = 320.9576f;
                        locationName = Resources.StringTable.GetString(7878);
                        spawnX = 245.6883f;
                        spawnY = -1787.137f;
                        spawnZ = 28.07822f;
                        pedHeading = 317.5684f;
                        break;
                    // Close to case 18; see there. The pedHeading of 45.62886 here is near case
                    // 18's 40.43419, while the spawnHeading values are 47.31967 and 138.2705.
                    case 31:
                        spawnX2 = -88.02902f;
                        spawnY2 = -1470.657f;
                        spawnZ2 = 32.79471f;
                        spawnHeading = 47.31967f;
                        locationName = Resources.StringTable.GetString(7813);
                        spawnX = -94.84924f;
                        spawnY = -1465.463f;
                        spawnZ = 33.1186f;
                        pedHeading = 45.62886f;
                        break;
                    case 32:
                        spawnX2 = -0.3491795f;
                        spawnY2 = -1473.711f;
                        spawnZ2 = 30.56296f;
                        spawnHeading = 155.2491f;
                        locationName = Resources.StringTable.GetString(7813);
                        spawnX = -3.449517f;
                        spawnY = -1481.275f;
                        spawnZ = 30.23145f;
                        pedHeading = 125.644f;
                        break;
                    case 33:
                        spawnX2 = 117.5364f;
                        spawnY2 = -1529.275f;
                        spawnZ2 = 29.2472f;
                        spawnHeading = 321.9278f;
                        locationName = Resources.StringTable.GetString(7936);
                        spawnX = 123.3215f;
                        spawnY = -1522.161f;
                        spawnZ = 29.15317f;
                        pedHeading = 300.0395f;
                        break;
                    case 34:
                        spawnX2 = 243.4029f;
                        spawnY2 = -1741.251f;
                        spawnZ2 = 28.97126f;
                        spawnHeading = 224.7329f;
                        locationName = Resources.StringTable.GetString(7969);
                        spawnX = 250.252f;
                        spawnY = -1748.307f;
                        spawnZ = 28.81283f;
                        pedHeading = 205.8562f;
                        break;
                    case 35:
                        spawnX2 = 201.4787f;
                        spawnY2 = -1751.081f;
                        spawnZ2 = 28.88187f;
                        spawnHeading = 285.7029f;
                        locationName = Resources.StringTable.GetString(7969);
                        spawnX = 206.899f;
                        spawnY = -1757.184f;
                        spawnZ = 29.15616f;
                        pedHeading = 204.1445f;
                        break;
                    // The points are about 9.05 units apart: dx = 267.151 - 275.351 = -8.2 and dy
                    // = 3.831. All headings in both tables lie between 0 and 360, so any code
                    // reading them sees values in that range only.
                    case 36:
                        spawnX2 = 275.351f;
                        spawnY2 = -2005.254f;
                        spawnZ2 = 19.82087f;
                        spawnHeading = 59.16724f;
                        locationName = Resources.StringTable.GetString(7996);
                        spawnX = 267.151f;
                        spawnY = -2001.423f;
                        spawnZ = 19.81757f;
                        pedHeading = 41.8559f;
                        break;
                    // The gap is about 12.29 units, from dx -10.8047 and dy 5.849, giving
                    // sqrt(116.74 + 34.21).
                    case 37:
                        spawnX2 = 425.1521f;
                        spawnY2 = -2093.258f;
                        spawnZ2 = 20.97082f;
                        spawnHeading = 52.27051f;
                        locationName = Resources.StringTable.GetString(8029);
                        spawnX = 414.3474f;
                        spawnY = -2087.409f;
                        spawnZ = 20.72967f;
                        pedHeading = 41.71959f;
                        break;
                    // Cases 38 and 39 share name id 8068. Their spawnHeading values, 174.8795 and
                    // 353.6591, differ by 178.78 degrees, and their spawnX2 and spawnY2 points are
                    // about 43.2 units apart (dx 7.43, dy 42.52).
                    case 38:
                        spawnX2 = 866.2095f;
                        spawnY2 = -2098.685f;
                        spawnZ2 = 30.39098f;
                        spawnHeading = 174.8795f;
                        locationName = Resources.StringTable.GetString(8068);
                        spawnX = 866.5556f;
                        spawnY = -2108.013f;
                        spawnZ = 30.39831f;
                        pedHeading = 160.2744f;
                        break;
                    case 39:
                        spawnX2 = 873.6404f;
                        spawnY2 = -2056.162f;
                        spawnZ2 = 30.48762f;
                        spawnHeading = 353.6591f;
                        locationName = Resources.StringTable.GetString(8068);
                        spawnX = 872.7083f;
                        spawnY = -2047.009f;
                        spawnZ = 30.42148f;
                        pedHeading = 349.0482f;
                        break;
                    // The points are about 9.54 units apart (dx -9.4056, dy 1.612). Here
                    // spawnHeading is 174.1154 and pedHeading is 85.41032, a difference of about
                    // 88.7 degrees.
                    case 40:
                        spawnX2 = 920.1573f;
                        spawnY2 = -2139.291f;
                        spawnZ2 = 30.43243f;
                        spawnHeading = 174.1154f;
                        locationName = Resources.StringTable.GetString(8107);
                        spawnX = 910.7517f;
                        spawnY = -2137.679f;
                        spawnZ = 30.49046f;
                        pedHeading = 85.41032f;
                        break;
                    case 41:
                        spawnX2 = 877.6297f;
                        spawnY2 = -2239.978f;
                        spawnZ2 = 30.53531f;
                        spawnHeading = 89.43939f;
                        locationName = Resources.StringTable.GetString(8146);
                        spawnX = 884.2361f;
                        spawnY = -2233.864f;
                        spawnZ = 30.5709f;
                        pedHeading = 349.0211f;
                        break;
                    case 42:
                        spawnX2 = 807.1718f;
                        spawnY2 = -2130.779f;
                        spawnZ2 = 29.37098f;
                        spawnHeading = 233.4228f;
                        locationName = Resources.StringTable.GetString(8177);
                        spawnX = 813.6989f;
                        spawnY = -2137.835f;
                        spawnZ = 29.29028f;
                        pedHeading = 177.9788f;
                        break;
                    // Same name id 7774 as cases 15 and 16, yet roughly 926 units from case 15.
                    // Code that groups spawns by locationName would merge far-apart points.
                    case 43:
                        spawnX2 = 922.7248f;
                        spawnY2 = -1772.871f;
                        spawnZ2 = 30.93503f;
                        spawnHeading = 264.5791f;
                        locationName = Resources.StringTable.GetString(7774);
                        spawnX = 923.0615f;
                        spawnY = -1780.35f;
                        spawnZ = 30.9752f;
                        pedHeading = 174.3365f;
                        break;
                    case 44:
                        spawnX2 = 971.4544f;
                        spawnY2 = -1815.478f;
                        spawnZ2 = 31.17841f;
                        spawnHeading = 266.3509f;
                        locationName = Resources.StringTable.GetString(8107);
                        spawnX = 977.7639f;
                        spawnY = -1821.103f;
                        spawnZ = 31.16602f;
                        pedHeading = 175.4001f;
                        break;
                    case 45:
                        spawnX2 = 499.0792f;
                        spawnY2 = -1726.684f;
                        spawnZ2 = 29.19293f;
                        spawnHeading = 161.047f;
                        locationName = Resources.StringTable.GetString(7996);
                        spawnX = 490.386f;
                        spawnY = -1722.353f;
                        spawnZ = 29.32912f;
                        pedHeading = 64.23061f;
                        break;
                    case 46:
                        spawnX2 = 483.8962f;
                        spawnY2 = -1796.894f;
                        spawnZ2 = 28.46898f;
                        spawnHeading = 140.9088f;
                        locationName = Resources.StringTable.GetString(7996);
                        spawnX = 477.942f;
                        spawnY = -1798.03f;
                        spawnZ = 28.51055f;
                        pedHeading = 317.0517f;
                        break;
                    // Index 47 is the largest value below the bound of 48, so this is the last
                    // reachable case. Its points are about 9.27 units apart: dx 4.5636 and dy
                    // 8.071 give sqrt(20.83 + 65.14).
                    case 47:
                        spawnX2 = 425.0291f;
                        spawnY2 = -1785.045f;
                        spawnZ2 = 28.75548f;
                        spawnHeading = 50.2374f;
                        locationName = Resources.StringTable.GetString(7936);
                        spawnX = 429.5927f;
                        spawnY = -1776.974f;
                        spawnZ = 28.80982f;
                        pedHeading = 299.1697f;
                        break;
                }
            }
            else
            {
                // The same rejection loop runs over 34 entries, with an expected 34/33 draws when
                // lastIndex is between 0 and 33. lastIndex may hold a value from 34 to 47 left by
                // the other table, and such a value can never match, so the first draw is
                // accepted.
                do
                {
                    // The bound 34 equals the number of cases below, 0 through 33. It must change
                    // whenever entries are added or removed here, for the same reasons as the
                    // bound of 48 above.
                    index = random.Next(34);
                }
                while (index == lastIndex);
                // Overwrites the shared lastIndex with a value from 0 to 33. If Station later
                // changes away from 1, the 48-entry loop rejects this same number even though it
                // names an unrelated entry there.
                lastIndex = index;
                switch (index)
                {
                    // The points are about 16.32 units apart: dx -12.5637 and dy 10.4137 give
                    // sqrt(157.85 + 108.45). spawnHeading is 159.3844 and pedHeading is 79.23505.
                    case 0:
                        spawnX2 = 392.2086f;
                        spawnY2 = 244.34f;
                        spawnZ2 = 102.9856f;
                        spawnHeading = 159.3844f;
                        locationName = Resources.StringTable.GetString(6850);
                        spawnX = 379.6449f;
                        spawnY = 254.7537f;
                        spawnZ = 102.9788f;
                        pedHeading = 79.23505f;
                        break;
                    // Name id 6875 is used by cases 1, 2 and 3 here. Its spawnX2 X values run from
                    // about 82 to 324, so entries with one name can be more than 200 units apart.
                    case 1:
                        spawnX2 = 323.712f;
                        spawnY2 = 318.4853f;
                        spawnZ2 = 105.2735f;
                        spawnHeading = 75.83356f;
                        locationName = Resources.StringTable.GetString(6875);
                        spawnX = 318.957f;
                        spawnY = 308.5694f;
                        spawnZ = 105.5897f;
                        pedHeading = 160.6675f;
                        break;
                    case 2:
                        spawnX2 = 201.0903f;
                        spawnY2 = 356.1838f;
                        spawnZ2 = 106.2724f;
                        spawnHeading = 72.66609f;
                        locationName = Resources.StringTable.GetString(6875);
                        spawnX = 195.6521f;
                        spawnY = 347.8004f;
                        spawnZ = 106.423f;
                        pedHeading = 135.6822f;
                        break;
                    case 3:
                        spawnX2 = 82.11509f;
                        spawnY2 = 322.8552f;
                        spawnZ2 = 112.0757f;
                        spawnHeading = 124.6167f;
                        locationName = Resources.StringTable.GetString(6875);
                        spawnX = 91.5949f;
                        spawnY = 316.6299f;
                        spawnZ = 112.0104f;
                        pedHeading = 240.9637f;
                        break;
                    // Cases 4 and 5 share name id 6904. Their spawnHeading values, 251.3202 and
                    // 248.8884, differ by only 2.43 degrees.
                    case 4:
                        spawnX2 = 269.5439f;
                        spawnY2 = 156.3449f;
                        spawnZ2 = 104.4534f;
                        spawnHeading = 251.3202f;
                        locationName = Resources.StringTable.GetString(6904);
                        spawnX = 267.4417f;
                        spawnY = 144.7619f;
                        spawnZ = 104.3416f;
                        pedHeading = 155.4499f;
                        break;
                    case 5:
                        spawnX2 = 435.6216f;
                        spawnY2 = 96.88864f;
                        spawnZ2 = 99.60377f;
                        spawnHeading = 248.8884f;
                        locationName = Resources.StringTable.GetString(6904);
                        spawnX = 432.8761f;
                        spawnY = 84.8026f;
                        spawnZ = 99.62106f;
                        pedHeading = 148.1378f;
                        break;
                    // The points are about 7.04 units apart (dx -3.9402, dy 5.8332). spawnZ is
                    // 0.537 above spawnZ2, so the two Z values differ slightly even for points
                    // this close.
                    case 6:
                        spawnX2 = 462.3974f;
                        spawnY2 = 8.390621f;
                        spawnZ2 = 86.05497f;
                        spawnHeading = 150.5684f;
                        locationName = Resources.StringTable.GetString(6941);
                        spawnX = 458.4572f;
                        spawnY = 14.22383f;
                        spawnZ = 86.59175f;
                        pedHeading = 142.7139f;
                        break;
                    case 7:
                        spawnX2 = 46.84969f;
                        spawnY2 = 79.98061f;
                        spawnZ2 = 76.57748f;
                        spawnHeading = 340.9076f;
                        locationName = Resources.StringTable.GetString(6968);
                        spawnX = 35.45126f;
                        spawnY = 79.72254f;
                        spawnZ = 75.40599f;
                        pedHeading = 84.47828f;
                        break;
                    case 8:
                        spawnX2 = -96.56304f;
                        spawnY2 = 101.6955f;
                        spawnZ2 = 72.9324f;
                        spawnHeading = 244.0488f;
                        locationName = Resources.StringTable.GetString(6993);
                        spawnX = -84.12865f;
                        spawnY = 98.01001f;
                        spawnZ = 72.93389f;
                        pedHeading = 247.4705f;
                        break;
                    case 9:
                        spawnX2 = -122.8301f;
                        spawnY2 = 52.97974f;
                        spawnZ2 = 70.79886f;
                        spawnHeading = 169.5401f;
                        locationName = Resources.StringTable.GetString(7036);
                        spawnX = -124.7729f;
                        spawnY = 41.14593f;
                        spawnZ = 69.82836f;
                        pedHeading = 167.0851f;
                        break;
                    // spawnZ here is 77.79368, 1.98 above spawnZ2 at 75.80907. This is one of the
                    // larger Z differences within an entry, and each point carries its own Z.
                    case 10:
                        spawnX2 = -219.2168f;
                        spawnY2 = 172.6394f;
                        spawnZ2 = 75.80907f;
                        spawnHeading = 355.0714f;
                        locationName = Resources.StringTable.GetString(7065);
                        spawnX = -214.658f;
                        spawnY = 180.2488f;
                        spawnZ = 77.79368f;
                        pedHeading = 169.345f;
                        break;
                    case 11:
                        spawnX2 = -127.6327f;
                        spawnY2 = 205.4811f;
                        spawnZ2 = 92.28967f;
                        spawnHeading = 87.79991f;
                        locationName = Resources.StringTable.GetString(7104);
                        spawnX = -138.0642f;
                        spawnY = 209.8279f;
                        spawnZ = 92.98931f;
                        pedHeading = 350.212f;
                        break;
                    // The gap of about 9.30 units lies almost entirely along X (dx -9.2985, dy
                    // 0.0195). The headings 90.91006 and 88.65841 differ by only 2.25 degrees.
                    case 12:
                        spawnX2 = -557.1956f;
                        spawnY2 = 176.1797f;
                        spawnZ2 = 69.02582f;
                        spawnHeading = 90.91006f;
                        locationName = Resources.StringTable.GetString(7143);
                        spawnX = -566.4941f;
                        spawnY = 176.1992f;
                        spawnZ = 68.27754f;
                        pedHeading = 88.65841f;
                        break;
                    // The points are about 18.2 units apart (dx -4.1416, dy -17.6976).
                    // spawnHeading is 179.4361 and pedHeading is 356.2594, almost opposite
                    // directions.
                    case 13:
                        spawnX2 = -349.8537f;
                        spawnY2 = 114.3067f;
                        spawnZ2 = 66.5785f;
                        spawnHeading = 179.4361f;
                        locationName = Resources.StringTable.GetString(7036);
                        spawnX = -353.9953f;
                        spawnY = 96.60913f;
                        spawnZ = 66.30894f;
                        pedHeading = 356.2594f;
                        break;
                    // This is the widest pair traced in either table: dx = -346.4193 - (-371.6015)
                    // = 25.1822 and dy = 4.6291, giving about 25.6 units.
                    case 14:
                        spawnX2 = -371.6015f;
                        spawnY2 = 28.51643f;
                        spawnZ2 = 47.89793f;
                        spawnHeading = 261.4029f;
                        locationName = Resources.StringTable.GetString(7166);
                        spawnX = -346.4193f;
                        spawnY = 33.14554f;
                        spawnZ = 47.85898f;
                        pedHeading = 253.4659f;
                        break;
                    case 15:
                        spawnX2 = -30.28301f;
                        spawnY2 = -94.35384f;
                        spawnZ2 = 57.34373f;
                        spawnHeading = 338.6764f;
                        locationName = Resources.StringTable.GetString(7195);
                        spawnX = -27.54609f;
                        spawnY = -85.40253f;
                        spawnZ = 57.25396f;
                        pedHeading = 311.8755f;
                        break;
                    case 16:
                        spawnX2 = 196.253f;
                        spawnY2 = -194.4947f;
                        spawnZ2 = 53.94912f;
                        spawnHeading = 70.58064f;
                        locationName = Resources.StringTable.GetString(7195);
                        spawnX = 196.8034f;
                        spawnY = -184.2052f;
                        spawnZ = 54.12399f;
                        pedHeading = 339.0672f;
                        break;
                    // Uses name id 7222, the same as case 14 of the 48-entry table, about 1021
                    // units away.
                    case 17:
                        spawnX2 = 428.7434f;
                        spawnY2 = -361.1035f;
                        spawnZ2 = 47.10506f;
                        spawnHeading = 142.5558f;
                        locationName = Resources.StringTable.GetString(7222);
                        spawnX = 417.1604f;
                        spawnY = -351.0312f;
                        spawnZ = 47.30523f;
                        pedHeading = 358.9627f;
                        break;
                    case 18:
                        spawnX2 = 39.10145f;
                        spawnY2 = -211.0007f;
                        spawnZ2 = 52.62452f;
                        spawnHeading = 69.73508f;
                        locationName = Resources.StringTable.GetString(6993);
                        spawnX = 28.21177f;
                        spawnY = -208.067f;
                        spawnZ = 52.8573f;
                        pedHeading = 69.58811f;
                        break;
                    case 19:
                        spawnX2 = -286.0423f;
                        spawnY2 = -106.7751f;
                        spawnZ2 = 46.48378f;
                        spawnHeading = 167.8934f;
                        locationName = Resources.StringTable.GetString(7065);
                        spawnX = -295.3246f;
                        spawnY = -97.56453f;
                        spawnZ = 47.05073f;
                        pedHeading = 78.88181f;
                        break;
                    case 20:
                        spawnX2 = -358.3968f;
                        spawnY2 = -187.6709f;
                        spawnZ2 = 37.71109f;
                        spawnHeading = 109.6493f;
                        locationName = Resources.StringTable.GetString(7247);
                        spawnX = -364.9049f;
                        spawnY = -180.2325f;
                        spawnZ = 37.27001f;
                        pedHeading = 37.57915f;
                        break;
                    case 21:
                        spawnX2 = -594.4951f;
                        spawnY2 = -305.7101f;
                        spawnZ2 = 34.91997f;
                        spawnHeading = 120.2614f;
                        locationName = Resources.StringTable.GetString(7247);
                        spawnX = -601.722f;
                        spawnY = -297.5434f;
                        spawnZ = 35.90296f;
                        pedHeading = 85.54247f;
                        break;
                    // The points are about 11.10 units apart: dx -5.432 and dy -9.6827 give
                    // sqrt(29.51 + 93.76).
                    case 22:
                        spawnX2 = -1192.064f;
                        spawnY2 = -348.0998f;
                        spawnZ2 = 37.05667f;
                        spawnHeading = 159.4587f;
                        locationName = Resources.StringTable.GetString(7268);
                        spawnX = -1197.496f;
                        spawnY = -357.7825f;
                        spawnZ = 36.7505f;
                        pedHeading = 118.4018f;
                        break;
                    case 23:
                        spawnX2 = -1320.027f;
                        spawnY2 = -297.3207f;
                        spawnZ2 = 38.85127f;
                        spawnHeading = 28.05713f;
                        locationName = Resources.StringTable.GetString(7307);
                        spawnX = -1315.317f;
                        spawnY = -287.7429f;
                        spawnZ = 39.39067f;
                        pedHeading = 300.4539f;
                        break;
                    case 24:
                        spawnX2 = -1554.501f;
                        spawnY2 = -297.0759f;
                        spawnZ2 = 48.25679f;
                        spawnHeading = 49.40676f;
                        locationName = Resources.StringTable.GetString(7350);
                        spawnX = -1561.398f;
                        spawnY = -289.5688f;
                        spawnZ = 48.27462f;
                        pedHeading = 27.37436f;
                        break;
                    case 25:
                        spawnX2 = -1601.655f;
                        spawnY2 = -384.932f;
                        spawnZ2 = 43.43832f;
                        spawnHeading = 140.8024f;
                        locationName = Resources.StringTable.GetString(7350);
                        spawnX = -1611.227f;
                        spawnY = -381.3253f;
                        spawnZ = 43.19474f;
                        pedHeading = 42.81845f;
                        break;
                    // Cases 26, 27 and 28 share name id 7377. Cases 27 and 28 have spawnHeading
                    // values of 212.9238 and 214.0896, and their spawnX2 and spawnY2 points are
                    // about 42.9 units apart.
                    case 26:
                        spawnX2 = -1467.14f;
                        spawnY2 = -575.4224f;
                        spawnZ2 = 31.40679f;
                        spawnHeading = 34.29188f;
                        locationName = Resources.StringTable.GetString(7377);
                        spawnX = -1472.686f;
                        spawnY = -567.2487f;
                        spawnZ = 31.79574f;
                        pedHeading = 11.42175f;
                        break;
                    case 27:
                        spawnX2 = -1367.977f;
                        spawnY2 = -589.4321f;
                        spawnZ2 = 29.57342f;
                        spawnHeading = 212.9238f;
                        locationName = Resources.StringTable.GetString(7377);
                        spawnX = -1362.695f;
                        spawnY = -600.4161f;
                        spawnZ = 29.01999f;
                        pedHeading = 224.4269f;
                        break;
                    case 28:
                        spawnX2 = -1334.68f;
                        spawnY2 = -560.4288f;
                        spawnZ2 = 30.58835f;
                        spawnHeading = 214.0896f;
                        locationName = Resources.StringTable.GetString(7377);
                        spawnX = -1329.625f;
                        spawnY = -568.4695f;
                        spawnZ = 30.14223f;
                        pedHeading = 207.9697f;
                        break;
                    case 29:
                        spawnX2 = -1266.295f;
                        spawnY2 = -645.3665f;
                        spawnZ2 = 26.97892f;
                        spawnHeading = 218.872f;
                        locationName = Resources.StringTable.GetString(7408);
                        spawnX = -1260.176f;
                        spawnY = -653.0288f;
                        spawnZ = 26.71111f;
                        pedHeading = 210.8304f;
                        break;
                    case 30:
                        spawnX2 = -1244.973f;
                        spawnY2 = -876.9667f;
                        spawnZ2 = 12.35905f;
                        spawnHeading = 125.2149f;
                        locationName = Resources.StringTable.GetString(7443);
                        spawnX = -1251.271f;
                        spawnY = -867.8483f;
                        spawnZ = 12.38587f;
                        pedHeading = 19.4051f;
                        break;
                    // This entry's spawnX2 and spawnY2 differ from case 0 of the 48-entry table by
                    // only 0.627 and 0.749, and both use name id 7480. Their other points and
                    // headings differ: spawnY is 3.38 lower here, and pedHeading is 194.1192
                    // against 107.2916.
                    case 31:
                        spawnX2 = -1312.246f;
                        spawnY2 = -920.2664f;
                        spawnZ2 = 11.2839f;
                        spawnHeading = 111.0084f;
                        locationName = Resources.StringTable.GetString(7480);
                        spawnX = -1317.052f;
                        spawnY = -927.9118f;
                        spawnZ = 11.17737f;
                        pedHeading = 194.1192f;
                        break;
                    case 32:
                        spawnX2 = -1308.803f;
                        spawnY2 = -790.7913f;
                        spawnZ2 = 17.85303f;
                        spawnHeading = 276.6675f;
                        locationName = Resources.StringTable.GetString(7511);
                        spawnX = -1303.592f;
                        spawnY = -796.4896f;
                        spawnZ = 17.55983f;
                        pedHeading = 180.9364f;
                        break;
                    // Index 33 is the largest value below the bound of 34, so this is the last
                    // reachable case. Its points are about 10.07 units apart (dx -10.066, dy
                    // 0.353). Name id 7538 is shared with cases 2 and 4 of the other table.
                    case 33:
                        spawnX2 = -1457.897f;
                        spawnY2 = -923.4902f;
                        spawnZ2 = 10.14107f;
                        spawnHeading = 49.91028f;
                        locationName = Resources.StringTable.GetString(7538);
                        spawnX = -1467.963f;
                        spawnY = -923.137f;
                        spawnZ = 10.02924f;
                        pedHeading = 123.2645f;
                        break;
                }
            }
        }
    }
}
