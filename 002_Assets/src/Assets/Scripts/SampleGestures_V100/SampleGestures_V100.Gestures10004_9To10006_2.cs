/*
 * Supplies fixed sample strokes. Each public method builds and returns a list of Point2D values
 * from hard-coded coordinate pairs, in the order the pairs are written. The methods take no input
 * and share no state, so they may be called in any order and any number of times. Each call builds
 * a new list, so a caller that adds, removes or reorders points changes only its own copy. Point
 * counts differ between methods, from 15 to 102, and several lists repeat a point back to back at
 * the start or end, so code that reads them must not assume a fixed length or a nonzero step
 * between neighbours.
 */
using System.Collections.Generic;

public partial class SampleGestures_V100 {
	/// <summary>
	/// Returns 41 points. The first coordinate never decreases, running from 258 to 790. The second
	/// climbs to 1695, stays there for three points (first values 510, 515 and 519), then falls to
	/// 1053. So the second coordinate alone peaks in the middle of the list, not at either end.
	/// </summary>
	public List<Point2D> getGesture10004_9() {
		List<Point2D> p = new List<Point2D> ();
	
		p.Add( new Point2D( 258.0d, 1096.0d ) );
	
		p.Add( new Point2D( 284.0d, 1119.0d ) );
	
		p.Add( new Point2D( 295.0d, 1165.0d ) );
	
		p.Add( new Point2D( 311.0d, 1230.0d ) );
	
		p.Add( new Point2D( 331.0d, 1298.0d ) );
	
		p.Add( new Point2D( 354.0d, 1370.0d ) );
	
		p.Add( new Point2D( 378.0d, 1438.0d ) );
	
		p.Add( new Point2D( 403.0d, 1501.0d ) );
	
		p.Add( new Point2D( 426.0d, 1556.0d ) );
	
		p.Add( new Point2D( 445.0d, 1598.0d ) );
	
		p.Add( new Point2D( 462.0d, 1630.0d ) );
	
		p.Add( new Point2D( 476.0d, 1651.0d ) );
	
		p.Add( new Point2D( 485.0d, 1668.0d ) );
	
		p.Add( new Point2D( 494.0d, 1680.0d ) );
	
		p.Add( new Point2D( 501.0d, 1689.0d ) );
	
		p.Add( new Point2D( 505.0d, 1693.0d ) );
	
		// This is the start of the three-point run at second value 1695. Across the run only the
		// first value changes, by 5 and then by 4.
		p.Add( new Point2D( 510.0d, 1695.0d ) );
	
		p.Add( new Point2D( 515.0d, 1695.0d ) );
	
		p.Add( new Point2D( 519.0d, 1695.0d ) );
	
		p.Add( new Point2D( 524.0d, 1687.0d ) );
	
		p.Add( new Point2D( 529.0d, 1678.0d ) );
	
		p.Add( new Point2D( 534.0d, 1663.0d ) );
	
		p.Add( new Point2D( 543.0d, 1642.0d ) );
	
		p.Add( new Point2D( 553.0d, 1613.0d ) );
	
		p.Add( new Point2D( 566.0d, 1578.0d ) );
	
		p.Add( new Point2D( 583.0d, 1535.0d ) );
	
		p.Add( new Point2D( 601.0d, 1485.0d ) );
	
		p.Add( new Point2D( 621.0d, 1430.0d ) );
	
		p.Add( new Point2D( 641.0d, 1378.0d ) );
	
		p.Add( new Point2D( 662.0d, 1326.0d ) );
	
		p.Add( new Point2D( 682.0d, 1279.0d ) );
	
		p.Add( new Point2D( 703.0d, 1236.0d ) );
	
		p.Add( new Point2D( 722.0d, 1194.0d ) );
	
		p.Add( new Point2D( 738.0d, 1160.0d ) );
	
		p.Add( new Point2D( 752.0d, 1131.0d ) );
	
		p.Add( new Point2D( 765.0d, 1107.0d ) );
	
		p.Add( new Point2D( 773.0d, 1092.0d ) );
	
		p.Add( new Point2D( 784.0d, 1068.0d ) );
	
		p.Add( new Point2D( 787.0d, 1060.0d ) );
	
		p.Add( new Point2D( 789.0d, 1055.0d ) );
	
		p.Add( new Point2D( 790.0d, 1053.0d ) );
	

		// The list is returned without sorting, resampling or scaling, so its order is the order
		// the pairs appear above.
		return p;
	}
	/// <summary>
	/// Returns 24 points, and the first two share the first value 304. The second value rises from
	/// 922 to its maximum of 1597 at (537, 1597), the fourteenth point, then falls to 958. The
	/// first value never decreases and ends at 726.
	/// </summary>
	public List<Point2D> getGesture10004_10() {
		List<Point2D> p = new List<Point2D> ();
	
		p.Add( new Point2D( 304.0d, 922.0d ) );
	
		p.Add( new Point2D( 304.0d, 947.0d ) );
	
		p.Add( new Point2D( 313.0d, 988.0d ) );
	
		p.Add( new Point2D( 336.0d, 1062.0d ) );
	
		p.Add( new Point2D( 364.0d, 1143.0d ) );
	
		p.Add( new Point2D( 397.0d, 1237.0d ) );
	
		p.Add( new Point2D( 430.0d, 1327.0d ) );
	
		p.Add( new Point2D( 462.0d, 1420.0d ) );
	
		p.Add( new Point2D( 488.0d, 1493.0d ) );
	
		p.Add( new Point2D( 508.0d, 1546.0d ) );
	
		p.Add( new Point2D( 521.0d, 1575.0d ) );
	
		p.Add( new Point2D( 528.0d, 1589.0d ) );
	
		p.Add( new Point2D( 533.0d, 1596.0d ) );
	
		p.Add( new Point2D( 537.0d, 1597.0d ) );
	
		// This is the first point after the peak. The second value drops by 21 here, from 1597 to
		// 1576, while the first value rises by only 6.
		p.Add( new Point2D( 543.0d, 1576.0d ) );
	
		p.Add( new Point2D( 553.0d, 1524.0d ) );
	
		p.Add( new Point2D( 566.0d, 1447.0d ) );
	
		p.Add( new Point2D( 583.0d, 1362.0d ) );
	
		p.Add( new Point2D( 607.0d, 1271.0d ) );
	
		p.Add( new Point2D( 630.0d, 1194.0d ) );
	
		p.Add( new Point2D( 658.0d, 1118.0d ) );
	
		p.Add( new Point2D( 686.0d, 1053.0d ) );
	
		p.Add( new Point2D( 703.0d, 1007.0d ) );
	
		p.Add( new Point2D( 726.0d, 958.0d ) );
	

		return p;
	}
	/// <summary>
	/// Returns 102 points, the longest list here. The second value rises from 1044 to 1493 and
	/// holds 1493 across six points whose first values step by one from 521 to 526. It then falls
	/// to 1020 at (694, 1020). The first value never decreases and repeats at 526, 527, 529, 691
	/// and 692, so some neighbouring points differ only in the second value.
	/// </summary>
	public List<Point2D> getGesture10004_11() {
		List<Point2D> p = new List<Point2D> ();
	
		p.Add( new Point2D( 259.0d, 1044.0d ) );
	
		p.Add( new Point2D( 268.0d, 1074.0d ) );
	
		p.Add( new Point2D( 271.0d, 1084.0d ) );
	
		p.Add( new Point2D( 275.0d, 1093.0d ) );
	
		p.Add( new Point2D( 280.0d, 1103.0d ) );
	
		p.Add( new Point2D( 286.0d, 1119.0d ) );
	
		p.Add( new Point2D( 294.0d, 1136.0d ) );
	
		p.Add( new Point2D( 302.0d, 1150.0d ) );
	
		p.Add( new Point2D( 308.0d, 1162.0d ) );
	
		p.Add( new Point2D( 315.0d, 1174.0d ) );
	
		p.Add( new Point2D( 324.0d, 1193.0d ) );
	
		p.Add( new Point2D( 332.0d, 1212.0d ) );
	
		p.Add( new Point2D( 341.0d, 1228.0d ) );
	
		p.Add( new Point2D( 350.0d, 1246.0d ) );
	
		p.Add( new Point2D( 360.0d, 1267.0d ) );
	
		p.Add( new Point2D( 370.0d, 1284.0d ) );
	
		p.Add( new Point2D( 381.0d, 1299.0d ) );
	
		p.Add( new Point2D( 391.0d, 1316.0d ) );
	
		p.Add( new Point2D( 401.0d, 1336.0d ) );
	
		p.Add( new Point2D( 410.0d, 1352.0d ) );
	
		p.Add( new Point2D( 418.0d, 1365.0d ) );
	
		p.Add( new Point2D( 427.0d, 1376.0d ) );
	
		p.Add( new Point2D( 436.0d, 1390.0d ) );
	
		p.Add( new Point2D( 446.0d, 1404.0d ) );
	
		p.Add( new Point2D( 453.0d, 1415.0d ) );
	
		p.Add( new Point2D( 460.0d, 1425.0d ) );
	
		p.Add( new Point2D( 467.0d, 1433.0d ) );
	
		p.Add( new Point2D( 473.0d, 1440.0d ) );
	
		p.Add( new Point2D( 478.0d, 1445.0d ) );
	
		p.Add( new Point2D( 483.0d, 1451.0d ) );
	
		p.Add( new Point2D( 488.0d, 1456.0d ) );
	
		p.Add( new Point2D( 493.0d, 1463.0d ) );
	
		p.Add( new Point2D( 500.0d, 1469.0d ) );
	
		p.Add( new Point2D( 504.0d, 1477.0d ) );
	
		p.Add( new Point2D( 509.0d, 1483.0d ) );
	
		p.Add( new Point2D( 513.0d, 1487.0d ) );
	
		p.Add( new Point2D( 514.0d, 1488.0d ) );
	
		p.Add( new Point2D( 517.0d, 1490.0d ) );
	
		p.Add( new Point2D( 519.0d, 1492.0d ) );
	
		p.Add( new Point2D( 521.0d, 1493.0d ) );
	
		p.Add( new Point2D( 522.0d, 1493.0d ) );
	
		p.Add( new Point2D( 523.0d, 1493.0d ) );
	
		p.Add( new Point2D( 524.0d, 1493.0d ) );
	
		p.Add( new Point2D( 525.0d, 1493.0d ) );
	
		p.Add( new Point2D( 526.0d, 1493.0d ) );
	
		// (526, 1488) follows (526, 1493), with the same first value and a second value 5 lower.
		// The falling part of this list begins here.
		p.Add( new Point2D( 526.0d, 1488.0d ) );
	
		p.Add( new Point2D( 527.0d, 1486.0d ) );
	
		p.Add( new Point2D( 527.0d, 1484.0d ) );
	
		p.Add( new Point2D( 528.0d, 1482.0d ) );
	
		p.Add( new Point2D( 529.0d, 1480.0d ) );
	
		p.Add( new Point2D( 529.0d, 1477.0d ) );
	
		p.Add( new Point2D( 531.0d, 1474.0d ) );
	
		p.Add( new Point2D( 532.0d, 1470.0d ) );
	
		p.Add( new Point2D( 534.0d, 1465.0d ) );
	
		p.Add( new Point2D( 537.0d, 1460.0d ) );
	
		p.Add( new Point2D( 539.0d, 1454.0d ) );
	
		p.Add( new Point2D( 542.0d, 1448.0d ) );
	
		p.Add( new Point2D( 544.0d, 1437.0d ) );
	
		p.Add( new Point2D( 549.0d, 1424.0d ) );
	
		p.Add( new Point2D( 554.0d, 1409.0d ) );
	
		p.Add( new Point2D( 558.0d, 1395.0d ) );
	
		p.Add( new Point2D( 563.0d, 1379.0d ) );
	
		p.Add( new Point2D( 566.0d, 1363.0d ) );
	
		p.Add( new Point2D( 571.0d, 1348.0d ) );
	
		p.Add( new Point2D( 576.0d, 1334.0d ) );
	
		p.Add( new Point2D( 581.0d, 1318.0d ) );
	
		p.Add( new Point2D( 587.0d, 1298.0d ) );
	
		p.Add( new Point2D( 591.0d, 1282.0d ) );
	
		p.Add( new Point2D( 595.0d, 1269.0d ) );
	
		p.Add( new Point2D( 599.0d, 1257.0d ) );
	
		p.Add( new Point2D( 603.0d, 1243.0d ) );
	
		p.Add( new Point2D( 607.0d, 1230.0d ) );
	
		p.Add( new Point2D( 611.0d, 1217.0d ) );
	
		p.Add( new Point2D( 615.0d, 1205.0d ) );
	
		p.Add( new Point2D( 620.0d, 1195.0d ) );
	
		p.Add( new Point2D( 624.0d, 1187.0d ) );
	
		p.Add( new Point2D( 629.0d, 1179.0d ) );
	
		p.Add( new Point2D( 639.0d, 1154.0d ) );
	
		p.Add( new Point2D( 643.0d, 1143.0d ) );
	
		p.Add( new Point2D( 647.0d, 1133.0d ) );
	
		p.Add( new Point2D( 652.0d, 1122.0d ) );
	
		p.Add( new Point2D( 656.0d, 1114.0d ) );
	
		p.Add( new Point2D( 660.0d, 1105.0d ) );
	
		p.Add( new Point2D( 664.0d, 1095.0d ) );
	
		p.Add( new Point2D( 667.0d, 1086.0d ) );
	
		p.Add( new Point2D( 670.0d, 1077.0d ) );
	
		p.Add( new Point2D( 673.0d, 1069.0d ) );
	
		p.Add( new Point2D( 676.0d, 1063.0d ) );
	
		p.Add( new Point2D( 679.0d, 1057.0d ) );
	
		p.Add( new Point2D( 682.0d, 1052.0d ) );
	
		p.Add( new Point2D( 683.0d, 1049.0d ) );
	
		p.Add( new Point2D( 685.0d, 1045.0d ) );
	
		p.Add( new Point2D( 686.0d, 1041.0d ) );
	
		p.Add( new Point2D( 688.0d, 1038.0d ) );
	
		p.Add( new Point2D( 689.0d, 1035.0d ) );
	
		p.Add( new Point2D( 690.0d, 1033.0d ) );
	
		p.Add( new Point2D( 691.0d, 1031.0d ) );
	
		p.Add( new Point2D( 691.0d, 1030.0d ) );
	
		p.Add( new Point2D( 692.0d, 1028.0d ) );
	
		p.Add( new Point2D( 692.0d, 1027.0d ) );
	
		p.Add( new Point2D( 693.0d, 1023.0d ) );
	
		p.Add( new Point2D( 694.0d, 1020.0d ) );
	

		return p;
	}
	/// <summary>
	/// Returns 17 points in three legs. The first value rises from 302 to 551, falls to 431 at
	/// (431, 839), then rises to 700. The second value peaks at 1200 near the start and reaches its
	/// lowest, 827, at (503, 827). The final pair, (700, 852), is written twice, so the last step
	/// has zero length.
	/// </summary>
	public List<Point2D> getGesture10005() {
		List<Point2D> p = new List<Point2D> ();
	
		p.Add( new Point2D( 302.0d, 1189.0d ) );
	
		p.Add( new Point2D( 355.0d, 1199.0d ) );
	
		p.Add( new Point2D( 424.0d, 1200.0d ) );
	
		p.Add( new Point2D( 481.0d, 1193.0d ) );
	
		p.Add( new Point2D( 516.0d, 1180.0d ) );
	
		p.Add( new Point2D( 539.0d, 1164.0d ) );
	
		p.Add( new Point2D( 551.0d, 1134.0d ) );
	
		// This is the first point of the middle leg. The first value turns back here, from 551 to
		// 544, and keeps falling for four more points before rising again at (442, 829).
		p.Add( new Point2D( 544.0d, 1075.0d ) );
	
		p.Add( new Point2D( 492.0d, 962.0d ) );
	
		p.Add( new Point2D( 451.0d, 891.0d ) );
	
		p.Add( new Point2D( 436.0d, 856.0d ) );
	
		p.Add( new Point2D( 431.0d, 839.0d ) );
	
		p.Add( new Point2D( 442.0d, 829.0d ) );
	
		p.Add( new Point2D( 503.0d, 827.0d ) );
	
		p.Add( new Point2D( 646.0d, 844.0d ) );
	
		p.Add( new Point2D( 700.0d, 852.0d ) );
	
		p.Add( new Point2D( 700.0d, 852.0d ) );
	

		return p;
	}
	/// <summary>
	/// Follows the same three-leg pattern with a wider span. The first value goes from 220 up to
	/// 736, back to 303 at (303, 847), then up to 1015, and the list ends on a repeated (1015,
	/// 946). The second value peaks at 1354 at (610, 1354) and reaches its lowest, 813, at (344,
	/// 813), after the first value has already started rising again.
	/// </summary>
	public List<Point2D> getGesture10005_1() {
		List<Point2D> p = new List<Point2D> ();
	
		p.Add( new Point2D( 220.0d, 1284.0d ) );
	
		p.Add( new Point2D( 301.0d, 1313.0d ) );
	
		p.Add( new Point2D( 408.0d, 1334.0d ) );
	
		p.Add( new Point2D( 522.0d, 1348.0d ) );
	
		p.Add( new Point2D( 610.0d, 1354.0d ) );
	
		p.Add( new Point2D( 673.0d, 1353.0d ) );
	
		p.Add( new Point2D( 717.0d, 1345.0d ) );
	
		p.Add( new Point2D( 736.0d, 1336.0d ) );
	
		p.Add( new Point2D( 735.0d, 1309.0d ) );
	
		p.Add( new Point2D( 642.0d, 1207.0d ) );
	
		p.Add( new Point2D( 507.0d, 1086.0d ) );
	
		p.Add( new Point2D( 389.0d, 966.0d ) );
	
		p.Add( new Point2D( 325.0d, 884.0d ) );
	
		p.Add( new Point2D( 303.0d, 847.0d ) );
	
		p.Add( new Point2D( 307.0d, 826.0d ) );
	
		p.Add( new Point2D( 344.0d, 813.0d ) );
	
		p.Add( new Point2D( 472.0d, 831.0d ) );
	
		p.Add( new Point2D( 635.0d, 871.0d ) );
	
		p.Add( new Point2D( 782.0d, 904.0d ) );
	
		p.Add( new Point2D( 903.0d, 928.0d ) );
	
		p.Add( new Point2D( 986.0d, 943.0d ) );
	
		p.Add( new Point2D( 1015.0d, 946.0d ) );
	
		p.Add( new Point2D( 1015.0d, 946.0d ) );
	

		return p;
	}
	/// <summary>
	/// Returns 28 points and opens with (323, 1230) twice, so the first step has zero length; the
	/// second value holds 1230 across the first four points. The first value turns at (722, 1227)
	/// and at (390, 881). The second value reaches 1245 twice and is lowest at (574, 817). The list
	/// ends on a repeated (927, 951).
	/// </summary>
	public List<Point2D> getGesture10005_2() {
		List<Point2D> p = new List<Point2D> ();
	
		p.Add( new Point2D( 323.0d, 1230.0d ) );
	
		p.Add( new Point2D( 323.0d, 1230.0d ) );
	
		p.Add( new Point2D( 389.0d, 1230.0d ) );
	
		p.Add( new Point2D( 449.0d, 1230.0d ) );
	
		p.Add( new Point2D( 522.0d, 1237.0d ) );
	
		p.Add( new Point2D( 591.0d, 1243.0d ) );
	
		p.Add( new Point2D( 646.0d, 1245.0d ) );
	
		p.Add( new Point2D( 680.0d, 1245.0d ) );
	
		p.Add( new Point2D( 703.0d, 1239.0d ) );
	
		p.Add( new Point2D( 717.0d, 1234.0d ) );
	
		p.Add( new Point2D( 722.0d, 1227.0d ) );
	
		p.Add( new Point2D( 715.0d, 1211.0d ) );
	
		p.Add( new Point2D( 668.0d, 1163.0d ) );
	
		p.Add( new Point2D( 593.0d, 1094.0d ) );
	
		p.Add( new Point2D( 532.0d, 1042.0d ) );
	
		p.Add( new Point2D( 489.0d, 1007.0d ) );
	
		p.Add( new Point2D( 448.0d, 969.0d ) );
	
		p.Add( new Point2D( 415.0d, 933.0d ) );
	
		p.Add( new Point2D( 396.0d, 904.0d ) );
	
		p.Add( new Point2D( 390.0d, 881.0d ) );
	
		p.Add( new Point2D( 397.0d, 859.0d ) );
	
		p.Add( new Point2D( 423.0d, 837.0d ) );
	
		p.Add( new Point2D( 478.0d, 819.0d ) );
	
		p.Add( new Point2D( 574.0d, 817.0d ) );
	
		p.Add( new Point2D( 689.0d, 843.0d ) );
	
		p.Add( new Point2D( 805.0d, 886.0d ) );
	
		p.Add( new Point2D( 927.0d, 951.0d ) );
	
		p.Add( new Point2D( 927.0d, 951.0d ) );
	

		return p;
	}
	/// <summary>
	/// Returns 17 points. The first value climbs to 745 at (745, 1220), drops to 418 at (418, 987),
	/// then rises to 1013. The last leg has few, widely spaced points: the step from (563, 1032) to
	/// (810, 1114) moves 247 in the first value. The list ends on (1013, 1172) twice.
	/// </summary>
	public List<Point2D> getGesture10005_3() {
		List<Point2D> p = new List<Point2D> ();
	
		p.Add( new Point2D( 306.0d, 1165.0d ) );
	
		p.Add( new Point2D( 403.0d, 1217.0d ) );
	
		p.Add( new Point2D( 528.0d, 1239.0d ) );
	
		p.Add( new Point2D( 635.0d, 1244.0d ) );
	
		p.Add( new Point2D( 705.0d, 1239.0d ) );
	
		p.Add( new Point2D( 737.0d, 1233.0d ) );
	
		p.Add( new Point2D( 745.0d, 1220.0d ) );
	
		p.Add( new Point2D( 715.0d, 1183.0d ) );
	
		p.Add( new Point2D( 612.0d, 1106.0d ) );
	
		p.Add( new Point2D( 505.0d, 1040.0d ) );
	
		p.Add( new Point2D( 445.0d, 1003.0d ) );
	
		p.Add( new Point2D( 418.0d, 987.0d ) );
	
		p.Add( new Point2D( 424.0d, 985.0d ) );
	
		p.Add( new Point2D( 563.0d, 1032.0d ) );
	
		p.Add( new Point2D( 810.0d, 1114.0d ) );
	
		p.Add( new Point2D( 1013.0d, 1172.0d ) );
	
		p.Add( new Point2D( 1013.0d, 1172.0d ) );
	

		return p;
	}
	/// <summary>
	/// Returns 23 points, starting at (496, 1403). The first value peaks at 821 and is lowest at
	/// 334, at (334, 975). The second value peaks at 1430 at (621, 1430) and is lowest, 945, at
	/// (554, 945). The last three points all have second value 967, and the final pair (1037, 967)
	/// is repeated.
	/// </summary>
	public List<Point2D> getGesture10005_4() {
		List<Point2D> p = new List<Point2D> ();
	
		p.Add( new Point2D( 496.0d, 1403.0d ) );
	
		p.Add( new Point2D( 540.0d, 1425.0d ) );
	
		p.Add( new Point2D( 621.0d, 1430.0d ) );
	
		p.Add( new Point2D( 701.0d, 1422.0d ) );
	
		p.Add( new Point2D( 767.0d, 1407.0d ) );
	
		p.Add( new Point2D( 803.0d, 1397.0d ) );
	
		p.Add( new Point2D( 821.0d, 1387.0d ) );
	
		p.Add( new Point2D( 817.0d, 1365.0d ) );
	
		p.Add( new Point2D( 773.0d, 1307.0d ) );
	
		p.Add( new Point2D( 660.0d, 1216.0d ) );
	
		p.Add( new Point2D( 542.0d, 1128.0d ) );
	
		p.Add( new Point2D( 447.0d, 1063.0d ) );
	
		p.Add( new Point2D( 379.0d, 1016.0d ) );
	
		p.Add( new Point2D( 346.0d, 991.0d ) );
	
		p.Add( new Point2D( 334.0d, 975.0d ) );
	
		p.Add( new Point2D( 343.0d, 961.0d ) );
	
		p.Add( new Point2D( 406.0d, 947.0d ) );
	
		p.Add( new Point2D( 554.0d, 945.0d ) );
	
		p.Add( new Point2D( 717.0d, 958.0d ) );
	
		p.Add( new Point2D( 881.0d, 967.0d ) );
	
		p.Add( new Point2D( 1005.0d, 967.0d ) );
	
		p.Add( new Point2D( 1037.0d, 967.0d ) );
	
		p.Add( new Point2D( 1037.0d, 967.0d ) );
	

		return p;
	}
	/// <summary>
	/// Returns 20 points and opens with a repeated pair, (189, 1197). The second value holds 1272
	/// across three points, at first values 509, 609 and 653, before the turn at (719, 1231). The
	/// lowest second value is 889 at (386, 889). The next step jumps to (722, 966), a change of 336
	/// in the first value. The final pair (1000, 983) is repeated.
	/// </summary>
	public List<Point2D> getGesture10005_5() {
		List<Point2D> p = new List<Point2D> ();
	
		p.Add( new Point2D( 189.0d, 1197.0d ) );
	
		p.Add( new Point2D( 189.0d, 1197.0d ) );
	
		p.Add( new Point2D( 251.0d, 1224.0d ) );
	
		p.Add( new Point2D( 363.0d, 1249.0d ) );
	
		p.Add( new Point2D( 509.0d, 1272.0d ) );
	
		p.Add( new Point2D( 609.0d, 1272.0d ) );
	
		p.Add( new Point2D( 653.0d, 1272.0d ) );
	
		p.Add( new Point2D( 717.0d, 1243.0d ) );
	
		p.Add( new Point2D( 719.0d, 1231.0d ) );
	
		p.Add( new Point2D( 700.0d, 1188.0d ) );
	
		p.Add( new Point2D( 561.0d, 1065.0d ) );
	
		p.Add( new Point2D( 442.0d, 968.0d ) );
	
		p.Add( new Point2D( 392.0d, 927.0d ) );
	
		p.Add( new Point2D( 373.0d, 905.0d ) );
	
		p.Add( new Point2D( 363.0d, 892.0d ) );
	
		p.Add( new Point2D( 386.0d, 889.0d ) );
	
		p.Add( new Point2D( 722.0d, 966.0d ) );
	
		p.Add( new Point2D( 917.0d, 978.0d ) );
	
		p.Add( new Point2D( 1000.0d, 983.0d ) );
	
		p.Add( new Point2D( 1000.0d, 983.0d ) );
	

		return p;
	}
	/// <summary>
	/// Returns 15 points, tied with getGesture10005_9 as the shortest list here. The first value
	/// rises to 535, falls to 285 at (285, 862), then rises to 945. Unlike the other lists named
	/// getGesture10005, its last second value, 1328, is higher than its earlier peak of 1288 at
	/// (516, 1288). The final pair is repeated, so only 14 distinct points remain.
	/// </summary>
	public List<Point2D> getGesture10005_6() {
		List<Point2D> p = new List<Point2D> ();
	
		p.Add( new Point2D( 166.0d, 1176.0d ) );
	
		p.Add( new Point2D( 200.0d, 1190.0d ) );
	
		p.Add( new Point2D( 288.0d, 1217.0d ) );
	
		p.Add( new Point2D( 376.0d, 1245.0d ) );
	
		p.Add( new Point2D( 469.0d, 1277.0d ) );
	
		p.Add( new Point2D( 516.0d, 1288.0d ) );
	
		p.Add( new Point2D( 535.0d, 1284.0d ) );
	
		p.Add( new Point2D( 520.0d, 1224.0d ) );
	
		p.Add( new Point2D( 421.0d, 1062.0d ) );
	
		p.Add( new Point2D( 312.0d, 911.0d ) );
	
		p.Add( new Point2D( 285.0d, 862.0d ) );
	
		p.Add( new Point2D( 291.0d, 854.0d ) );
	
		// (585, 1069) comes straight after (291, 854), the point with the lowest second value. The
		// step jumps 294 in the first value and 215 in the second, with no points in between.
		p.Add( new Point2D( 585.0d, 1069.0d ) );
	
		p.Add( new Point2D( 945.0d, 1328.0d ) );
	
		p.Add( new Point2D( 945.0d, 1328.0d ) );
	

		return p;
	}
	/// <summary>
	/// Returns 23 points, with repeated pairs at both ends: (231, 1272) and (911, 1022). The second
	/// value reaches 1326 at (552, 1326), then holds 1325 for three points while the first value
	/// goes 590, 606, 615. The turn comes at (612, 1314). On the middle leg the first value is
	/// lowest at (279, 945), and the second value is lowest at (344, 924).
	/// </summary>
	public List<Point2D> getGesture10005_7() {
		List<Point2D> p = new List<Point2D> ();
	
		p.Add( new Point2D( 231.0d, 1272.0d ) );
	
		p.Add( new Point2D( 231.0d, 1272.0d ) );
	
		p.Add( new Point2D( 306.0d, 1292.0d ) );
	
		p.Add( new Point2D( 401.0d, 1306.0d ) );
	
		p.Add( new Point2D( 483.0d, 1318.0d ) );
	
		p.Add( new Point2D( 552.0d, 1326.0d ) );
	
		p.Add( new Point2D( 590.0d, 1325.0d ) );
	
		p.Add( new Point2D( 606.0d, 1325.0d ) );
	
		p.Add( new Point2D( 615.0d, 1325.0d ) );
	
		p.Add( new Point2D( 612.0d, 1314.0d ) );
	
		p.Add( new Point2D( 546.0d, 1235.0d ) );
	
		p.Add( new Point2D( 446.0d, 1131.0d ) );
	
		p.Add( new Point2D( 361.0d, 1039.0d ) );
	
		p.Add( new Point2D( 312.0d, 985.0d ) );
	
		p.Add( new Point2D( 288.0d, 959.0d ) );
	
		p.Add( new Point2D( 279.0d, 945.0d ) );
	
		p.Add( new Point2D( 290.0d, 933.0d ) );
	
		p.Add( new Point2D( 344.0d, 924.0d ) );
	
		p.Add( new Point2D( 490.0d, 935.0d ) );
	
		p.Add( new Point2D( 677.0d, 967.0d ) );
	
		p.Add( new Point2D( 889.0d, 1017.0d ) );
	
		p.Add( new Point2D( 911.0d, 1022.0d ) );
	
		p.Add( new Point2D( 911.0d, 1022.0d ) );
	

		return p;
	}
	/// <summary>
	/// Returns 29 points. Unlike the other lists named getGesture10005, it opens by moving the
	/// first value down. After the repeated (509, 1500) the first value goes 480, 473, 467, 466,
	/// then back up, all with second value 1500, so the first eight points share one second value.
	/// After that the list peaks at (657, 1525) by second value and at (702, 1470) by first value.
	/// It then returns to 476 and ends on a repeated (891, 1100).
	/// </summary>
	public List<Point2D> getGesture10005_8() {
		List<Point2D> p = new List<Point2D> ();
	
		p.Add( new Point2D( 509.0d, 1500.0d ) );
	
		p.Add( new Point2D( 509.0d, 1500.0d ) );
	
		p.Add( new Point2D( 480.0d, 1500.0d ) );
	
		p.Add( new Point2D( 473.0d, 1500.0d ) );
	
		p.Add( new Point2D( 467.0d, 1500.0d ) );
	
		p.Add( new Point2D( 466.0d, 1500.0d ) );
	
		p.Add( new Point2D( 475.0d, 1500.0d ) );
	
		p.Add( new Point2D( 500.0d, 1500.0d ) );
	
		p.Add( new Point2D( 552.0d, 1516.0d ) );
	
		p.Add( new Point2D( 613.0d, 1524.0d ) );
	
		p.Add( new Point2D( 657.0d, 1525.0d ) );
	
		p.Add( new Point2D( 683.0d, 1520.0d ) );
	
		p.Add( new Point2D( 699.0d, 1505.0d ) );
	
		p.Add( new Point2D( 702.0d, 1470.0d ) );
	
		p.Add( new Point2D( 672.0d, 1395.0d ) );
	
		p.Add( new Point2D( 619.0d, 1292.0d ) );
	
		p.Add( new Point2D( 560.0d, 1188.0d ) );
	
		p.Add( new Point2D( 518.0d, 1098.0d ) );
	
		p.Add( new Point2D( 488.0d, 1024.0d ) );
	
		p.Add( new Point2D( 476.0d, 989.0d ) );
	
		// This is the second of two points with first value 476, so the middle leg's minimum first
		// value is reached twice.
		p.Add( new Point2D( 476.0d, 964.0d ) );
	
		p.Add( new Point2D( 493.0d, 954.0d ) );
	
		p.Add( new Point2D( 529.0d, 958.0d ) );
	
		p.Add( new Point2D( 591.0d, 974.0d ) );
	
		p.Add( new Point2D( 670.0d, 1011.0d ) );
	
		p.Add( new Point2D( 759.0d, 1050.0d ) );
	
		p.Add( new Point2D( 850.0d, 1093.0d ) );
	
		p.Add( new Point2D( 891.0d, 1100.0d ) );
	
		p.Add( new Point2D( 891.0d, 1100.0d ) );
	

		return p;
	}
	/// <summary>
	/// Returns 15 points with large steps, such as (457, 1234) to (307, 1082) and, on the last leg,
	/// (418, 883) to (835, 960), a move of 417 in the first value. The first value runs from 154 up
	/// to 703, down to 231 at (231, 970), then up to 835. The final pair is repeated.
	/// </summary>
	public List<Point2D> getGesture10005_9() {
		List<Point2D> p = new List<Point2D> ();
	
		p.Add( new Point2D( 154.0d, 1382.0d ) );
	
		p.Add( new Point2D( 193.0d, 1399.0d ) );
	
		p.Add( new Point2D( 339.0d, 1451.0d ) );
	
		p.Add( new Point2D( 497.0d, 1497.0d ) );
	
		p.Add( new Point2D( 617.0d, 1516.0d ) );
	
		p.Add( new Point2D( 684.0d, 1517.0d ) );
	
		p.Add( new Point2D( 703.0d, 1499.0d ) );
	
		p.Add( new Point2D( 646.0d, 1408.0d ) );
	
		p.Add( new Point2D( 457.0d, 1234.0d ) );
	
		p.Add( new Point2D( 307.0d, 1082.0d ) );
	
		p.Add( new Point2D( 231.0d, 970.0d ) );
	
		p.Add( new Point2D( 236.0d, 910.0d ) );
	
		p.Add( new Point2D( 418.0d, 883.0d ) );
	
		p.Add( new Point2D( 835.0d, 960.0d ) );
	
		p.Add( new Point2D( 835.0d, 960.0d ) );
	

		return p;
	}
	/// <summary>
	/// Returns 33 points with no repeated pair at either end, ending at (778, 1121). The first
	/// value tops out at 629 at (629, 1399) and bottoms out at 363 at (363, 1073). The second value
	/// is 1454 at both (365, 1454) and (416, 1454). Its lowest value, 1072, comes one point after
	/// the first-value minimum, at (367, 1072).
	/// </summary>
	public List<Point2D> getGesture10005_10() {
		List<Point2D> p = new List<Point2D> ();
	
		p.Add( new Point2D( 308.0d, 1447.0d ) );
	
		p.Add( new Point2D( 330.0d, 1453.0d ) );
	
		p.Add( new Point2D( 365.0d, 1454.0d ) );
	
		p.Add( new Point2D( 416.0d, 1454.0d ) );
	
		p.Add( new Point2D( 468.0d, 1446.0d ) );
	
		p.Add( new Point2D( 515.0d, 1441.0d ) );
	
		p.Add( new Point2D( 554.0d, 1434.0d ) );
	
		p.Add( new Point2D( 586.0d, 1427.0d ) );
	
		p.Add( new Point2D( 607.0d, 1420.0d ) );
	
		p.Add( new Point2D( 619.0d, 1415.0d ) );
	
		p.Add( new Point2D( 626.0d, 1409.0d ) );
	
		p.Add( new Point2D( 629.0d, 1399.0d ) );
	
		p.Add( new Point2D( 622.0d, 1382.0d ) );
	
		p.Add( new Point2D( 605.0d, 1356.0d ) );
	
		p.Add( new Point2D( 577.0d, 1323.0d ) );
	
		p.Add( new Point2D( 542.0d, 1286.0d ) );
	
		p.Add( new Point2D( 504.0d, 1246.0d ) );
	
		p.Add( new Point2D( 467.0d, 1208.0d ) );
	
		p.Add( new Point2D( 432.0d, 1168.0d ) );
	
		p.Add( new Point2D( 403.0d, 1134.0d ) );
	
		p.Add( new Point2D( 383.0d, 1107.0d ) );
	
		p.Add( new Point2D( 370.0d, 1089.0d ) );
	
		p.Add( new Point2D( 364.0d, 1080.0d ) );
	
		p.Add( new Point2D( 363.0d, 1073.0d ) );
	
		p.Add( new Point2D( 367.0d, 1072.0d ) );
	
		p.Add( new Point2D( 390.0d, 1076.0d ) );
	
		p.Add( new Point2D( 447.0d, 1084.0d ) );
	
		p.Add( new Point2D( 533.0d, 1092.0d ) );
	
		p.Add( new Point2D( 613.0d, 1097.0d ) );
	
		p.Add( new Point2D( 677.0d, 1103.0d ) );
	
		p.Add( new Point2D( 725.0d, 1109.0d ) );
	
		p.Add( new Point2D( 761.0d, 1117.0d ) );
	
		p.Add( new Point2D( 778.0d, 1121.0d ) );
	

		return p;
	}
	/// <summary>
	/// Returns 87 points, far more than any other list named getGesture10005. Several stretches
	/// hold one coordinate fixed: second value 1373 over the first five points, 1380 over twelve
	/// points from (584, 1380) to (662, 1380), first value 666 over five points, 329 over four,
	/// second value 996 over four, and 1037 over the last five. No two neighbouring points are
	/// identical, so every step still has nonzero length.
	/// </summary>
	public List<Point2D> getGesture10005_11() {
		List<Point2D> p = new List<Point2D> ();
	
		p.Add( new Point2D( 365.0d, 1373.0d ) );
	
		p.Add( new Point2D( 402.0d, 1373.0d ) );
	
		p.Add( new Point2D( 421.0d, 1373.0d ) );
	
		p.Add( new Point2D( 442.0d, 1373.0d ) );
	
		p.Add( new Point2D( 466.0d, 1373.0d ) );
	
		p.Add( new Point2D( 491.0d, 1376.0d ) );
	
		p.Add( new Point2D( 513.0d, 1378.0d ) );
	
		p.Add( new Point2D( 533.0d, 1380.0d ) );
	
		p.Add( new Point2D( 553.0d, 1379.0d ) );
	
		p.Add( new Point2D( 568.0d, 1379.0d ) );
	
		p.Add( new Point2D( 584.0d, 1380.0d ) );
	
		p.Add( new Point2D( 595.0d, 1380.0d ) );
	
		p.Add( new Point2D( 607.0d, 1380.0d ) );
	
		p.Add( new Point2D( 617.0d, 1380.0d ) );
	
		p.Add( new Point2D( 625.0d, 1380.0d ) );
	
		p.Add( new Point2D( 634.0d, 1380.0d ) );
	
		p.Add( new Point2D( 641.0d, 1380.0d ) );
	
		p.Add( new Point2D( 647.0d, 1380.0d ) );
	
		p.Add( new Point2D( 652.0d, 1380.0d ) );
	
		p.Add( new Point2D( 657.0d, 1380.0d ) );
	
		p.Add( new Point2D( 660.0d, 1380.0d ) );
	
		p.Add( new Point2D( 662.0d, 1380.0d ) );
	
		// At (664, 1375) the second value drops by 5 in one step, ending the 1380 stretch. The
		// first value then stops growing at 666.
		p.Add( new Point2D( 664.0d, 1375.0d ) );
	
		p.Add( new Point2D( 665.0d, 1375.0d ) );
	
		p.Add( new Point2D( 666.0d, 1374.0d ) );
	
		p.Add( new Point2D( 666.0d, 1373.0d ) );
	
		p.Add( new Point2D( 666.0d, 1371.0d ) );
	
		p.Add( new Point2D( 666.0d, 1370.0d ) );
	
		p.Add( new Point2D( 666.0d, 1366.0d ) );
	
		p.Add( new Point2D( 658.0d, 1360.0d ) );
	
		p.Add( new Point2D( 650.0d, 1350.0d ) );
	
		p.Add( new Point2D( 637.0d, 1337.0d ) );
	
		p.Add( new Point2D( 621.0d, 1321.0d ) );
	
		p.Add( new Point2D( 601.0d, 1300.0d ) );
	
		p.Add( new Point2D( 579.0d, 1278.0d ) );
	
		p.Add( new Point2D( 557.0d, 1258.0d ) );
	
		p.Add( new Point2D( 532.0d, 1231.0d ) );
	
		p.Add( new Point2D( 508.0d, 1207.0d ) );
	
		p.Add( new Point2D( 485.0d, 1182.0d ) );
	
		p.Add( new Point2D( 460.0d, 1157.0d ) );
	
		p.Add( new Point2D( 441.0d, 1138.0d ) );
	
		p.Add( new Point2D( 425.0d, 1122.0d ) );
	
		p.Add( new Point2D( 408.0d, 1106.0d ) );
	
		p.Add( new Point2D( 393.0d, 1090.0d ) );
	
		p.Add( new Point2D( 382.0d, 1078.0d ) );
	
		p.Add( new Point2D( 373.0d, 1068.0d ) );
	
		p.Add( new Point2D( 365.0d, 1060.0d ) );
	
		p.Add( new Point2D( 359.0d, 1053.0d ) );
	
		p.Add( new Point2D( 354.0d, 1046.0d ) );
	
		p.Add( new Point2D( 350.0d, 1042.0d ) );
	
		p.Add( new Point2D( 346.0d, 1036.0d ) );
	
		p.Add( new Point2D( 343.0d, 1032.0d ) );
	
		p.Add( new Point2D( 340.0d, 1026.0d ) );
	
		p.Add( new Point2D( 337.0d, 1022.0d ) );
	
		p.Add( new Point2D( 334.0d, 1016.0d ) );
	
		p.Add( new Point2D( 331.0d, 1012.0d ) );
	
		p.Add( new Point2D( 330.0d, 1008.0d ) );
	
		p.Add( new Point2D( 330.0d, 1007.0d ) );
	
		p.Add( new Point2D( 330.0d, 1004.0d ) );
	
		p.Add( new Point2D( 330.0d, 1003.0d ) );
	
		p.Add( new Point2D( 329.0d, 1001.0d ) );
	
		p.Add( new Point2D( 329.0d, 1000.0d ) );
	
		p.Add( new Point2D( 329.0d, 999.0d ) );
	
		p.Add( new Point2D( 329.0d, 998.0d ) );
	
		// (336, 997) starts the final leg. From here the first value only increases, up to 783.
		p.Add( new Point2D( 336.0d, 997.0d ) );
	
		p.Add( new Point2D( 342.0d, 996.0d ) );
	
		p.Add( new Point2D( 352.0d, 996.0d ) );
	
		p.Add( new Point2D( 365.0d, 996.0d ) );
	
		p.Add( new Point2D( 384.0d, 996.0d ) );
	
		p.Add( new Point2D( 411.0d, 1004.0d ) );
	
		p.Add( new Point2D( 440.0d, 1009.0d ) );
	
		p.Add( new Point2D( 474.0d, 1014.0d ) );
	
		p.Add( new Point2D( 510.0d, 1019.0d ) );
	
		p.Add( new Point2D( 548.0d, 1023.0d ) );
	
		p.Add( new Point2D( 584.0d, 1026.0d ) );
	
		p.Add( new Point2D( 616.0d, 1029.0d ) );
	
		p.Add( new Point2D( 644.0d, 1030.0d ) );
	
		p.Add( new Point2D( 667.0d, 1032.0d ) );
	
		p.Add( new Point2D( 692.0d, 1033.0d ) );
	
		p.Add( new Point2D( 715.0d, 1034.0d ) );
	
		p.Add( new Point2D( 734.0d, 1035.0d ) );
	
		p.Add( new Point2D( 750.0d, 1036.0d ) );
	
		p.Add( new Point2D( 762.0d, 1037.0d ) );
	
		p.Add( new Point2D( 770.0d, 1037.0d ) );
	
		p.Add( new Point2D( 775.0d, 1037.0d ) );
	
		p.Add( new Point2D( 781.0d, 1037.0d ) );
	
		p.Add( new Point2D( 783.0d, 1037.0d ) );
	

		return p;
	}
	/// <summary>
	/// Returns 17 points and opens with a repeated (269, 1498). The second value rises only to
	/// 1507, then falls to 811 at (557, 811). Meanwhile the first value reaches 735 at (735, 1047),
	/// drops to 498 at (498, 901) and climbs to 849. The last leg runs back up to second value 1420
	/// and ends on a repeated (849, 1420).
	/// </summary>
	public List<Point2D> getGesture10006() {
		List<Point2D> p = new List<Point2D> ();
	
		p.Add( new Point2D( 269.0d, 1498.0d ) );
	
		p.Add( new Point2D( 269.0d, 1498.0d ) );
	
		p.Add( new Point2D( 312.0d, 1507.0d ) );
	
		p.Add( new Point2D( 405.0d, 1490.0d ) );
	
		p.Add( new Point2D( 519.0d, 1433.0d ) );
	
		p.Add( new Point2D( 603.0d, 1363.0d ) );
	
		p.Add( new Point2D( 709.0d, 1162.0d ) );
	
		p.Add( new Point2D( 735.0d, 1047.0d ) );
	
		p.Add( new Point2D( 728.0d, 962.0d ) );
	
		p.Add( new Point2D( 639.0d, 841.0d ) );
	
		p.Add( new Point2D( 557.0d, 811.0d ) );
	
		p.Add( new Point2D( 529.0d, 831.0d ) );
	
		p.Add( new Point2D( 498.0d, 901.0d ) );
	
		p.Add( new Point2D( 564.0d, 1072.0d ) );
	
		p.Add( new Point2D( 726.0d, 1305.0d ) );
	
		p.Add( new Point2D( 849.0d, 1420.0d ) );
	
		p.Add( new Point2D( 849.0d, 1420.0d ) );
	

		return p;
	}
	/// <summary>
	/// Returns 22 points. After the repeated opening (227, 1377), the first value dips to 224
	/// before rising, so the first nonzero step moves mostly in the second coordinate, by 26. The
	/// first value peaks at 580 at (580, 1070) and is lowest on the middle leg at 383, at (383,
	/// 1067). The final second value, 1536, is above the earlier 1410, which appears twice. The
	/// list ends on a repeated (943, 1536).
	/// </summary>
	public List<Point2D> getGesture10006_1() {
		List<Point2D> p = new List<Point2D> ();
	
		p.Add( new Point2D( 227.0d, 1377.0d ) );
	
		p.Add( new Point2D( 227.0d, 1377.0d ) );
	
		p.Add( new Point2D( 224.0d, 1403.0d ) );
	
		p.Add( new Point2D( 252.0d, 1410.0d ) );
	
		p.Add( new Point2D( 310.0d, 1410.0d ) );
	
		p.Add( new Point2D( 375.0d, 1386.0d ) );
	
		p.Add( new Point2D( 447.0d, 1335.0d ) );
	
		p.Add( new Point2D( 517.0d, 1244.0d ) );
	
		p.Add( new Point2D( 564.0d, 1140.0d ) );
	
		p.Add( new Point2D( 580.0d, 1070.0d ) );
	
		p.Add( new Point2D( 578.0d, 1019.0d ) );
	
		p.Add( new Point2D( 544.0d, 977.0d ) );
	
		p.Add( new Point2D( 496.0d, 962.0d ) );
	
		p.Add( new Point2D( 449.0d, 967.0d ) );
	
		p.Add( new Point2D( 408.0d, 997.0d ) );
	
		p.Add( new Point2D( 383.0d, 1067.0d ) );
	
		p.Add( new Point2D( 399.0d, 1152.0d ) );
	
		p.Add( new Point2D( 480.0d, 1272.0d ) );
	
		p.Add( new Point2D( 612.0d, 1390.0d ) );
	
		p.Add( new Point2D( 777.0d, 1491.0d ) );
	
		p.Add( new Point2D( 943.0d, 1536.0d ) );
	
		p.Add( new Point2D( 943.0d, 1536.0d ) );
	

		return p;
	}
	/// <summary>
	/// Returns 21 points, with a narrower first-value range than the two other getGesture10006
	/// lists: 492 to 746. The second value peaks at 1505 at (627, 1505), falls to 1139 at (612,
	/// 1139), and climbs back to 1502, almost its peak. The list ends on a repeated (735, 1502).
	/// </summary>
	public List<Point2D> getGesture10006_2() {
		List<Point2D> p = new List<Point2D> ();
	
		p.Add( new Point2D( 492.0d, 1468.0d ) );
	
		p.Add( new Point2D( 519.0d, 1493.0d ) );
	
		p.Add( new Point2D( 573.0d, 1502.0d ) );
	
		p.Add( new Point2D( 627.0d, 1505.0d ) );
	
		p.Add( new Point2D( 671.0d, 1488.0d ) );
	
		p.Add( new Point2D( 704.0d, 1465.0d ) );
	
		p.Add( new Point2D( 733.0d, 1426.0d ) );
	
		p.Add( new Point2D( 746.0d, 1376.0d ) );
	
		p.Add( new Point2D( 742.0d, 1323.0d ) );
	
		p.Add( new Point2D( 724.0d, 1266.0d ) );
	
		p.Add( new Point2D( 697.0d, 1216.0d ) );
	
		p.Add( new Point2D( 663.0d, 1170.0d ) );
	
		p.Add( new Point2D( 635.0d, 1148.0d ) );
	
		p.Add( new Point2D( 612.0d, 1139.0d ) );
	
		p.Add( new Point2D( 591.0d, 1147.0d ) );
	
		p.Add( new Point2D( 579.0d, 1182.0d ) );
	
		p.Add( new Point2D( 586.0d, 1246.0d ) );
	
		p.Add( new Point2D( 619.0d, 1332.0d ) );
	
		p.Add( new Point2D( 674.0d, 1429.0d ) );
	
		p.Add( new Point2D( 735.0d, 1502.0d ) );
	
		p.Add( new Point2D( 735.0d, 1502.0d ) );
	

		// The list is returned as built, so the repeated last pair stays in it and any step-length
		// calculation sees one zero-length final step.
		return p;
	}
}
