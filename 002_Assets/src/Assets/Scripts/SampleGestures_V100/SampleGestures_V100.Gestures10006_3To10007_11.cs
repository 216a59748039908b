#pragma warning disable 108

using System.Collections.Generic;

public partial class SampleGestures_V100
{
	/// <summary>
	/// Returns 22 points. The first pair and the last pair are exact repeats, so only 20 distinct
	/// positions appear, and code that measures distances between neighbours sees a zero-length
	/// step at both ends.
	/// </summary>
	public List<Point2D> getGesture10006_3()
	{
		List<Point2D> result = new List<Point2D>();
		// Repeated on the next line. Deleting either copy lowers the count to 21 and shifts every
		// later index by one.
		result.Add(new Point2D(312.0, 1580.0));
        result.Add(new Point2D(312.0, 1580.0));
        result.Add(new Point2D(378.0, 1590.0));
        result.Add(new Point2D(445.0, 1576.0));
        result.Add(new Point2D(525.0, 1535.0));
        result.Add(new Point2D(602.0, 1443.0));
        result.Add(new Point2D(637.0, 1350.0));
        // x peaks here at 645, then falls to 294 eight points later before climbing to its largest
        // value, 951, at the end.
        result.Add(new Point2D(645.0, 1250.0));
        result.Add(new Point2D(623.0, 1160.0));
        result.Add(new Point2D(575.0, 1068.0));
        result.Add(new Point2D(515.0, 996.0));
        result.Add(new Point2D(450.0, 944.0));
        result.Add(new Point2D(396.0, 919.0));
        // y bottoms out here at 912 and grows on every later step, from 939 up to the closing
        // 1894.
        result.Add(new Point2D(353.0, 912.0));
        result.Add(new Point2D(317.0, 939.0));
        result.Add(new Point2D(294.0, 1054.0));
        result.Add(new Point2D(337.0, 1224.0));
        result.Add(new Point2D(457.0, 1454.0));
        result.Add(new Point2D(647.0, 1671.0));
        result.Add(new Point2D(866.0, 1842.0));
        result.Add(new Point2D(951.0, 1894.0));
        result.Add(new Point2D(951.0, 1894.0));
		return result;
	}

	/// <summary>
	/// Builds 35 points with no exact duplicates. The last two share x = 1035 and differ only in y,
	/// 1227 then 1211.
	/// </summary>
	public List<Point2D> getGesture10006_4()
	{
		List<Point2D> result = new List<Point2D>();
		result.Add(new Point2D(259.0, 1388.0));
        result.Add(new Point2D(312.0, 1398.0));
        result.Add(new Point2D(373.0, 1377.0));
        result.Add(new Point2D(448.0, 1343.0));
        result.Add(new Point2D(517.0, 1300.0));
        result.Add(new Point2D(570.0, 1256.0));
        result.Add(new Point2D(613.0, 1205.0));
        result.Add(new Point2D(643.0, 1142.0));
        result.Add(new Point2D(660.0, 1071.0));
        result.Add(new Point2D(669.0, 998.0));
        result.Add(new Point2D(675.0, 932.0));
        result.Add(new Point2D(669.0, 880.0));
        result.Add(new Point2D(657.0, 841.0));
        result.Add(new Point2D(636.0, 805.0));
        result.Add(new Point2D(612.0, 779.0));
        result.Add(new Point2D(579.0, 759.0));
        result.Add(new Point2D(536.0, 749.0));
        // Least y of this stroke, 747. x keeps falling to 301 five points later, then rises to the
        // largest x, 1035.
        result.Add(new Point2D(483.0, 747.0));
        result.Add(new Point2D(429.0, 761.0));
        result.Add(new Point2D(374.0, 791.0));
        result.Add(new Point2D(328.0, 837.0));
        result.Add(new Point2D(302.0, 899.0));
        result.Add(new Point2D(301.0, 983.0));
        result.Add(new Point2D(317.0, 1033.0));
        result.Add(new Point2D(358.0, 1091.0));
        result.Add(new Point2D(426.0, 1145.0));
        result.Add(new Point2D(534.0, 1194.0));
        result.Add(new Point2D(659.0, 1223.0));
        result.Add(new Point2D(782.0, 1238.0));
        result.Add(new Point2D(875.0, 1245.0));
        result.Add(new Point2D(945.0, 1249.0));
        result.Add(new Point2D(989.0, 1249.0));
        result.Add(new Point2D(1024.0, 1237.0));
        result.Add(new Point2D(1035.0, 1227.0));
        result.Add(new Point2D(1035.0, 1211.0));
		return result;
	}

