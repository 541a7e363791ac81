/*
 * Picks one of 34 hard-coded spawn points at random and copies its position, heading and location
 * name into instance fields of the partial RescueModV class. The method returns nothing, so
 * spawnX, spawnY, spawnZ, spawnHeading and locationName are its only output and must be read after
 * it runs. It shares the random generator and lastIndex with the rest of the class. lastIndex
 * carries the previous pick from one call to the next, so the same point is not chosen twice in a
 * row. Location names are looked up in Resources.StringTable by numeric id, and runs of
 * neighbouring points reuse one id.
 */
using GTA;
using System.Windows.Forms;
using GTA.Native;

using GTA.Math;
using System.Speech.Synthesis;

namespace RescueModV
{
    public partial class RescueModV : Script
    {
        /// <summary>
        /// this.random is dereferenced unconditionally, so it must be assigned before the first
        /// call.
        /// </summary>
        private void ChooseRandomSeaSpawn()
        {
            // Random.Next(34) yields an integer from 0 to 33 inclusive, so every draw matches
            // exactly one case below and the switch always assigns the fields.
            int numArray = this.random.Next(34);
            // Redraws until the result differs from the previous pick. For example, if lastIndex
            // is 5 and the first draw is 5, a second draw follows, and if that gives 12 the loop
            // ends with 12. If lastIndex holds a value outside 0 to 33, no draw can equal it and
            // the first draw is kept. With 33 eligible values, each draw ends the loop with
            // probability 33/34, so it rarely runs more than once.
            while (numArray == this.lastIndex)
            {
                // The redraw uses the same bound as the first draw, so the two bounds must change
                // together.
                numArray = this.random.Next(34);
            }
            // Records the chosen index so that the next call excludes it. This is the only place
            // in the method where lastIndex is written.
            if (numArray != this.lastIndex)
            {
                this.lastIndex = numArray;
            }
            // Each case sets all five output fields, so no value from an earlier call survives in
            // any of them after this switch.
            switch (numArray)
            {
                // Case numbers are the raw draw values. To add a point, raise the bound 34 in both
                // Next calls and add a case with the next number. If the bound is not raised, the
                // new case can never be drawn. If the bound is raised without a matching case,
                // that draw would match no case and leave the previous call's fields in place.
                case 0:
                    {
                        // Across all cases, spawnX and spawnY range over thousands of units, while
                        // spawnZ stays between about -1.81 and 3.61, close to zero.
                        this.spawnX = 1163.834f;
                        this.spawnY = -2759.28f;
                        this.spawnZ = 1.140493f;
                        // spawnHeading values across the cases fall between about 3.28 and 357.48,
                        // inside the 0 to 360 range.
                        this.spawnHeading = 83.99702f;
                        // GetString takes a numeric id rather than literal text. Because the same
                        // id is passed by several cases, different points can report the same
                        // name.
                        this.locationName = Resources.StringTable.GetString(9487);
                        break;
                    }
                case 1:
                    {
                        this.spawnX = 860.0848f;
                        this.spawnY = -2748.417f;
                        this.spawnZ = 0.7804309f;
                        this.spawnHeading = 89.30904f;
                        this.locationName = Resources.StringTable.GetString(9514);
                        break;
                    }
                case 2:
                    {
                        this.spawnX = 468.4468f;
                        this.spawnY = -2366.107f;
                        this.spawnZ = 0.1663404f;
                        this.spawnHeading = 73.57265f;
                        this.locationName = Resources.StringTable.GetString(9541);
                        break;
                    }
                // Case 3 passes id 9541, like case 2, so these two points share a name.
                case 3:
                    {
                        this.spawnX = 149.3524f;
                        this.spawnY = -2329.018f;
                        this.spawnZ = 0.4172727f;
                        this.spawnHeading = 89.13683f;
                        this.locationName = Resources.StringTable.GetString(9541);
                        break;
                    }
                case 4:
                    {
                        this.spawnX = -514.0426f;
                        this.spawnY = -2538.203f;
                        this.spawnZ = 0.936521f;
                        this.spawnHeading = 152.56f;
                        this.locationName = Resources.StringTable.GetString(9556);
                        break;
                    }
                case 5:
                    {
                        this.spawnX = -619.9898f;
                        this.spawnY = -2972.588f;
                        // spawnZ is stored exactly as written, including negative values such as
                        // this one; the method applies no clamping or adjustment.
                        this.spawnZ = -0.5533375f;
                        this.spawnHeading = 191.1435f;
                        this.locationName = Resources.StringTable.GetString(9601);
                        break;
                    }
                // Cases 5 to 9 all pass id 9601, the second-longest contiguous run on a single id.
                case 6:
                    {
                        this.spawnX = -569.9362f;
                        this.spawnY = -3528.939f;
                        this.spawnZ = -1.349647f;
                        this.spawnHeading = 177.4019f;
                        this.locationName = Resources.StringTable.GetString(9601);
                        break;
                    }
                case 7:
                    {
                        this.spawnX = -614.5332f;
                        this.spawnY = -3691.057f;
                        this.spawnZ = 3.60474f;
                        this.spawnHeading = 143.6053f;
                        this.locationName = Resources.StringTable.GetString(9601);
                        break;
                    }
                case 8:
                    {
                        this.spawnX = -695.2015f;
                        this.spawnY = -3788.264f;
                        this.spawnZ = -0.4278742f;
                        this.spawnHeading = 136.8459f;
                        this.locationName = Resources.StringTable.GetString(9601);
                        break;
                    }
                case 9:
                    {
                        this.spawnX = -958.9036f;
                        this.spawnY = -3873.787f;
                        this.spawnZ = 0.1068991f;
                        this.spawnHeading = 87.67538f;
                        this.locationName = Resources.StringTable.GetString(9601);
                        break;
                    }
                // Cases 10 to 16 pass id 9620, the longest contiguous run on a single id.
                case 10:
                    {
                        this.spawnX = -1313.425f;
                        this.spawnY = -3851.604f;
                        this.spawnZ = -0.3222352f;
                        this.spawnHeading = 83.56939f;
                        this.locationName = Resources.StringTable.GetString(9620);
                        break;
                    }
                case 11:
                    {
                        this.spawnX = -1596.799f;
                        this.spawnY = -3783.415f;
                        this.spawnZ = -0.4122085f;
                        this.spawnHeading = 67.98074f;
                        this.locationName = Resources.StringTable.GetString(9620);
                        break;
                    }
                case 12:
                    {
                        this.spawnX = -2007.146f;
                        this.spawnY = -3876.205f;
                        this.spawnZ = -1.686447f;
                        this.spawnHeading = 76.45569f;
                        this.locationName = Resources.StringTable.GetString(9620);
                        break;
                    }
                case 13:
                    {
                        this.spawnX = -2370.374f;
                        this.spawnY = -3784.084f;
                        this.spawnZ = -1.093883f;
                        this.spawnHeading = 71.56237f;
                        this.locationName = Resources.StringTable.GetString(9620);
                        break;
                    }
                case 14:
                    {
                        this.spawnX = -2681.09f;
                        this.spawnY = -3536.081f;
                        this.spawnZ = -0.4742772f;
                        this.spawnHeading = 45.91151f;
                        this.locationName = Resources.StringTable.GetString(9620);
                        break;
                    }
                case 15:
                    {
                        this.spawnX = -2968.296f;
                        this.spawnY = -3146.649f;
                        this.spawnZ = 0.4528992f;
                        this.spawnHeading = 3.280785f;
                        this.locationName = Resources.StringTable.GetString(9620);
                        break;
                    }
                case 16:
                    {
                        this.spawnX = -3336.304f;
                        this.spawnY = -2344.019f;
                        this.spawnZ = 0.9565319f;
                        this.spawnHeading = 42.86771f;
                        this.locationName = Resources.StringTable.GetString(9620);
                        break;
                    }
                // Case 17 uses id 9635. That id appears again on every case from 24 to 33, so one
                // name covers eleven points that are not contiguous in the switch.
                case 17:
                    {
                        this.spawnX = -3759.04f;
                        this.spawnY = -1883.19f;
                        this.spawnZ = -1.80261f;
                        this.spawnHeading = 54.43835f;
                        this.locationName = Resources.StringTable.GetString(9635);
                        break;
                    }
                // Cases 18 to 20 share id 9666.
                case 18:
                    {
                        this.spawnX = -4192.67f;
                        this.spawnY = -1489.624f;
                        this.spawnZ = -1.566475f;
                        this.spawnHeading = 58.22547f;
                        this.locationName = Resources.StringTable.GetString(9666);
                        break;
                    }
                case 19:
                    {
                        this.spawnX = -4272.839f;
                        this.spawnY = -529.5502f;
                        this.spawnZ = 1.479924f;
                        this.spawnHeading = 357.4771f;
                        this.locationName = Resources.StringTable.GetString(9666);
                        break;
                    }
                case 20:
                    {
                        this.spawnX = -4544.036f;
                        this.spawnY = 275.5737f;
                        this.spawnZ = -0.3577941f;
                        this.spawnHeading = 62.16561f;
                        this.locationName = Resources.StringTable.GetString(9666);
                        break;
                    }
                // Cases 21 to 23 share id 9691. Case 21 holds the smallest spawnX of all points,
                // -5710.305.
                case 21:
                    {
                        this.spawnX = -5710.305f;
                        this.spawnY = 494.4026f;
                        this.spawnZ = 0.3896445f;
                        this.spawnHeading = 85.19055f;
                        this.locationName = Resources.StringTable.GetString(9691);
                        break;
                    }
                case 22:
                    {
                        this.spawnX = -4883.304f;
                        this.spawnY = 1254.839f;
                        this.spawnZ = -0.676293f;
                        this.spawnHeading = 344.6212f;
                        this.locationName = Resources.StringTable.GetString(9691);
                        break;
                    }
                case 23:
                    {
                        this.spawnX = -5046.806f;
                        this.spawnY = 1796.712f;
                        this.spawnZ = -0.02557895f;
                        this.spawnHeading = 334.4966f;
                        this.locationName = Resources.StringTable.GetString(9691);
                        break;
                    }
                // From this case to the end of the switch, every case uses id 9635 again.
                case 24:
                    {
                        this.spawnX = -4467.422f;
                        this.spawnY = 2273.006f;
                        this.spawnZ = 1.736565f;
                        this.spawnHeading = 312.6445f;
                        this.locationName = Resources.StringTable.GetString(9635);
                        break;
                    }
                case 25:
                    {
                        this.spawnX = -3991.012f;
                        this.spawnY = 2896.73f;
                        this.spawnZ = 0.1486875f;
                        this.spawnHeading = 328.0385f;
                        this.locationName = Resources.StringTable.GetString(9635);
                        break;
                    }
                case 26:
                    {
                        this.spawnX = -3228.729f;
                        this.spawnY = 2591.929f;
                        this.spawnZ = 0.6758497f;
                        this.spawnHeading = 258.2038f;
                        this.locationName = Resources.StringTable.GetString(9635);
                        break;
                    }
                case 27:
                    {
                        this.spawnX = -2884.611f;
                        this.spawnY = 2687.149f;
                        this.spawnZ = -0.2674952f;
                        this.spawnHeading = 319.6393f;
                        this.locationName = Resources.StringTable.GetString(9635);
                        break;
                    }
                case 28:
                    {
                        this.spawnX = -3513.176f;
                        this.spawnY = 3627.693f;
                        this.spawnZ = 0.6530046f;
                        this.spawnHeading = 299.7974f;
                        this.locationName = Resources.StringTable.GetString(9635);
                        break;
                    }
                case 29:
                    {
                        this.spawnX = -2791.892f;
                        this.spawnY = 4158.339f;
                        this.spawnZ = 1.38438f;
                        this.spawnHeading = 313.2321f;
                        this.locationName = Resources.StringTable.GetString(9635);
                        break;
                    }
                case 30:
                    {
                        this.spawnX = -2323.265f;
                        this.spawnY = 4787.848f;
                        this.spawnZ = 0.5713342f;
                        this.spawnHeading = 333.6184f;
                        this.locationName = Resources.StringTable.GetString(9635);
                        break;
                    }
                case 31:
                    {
                        this.spawnX = -2141.621f;
                        this.spawnY = 5007.427f;
                        this.spawnZ = 0.6158552f;
                        this.spawnHeading = 311.0713f;
                        this.locationName = Resources.StringTable.GetString(9635);
                        break;
                    }
                case 32:
                    {
                        this.spawnX = -2105.377f;
                        this.spawnY = 5314.714f;
                        this.spawnZ = 1.263488f;
                        this.spawnHeading = 332.3916f;
                        this.locationName = Resources.StringTable.GetString(9635);
                        break;
                    }
                // Case 33 is the highest value Next(34) can return, so it must remain the last
                // case unless both bounds change. Its spawnY of 5545.586 is the largest of all
                // points.
                case 33:
                    {
                        this.spawnX = -1727.676f;
                        this.spawnY = 5545.586f;
                        this.spawnZ = 0.04569125f;
                        this.spawnHeading = 249.262f;
                        this.locationName = Resources.StringTable.GetString(9635);
                        break;
                    }
            }
        }
    }
}
