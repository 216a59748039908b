/*
 * Builds hard-coded sample strokes as point sequences. Each getGesture method creates a new
 * List<Point2D>, appends integer x,y pairs in a fixed order and returns it, with no parameters,
 * shared state or required call order. Every call constructs a fresh list and fresh points, so a
 * caller may resample, normalize or reorder a result without changing what later calls return. The
 * 10007 lists sweep out to larger x and back to smaller x, the 10008 lists zigzag with y rising,
 * falling and rising again as x grows, and getGesture10009 reverses horizontal direction several
 * times. Several lists add their first or last point twice, which gives them zero-length steps.
 */
using System.Collections.Generic;
 
public partial class SampleGestures_V100
{
	/// <summary>
	/// Returns 19 points. x climbs from 306 to its maximum at (795,1246) while y falls from 1398,
	/// then x drops back to 150 as y falls to 874, so the stroke turns once at its right edge. The
	/// first and last points are each added twice.
	/// </summary>
	public List<Point2D> getGesture10007_12()
	{
		List<Point2D> a = new List<Point2D>();
		a.Add(new Point2D(306,1398));
		// Repeating the start point gives a zero-length first segment: the point count rises by
		// one while the traced path stays the same.
		a.Add(new Point2D(306,1398));
		a.Add(new Point2D(362,1377));
		a.Add(new Point2D(447,1361));
		a.Add(new Point2D(539,1345));
		a.Add(new Point2D(626,1327));
		a.Add(new Point2D(697,1307));
		a.Add(new Point2D(752,1285));
		a.Add(new Point2D(782,1266));
		a.Add(new Point2D(795,1246));
		a.Add(new Point2D(786,1216));
		// After the turn the steps grow: from (786,1216) x drops by 76, then by 136 and 147, so
		// the return leg is sampled more sparsely than the outward leg.
		a.Add(new Point2D(710,1154));
		a.Add(new Point2D(574,1081));
		a.Add(new Point2D(427,1011));
		a.Add(new Point2D(321,961));
		a.Add(new Point2D(246,926));
		a.Add(new Point2D(189,896));
		a.Add(new Point2D(150,874));
		a.Add(new Point2D(150,874));
		return a;
	}

	/// <summary>
	/// Returns 17 points in the same out-and-back sweep, peaking in x at (835,1280). This list
	/// starts on a single point, and only its final point (214,1020) is duplicated.
	/// </summary>
	public List<Point2D> getGesture10007_13()
	{
		List<Point2D> a = new List<Point2D>();
		a.Add(new Point2D(340,1465));
		// y climbs to 1486 and holds there for two points before its steady fall to 1020.
		a.Add(new Point2D(422,1486));
		a.Add(new Point2D(502,1486));
		a.Add(new Point2D(584,1469));
		a.Add(new Point2D(669,1440));
		a.Add(new Point2D(741,1406));
		a.Add(new Point2D(794,1366));
		a.Add(new Point2D(824,1326));
		a.Add(new Point2D(835,1280));
		a.Add(new Point2D(814,1226));
		a.Add(new Point2D(741,1154));
		a.Add(new Point2D(636,1095));
		// The step from (636,1095) to (366,1025) spans 270 in x, the widest gap in this list, so
		// one segment carries this whole stretch.
		a.Add(new Point2D(366,1025));
		a.Add(new Point2D(299,1021));
		a.Add(new Point2D(247,1020));
		a.Add(new Point2D(214,1020));
		a.Add(new Point2D(214,1020));
		return a;
	}

	/// <summary>
	/// Returns 22 points with a duplicated start (349,1449) and a duplicated end (204,791). The
	/// rightmost point is (812,1194), and after it x only decreases.
	/// </summary>
	public List<Point2D> getGesture10007_14()
	{
		List<Point2D> a = new List<Point2D>();
		a.Add(new Point2D(349,1449));
		a.Add(new Point2D(349,1449));
		a.Add(new Point2D(403,1411));
		a.Add(new Point2D(443,1390));
		a.Add(new Point2D(504,1359));
		a.Add(new Point2D(570,1330));
		a.Add(new Point2D(643,1300));
		a.Add(new Point2D(700,1273));
		a.Add(new Point2D(746,1254));
		a.Add(new Point2D(782,1230));
		a.Add(new Point2D(802,1212));
		a.Add(new Point2D(812,1194));
		a.Add(new Point2D(807,1165));
		a.Add(new Point2D(764,1114));
		a.Add(new Point2D(676,1048));
		a.Add(new Point2D(564,981));
		a.Add(new Point2D(456,924));
		a.Add(new Point2D(365,877));
		a.Add(new Point2D(286,840));
		a.Add(new Point2D(234,810));
		a.Add(new Point2D(204,791));
		a.Add(new Point2D(204,791));
		return a;
	}