	/// <summary>
	/// Returns 28 points with no repeated pair. The stroke starts at its largest x, 814, drops to
	/// 249 and comes back only as far as 690 before ending at (390, 1497).
	/// </summary>
	public List<Point2D> getGesture10006_5()
	{
		List<Point2D> result = new List<Point2D>();
		result.Add(new Point2D(814.0, 1447.0));
        result.Add(new Point2D(786.0, 1453.0));
        result.Add(new Point2D(758.0, 1453.0));
        result.Add(new Point2D(705.0, 1437.0));
        result.Add(new Point2D(634.0, 1406.0));
        result.Add(new Point2D(548.0, 1355.0));
        result.Add(new Point2D(451.0, 1289.0));
        result.Add(new Point2D(367.0, 1226.0));
        result.Add(new Point2D(310.0, 1158.0));
        result.Add(new Point2D(272.0, 1103.0));
        result.Add(new Point2D(252.0, 1055.0));
        result.Add(new Point2D(249.0, 1020.0));
        result.Add(new Point2D(262.0, 990.0));
        result.Add(new Point2D(296.0, 961.0));
        result.Add(new Point2D(356.0, 941.0));
        result.Add(new Point2D(437.0, 935.0));
        result.Add(new Point2D(517.0, 948.0));
        result.Add(new Point2D(586.0, 974.0));
        result.Add(new Point2D(662.0, 1020.0));
        result.Add(new Point2D(686.0, 1075.0));
        // x peaks here at 690. After this point x falls on every step to 390, while y grows from
        // 1094 to 1497.
        result.Add(new Point2D(690.0, 1094.0));
        result.Add(new Point2D(680.0, 1147.0));
        result.Add(new Point2D(644.0, 1220.0));
        result.Add(new Point2D(590.0, 1292.0));
        result.Add(new Point2D(527.0, 1359.0));
        result.Add(new Point2D(470.0, 1416.0));
        result.Add(new Point2D(422.0, 1465.0));
        result.Add(new Point2D(390.0, 1497.0));
		return result;
	}

	/// <summary>
	/// Builds 25 points with no repeated pair. x starts at 113, the smallest x anywhere in this
	/// file.
	/// </summary>
	public List<Point2D > getGesture10006_6()
	{
		List<Point2D> result = new List<Point2D>();
		result.Add(new Point2D(113.0, 1450.0));
		result.Add(new Point2D(166.0, 1443.0));
		result.Add(new Point2D(228.0, 1437.0));
		result.Add(new Point2D(290.0, 1429.0));
		result.Add(new Point2D(364.0, 1411.0));
		result.Add(new Point2D(428.0, 1389.0));
		result.Add(new Point2D(476.0, 1354.0));
		result.Add(new Point2D(506.0, 1305.0));
		result.Add(new Point2D(516.0, 1234.0));
		result.Add(new Point2D(500.0, 1146.0));
		result.Add(new Point2D(464.0, 1065.0));
		result.Add(new Point2D(419.0, 994.0));
		result.Add(new Point2D(369.0, 933.0));
		result.Add(new Point2D(321.0, 888.0));
		result.Add(new Point2D(279.0, 864.0));
		result.Add(new Point2D(243.0, 856.0));
		result.Add(new Point2D(213.0, 861.0));
		result.Add(new Point2D(192.0, 886.0));
		result.Add(new Point2D(180.0, 935.0));
		// The step into this point spans 70 in x and 189 in y, about 202 units, far longer than
		// the opening steps of about 53 to 63 units.
		result.Add(new Point2D(250.0, 1124.0));
		result.Add(new Point2D(344.0, 1241.0));
		// The step into this point spans 245 in x and 241 in y, about 344 units, the longest gap
		// between neighbours in this stroke.
		result.Add(new Point2D(589.0, 1482.0));
		result.Add(new Point2D(735.0, 1573.0));
		result.Add(new Point2D(863.0, 1650.0));
		result.Add(new Point2D(976.0, 1707.0));
		return result;
	}

