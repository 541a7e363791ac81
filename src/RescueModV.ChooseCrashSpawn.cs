/*
 * Picks a random crash site and stores its world position, heading and a text label from
 * StringTable in fields shared across the partial RescueModV script. Station decides which list is
 * used. When Station is 1 the pick comes from a list of 33 positions; any other value uses a list
 * of 17. In both cases the method redraws until the index differs from lastIndex, so the same slot
 * of the chosen list never comes up twice in a row. The method returns nothing, so callers must
 * read spawnX2, spawnY2, spawnZ2, spawnHeading and locationName after it returns.
 */
using GTA;
using GTA.Native;
using System.Text;
using System.Windows.Forms;
using System.Media;
using System.Speech.Synthesis;
using System.Drawing.Drawing2D;
using GTA.Math;
using Resources;

namespace RescueModV
{
    public partial class RescueModV : Script
    {
        /// <summary>
        /// Expects random to be set before the call. lastIndex is one field shared by both lists,
        /// so after a station change it may hold an index from the other list. For example,
        /// lastIndex 20 from the 33-entry list can never be drawn from the 17-entry list, so that
        /// branch accepts its first draw.
        /// </summary>
        private void ChooseCrashSpawn()
        {
            // Declared outside the branches because each branch assigns it from its own range
            // before the switch reads it.
            int index;
            // Only the exact value 1 selects the larger list. Zero, negative numbers and every
            // other value fall through to the 17-entry list.
            if (this.Station == 1)
            {
                // Random.Next(33) returns 0 through 32 inclusive, which matches the case labels 0
                // to 32 below.
                index = this.random.Next(33);
                // Repeats the draw while it equals the previous pick. With 33 outcomes each extra
                // draw fails with chance 1/33, so this almost always finishes in one or two tries.
                // If lastIndex is 5 and 5 is drawn, one more draw is made.
                while (index == this.lastIndex)
                {
                    index = this.random.Next(33);
                }
                // After the loop the index already differs from lastIndex, so this test holds and
                // the new pick is saved for the next call.
                if (index != this.lastIndex)
                {
                    this.lastIndex = index;
                }
                // Every value the draw can return has a case, so each call in this branch
                // overwrites all five output fields.
                switch (index)
                {
                case 0:
                    // Coordinates are world X, Y and Z; the heading is in degrees, and every
                    // heading here lies between 0 and 360.
                    this.spawnX2 = -1962.515f;
                    this.spawnY2 = 316.6741f;
                    this.spawnZ2 = 89.1385f;
                    this.spawnHeading = 188.2141f;
                    // Cases 0 and 1 pass the same numeric id, so two different positions can share
                    // one label.
                    this.locationName = StringTable.GetString(9884);
                    break;
                case 1:
                    this.spawnX2 = -1686.114f;
                    this.spawnY2 = -14.98422f;
                    this.spawnZ2 = 63.01461f;
                    this.spawnHeading = 226.5965f;
                    this.locationName = StringTable.GetString(9884);
                    break;
                case 2:
                    this.spawnX2 = -1973.915f;
                    this.spawnY2 = -470.1799f;
                    this.spawnZ2 = 11.47443f;
                    this.spawnHeading = 229.9171f;
                    // Id 8777 serves many cases in this list, spread from negative to positive X,
                    // so the label alone does not identify one position.
                    this.locationName = StringTable.GetString(8777);
                    break;
                case 3:
                    // Case 27 lies about 8 units from this point with heading 50.10 against 233.30
                    // here, a difference of about 183 degrees. The two entries face nearly
                    // opposite ways at almost the same spot.
                    this.spawnX2 = -1769.107f;
                    this.spawnY2 = -637.226f;
                    this.spawnZ2 = 10.4696f;
                    this.spawnHeading = 233.2959f;
                    this.locationName = StringTable.GetString(8777);
                    break;
                case 4:
                    this.spawnX2 = -1096.582f;
                    this.spawnY2 = -631.3329f;
                    this.spawnZ2 = 14.47049f;
                    this.spawnHeading = 301.9987f;
                    this.locationName = StringTable.GetString(8777);
                    break;
                case 5:
                    this.spawnX2 = -689.748f;
                    this.spawnY2 = -515.8748f;
                    this.spawnZ2 = 24.79571f;
                    this.spawnHeading = 270.0634f;
                    this.locationName = StringTable.GetString(8777);
                    break;
                case 6:
                    this.spawnX2 = -474.5609f;
                    this.spawnY2 = -516.0664f;
                    this.spawnZ2 = 24.89352f;
                    this.spawnHeading = 270.2344f;
                    this.locationName = StringTable.GetString(8777);
                    break;
                case 7:
                    this.spawnX2 = -208.4422f;
                    this.spawnY2 = -515.2562f;
                    this.spawnZ2 = 26.59724f;
                    this.spawnHeading = 273.2279f;
                    // Id 9919 appears only here and in case 24, whose point is about 19 units away
                    // with heading 90.18 against 273.23, about 183 degrees apart.
                    this.locationName = StringTable.GetString(9919);
                    break;
                case 8:
                    this.spawnX2 = -53.27372f;
                    this.spawnY2 = -513.8923f;
                    this.spawnZ2 = 31.9861f;
                    this.spawnHeading = 271.1906f;
                    this.locationName = StringTable.GetString(9952);
                    break;
                case 9:
                    this.spawnX2 = 236.2781f;
                    this.spawnY2 = -512.9697f;
                    this.spawnZ2 = 33.64697f;
                    this.spawnHeading = 272.8156f;
                    this.locationName = StringTable.GetString(8777);
                    break;
                case 10:
                    this.spawnX2 = 649.7103f;
                    this.spawnY2 = -584.5467f;
                    this.spawnZ2 = 35.57825f;
                    this.spawnHeading = 240.682f;
                    this.locationName = StringTable.GetString(8777);
                    break;
                case 11:
                    // Cases 11 to 20 all use id 9967 and cover points from about (466, -485) up to
                    // about (1419, 719).
                    this.spawnX2 = 530.5515f;
                    this.spawnY2 = -408.9699f;
                    this.spawnZ2 = 31.46103f;
                    this.spawnHeading = 323.4431f;
                    this.locationName = StringTable.GetString(9967);
                    break;
                case 12:
                    this.spawnX2 = 727.8568f;
                    this.spawnY2 = -94.59189f;
                    this.spawnZ2 = 54.52319f;
                    this.spawnHeading = 333.6126f;
                    this.locationName = StringTable.GetString(9967);
                    break;
                case 13:
                    // Case 19 sits about 17 units away at (847.33, 111.68) with heading 142.92.
                    // Subtracting it from 323.66 here gives about 181 degrees, so these two face
                    // opposite ways.
                    this.spawnX2 = 860.7633f;
                    this.spawnY2 = 122.5565f;
                    this.spawnZ2 = 70.84685f;
                    this.spawnHeading = 323.6559f;
                    this.locationName = StringTable.GetString(9967);
                    break;
                case 14:
                    this.spawnX2 = 1072.399f;
                    this.spawnY2 = 360.4314f;
                    this.spawnZ2 = 82.70365f;
                    this.spawnHeading = 314.8281f;
                    this.locationName = StringTable.GetString(9967);
                    break;
                case 15:
                    this.spawnX2 = 1271.952f;
                    this.spawnY2 = 561.2342f;
                    this.spawnZ2 = 80.26215f;
                    this.spawnHeading = 315.2487f;
                    this.locationName = StringTable.GetString(9967);
                    break;
                case 16:
                    this.spawnX2 = 1419.157f;
                    this.spawnY2 = 719.6075f;
                    this.spawnZ2 = 77.8149f;
                    // From this case on, the headings fall near 90 to 145 degrees, while cases 12
                    // to 15 use about 315 to 334. The list therefore holds both directions over
                    // the same stretch.
                    this.spawnHeading = 143.5244f;
                    this.locationName = StringTable.GetString(9967);
                    break;
                case 17:
                    this.spawnX2 = 1168.046f;
                    this.spawnY2 = 465.0966f;
                    this.spawnZ2 = 81.89886f;
                    this.spawnHeading = 135.5911f;
                    this.locationName = StringTable.GetString(9967);
                    break;
                case 18:
                    this.spawnX2 = 910.4803f;
                    this.spawnY2 = 192.3987f;
                    this.spawnZ2 = 75.74928f;
                    this.spawnHeading = 139.9062f;
                    this.locationName = StringTable.GetString(9967);
                    break;
                case 19:
                    this.spawnX2 = 847.33f;
                    this.spawnY2 = 111.6836f;
                    this.spawnZ2 = 70.10339f;
                    this.spawnHeading = 142.9193f;
                    this.locationName = StringTable.GetString(9967);
                    break;
                case 20:
                    this.spawnX2 = 466.1018f;
                    this.spawnY2 = -485.4637f;
                    this.spawnZ2 = 27.97102f;
                    this.spawnHeading = 143.6425f;
                    this.locationName = StringTable.GetString(9967);
                    break;
                case 21:
                    this.spawnX2 = 287.9038f;
                    this.spawnY2 = -506.9874f;
                    this.spawnZ2 = 33.63651f;
                    this.spawnHeading = 90.85609f;
                    // Id 10004 is used only by this case in this list.
                    this.locationName = StringTable.GetString(10004);
                    break;
                case 22:
                    this.spawnX2 = 112.8047f;
                    this.spawnY2 = -507.6012f;
                    this.spawnZ2 = 33.64544f;
                    this.spawnHeading = 90.51836f;
                    this.locationName = StringTable.GetString(8777);
                    break;
                case 23:
                    this.spawnX2 = 6.612473f;
                    this.spawnY2 = -507.3369f;
                    this.spawnZ2 = 33.45852f;
                    this.spawnHeading = 89.57162f;
                    this.locationName = StringTable.GetString(8777);
                    break;
                case 24:
                    this.spawnX2 = -190.9352f;
                    this.spawnY2 = -510.2888f;
                    this.spawnZ2 = 27.15325f;
                    this.spawnHeading = 90.17628f;
                    this.locationName = StringTable.GetString(9919);
                    break;
                case 25:
                    this.spawnX2 = -541.1989f;
                    this.spawnY2 = -511.3348f;
                    this.spawnZ2 = 24.89934f;
                    this.spawnHeading = 89.67761f;
                    this.locationName = StringTable.GetString(8777);
                    break;
                case 26:
                    this.spawnX2 = -1135.574f;
                    this.spawnY2 = -648.6459f;
                    this.spawnZ2 = 11.31948f;
                    this.spawnHeading = 122.0039f;
                    this.locationName = StringTable.GetString(8777);
                    break;
                case 27:
                    // Nearly the same X and Y as case 3, but with a heading about 183 degrees
                    // different.
                    this.spawnX2 = -1761.503f;
                    this.spawnY2 = -636.8856f;
                    this.spawnZ2 = 10.40505f;
                    this.spawnHeading = 50.10125f;
                    this.locationName = StringTable.GetString(8777);
                    break;
                case 28:
                    this.spawnX2 = -1948.496f;
                    this.spawnY2 = -484.3616f;
                    this.spawnZ2 = 11.63239f;
                    this.spawnHeading = 51.16579f;
                    this.locationName = StringTable.GetString(8777);
                    break;
                case 29:
                    this.spawnX2 = -2005.867f;
                    this.spawnY2 = -437.7324f;
                    this.spawnZ2 = 11.41505f;
                    this.spawnHeading = 51.06235f;
                    this.locationName = StringTable.GetString(8777);
                    break;
                case 30:
                    // Id 9635 is used only by this case.
                    this.spawnX2 = -2451.477f;
                    this.spawnY2 = -224.2041f;
                    this.spawnZ2 = 16.64115f;
                    this.spawnHeading = 61.80788f;
                    this.locationName = StringTable.GetString(9635);
                    break;
                case 31:
                    // Id 7268 is used only by this case. Its Z of about 34 is well above the 10 to
                    // 12 of nearby cases 3, 27 and 28.
                    this.spawnX2 = -1610.822f;
                    this.spawnY2 = -545.4581f;
                    this.spawnZ2 = 34.35934f;
                    this.spawnHeading = 309.4506f;
                    this.locationName = StringTable.GetString(7268);
                    break;
                case 32:
                    // Id 7195 is used only by this case, the last slot that Next(33) can return.
                    this.spawnX2 = -508.4495f;
                    this.spawnY2 = 1.963124f;
                    this.spawnZ2 = 44.53679f;
                    this.spawnHeading = 266.3752f;
                    this.locationName = StringTable.GetString(7195);
                    break;
                }
            }
            else
            {
                // Random.Next(17) returns 0 through 16 inclusive, which matches the case labels 0
                // to 16 below.
                index = this.random.Next(17);
                // Same redraw rule as the other list. With 17 outcomes a repeat is rejected with
                // chance 1/17 per draw. If lastIndex is 3 and 3 is drawn, the loop draws again.
                while (index == this.lastIndex)
                {
                    index = this.random.Next(17);
                }
                // As above, the loop has already made the index differ, so this always records the
                // pick.
                if (index != this.lastIndex)
                {
                    this.lastIndex = index;
                }
                // Cases 0 to 16 cover every possible draw, so all five fields are replaced on
                // every call here as well.
                switch (index)
                {
                case 0:
                    // Cases 0, 1 and 2 share X near -407 and a heading near 180 while Y drops from
                    // -766 to -1451. They are three points in a row under one label id.
                    this.spawnX2 = -407.4456f;
                    this.spawnY2 = -766.3826f;
                    this.spawnZ2 = 36.88333f;
                    this.spawnHeading = 180.0791f;
                    this.locationName = StringTable.GetString(10023);
                    break;
                case 1:
                    this.spawnX2 = -407.4266f;
                    this.spawnY2 = -969.9912f;
                    this.spawnZ2 = 36.81831f;
                    this.spawnHeading = 181.0739f;
                    this.locationName = StringTable.GetString(10023);
                    break;
                case 2:
                    this.spawnX2 = -407.0496f;
                    this.spawnY2 = -1451.361f;
                    this.spawnZ2 = 38.27721f;
                    this.spawnHeading = 179.5598f;
                    this.locationName = StringTable.GetString(10023);
                    break;
                case 3:
                    // This case uses the same id as cases 0 to 2, but its X of about -706 and
                    // heading of about 95 set it apart from them.
                    this.spawnX2 = -705.9028f;
                    this.spawnY2 = -1726.472f;
                    this.spawnZ2 = 37.93055f;
                    this.spawnHeading = 94.93616f;
                    this.locationName = StringTable.GetString(10023);
                    break;
                case 4:
                    this.spawnX2 = -452.5376f;
                    this.spawnY2 = -2300.045f;
                    this.spawnZ2 = 62.89432f;
                    this.spawnHeading = 234.759f;
                    // Id 9556 is used only by this case. Its Z of about 62.9 is the second highest
                    // in this list.
                    this.locationName = StringTable.GetString(9556);
                    break;
                case 5:
                    // Cases 5, 6, 8, 9 and 10 use id 10050 and headings between about 2 and 26
                    // degrees. Case 7 breaks the run.
                    this.spawnX2 = 1299.77f;
                    this.spawnY2 = -2198.286f;
                    this.spawnZ2 = 49.99501f;
                    this.spawnHeading = 22.07917f;
                    this.locationName = StringTable.GetString(10050);
                    break;
                case 6:
                    this.spawnX2 = 1223.974f;
                    this.spawnY2 = -2000.337f;
                    this.spawnZ2 = 43.34133f;
                    this.spawnHeading = 20.83596f;
                    this.locationName = StringTable.GetString(10050);
                    break;
                case 7:
                    // Case 7 has its own id, 10087, and a heading of 290.35. It sits about 42
                    // units from case 6 but faces about 270 degrees further round.
                    this.spawnX2 = 1283.552f;
                    this.spawnY2 = -2039.708f;
                    this.spawnZ2 = 44.13782f;
                    this.spawnHeading = 290.3496f;
                    this.locationName = StringTable.GetString(10087);
                    break;
                case 8:
                    this.spawnX2 = 1216.953f;
                    this.spawnY2 = -1936.604f;
                    this.spawnZ2 = 38.7474f;
                    this.spawnHeading = 26.04097f;
                    this.locationName = StringTable.GetString(10050);
                    break;
                case 9:
                    this.spawnX2 = 1130.954f;
                    this.spawnY2 = -1801.631f;
                    this.spawnZ2 = 29.03396f;
                    this.spawnHeading = 19.85758f;
                    this.locationName = StringTable.GetString(10050);
                    break;
                case 10:
                    // Heading 2.36 is the smallest in either list.
                    this.spawnX2 = 1067.583f;
                    this.spawnY2 = -1536.371f;
                    this.spawnZ2 = 27.71399f;
                    this.spawnHeading = 2.358948f;
                    this.locationName = StringTable.GetString(10050);
                    break;
                case 11:
                    // Cases 11, 12 and 13 share id 7751 and a Y near -1195. Case 13 at X 771 is
                    // about 34 units from this point, and 275.36 minus 92.82 is about 182.5
                    // degrees, so the two face opposite ways.
                    this.spawnX2 = 737.27f;
                    this.spawnY2 = -1194.465f;
                    this.spawnZ2 = 44.63023f;
                    this.spawnHeading = 92.8185f;
                    this.locationName = StringTable.GetString(7751);
                    break;
                case 12:
                    // Lies about 349 units west of case 11 along nearly the same Y, with a heading
                    // within 3 degrees of it.
                    this.spawnX2 = 388.7302f;
                    this.spawnY2 = -1195.812f;
                    this.spawnZ2 = 39.56591f;
                    this.spawnHeading = 90.17338f;
                    this.locationName = StringTable.GetString(7751);
                    break;
                case 13:
                    this.spawnX2 = 771.3557f;
                    this.spawnY2 = -1197.177f;
                    this.spawnZ2 = 44.92499f;
                    this.spawnHeading = 275.355f;
                    this.locationName = StringTable.GetString(7751);
                    break;
                case 14:
                    // Cases 14, 15 and 16 share id 10116. Their headings run from about 298.5 to
                    // 308.7 while X climbs from 1440 to 1980.
                    this.spawnX2 = 1439.935f;
                    this.spawnY2 = -1060.455f;
                    this.spawnZ2 = 54.63939f;
                    this.spawnHeading = 298.5296f;
                    this.locationName = StringTable.GetString(10116);
                    break;
                case 15:
                    this.spawnX2 = 1543.041f;
                    this.spawnY2 = -1003.175f;
                    this.spawnZ2 = 58.10596f;
                    this.spawnHeading = 299.3288f;
                    this.locationName = StringTable.GetString(10116);
                    break;
                case 16:
                    // Z of about 90.8 is the highest value in this list. This is the last index
                    // Next(17) can return.
                    this.spawnX2 = 1980.432f;
                    this.spawnY2 = -701.3383f;
                    this.spawnZ2 = 90.81351f;
                    this.spawnHeading = 308.6987f;
                    this.locationName = StringTable.GetString(10116);
                    break;
                }
            }
        }
    }
}