	/// <summary>
	/// Returns 22 points. On the way back to smaller x the stroke curls: y falls to its minimum at
	/// (444,940) and then rises to 1008 at the duplicated end.
	/// </summary>
	public List<Point2D> getGesture10007_15()
	{
		List<Point2D> a = new List<Point2D>();
		a.Add(new Point2D(267,1434));
		a.Add(new Point2D(267,1434));
		// y holds at 1434 from x 267 to 356, so the stroke leaves its start horizontally.
		a.Add(new Point2D(287,1434));
		a.Add(new Point2D(356,1434));
		a.Add(new Point2D(446,1428));
		a.Add(new Point2D(534,1410));
		a.Add(new Point2D(618,1382));
		a.Add(new Point2D(694,1344));
		a.Add(new Point2D(754,1297));
		a.Add(new Point2D(793,1246));
		a.Add(new Point2D(810,1190));
		a.Add(new Point2D(805,1129));
		a.Add(new Point2D(763,1060));
		a.Add(new Point2D(701,1005));
		a.Add(new Point2D(625,969));
		a.Add(new Point2D(520,943));
		a.Add(new Point2D(444,940));
		a.Add(new Point2D(365,952));
		a.Add(new Point2D(302,969));
		a.Add(new Point2D(249,987));
		a.Add(new Point2D(207,1008));
		a.Add(new Point2D(207,1008));
		return a;
	}

	/// <summary>
	/// Returns 24 points. The stroke first moves to smaller x and larger y, from (271,1317) to
	/// (256,1349), before turning toward larger x, and it reaches its rightmost point at
	/// (838,1275).
	/// </summary>
	public List<Point2D> getGesture10007_16()
	{
		List<Point2D> a = new List<Point2D>();
		a.Add(new Point2D(271,1317));
		a.Add(new Point2D(271,1317));
		a.Add(new Point2D(256,1349));
		a.Add(new Point2D(264,1365));
		a.Add(new Point2D(309,1397));
		a.Add(new Point2D(386,1433));
		a.Add(new Point2D(472,1458));
		a.Add(new Point2D(553,1472));
		a.Add(new Point2D(625,1474));
		a.Add(new Point2D(695,1463));
		a.Add(new Point2D(750,1433));
		a.Add(new Point2D(798,1392));
		a.Add(new Point2D(827,1339));
		a.Add(new Point2D(838,1275));
		a.Add(new Point2D(826,1202));
		a.Add(new Point2D(778,1125));
		a.Add(new Point2D(703,1054));
		a.Add(new Point2D(588,982));
		a.Add(new Point2D(463,928));
		a.Add(new Point2D(363,901));
		a.Add(new Point2D(285,881));
		a.Add(new Point2D(221,866));
		// The last real step, from (221,866) to (207,863), moves only 14 in x and 3 in y before
		// the end point is repeated.
		a.Add(new Point2D(207,863));
		a.Add(new Point2D(207,863));
		return a;
	}

	/// <summary>
	/// Returns 16 points, the fewest of the 10007 lists. It begins at (388,1438) without a repeated
	/// start, turns at (814,1281) and ends on a duplicated (179,879).
	/// </summary>
	public List<Point2D> getGesture10007_17()
	{
		List<Point2D> a = new List<Point2D>();
		a.Add(new Point2D(388,1438));
		a.Add(new Point2D(419,1433));
		a.Add(new Point2D(470,1431));
		a.Add(new Point2D(543,1425));
		a.Add(new Point2D(628,1410));
		a.Add(new Point2D(704,1392));
		a.Add(new Point2D(770,1362));
		a.Add(new Point2D(807,1326));
		a.Add(new Point2D(814,1281));
		a.Add(new Point2D(761,1201));
		a.Add(new Point2D(620,1103));
		a.Add(new Point2D(462,1027));
		a.Add(new Point2D(327,964));
		a.Add(new Point2D(210,901));
		a.Add(new Point2D(179,879));
		a.Add(new Point2D(179,879));
		return a;
	}

