/*
 * Supplies fixed point sequences: each public method of SampleGestures here allocates a new
 * List<Point2D>, appends a hard-coded run of integer coordinate pairs in order, and returns it.
 * The methods read and write no shared state and need no call order, so every call yields a fresh
 * list the caller may change without affecting later results. In all 22 methods the last point is
 * appended twice, and several also repeat their first point, so consecutive entries can coincide.
 * Lists differ in length, from 16 points in getGesture10007_17 to 40 in getGesture10008_10, and
 * the spacing between points is uneven.
 */
using System.Collections.Generic;

public partial class SampleGestures
{
	/// <summary>
	/// Returns 19 points: from (306,1398) the first value climbs to 795 while the second falls to
	/// 1246, then both values fall together back to (150,874), so the path runs out and turns back
	/// below itself.
	/// </summary>
	public List<Point2D> getGesture10007_12()
	{
		List<Point2D> lstPoint2 = new List<Point2D>();
		// The start is added twice, so the first step between neighbours has length 0; anything
		// that measures consecutive steps sees a zero here.
		lstPoint2.Add(new Point2D(306,1398));
		lstPoint2.Add(new Point2D(306,1398));
		lstPoint2.Add(new Point2D(362,1377));
		lstPoint2.Add(new Point2D(447,1361));
		lstPoint2.Add(new Point2D(539,1345));
		lstPoint2.Add(new Point2D(626,1327));
		lstPoint2.Add(new Point2D(697,1307));
		lstPoint2.Add(new Point2D(752,1285));
		lstPoint2.Add(new Point2D(782,1266));
		// (795,1246) is the turning point, the largest first value in this list; after it the
		// first value only decreases.
		lstPoint2.Add(new Point2D(795,1246));
		lstPoint2.Add(new Point2D(786,1216));
		lstPoint2.Add(new Point2D(710,1154));
		lstPoint2.Add(new Point2D(574,1081));
		lstPoint2.Add(new Point2D(427,1011));
		lstPoint2.Add(new Point2D(321,961));
		lstPoint2.Add(new Point2D(246,926));
		lstPoint2.Add(new Point2D(189,896));
		lstPoint2.Add(new Point2D(150,874));
		// Repeating the final point gives a zero-length last step; every list in this file ends
		// this way.
		lstPoint2.Add(new Point2D(150,874));
		return lstPoint2;
	}

	/// <summary>
	/// Returns 17 points; unlike getGesture10007_12 the start is not repeated, only the end, and
	/// the turn comes at (835,1280), where the first value peaks.
	/// </summary>
	public List<Point2D> getGesture10007_13()
	{
		List<Point2D> lstPoint2 = new List<Point2D>();
		lstPoint2.Add(new Point2D(340,1465)) ;
		lstPoint2.Add(new Point2D(422,1486)) ;
		lstPoint2.Add(new Point2D(502,1486)) ;
		lstPoint2.Add(new Point2D(584,1469)) ;
		lstPoint2.Add(new Point2D(669,1440)) ;
		lstPoint2.Add(new Point2D(741,1406)) ;
		lstPoint2.Add(new Point2D(794,1366)) ;
		lstPoint2.Add(new Point2D(824,1326)) ;
		lstPoint2.Add(new Point2D(835,1280)) ;
		lstPoint2.Add(new Point2D(814,1226)) ;
		lstPoint2.Add(new Point2D(741,1154)) ;
		lstPoint2.Add(new Point2D(636,1095)) ;
		// The step from (636,1095) to (366,1025) covers 270 in the first value, against 82 for the
		// opening step from 340 to 422, so distance between points is far from uniform.
		lstPoint2.Add(new Point2D(366,1025)) ;
		lstPoint2.Add(new Point2D(299,1021)) ;
		// The last distinct points keep the second value at 1020 or 1021, so the path ends with
		// only the first value changing.
		lstPoint2.Add(new Point2D(247,1020)) ;
		lstPoint2.Add(new Point2D(214,1020)) ;
		lstPoint2.Add(new Point2D(214,1020)) ;
		return lstPoint2;
	}

	/// <summary>
	/// Returns 22 points with both ends repeated; the second value never increases from 1449 down
	/// to 791, while the first value rises to 812 at (812,1194) and then falls back to 204.
	/// </summary>
	public List<Point2D> getGesture10007_14()
	{
		List<Point2D> lstPoint2 = new List<Point2D>();
		lstPoint2.Add(new Point2D(349,1449)) ;
		lstPoint2.Add(new Point2D(349,1449)) ;
		lstPoint2.Add(new Point2D(403,1411)) ;
		lstPoint2.Add(new Point2D(443,1390)) ;
		lstPoint2.Add(new Point2D(504,1359)) ;
		lstPoint2.Add(new Point2D(570,1330)) ;
		lstPoint2.Add(new Point2D(643,1300)) ;
		lstPoint2.Add(new Point2D(700,1273)) ;
		lstPoint2.Add(new Point2D(746,1254)) ;
		lstPoint2.Add(new Point2D(782,1230)) ;
		lstPoint2.Add(new Point2D(802,1212)) ;
		lstPoint2.Add(new Point2D(812,1194)) ;
		lstPoint2.Add(new Point2D(807,1165)) ;
		lstPoint2.Add(new Point2D(764,1114)) ;
		lstPoint2.Add(new Point2D(676,1048)) ;
		lstPoint2.Add(new Point2D(564,981)) ;
		lstPoint2.Add(new Point2D(456,924)) ;
		lstPoint2.Add(new Point2D(365,877)) ;
		lstPoint2.Add(new Point2D(286,840)) ;
		lstPoint2.Add(new Point2D(234,810)) ;
		lstPoint2.Add(new Point2D(204,791)) ;
		lstPoint2.Add(new Point2D(204,791)) ;
		return lstPoint2;
	}