	/// <summary>
	/// Returns 25 points starting at (436, 1358). x rises to 710, falls to 447 and rises again to
	/// 853 at the end.
	/// </summary>
	public List<Point2D> getGesture10006_7()
	{
		List<Point2D> result = new List<Point2D>();
		result.Add(new Point2D(436.0, 1358.0));
        result.Add(new Point2D(469.0, 1372.0));
        result.Add(new Point2D(502.0, 1368.0));
        result.Add(new Point2D(551.0, 1352.0));
        result.Add(new Point2D(600.0, 1331.0));
        result.Add(new Point2D(649.0, 1291.0));
        result.Add(new Point2D(674.0, 1267.0));
        result.Add(new Point2D(695.0, 1229.0));
        result.Add(new Point2D(706.0, 1185.0));
        result.Add(new Point2D(710.0, 1142.0));
        result.Add(new Point2D(702.0, 1085.0));
        result.Add(new Point2D(676.0, 1030.0));
        result.Add(new Point2D(645.0, 995.0));
        result.Add(new Point2D(605.0, 966.0));
        // Least y, 959. From here y grows on every step up to the final 1370.
        result.Add(new Point2D(561.0, 959.0));
        result.Add(new Point2D(518.0, 970.0));
        result.Add(new Point2D(477.0, 1003.0));
        result.Add(new Point2D(451.0, 1045.0));
        result.Add(new Point2D(447.0, 1095.0));
        result.Add(new Point2D(471.0, 1160.0));
        result.Add(new Point2D(528.0, 1226.0));
        result.Add(new Point2D(606.0, 1282.0));
        result.Add(new Point2D(691.0, 1326.0));
        result.Add(new Point2D(751.0, 1354.0));
        result.Add(new Point2D(853.0, 1370.0));
		return result;
	}

	/// <summary>
	/// Returns 29 points. The second and third share y = 1479, so the step between them is purely
	/// horizontal, 35 units.
	/// </summary>
	public List<Point2D> getGesture10006_8()
	{
		List<Point2D> result = new List<Point2D>();
		result.Add(new Point2D(312.0, 1462.0));
        result.Add(new Point2D(337.0, 1479.0));
        result.Add(new Point2D(372.0, 1479.0));
        result.Add(new Point2D(415.0, 1463.0));
        result.Add(new Point2D(465.0, 1438.0));
        result.Add(new Point2D(513.0, 1408.0));
        result.Add(new Point2D(559.0, 1368.0));
        result.Add(new Point2D(602.0, 1319.0));
        result.Add(new Point2D(636.0, 1266.0));
        result.Add(new Point2D(663.0, 1208.0));
        result.Add(new Point2D(677.0, 1155.0));
        result.Add(new Point2D(682.0, 1101.0));
        result.Add(new Point2D(669.0, 1048.0));
        result.Add(new Point2D(650.0, 1010.0));
        result.Add(new Point2D(608.0, 966.0));
        result.Add(new Point2D(568.0, 941.0));
        result.Add(new Point2D(526.0, 935.0));
        result.Add(new Point2D(483.0, 950.0));
        result.Add(new Point2D(444.0, 981.0));
        result.Add(new Point2D(418.0, 1033.0));
        result.Add(new Point2D(412.0, 1106.0));
        result.Add(new Point2D(438.0, 1210.0));
        result.Add(new Point2D(481.0, 1291.0));
        result.Add(new Point2D(536.0, 1380.0));
        result.Add(new Point2D(593.0, 1456.0));
        result.Add(new Point2D(646.0, 1517.0));
        result.Add(new Point2D(698.0, 1563.0));
        result.Add(new Point2D(743.0, 1601.0));
        result.Add(new Point2D(782.0, 1624.0));
		return result;
	}

	/// <summary>
	/// Returns 43 points. The first five all have y = 1491, so the stroke opens with four purely
	/// horizontal steps covering 129 units of x, from 259 to 388.
	/// </summary>
	public List<Point2D> getGesture10006_9()
	{
		List<Point2D> result = new List<Point2D>();
		result.Add(new Point2D(259.0, 1491.0));
        result.Add(new Point2D(296.0, 1491.0));
        result.Add(new Point2D(322.0, 1491.0));
        result.Add(new Point2D(352.0, 1491.0));
        result.Add(new Point2D(388.0, 1491.0));
        result.Add(new Point2D(429.0, 1479.0));
        result.Add(new Point2D(469.0, 1468.0));
        result.Add(new Point2D(509.0, 1453.0));
        result.Add(new Point2D(548.0, 1435.0));
        result.Add(new Point2D(588.0, 1414.0));
        result.Add(new Point2D(624.0, 1389.0));
        result.Add(new Point2D(659.0, 1359.0));
        result.Add(new Point2D(688.0, 1326.0));
        result.Add(new Point2D(714.0, 1287.0));
        result.Add(new Point2D(736.0, 1246.0));
        result.Add(new Point2D(747.0, 1202.0));
        result.Add(new Point2D(753.0, 1152.0));
        result.Add(new Point2D(754.0, 1105.0));
        result.Add(new Point2D(742.0, 1059.0));
        result.Add(new Point2D(726.0, 1016.0));
        result.Add(new Point2D(701.0, 975.0));
        result.Add(new Point2D(669.0, 940.0));
        result.Add(new Point2D(631.0, 911.0));
        result.Add(new Point2D(592.0, 891.0));
        result.Add(new Point2D(550.0, 877.0));
        result.Add(new Point2D(506.0, 869.0));
        // Least y, 868. y grows on each of the remaining 16 points up to 1619.
        result.Add(new Point2D(469.0, 868.0));
        result.Add(new Point2D(433.0, 876.0));
        result.Add(new Point2D(402.0, 889.0));
        result.Add(new Point2D(381.0, 908.0));
        result.Add(new Point2D(363.0, 938.0));
        result.Add(new Point2D(353.0, 976.0));
        result.Add(new Point2D(353.0, 1025.0));
        result.Add(new Point2D(368.0, 1085.0));
        result.Add(new Point2D(393.0, 1146.0));
        result.Add(new Point2D(433.0, 1216.0));
        result.Add(new Point2D(482.0, 1285.0));
        result.Add(new Point2D(548.0, 1361.0));
        result.Add(new Point2D(618.0, 1428.0));
        result.Add(new Point2D(698.0, 1496.0));
        result.Add(new Point2D(770.0, 1547.0));
        result.Add(new Point2D(839.0, 1591.0));
        result.Add(new Point2D(885.0, 1619.0));
		return result;
	}