	/// <summary>
	/// Returns 32 points in the widest 10007 sweep. x reaches 979 at (979,867) and y falls from
	/// 1379 to 502 at (566,502), so the path bends all the way around and finishes at a duplicated
	/// (264,593), left of its start.
	/// </summary>
	public List<Point2D> getGesture10007_18()
	{
		List<Point2D> a = new List<Point2D>();
		a.Add(new Point2D(364,1372));
		a.Add(new Point2D(414,1379));
		// y stays at 1379 across four points from x 414 to 578, a flat run before the curve
		// begins.
		a.Add(new Point2D(458,1379));
		a.Add(new Point2D(513,1379));
		a.Add(new Point2D(578,1379));
		a.Add(new Point2D(639,1361));
		a.Add(new Point2D(700,1338));
		a.Add(new Point2D(760,1307));
		a.Add(new Point2D(820,1265));
		a.Add(new Point2D(868,1216));
		a.Add(new Point2D(910,1151));
		a.Add(new Point2D(943,1082));
		a.Add(new Point2D(966,1009));
		a.Add(new Point2D(977,938));
		a.Add(new Point2D(979,867));
		a.Add(new Point2D(965,789));
		a.Add(new Point2D(933,713));
		a.Add(new Point2D(885,642));
		a.Add(new Point2D(825,583));
		a.Add(new Point2D(751,536));
		a.Add(new Point2D(694,515));
		a.Add(new Point2D(629,504));
		a.Add(new Point2D(566,502));
		a.Add(new Point2D(504,510));
		a.Add(new Point2D(444,520));
		a.Add(new Point2D(390,537));
		a.Add(new Point2D(345,556));
		a.Add(new Point2D(314,571));
		a.Add(new Point2D(289,583));
		a.Add(new Point2D(269,591));
		a.Add(new Point2D(264,593));
		a.Add(new Point2D(264,593));
		return a;
	}

	/// <summary>
	/// Returns 30 points. y rises from 777 to 1395, falls to 851 and rises again to 1438 while x
	/// mostly grows from 241 to 750, giving three legs with turns at (341,1395) and (541,851).
	/// Start and end are duplicated.
	/// </summary>
	public List<Point2D> getGesture10008()
	{
		List<Point2D> a = new List<Point2D>();
		a.Add(new Point2D(241,777));
		a.Add(new Point2D(241,777));
		a.Add(new Point2D(231,791));
		a.Add(new Point2D(222,823));
		a.Add(new Point2D(218,868));
		// x is 218 at both ends of this step, so the segment runs straight along y for 98 units.
		a.Add(new Point2D(218,966));
		a.Add(new Point2D(223,1049));
		a.Add(new Point2D(234,1130));
		a.Add(new Point2D(252,1217));
		a.Add(new Point2D(272,1293));
		a.Add(new Point2D(295,1348));
		a.Add(new Point2D(319,1383));
		a.Add(new Point2D(341,1395));
		a.Add(new Point2D(365,1386));
		a.Add(new Point2D(399,1340));
		a.Add(new Point2D(428,1269));
		a.Add(new Point2D(455,1173));
		a.Add(new Point2D(475,1082));
		a.Add(new Point2D(494,994));
		a.Add(new Point2D(511,931));
		a.Add(new Point2D(523,890));
		a.Add(new Point2D(532,867));
		a.Add(new Point2D(538,855));
		a.Add(new Point2D(541,851));
		// The third leg starts here, and its y steps grow from 23 to 160 within three points.
		a.Add(new Point2D(552,874));
		a.Add(new Point2D(593,1010));
		a.Add(new Point2D(637,1170));
		a.Add(new Point2D(687,1310));
		a.Add(new Point2D(750,1438));
		a.Add(new Point2D(750,1438));
		return a;
	}