	/// <summary>
	/// Returns 22 points with both ends repeated; the first value peaks at 810 at (810,1190), and
	/// the second value bottoms out at 940 at (444,940) and then rises again to 1008, so the end
	/// curls back instead of running straight out.
	/// </summary>
	public List<Point2D> getGesture10007_15()
	{
		List<Point2D> lstPoint2 = new List<Point2D>();
		lstPoint2.Add(new Point2D(267,1434));
		lstPoint2.Add(new Point2D(267,1434));
		// These first distinct steps keep the second value fixed at 1434 while the first goes 267,
		// 287, 356.
		lstPoint2.Add(new Point2D(287,1434));
		lstPoint2.Add(new Point2D(356,1434));
		lstPoint2.Add(new Point2D(446,1428));
		lstPoint2.Add(new Point2D(534,1410));
		lstPoint2.Add(new Point2D(618,1382));
		lstPoint2.Add(new Point2D(694,1344));
		lstPoint2.Add(new Point2D(754,1297));
		lstPoint2.Add(new Point2D(793,1246));
		lstPoint2.Add(new Point2D(810,1190));
		lstPoint2.Add(new Point2D(805,1129));
		lstPoint2.Add(new Point2D(763,1060));
		lstPoint2.Add(new Point2D(701,1005));
		lstPoint2.Add(new Point2D(625,969));
		lstPoint2.Add(new Point2D(520,943));
		lstPoint2.Add(new Point2D(444,940));
		lstPoint2.Add(new Point2D(365,952));
		lstPoint2.Add(new Point2D(302,969));
		lstPoint2.Add(new Point2D(249,987));
		lstPoint2.Add(new Point2D(207,1008));
		lstPoint2.Add(new Point2D(207,1008));
		return lstPoint2;
	}

	/// <summary>
	/// Returns 24 points with both ends repeated; the path opens by lowering the first value from
	/// 271 to 256 before turning, reaches its highest second value 1474 at (625,1474) and its
	/// largest first value 838 at (838,1275).
	/// </summary>
	public List<Point2D> getGesture10007_16()
	{
		List<Point2D> lstPoint2 = new List<Point2D>();
		lstPoint2.Add(new Point2D(271,1317));
		lstPoint2.Add(new Point2D(271,1317));
		lstPoint2.Add(new Point2D(256,1349));
		lstPoint2.Add(new Point2D(264,1365));
		lstPoint2.Add(new Point2D(309,1397));
		lstPoint2.Add(new Point2D(386,1433));
		lstPoint2.Add(new Point2D(472,1458));
		lstPoint2.Add(new Point2D(553,1472));
		lstPoint2.Add(new Point2D(625,1474));
		lstPoint2.Add(new Point2D(695,1463));
		lstPoint2.Add(new Point2D(750,1433));
		lstPoint2.Add(new Point2D(798,1392));
		lstPoint2.Add(new Point2D(827,1339));
		lstPoint2.Add(new Point2D(838,1275));
		lstPoint2.Add(new Point2D(826,1202));
		lstPoint2.Add(new Point2D(778,1125));
		lstPoint2.Add(new Point2D(703,1054));
		lstPoint2.Add(new Point2D(588,982));
		lstPoint2.Add(new Point2D(463,928));
		lstPoint2.Add(new Point2D(363,901));
		lstPoint2.Add(new Point2D(285,881));
		lstPoint2.Add(new Point2D(221,866));
		// The step from (221,866) to (207,863) is only 14 and 3, much shorter than the steps
		// before it.
		lstPoint2.Add(new Point2D(207,863));
		lstPoint2.Add(new Point2D(207,863));
		return lstPoint2;
	}

	/// <summary>
	/// Returns 16 points, the fewest in this file; only the end is repeated, and the turn comes at
	/// (814,1281).
	/// </summary>
	public List<Point2D> getGesture10007_17()
	{
		List<Point2D> lstPoint2 = new List<Point2D>();
		lstPoint2.Add(new Point2D(388,1438));
		lstPoint2.Add(new Point2D(419,1433));
		lstPoint2.Add(new Point2D(470,1431));
		lstPoint2.Add(new Point2D(543,1425));
		lstPoint2.Add(new Point2D(628,1410));
		lstPoint2.Add(new Point2D(704,1392));
		lstPoint2.Add(new Point2D(770,1362));
		lstPoint2.Add(new Point2D(807,1326));
		lstPoint2.Add(new Point2D(814,1281));
		lstPoint2.Add(new Point2D(761,1201));
		lstPoint2.Add(new Point2D(620,1103));
		lstPoint2.Add(new Point2D(462,1027));
		lstPoint2.Add(new Point2D(327,964));
		lstPoint2.Add(new Point2D(210,901));
		// (179,879) is the last distinct point, reached by a short step of 31 and 22 from
		// (210,901).
		lstPoint2.Add(new Point2D(179,879));
		lstPoint2.Add(new Point2D(179,879));
		return lstPoint2;
	}