	/// <summary>
	/// Returns 27 points, with x staying between 441 and 679. y falls from 1579 to 946 and then
	/// rises to 1628.
	/// </summary>
	public List<Point2D> getGesture10006_10()
	{
		List<Point2D> result = new List<Point2D>();
		result.Add(new Point2D(441.0, 1579.0));
        result.Add(new Point2D(464.0, 1522.0));
        result.Add(new Point2D(487.0, 1469.0));
        result.Add(new Point2D(514.0, 1419.0));
        result.Add(new Point2D(539.0, 1368.0));
        result.Add(new Point2D(557.0, 1318.0));
        result.Add(new Point2D(570.0, 1265.0));
        result.Add(new Point2D(579.0, 1211.0));
        result.Add(new Point2D(583.0, 1156.0));
        result.Add(new Point2D(584.0, 1102.0));
        result.Add(new Point2D(579.0, 1055.0));
        result.Add(new Point2D(571.0, 1016.0));
        result.Add(new Point2D(563.0, 985.0));
        result.Add(new Point2D(550.0, 961.0));
        result.Add(new Point2D(541.0, 949.0));
        // Turning point: y is least here, and x has already dropped back from 584 to 530.
        result.Add(new Point2D(530.0, 946.0));
        result.Add(new Point2D(512.0, 961.0));
        result.Add(new Point2D(492.0, 998.0));
        result.Add(new Point2D(481.0, 1045.0));
        result.Add(new Point2D(481.0, 1102.0));
        result.Add(new Point2D(499.0, 1167.0));
        result.Add(new Point2D(526.0, 1237.0));
        result.Add(new Point2D(560.0, 1314.0));
        result.Add(new Point2D(596.0, 1396.0));
        result.Add(new Point2D(629.0, 1489.0));
        result.Add(new Point2D(661.0, 1586.0));
        result.Add(new Point2D(679.0, 1628.0));
		return result;
	}