	/// <summary>
	/// Returns 30 points in the same three-leg zigzag, with turns at (376,1322) and (608,805). The
	/// start (300,668) appears once, and the end (911,1566) is duplicated.
	/// </summary>
	public List<Point2D> getGesture10008_1()
	{
		List<Point2D> a = new List<Point2D>();
		a.Add(new Point2D(300,668));
		a.Add(new Point2D(280,697));
		a.Add(new Point2D(268,733));
		a.Add(new Point2D(262,828));
		a.Add(new Point2D(274,947));
		a.Add(new Point2D(295,1055));
		a.Add(new Point2D(318,1160));
		a.Add(new Point2D(335,1234));
		a.Add(new Point2D(351,1283));
		a.Add(new Point2D(362,1308));
		a.Add(new Point2D(368,1318));
		a.Add(new Point2D(376,1322));
		a.Add(new Point2D(386,1307));
		a.Add(new Point2D(413,1252));
		a.Add(new Point2D(451,1159));
		a.Add(new Point2D(495,1050));
		a.Add(new Point2D(538,946));
		a.Add(new Point2D(567,871));
		a.Add(new Point2D(592,823));
		a.Add(new Point2D(608,805));
		a.Add(new Point2D(623,815));
		a.Add(new Point2D(661,871));
		a.Add(new Point2D(711,999));
		a.Add(new Point2D(760,1152));
		a.Add(new Point2D(797,1282));
		a.Add(new Point2D(826,1380));
		a.Add(new Point2D(854,1459));
		a.Add(new Point2D(880,1517));
		a.Add(new Point2D(911,1566));
		a.Add(new Point2D(911,1566));
		return a;
	}

	/// <summary>
	/// Returns 29 points, with turns at (471,1522) and (609,929). Near its top the middle leg is
	/// steep: y drops 112 between (499,1493) and (517,1381) while x changes by 18.
	/// </summary>
	public List<Point2D> getGesture10008_2()
	{
		List<Point2D> a = new List<Point2D>();
		a.Add(new Point2D(328,736));
		a.Add(new Point2D(328,736));
		// x stays at 328 for the first four points, so the stroke starts straight along y.
		a.Add(new Point2D(328,764));
		a.Add(new Point2D(328,846));
		a.Add(new Point2D(338,981));
		a.Add(new Point2D(359,1128));
		a.Add(new Point2D(380,1251));
		a.Add(new Point2D(408,1369));
		a.Add(new Point2D(434,1454));
		a.Add(new Point2D(458,1506));
		a.Add(new Point2D(471,1522));
		a.Add(new Point2D(483,1521));
		a.Add(new Point2D(499,1493));
		a.Add(new Point2D(517,1381));
		a.Add(new Point2D(524,1253));
		a.Add(new Point2D(533,1141));
		a.Add(new Point2D(546,1054));
		a.Add(new Point2D(562,996));
		a.Add(new Point2D(577,963));
		a.Add(new Point2D(589,944));
		a.Add(new Point2D(599,933));
		a.Add(new Point2D(609,929));
		a.Add(new Point2D(621,938));
		a.Add(new Point2D(658,1002));
		a.Add(new Point2D(727,1172));
		a.Add(new Point2D(811,1385));
		a.Add(new Point2D(934,1618));
		a.Add(new Point2D(971,1681));
		a.Add(new Point2D(971,1681));
		return a;
	}

	/// <summary>
	/// Returns 23 points in a shorter zigzag, turning at (370,1344) and (484,1098). Its last leg
	/// runs to x 1014, the largest x in these lists, and ends on a duplicated point.
	/// </summary>
	public List<Point2D> getGesture10008_3()
	{
		List<Point2D> a = new List<Point2D>();
		a.Add(new Point2D(225,994));
		a.Add(new Point2D(209,1025));
		a.Add(new Point2D(206,1064));
		a.Add(new Point2D(214,1130));
		a.Add(new Point2D(247,1207));
		a.Add(new Point2D(286,1272));
		a.Add(new Point2D(321,1314));
		a.Add(new Point2D(348,1336));
		a.Add(new Point2D(370,1344));
		a.Add(new Point2D(393,1336));
		a.Add(new Point2D(414,1306));
		a.Add(new Point2D(432,1248));
		a.Add(new Point2D(445,1184));
		a.Add(new Point2D(454,1140));
		a.Add(new Point2D(467,1111));
		a.Add(new Point2D(484,1098));
		// The final leg is long: from (484,1098) to (1014,1682) it covers 530 in x and 584 in y
		// over six steps.
		a.Add(new Point2D(542,1140));
		a.Add(new Point2D(654,1281));
		a.Add(new Point2D(766,1440));
		a.Add(new Point2D(879,1574));
		a.Add(new Point2D(1002,1674));
		a.Add(new Point2D(1014,1682));
		a.Add(new Point2D(1014,1682));
		return a;
	}