	/// <summary>
	/// Returns 32 points covering the widest range of its group: the first value reaches 979 and
	/// the second falls as low as 502, instead of staying above 790 as in the other getGesture10007
	/// lists.
	/// </summary>
	public List<Point2D> getGesture10007_18()
	{
		List<Point2D> lstPoint2 = new List<Point2D>();
		lstPoint2.Add(new Point2D(364,1372));
		lstPoint2.Add(new Point2D(414,1379));
		lstPoint2.Add(new Point2D(458,1379));
		// The second value holds at 1379 for four entries while the first goes 414, 458, 513, 578.
		lstPoint2.Add(new Point2D(513,1379));
		lstPoint2.Add(new Point2D(578,1379));
		lstPoint2.Add(new Point2D(639,1361));
		lstPoint2.Add(new Point2D(700,1338));
		lstPoint2.Add(new Point2D(760,1307));
		lstPoint2.Add(new Point2D(820,1265));
		lstPoint2.Add(new Point2D(868,1216));
		lstPoint2.Add(new Point2D(910,1151));
		lstPoint2.Add(new Point2D(943,1082));
		lstPoint2.Add(new Point2D(966,1009));
		lstPoint2.Add(new Point2D(977,938));
		// (979,867) is the largest first value; after it the path turns back toward smaller first
		// values.
		lstPoint2.Add(new Point2D(979,867));
		lstPoint2.Add(new Point2D(965,789));
		lstPoint2.Add(new Point2D(933,713));
		lstPoint2.Add(new Point2D(885,642));
		lstPoint2.Add(new Point2D(825,583));
		lstPoint2.Add(new Point2D(751,536));
		lstPoint2.Add(new Point2D(694,515));
		lstPoint2.Add(new Point2D(629,504));
		// (566,502) is the lowest second value; from here it rises slightly to 593 at the end.
		lstPoint2.Add(new Point2D(566,502));
		lstPoint2.Add(new Point2D(504,510));
		lstPoint2.Add(new Point2D(444,520));
		lstPoint2.Add(new Point2D(390,537));
		lstPoint2.Add(new Point2D(345,556));
		lstPoint2.Add(new Point2D(314,571));
		lstPoint2.Add(new Point2D(289,583));
		lstPoint2.Add(new Point2D(269,591));
		lstPoint2.Add(new Point2D(264,593));
		lstPoint2.Add(new Point2D(264,593));
		return lstPoint2;
	}

	/// <summary>
	/// Returns 18 points tracing a loop that crosses itself: the first value goes out to 696, comes
	/// back to 378, then runs out to 863, while the second value rises to 1436 before dropping to
	/// 1064.
	/// </summary>
	public List<Point2D> getGesture10008()
	{
		List<Point2D> lstPoint2 = new List<Point2D>();
		lstPoint2.Add(new Point2D(411,1148));
		lstPoint2.Add(new Point2D(446,1155));
		lstPoint2.Add(new Point2D(507,1173));
		lstPoint2.Add(new Point2D(586,1218));
		lstPoint2.Add(new Point2D(650,1274));
		lstPoint2.Add(new Point2D(686,1325));
		lstPoint2.Add(new Point2D(696,1371));
		lstPoint2.Add(new Point2D(683,1414));
		// (628,1436) holds the largest second value of the list.
		lstPoint2.Add(new Point2D(628,1436));
		lstPoint2.Add(new Point2D(537,1406));
		lstPoint2.Add(new Point2D(439,1312));
		lstPoint2.Add(new Point2D(392,1230));
		// (378,1162) is the smallest first value; it lies within 33 and 14 of the start
		// (411,1148), so the path passes back near its beginning.
		lstPoint2.Add(new Point2D(378,1162));
		lstPoint2.Add(new Point2D(406,1101));
		lstPoint2.Add(new Point2D(513,1064));
		// The closing steps are long: 513 to 682 to 863 in the first value, steps of 169 and 181.
		lstPoint2.Add(new Point2D(682,1090));
		lstPoint2.Add(new Point2D(863,1165));
		lstPoint2.Add(new Point2D(863,1165));
		return lstPoint2;
	}

	/// <summary>
	/// Returns 19 points following the same loop as getGesture10008: out to 634 at (634,1329), back
	/// to 430 at (430,1161), then out to 1005, well past the start at 436.
	/// </summary>
	public List<Point2D> getGesture10008_1()
	{
		List<Point2D> lstPoint2 = new List<Point2D>();
		lstPoint2.Add(new Point2D(436,1066));
		lstPoint2.Add(new Point2D(458,1083));
		lstPoint2.Add(new Point2D(495,1104));
		lstPoint2.Add(new Point2D(546,1144));
		lstPoint2.Add(new Point2D(594,1198));
		lstPoint2.Add(new Point2D(625,1263));
		lstPoint2.Add(new Point2D(634,1329));
		// (611,1357) and (562,1357) share the largest second value, 1357.
		lstPoint2.Add(new Point2D(611,1357));
		lstPoint2.Add(new Point2D(562,1357));
		lstPoint2.Add(new Point2D(496,1310));
		lstPoint2.Add(new Point2D(448,1228));
		lstPoint2.Add(new Point2D(430,1161));
		lstPoint2.Add(new Point2D(439,1103));
		lstPoint2.Add(new Point2D(490,1064));
		lstPoint2.Add(new Point2D(620,1047));
		lstPoint2.Add(new Point2D(784,1077));
		lstPoint2.Add(new Point2D(935,1130));
		lstPoint2.Add(new Point2D(1005,1163));
		lstPoint2.Add(new Point2D(1005,1163));
		return lstPoint2;
	}