	/// <summary>
	/// At 71 points this is the longest stroke in this file, and its steps are short; the first
	/// three move about 27, 12 and 13 units.
	/// </summary>
	public List<Point2D> getGesture10006_11()
	{
		List<Point2D> result = new List<Point2D>();
		result.Add(new Point2D(236.0, 1519.0));
        result.Add(new Point2D(259.0, 1505.0));
        result.Add(new Point2D(269.0, 1499.0));
        result.Add(new Point2D(280.0, 1493.0));
        result.Add(new Point2D(296.0, 1484.0));
        result.Add(new Point2D(313.0, 1474.0));
        result.Add(new Point2D(331.0, 1462.0));
        result.Add(new Point2D(352.0, 1449.0));
        result.Add(new Point2D(376.0, 1430.0));
        result.Add(new Point2D(395.0, 1413.0));
        result.Add(new Point2D(416.0, 1396.0));
        result.Add(new Point2D(437.0, 1377.0));
        result.Add(new Point2D(455.0, 1355.0));
        result.Add(new Point2D(473.0, 1333.0));
        result.Add(new Point2D(492.0, 1308.0));
        result.Add(new Point2D(512.0, 1283.0));
        result.Add(new Point2D(528.0, 1259.0));
        result.Add(new Point2D(543.0, 1232.0));
        result.Add(new Point2D(558.0, 1209.0));
        result.Add(new Point2D(570.0, 1185.0));
        result.Add(new Point2D(580.0, 1162.0));
        result.Add(new Point2D(588.0, 1144.0));
        result.Add(new Point2D(593.0, 1127.0));
        result.Add(new Point2D(597.0, 1104.0));
        result.Add(new Point2D(598.0, 1083.0));
        result.Add(new Point2D(598.0, 1066.0));
        result.Add(new Point2D(591.0, 1046.0));
        result.Add(new Point2D(582.0, 1024.0));
        result.Add(new Point2D(573.0, 1005.0));
        result.Add(new Point2D(564.0, 989.0));
        result.Add(new Point2D(553.0, 973.0));
        result.Add(new Point2D(539.0, 956.0));
        result.Add(new Point2D(525.0, 942.0));
        result.Add(new Point2D(512.0, 931.0));
        result.Add(new Point2D(501.0, 923.0));
        result.Add(new Point2D(485.0, 914.0));
        result.Add(new Point2D(468.0, 907.0));
        result.Add(new Point2D(451.0, 903.0));
        result.Add(new Point2D(434.0, 901.0));
        result.Add(new Point2D(417.0, 899.0));
        result.Add(new Point2D(398.0, 899.0));
        result.Add(new Point2D(373.0, 909.0));
        result.Add(new Point2D(343.0, 929.0));
        result.Add(new Point2D(319.0, 947.0));
        result.Add(new Point2D(301.0, 961.0));
        result.Add(new Point2D(289.0, 979.0));
        result.Add(new Point2D(280.0, 1002.0));
        // x holds at 275 for three points, (275, 1021), (275, 1053) and (275, 1080), giving two
        // vertical steps of 32 and 27 units.
        result.Add(new Point2D(275.0, 1021.0));
        result.Add(new Point2D(275.0, 1053.0));
        result.Add(new Point2D(275.0, 1080.0));
        result.Add(new Point2D(288.0, 1114.0));
        result.Add(new Point2D(300.0, 1144.0));
        result.Add(new Point2D(314.0, 1179.0));
        result.Add(new Point2D(327.0, 1209.0));
        result.Add(new Point2D(341.0, 1238.0));
        result.Add(new Point2D(357.0, 1272.0));
        result.Add(new Point2D(377.0, 1303.0));
        result.Add(new Point2D(400.0, 1340.0));
        result.Add(new Point2D(432.0, 1382.0));
        result.Add(new Point2D(457.0, 1416.0));
        result.Add(new Point2D(484.0, 1450.0));
        result.Add(new Point2D(506.0, 1478.0));
        result.Add(new Point2D(527.0, 1497.0));
        result.Add(new Point2D(546.0, 1512.0));
        result.Add(new Point2D(564.0, 1524.0));
        result.Add(new Point2D(577.0, 1533.0));
        result.Add(new Point2D(588.0, 1541.0));
        result.Add(new Point2D(597.0, 1546.0));
        // The last three points share y = 1550 and move 5 and then 8 units in x, so the stroke
        // ends with small horizontal steps.
        result.Add(new Point2D(604.0, 1550.0));
        result.Add(new Point2D(609.0, 1550.0));
        result.Add(new Point2D(617.0, 1550.0));
		return result;
	}


	/// <summary>
	/// Returns only 14 points, the fewest in this file, written as integer literals; if the Point2D
	/// constructor takes doubles, C# converts these implicitly and exactly. Both the first pair and
	/// the last pair repeat, leaving 12 distinct positions.
	/// </summary>
	public List<Point2D> getGesture10007()
	{
		List<Point2D> result = new List<Point2D>();
		result.Add(new Point2D(313, 1185));
		result.Add(new Point2D(313, 1185));
		result.Add(new Point2D(373, 1225));
		result.Add(new Point2D(427, 1243));
		result.Add(new Point2D(478, 1248));
		result.Add(new Point2D(527, 1241));
		result.Add(new Point2D(577, 1224));
		result.Add(new Point2D(625, 1194));
		result.Add(new Point2D(659, 1156));
		// Largest x, 675. The remaining points move back to x = 513 while y drops to 862.
		result.Add(new Point2D(675, 1110));
		result.Add(new Point2D(660, 1041));
		result.Add(new Point2D(618, 963));
		result.Add(new Point2D(513, 862));
		result.Add(new Point2D(513, 862));
		return result;
	}

	/// <summary>
	/// Returns 20 points. Only the closing (303, 915) repeats; the opening point appears once.
	/// </summary>
	public List<Point2D> getGesture10007_1()
	{
		List<Point2D> result = new List<Point2D>();
		result.Add(new Point2D(322, 1242));
		result.Add(new Point2D(379, 1276));
		result.Add(new Point2D(438, 1297));
		result.Add(new Point2D(504, 1309));
		result.Add(new Point2D(573, 1311));
		result.Add(new Point2D(639, 1297));
		result.Add(new Point2D(688, 1276));
		result.Add(new Point2D(726, 1251));
		result.Add(new Point2D(756, 1217));
		result.Add(new Point2D(777, 1169));
		// Largest x, 784. From here x shrinks on every step except the final repeat, down to 303,
		// while y falls to 888 and then rises slightly to 915.
		result.Add(new Point2D(784, 1111));
		result.Add(new Point2D(776, 1053));
		result.Add(new Point2D(752, 995));
		result.Add(new Point2D(721, 952));
		result.Add(new Point2D(669, 917));
		result.Add(new Point2D(590, 893));
		result.Add(new Point2D(482, 888));
		result.Add(new Point2D(381, 896));
		result.Add(new Point2D(303, 915));
		result.Add(new Point2D(303, 915));
		return result;
	}