	/// <summary>
	/// Returns 26 points. The second point (304,826) shares its x with the first, the turns are at
	/// (487,1328) and (682,889), and the end (894,1459) is duplicated.
	/// </summary>
	public List<Point2D> getGesture10008_4()
	{
		List<Point2D> a = new List<Point2D>();
		a.Add(new Point2D(304,796));
		a.Add(new Point2D(304,826));
		a.Add(new Point2D(307,844));
		a.Add(new Point2D(316,882));
		a.Add(new Point2D(330,947));
		a.Add(new Point2D(351,1034));
		a.Add(new Point2D(381,1135));
		a.Add(new Point2D(415,1228));
		a.Add(new Point2D(446,1286));
		a.Add(new Point2D(468,1315));
		a.Add(new Point2D(487,1328));
		a.Add(new Point2D(507,1324));
		a.Add(new Point2D(536,1277));
		a.Add(new Point2D(566,1180));
		a.Add(new Point2D(594,1068));
		a.Add(new Point2D(621,981));
		a.Add(new Point2D(639,934));
		a.Add(new Point2D(659,903));
		a.Add(new Point2D(671,890));
		a.Add(new Point2D(682,889));
		a.Add(new Point2D(714,957));
		a.Add(new Point2D(762,1120));
		a.Add(new Point2D(817,1293));
		a.Add(new Point2D(858,1388));
		a.Add(new Point2D(894,1459));
		a.Add(new Point2D(894,1459));
		return a;
	}

	/// <summary>
	/// Returns 18 coarsely sampled points, with neither end repeated. The step from (181,688) to
	/// (163,987) covers 299 in y, and the final step from (594,939) to (758,1318) covers 379.
	/// </summary>
	public List<Point2D> getGesture10008_5()
	{
		List<Point2D> a = new List<Point2D>();
		a.Add(new Point2D(221,601));
		a.Add(new Point2D(200,630));
		a.Add(new Point2D(181,688));
		a.Add(new Point2D(163,987));
		a.Add(new Point2D(179,1082));
		a.Add(new Point2D(206,1219));
		a.Add(new Point2D(218,1248));
		// y reaches 1253 at both (225,1253) and (236,1253), so the first turn is a flat step of 11
		// in x.
		a.Add(new Point2D(225,1253));
		a.Add(new Point2D(236,1253));
		a.Add(new Point2D(273,1165));
		a.Add(new Point2D(309,1052));
		a.Add(new Point2D(348,935));
		a.Add(new Point2D(391,843));
		a.Add(new Point2D(407,819));
		// The second turn is at (462,793), the smallest y in this list.
		a.Add(new Point2D(462,793));
		a.Add(new Point2D(528,840));
		a.Add(new Point2D(594,939));
		a.Add(new Point2D(758,1318));
		return a;
	}

	/// <summary>
	/// Returns 39 points. The first leg stays between x 343 and 370, y peaks at 1326 at both
	/// (408,1326) and (414,1326), the second turn is at (714,636), and the end (852,1638) is
	/// duplicated.
	/// </summary>
	public List<Point2D> getGesture10008_6()
	{
		List<Point2D> a = new List<Point2D>();
		a.Add(new Point2D(370,681));
		a.Add(new Point2D(370,681));
		a.Add(new Point2D(348,730));
		a.Add(new Point2D(344,791));
		a.Add(new Point2D(343,865));
		a.Add(new Point2D(343,949));
		a.Add(new Point2D(349,1049));
		a.Add(new Point2D(360,1143));
		a.Add(new Point2D(370,1211));
		a.Add(new Point2D(383,1261));
		a.Add(new Point2D(390,1289));
		a.Add(new Point2D(396,1305));
		a.Add(new Point2D(401,1316));
		a.Add(new Point2D(405,1323));
		a.Add(new Point2D(408,1326));
		a.Add(new Point2D(414,1326));
		a.Add(new Point2D(424,1315));
		a.Add(new Point2D(441,1289));
		a.Add(new Point2D(466,1244));
		a.Add(new Point2D(504,1173));
		a.Add(new Point2D(539,1089));
		a.Add(new Point2D(581,981));
		a.Add(new Point2D(605,906));
		a.Add(new Point2D(643,828));
		a.Add(new Point2D(662,758));
		a.Add(new Point2D(682,708));
		a.Add(new Point2D(697,669));
		a.Add(new Point2D(706,650));
		a.Add(new Point2D(711,640));
		a.Add(new Point2D(714,636));
		// The last leg starts almost straight along y: from (714,636) to (852,1638), x grows by
		// 138 while y climbs by 1002.
		a.Add(new Point2D(717,649));
		a.Add(new Point2D(724,711));
		a.Add(new Point2D(734,874));
		a.Add(new Point2D(740,1063));
		a.Add(new Point2D(776,1286));
		a.Add(new Point2D(821,1470));
		a.Add(new Point2D(844,1593));
		a.Add(new Point2D(852,1638));
		a.Add(new Point2D(852,1638));
		return a;
	}