	/// <summary>
	/// Returns 26 points; the first value peaks at 752 at (752,1197), returns to 381 at (381,1151),
	/// and the final run reaches 921, while the second value ranges from 1328 down to 957.
	/// </summary>
	public List<Point2D> getGesture10008_2()
	{
		List<Point2D> lstPoint2 = new List<Point2D>();
		lstPoint2.Add(new Point2D(553,1030));
		lstPoint2.Add(new Point2D(585,1048));
		lstPoint2.Add(new Point2D(648,1084));
		lstPoint2.Add(new Point2D(676,1100));
		lstPoint2.Add(new Point2D(727,1145));
		lstPoint2.Add(new Point2D(740,1167));
		lstPoint2.Add(new Point2D(752,1197));
		lstPoint2.Add(new Point2D(751,1236));
		lstPoint2.Add(new Point2D(733,1266));
		lstPoint2.Add(new Point2D(703,1297));
		lstPoint2.Add(new Point2D(631,1320));
		lstPoint2.Add(new Point2D(592,1328));
		lstPoint2.Add(new Point2D(513,1315));
		lstPoint2.Add(new Point2D(450,1280));
		lstPoint2.Add(new Point2D(405,1244));
		lstPoint2.Add(new Point2D(386,1199));
		lstPoint2.Add(new Point2D(381,1151));
		lstPoint2.Add(new Point2D(392,1100));
		lstPoint2.Add(new Point2D(448,1035));
		lstPoint2.Add(new Point2D(488,1004));
		lstPoint2.Add(new Point2D(602,963));
		// (681,957) holds the lowest second value; the last points climb back to 1016.
		lstPoint2.Add(new Point2D(681,957));
		lstPoint2.Add(new Point2D(776,965));
		lstPoint2.Add(new Point2D(865,991));
		lstPoint2.Add(new Point2D(921,1016));
		lstPoint2.Add(new Point2D(921,1016));
		return lstPoint2;
	}

	/// <summary>
	/// Returns 27 points; the first value peaks at 642 at (642,1286) and bottoms at 254 at
	/// (254,1195), and the second value spans 1403 at (488,1403) down to 928 at (584,928).
	/// </summary>
	public List<Point2D> getGesture10008_3()
	{
		List<Point2D> lstPoint2 = new List<Point2D>();
		lstPoint2.Add(new Point2D(452,1130));
		lstPoint2.Add(new Point2D(487,1130));
		lstPoint2.Add(new Point2D(513,1135));
		lstPoint2.Add(new Point2D(542,1147));
		lstPoint2.Add(new Point2D(568,1161));
		lstPoint2.Add(new Point2D(600,1186));
		lstPoint2.Add(new Point2D(623,1215));
		lstPoint2.Add(new Point2D(638,1252));
		lstPoint2.Add(new Point2D(642,1286));
		lstPoint2.Add(new Point2D(632,1328));
		lstPoint2.Add(new Point2D(602,1361));
		lstPoint2.Add(new Point2D(551,1394));
		// (488,1403) is the largest second value, the far side of the loop.
		lstPoint2.Add(new Point2D(488,1403));
		lstPoint2.Add(new Point2D(417,1394));
		lstPoint2.Add(new Point2D(354,1367));
		lstPoint2.Add(new Point2D(316,1337));
		lstPoint2.Add(new Point2D(279,1292));
		lstPoint2.Add(new Point2D(261,1251));
		lstPoint2.Add(new Point2D(254,1195));
		lstPoint2.Add(new Point2D(266,1125));
		lstPoint2.Add(new Point2D(296,1051));
		lstPoint2.Add(new Point2D(343,997));
		lstPoint2.Add(new Point2D(411,951));
		lstPoint2.Add(new Point2D(489,930));
		lstPoint2.Add(new Point2D(584,928));
		lstPoint2.Add(new Point2D(679,962));
		lstPoint2.Add(new Point2D(679,962));
		return lstPoint2;
	}

	/// <summary>
	/// Returns 28 points; the first value peaks at 879 at (879,1332) and falls to 262 at (262,992),
	/// and the second value ranges from 1408 down to 783 at (521,783) before ending at (902,888).
	/// </summary>
	public List<Point2D> getGesture10008_4()
	{
		List<Point2D> lstPoint2 = new List<Point2D>();
		lstPoint2.Add(new Point2D(401,1082));
		lstPoint2.Add(new Point2D(464,1073));
		lstPoint2.Add(new Point2D(531,1081));
		lstPoint2.Add(new Point2D(612,1101));
		lstPoint2.Add(new Point2D(695,1135));
		lstPoint2.Add(new Point2D(760,1174));
		lstPoint2.Add(new Point2D(816,1228));
		lstPoint2.Add(new Point2D(861,1285));
		lstPoint2.Add(new Point2D(879,1332));
		lstPoint2.Add(new Point2D(869,1366));
		lstPoint2.Add(new Point2D(826,1396));
		lstPoint2.Add(new Point2D(742,1408));
		lstPoint2.Add(new Point2D(649,1392));
		lstPoint2.Add(new Point2D(565,1371));
		lstPoint2.Add(new Point2D(479,1325));
		lstPoint2.Add(new Point2D(389,1250));
		lstPoint2.Add(new Point2D(324,1178));
		lstPoint2.Add(new Point2D(286,1116));
		lstPoint2.Add(new Point2D(264,1053));
		lstPoint2.Add(new Point2D(262,992));
		lstPoint2.Add(new Point2D(281,925));
		lstPoint2.Add(new Point2D(326,862));
		lstPoint2.Add(new Point2D(397,811));
		lstPoint2.Add(new Point2D(521,783));
		lstPoint2.Add(new Point2D(679,817));
		lstPoint2.Add(new Point2D(800,850));
		lstPoint2.Add(new Point2D(902,888));
		lstPoint2.Add(new Point2D(902,888));
		return lstPoint2;
	}