	/// <summary>
	/// Returns 16 points. The largest y, 1503, comes at the sixth point, and x peaks at 765 five
	/// points later.
	/// </summary>
	public List<Point2D> getGesture10007_2()
	{
		List<Point2D> result = new List<Point2D>();
		result.Add(new Point2D(216, 1345));
		result.Add(new Point2D(227, 1379));
		result.Add(new Point2D(269, 1418));
		result.Add(new Point2D(347, 1463));
		result.Add(new Point2D(449, 1496));
		result.Add(new Point2D(551, 1503));
		result.Add(new Point2D(637, 1485));
		result.Add(new Point2D(697, 1458));
		result.Add(new Point2D(738, 1425));
		result.Add(new Point2D(761, 1385));
		result.Add(new Point2D(765, 1332));
		result.Add(new Point2D(733, 1258));
		result.Add(new Point2D(661, 1171));
		result.Add(new Point2D(568, 1099));
		result.Add(new Point2D(525, 1066));
		result.Add(new Point2D(525, 1066));
		return result;
	}

	/// <summary>
	/// Returns 26 points ending in a repeated (243, 880). x climbs from 274 to 914 and finishes
	/// below its starting value.
	/// </summary>
	public List<Point2D> getGesture10007_3()
	{
		List<Point2D> result = new List<Point2D>();
		result.Add(new Point2D(274, 1433));
		result.Add(new Point2D(354, 1437));
		result.Add(new Point2D(431, 1440));
		result.Add(new Point2D(517, 1440));
		result.Add(new Point2D(596, 1428));
		result.Add(new Point2D(669, 1402));
		result.Add(new Point2D(744, 1366));
		result.Add(new Point2D(806, 1323));
		result.Add(new Point2D(856, 1270));
		result.Add(new Point2D(892, 1206));
		result.Add(new Point2D(911, 1142));
		result.Add(new Point2D(914, 1081));
		result.Add(new Point2D(892, 1022));
		result.Add(new Point2D(850, 962));
		result.Add(new Point2D(788, 915));
		result.Add(new Point2D(721, 880));
		result.Add(new Point2D(636, 858));
		result.Add(new Point2D(545, 849));
		// (461, 847) and (382, 847) share the least y, 847, so the step between them is purely
		// horizontal, 79 units.
		result.Add(new Point2D(461, 847));
		result.Add(new Point2D(382, 847));
		result.Add(new Point2D(322, 855));
		result.Add(new Point2D(283, 862));
		result.Add(new Point2D(258, 869));
		result.Add(new Point2D(246, 877));
		result.Add(new Point2D(243, 880));
		result.Add(new Point2D(243, 880));
		return result;
	}

	/// <summary>
	/// Returns 26 points with repeats at both ends. x rises to a peak of 835 and then returns to
	/// 291.
	/// </summary>
	public List<Point2D> getGesture10007_4()
	{
		List<Point2D> result = new List<Point2D>();
		result.Add(new Point2D(241, 1305));
		result.Add(new Point2D(241, 1305));
		result.Add(new Point2D(299, 1319));
		result.Add(new Point2D(363, 1328));
		result.Add(new Point2D(430, 1334));
		result.Add(new Point2D(506, 1333));
		result.Add(new Point2D(584, 1324));
		result.Add(new Point2D(658, 1311));
		result.Add(new Point2D(722, 1284));
		result.Add(new Point2D(774, 1258));
		result.Add(new Point2D(809, 1221));
		result.Add(new Point2D(829, 1173));
		result.Add(new Point2D(835, 1124));
		result.Add(new Point2D(824, 1077));
		result.Add(new Point2D(789, 1018));
		result.Add(new Point2D(730, 970));
		result.Add(new Point2D(669, 938));
		result.Add(new Point2D(593, 917));
		result.Add(new Point2D(518, 907));
		result.Add(new Point2D(447, 904));
		result.Add(new Point2D(387, 909));
		result.Add(new Point2D(340, 916));
		result.Add(new Point2D(313, 920));
		result.Add(new Point2D(295, 922));
		// The final steps shrink to about 4 units and then to 0 at the repeat, so the stroke
		// closes almost in place.
		result.Add(new Point2D(291, 923));
		result.Add(new Point2D(291, 923));
		return result;
	}