	/// <summary>
	/// Returns 22 points with the shallowest middle leg among the 10008 lists. y falls only 133,
	/// from (462,1310) to (619,1177), between the two turns.
	/// </summary>
	public List<Point2D> getGesture10008_7()
	{
		List<Point2D> a = new List<Point2D>();
		a.Add(new Point2D(434,927));
		a.Add(new Point2D(434,927));
		a.Add(new Point2D(423,1038));
		a.Add(new Point2D(421,1119));
		a.Add(new Point2D(424,1205));
		a.Add(new Point2D(435,1265));
		a.Add(new Point2D(448,1297));
		a.Add(new Point2D(462,1310));
		a.Add(new Point2D(482,1309));
		a.Add(new Point2D(517,1269));
		a.Add(new Point2D(548,1223));
		a.Add(new Point2D(573,1196));
		a.Add(new Point2D(591,1182));
		a.Add(new Point2D(606,1178));
		a.Add(new Point2D(619,1177));
		a.Add(new Point2D(638,1202));
		a.Add(new Point2D(668,1278));
		a.Add(new Point2D(695,1369));
		a.Add(new Point2D(723,1459));
		a.Add(new Point2D(745,1522));
		a.Add(new Point2D(756,1549));
		a.Add(new Point2D(756,1549));
		return a;
	}

	/// <summary>
	/// Returns 17 points. The first turn is at (397,1196), the middle leg stays between x 500 and
	/// 526 until it reaches (526,610), and the last leg runs to a duplicated (918,1548).
	/// </summary>
	public List<Point2D> getGesture10008_8()
	{
		List<Point2D> a = new List<Point2D>();
		a.Add(new Point2D(231,629));
		a.Add(new Point2D(219,753));
		a.Add(new Point2D(239,901));
		a.Add(new Point2D(285,1045));
		a.Add(new Point2D(342,1145));
		a.Add(new Point2D(397,1196));
		a.Add(new Point2D(444,1189));
		a.Add(new Point2D(500,1046));
		a.Add(new Point2D(519,855));
		// x stays at 521 for two points, so this short part of the middle leg runs straight along
		// y.
		a.Add(new Point2D(521,706));
		a.Add(new Point2D(521,629));
		a.Add(new Point2D(526,610));
		a.Add(new Point2D(581,685));
		a.Add(new Point2D(692,899));
		a.Add(new Point2D(791,1194));
		a.Add(new Point2D(918,1548));
		a.Add(new Point2D(918,1548));
		return a;
	}