	/// <summary>
	/// Returns 28 points with both ends repeated; after peaking at 674 at (674,1314) the first
	/// value returns to 311, within 1 of the start's 312, then runs out to 1064.
	/// </summary>
	public List<Point2D> getGesture10008_5()
	{
		List<Point2D> lstPoint2 = new List<Point2D>();
		lstPoint2.Add(new Point2D(312,1112));
		lstPoint2.Add(new Point2D(312,1112));
		lstPoint2.Add(new Point2D(350,1102));
		lstPoint2.Add(new Point2D(390,1106));
		lstPoint2.Add(new Point2D(442,1120));
		lstPoint2.Add(new Point2D(499,1142));
		lstPoint2.Add(new Point2D(558,1171));
		lstPoint2.Add(new Point2D(604,1205));
		lstPoint2.Add(new Point2D(638,1238));
		lstPoint2.Add(new Point2D(662,1276));
		lstPoint2.Add(new Point2D(674,1314));
		lstPoint2.Add(new Point2D(671,1343));
		lstPoint2.Add(new Point2D(645,1366));
		lstPoint2.Add(new Point2D(591,1379));
		lstPoint2.Add(new Point2D(522,1375));
		lstPoint2.Add(new Point2D(457,1349));
		lstPoint2.Add(new Point2D(389,1289));
		lstPoint2.Add(new Point2D(342,1220));
		lstPoint2.Add(new Point2D(315,1141));
		// (311,1041) is the smallest first value, 1 less than the start (312,1112).
		lstPoint2.Add(new Point2D(311,1041));
		lstPoint2.Add(new Point2D(331,951));
		lstPoint2.Add(new Point2D(381,861));
		lstPoint2.Add(new Point2D(469,791));
		lstPoint2.Add(new Point2D(592,752));
		// From here to the end the steps in the first value grow from 146 to 159 to 167.
		lstPoint2.Add(new Point2D(738,750));
		lstPoint2.Add(new Point2D(897,781));
		lstPoint2.Add(new Point2D(1064,830));
		lstPoint2.Add(new Point2D(1064,830));
		return lstPoint2;
	}

	/// <summary>
	/// Returns 26 points with both ends repeated; the first value peaks at 797 at (797,1455), the
	/// second value peaks at 1479 at (773,1479), and the path ends at (965,980).
	/// </summary>
	public List<Point2D> getGesture10008_6()
	{
		List<Point2D> lstPoint2 = new List<Point2D>();
		lstPoint2.Add(new Point2D(237,996));
		lstPoint2.Add(new Point2D(237,996));
		lstPoint2.Add(new Point2D(288,994));
		lstPoint2.Add(new Point2D(378,1022));
		lstPoint2.Add(new Point2D(485,1079));
		lstPoint2.Add(new Point2D(590,1156));
		lstPoint2.Add(new Point2D(686,1252));
		lstPoint2.Add(new Point2D(759,1343));
		lstPoint2.Add(new Point2D(792,1410));
		lstPoint2.Add(new Point2D(797,1455));
		lstPoint2.Add(new Point2D(773,1479));
		lstPoint2.Add(new Point2D(701,1476));
		lstPoint2.Add(new Point2D(578,1411));
		lstPoint2.Add(new Point2D(459,1310));
		lstPoint2.Add(new Point2D(345,1153));
		// (256,995) is within 19 and 1 of the start (237,996), so the return pass runs almost over
		// the opening point.
		lstPoint2.Add(new Point2D(256,995));
		lstPoint2.Add(new Point2D(215,879));
		lstPoint2.Add(new Point2D(206,816));
		lstPoint2.Add(new Point2D(212,773));
		lstPoint2.Add(new Point2D(249,742));
		lstPoint2.Add(new Point2D(358,732));
		lstPoint2.Add(new Point2D(515,776));
		lstPoint2.Add(new Point2D(692,854));
		lstPoint2.Add(new Point2D(877,941));
		lstPoint2.Add(new Point2D(965,980));
		lstPoint2.Add(new Point2D(965,980));
		return lstPoint2;
	}

