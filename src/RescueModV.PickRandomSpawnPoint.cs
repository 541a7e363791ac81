/*
 * Picks one entry from a fixed table of spawn settings and writes it into fields of the RescueModV
 * script, returning nothing. The Station field chooses the table: exactly 1 selects a 25-entry
 * table, any other value a 48-entry one. A random index is drawn and redrawn until it differs from
 * lastIndex, then stored back into lastIndex, so two consecutive calls never land on the same
 * index. Each entry sets two coordinate triples with a heading apiece and a locationName read from
 * Resources.StringTable, all through the same nine fields.
 */
using System.Text;

using System.Windows.Forms;

using GTA;
using GTA.Native;
using System.Speech.Synthesis;

namespace RescueModV
{
    public partial class RescueModV : Script
    {
        /// <summary>
        /// Reads Station, random and lastIndex and overwrites nine fields in place, so random must
        /// exist before the first call. The previous pick is lost once a case matches.
        /// </summary>
        private void PickRandomSpawnPoint()
        {
            // num gets a value in both branches before either switch reads it, so it needs no
            // initial value. It holds the index only for this call, while lastIndex carries it to
            // the next call.
            int num;
            // Only the exact value 1 selects the 25-entry table. Values such as 0, 2 or -1 all
            // take the else branch with its 48 entries, so a new Station value uses the larger
            // table unless a branch is added here.
            if (this.Station == 1)
            {
                // The bound 25 matches the case labels 0 through 24 in the switch below. Adding or
                // removing an entry means changing this bound, the retry bound and the labels
                // together.
                num = random.Next(25);
                // Redraws while the value equals the previous pick, so consecutive calls get
                // different entries. Example: with lastIndex 7 and draws 7, 7, 12, the loop body
                // runs twice and num ends as 12. A lastIndex outside 0–24 never matches, so no
                // redraw happens.
                while (num == this.lastIndex)
                {
                    // The retry uses the same bound, which keeps num inside the labelled range
                    // 0–24.
                    num = random.Next(25);
                }
                if (num != this.lastIndex)
                {
                    // Stores the pick so the next call, in either branch, excludes it. The field
                    // is shared by both tables: after Station changes, an index such as 5 from one
                    // table still bars 5 in the other on the next call.
                    this.lastIndex = num;
                }
                // Each case writes the same nine fields in the same order: spawnX2, spawnY2,
                // spawnZ2 and spawnHeading, then locationName, then spawnX, spawnY, spawnZ and
                // pedHeading. There is no default label, so a num without a matching case would
                // leave all nine fields with their earlier values. Listing cases from high to low
                // has no effect on which one runs.
                switch (num)
                {
                    // spawnX and spawnY lie 15.201 and 7.047 from spawnX2 and spawnY2 (-1587.596
                    // minus -1602.797, -951.7425 minus -958.7899), about 16.8 units apart in the
                    // plane. spawnZ is 0.068 lower.
                    case 24:
                        {
                            // The first group is the spawnX2, spawnY2 and spawnZ2 triple with
                            // spawnHeading, written before the locationName lookup. The spawnX,
                            // spawnY and spawnZ triple with pedHeading follows the lookup.
                            this.spawnX2 = -1602.797f;
                            this.spawnY2 = -958.7899f;
                            this.spawnZ2 = 13.08526f;
                            // Every heading in both tables lies between 13.69851 and 359.4637, so
                            // headings use the 0–360 range rather than negative angles. In signed
                            // form, 318.8692 would be -41.1308.
                            this.spawnHeading = 318.8692f;
                            // String id 7408 is shared by twelve entries of this table (cases 11,
                            // 12 and 15 through 24), so different picks can report the same
                            // locationName with different coordinates. The lookup runs again on
                            // every call; nothing is cached.
                            this.locationName = Resources.StringTable.GetString(7408);
                            // spawnZ 13.0174 appears exactly in cases 22, 23 and 24.
                            this.spawnX = -1587.596f;
                            this.spawnY = -951.7425f;
                            this.spawnZ = 13.0174f;
                            // pedHeading is 17.6229 below this entry's spawnHeading of 318.8692.
                            this.pedHeading = 301.2463f;
                            break;
                        }
                    // The two points are close: spawnX is 6.426 above spawnX2 and spawnY 0.256
                    // below spawnY2, about 6.4 units apart.
                    case 23:
                        {
                            this.spawnX2 = -1611.405f;
                            this.spawnY2 = -972.8049f;
                            this.spawnZ2 = 13.08675f;
                            this.spawnHeading = 320.9801f;
                            this.locationName = Resources.StringTable.GetString(7408);
                            this.spawnX = -1604.979f;
                            this.spawnY = -973.0609f;
                            this.spawnZ = 13.0174f;
                            // pedHeading 148.0343 differs from spawnHeading 320.9801 by 172.9458,
                            // nearly opposite directions.
                            this.pedHeading = 148.0343f;
                            break;
                        }
                    // spawnX is 7.254 below spawnX2 and spawnY 4.850 above spawnY2, the reverse of
                    // case 24 on the X axis.
                    case 22:
                        {
                            this.spawnX2 = -1556.226f;
                            this.spawnY2 = -983.797f;
                            this.spawnZ2 = 13.08545f;
                            this.spawnHeading = 139.9573f;
                            this.locationName = Resources.StringTable.GetString(7408);
                            this.spawnX = -1563.48f;
                            this.spawnY = -978.9467f;
                            this.spawnZ = 13.0174f;
                            this.pedHeading = 278.3441f;
                            break;
                        }
                    // Both offsets are negative: -7.977 in X and -8.834 in Y, about 11.9 units
                    // apart.
                    case 21:
                        {
                            this.spawnX2 = -1601.073f;
                            this.spawnY2 = -1043.596f;
                            this.spawnZ2 = 13.10283f;
                            this.spawnHeading = 228.9699f;
                            this.locationName = Resources.StringTable.GetString(7408);
                            this.spawnX = -1609.05f;
                            this.spawnY = -1052.43f;
                            this.spawnZ = 13.05093f;
                            this.pedHeading = 148.2718f;
                            break;
                        }
                    // spawnHeading 124.3878 is the smallest first-group heading in this table.
                    // spawnX is 12.709 below spawnX2 and spawnY 1.464 below spawnY2.
                    case 20:
                        {
                            this.spawnX2 = -1799.726f;
                            this.spawnY2 = -1176.908f;
                            this.spawnZ2 = 13.08672f;
                            this.spawnHeading = 124.3878f;
                            this.locationName = Resources.StringTable.GetString(7408);
                            this.spawnX = -1812.435f;
                            this.spawnY = -1178.372f;
                            this.spawnZ = 13.01738f;
                            this.pedHeading = 41.03748f;
                            break;
                        }
                    // The points differ by -5.670 in X and -1.550 in Y, both headings near
                    // 120–143.
                    case 19:
                        {
                            this.spawnX2 = -1780.558f;
                            this.spawnY2 = -1159.156f;
                            this.spawnZ2 = 13.08691f;
                            this.spawnHeading = 143.326f;
                            this.locationName = Resources.StringTable.GetString(7408);
                            this.spawnX = -1786.228f;
                            this.spawnY = -1160.706f;
                            this.spawnZ = 13.0324f;
                            this.pedHeading = 120.7891f;
                            break;
                        }
                    // spawnX is 7.707 above spawnX2 and spawnY 8.617 below spawnY2. spawnZ
                    // 13.03561 is 0.112 under spawnZ2.
                    case 18:
                        {
                            this.spawnX2 = -1735.565f;
                            this.spawnY2 = -1115.059f;
                            this.spawnZ2 = 13.14797f;
                            this.spawnHeading = 139.9404f;
                            this.locationName = Resources.StringTable.GetString(7408);
                            this.spawnX = -1727.858f;
                            this.spawnY = -1123.676f;
                            this.spawnZ = 13.03561f;
                            this.pedHeading = 239.6719f;
                            break;
                        }
                    // spawnZ 13.15234 is 0.012 above spawnZ2 13.14011. Cases 15 and 16 share this
                    // pattern; in the other 22 entries of this table spawnZ is the lower value.
                    case 17:
                        {
                            this.spawnX2 = -1705.243f;
                            this.spawnY2 = -1084.896f;
                            this.spawnZ2 = 13.14011f;
                            this.spawnHeading = 141.2589f;
                            this.locationName = Resources.StringTable.GetString(7408);
                            this.spawnX = -1701.922f;
                            this.spawnY = -1090.562f;
                            this.spawnZ = 13.15234f;
                            this.pedHeading = 222.0903f;
                            break;
                        }
                    // The offsets are -3.177 in X and -8.378 in Y. spawnZ is 0.031 above spawnZ2,
                    // as in cases 15 and 17.
                    case 16:
                        {
                            this.spawnX2 = -1681.422f;
                            this.spawnY2 = -1054.805f;
                            this.spawnZ2 = 13.12193f;
                            this.spawnHeading = 139.1801f;
                            this.locationName = Resources.StringTable.GetString(7408);
                            this.spawnX = -1684.599f;
                            this.spawnY = -1063.183f;
                            this.spawnZ = 13.1525f;
                            this.pedHeading = 236.8844f;
                            break;
                        }
                    // spawnX differs from spawnX2 by only 0.402, so the separation is almost
                    // entirely along Y (-8.857).
                    case 15:
                        {
                            this.spawnX2 = -1648.472f;
                            this.spawnY2 = -1015.013f;
                            this.spawnZ2 = 13.08535f;
                            this.spawnHeading = 139.5674f;
                            this.locationName = Resources.StringTable.GetString(7408);
                            this.spawnX = -1648.874f;
                            this.spawnY = -1023.87f;
                            this.spawnZ = 13.15207f;
                            this.pedHeading = 181.9402f;
                            break;
                        }
                    // Cases 14 and 13 are the only two in this table using string 8804. Their Z
                    // values, near 7 to 9.5, sit well below the 13.0–13.2 band of cases 15 through
                    // 24. The offsets are -13.141 in X and -11.723 in Y, about 17.6 apart.
                    case 14:
                        {
                            this.spawnX2 = -1453.802f;
                            this.spawnY2 = -961.9781f;
                            this.spawnZ2 = 7.460284f;
                            this.spawnHeading = 137.7468f;
                            this.locationName = Resources.StringTable.GetString(8804);
                            this.spawnX = -1466.943f;
                            this.spawnY = -973.7009f;
                            this.spawnZ = 7.052184f;
                            this.pedHeading = 126.679f;
                            break;
                        }
                    // spawnZ2 9.490609 is 0.634 above spawnZ 8.85655. The planar offsets are
                    // +5.881 in X and -4.867 in Y.
                    case 13:
                        {
                            this.spawnX2 = -1509.965f;
                            this.spawnY2 = -942.6896f;
                            this.spawnZ2 = 9.490609f;
                            this.spawnHeading = 231.3788f;
                            this.locationName = Resources.StringTable.GetString(8804);
                            this.spawnX = -1504.084f;
                            this.spawnY = -947.5563f;
                            this.spawnZ = 8.85655f;
                            this.pedHeading = 128.9968f;
                            break;
                        }
                    // spawnY and spawnY2 differ by only 0.039, so the points are offset almost
                    // purely along X (8.992).
                    case 12:
                        {
                            this.spawnX2 = -1529.179f;
                            this.spawnY2 = -924.4289f;
                            this.spawnZ2 = 10.19108f;
                            this.spawnHeading = 229.7421f;
                            this.locationName = Resources.StringTable.GetString(7408);
                            this.spawnX = -1520.187f;
                            this.spawnY = -924.3903f;
                            this.spawnZ = 10.12194f;
                            this.pedHeading = 340.9318f;
                            break;
                        }
                    // spawnX is 12.927 above spawnX2 and spawnY 1.561 below spawnY2. spawnZ
                    // 10.12194 matches case 12 exactly.
                    case 11:
                        {
                            this.spawnX2 = -1549.491f;
                            this.spawnY2 = -910.1105f;
                            this.spawnZ2 = 10.19068f;
                            this.spawnHeading = 230.4562f;
                            this.locationName = Resources.StringTable.GetString(7408);
                            this.spawnX = -1536.564f;
                            this.spawnY = -911.6718f;
                            this.spawnZ = 10.12194f;
                            this.pedHeading = 316.9969f;
                            break;
                        }
                    // This is the first of five entries (10, 8, 7, 3, 2) using string 7538. The Y
                    // values differ by only 0.019, so the offset is -8.062 along X.
                    case 10:
                        {
                            this.spawnX2 = -1668.003f;
                            this.spawnY2 = -822.0535f;
                            this.spawnZ2 = 9.886037f;
                            this.spawnHeading = 153.3723f;
                            this.locationName = Resources.StringTable.GetString(7538);
                            this.spawnX = -1676.065f;
                            this.spawnY = -822.0727f;
                            this.spawnZ = 9.633013f;
                            this.pedHeading = 113.271f;
                            break;
                        }
                    // This is the only entry in either table using string 9402. The offsets are
                    // +3.660 in X and -9.596 in Y.
                    case 9:
                        {
                            this.spawnX2 = -1771.469f;
                            this.spawnY2 = -807.072f;
                            this.spawnZ2 = 8.533519f;
                            this.spawnHeading = 215.1159f;
                            this.locationName = Resources.StringTable.GetString(9402);
                            this.spawnX = -1767.809f;
                            this.spawnY = -816.6681f;
                            this.spawnZ = 8.343624f;
                            this.pedHeading = 174.4232f;
                            break;
                        }
                    // The offsets are -3.546 in X and -9.052 in Y. pedHeading 299.9863 differs
                    // from spawnHeading by 160.7434.
                    case 8:
                        {
                            this.spawnX2 = -1908.304f;
                            this.spawnY2 = -707.8116f;
                            this.spawnZ2 = 6.835868f;
                            this.spawnHeading = 139.2429f;
                            this.locationName = Resources.StringTable.GetString(7538);
                            this.spawnX = -1911.85f;
                            this.spawnY = -716.8634f;
                            this.spawnZ = 6.316887f;
                            this.pedHeading = 299.9863f;
                            break;
                        }
                    // Both Z values are near 3.8 (3.84496 and 3.790567). The offsets are +4.572 in
                    // X and -6.681 in Y.
                    case 7:
                        {
                            this.spawnX2 = -1953.326f;
                            this.spawnY2 = -693.9028f;
                            this.spawnZ2 = 3.84496f;
                            this.spawnHeading = 220.1851f;
                            this.locationName = Resources.StringTable.GetString(7538);
                            this.spawnX = -1948.754f;
                            this.spawnY = -700.5836f;
                            this.spawnZ = 3.790567f;
                            this.pedHeading = 155.7048f;
                            break;
                        }
                    // This is the first of five entries (6, 5, 4, 1, 0) using string 8777. spawnY
                    // is 8.476 below spawnY2.
                    case 6:
                        {
                            this.spawnX2 = -2011.765f;
                            this.spawnY2 = -554.9708f;
                            this.spawnZ2 = 10.84215f;
                            this.spawnHeading = 150.6522f;
                            this.locationName = Resources.StringTable.GetString(8777);
                            this.spawnX = -2014.76f;
                            this.spawnY = -563.4468f;
                            this.spawnZ = 10.556f;
                            this.pedHeading = 144.9837f;
                            break;
                        }
                    // spawnX -2105.232 is the most negative X in this table, and spawnZ 2.95923 is
                    // its lowest Z. Both planar offsets are near -6.4.
                    case 5:
                        {
                            this.spawnX2 = -2098.91f;
                            this.spawnY2 = -542.8013f;
                            this.spawnZ2 = 3.473277f;
                            this.spawnHeading = 135.093f;
                            this.locationName = Resources.StringTable.GetString(8777);
                            this.spawnX = -2105.232f;
                            this.spawnY = -549.3493f;
                            this.spawnZ = 2.95923f;
                            this.pedHeading = 109.1653f;
                            break;
                        }
                    // pedHeading 23.78965 is the smallest heading this method writes. spawnHeading
                    // 228.4632 differs from it by 204.674.
                    case 4:
                        {
                            this.spawnX2 = -1773.841f;
                            this.spawnY2 = -710.7963f;
                            this.spawnZ2 = 10.38084f;
                            this.spawnHeading = 228.4632f;
                            this.locationName = Resources.StringTable.GetString(8777);
                            this.spawnX = -1767.525f;
                            this.spawnY = -716.1697f;
                            this.spawnZ = 10.28926f;
                            this.pedHeading = 23.78965f;
                            break;
                        }
                    // The two headings nearly agree, at 228.2089 and 225.6294, a gap of 2.5795.
                    // The offsets are +6.981 in X and -5.714 in Y.
                    case 3:
                        {
                            this.spawnX2 = -1823.334f;
                            this.spawnY2 = -668.2473f;
                            this.spawnZ2 = 10.43798f;
                            this.spawnHeading = 228.2089f;
                            this.locationName = Resources.StringTable.GetString(7538);
                            this.spawnX = -1816.353f;
                            this.spawnY = -673.9609f;
                            this.spawnZ = 10.33625f;
                            this.pedHeading = 225.6294f;
                            break;
                        }
                    // spawnX is only 1.828 below spawnX2, while spawnY is 9.557 below spawnY2.
                    case 2:
                        {
                            this.spawnX2 = -1860.036f;
                            this.spawnY2 = -624.5176f;
                            this.spawnZ2 = 11.28038f;
                            this.spawnHeading = 162.0375f;
                            this.locationName = Resources.StringTable.GetString(7538);
                            this.spawnX = -1861.864f;
                            this.spawnY = -634.0746f;
                            this.spawnZ = 11.05384f;
                            this.pedHeading = 215.6493f;
                            break;
                        }
                    // spawnX is 7.649 above spawnX2 and spawnY 6.755 below spawnY2. pedHeading
                    // 42.27214 is among the smallest in this table.
                    case 1:
                        {
                            this.spawnX2 = -1913.444f;
                            this.spawnY2 = -589.6363f;
                            this.spawnZ2 = 11.71762f;
                            this.spawnHeading = 228.7442f;
                            this.locationName = Resources.StringTable.GetString(8777);
                            this.spawnX = -1905.795f;
                            this.spawnY = -596.3917f;
                            this.spawnZ = 11.60896f;
                            this.pedHeading = 42.27214f;
                            break;
                        }
                    // Label 0 completes the run 0 through 24, so every draw from the bound of 25
                    // matches exactly one case. The offsets are +7.745 in X and -5.774 in Y.
                    case 0:
                        {
                            this.spawnX2 = -1972.701f;
                            this.spawnY2 = -540.5311f;
                            this.spawnZ2 = 11.71276f;
                            this.spawnHeading = 231.1108f;
                            this.locationName = Resources.StringTable.GetString(8777);
                            this.spawnX = -1964.956f;
                            this.spawnY = -546.3054f;
                            this.spawnZ = 11.63763f;
                            this.pedHeading = 225.6351f;
                            break;
                        }
                }
            }
            else
            {
                // This branch is reached for every Station value other than 1. The bound 48
                // matches labels 0 through 47 below. Indices here are separate from the first
                // table, so index 24 is a different entry from case 24 above.
                num = random.Next(48);
                // The redraw rule is the same as in the first branch: with lastIndex 30 and draws
                // 30 then 3, one retry happens and num becomes 3.
                while (num == this.lastIndex)
                {
                    // The retry keeps the bound of 48, so num stays inside the labelled range.
                    num = random.Next(48);
                }
                if (num != this.lastIndex)
                {
                    // A pick of 40 stored here cannot bar anything in the 25-entry table on a
                    // later call, since 40 lies outside 0–24.
                    this.lastIndex = num;
                }
                // This switch has 48 labels, writes the same nine fields in the same order as the
                // first, and also has no default label.
                switch (num)
                {
                    // String 8804 is used here, in cases 18 and 20 of this table, and in cases 13
                    // and 14 of the first. spawnX2 -1450.806 lies 2.996 from the first table's
                    // case 14 at -1453.802.
                    case 47:
                        {
                            this.spawnX2 = -1450.806f;
                            this.spawnY2 = -968.059f;
                            this.spawnZ2 = 7.244038f;
                            this.spawnHeading = 140.5629f;
                            this.locationName = Resources.StringTable.GetString(8804);
                            this.spawnX = -1457.176f;
                            this.spawnY = -978.1561f;
                            this.spawnZ = 6.969244f;
                            this.pedHeading = 154.7586f;
                            break;
                        }
                    // spawnZ 7.659842 is 0.572 above spawnZ2 7.08752. The planar offsets are
                    // -9.460 in X and +6.033 in Y.
                    case 46:
                        {
                            this.spawnX2 = -1558.107f;
                            this.spawnY2 = -1044.312f;
                            this.spawnZ2 = 7.08752f;
                            this.spawnHeading = 56.04796f;
                            this.locationName = Resources.StringTable.GetString(7408);
                            this.spawnX = -1567.567f;
                            this.spawnY = -1038.279f;
                            this.spawnZ = 7.659842f;
                            this.pedHeading = 42.04876f;
                            break;
                        }
                    // spawnX is 3.001 below spawnX2 and spawnY 11.408 below spawnY2, about 11.8
                    // apart.
                    case 45:
                        {
                            this.spawnX2 = -1567.96f;
                            this.spawnY2 = -1153.539f;
                            this.spawnZ2 = 2.496363f;
                            this.spawnHeading = 144.2137f;
                            this.locationName = Resources.StringTable.GetString(7408);
                            this.spawnX = -1570.961f;
                            this.spawnY = -1164.947f;
                            this.spawnZ = 2.43449f;
                            this.pedHeading = 174.1912f;
                            break;
                        }
                    // spawnZ2 1.433793 and spawnZ 1.453001 are the lowest Z values in either
                    // table. This is one of five entries (44, 43, 23, 15, 14) with string 7608.
                    case 44:
                        {
                            this.spawnX2 = -1530.993f;
                            this.spawnY2 = -1191.822f;
                            this.spawnZ2 = 1.433793f;
                            this.spawnHeading = 31.46551f;
                            this.locationName = Resources.StringTable.GetString(7608);
                            this.spawnX = -1523.943f;
                            this.spawnY = -1188.348f;
                            this.spawnZ = 1.453001f;
                            this.pedHeading = 266.6973f;
                            break;
                        }
                    // spawnY differs from spawnY2 by only 0.264, so the offset lies along X
                    // (-10.105).
                    case 43:
                        {
                            this.spawnX2 = -1515.322f;
                            this.spawnY2 = -1279.948f;
                            this.spawnZ2 = 1.99412f;
                            this.spawnHeading = 93.4798f;
                            this.locationName = Resources.StringTable.GetString(7608);
                            this.spawnX = -1525.427f;
                            this.spawnY = -1280.212f;
                            this.spawnZ = 1.907461f;
                            this.pedHeading = 59.48541f;
                            break;
                        }
                    // spawnX and spawnX2 differ by only 0.147, so the offset is almost pure Y
                    // (-7.733). String 9427 is shared with cases 41, 24, 13 and 12.
                    case 42:
                        {
                            this.spawnX2 = -1378.748f;
                            this.spawnY2 = -1314.978f;
                            this.spawnZ2 = 4.383526f;
                            this.spawnHeading = 85.07491f;
                            this.locationName = Resources.StringTable.GetString(9427);
                            this.spawnX = -1378.601f;
                            this.spawnY = -1322.711f;
                            this.spawnZ = 4.115287f;
                            this.pedHeading = 173.7432f;
                            break;
                        }
                    // spawnX is 11.616 below spawnX2 and spawnY 1.240 below spawnY2.
                    case 41:
                        {
                            this.spawnX2 = -1468.358f;
                            this.spawnY2 = -1396.163f;
                            this.spawnZ2 = 2.538897f;
                            this.spawnHeading = 102.019f;
                            this.locationName = Resources.StringTable.GetString(9427);
                            this.spawnX = -1479.974f;
                            this.spawnY = -1397.403f;
                            this.spawnZ = 2.153356f;
                            this.pedHeading = 93.6185f;
                            break;
                        }
                    // This is one of six entries (40, 39, 25, 11, 10, 9) using string 8833. The
                    // offsets are -6.707 in X and -9.803 in Y.
                    case 40:
                        {
                            this.spawnX2 = -1434.073f;
                            this.spawnY2 = -1504.597f;
                            this.spawnZ2 = 2.222068f;
                            this.spawnHeading = 111.423f;
                            this.locationName = Resources.StringTable.GetString(8833);
                            this.spawnX = -1440.78f;
                            this.spawnY = -1514.4f;
                            this.spawnZ = 2.002614f;
                            this.pedHeading = 136.0455f;
                            break;
                        }
                    // The Y values differ by just 0.283, so the separation is -6.140 along X.
                    case 39:
                        {
                            this.spawnX2 = -1387.361f;
                            this.spawnY2 = -1516.765f;
                            this.spawnZ2 = 3.44737f;
                            this.spawnHeading = 22.19755f;
                            this.locationName = Resources.StringTable.GetString(8833);
                            this.spawnX = -1393.501f;
                            this.spawnY = -1517.048f;
                            this.spawnZ = 2.999403f;
                            this.pedHeading = 185.6946f;
                            break;
                        }
                    // spawnHeading 13.69851 is the smallest heading in either table. Both offsets
                    // are positive here: +5.577 in X and +8.323 in Y.
                    case 38:
                        {
                            this.spawnX2 = -1344.588f;
                            this.spawnY2 = -1546.273f;
                            this.spawnZ2 = 4.479123f;
                            this.spawnHeading = 13.69851f;
                            this.locationName = Resources.StringTable.GetString(8920);
                            this.spawnX = -1339.011f;
                            this.spawnY = -1537.95f;
                            this.spawnZ = 4.334372f;
                            this.pedHeading = 285.887f;
                            break;
                        }
                    // String 8920 is shared by eight entries (38, 37, 36, 35, 29, 28, 7, 6). The
                    // offsets are -10.407 in X and +2.406 in Y.
                    case 37:
                        {
                            this.spawnX2 = -1240.161f;
                            this.spawnY2 = -1551.801f;
                            this.spawnZ2 = 4.374369f;
                            this.spawnHeading = 32.32689f;
                            this.locationName = Resources.StringTable.GetString(8920);
                            this.spawnX = -1250.568f;
                            this.spawnY = -1549.395f;
                            this.spawnZ = 4.31319f;
                            this.pedHeading = 72.06134f;
                            break;
                        }
                    // spawnX is 10.288 below spawnX2 and spawnY 2.920 below spawnY2.
                    case 36:
                        {
                            this.spawnX2 = -1280.255f;
                            this.spawnY2 = -1592.84f;
                            this.spawnZ2 = 4.180067f;
                            this.spawnHeading = 124.7117f;
                            this.locationName = Resources.StringTable.GetString(8920);
                            this.spawnX = -1290.543f;
                            this.spawnY = -1595.76f;
                            this.spawnZ = 4.231937f;
                            this.pedHeading = 77.6935f;
                            break;
                        }
                    // The Y values differ by only 0.064, so the offset is -8.955 along X.
                    case 35:
                        {
                            this.spawnX2 = -1306.114f;
                            this.spawnY2 = -1661.407f;
                            this.spawnZ2 = 3.1717f;
                            this.spawnHeading = 37.21205f;
                            this.locationName = Resources.StringTable.GetString(8920);
                            this.spawnX = -1315.069f;
                            this.spawnY = -1661.471f;
                            this.spawnZ = 2.789857f;
                            this.pedHeading = 98.54267f;
                            break;
                        }
                    // String 7480 is shared by seven entries (34, 33, 32, 31, 2, 1, 0). spawnY
                    // -1751.683 is the most negative Y in either table.
                    case 34:
                        {
                            this.spawnX2 = -1291.936f;
                            this.spawnY2 = -1743.322f;
                            this.spawnZ2 = 2.260782f;
                            this.spawnHeading = 139.8046f;
                            this.locationName = Resources.StringTable.GetString(7480);
                            this.spawnX = -1298.914f;
                            this.spawnY = -1751.683f;
                            this.spawnZ = 2.145263f;
                            this.pedHeading = 104.6035f;
                            break;
                        }
                    // spawnX is 8.748 below spawnX2 and spawnY 5.857 below spawnY2, about 10.5
                    // apart.
                    case 33:
                        {
                            this.spawnX2 = -1234.058f;
                            this.spawnY2 = -1719.862f;
                            this.spawnZ2 = 4.539215f;
                            this.spawnHeading = 83.13072f;
                            this.locationName = Resources.StringTable.GetString(7480);
                            this.spawnX = -1242.806f;
                            this.spawnY = -1725.719f;
                            this.spawnZ = 4.34601f;
                            this.pedHeading = 139.2193f;
                            break;
                        }
                    // spawnY is 3.981 above spawnY2 while spawnX is 5.848 below spawnX2.
                    // pedHeading is 334.8598.
                    case 32:
                        {
                            this.spawnX2 = -1193.017f;
                            this.spawnY2 = -1698.324f;
                            this.spawnZ2 = 4.538273f;
                            this.spawnHeading = 126.3969f;
                            this.locationName = Resources.StringTable.GetString(7480);
                            this.spawnX = -1198.865f;
                            this.spawnY = -1694.343f;
                            this.spawnZ = 4.185912f;
                            this.pedHeading = 334.8598f;
                            break;
                        }
                    // spawnX sits only 0.834 from spawnX2, so the offset is mostly Y (-8.102).
                    case 31:
                        {
                            this.spawnX2 = -1177.665f;
                            this.spawnY2 = -1689.233f;
                            this.spawnZ2 = 4.537196f;
                            this.spawnHeading = 125.3664f;
                            this.locationName = Resources.StringTable.GetString(7480);
                            this.spawnX = -1176.831f;
                            this.spawnY = -1697.335f;
                            this.spawnZ = 4.381514f;
                            this.pedHeading = 185.5223f;
                            break;
                        }
                    // This is one of four entries (30, 5, 4, 3) with string 8889. The offsets are
                    // -1.142 in X and -9.810 in Y.
                    case 30:
                        {
                            this.spawnX2 = -1154.15f;
                            this.spawnY2 = -1587.869f;
                            this.spawnZ2 = 4.433061f;
                            this.spawnHeading = 126.6465f;
                            this.locationName = Resources.StringTable.GetString(8889);
                            this.spawnX = -1155.292f;
                            this.spawnY = -1597.679f;
                            this.spawnZ = 4.257644f;
                            this.pedHeading = 166.5353f;
                            break;
                        }
                    // The offsets are -6.832 in X and -10.126 in Y, about 12.2 apart.
                    case 29:
                        {
                            this.spawnX2 = -1195.277f;
                            this.spawnY2 = -1529.442f;
                            this.spawnZ2 = 4.421192f;
                            this.spawnHeading = 123.1707f;
                            this.locationName = Resources.StringTable.GetString(8920);
                            this.spawnX = -1202.109f;
                            this.spawnY = -1539.568f;
                            this.spawnZ = 4.373677f;
                            this.pedHeading = 147.7709f;
                            break;
                        }
                    // spawnZ 4.411726 is 0.039 above spawnZ2 4.37226. The planar offsets are
                    // -3.102 and -8.054.
                    case 28:
                        {
                            this.spawnX2 = -1182.289f;
                            this.spawnY2 = -1519.279f;
                            this.spawnZ2 = 4.37226f;
                            this.spawnHeading = 126.4747f;
                            this.locationName = Resources.StringTable.GetString(8920);
                            this.spawnX = -1185.391f;
                            this.spawnY = -1527.333f;
                            this.spawnZ = 4.411726f;
                            this.pedHeading = 162.352f;
                            break;
                        }
                    // Cases 27 and 26 share almost the same first group (spawnX2 -1207.546 vs
                    // -1207.549, spawnHeading 217.501 vs 217.5479), but their spawnY values differ
                    // by 7.327. Since the indices differ, the redraw rule lets one follow the
                    // other, giving nearly the same first point with a different second one.
                    case 27:
                        {
                            this.spawnX2 = -1207.546f;
                            this.spawnY2 = -1444.903f;
                            this.spawnZ2 = 4.305436f;
                            this.spawnHeading = 217.501f;
                            this.locationName = Resources.StringTable.GetString(8864);
                            this.spawnX = -1214.22f;
                            this.spawnY = -1445.621f;
                            this.spawnZ = 4.128159f;
                            this.pedHeading = 123.5455f;
                            break;
                        }
                    // String 8864 is used here, in case 27 and in case 8. spawnY is 8.046 below
                    // spawnY2, and spawnZ is 0.067 above spawnZ2.
                    case 26:
                        {
                            this.spawnX2 = -1207.549f;
                            this.spawnY2 = -1444.902f;
                            this.spawnZ2 = 4.306656f;
                            this.spawnHeading = 217.5479f;
                            this.locationName = Resources.StringTable.GetString(8864);
                            this.spawnX = -1214.093f;
                            this.spawnY = -1452.948f;
                            this.spawnZ = 4.373872f;
                            this.pedHeading = 117.8909f;
                            break;
                        }
                    // The offsets are -9.886 in X and -10.429 in Y, about 14.4 apart. spawnX2
                    // -1286.559 lies 6.616 from case 10's -1293.175.
                    case 25:
                        {
                            this.spawnX2 = -1286.559f;
                            this.spawnY2 = -1394.184f;
                            this.spawnZ2 = 4.493387f;
                            this.spawnHeading = 109.971f;
                            this.locationName = Resources.StringTable.GetString(8833);
                            this.spawnX = -1296.445f;
                            this.spawnY = -1404.613f;
                            this.spawnZ = 4.359694f;
                            this.pedHeading = 117.4233f;
                            break;
                        }
                    // Index 24 here is unrelated to case 24 of the first table. spawnX is 12.825
                    // below spawnX2 and spawnY 6.904 below spawnY2.
                    case 24:
                        {
                            this.spawnX2 = -1321.572f;
                            this.spawnY2 = -1291.078f;
                            this.spawnZ2 = 4.997077f;
                            this.spawnHeading = 110.8658f;
                            this.locationName = Resources.StringTable.GetString(9427);
                            this.spawnX = -1334.397f;
                            this.spawnY = -1297.982f;
                            this.spawnZ = 4.838432f;
                            this.pedHeading = 69.79897f;
                            break;
                        }
                    // spawnX is 13.095 below spawnX2 and spawnY only 2.096 below spawnY2, about
                    // 13.3 apart.
                    case 23:
                        {
                            this.spawnX2 = -1346.01f;
                            this.spawnY2 = -1203.026f;
                            this.spawnZ2 = 4.56066f;
                            this.spawnHeading = 89.05219f;
                            this.locationName = Resources.StringTable.GetString(7608);
                            this.spawnX = -1359.105f;
                            this.spawnY = -1205.122f;
                            this.spawnZ = 4.451823f;
                            this.pedHeading = 84.60717f;
                            break;
                        }
                    // String 7569 appears only here and in case 16. The offsets are -9.978 in X
                    // and -7.675 in Y.
                    case 22:
                        {
                            this.spawnX2 = -1350.352f;
                            this.spawnY2 = -1108.196f;
                            this.spawnZ2 = 4.559463f;
                            this.spawnHeading = 119.0774f;
                            this.locationName = Resources.StringTable.GetString(7569);
                            this.spawnX = -1360.33f;
                            this.spawnY = -1115.871f;
                            this.spawnZ = 4.26204f;
                            this.pedHeading = 116.5552f;
                            break;
                        }
                    // String 7714 appears only here and in case 17. spawnY is 11.884 below
                    // spawnY2.
                    case 21:
                        {
                            this.spawnX2 = -1397.352f;
                            this.spawnY2 = -1025.989f;
                            this.spawnZ2 = 4.422158f;
                            this.spawnHeading = 125.0762f;
                            this.locationName = Resources.StringTable.GetString(7714);
                            this.spawnX = -1405.465f;
                            this.spawnY = -1037.873f;
                            this.spawnZ = 4.603525f;
                            this.pedHeading = 136.5239f;
                            break;
                        }
                    // This entry uses 8804 like cases 47 and 18. spawnX2 -1456.206 is 5.4 from
                    // case 47's -1450.806.
                    case 20:
                        {
                            this.spawnX2 = -1456.206f;
                            this.spawnY2 = -960.8879f;
                            this.spawnZ2 = 7.298502f;
                            this.spawnHeading = 141.1777f;
                            this.locationName = Resources.StringTable.GetString(8804);
                            this.spawnX = -1463.924f;
                            this.spawnY = -970.5715f;
                            this.spawnZ = 7.141283f;
                            this.pedHeading = 133.2669f;
                            break;
                        }
                    // This is one of three entries here (19, 45, 46) with string 7408. spawnZ
                    // 10.12194 equals the spawnZ of the first table's cases 11 and 12.
                    case 19:
                        {
                            this.spawnX2 = -1522.717f;
                            this.spawnY2 = -925.5646f;
                            this.spawnZ2 = 10.14403f;
                            this.spawnHeading = 50.94448f;
                            this.locationName = Resources.StringTable.GetString(7408);
                            this.spawnX = -1531.964f;
                            this.spawnY = -922.834f;
                            this.spawnZ = 10.12194f;
                            this.pedHeading = 33.87726f;
                            break;
                        }
                    // spawnY is only 0.322 above spawnY2, so the offset is -8.044 along X. spawnZ
                    // is 0.427 above spawnZ2.
                    case 18:
                        {
                            this.spawnX2 = -1495.696f;
                            this.spawnY2 = -948.855f;
                            this.spawnZ2 = 8.353209f;
                            this.spawnHeading = 52.10416f;
                            this.locationName = Resources.StringTable.GetString(8804);
                            this.spawnX = -1503.74f;
                            this.spawnY = -948.5334f;
                            this.spawnZ = 8.780585f;
                            this.pedHeading = 79.58605f;
                            break;
                        }
                    // spawnY2 -1025.999 is 0.010 from case 21's -1025.989. spawnX is 7.239 below
                    // spawnX2.
                    case 17:
                        {
                            this.spawnX2 = -1417.521f;
                            this.spawnY2 = -1025.999f;
                            this.spawnZ2 = 4.81812f;
                            this.spawnHeading = 29.78276f;
                            this.locationName = Resources.StringTable.GetString(7714);
                            this.spawnX = -1424.76f;
                            this.spawnY = -1026.861f;
                            this.spawnZ = 4.989693f;
                            this.pedHeading = 113.4757f;
                            break;
                        }
                    // spawnY is 0.924 above spawnY2 and spawnX 6.614 below spawnX2.
                    case 16:
                        {
                            this.spawnX2 = -1366.442f;
                            this.spawnY2 = -1095.36f;
                            this.spawnZ2 = 4.248804f;
                            this.spawnHeading = 30.0563f;
                            this.locationName = Resources.StringTable.GetString(7569);
                            this.spawnX = -1373.056f;
                            this.spawnY = -1094.436f;
                            this.spawnZ = 4.280102f;
                            this.pedHeading = 89.77934f;
                            break;
                        }
                    // spawnHeading 359.4637 is the largest heading in either table, 0.5363 short
                    // of 360.
                    case 15:
                        {
                            this.spawnX2 = -1357.295f;
                            this.spawnY2 = -1179.892f;
                            this.spawnZ2 = 4.470277f;
                            this.spawnHeading = 359.4637f;
                            this.locationName = Resources.StringTable.GetString(7608);
                            this.spawnX = -1364.886f;
                            this.spawnY = -1176.067f;
                            this.spawnZ = 4.586796f;
                            this.pedHeading = 83.44243f;
                            break;
                        }
                    // Cases 9 through 14 keep spawnHeading between 17.5 and 33.1. Here spawnY is
                    // 7.684 above spawnY2 and spawnX 4.014 below spawnX2.
                    case 14:
                        {
                            this.spawnX2 = -1351.284f;
                            this.spawnY2 = -1239.86f;
                            this.spawnZ2 = 4.910945f;
                            this.spawnHeading = 18.93763f;
                            this.locationName = Resources.StringTable.GetString(7608);
                            this.spawnX = -1355.298f;
                            this.spawnY = -1232.176f;
                            this.spawnZ = 4.750039f;
                            this.pedHeading = 338.7547f;
                            break;
                        }
                    // spawnX is 3.400 below spawnX2 and spawnY 7.987 above spawnY2.
                    case 13:
                        {
                            this.spawnX2 = -1342.764f;
                            this.spawnY2 = -1274.54f;
                            this.spawnZ2 = 4.935627f;
                            this.spawnHeading = 17.54825f;
                            this.locationName = Resources.StringTable.GetString(9427);
                            this.spawnX = -1346.164f;
                            this.spawnY = -1266.553f;
                            this.spawnZ = 4.897688f;
                            this.pedHeading = 350.7851f;
                            break;
                        }
                    // spawnY is 7.750 above spawnY2 and spawnX 3.244 below spawnX2. pedHeading is
                    // 336.1828.
                    case 12:
                        {
                            this.spawnX2 = -1324.818f;
                            this.spawnY2 = -1322.556f;
                            this.spawnZ2 = 4.834555f;
                            this.spawnHeading = 19.29433f;
                            this.locationName = Resources.StringTable.GetString(9427);
                            this.spawnX = -1328.062f;
                            this.spawnY = -1314.806f;
                            this.spawnZ = 4.817834f;
                            this.pedHeading = 336.1828f;
                            break;
                        }
                    // The offsets are -3.838 in X and +7.620 in Y.
                    case 11:
                        {
                            this.spawnX2 = -1308.621f;
                            this.spawnY2 = -1375.932f;
                            this.spawnZ2 = 4.568017f;
                            this.spawnHeading = 21.60946f;
                            this.locationName = Resources.StringTable.GetString(8833);
                            this.spawnX = -1312.459f;
                            this.spawnY = -1368.312f;
                            this.spawnZ = 4.517714f;
                            this.pedHeading = 318.3115f;
                            break;
                        }
                    // pedHeading 160.142 differs from spawnHeading 32.36634 by 127.776. The planar
                    // offsets are -7.619 and -1.603.
                    case 10:
                        {
                            this.spawnX2 = -1293.175f;
                            this.spawnY2 = -1406.291f;
                            this.spawnZ2 = 4.477525f;
                            this.spawnHeading = 32.36634f;
                            this.locationName = Resources.StringTable.GetString(8833);
                            this.spawnX = -1300.794f;
                            this.spawnY = -1407.894f;
                            this.spawnZ = 4.333243f;
                            this.pedHeading = 160.142f;
                            break;
                        }
                    // spawnY is 8.325 above spawnY2 and spawnX 7.383 below spawnX2.
                    case 9:
                        {
                            this.spawnX2 = -1266.167f;
                            this.spawnY2 = -1444.79f;
                            this.spawnZ2 = 4.537521f;
                            this.spawnHeading = 33.05779f;
                            this.locationName = Resources.StringTable.GetString(8833);
                            this.spawnX = -1273.55f;
                            this.spawnY = -1436.465f;
                            this.spawnZ = 4.532784f;
                            this.pedHeading = 84.17802f;
                            break;
                        }
                    // spawnY is 10.051 above spawnY2, the largest positive Y offset among cases 8
                    // through 14.
                    case 8:
                        {
                            this.spawnX2 = -1239.969f;
                            this.spawnY2 = -1482.055f;
                            this.spawnZ2 = 4.387748f;
                            this.spawnHeading = 30.85481f;
                            this.locationName = Resources.StringTable.GetString(8864);
                            this.spawnX = -1243.117f;
                            this.spawnY = -1472.004f;
                            this.spawnZ = 4.2962f;
                            this.pedHeading = 340.9751f;
                            break;
                        }
                    // This is one of two low-numbered entries (7 and 6) using 8920. The offsets
                    // are -3.775 in X and +8.147 in Y.
                    case 7:
                        {
                            this.spawnX2 = -1228.538f;
                            this.spawnY2 = -1499.266f;
                            this.spawnZ2 = 4.3725f;
                            this.spawnHeading = 37.04379f;
                            this.locationName = Resources.StringTable.GetString(8920);
                            this.spawnX = -1232.313f;
                            this.spawnY = -1491.119f;
                            this.spawnZ = 4.341785f;
                            this.pedHeading = 94.65201f;
                            break;
                        }
                    // The offsets are nearly equal in size: -6.689 in X and +6.651 in Y.
                    case 6:
                        {
                            this.spawnX2 = -1189.619f;
                            this.spawnY2 = -1558.503f;
                            this.spawnZ2 = 4.417524f;
                            this.spawnHeading = 34.95808f;
                            this.locationName = Resources.StringTable.GetString(8920);
                            this.spawnX = -1196.308f;
                            this.spawnY = -1551.852f;
                            this.spawnZ = 4.323611f;
                            this.pedHeading = 140.726f;
                            break;
                        }
                    // Cases 2 through 7 keep spawnHeading between 34.96 and 37.05. Here the
                    // offsets are -7.059 and +6.191.
                    case 5:
                        {
                            this.spawnX2 = -1169.616f;
                            this.spawnY2 = -1586.649f;
                            this.spawnZ2 = 4.410597f;
                            this.spawnHeading = 35.8847f;
                            this.locationName = Resources.StringTable.GetString(8889);
                            this.spawnX = -1176.675f;
                            this.spawnY = -1580.458f;
                            this.spawnZ = 4.30569f;
                            this.pedHeading = 101.4126f;
                            break;
                        }
                    // spawnX is 5.121 below spawnX2 and spawnY 5.853 above spawnY2.
                    case 4:
                        {
                            this.spawnX2 = -1151.438f;
                            this.spawnY2 = -1613.8f;
                            this.spawnZ2 = 4.419916f;
                            this.spawnHeading = 35.77057f;
                            this.locationName = Resources.StringTable.GetString(8889);
                            this.spawnX = -1156.559f;
                            this.spawnY = -1607.947f;
                            this.spawnZ = 4.337651f;
                            this.pedHeading = 75.80856f;
                            break;
                        }
                    // pedHeading 258.1923 differs from spawnHeading by 222.7828. The offsets are
                    // -7.379 and +8.631.
                    case 3:
                        {
                            this.spawnX2 = -1125.053f;
                            this.spawnY2 = -1652.989f;
                            this.spawnZ2 = 4.385602f;
                            this.spawnHeading = 35.40951f;
                            this.locationName = Resources.StringTable.GetString(8889);
                            this.spawnX = -1132.432f;
                            this.spawnY = -1644.358f;
                            this.spawnZ = 4.299986f;
                            this.pedHeading = 258.1923f;
                            break;
                        }
                    // The two points are only about 4.6 apart: -3.617 in X and -2.811 in Y.
                    case 2:
                        {
                            this.spawnX2 = -1104.958f;
                            this.spawnY2 = -1683.447f;
                            this.spawnZ2 = 4.380159f;
                            this.spawnHeading = 35.99001f;
                            this.locationName = Resources.StringTable.GetString(7480);
                            this.spawnX = -1108.575f;
                            this.spawnY = -1686.258f;
                            this.spawnZ = 4.328302f;
                            this.pedHeading = 207.0134f;
                            break;
                        }
                    // spawnHeading 127.6463 breaks from the 35-degree run of cases 2 through 7.
                    // The offsets are -5.906 and +2.258.
                    case 1:
                        {
                            this.spawnX2 = -1115.495f;
                            this.spawnY2 = -1735.054f;
                            this.spawnZ2 = 4.276471f;
                            this.spawnHeading = 127.6463f;
                            this.locationName = Resources.StringTable.GetString(7480);
                            this.spawnX = -1121.401f;
                            this.spawnY = -1732.796f;
                            this.spawnZ = 4.114729f;
                            this.pedHeading = 345.4576f;
                            break;
                        }
                    // spawnX2 -1076.855 is the largest X in either table. Label 0 completes the
                    // run 0 through 47, so every draw from the bound of 48 matches one case.
                    case 0:
                        {
                            this.spawnX2 = -1076.855f;
                            this.spawnY2 = -1697.596f;
                            this.spawnZ2 = 4.509774f;
                            this.spawnHeading = 135.2952f;
                            this.locationName = Resources.StringTable.GetString(7480);
                            this.spawnX = -1085.31f;
                            this.spawnY = -1702.389f;
                            this.spawnZ = 4.426244f;
                            this.pedHeading = 96.05738f;
                            break;
                        }
                }
            }

        }
    }
}