	/// <summary>
	/// Returns 37 densely sampled points with no repeated start or end, turning at (413,1365) and
	/// (554,1114). Toward the end (626,1560), the x steps shrink to between 1 and 3 units.
	/// </summary>
	public List<Point2D> getGesture10008_9()
	{
		List<Point2D> a = new List<Point2D>();
		a.Add(new Point2D(362,978));
		a.Add(new Point2D(351,1015));
		a.Add(new Point2D(343,1048));
		a.Add(new Point2D(338,1097));
		a.Add(new Point2D(338,1157));
		a.Add(new Point2D(344,1215));
		a.Add(new Point2D(353,1266));
		a.Add(new Point2D(366,1307));
		a.Add(new Point2D(379,1336));
		a.Add(new Point2D(390,1354));
		a.Add(new Point2D(401,1363));
		a.Add(new Point2D(413,1365));
		a.Add(new Point2D(430,1352));
		a.Add(new Point2D(454,1324));
		a.Add(new Point2D(476,1284));
		a.Add(new Point2D(497,1232));
		a.Add(new Point2D(512,1195));
		a.Add(new Point2D(524,1158));
		a.Add(new Point2D(534,1139));
		a.Add(new Point2D(542,1126));
		a.Add(new Point2D(548,1118));
		a.Add(new Point2D(554,1114));
		a.Add(new Point2D(560,1117));
		a.Add(new Point2D(566,1134));
		a.Add(new Point2D(572,1164));
		a.Add(new Point2D(580,1205));
		a.Add(new Point2D(587,1258));
		a.Add(new Point2D(593,1304));
		a.Add(new Point2D(597,1346));
		a.Add(new Point2D(603,1390));
		a.Add(new Point2D(609,1426));
		a.Add(new Point2D(613,1462));
		a.Add(new Point2D(617,1490));
		a.Add(new Point2D(619,1515));
		a.Add(new Point2D(620,1536));
		a.Add(new Point2D(623,1551));
		a.Add(new Point2D(626,1560));
		return a;
	}

	/// <summary>
	/// Returns 44 points, the most of the 10008 lists, with no repeated points at either end. y
	/// peaks at 1551 at both (397,1551) and (410,1551), and the second turn is at (720,807).
	/// </summary>
	public List<Point2D> getGesture10008_10()
	{
		List<Point2D> a = new List<Point2D>();
		a.Add(new Point2D(259,758));
		a.Add(new Point2D(254,801));
		a.Add(new Point2D(254,844));
		a.Add(new Point2D(261,906));
		a.Add(new Point2D(269,983));
		a.Add(new Point2D(281,1078));
		a.Add(new Point2D(297,1178));
		a.Add(new Point2D(313,1268));
		// The step from (313,1268) covers 141 in y, larger than the 90 before it and the 54 after
		// it, so the sampling is uneven here.
		a.Add(new Point2D(344,1409));
		a.Add(new Point2D(356,1463));
		a.Add(new Point2D(368,1505));
		a.Add(new Point2D(378,1531));
		a.Add(new Point2D(387,1544));
		a.Add(new Point2D(397,1551));
		a.Add(new Point2D(410,1551));
		a.Add(new Point2D(425,1541));
		a.Add(new Point2D(446,1518));
		a.Add(new Point2D(469,1478));
		a.Add(new Point2D(493,1430));
		a.Add(new Point2D(517,1375));
		a.Add(new Point2D(541,1311));
		a.Add(new Point2D(564,1243));
		a.Add(new Point2D(587,1177));
		a.Add(new Point2D(612,1110));
		a.Add(new Point2D(631,1047));
		a.Add(new Point2D(650,986));
		a.Add(new Point2D(667,934));
		a.Add(new Point2D(683,891));
		a.Add(new Point2D(695,857));
		a.Add(new Point2D(704,832));
		a.Add(new Point2D(710,815));
		a.Add(new Point2D(715,808));
		a.Add(new Point2D(720,807));
		a.Add(new Point2D(726,825));
		a.Add(new Point2D(735,860));
		a.Add(new Point2D(747,923));
		a.Add(new Point2D(759,1004));
		a.Add(new Point2D(771,1096));
		a.Add(new Point2D(786,1204));
		a.Add(new Point2D(808,1316));
		a.Add(new Point2D(833,1434));
		a.Add(new Point2D(855,1526));
		a.Add(new Point2D(867,1587));
		a.Add(new Point2D(875,1638));
		return a;
	}

