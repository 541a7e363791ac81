/*
 * Picks a vehicle model name for a given level and stores it in the field vehicleModelName instead
 * of returning it. The level selects one of five fixed pools, holding four, five, eight, seven and
 * thirty-five names. The shared random field then picks one entry from that pool. Each name is
 * fetched from Resources.StringTable by a numeric key, so the names themselves are not written in
 * this code.
 */
using GTA;
using GTA.Native;
using GTA.Math;
using System.Windows.Forms;
using System.Media;

namespace RescueModV
{
    public partial class RescueModV : Script
    {
        /// <summary>
        /// The method's only result is its write to vehicleModelName, so a caller must read that
        /// field after the call. A level outside 0 through 4 matches no branch and leaves the field
        /// holding whatever it held before.
        /// </summary>
        void ChooseVehicleModel(int level)
        {
            // Levels are tested as exact values in an if-else chain, not as ranges, so a level
            // such as 5 or -1 falls through every test without assigning anything.
            if (level == 0)
            {
                // The argument to Next equals the number of cases in this switch. Adding a name to
                // a pool means adding a case and raising this count together. Raising only the
                // count leaves the new index unmatched, so that roll keeps the old name.
                switch (random.Next(4))
                {
                    // Every case differs only in its StringTable key. The keys are not evenly
                    // spaced, so a pool cannot be rebuilt by stepping from its first key.
                    case 0: vehicleModelName = Resources.StringTable.GetString(5969); break;
                    case 1: vehicleModelName = Resources.StringTable.GetString(5982); break;
                    case 2: vehicleModelName = Resources.StringTable.GetString(5997); break;
                    case 3: vehicleModelName = Resources.StringTable.GetString(6012); break;
                }
            }
            else if (level == 1)
            {
                // Level 1 draws from five names. A roll of 3, for example, lands on case 3 and
                // takes the fourth key in this list.
                switch (random.Next(5))
                {
                    case 0: vehicleModelName = Resources.StringTable.GetString(6027); break;
                    case 1: vehicleModelName = Resources.StringTable.GetString(6042); break;
                    case 2: vehicleModelName = Resources.StringTable.GetString(6061); break;
                    case 3: vehicleModelName = Resources.StringTable.GetString(6076); break;
                    case 4: vehicleModelName = Resources.StringTable.GetString(6093); break;
                }
            }
            else if (level == 2)
            {
                // Level 2 has the largest pool among levels 0 to 3, with eight names on cases 0
                // through 7.
                switch (random.Next(8))
                {
                    case 0: vehicleModelName = Resources.StringTable.GetString(6104); break;
                    case 1: vehicleModelName = Resources.StringTable.GetString(6121); break;
                    case 2: vehicleModelName = Resources.StringTable.GetString(6134); break;
                    case 3: vehicleModelName = Resources.StringTable.GetString(6145); break;
                    case 4: vehicleModelName = Resources.StringTable.GetString(6158); break;
                    case 5: vehicleModelName = Resources.StringTable.GetString(6171); break;
                    case 6: vehicleModelName = Resources.StringTable.GetString(6182); break;
                    case 7: vehicleModelName = Resources.StringTable.GetString(6195); break;
                }
            }
            else if (level == 3)
            {
                // Level 3 has seven names, one fewer than level 2, so pool size does not grow
                // steadily with the level.
                switch (random.Next(7))
                {
                    case 0: vehicleModelName = Resources.StringTable.GetString(6212); break;
                    case 1: vehicleModelName = Resources.StringTable.GetString(6227); break;
                    case 2: vehicleModelName = Resources.StringTable.GetString(6240); break;
                    case 3: vehicleModelName = Resources.StringTable.GetString(6255); break;
                    case 4: vehicleModelName = Resources.StringTable.GetString(6270); break;
                    case 5: vehicleModelName = Resources.StringTable.GetString(6283); break;
                    case 6: vehicleModelName = Resources.StringTable.GetString(6298); break;
                }
            }
            else if (level == 4)
            {
                // Level 4 has by far the largest pool, thirty-five names. A roll of 34 selects the
                // last case, while any value outside 0 to 34 would match no case and leave the
                // field unchanged.
                switch (random.Next(35))
                {
                    case 0: vehicleModelName = Resources.StringTable.GetString(6311); break;
                    case 1: vehicleModelName = Resources.StringTable.GetString(6322); break;
                    case 2: vehicleModelName = Resources.StringTable.GetString(6333); break;
                    case 3: vehicleModelName = Resources.StringTable.GetString(6342); break;
                    case 4: vehicleModelName = Resources.StringTable.GetString(6359); break;
                    case 5: vehicleModelName = Resources.StringTable.GetString(6372); break;
                    case 6: vehicleModelName = Resources.StringTable.GetString(6387); break;
                    case 7: vehicleModelName = Resources.StringTable.GetString(6398); break;
                    case 8: vehicleModelName = Resources.StringTable.GetString(6411); break;
                    case 9: vehicleModelName = Resources.StringTable.GetString(6428); break;
                    case 10: vehicleModelName = Resources.StringTable.GetString(6443); break;
                    case 11: vehicleModelName = Resources.StringTable.GetString(6456); break;
                    case 12: vehicleModelName = Resources.StringTable.GetString(6481); break;
                    case 13: vehicleModelName = Resources.StringTable.GetString(6500); break;
                    case 14: vehicleModelName = Resources.StringTable.GetString(6521); break;
                    case 15: vehicleModelName = Resources.StringTable.GetString(6540); break;
                    case 16: vehicleModelName = Resources.StringTable.GetString(6557); break;
                    case 17: vehicleModelName = Resources.StringTable.GetString(6578); break;
                    case 18: vehicleModelName = Resources.StringTable.GetString(6597); break;
                    case 19: vehicleModelName = Resources.StringTable.GetString(6608); break;
                    case 20: vehicleModelName = Resources.StringTable.GetString(6623); break;
                    case 21: vehicleModelName = Resources.StringTable.GetString(6640); break;
                    case 22: vehicleModelName = Resources.StringTable.GetString(6651); break;
                    case 23: vehicleModelName = Resources.StringTable.GetString(6668); break;
                    case 24: vehicleModelName = Resources.StringTable.GetString(6685); break;
                    case 25: vehicleModelName = Resources.StringTable.GetString(6702); break;
                    case 26: vehicleModelName = Resources.StringTable.GetString(6717); break;
                    case 27: vehicleModelName = Resources.StringTable.GetString(6732); break;
                    case 28: vehicleModelName = Resources.StringTable.GetString(6747); break;
                    case 29: vehicleModelName = Resources.StringTable.GetString(6758); break;
                    case 30: vehicleModelName = Resources.StringTable.GetString(6777); break;
                    case 31: vehicleModelName = Resources.StringTable.GetString(6792); break;
                    case 32: vehicleModelName = Resources.StringTable.GetString(6809); break;
                    case 33: vehicleModelName = Resources.StringTable.GetString(6826); break;
                    // This is the final entry of the level 4 pool, so the switch, and with it the
                    // method, ends after this assignment.
                    case 34: vehicleModelName = Resources.StringTable.GetString(6839); break;
                }
            }
        }
    }
}
