/*
 * Picks one preset scene at random and writes its values into shared fields of the partial class:
 * two world positions, two headings and a location label. When Station is 1 the pick comes from a
 * pool of 42 hard-coded entries; any other Station value uses a pool of 19. A do/while loop keeps
 * drawing until the index differs from lastIndex, so the same entry never comes up twice in a row,
 * and lastIndex is then updated for the next call. Nothing is returned, so callers read spawnX2,
 * spawnY2, spawnZ2, spawnHeading, spawnX, spawnY, spawnZ, pedHeading and locationName after
 * calling, and each call overwrites all of them.
 */
using GTA;
using Resources;

namespace RescueModV
{
	public partial class RescueModV : Script
	{
		/// <summary>
		/// Every case in both switches sets the same nine fields. A caller therefore never sees a
		/// mix of values from two different entries, provided it reads them after this method
		/// returns and before the next call.
		/// </summary>
		private void ChooseExplosionSpawn()
		{
			// num is assigned inside each do loop before it is read, so it needs no initial value.
			int num;
			// Only the exact value 1 selects the larger pool. Zero, 2, negative numbers and every
			// other value fall through to the else branch and its 19 entries.
			if (Station == 1)
			{
				// Rejection loop: Next(42) returns 0 to 41 inclusive. The loop repeats while the
				// draw equals lastIndex. Since 41 other values are always possible, the loop ends
				// almost at once. Each of those 41 indexes then has a 1 in 41 chance.
				do
				{
					num = random.Next(42);
				}
				while (num == lastIndex);
				// lastIndex is stored before the switch, and the else branch shares it. After a
				// pick of, say, 5 in the other pool, a switch to Station 1 excludes 5 here too. A
				// stored value of 30 from this pool excludes nothing in the 19-entry pool, because
				// that pool only draws 0 to 18.
				lastIndex = num;
				// There is no default case. It is not needed because Next(42) only yields 0 to 41
				// and every one of those has a case. Adding entries means raising the Next bound
				// to match the new case count.
				switch (num)
				{
					// Within each entry the spawnX2/spawnY2/spawnZ2 point and the
					// spawnX/spawnY/spawnZ point are two separate locations. For this first entry
					// they differ by about 13.3 in X (-1627.107 minus -1613.801), 17.7 in Y and
					// 7.1 in Z.
					case 0:
						spawnX2 = -1613.801f;
						spawnY2 = 355.7014f;
						spawnZ2 = 77.96313f;
						// spawnHeading belongs with the spawnX2 point and pedHeading with the
						// spawnX point. All headings in both tables lie between 0 and 360.
						spawnHeading = 315.4395f;
						// locationName is resolved through StringTable.GetString when the entry is
						// picked, so the field holds the looked-up text rather than the numeric
						// key.
						locationName = StringTable.GetString(10141);
						spawnX = -1627.107f;
						spawnY = 373.3705f;
						spawnZ = 85.06935f;
						pedHeading = 50.4578f;
						break;
					case 1:
						spawnX2 = -1526.718f;
						spawnY2 = 331.7396f;
						spawnZ2 = 84.79076f;
						spawnHeading = 219.3772f;
						locationName = StringTable.GetString(8309);
						spawnX = -1502.448f;
						spawnY = 330.0071f;
						spawnZ = 89.5386f;
						pedHeading = 265.9217f;
						break;
					case 2:
						spawnX2 = -1424.829f;
						spawnY2 = 573.4946f;
						spawnZ2 = 124.9912f;
						spawnHeading = 354.1772f;
						locationName = StringTable.GetString(10162);
						spawnX = -1442.042f;
						spawnY = 586.0215f;
						spawnZ = 126.9006f;
						pedHeading = 106.1476f;
						break;
					case 3:
						spawnX2 = -1209.993f;
						spawnY2 = 681.7263f;
						spawnZ2 = 145.3655f;
						spawnHeading = 321.677f;
						// Several entries reuse the same string key; this one shares it with cases
						// 2 and 8. Keys do not identify entries uniquely, and locationName alone
						// cannot tell which case was chosen.
						locationName = StringTable.GetString(10162);
						spawnX = -1226.524f;
						spawnY = 687.8792f;
						spawnZ = 147.6459f;
						pedHeading = 67.11278f;
						break;
					case 4:
						spawnX2 = -1114.824f;
						spawnY2 = 679.2181f;
						spawnZ2 = 144.1458f;
						spawnHeading = 272.0677f;
						locationName = StringTable.GetString(10197);
						spawnX = -1114.722f;
						spawnY = 697.5844f;
						spawnZ = 148.9502f;
						pedHeading = 5.741107f;
						break;
					case 5:
						spawnX2 = -733.7782f;
						spawnY2 = 533.8001f;
						spawnZ2 = 113.9659f;
						spawnHeading = 236.1327f;
						locationName = StringTable.GetString(10197);
						spawnX = -744.1501f;
						spawnY = 525.4794f;
						spawnZ = 112.2777f;
						pedHeading = 105.5975f;
						break;
					case 6:
						spawnX2 = -599.5276f;
						spawnY2 = 879.425f;
						spawnZ2 = 213.6474f;
						spawnHeading = 43.04383f;
						locationName = StringTable.GetString(10248);
						spawnX = -586.7154f;
						spawnY = 904.4827f;
						spawnZ = 225.2998f;
						pedHeading = 328.9413f;
						break;
					case 7:
						spawnX2 = -696.8793f;
						spawnY2 = 946.7136f;
						spawnZ2 = 235.1637f;
						spawnHeading = 38.47583f;
						locationName = StringTable.GetString(10248);
						spawnX = -687.8335f;
						spawnY = 956.3798f;
						spawnZ = 236.8541f;
						pedHeading = 318.6004f;
						break;
					case 8:
						spawnX2 = -711.0782f;
						spawnY2 = 937.3045f;
						spawnZ2 = 234.8864f;
						spawnHeading = 191.6303f;
						// Cases 7 and 8 have spawnX2 points only about 18 units apart in X and 9
						// in Y, yet their headings differ by roughly 153 degrees. Entries close
						// together on the map can still set up quite different scenes.
						locationName = StringTable.GetString(10162);
						spawnX = -728.1688f;
						spawnY = 931.0161f;
						spawnZ = 236.2258f;
						pedHeading = 84.52089f;
						break;
					case 9:
						spawnX2 = -624.1663f;
						spawnY2 = 975.6492f;
						spawnZ2 = 240.5049f;
						spawnHeading = 296.9955f;
						locationName = StringTable.GetString(10267);
						spawnX = -619.5605f;
						spawnY = 957.1411f;
						spawnZ = 242.1191f;
						pedHeading = 179.5555f;
						break;
					case 10:
						spawnX2 = -548.6199f;
						spawnY2 = 945.7888f;
						spawnZ2 = 242.8658f;
						spawnHeading = 36.08663f;
						locationName = StringTable.GetString(10267);
						spawnX = -552.3326f;
						spawnY = 963.0172f;
						spawnZ = 243.312f;
						pedHeading = 2.227317f;
						break;
					case 11:
						spawnX2 = -360.6873f;
						spawnY2 = 918.016f;
						spawnZ2 = 228.9825f;
						spawnHeading = 159.358f;
						locationName = StringTable.GetString(10288);
						spawnX = -377.8703f;
						spawnY = 897.3363f;
						spawnZ = 229.9797f;
						pedHeading = 139.4552f;
						break;
					case 12:
						spawnX2 = 48.57452f;
						spawnY2 = 1111.525f;
						spawnZ2 = 225.9897f;
						spawnHeading = 33.45756f;
						locationName = StringTable.GetString(10267);
						spawnX = 27.23252f;
						spawnY = 1102.632f;
						spawnZ = 234.0717f;
						pedHeading = 116.4475f;
						break;
					case 13:
						spawnX2 = -37.23281f;
						spawnY2 = 1197.641f;
						spawnZ2 = 257.2092f;
						spawnHeading = 36.35939f;
						locationName = StringTable.GetString(10267);
						spawnX = -41.29563f;
						spawnY = 1176.121f;
						spawnZ = 254.3913f;
						pedHeading = 167.7823f;
						break;
					case 14:
						spawnX2 = -101.7866f;
						spawnY2 = 1211.464f;
						spawnZ2 = 280.6126f;
						spawnHeading = 87.85007f;
						locationName = StringTable.GetString(10321);
						spawnX = -92.24595f;
						spawnY = 1193.611f;
						spawnZ = 279.6494f;
						pedHeading = 207.6691f;
						break;
					case 15:
						spawnX2 = -165.3699f;
						spawnY2 = 1283.191f;
						spawnZ2 = 302.0065f;
						spawnHeading = 346.5137f;
						locationName = StringTable.GetString(10321);
						spawnX = -180.3122f;
						spawnY = 1265.573f;
						spawnZ = 302.4042f;
						pedHeading = 209.0203f;
						break;
					case 16:
						spawnX2 = -197.5428f;
						spawnY2 = 1407.274f;
						spawnZ2 = 291.0582f;
						spawnHeading = 201.7757f;
						// Cases 16 and 17 have nearly the same spawnX2 point and spawnHeading
						// (201.78 and 202.69). Their spawnX points differ, though: -197.97 against
						// -169.42 in X. The lastIndex check only blocks repeating the same index,
						// so these two near-duplicate scenes can still follow each other.
						locationName = StringTable.GetString(10321);
						spawnX = -197.9684f;
						spawnY = 1383.871f;
						spawnZ = 295.7701f;
						pedHeading = 165.5483f;
						break;
					case 17:
						spawnX2 = -193.7678f;
						spawnY2 = 1397.034f;
						spawnZ2 = 292.0894f;
						spawnHeading = 202.6864f;
						locationName = StringTable.GetString(10321);
						spawnX = -169.4244f;
						spawnY = 1397.587f;
						spawnZ = 295.4315f;
						pedHeading = 270.8123f;
						break;
					case 18:
						spawnX2 = -158.8376f;
						spawnY2 = 1500.56f;
						spawnZ2 = 288.502f;
						spawnHeading = 297.2845f;
						locationName = StringTable.GetString(10321);
						spawnX = -138.4981f;
						spawnY = 1493.913f;
						spawnZ = 290.7613f;
						pedHeading = 297.442f;
						break;
					case 19:
						spawnX2 = -93.88927f;
						spawnY2 = 1529.956f;
						spawnZ2 = 287.8131f;
						spawnHeading = 70.80331f;
						locationName = StringTable.GetString(10321);
						spawnX = -109.5471f;
						spawnY = 1552.002f;
						spawnZ = 298.679f;
						pedHeading = 41.56674f;
						break;
					case 20:
						spawnX2 = -11.30947f;
						spawnY2 = 1453.973f;
						spawnZ2 = 275.5439f;
						spawnHeading = 29.20135f;
						locationName = StringTable.GetString(10321);
						spawnX = -17.24879f;
						spawnY = 1483.777f;
						spawnZ = 278.933f;
						pedHeading = 15.55909f;
						break;
					case 21:
						spawnX2 = 77.62485f;
						spawnY2 = 1391.307f;
						spawnZ2 = 261.1677f;
						spawnHeading = 235.5414f;
						locationName = StringTable.GetString(10321);
						spawnX = 83.88051f;
						spawnY = 1426.446f;
						spawnZ = 265.7491f;
						pedHeading = 6.110378f;
						break;
					case 22:
						spawnX2 = 239.8119f;
						spawnY2 = 1266.955f;
						spawnZ2 = 232.962f;
						spawnHeading = 181.6405f;
						locationName = StringTable.GetString(10354);
						spawnX = 230.1444f;
						spawnY = 1284.88f;
						spawnZ = 235.0471f;
						pedHeading = 46.01021f;
						break;
					case 23:
						spawnX2 = 272.9915f;
						spawnY2 = 1176.666f;
						spawnZ2 = 224.5396f;
						spawnHeading = 312.8835f;
						locationName = StringTable.GetString(10354);
						spawnX = 294.9133f;
						spawnY = 1158.998f;
						spawnZ = 227.5081f;
						pedHeading = 302.6649f;
						break;
					case 24:
						spawnX2 = 287.9247f;
						spawnY2 = 1091.832f;
						spawnZ2 = 215.9071f;
						spawnHeading = 210.4301f;
						locationName = StringTable.GetString(10354);
						spawnX = 272.7222f;
						spawnY = 1070.386f;
						spawnZ = 218.1797f;
						pedHeading = 169.461f;
						break;
					case 25:
						spawnX2 = 315.595f;
						spawnY2 = 1033.852f;
						spawnZ2 = 210.2677f;
						spawnHeading = 5.413641f;
						locationName = StringTable.GetString(10354);
						spawnX = 336.3852f;
						spawnY = 1025.096f;
						spawnZ = 214.1249f;
						pedHeading = 267.8823f;
						break;
					case 26:
						spawnX2 = 370.682f;
						spawnY2 = 1001.886f;
						spawnZ2 = 209.4344f;
						spawnHeading = 63.7027f;
						// Key 10267 is the most frequent key in this pool and appears in entries
						// spread across a wide range of X values, from about -624 to 1063.
						locationName = StringTable.GetString(10267);
						spawnX = 352.1366f;
						spawnY = 1017.809f;
						spawnZ = 213.7372f;
						pedHeading = 37.50661f;
						break;
					case 27:
						spawnX2 = 309.931f;
						spawnY2 = 972.4849f;
						spawnZ2 = 209.3326f;
						spawnHeading = 161.5628f;
						locationName = StringTable.GetString(10354);
						spawnX = 290.0829f;
						spawnY = 978.7153f;
						spawnZ = 211.1406f;
						pedHeading = 3.547919f;
						break;
					case 28:
						spawnX2 = 349.4363f;
						spawnY2 = 867.3483f;
						spawnZ2 = 195.4324f;
						spawnHeading = 287.5593f;
						locationName = StringTable.GetString(10288);
						spawnX = 369.215f;
						spawnY = 856.3334f;
						spawnZ = 195.63f;
						pedHeading = 239.1834f;
						break;
					case 29:
						spawnX2 = 368.894f;
						spawnY2 = 885.0636f;
						spawnZ2 = 196.5457f;
						spawnHeading = 103.3115f;
						locationName = StringTable.GetString(10288);
						spawnX = 374.3737f;
						spawnY = 900.7616f;
						spawnZ = 200.6999f;
						pedHeading = 359.9388f;
						break;
					case 30:
						spawnX2 = 427.5272f;
						spawnY2 = 853.4811f;
						spawnZ2 = 195.4153f;
						spawnHeading = 138.2898f;
						locationName = StringTable.GetString(10267);
						spawnX = 445.7986f;
						spawnY = 845.1016f;
						spawnZ = 196.8f;
						pedHeading = 240.8552f;
						break;
					case 31:
						spawnX2 = 570.2267f;
						spawnY2 = 790.4161f;
						spawnZ2 = 201.1859f;
						spawnHeading = 240.1783f;
						locationName = StringTable.GetString(10267);
						spawnX = 571.8044f;
						spawnY = 822.1923f;
						spawnZ = 202.902f;
						pedHeading = 354.441f;
						break;
					case 32:
						spawnX2 = 714.7733f;
						spawnY2 = 786.2482f;
						spawnZ2 = 206.1722f;
						spawnHeading = 296.6737f;
						locationName = StringTable.GetString(10267);
						spawnX = 718.2888f;
						spawnY = 819.2416f;
						spawnZ = 210.7626f;
						pedHeading = 350.4114f;
						break;
					case 33:
						spawnX2 = 1018.111f;
						spawnY2 = 994.0737f;
						spawnZ2 = 232.7378f;
						spawnHeading = 359.2299f;
						locationName = StringTable.GetString(10267);
						spawnX = 993.2909f;
						spawnY = 1002.995f;
						spawnZ = 239.4938f;
						pedHeading = 64.65557f;
						break;
					case 34:
						spawnX2 = 962.0892f;
						spawnY2 = 847.176f;
						spawnZ2 = 201.9733f;
						spawnHeading = 140.378f;
						locationName = StringTable.GetString(10267);
						spawnX = 992.0661f;
						spawnY = 841.9384f;
						spawnZ = 206.1337f;
						pedHeading = 298.769f;
						break;
					case 35:
						spawnX2 = 919.8434f;
						spawnY2 = 716.9832f;
						spawnZ2 = 180.8222f;
						spawnHeading = 178.8367f;
						locationName = StringTable.GetString(10267);
						spawnX = 951.3813f;
						spawnY = 706.9371f;
						spawnZ = 183.3803f;
						pedHeading = 246.3199f;
						break;
					case 36:
						spawnX2 = 1053.049f;
						spawnY2 = 717.1566f;
						spawnZ2 = 157.278f;
						spawnHeading = 314.9886f;
						locationName = StringTable.GetString(10267);
						spawnX = 1063.608f;
						spawnY = 699.7152f;
						spawnZ = 156.7871f;
						pedHeading = 135.7025f;
						break;
					case 37:
						spawnX2 = 644.9849f;
						spawnY2 = 365.2386f;
						spawnZ2 = 112.3504f;
						spawnHeading = 79.33725f;
						// Cases 37 to 40 sit at lower X values and lower heights than the entries
						// before them, with Z between about 112 and 162. Apart from that, the
						// table order is not tied to any single axis.
						locationName = StringTable.GetString(10389);
						spawnX = 636.3145f;
						spawnY = 350.4443f;
						spawnZ = 113.3616f;
						pedHeading = 19.12631f;
						break;
					case 38:
						spawnX2 = 455.8967f;
						spawnY2 = 420.1076f;
						spawnZ2 = 139.5146f;
						spawnHeading = 45.16561f;
						locationName = StringTable.GetString(10389);
						spawnX = 485.0744f;
						spawnY = 406.7804f;
						spawnZ = 142.362f;
						pedHeading = 259.0225f;
						break;
					case 39:
						spawnX2 = 336.0891f;
						spawnY2 = 510.3349f;
						spawnZ2 = 152.1102f;
						spawnHeading = 352.8455f;
						locationName = StringTable.GetString(10389);
						spawnX = 353.9228f;
						spawnY = 504.8048f;
						spawnZ = 153.7277f;
						pedHeading = 267.3781f;
						break;
					case 40:
						spawnX2 = 279.1258f;
						spawnY2 = 625.1305f;
						spawnZ2 = 154.9729f;
						spawnHeading = 349.5505f;
						locationName = StringTable.GetString(10354);
						spawnX = 300.9868f;
						spawnY = 640.589f;
						spawnZ = 161.7407f;
						pedHeading = 297.1571f;
						break;
					case 41:
						// The last entry of this pool lies well away from the others. It is the
						// only one with a negative Y value and the only one with Z near 30, and it
						// has its own string key.
						spawnX2 = -1980.589f;
						spawnY2 = -183.805f;
						spawnZ2 = 29.95683f;
						spawnHeading = 266.4523f;
						locationName = StringTable.GetString(10422);
						spawnX = -1982.71f;
						spawnY = -209.5687f;
						spawnZ = 33.1292f;
						pedHeading = 162.3045f;
						break;
				}
			}
			else
			{
				// Same rejection scheme for the other pool: Next(19) yields 0 to 18 inclusive, and
				// a draw equal to lastIndex is thrown away. That leaves each of the 18 remaining
				// indexes a 1 in 18 chance.
				do
				{
					// The bound of 19 must match the count of cases in the switch below. With a
					// larger bound, an index with no case would leave every field holding its
					// previous value.
					num = random.Next(19);
				}
				while (num == lastIndex);
				// lastIndex is written here as well, so the no-repeat rule holds across calls
				// whatever Station value each call sees.
				lastIndex = num;
				// This pool's entries all lie at positive X between about 1259 and 1835 and at
				// negative Y between about -1329 and -2598, a separate region from the Station 1
				// entries.
				switch (num)
				{
					// This entry and case 18 share the same string key, so they give the same
					// locationName even though their Y values differ by more than 500.
					case 0:
						spawnX2 = 1272.291f;
						spawnY2 = -1513.272f;
						spawnZ2 = 40.94287f;
						spawnHeading = 199.0446f;
						locationName = StringTable.GetString(10087);
						spawnX = 1259.859f;
						spawnY = -1537.978f;
						spawnZ = 45.13951f;
						pedHeading = 153.0726f;
						break;
					case 1:
						spawnX2 = 1479.317f;
						spawnY2 = -1509.97f;
						spawnZ2 = 65.05609f;
						spawnHeading = 304.2159f;
						locationName = StringTable.GetString(10457);
						spawnX = 1500.886f;
						spawnY = -1506.906f;
						spawnZ = 68.94247f;
						pedHeading = 271.591f;
						break;
					case 2:
						spawnX2 = 1570.073f;
						spawnY2 = -1429.653f;
						spawnZ2 = 77.68235f;
						spawnHeading = 321.9625f;
						locationName = StringTable.GetString(10457);
						spawnX = 1584.12f;
						spawnY = -1422.105f;
						spawnZ = 80.10061f;
						pedHeading = 292.1022f;
						break;
					case 3:
						spawnX2 = 1736.335f;
						spawnY2 = -1329.892f;
						spawnZ2 = 89.84572f;
						spawnHeading = 290.3475f;
						locationName = StringTable.GetString(10457);
						spawnX = 1755.531f;
						spawnY = -1330.344f;
						spawnZ = 92.84721f;
						pedHeading = 262.6444f;
						break;
					case 4:
						spawnX2 = 1768.302f;
						spawnY2 = -1385.779f;
						spawnZ2 = 108.6642f;
						spawnHeading = 130.2009f;
						// Key 9487 covers cases 4 through 15, the largest run of one key in either
						// table.
						locationName = StringTable.GetString(9487);
						spawnX = 1796.857f;
						spawnY = -1399.395f;
						spawnZ = 109.3513f;
						pedHeading = 234.9563f;
						break;
					case 5:
						spawnX2 = 1809.48f;
						spawnY2 = -1495.51f;
						spawnZ2 = 117.0679f;
						spawnHeading = 173.4547f;
						locationName = StringTable.GetString(9487);
						spawnX = 1800.933f;
						spawnY = -1515.341f;
						spawnZ = 116.0482f;
						pedHeading = 138.7717f;
						break;
					case 6:
						spawnX2 = 1812.842f;
						spawnY2 = -1536.074f;
						spawnZ2 = 114.6628f;
						spawnHeading = 329.8686f;
						locationName = StringTable.GetString(9487);
						spawnX = 1834.71f;
						spawnY = -1522.477f;
						spawnZ = 121.3232f;
						pedHeading = 293.3636f;
						break;
					case 7:
						spawnX2 = 1711.717f;
						spawnY2 = -1785.326f;
						spawnZ2 = 110.7054f;
						spawnHeading = 162.8665f;
						locationName = StringTable.GetString(9487);
						spawnX = 1741.49f;
						spawnY = -1799.35f;
						spawnZ = 117.5869f;
						pedHeading = 245.9384f;
						break;
					case 8:
						spawnX2 = 1698.44f;
						spawnY2 = -1792.373f;
						spawnZ2 = 110.7205f;
						spawnHeading = 351.9088f;
						locationName = StringTable.GetString(9487);
						spawnX = 1675.155f;
						spawnY = -1784.592f;
						spawnZ = 111.8146f;
						pedHeading = 79.66792f;
						break;
					case 9:
						spawnX2 = 1733.243f;
						spawnY2 = -1860.396f;
						spawnZ2 = 114.9484f;
						spawnHeading = 220.6051f;
						locationName = StringTable.GetString(9487);
						spawnX = 1762.9f;
						spawnY = -1845.646f;
						spawnZ = 122.6654f;
						pedHeading = 307.6287f;
						break;
					case 10:
						spawnX2 = 1699.337f;
						spawnY2 = -2077.525f;
						spawnZ2 = 106.3874f;
						spawnHeading = 151.0388f;
						locationName = StringTable.GetString(9487);
						spawnX = 1727.684f;
						spawnY = -2094.63f;
						spawnZ = 109.8238f;
						pedHeading = 231.9282f;
						break;
					case 11:
						spawnX2 = 1669.233f;
						spawnY2 = -2156.247f;
						spawnZ2 = 107.4483f;
						spawnHeading = 320.9948f;
						locationName = StringTable.GetString(9487);
						spawnX = 1691.17f;
						spawnY = -2162.022f;
						spawnZ = 109.8883f;
						pedHeading = 232.0997f;
						break;
					case 12:
						spawnX2 = 1682.756f;
						spawnY2 = -2253.163f;
						spawnZ2 = 111.2387f;
						spawnHeading = 15.93312f;
						locationName = StringTable.GetString(9487);
						spawnX = 1692.452f;
						spawnY = -2234.158f;
						spawnZ = 113.4273f;
						pedHeading = 304.2996f;
						break;
					// In cases 13 and 14 the spawnX point sits lower than the spawnX2 point (53.42
					// against 55.90, and 47.64 against 48.10). The Z order between the two points
					// is therefore not fixed across entries.
					case 13:
						spawnX2 = 1550.598f;
						spawnY2 = -2569.176f;
						spawnZ2 = 55.8985f;
						spawnHeading = 304.3379f;
						locationName = StringTable.GetString(9487);
						spawnX = 1559.562f;
						spawnY = -2588.267f;
						spawnZ = 53.42221f;
						pedHeading = 185.5302f;
						break;
					case 14:
						spawnX2 = 1353.327f;
						spawnY2 = -2587.817f;
						spawnZ2 = 48.10041f;
						spawnHeading = 281.3232f;
						locationName = StringTable.GetString(9487);
						spawnX = 1380.179f;
						spawnY = -2597.272f;
						spawnZ = 47.64172f;
						pedHeading = 229.8667f;
						break;
					case 15:
						spawnX2 = 1377.521f;
						spawnY2 = -2535.772f;
						spawnZ2 = 47.77786f;
						spawnHeading = 325.1262f;
						locationName = StringTable.GetString(9487);
						spawnX = 1400.305f;
						spawnY = -2522.784f;
						spawnZ = 51.8596f;
						pedHeading = 238.8208f;
						break;
					case 16:
						spawnX2 = 1359.776f;
						spawnY2 = -2449.966f;
						spawnZ2 = 49.27662f;
						spawnHeading = 339.9613f;
						// Cases 16 and 17 share a key of their own, distinct from the run before
						// them.
						locationName = StringTable.GetString(10050);
						spawnX = 1374.854f;
						spawnY = -2435.191f;
						spawnZ = 53.63504f;
						pedHeading = 299.77f;
						break;
					case 17:
						spawnX2 = 1317.938f;
						spawnY2 = -2308.2f;
						spawnZ2 = 51.89565f;
						spawnHeading = 191.3705f;
						locationName = StringTable.GetString(10050);
						spawnX = 1305.344f;
						spawnY = -2320.905f;
						spawnZ = 52.42965f;
						pedHeading = 119.6988f;
						break;
					// The final case index of this pool is 18, one below the Next(19) bound. As in
					// the first pool, every index the draw can produce has its own case.
					case 18:
						spawnX2 = 1288.867f;
						spawnY2 = -2048.341f;
						spawnZ2 = 43.78884f;
						spawnHeading = 290.0948f;
						locationName = StringTable.GetString(10087);
						spawnX = 1296.42f;
						spawnY = -2064.113f;
						spawnZ = 46.78752f;
						pedHeading = 197.911f;
						break;
				}
			}
		}
	}
}