	/// <summary>
	/// Returns 21 points. The second repeats the first and the last repeats the one before it,
	/// leaving 19 distinct positions.
	/// </summary>
	public List<Point2D> getGesture10007_5()
	{
		List<Point2D> result = new List<Point2D>();
		result.Add(new Point2D(222, 1411));
		result.Add(new Point2D(222, 1411));
		result.Add(new Point2D(293, 1392));
		result.Add(new Point2D(364, 1389));
		result.Add(new Point2D(469, 1387));
		result.Add(new Point2D(567, 1383));
		result.Add(new Point2D(676, 1360));
		result.Add(new Point2D(761, 1322));
		result.Add(new Point2D(831, 1276));
		result.Add(new Point2D(878, 1225));
		result.Add(new Point2D(901, 1169));
		// Largest x, 903, just two units past the previous point's 901.
		result.Add(new Point2D(903, 1104));
		result.Add(new Point2D(862, 1028));
		result.Add(new Point2D(780, 951));
		result.Add(new Point2D(681, 908));
		result.Add(new Point2D(562, 879));
		result.Add(new Point2D(448, 871));
		result.Add(new Point2D(351, 882));
		result.Add(new Point2D(281, 892));
		result.Add(new Point2D(237, 899));
		result.Add(new Point2D(237, 899));
		return result;
	}

	/// <summary>
	/// Returns 24 points with repeats at both ends. x holds at its maximum, 919, for two points
	/// while y falls 49 units between them.
	/// </summary>
	public List<Point2D> getGesture10007_6()
	{
		List<Point2D> result = new List<Point2D>();
		result.Add(new Point2D(296, 1355));
		result.Add(new Point2D(296, 1355));
		result.Add(new Point2D(330, 1365));
		result.Add(new Point2D(393, 1374));
		result.Add(new Point2D(482, 1377));
		result.Add(new Point2D(570, 1377));
		result.Add(new Point2D(657, 1357));
		result.Add(new Point2D(738, 1331));
		result.Add(new Point2D(802, 1301));
		result.Add(new Point2D(857, 1263));
		result.Add(new Point2D(898, 1219));
		result.Add(new Point2D(919, 1171));
		result.Add(new Point2D(919, 1122));
		result.Add(new Point2D(899, 1068));
		result.Add(new Point2D(840, 1003));
		result.Add(new Point2D(759, 947));
		result.Add(new Point2D(657, 917));
		result.Add(new Point2D(557, 908));
		result.Add(new Point2D(459, 913));
		result.Add(new Point2D(376, 928));
		result.Add(new Point2D(307, 948));
		result.Add(new Point2D(258, 961));
		result.Add(new Point2D(231, 968));
		result.Add(new Point2D(231, 968));
		return result;
	}

	/// <summary>
	/// Returns 24 points with repeats at both ends. The first three share y = 1501, and the step
	/// after the repeat moves 21 units in x.
	/// </summary>
	public List<Point2D> getGesture10007_7()
	{
		List<Point2D> result = new List<Point2D>();
		result.Add(new Point2D(238, 1501));
		result.Add(new Point2D(238, 1501));
		result.Add(new Point2D(259, 1501));
		result.Add(new Point2D(294, 1506));
		result.Add(new Point2D(354, 1509));
		result.Add(new Point2D(424, 1509));
		result.Add(new Point2D(510, 1502));
		result.Add(new Point2D(597, 1480));
		result.Add(new Point2D(682, 1454));
		result.Add(new Point2D(759, 1412));
		result.Add(new Point2D(822, 1365));
		result.Add(new Point2D(871, 1317));
		result.Add(new Point2D(897, 1275));
		// Largest x, 907. y then falls to 993 at (406, 993) before rising to 1019.
		result.Add(new Point2D(907, 1230));
		result.Add(new Point2D(888, 1173));
		result.Add(new Point2D(834, 1116));
		result.Add(new Point2D(731, 1058));
		result.Add(new Point2D(625, 1024));
		result.Add(new Point2D(510, 1000));
		result.Add(new Point2D(406, 993));
		result.Add(new Point2D(321, 1000));
		result.Add(new Point2D(266, 1011));
		result.Add(new Point2D(230, 1019));
		result.Add(new Point2D(230, 1019));
		return result;
	}