	/// <summary>
	/// Returns 39 points with both ends repeated; its second values stay between 334 and 795, the
	/// lowest band of any list in this file.
	/// </summary>
	public List<Point2D> getGesture10008_7()
	{
		List<Point2D> lstPoint2 = new List<Point2D>();
		lstPoint2.Add(new Point2D(462,520));
		lstPoint2.Add(new Point2D(462,520));
		lstPoint2.Add(new Point2D(487,505));
		lstPoint2.Add(new Point2D(507,500));
		lstPoint2.Add(new Point2D(536,498));
		lstPoint2.Add(new Point2D(569,497));
		lstPoint2.Add(new Point2D(609,512));
		lstPoint2.Add(new Point2D(647,534));
		lstPoint2.Add(new Point2D(688,559));
		lstPoint2.Add(new Point2D(724,592));
		lstPoint2.Add(new Point2D(749,622));
		lstPoint2.Add(new Point2D(763,653));
		// (767,681) is the largest first value before the path turns back.
		lstPoint2.Add(new Point2D(767,681));
		lstPoint2.Add(new Point2D(762,711));
		lstPoint2.Add(new Point2D(745,739));
		lstPoint2.Add(new Point2D(722,762));
		lstPoint2.Add(new Point2D(689,780));
		lstPoint2.Add(new Point2D(651,791));
		lstPoint2.Add(new Point2D(606,795));
		lstPoint2.Add(new Point2D(552,784));
		lstPoint2.Add(new Point2D(494,762));
		lstPoint2.Add(new Point2D(446,731));
		lstPoint2.Add(new Point2D(408,697));
		lstPoint2.Add(new Point2D(378,657));
		lstPoint2.Add(new Point2D(356,610));
		lstPoint2.Add(new Point2D(341,556));
		// (333,499) is the smallest first value; after it the second value keeps falling to 334 at
		// (646,334) and then rises to 436 at the end.
		lstPoint2.Add(new Point2D(333,499));
		lstPoint2.Add(new Point2D(334,456));
		lstPoint2.Add(new Point2D(347,419));
		lstPoint2.Add(new Point2D(372,391));
		lstPoint2.Add(new Point2D(414,367));
		lstPoint2.Add(new Point2D(484,348));
		lstPoint2.Add(new Point2D(580,337));
		lstPoint2.Add(new Point2D(646,334));
		lstPoint2.Add(new Point2D(723,340));
		lstPoint2.Add(new Point2D(800,353));
		lstPoint2.Add(new Point2D(888,391));
		lstPoint2.Add(new Point2D(957,436));
		lstPoint2.Add(new Point2D(957,436));
		return lstPoint2;
	}

	/// <summary>
	/// Returns 24 points; the first value peaks at 746 at (746,1209), returns to 259 at (259,877),
	/// and ends at 1099, the largest first value in this file.
	/// </summary>
	public List<Point2D> getGesture10008_8()
	{
		List<Point2D> lstPoint2 = new List<Point2D>();
		lstPoint2.Add(new Point2D(367,796));
		lstPoint2.Add(new Point2D(430,817));
		lstPoint2.Add(new Point2D(505,851));
		lstPoint2.Add(new Point2D(579,906));
		lstPoint2.Add(new Point2D(641,975));
		lstPoint2.Add(new Point2D(696,1061));
		lstPoint2.Add(new Point2D(735,1143));
		lstPoint2.Add(new Point2D(746,1209));
		lstPoint2.Add(new Point2D(729,1252));
		lstPoint2.Add(new Point2D(670,1267));
		lstPoint2.Add(new Point2D(557,1231));
		lstPoint2.Add(new Point2D(445,1153));
		lstPoint2.Add(new Point2D(348,1055));
		lstPoint2.Add(new Point2D(289,966));
		lstPoint2.Add(new Point2D(259,877));
		lstPoint2.Add(new Point2D(270,798));
		lstPoint2.Add(new Point2D(305,742));
		lstPoint2.Add(new Point2D(384,699));
		lstPoint2.Add(new Point2D(503,690));
		lstPoint2.Add(new Point2D(641,701));
		lstPoint2.Add(new Point2D(788,752));
		lstPoint2.Add(new Point2D(922,820));
		// The last distinct step is 177 in the first value and 98 in the second, the longest of
		// the closing run.
		lstPoint2.Add(new Point2D(1099,918));
		lstPoint2.Add(new Point2D(1099,918));
		return lstPoint2;
	}

	/// <summary>
	/// Returns 26 points with both ends repeated; the opening run keeps the second value between
	/// 926 and 1009 while the first rises from 207 to 897.
	/// </summary>
	public List<Point2D> getGesture10008_9()
	{
		List<Point2D> lstPoint2 = new List<Point2D>();
		lstPoint2.Add(new Point2D(207,949));
		lstPoint2.Add(new Point2D(207,949));
		lstPoint2.Add(new Point2D(265,940));
		lstPoint2.Add(new Point2D(354,933));
		lstPoint2.Add(new Point2D(461,927));
		lstPoint2.Add(new Point2D(584,926));
		lstPoint2.Add(new Point2D(705,937));
		lstPoint2.Add(new Point2D(812,952));
		lstPoint2.Add(new Point2D(868,969));
		lstPoint2.Add(new Point2D(893,988));
		lstPoint2.Add(new Point2D(897,1009));
		lstPoint2.Add(new Point2D(868,1044));
		lstPoint2.Add(new Point2D(777,1089));
		lstPoint2.Add(new Point2D(656,1120));
		lstPoint2.Add(new Point2D(524,1130));
		lstPoint2.Add(new Point2D(407,1119));
		lstPoint2.Add(new Point2D(314,1094));
		lstPoint2.Add(new Point2D(251,1059));
		lstPoint2.Add(new Point2D(206,1012));
		// (185,949) is the smallest first value and repeats the start's second value 949; after it
		// the second value falls steadily to 569 at (741,569).
		lstPoint2.Add(new Point2D(185,949));
		lstPoint2.Add(new Point2D(204,873));
		lstPoint2.Add(new Point2D(329,737));
		lstPoint2.Add(new Point2D(450,666));
		lstPoint2.Add(new Point2D(595,610));
		lstPoint2.Add(new Point2D(741,569));
		lstPoint2.Add(new Point2D(741,569));
		return lstPoint2;
	}

