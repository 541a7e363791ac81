/*
 * Picks a random location for the saved ped from one of two fixed tables and writes that entry's
 * values into shared fields. The table depends on whether Station equals 1. Each entry supplies a
 * spawnX2/spawnY2/spawnZ2 point with spawnHeading, a locationName looked up in
 * Resources.StringTable, and a spawnX/spawnY/spawnZ point with pedHeading. Both methods read and
 * overwrite the shared lastIndex field, so each draw excludes only the value left by the previous
 * call of either method. PickNextIndex draws from 0 to 32 and sets no location fields, so a value
 * it leaves above a table's size excludes nothing on the next PickSpawnLocation call.
 */
using System.Text;
using System.Windows.Forms;
using GTA;
using GTA.Native;

namespace RescueModV
{
    public partial class RescueModV : Script
    {
        #region Randomise saved ped location
        /// <summary>
        /// Sets all nine location fields from one randomly chosen case and records that case in
        /// lastIndex. Callers must read the fields only after it returns, because the fields hold
        /// only the latest pick.
        /// </summary>
        private void PickSpawnLocation()
        {
            // Holds the drawn case number. Each branch assigns it before use.
            int index;

            // Only one of the two branches runs on a call. The first branch assigns location
            // fields and lastIndex but never changes Station, so the later Station != 1 test still
            // matches the value tested here.
            if (Station == 1)
            {
                // random.Next(13) yields 0 to 12, which matches cases 0 to 12 below, so every draw
                // lands on a case.
                index = random.Next(13);
                // Redraws while the value equals the previous pick, so the same case never comes
                // up twice in a row within this table. The remaining 12 values stay equally
                // likely. For example, with lastIndex 4, a draw of 4 is rejected and a following
                // draw of 9 is kept. If lastIndex is outside 0 to 12 (for example 20 left by
                // PickNextIndex), the first draw is always kept.
                while (index == lastIndex)
                {
                    index = random.Next(13);
                }
                // After the loop the drawn value differs from lastIndex, so the new pick is stored
                // here. The next call then excludes it.
                if (index != lastIndex)
                {
                    lastIndex = index;
                }
                // Continuing the example, index 9 sets spawnX2 to -725.0496 with spawnHeading
                // 29.20512, spawnX to -712.1498 with pedHeading 282.6381, and the name from string
                // id 8479.
                switch (index)
                {
                    // Cases 0 and 1 share string id 6875 and almost the same
                    // spawnX2/spawnY2/spawnZ2 point and heading. They differ in the
                    // spawnX/spawnY/spawnZ point and pedHeading, so one named place offers two ped
                    // positions.
                    case 0:
                        // Every case assigns the same nine fields, so no value from an earlier
                        // pick survives into the new one.
                        spawnX2 = 376.0265f;
                        spawnY2 = 315.929f;
                        spawnZ2 = 103.3515f;
                        spawnHeading = 76.03528f;
                        // Stores the result of the string-table lookup for id 6875. The same id is
                        // used again in case 1.
                        locationName = Resources.StringTable.GetString(6875);
                        // The second coordinate set lies a few units from the first in this case.
                        // Both sets are kept in separate fields and are never derived from each
                        // other.
                        spawnX = 378.016f;
                        spawnY = 326.9629f;
                        spawnZ = 103.5664f;
                        pedHeading = 341.569f;
                        break;
                    case 1:
                        spawnX2 = 376.0267f;
                        spawnY2 = 315.9295f;
                        spawnZ2 = 103.3509f;
                        spawnHeading = 76.03872f;
                        locationName = Resources.StringTable.GetString(6875);
                        spawnX = 375.9302f;
                        spawnY = 333.2624f;
                        spawnZ = 103.5664f;
                        pedHeading = 248.1811f;
                        break;
                    // Cases 2 and 3 form another pair under string id 8535. The spawnX2 points are
                    // nearly equal and the ped points differ.
                    case 2:
                        spawnX2 = 1165.594f;
                        spawnY2 = -329.0916f;
                        spawnZ2 = 69.09f;
                        spawnHeading = 282.9279f;
                        locationName = Resources.StringTable.GetString(8535);
                        spawnX = 1162.442f;
                        spawnY = -323.6196f;
                        spawnZ = 69.20512f;
                        pedHeading = 356.3684f;
                        break;
                    case 3:
                        spawnX2 = 1165.594f;
                        spawnY2 = -329.0906f;
                        spawnZ2 = 69.0894f;
                        spawnHeading = 282.9185f;
                        locationName = Resources.StringTable.GetString(8535);
                        spawnX = 1160.953f;
                        spawnY = -315.0478f;
                        spawnZ = 69.20514f;
                        pedHeading = 353.9794f;
                        break;
                    // Cases 4 and 5 pair under string id 9452, with matching spawnX2 points and
                    // separate ped points and headings.
                    case 4:
                        spawnX2 = -1505.331f;
                        spawnY2 = -383.558f;
                        spawnZ2 = 40.78363f;
                        spawnHeading = 46.4093f;
                        locationName = Resources.StringTable.GetString(9452);
                        spawnX = -1488.202f;
                        spawnY = -382.0289f;
                        spawnZ = 40.16343f;
                        pedHeading = 313.8231f;
                        break;
                    case 5:
                        spawnX2 = -1505.332f;
                        spawnY2 = -383.5574f;
                        spawnZ2 = 40.78233f;
                        spawnHeading = 46.41069f;
                        locationName = Resources.StringTable.GetString(9452);
                        spawnX = -1482.175f;
                        spawnY = -377.2411f;
                        spawnZ = 40.16343f;
                        pedHeading = 30.43319f;
                        break;
                    // Case 6 is the only entry using string id 7443.
                    case 6:
                        spawnX2 = -1230.662f;
                        spawnY2 = -896.9248f;
                        spawnZ2 = 12.20134f;
                        spawnHeading = 304.8123f;
                        locationName = Resources.StringTable.GetString(7443);
                        spawnX = -1225.096f;
                        spawnY = -906.0542f;
                        spawnZ = 12.32636f;
                        pedHeading = 205.2707f;
                        break;
                    // Cases 7 and 8 pair under string id 7350. Cases 9 through 12 that follow each
                    // have their own string id.
                    case 7:
                        spawnX2 = -1456.496f;
                        spawnY2 = -226.3244f;
                        spawnZ2 = 49.14529f;
                        spawnHeading = 319.0119f;
                        locationName = Resources.StringTable.GetString(7350);
                        spawnX = -1453.707f;
                        spawnY = -236.3055f;
                        spawnZ = 49.80419f;
                        pedHeading = 205.574f;
                        break;
                    case 8:
                        spawnX2 = -1456.496f;
                        spawnY2 = -226.3247f;
                        spawnZ2 = 49.14479f;
                        spawnHeading = 319.011f;
                        locationName = Resources.StringTable.GetString(7350);
                        spawnX = -1447.832f;
                        spawnY = -242.1765f;
                        spawnZ = 49.8204f;
                        pedHeading = 187.7271f;
                        break;
                    // Single entry for string id 8479.
                    case 9:
                        spawnX2 = -725.0496f;
                        spawnY2 = -158.5013f;
                        spawnZ2 = 37.00592f;
                        spawnHeading = 29.20512f;
                        locationName = Resources.StringTable.GetString(8479);
                        spawnX = -712.1498f;
                        spawnY = -155.7396f;
                        spawnZ = 37.41513f;
                        pedHeading = 282.6381f;
                        break;
                    // Single entry for string id 6993.
                    case 10:
                        spawnX2 = -147.6474f;
                        spawnY2 = -306.1312f;
                        spawnZ2 = 38.85489f;
                        spawnHeading = 160.7769f;
                        locationName = Resources.StringTable.GetString(6993);
                        spawnX = -160.1353f;
                        spawnY = -302.6669f;
                        spawnZ = 39.73328f;
                        pedHeading = 65.01846f;
                        break;
                    // Single entry for string id 7195.
                    case 11:
                        spawnX2 = 131.5741f;
                        spawnY2 = -199.128f;
                        spawnZ2 = 54.4558f;
                        spawnHeading = 251.3658f;
                        locationName = Resources.StringTable.GetString(7195);
                        spawnX = 124.0122f;
                        spawnY = -219.4799f;
                        spawnZ = 54.55783f;
                        pedHeading = 142.9967f;
                        break;
                    // Highest case of this table. It is reached only when random.Next(13) returns
                    // 12.
                    case 12:
                        spawnX2 = -828.2898f;
                        spawnY2 = -194.4481f;
                        spawnZ2 = 37.48728f;
                        spawnHeading = 30.00792f;
                        locationName = Resources.StringTable.GetString(8352);
                        spawnX = -820.0702f;
                        spawnY = -186.4866f;
                        spawnZ = 37.56894f;
                        pedHeading = 274.2151f;
                        break;
                }
            }
            // Handles every Station value other than 1, including 0 and negative numbers.
            if (Station != 1)
            {
                // random.Next(12) yields 0 to 11, matching cases 0 to 11 of this second table.
                index = random.Next(12);
                // This loop rejects repeats of the previous pick in the same way as the first
                // table. Because lastIndex is shared, a value of 12 left by the first table can
                // never be drawn here, so no value is excluded after a switch of Station.
                while (index == lastIndex)
                {
                    index = random.Next(12);
                }
                if (index != lastIndex)
                {
                    // Records the new case so the next call of either method excludes it.
                    lastIndex = index;
                }
                // Each case below writes all nine location fields, like the first table.
                switch (index)
                {
                    // Cases 0 and 1 pair under string id 8970, with nearly identical spawnX2
                    // points and different ped points.
                    case 0:
                        spawnX2 = -706.8632f;
                        spawnY2 = -924.9471f;
                        spawnZ2 = 19.08156f;
                        spawnHeading = 2.269395f;
                        locationName = Resources.StringTable.GetString(8970);
                        spawnX = -708.4789f;
                        spawnY = -914.1537f;
                        spawnZ = 19.21559f;
                        pedHeading = 0.8081488f;
                        break;
                    case 1:
                        spawnX2 = -706.8633f;
                        spawnY2 = -924.9465f;
                        spawnZ2 = 19.08075f;
                        spawnHeading = 2.269389f;
                        locationName = Resources.StringTable.GetString(8970);
                        spawnX = -708.3615f;
                        spawnY = -905.6741f;
                        spawnZ = 19.21559f;
                        pedHeading = 359.5557f;
                        break;
                    // Cases 2 and 3 pair under string id 7774. Case 7 uses the same id with
                    // different coordinates.
                    case 2:
                        spawnX2 = 28.69222f;
                        spawnY2 = -1356.768f;
                        spawnZ2 = 29.28433f;
                        spawnHeading = 89.74619f;
                        locationName = Resources.StringTable.GetString(7774);
                        spawnX = 29.59006f;
                        spawnY = -1344.953f;
                        spawnZ = 29.49702f;
                        pedHeading = 161.9502f;
                        break;
                    case 3:
                        spawnX2 = 28.6917f;
                        spawnY2 = -1356.767f;
                        spawnZ2 = 29.28403f;
                        spawnHeading = 89.74911f;
                        locationName = Resources.StringTable.GetString(7774);
                        spawnX = 26.06724f;
                        spawnY = -1339.892f;
                        spawnZ = 29.49702f;
                        pedHeading = 259.2006f;
                        break;
                    // Cases 4 and 5 pair under string id 7830.
                    case 4:
                        spawnX2 = -53.79736f;
                        spawnY2 = -1760.234f;
                        spawnZ2 = 29.11741f;
                        spawnHeading = 230.2871f;
                        locationName = Resources.StringTable.GetString(7830);
                        spawnX = -49.73889f;
                        spawnY = -1756.231f;
                        spawnZ = 29.42101f;
                        pedHeading = 252.3951f;
                        break;
                    case 5:
                        spawnX2 = -53.79654f;
                        spawnY2 = -1760.233f;
                        spawnZ2 = 29.11661f;
                        spawnHeading = 230.2895f;
                        locationName = Resources.StringTable.GetString(7830);
                        spawnX = -43.23647f;
                        spawnY = -1750.616f;
                        spawnZ = 29.42102f;
                        pedHeading = 339.0696f;
                        break;
                    // Single entry for string id 7878.
                    case 6:
                        spawnX2 = 128.7496f;
                        spawnY2 = -1718.975f;
                        spawnZ2 = 29.14277f;
                        spawnHeading = 50.9265f;
                        locationName = Resources.StringTable.GetString(7878);
                        spawnX = 134.7803f;
                        spawnY = -1710.655f;
                        spawnZ = 29.29162f;
                        pedHeading = 298.425f;
                        break;
                    // Shares string id 7774 with cases 2 and 3, but its spawnX2 point and ped
                    // point are separate coordinates.
                    case 7:
                        spawnX2 = 86.32061f;
                        spawnY2 = -1389.548f;
                        spawnZ2 = 29.31675f;
                        spawnHeading = 179.2828f;
                        locationName = Resources.StringTable.GetString(7774);
                        spawnX = 79.36042f;
                        spawnY = -1390.721f;
                        spawnZ = 29.37615f;
                        pedHeading = 90.63764f;
                        break;
                    // Single entry for string id 9302.
                    case 8:
                        spawnX2 = 411.4129f;
                        spawnY2 = -808.0588f;
                        spawnZ2 = 29.24006f;
                        spawnHeading = 359.8836f;
                        locationName = Resources.StringTable.GetString(9302);
                        spawnX = 422.3245f;
                        spawnY = -808.538f;
                        spawnZ = 29.49115f;
                        pedHeading = 79.11996f;
                        break;
                    // Cases 9 and 10 pair under string id 8833. Only their ped points and
                    // pedHeading differ noticeably.
                    case 9:
                        spawnX2 = -815.5416f;
                        spawnY2 = -1083.228f;
                        spawnZ2 = 11.12043f;
                        spawnHeading = 118.0571f;
                        locationName = Resources.StringTable.GetString(8833);
                        spawnX = -818.4777f;
                        spawnY = -1075.919f;
                        spawnZ = 11.32811f;
                        pedHeading = 19.44133f;
                        break;
                    case 10:
                        spawnX2 = -815.5414f;
                        spawnY2 = -1083.229f;
                        spawnZ2 = 11.12029f;
                        spawnHeading = 118.0527f;
                        locationName = Resources.StringTable.GetString(8833);
                        spawnX = -827.9827f;
                        spawnY = -1075.86f;
                        spawnZ = 11.32811f;
                        pedHeading = 29.22166f;
                        break;
                    // Highest case of this table. It is reached only when random.Next(12) returns
                    // 11.
                    case 11:
                        spawnX2 = -1296.714f;
                        spawnY2 = -1119.059f;
                        spawnZ2 = 6.517102f;
                        spawnHeading = 359.2021f;
                        locationName = Resources.StringTable.GetString(7538);
                        spawnX = -1285.85f;
                        spawnY = -1117.477f;
                        spawnZ = 6.990112f;
                        pedHeading = 256.1023f;
                        break;
                }
            }
        }
        #endregion
        #region Randomise next index
        /// <summary>
        /// Draws a new value for lastIndex from 0 to 32 without repeating the previous one and sets
        /// no location fields. Its result only changes which value the next draw of either method
        /// excludes. A stored value from 13 to 32 lets PickSpawnLocation draw any case on its next
        /// call.
        /// </summary>
        private void PickNextIndex()
        {
            int index;

            // This branch and the Station != 1 branch below perform the same draw with the same
            // range, so the result does not depend on Station.
            if (Station == 1)
            {
                // random.Next(33) yields 0 to 32. For example, with lastIndex 7, a draw of 7 is
                // rejected and 15 is kept.
                index = random.Next(33);
                while (index == lastIndex)
                {
                    index = random.Next(33);
                }
                if (index != lastIndex)
                {
                    lastIndex = index;
                }
            }
            // Runs only when the first branch did not, because nothing above changes Station.
            if (Station != 1)
            {
                index = random.Next(33);
                while (index == lastIndex)
                {
                    index = random.Next(33);
                }
                // Stores the drawn value. A value of 25, for example, is outside both tables, so
                // the next PickSpawnLocation call rejects nothing.
                if (index != lastIndex)
                {
                    lastIndex = index;
                }
            }
        }
        #endregion
    }
}
