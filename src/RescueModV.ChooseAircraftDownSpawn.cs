/*
 * Picks one of 67 fixed world positions at random and writes its coordinates, heading and a
 * location label into fields of the class. It first draws an index with the shared random
 * generator. It redraws while the index equals lastIndex, so the same position never comes up on
 * two calls in a row, and then records the new index in lastIndex for the next call. A switch on
 * the index then assigns spawnX, spawnY, spawnZ, spawnHeading and locationName together. Every
 * index from 0 to 66 has a case, so every call overwrites all five fields, and code that uses them
 * must call this method first and read them afterwards.
 */
using GTA;
using GTA.Native;
using System.Windows.Forms;
using GTA.Math;

namespace RescueModV
{
    public partial class RescueModV : Script
    {

        /// <summary>
        /// Takes no arguments and returns nothing. Its result is the state it leaves behind:
        /// lastIndex plus the five spawn fields, all written in one call. Callers see a consistent
        /// set of values as long as they read them after the call returns.
        /// </summary>
        private void ChooseAircraftDownSpawn()
        {
            // Random.Next(67) returns 0 through 66 inclusive, which matches the case labels 0 to
            // 66 below exactly, so every draw lands on a case. Adding or removing cases means
            // changing this bound and the one inside the loop together.
            int index = random.Next(67);
            // Redraws until the pick differs from the previous call's pick. With 67 choices, each
            // redraw repeats with probability 1/67, so the loop almost always ends after one or
            // two draws. For example, with lastIndex 5 a first draw of 5 forces another draw; a
            // second draw of 12 ends the loop. If lastIndex holds a value outside 0..66, the first
            // draw is kept at once.
            while (index == lastIndex)
            {
                // Uses the same bound as the first draw. If the two bounds disagreed, a redraw
                // could produce an index with no case, which would leave all five fields holding
                // the previous call's values, or could never reach the higher cases.
                index = random.Next(67);
            }
            if (index != lastIndex)
            {
                // Stores this pick so that the next call's loop rejects it. Only the single
                // previous pick is excluded, so a position can come back after one other pick, as
                // in the sequence 12, 40, 12.
                lastIndex = index;
            }
            // Each case assigns constants to the same five fields in the same order and reads no
            // other state, so the result depends only on the index. Headings are in degrees, as
            // GTA entity headings are, and range here from about 38 to about 299.
            switch (index)
            {
                // Cases 0 to 22 all take their label from string id 9716. Their X runs from about
                // -1792 to about -232 and Y from about 4567 to about 4301, and neighbouring cases
                // are mostly close to each other, so many different picks share one label.
                case 0:
                    spawnX = -1791.683f;
                    spawnY = 4567.44f;
                    spawnZ = -0.07181206f;
                    spawnHeading = 222.942f;
                    // locationName receives whatever Resources.StringTable.GetString returns for
                    // the id, fetched fresh on each pick. The same id appears in many cases, so
                    // the label alone does not identify which of the 67 positions was chosen; the
                    // coordinates do.
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                case 1:
                    spawnX = -1670.57f;
                    spawnY = 4476.188f;
                    spawnZ = -0.03942598f;
                    spawnHeading = 255.772f;
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                case 2:
                    spawnX = -1599.546f;
                    spawnY = 4400.214f;
                    spawnZ = -0.02233447f;
                    spawnHeading = 206.2366f;
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                case 3:
                    spawnX = -1472.413f;
                    spawnY = 4338.18f;
                    spawnZ = -0.09079152f;
                    spawnHeading = 245.2748f;
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                case 4:
                    spawnX = -1365.307f;
                    spawnY = 4327.201f;
                    spawnZ = 0.08520944f;
                    spawnHeading = 274.4178f;
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                // Z is taken from the table as written, and this method makes no height adjustment
                // of its own. Cases 0 to 4 sit within 0.1 of zero. From here the heights rise in
                // steps of about 4.7, 9.8, 14.7 and 30, then fall back toward zero in the later
                // cases.
                case 5:
                    spawnX = -1330.472f;
                    spawnY = 4346.068f;
                    spawnZ = 4.72042f;
                    spawnHeading = 298.8233f;
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                case 6:
                    spawnX = -1235.364f;
                    spawnY = 4385.728f;
                    spawnZ = 4.621054f;
                    spawnHeading = 285.0759f;
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                case 7:
                    spawnX = -1165.592f;
                    spawnY = 4391.665f;
                    spawnZ = 4.824548f;
                    spawnHeading = 282.0663f;
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                case 8:
                    spawnX = -1116.857f;
                    spawnY = 4400.462f;
                    spawnZ = 9.772781f;
                    spawnHeading = 252.7098f;
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                case 9:
                    spawnX = -964.9297f;
                    spawnY = 4371.901f;
                    spawnZ = 9.63269f;
                    spawnHeading = 296.0902f;
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                case 10:
                    spawnX = -922.6591f;
                    spawnY = 4392.999f;
                    spawnZ = 9.894187f;
                    spawnHeading = 286.5017f;
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                case 11:
                    spawnX = -906.4512f;
                    spawnY = 4398.108f;
                    spawnZ = 9.913473f;
                    spawnHeading = 285.8557f;
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                case 12:
                    spawnX = -865.6462f;
                    spawnY = 4426.407f;
                    spawnZ = 14.60499f;
                    spawnHeading = 284.4589f;
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                case 13:
                    spawnX = -766.9522f;
                    spawnY = 4445.194f;
                    spawnZ = 14.75092f;
                    spawnHeading = 275.9816f;
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                case 14:
                    spawnX = -651.2093f;
                    spawnY = 4435.703f;
                    spawnZ = 14.65607f;
                    spawnHeading = 257.4442f;
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                case 15:
                    spawnX = -601.6612f;
                    spawnY = 4432.146f;
                    spawnZ = 14.72478f;
                    spawnHeading = 253.4588f;
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                case 16:
                    spawnX = -560.1741f;
                    spawnY = 4421.169f;
                    spawnZ = 14.83861f;
                    spawnHeading = 213.0205f;
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                case 17:
                    spawnX = -570.4817f;
                    spawnY = 4449.077f;
                    spawnZ = 15.396f;
                    spawnHeading = 280.4808f;
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                case 18:
                    spawnX = -493.8253f;
                    spawnY = 4433.995f;
                    spawnZ = 29.9765f;
                    spawnHeading = 217.9336f;
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                case 19:
                    spawnX = -513.9294f;
                    spawnY = 4414.309f;
                    spawnZ = 30.05491f;
                    // At about 38 degrees, this is the only heading in the list below 40. Its
                    // neighbours, cases 18 and 20, face roughly the opposite way at about 218 and
                    // 276 degrees.
                    spawnHeading = 37.74059f;
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                case 20:
                    spawnX = -454.864f;
                    spawnY = 4430.569f;
                    spawnZ = 30.0953f;
                    spawnHeading = 276.1773f;
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                case 21:
                    spawnX = -336.3574f;
                    spawnY = 4410.272f;
                    spawnZ = 29.99472f;
                    spawnHeading = 236.5505f;
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                case 22:
                    spawnX = -231.6167f;
                    spawnY = 4300.767f;
                    spawnZ = 29.90783f;
                    spawnHeading = 225.8454f;
                    locationName = Resources.StringTable.GetString(9716);
                    break;

                case 23:
                    spawnX = -129.3995f;
                    spawnY = 4198.084f;
                    spawnZ = 30.80434f;
                    spawnHeading = 206.8137f;
                    // Case 23 is the only case that uses id 9743. After this case the label id
                    // changes in blocks: cases 24 and 25 share one id, cases 26 to 30 another, and
                    // cases 31 to 56 a third.
                    locationName = Resources.StringTable.GetString(9743);
                    break;

                case 24:
                    // The largest step between neighbouring cases in the list is here. X moves
                    // from about -129 to about 196 and Y from about 4198 to about 3646, so the
                    // case order does not imply even spacing between positions.
                    spawnX = 196.4795f;
                    spawnY = 3646.234f;
                    spawnZ = 29.99005f;
                    spawnHeading = 185.0958f;
                    locationName = Resources.StringTable.GetString(9778);
                    break;

                case 25:
                    spawnX = 174.1534f;
                    spawnY = 3543.058f;
                    spawnZ = 30.04655f;
                    spawnHeading = 164.5524f;
                    locationName = Resources.StringTable.GetString(9778);
                    break;

                case 26:
                    spawnX = 106.0865f;
                    spawnY = 3298.207f;
                    spawnZ = 29.88154f;
                    spawnHeading = 149.9191f;
                    locationName = Resources.StringTable.GetString(9799);
                    break;

                case 27:
                    spawnX = 88.39585f;
                    spawnY = 3268.394f;
                    spawnZ = 27.90914f;
                    spawnHeading = 224.727f;
                    locationName = Resources.StringTable.GetString(9799);
                    break;

                case 28:
                    spawnX = 85.49243f;
                    spawnY = 3249.33f;
                    spawnZ = 25.7564f;
                    spawnHeading = 166.5733f;
                    locationName = Resources.StringTable.GetString(9799);
                    break;

                case 29:
                    spawnX = 80.47977f;
                    spawnY = 3222.883f;
                    spawnZ = 25.05299f;
                    spawnHeading = 171.934f;
                    locationName = Resources.StringTable.GetString(9799);
                    break;

                case 30:
                    spawnX = -41.57234f;
                    spawnY = 3110.911f;
                    spawnZ = 25.39671f;
                    spawnHeading = 90.92848f;
                    locationName = Resources.StringTable.GetString(9799);
                    break;

                case 31:
                    spawnX = -78.67994f;
                    spawnY = 3109.314f;
                    spawnZ = 24.75726f;
                    spawnHeading = 95.11707f;
                    // Id 9818 starts here and is the most used label. Cases 31 to 56 and 60 to 64
                    // use it, which makes 31 of the 67 positions, ahead of the 23 that use 9716.
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 32:
                    spawnX = -112.6932f;
                    spawnY = 3112.574f;
                    spawnZ = 22.09513f;
                    spawnHeading = 86.49884f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 33:
                    spawnX = -149.6698f;
                    spawnY = 3085.962f;
                    spawnZ = 18.59712f;
                    spawnHeading = 136.8703f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 34:
                    spawnX = -174.8496f;
                    spawnY = 3063.914f;
                    spawnZ = 18.3597f;
                    spawnHeading = 142.5961f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 35:
                    spawnX = -224.9949f;
                    spawnY = 3005.761f;
                    spawnZ = 18.30216f;
                    spawnHeading = 106.5161f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 36:
                    spawnX = -277.8994f;
                    spawnY = 3014.158f;
                    spawnZ = 18.31992f;
                    spawnHeading = 76.63039f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 37:
                    spawnX = -309.2203f;
                    spawnY = 3024.74f;
                    spawnZ = 17.06279f;
                    spawnHeading = 145.2395f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 38:
                    spawnX = -325.4016f;
                    spawnY = 3023.988f;
                    spawnZ = 15.35892f;
                    spawnHeading = 93.03321f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                // Between cases 38 and 39, X drops by about 227 while Z stays between about 13 and
                // 15. Compare cases 27 to 29, where X changes by only a few units and Y by about
                // 20 to 26 per step.
                case 39:
                    spawnX = -552.3529f;
                    spawnY = 2932.03f;
                    spawnZ = 13.19221f;
                    spawnHeading = 64.64793f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 40:
                    spawnX = -666.8903f;
                    spawnY = 2917.394f;
                    spawnZ = 13.37344f;
                    spawnHeading = 122.6329f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 41:
                    spawnX = -739.3832f;
                    spawnY = 2865.616f;
                    spawnZ = 13.22878f;
                    spawnHeading = 123.137f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 42:
                    spawnX = -766.8121f;
                    spawnY = 2848.982f;
                    spawnZ = 11.7766f;
                    spawnHeading = 117.7019f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 43:
                    spawnX = -785.2361f;
                    spawnY = 2838.537f;
                    spawnZ = 10.55629f;
                    spawnHeading = 125.0959f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 44:
                    spawnX = -832.5985f;
                    spawnY = 2813.453f;
                    spawnZ = 9.714329f;
                    spawnHeading = 111.1325f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 45:
                    spawnX = -912.3921f;
                    spawnY = 2805.673f;
                    spawnZ = 9.677979f;
                    spawnHeading = 78.66069f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 46:
                    spawnX = -928.8019f;
                    spawnY = 2810.296f;
                    spawnZ = 9.483829f;
                    spawnHeading = 67.32614f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 47:
                    spawnX = -948.5414f;
                    spawnY = 2818.156f;
                    spawnZ = 7.481198f;
                    spawnHeading = 84.66319f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 48:
                    spawnX = -967.6286f;
                    spawnY = 2820.308f;
                    spawnZ = 6.521811f;
                    spawnHeading = 87.66047f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 49:
                    spawnX = -991.4149f;
                    spawnY = 2823.119f;
                    spawnZ = 5.799964f;
                    spawnHeading = 43.52475f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 50:
                    spawnX = -1050.118f;
                    spawnY = 2824.898f;
                    spawnZ = 4.113675f;
                    spawnHeading = 99.5282f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 51:
                    spawnX = -1066.981f;
                    spawnY = 2821.281f;
                    spawnZ = 2.836137f;
                    spawnHeading = 110.0356f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 52:
                    spawnX = -1075.976f;
                    spawnY = 2818.023f;
                    spawnZ = 2.032253f;
                    spawnHeading = 109.4444f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 53:
                    spawnX = -1096.237f;
                    spawnY = 2812.187f;
                    spawnZ = 1.227422f;
                    spawnHeading = 116.7101f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 54:
                    spawnX = -1114.061f;
                    spawnY = 2802.396f;
                    // From this case through the last one, every Z lies within 0.2 of zero, as in
                    // cases 0 to 4. This case's value is slightly negative, as several of the
                    // earliest cases are.
                    spawnZ = -0.01832624f;
                    spawnHeading = 121.6878f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 55:
                    spawnX = -1174.376f;
                    spawnY = 2750.667f;
                    spawnZ = 0.04659408f;
                    spawnHeading = 142.0387f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 56:
                    spawnX = -1234.529f;
                    spawnY = 2693.98f;
                    spawnZ = 0.132248f;
                    spawnHeading = 123.0188f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 57:
                    spawnX = -1300.833f;
                    spawnY = 2662.856f;
                    spawnZ = 0.01955117f;
                    spawnHeading = 107.9576f;
                    // Cases 57 to 59 switch to id 9835, and cases 60 to 64 go back to 9818, so the
                    // label ids do not form one contiguous block each. Anyone who reorders or
                    // regroups these cases must carry each id with its own case rather than assume
                    // ranges.
                    locationName = Resources.StringTable.GetString(9835);
                    break;

                case 58:
                    spawnX = -1463.039f;
                    spawnY = 2628.841f;
                    spawnZ = 0.1678606f;
                    spawnHeading = 65.48659f;
                    locationName = Resources.StringTable.GetString(9835);
                    break;

                case 59:
                    spawnX = -1644.014f;
                    spawnY = 2615.76f;
                    spawnZ = 0.004075341f;
                    spawnHeading = 102.3407f;
                    locationName = Resources.StringTable.GetString(9835);
                    break;

                case 60:
                    spawnX = -1773.405f;
                    spawnY = 2608.242f;
                    spawnZ = 0.04139534f;
                    spawnHeading = 77.06178f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 61:
                    spawnX = -1921.995f;
                    spawnY = 2574.676f;
                    spawnZ = 0.1610045f;
                    spawnHeading = 112.7316f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 62:
                    spawnX = -2086.547f;
                    spawnY = 2582.871f;
                    spawnZ = 0.005996153f;
                    spawnHeading = 66.96937f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 63:
                    spawnX = -2153.614f;
                    spawnY = 2599.481f;
                    spawnZ = 0.05234346f;
                    spawnHeading = 85.08303f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 64:
                    spawnX = -2245.77f;
                    spawnY = 2603.926f;
                    spawnZ = 0.03913062f;
                    spawnHeading = 89.70532f;
                    locationName = Resources.StringTable.GetString(9818);
                    break;

                case 65:
                    spawnX = -2344.194f;
                    spawnY = 2603.364f;
                    spawnZ = 0.05228371f;
                    spawnHeading = 92.84261f;
                    // The last two cases share id 9635, which no other case uses. Case 66 is the
                    // highest index and matches the bound 67 given to both Random.Next calls, so
                    // adding a case 67 would also require raising those bounds to 68.
                    locationName = Resources.StringTable.GetString(9635);
                    break;

                case 66:
                    spawnX = -2488.814f;
                    spawnY = 2578.673f;
                    spawnZ = 0.1593603f;
                    spawnHeading = 95.56557f;
                    locationName = Resources.StringTable.GetString(9635);
                    break;
            }
        }
    }
}