	/// <summary>
	/// Returns 40 points, the most in this file, with both ends repeated; the first value peaks at
	/// 804 at (804,1434), the second peaks at 1584 at (678,1584), and the path ends at (1051,975).
	/// </summary>
	public List<Point2D> getGesture10008_10()
	{
		List<Point2D> lstPoint2 = new List<Point2D>();
		lstPoint2.Add(new Point2D(255,1120));
		lstPoint2.Add(new Point2D(255,1120));
		lstPoint2.Add(new Point2D(303,1120));
		lstPoint2.Add(new Point2D(351,1116));
		lstPoint2.Add(new Point2D(415,1122));
		lstPoint2.Add(new Point2D(490,1141));
		lstPoint2.Add(new Point2D(560,1164));
		lstPoint2.Add(new Point2D(631,1199));
		lstPoint2.Add(new Point2D(695,1245));
		lstPoint2.Add(new Point2D(746,1296));
		lstPoint2.Add(new Point2D(780,1346));
		lstPoint2.Add(new Point2D(798,1389));
		lstPoint2.Add(new Point2D(804,1434));
		lstPoint2.Add(new Point2D(796,1480));
		lstPoint2.Add(new Point2D(769,1523));
		lstPoint2.Add(new Point2D(729,1559));
		lstPoint2.Add(new Point2D(678,1584));
		lstPoint2.Add(new Point2D(607,1579));
		lstPoint2.Add(new Point2D(527,1548));
		lstPoint2.Add(new Point2D(446,1494));
		lstPoint2.Add(new Point2D(373,1434));
		lstPoint2.Add(new Point2D(312,1369));
		lstPoint2.Add(new Point2D(261,1295));
		lstPoint2.Add(new Point2D(228,1222));
		// (213,1149) is the smallest first value; the later run drops the second value to 795 at
		// (597,795) before rising again.
		lstPoint2.Add(new Point2D(213,1149));
		lstPoint2.Add(new Point2D(214,1078));
		lstPoint2.Add(new Point2D(231,1010));
		lstPoint2.Add(new Point2D(259,947));
		lstPoint2.Add(new Point2D(307,890));
		lstPoint2.Add(new Point2D(370,844));
		lstPoint2.Add(new Point2D(433,815));
		lstPoint2.Add(new Point2D(510,798));
		lstPoint2.Add(new Point2D(597,795));
		lstPoint2.Add(new Point2D(684,804));
		lstPoint2.Add(new Point2D(773,827));
		lstPoint2.Add(new Point2D(856,861));
		lstPoint2.Add(new Point2D(938,905));
		lstPoint2.Add(new Point2D(1033,958));
		lstPoint2.Add(new Point2D(1051,975));
		lstPoint2.Add(new Point2D(1051,975));
		return lstPoint2;
	}

	/// <summary>
	/// Returns 24 points; the first value peaks at 758 at (758,1311), and the second peaks at 1374
	/// at (694,1374).
	/// </summary>
	public List<Point2D> getGesture10008_11()
	{
		List<Point2D> lstPoint2 = new List<Point2D>();
		lstPoint2.Add(new Point2D(487,990));
		lstPoint2.Add(new Point2D(532,1000));
		lstPoint2.Add(new Point2D(583,1017));
		lstPoint2.Add(new Point2D(652,1058));
		lstPoint2.Add(new Point2D(708,1123));
		lstPoint2.Add(new Point2D(743,1190));
		lstPoint2.Add(new Point2D(756,1254));
		lstPoint2.Add(new Point2D(758,1311));
		lstPoint2.Add(new Point2D(743,1351));
		lstPoint2.Add(new Point2D(727,1373));
		lstPoint2.Add(new Point2D(694,1374));
		lstPoint2.Add(new Point2D(631,1337));
		lstPoint2.Add(new Point2D(558,1241));
		lstPoint2.Add(new Point2D(509,1135));
		lstPoint2.Add(new Point2D(488,1049));
		// (487,978) matches the start's first value 487 and lies 12 away in the second, so the
		// return pass crosses right by the opening point before running out to 1061.
		lstPoint2.Add(new Point2D(487,978));
		lstPoint2.Add(new Point2D(502,926));
		lstPoint2.Add(new Point2D(530,879));
		lstPoint2.Add(new Point2D(583,849));
		lstPoint2.Add(new Point2D(680,851));
		lstPoint2.Add(new Point2D(805,905));
		lstPoint2.Add(new Point2D(900,961));
		lstPoint2.Add(new Point2D(1061,1033));
		lstPoint2.Add(new Point2D(1061,1033));
		return lstPoint2;
	}