	/// <summary>
	/// Returns 35 points. y peaks at 1366 at both (481,1366) and (484,1366), the second turn is at
	/// (643,1064), and the list ends on a single point (752,1440).
	/// </summary>
	public List<Point2D> getGesture10008_11()
	{
		List<Point2D> a = new List<Point2D>();
		a.Add(new Point2D(339,973));
		a.Add(new Point2D(351,1000));
		a.Add(new Point2D(365,1043));
		a.Add(new Point2D(382,1096));
		a.Add(new Point2D(399,1157));
		a.Add(new Point2D(415,1215));
		a.Add(new Point2D(431,1266));
		a.Add(new Point2D(447,1304));
		a.Add(new Point2D(461,1334));
		a.Add(new Point2D(471,1351));
		a.Add(new Point2D(477,1360));
		a.Add(new Point2D(481,1366));
		a.Add(new Point2D(484,1366));
		a.Add(new Point2D(489,1355));
		a.Add(new Point2D(499,1322));
		a.Add(new Point2D(519,1269));
		a.Add(new Point2D(542,1220));
		a.Add(new Point2D(562,1173));
		a.Add(new Point2D(584,1137));
		a.Add(new Point2D(604,1105));
		a.Add(new Point2D(617,1086));
		a.Add(new Point2D(626,1074));
		a.Add(new Point2D(635,1067));
		a.Add(new Point2D(643,1064));
		a.Add(new Point2D(653,1065));
		a.Add(new Point2D(664,1077));
		a.Add(new Point2D(673,1099));
		a.Add(new Point2D(681,1140));
		a.Add(new Point2D(688,1196));
		a.Add(new Point2D(696,1249));
		a.Add(new Point2D(707,1297));
		a.Add(new Point2D(720,1340));
		a.Add(new Point2D(736,1381));
		a.Add(new Point2D(747,1418));
		a.Add(new Point2D(752,1440));

		return a;
	}

	/// <summary>
	/// Returns 50 points, the longest list here, with no repeated ends. x rises to 500, falls to
	/// 250 at (250,1442), rises to 885 at (885,1506) and falls to 613 as y climbs back toward 900.
	/// </summary>
	public List<Point2D> getGesture10009()
	{
		List<Point2D> a = new List<Point2D>();
		a.Add(new Point2D(411,902));
		a.Add(new Point2D(411,927));
		a.Add(new Point2D(422,970));
		a.Add(new Point2D(435,1022));
		a.Add(new Point2D(456,1105));
		a.Add(new Point2D(478,1198));
		a.Add(new Point2D(493,1279));
		a.Add(new Point2D(500,1352));
		a.Add(new Point2D(500,1408));
		a.Add(new Point2D(488,1451));
		a.Add(new Point2D(475,1485));
		a.Add(new Point2D(455,1508));
		a.Add(new Point2D(427,1521));
		a.Add(new Point2D(383,1524));
		a.Add(new Point2D(333,1512));
		a.Add(new Point2D(256,1461));
		// This is the leftmost point. From here the path heads toward larger x through y values of
		// about 1250 to 1290.
		a.Add(new Point2D(250,1442));
		a.Add(new Point2D(257,1417));
		a.Add(new Point2D(280,1386));
		a.Add(new Point2D(314,1352));
		a.Add(new Point2D(358,1319));
		a.Add(new Point2D(404,1291));
		a.Add(new Point2D(450,1270));
		a.Add(new Point2D(499,1255));
		a.Add(new Point2D(557,1252));
		a.Add(new Point2D(620,1260));
		a.Add(new Point2D(691,1282));
		a.Add(new Point2D(746,1307));
		a.Add(new Point2D(795,1340));
		a.Add(new Point2D(831,1373));
		a.Add(new Point2D(859,1409));
		a.Add(new Point2D(875,1442));
		a.Add(new Point2D(884,1475));
		a.Add(new Point2D(885,1506));
		a.Add(new Point2D(874,1542));
		a.Add(new Point2D(853,1569));
		a.Add(new Point2D(823,1593));
		a.Add(new Point2D(791,1608));
		// y peaks at 1613 here. After this the path runs back through decreasing y and ends at
		// (636,900), close to the starting y of 902 but 225 further right.
		a.Add(new Point2D(760,1613));
		a.Add(new Point2D(735,1612));
		a.Add(new Point2D(709,1596));
		a.Add(new Point2D(688,1569));
		a.Add(new Point2D(668,1525));
		a.Add(new Point2D(650,1463));
		a.Add(new Point2D(634,1386));
		a.Add(new Point2D(621,1292));
		a.Add(new Point2D(613,1181));
		a.Add(new Point2D(613,1084));
		a.Add(new Point2D(623,988));
		a.Add(new Point2D(636,900));
		return a;
	}	
}