	/// <summary>
	/// Returns 16 points with repeats at both ends. Steps are large; for example, (892, 1292) to
	/// (945, 1240) is about 74 units on the way to the peak x of 971.
	/// </summary>
	public List<Point2D> getGesture10007_8()
	{
		List<Point2D> result = new List<Point2D>();
		result.Add(new Point2D(259, 1397));
		result.Add(new Point2D(259, 1397));
		result.Add(new Point2D(312, 1420));
		result.Add(new Point2D(393, 1435));
		result.Add(new Point2D(504, 1437));
		result.Add(new Point2D(644, 1408));
		result.Add(new Point2D(772, 1361));
		result.Add(new Point2D(892, 1292));
		result.Add(new Point2D(945, 1240));
		result.Add(new Point2D(971, 1186));
		result.Add(new Point2D(960, 1137));
		// The step from (960, 1137) to here is about 128 units, and the next step, to (682, 991),
		// is about 189.
		result.Add(new Point2D(859, 1058));
		result.Add(new Point2D(682, 991));
		result.Add(new Point2D(468, 938));
		result.Add(new Point2D(277, 904));
		result.Add(new Point2D(277, 904));
		return result;
	}

	/// <summary>
	/// Returns 17 points with repeats at both ends. x reaches 1033, the largest x among the 10007
	/// strokes, before falling to 212.
	/// </summary>
	public List<Point2D> getGesture10007_9()
	{
		List<Point2D> result = new List<Point2D>();
		result.Add(new Point2D(314, 1351));
		result.Add(new Point2D(314, 1351));
		result.Add(new Point2D(433, 1361));
		result.Add(new Point2D(557, 1350));
		result.Add(new Point2D(707, 1316));
		result.Add(new Point2D(836, 1264));
		result.Add(new Point2D(931, 1205));
		result.Add(new Point2D(1010, 1134));
		result.Add(new Point2D(1033, 1065));
		// y keeps falling after the x peak, down to 699 at the end, the least y in this file.
		result.Add(new Point2D(990, 980));
		result.Add(new Point2D(859, 872));
		result.Add(new Point2D(724, 810));
		result.Add(new Point2D(559, 759));
		result.Add(new Point2D(399, 720));
		result.Add(new Point2D(278, 704));
		result.Add(new Point2D(212, 699));
		result.Add(new Point2D(212, 699));
		return result;
	}

	/// <summary>
	/// Returns 20 points. Only the closing (352, 970) repeats, and the last distinct step, 41 in x
	/// and 4 in y, is about 41 units.
	/// </summary>
	public List<Point2D> getGesture10007_10()
	{
		List<Point2D> result = new List<Point2D>();
		result.Add(new Point2D(297, 1302));
		result.Add(new Point2D(317, 1312));
		result.Add(new Point2D(355, 1331));
		result.Add(new Point2D(427, 1361));
		result.Add(new Point2D(502, 1376));
		result.Add(new Point2D(585, 1376));
		result.Add(new Point2D(659, 1353));
		result.Add(new Point2D(724, 1325));
		result.Add(new Point2D(776, 1285));
		result.Add(new Point2D(805, 1259));
		result.Add(new Point2D(823, 1221));
		result.Add(new Point2D(828, 1164));
		result.Add(new Point2D(799, 1097));
		result.Add(new Point2D(747, 1038));
		result.Add(new Point2D(667, 992));
		result.Add(new Point2D(577, 962));
		result.Add(new Point2D(476, 952));
		result.Add(new Point2D(393, 966));
		result.Add(new Point2D(352, 970));
		result.Add(new Point2D(352, 970));
		return result;
	}

	/// <summary>
	/// Returns 20 points. The last four share y = 900, so the stroke ends with horizontal steps of
	/// 51 and 44 units and then the zero-length repeat.
	/// </summary>
	public List<Point2D> getGesture10007_11()
	{
		List<Point2D> result = new List<Point2D>();
		result.Add(new Point2D(305, 1363));
		result.Add(new Point2D(362, 1363));
		result.Add(new Point2D(437, 1359));
		result.Add(new Point2D(508, 1342));
		result.Add(new Point2D(598, 1311));
		result.Add(new Point2D(684, 1269));
		result.Add(new Point2D(757, 1216));
		result.Add(new Point2D(812, 1157));
		result.Add(new Point2D(852, 1090));
		// Largest x, 872. After it, x drops on every step except the repeat, down to 383, while y
		// falls to 890 and then settles at 900.
		result.Add(new Point2D(872, 1028));
		result.Add(new Point2D(868, 985));
		result.Add(new Point2D(843, 948));
		result.Add(new Point2D(778, 915));
		result.Add(new Point2D(688, 892));
		result.Add(new Point2D(599, 890));
		result.Add(new Point2D(530, 895));
		result.Add(new Point2D(478, 900));
		result.Add(new Point2D(427, 900));
		result.Add(new Point2D(383, 900));
		result.Add(new Point2D(383, 900));
		return result;
	}
}