	/// <summary>
	/// Returns 21 points; the first value peaks at 750 at (750,1031), the second value peaks at
	/// 1083 at (653,1083), and the path ends at (924,744).
	/// </summary>
	public List<Point2D> getGesture10008_12()
	{
		List<Point2D> lstPoint2 = new List<Point2D>();
		lstPoint2.Add(new Point2D(334,846));
		lstPoint2.Add(new Point2D(361,846));
		lstPoint2.Add(new Point2D(403,850));
		lstPoint2.Add(new Point2D(474,869));
		lstPoint2.Add(new Point2D(558,897));
		lstPoint2.Add(new Point2D(657,952));
		lstPoint2.Add(new Point2D(728,1001));
		lstPoint2.Add(new Point2D(750,1031));
		lstPoint2.Add(new Point2D(742,1059));
		lstPoint2.Add(new Point2D(653,1083));
		lstPoint2.Add(new Point2D(500,1058));
		lstPoint2.Add(new Point2D(335,993));
		lstPoint2.Add(new Point2D(218,920));
		lstPoint2.Add(new Point2D(158,863));
		// (140,818) is the smallest first value; after it the second value falls to 696 at
		// (466,696) and rises to 744.
		lstPoint2.Add(new Point2D(140,818));
		lstPoint2.Add(new Point2D(171,764));
		lstPoint2.Add(new Point2D(272,715));
		lstPoint2.Add(new Point2D(466,696));
		lstPoint2.Add(new Point2D(698,709));
		lstPoint2.Add(new Point2D(924,744));
		lstPoint2.Add(new Point2D(924,744));
		return lstPoint2;
	}

	/// <summary>
	/// Returns 30 points with both ends repeated; the first value peaks at 816 at (816,1337), the
	/// second peaks at 1555 at (686,1555), and the path ends at (871,840).
	/// </summary>
	public List<Point2D> getGesture10008_13()
	{
		List<Point2D> lstPoint2 = new List<Point2D>();
		lstPoint2.Add(new Point2D(369,914));
		lstPoint2.Add(new Point2D(369,914));
		lstPoint2.Add(new Point2D(403,914));
		lstPoint2.Add(new Point2D(464,914));
		// The second value stays 914 for the first five entries while the first goes 369, 369,
		// 403, 464, 555.
		lstPoint2.Add(new Point2D(555,914));
		lstPoint2.Add(new Point2D(620,936));
		lstPoint2.Add(new Point2D(682,965));
		lstPoint2.Add(new Point2D(733,1017));
		lstPoint2.Add(new Point2D(774,1089));
		lstPoint2.Add(new Point2D(800,1165));
		lstPoint2.Add(new Point2D(813,1240));
		lstPoint2.Add(new Point2D(816,1337));
		lstPoint2.Add(new Point2D(803,1423));
		lstPoint2.Add(new Point2D(778,1489));
		lstPoint2.Add(new Point2D(741,1536));
		lstPoint2.Add(new Point2D(686,1555));
		lstPoint2.Add(new Point2D(623,1546));
		lstPoint2.Add(new Point2D(554,1505));
		lstPoint2.Add(new Point2D(490,1429));
		lstPoint2.Add(new Point2D(433,1316));
		lstPoint2.Add(new Point2D(397,1193));
		// (377,1066) and (377,947) share the smallest first value, 377, on the way back.
		lstPoint2.Add(new Point2D(377,1066));
		lstPoint2.Add(new Point2D(377,947));
		lstPoint2.Add(new Point2D(396,840));
		lstPoint2.Add(new Point2D(430,754));
		lstPoint2.Add(new Point2D(480,698));
		lstPoint2.Add(new Point2D(565,685));
		lstPoint2.Add(new Point2D(731,741));
		lstPoint2.Add(new Point2D(871,840));
		lstPoint2.Add(new Point2D(871,840));
		return lstPoint2;
	}

	/// <summary>
	/// Returns 31 points; its first values run only from 303 to 678, a span of 375, the narrowest
	/// of the getGesture10008 lists, and steps near the turn are as short as 1 (611 to 612).
	/// </summary>
	public List<Point2D> getGesture10008_14()
	{
		List<Point2D> lstPoint2 = new List<Point2D>();
		lstPoint2.Add(new Point2D(462,1109));
		lstPoint2.Add(new Point2D(511,1122));
		lstPoint2.Add(new Point2D(536,1133));
		lstPoint2.Add(new Point2D(546,1137));
		lstPoint2.Add(new Point2D(582,1158));
		lstPoint2.Add(new Point2D(596,1168));
		lstPoint2.Add(new Point2D(606,1179));
		lstPoint2.Add(new Point2D(611,1193));
		lstPoint2.Add(new Point2D(612,1208));
		lstPoint2.Add(new Point2D(604,1225));
		lstPoint2.Add(new Point2D(586,1248));
		lstPoint2.Add(new Point2D(558,1276));
		lstPoint2.Add(new Point2D(522,1298));
		lstPoint2.Add(new Point2D(485,1315));
		// (455,1322) holds the largest second value; after it the path turns toward smaller first
		// values down to 303 at (303,1094).
		lstPoint2.Add(new Point2D(455,1322));
		lstPoint2.Add(new Point2D(422,1317));
		lstPoint2.Add(new Point2D(388,1296));
		lstPoint2.Add(new Point2D(358,1270));
		lstPoint2.Add(new Point2D(334,1234));
		lstPoint2.Add(new Point2D(315,1191));
		lstPoint2.Add(new Point2D(304,1142));
		lstPoint2.Add(new Point2D(303,1094));
		lstPoint2.Add(new Point2D(310,1050));
		lstPoint2.Add(new Point2D(324,1011));
		lstPoint2.Add(new Point2D(347,980));
		lstPoint2.Add(new Point2D(388,955));
		lstPoint2.Add(new Point2D(451,942));
		// (534,941) is the lowest second value; the last distinct step climbs to (678,972).
		lstPoint2.Add(new Point2D(534,941));
		lstPoint2.Add(new Point2D(617,960));
		lstPoint2.Add(new Point2D(678,972));
		lstPoint2.Add(new Point2D(678,972));
		return lstPoint2;
	}
}
