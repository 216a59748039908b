/*
 * Returns fixed stroke samples as point lists. Each public method builds a new List<Point2D>,
 * appends a hard-coded run of coordinate pairs in the order written, and returns that list. The
 * class keeps no fields, so the methods share no state and need no call order. A caller may change
 * a returned list without affecting what the next call yields. Methods are grouped under header
 * comments by shape: one sample each for the straight vertical and horizontal strokes, and several
 * samples, told apart by an underscore suffix, for the two curved shapes.
 */
using UnityEngine;
using System.Collections.Generic;


public partial class SampleGestures_V100 {
	/***********************************************************/
	/* This section contains the gestures that shipped with the tool
	 * version 1.00
	 ***********************************************************/

	public SampleGestures_V100 () {}

	// ======= UPPERCASE I =======

	public List<Point2D> getGesture10002()
	{
		// A fresh list is made on each call, so two calls never hand back the same list object.
		// Its ten points keep the first coordinate at 307 after a start of 306, while the second
		// falls from -339 to -513, a run of 174.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(306,-339));
		gestureSeq.Add(new Point2D(307,-370));
		// The steps along the second coordinate are 31, 46, 35, 23, 13, 8, 11, 4 and 3, so most of
		// the travel happens early and the last points bunch close together.
		gestureSeq.Add(new Point2D(307,-416));
		gestureSeq.Add(new Point2D(307,-451));
		gestureSeq.Add(new Point2D(307,-474));
		gestureSeq.Add(new Point2D(307,-487));
		gestureSeq.Add(new Point2D(307,-495));
		gestureSeq.Add(new Point2D(307,-506));
		gestureSeq.Add(new Point2D(307,-510));
		gestureSeq.Add(new Point2D(307,-513));
		// The second coordinate here is negative throughout, while every curved sample further
		// down uses positive second values.
		return gestureSeq;
	}

	// ======= DASH =======

	public List<Point2D> getGesture10001()
	{
		// Seven points hold the second coordinate at -448 and move the first from 185 to 487, a
		// span of 302.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(185,-448));
		gestureSeq.Add(new Point2D(198,-448));
		gestureSeq.Add(new Point2D(253,-448));
		// The steps along the first coordinate are 13, 55, 109, 88, 32 and 5, so the gaps are
		// widest mid-stroke and close up at both ends.
		gestureSeq.Add(new Point2D(362,-448));
		gestureSeq.Add(new Point2D(450,-448));
		gestureSeq.Add(new Point2D(482,-448));
		gestureSeq.Add(new Point2D(487,-448));
		return gestureSeq;
	}

	// ======= INTERROGATIVE =======

	//-------- SAMPLE 1 --------
	public List<Point2D> getGesture10003()
	{
		// Nineteen points. The first coordinate only increases, while the second falls to a low of
		// 653 at the twelfth point and then climbs, giving a peaked path with one turn.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(348,1248));
		gestureSeq.Add(new Point2D(357,1204));
		gestureSeq.Add(new Point2D(375,1136));
		gestureSeq.Add(new Point2D(408,1024));
		gestureSeq.Add(new Point2D(449,916));
		gestureSeq.Add(new Point2D(495,815));
		gestureSeq.Add(new Point2D(539,747));
		gestureSeq.Add(new Point2D(561,714));
		gestureSeq.Add(new Point2D(587,681));
		gestureSeq.Add(new Point2D(601,665));
		gestureSeq.Add(new Point2D(609,657));
		// This point is the turn. Before it the second coordinate drops by 44, 68, 112 and then by
		// smaller amounts. After it the rises run 27, 144, 174, 180, 167, 104 and 59.
		gestureSeq.Add(new Point2D(616,653));
		gestureSeq.Add(new Point2D(626,680));
		gestureSeq.Add(new Point2D(658,824));
		gestureSeq.Add(new Point2D(701,998));
		gestureSeq.Add(new Point2D(762,1178));
		gestureSeq.Add(new Point2D(833,1345));
		gestureSeq.Add(new Point2D(895,1449));
		gestureSeq.Add(new Point2D(946,1508));

		// The end sits 260 above the start on the second coordinate (1508 against 1248), so the
		// two arms are not the same length.
		return gestureSeq;
	}

	//-------- SAMPLE 2 --------
	public List<Point2D> getGesture10003_1()
	{
		// Twenty-two points. The low turn comes at (409,983), the fourteenth point, after the
		// first coordinate has grown by 243 from its start of 166.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(166,1478));
		gestureSeq.Add(new Point2D(204,1419));
		gestureSeq.Add(new Point2D(229,1370));
		gestureSeq.Add(new Point2D(257,1309));
		gestureSeq.Add(new Point2D(286,1247));
		gestureSeq.Add(new Point2D(314,1191));
		gestureSeq.Add(new Point2D(341,1132));
		gestureSeq.Add(new Point2D(361,1088));
		gestureSeq.Add(new Point2D(378,1045));
		gestureSeq.Add(new Point2D(390,1017));
		gestureSeq.Add(new Point2D(398,1000));
		gestureSeq.Add(new Point2D(403,991));
		gestureSeq.Add(new Point2D(406,985));
		// The points close in on the turn. From (403,991) the moves are (3,-6) and then (3,-2),
		// before the rise starts with (6,7).
		gestureSeq.Add(new Point2D(409,983));
		gestureSeq.Add(new Point2D(415,990));
		gestureSeq.Add(new Point2D(430,1023));
		gestureSeq.Add(new Point2D(454,1084));
		gestureSeq.Add(new Point2D(483,1151));
		gestureSeq.Add(new Point2D(522,1241));
		gestureSeq.Add(new Point2D(558,1320));
		gestureSeq.Add(new Point2D(601,1404));
		// Ends at 1509 on the second coordinate, 31 above its start of 1478.
		gestureSeq.Add(new Point2D(651,1509));

		return gestureSeq;
	}

	//-------- SAMPLE 3 --------
	public List<Point2D> getGesture10003_2()
	{
		// Twenty-seven points with the turn at (527,775), the sixteenth point. That gives fifteen
		// steps down and eleven steps up.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(357,1271));
		gestureSeq.Add(new Point2D(365,1231));
		gestureSeq.Add(new Point2D(377,1189));
		gestureSeq.Add(new Point2D(393,1134));
		gestureSeq.Add(new Point2D(411,1074));
		gestureSeq.Add(new Point2D(427,1012));
		gestureSeq.Add(new Point2D(446,951));
		gestureSeq.Add(new Point2D(464,899));
		gestureSeq.Add(new Point2D(477,866));
		gestureSeq.Add(new Point2D(490,836));
		gestureSeq.Add(new Point2D(502,814));
		gestureSeq.Add(new Point2D(512,798));
		gestureSeq.Add(new Point2D(518,788));
		gestureSeq.Add(new Point2D(522,780));
		gestureSeq.Add(new Point2D(525,776));
		// The last four moves into the turn are (6,-10), (4,-8), (3,-4) and (2,-1), so the points
		// crowd together at the bottom.
		gestureSeq.Add(new Point2D(527,775));
		gestureSeq.Add(new Point2D(537,803));
		gestureSeq.Add(new Point2D(568,898));
		gestureSeq.Add(new Point2D(602,993));
		gestureSeq.Add(new Point2D(624,1058));
		gestureSeq.Add(new Point2D(644,1117));
		gestureSeq.Add(new Point2D(668,1178));
		gestureSeq.Add(new Point2D(692,1236));
		gestureSeq.Add(new Point2D(711,1286));
		gestureSeq.Add(new Point2D(734,1336));
		gestureSeq.Add(new Point2D(753,1381));
		// Ends 135 above the start on the second coordinate (1406 against 1271).
		gestureSeq.Add(new Point2D(766,1406));

		return gestureSeq;
	}

	//-------- SAMPLE 4 --------
	public List<Point2D> getGesture10003_3()
	{
		// Thirty-six points, the longest list in the file. The turn is at (524,718), the twentieth
		// point.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(270,1418));
		gestureSeq.Add(new Point2D(279,1391));
		gestureSeq.Add(new Point2D(288,1358));
		gestureSeq.Add(new Point2D(300,1311));
		gestureSeq.Add(new Point2D(314,1256));
		gestureSeq.Add(new Point2D(330,1188));
		gestureSeq.Add(new Point2D(347,1124));
		gestureSeq.Add(new Point2D(365,1060));
		gestureSeq.Add(new Point2D(385,1001));
		gestureSeq.Add(new Point2D(408,947));
		gestureSeq.Add(new Point2D(430,891));
		gestureSeq.Add(new Point2D(452,845));
		gestureSeq.Add(new Point2D(471,810));
		gestureSeq.Add(new Point2D(484,782));
		gestureSeq.Add(new Point2D(498,754));
		gestureSeq.Add(new Point2D(506,739));
		gestureSeq.Add(new Point2D(512,729));
		gestureSeq.Add(new Point2D(517,723));
		gestureSeq.Add(new Point2D(520,720));
		gestureSeq.Add(new Point2D(524,718));
		// First rising step after the turn is (11,20), from (524,718) to here.
		gestureSeq.Add(new Point2D(535,738));
		gestureSeq.Add(new Point2D(553,786));
		gestureSeq.Add(new Point2D(573,851));
		gestureSeq.Add(new Point2D(595,922));
		gestureSeq.Add(new Point2D(621,1000));
		gestureSeq.Add(new Point2D(650,1073));
		gestureSeq.Add(new Point2D(682,1146));
		gestureSeq.Add(new Point2D(709,1208));
		gestureSeq.Add(new Point2D(737,1265));
		gestureSeq.Add(new Point2D(756,1300));
		gestureSeq.Add(new Point2D(772,1333));
		gestureSeq.Add(new Point2D(782,1353));
		gestureSeq.Add(new Point2D(790,1365));
		gestureSeq.Add(new Point2D(797,1375));
		gestureSeq.Add(new Point2D(802,1381));
		// The final moves shrink to (7,10), (5,6) and (3,3), so the tail bunches up. The end is 34
		// below the start on the second coordinate (1384 against 1418).
		gestureSeq.Add(new Point2D(805,1384));

		return gestureSeq;
	}

	//-------- SAMPLE 5 --------
	public List<Point2D> getGesture10003_4()
	{
		// Twenty-two points. The first coordinate steps back from 342 to 337 at the second point
		// before it climbs. No other sample under this header has its first coordinate drop.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(342,1385));
		gestureSeq.Add(new Point2D(337,1316));
		gestureSeq.Add(new Point2D(342,1270));
		gestureSeq.Add(new Point2D(350,1221));
		gestureSeq.Add(new Point2D(363,1167));
		gestureSeq.Add(new Point2D(378,1108));
		gestureSeq.Add(new Point2D(393,1042));
		gestureSeq.Add(new Point2D(411,975));
		gestureSeq.Add(new Point2D(424,928));
		gestureSeq.Add(new Point2D(438,891));
		gestureSeq.Add(new Point2D(452,868));
		// The turn comes at this twelfth point; the next point, (486,861), is where the rise
		// begins.
		gestureSeq.Add(new Point2D(465,857));
		gestureSeq.Add(new Point2D(486,861));
		gestureSeq.Add(new Point2D(523,902));
		gestureSeq.Add(new Point2D(577,1003));
		gestureSeq.Add(new Point2D(631,1135));
		gestureSeq.Add(new Point2D(684,1268));
		gestureSeq.Add(new Point2D(745,1393));
		gestureSeq.Add(new Point2D(812,1509));
		gestureSeq.Add(new Point2D(866,1598));
		gestureSeq.Add(new Point2D(902,1658));
		// Ends at 1700, 315 above the start of 1385. This is the highest end value of any sample
		// under this header.
		gestureSeq.Add(new Point2D(931,1700));

		return gestureSeq;
	}

	//-------- SAMPLE 6 --------
	public List<Point2D> getGesture10003_5()
	{
		// Twenty-four points. The low value 903 appears twice, at (444,903) and (450,903), so the
		// turn is a short flat run rather than a single point.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(230,1331));
		gestureSeq.Add(new Point2D(243,1306));
		gestureSeq.Add(new Point2D(253,1282));
		gestureSeq.Add(new Point2D(266,1255));
		gestureSeq.Add(new Point2D(289,1199));
		gestureSeq.Add(new Point2D(316,1148));
		gestureSeq.Add(new Point2D(343,1094));
		gestureSeq.Add(new Point2D(366,1051));
		gestureSeq.Add(new Point2D(382,1015));
		gestureSeq.Add(new Point2D(398,980));
		gestureSeq.Add(new Point2D(412,950));
		gestureSeq.Add(new Point2D(424,928));
		gestureSeq.Add(new Point2D(432,914));
		gestureSeq.Add(new Point2D(439,906));
		gestureSeq.Add(new Point2D(444,903));
		gestureSeq.Add(new Point2D(450,903));
		gestureSeq.Add(new Point2D(468,945));
		gestureSeq.Add(new Point2D(491,996));
		gestureSeq.Add(new Point2D(519,1066));
		gestureSeq.Add(new Point2D(550,1133));
		gestureSeq.Add(new Point2D(581,1196));
		gestureSeq.Add(new Point2D(607,1242));
		gestureSeq.Add(new Point2D(626,1272));
		// Ends 50 below its start on the second coordinate (1281 against 1331).
		gestureSeq.Add(new Point2D(633,1281));

		return gestureSeq;
	}

	//-------- SAMPLE 7 --------
	public List<Point2D> getGesture10003_6()
	{
		// Nineteen points with larger steps than most samples here; the first move is (23,-68).
		// The low value 825 appears at (476,825) and (515,825), a flat stretch 39 long on the
		// first coordinate.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(170,1519));
		gestureSeq.Add(new Point2D(193,1451));
		gestureSeq.Add(new Point2D(217,1366));
		gestureSeq.Add(new Point2D(238,1272));
		gestureSeq.Add(new Point2D(274,1164));
		gestureSeq.Add(new Point2D(308,1055));
		gestureSeq.Add(new Point2D(349,974));
		gestureSeq.Add(new Point2D(398,893));
		gestureSeq.Add(new Point2D(436,852));
		gestureSeq.Add(new Point2D(476,825));
		gestureSeq.Add(new Point2D(515,825));
		gestureSeq.Add(new Point2D(556,856));
		gestureSeq.Add(new Point2D(611,927));
		gestureSeq.Add(new Point2D(678,1059));
		gestureSeq.Add(new Point2D(725,1190));
		gestureSeq.Add(new Point2D(771,1314));
		gestureSeq.Add(new Point2D(825,1436));
		gestureSeq.Add(new Point2D(881,1533));
		// Ends at 1561, 42 above the start of 1519.
		gestureSeq.Add(new Point2D(898,1561));

		return gestureSeq;
	}

	//-------- SAMPLE 8 --------
	public List<Point2D> getGesture10003_7()
	{
		// Twenty-two points with the turn at (479,932), the eleventh point.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(355,1344));
		gestureSeq.Add(new Point2D(361,1310));
		gestureSeq.Add(new Point2D(376,1256));
		gestureSeq.Add(new Point2D(393,1210));
		gestureSeq.Add(new Point2D(423,1105));
		gestureSeq.Add(new Point2D(440,1047));
		gestureSeq.Add(new Point2D(451,1006));
		gestureSeq.Add(new Point2D(463,965));
		gestureSeq.Add(new Point2D(468,954));
		gestureSeq.Add(new Point2D(475,939));
		gestureSeq.Add(new Point2D(479,932));
		gestureSeq.Add(new Point2D(489,938));
		gestureSeq.Add(new Point2D(517,989));
		gestureSeq.Add(new Point2D(557,1075));
		gestureSeq.Add(new Point2D(593,1158));
		gestureSeq.Add(new Point2D(627,1253));
		gestureSeq.Add(new Point2D(656,1338));
		gestureSeq.Add(new Point2D(682,1415));
		gestureSeq.Add(new Point2D(694,1445));
		gestureSeq.Add(new Point2D(707,1482));
		gestureSeq.Add(new Point2D(710,1486));
		// The last moves are (3,4) and (1,2), so the final three points nearly overlap.
		gestureSeq.Add(new Point2D(711,1488));

		return gestureSeq;
	}

	//-------- SAMPLE 9 --------
	public List<Point2D> getGesture10003_8()
	{
		// Twenty-five points with the turn at (568,911), the sixteenth point. The end at 1392 is
		// only 1 above the start of 1391, so this is the most nearly level pair of arms in the
		// group.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(357,1391));
		gestureSeq.Add(new Point2D(374,1354));
		gestureSeq.Add(new Point2D(394,1318));
		gestureSeq.Add(new Point2D(415,1276));
		gestureSeq.Add(new Point2D(434,1229));
		gestureSeq.Add(new Point2D(456,1173));
		gestureSeq.Add(new Point2D(475,1119));
		gestureSeq.Add(new Point2D(489,1067));
		gestureSeq.Add(new Point2D(502,1022));
		gestureSeq.Add(new Point2D(515,983));
		gestureSeq.Add(new Point2D(528,953));
		gestureSeq.Add(new Point2D(538,936));
		gestureSeq.Add(new Point2D(546,925));
		gestureSeq.Add(new Point2D(553,917));
		gestureSeq.Add(new Point2D(561,912));
		gestureSeq.Add(new Point2D(568,911));
		gestureSeq.Add(new Point2D(577,918));
		gestureSeq.Add(new Point2D(589,939));
		gestureSeq.Add(new Point2D(608,980));
		gestureSeq.Add(new Point2D(634,1043));
		gestureSeq.Add(new Point2D(666,1121));
		gestureSeq.Add(new Point2D(705,1210));
		gestureSeq.Add(new Point2D(744,1286));
		gestureSeq.Add(new Point2D(785,1353));
		gestureSeq.Add(new Point2D(808,1392));

		return gestureSeq;
	}

	//-------- SAMPLE 10 --------
	public List<Point2D> getGesture10003_9()
	{
		// Thirty points. The low value 757 appears at (547,757) and (554,757), the eighteenth and
		// nineteenth points.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(380,1220));
		gestureSeq.Add(new Point2D(395,1192));
		gestureSeq.Add(new Point2D(402,1173));
		gestureSeq.Add(new Point2D(409,1151));
		gestureSeq.Add(new Point2D(418,1122));
		gestureSeq.Add(new Point2D(430,1087));
		gestureSeq.Add(new Point2D(441,1046));
		gestureSeq.Add(new Point2D(454,1003));
		gestureSeq.Add(new Point2D(466,962));
		gestureSeq.Add(new Point2D(478,923));
		gestureSeq.Add(new Point2D(488,887));
		gestureSeq.Add(new Point2D(497,853));
		gestureSeq.Add(new Point2D(506,824));
		gestureSeq.Add(new Point2D(516,798));
		gestureSeq.Add(new Point2D(524,780));
		gestureSeq.Add(new Point2D(533,767));
		gestureSeq.Add(new Point2D(540,760));
		gestureSeq.Add(new Point2D(547,757));
		gestureSeq.Add(new Point2D(554,757));
		gestureSeq.Add(new Point2D(562,770));
		gestureSeq.Add(new Point2D(575,797));
		gestureSeq.Add(new Point2D(594,843));
		gestureSeq.Add(new Point2D(616,911));
		gestureSeq.Add(new Point2D(640,990));
		gestureSeq.Add(new Point2D(663,1071));
		gestureSeq.Add(new Point2D(681,1140));
		gestureSeq.Add(new Point2D(699,1210));
		gestureSeq.Add(new Point2D(713,1277));
		gestureSeq.Add(new Point2D(738,1345));
		gestureSeq.Add(new Point2D(762,1409));


		// Ends at 1409, 189 above the start of 1220.
		return gestureSeq;
	}

	//-------- SAMPLE 11 --------
	public List<Point2D> getGesture10003_10()
	{
		// Twenty-two points with the turn at (578,798), the thirteenth point.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(312,1418));
		gestureSeq.Add(new Point2D(340,1337));
		gestureSeq.Add(new Point2D(366,1255));
		gestureSeq.Add(new Point2D(398,1175));
		gestureSeq.Add(new Point2D(430,1096));
		gestureSeq.Add(new Point2D(474,1018));
		gestureSeq.Add(new Point2D(499,960));
		gestureSeq.Add(new Point2D(533,899));
		gestureSeq.Add(new Point2D(550,862));
		gestureSeq.Add(new Point2D(561,831));
		gestureSeq.Add(new Point2D(568,813));
		gestureSeq.Add(new Point2D(573,802));
		gestureSeq.Add(new Point2D(578,798));
		gestureSeq.Add(new Point2D(588,811));
		gestureSeq.Add(new Point2D(602,851));
		gestureSeq.Add(new Point2D(625,941));
		gestureSeq.Add(new Point2D(654,1041));
		gestureSeq.Add(new Point2D(689,1157));
		gestureSeq.Add(new Point2D(729,1287));
		gestureSeq.Add(new Point2D(771,1414));
		gestureSeq.Add(new Point2D(819,1554));
		gestureSeq.Add(new Point2D(832,1597));

		// Ends at 1597, 179 above the start of 1418.
		return gestureSeq;
	}

	//-------- SAMPLE 12 --------
	public List<Point2D> getGesture10003_11()
	{
		// Holds the same 27 points, in the same order, as getGesture10003_2. Both methods
		// therefore return lists with equal contents, though each call builds a separate list.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(357,1271));
		gestureSeq.Add(new Point2D(365,1231));
		gestureSeq.Add(new Point2D(377,1189));
		gestureSeq.Add(new Point2D(393,1134));
		gestureSeq.Add(new Point2D(411,1074));
		gestureSeq.Add(new Point2D(427,1012));
		gestureSeq.Add(new Point2D(446,951));
		gestureSeq.Add(new Point2D(464,899));
		gestureSeq.Add(new Point2D(477,866));
		gestureSeq.Add(new Point2D(490,836));
		gestureSeq.Add(new Point2D(502,814));
		gestureSeq.Add(new Point2D(512,798));
		gestureSeq.Add(new Point2D(518,788));
		gestureSeq.Add(new Point2D(522,780));
		gestureSeq.Add(new Point2D(525,776));
		gestureSeq.Add(new Point2D(527,775));
		gestureSeq.Add(new Point2D(537,803));
		gestureSeq.Add(new Point2D(568,898));
		gestureSeq.Add(new Point2D(602,993));
		gestureSeq.Add(new Point2D(624,1058));
		gestureSeq.Add(new Point2D(644,1117));
		gestureSeq.Add(new Point2D(668,1178));
		gestureSeq.Add(new Point2D(692,1236));
		gestureSeq.Add(new Point2D(711,1286));
		gestureSeq.Add(new Point2D(734,1336));
		gestureSeq.Add(new Point2D(753,1381));
		gestureSeq.Add(new Point2D(766,1406));

		return gestureSeq;
	}






	// ======= S =======

	//-------- SAMPLE 1 --------
	public List<Point2D> getGesture10004()
	{
		// Twenty points shaped the other way from the previous group: the second coordinate rises
		// to a high of 1479 at (546,1479), the tenth point, and then falls. The first coordinate
		// dips from 245 to 239 at the second point and only increases after that.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(245,763));
		gestureSeq.Add(new Point2D(239,836));
		gestureSeq.Add(new Point2D(250,960));
		gestureSeq.Add(new Point2D(284,1094));
		gestureSeq.Add(new Point2D(335,1220));
		gestureSeq.Add(new Point2D(393,1325));
		gestureSeq.Add(new Point2D(453,1408));
		gestureSeq.Add(new Point2D(496,1454));
		gestureSeq.Add(new Point2D(524,1475));
		gestureSeq.Add(new Point2D(546,1479));
		gestureSeq.Add(new Point2D(565,1467));
		gestureSeq.Add(new Point2D(589,1405));
		gestureSeq.Add(new Point2D(612,1281));
		gestureSeq.Add(new Point2D(634,1141));
		gestureSeq.Add(new Point2D(666,1015));
		gestureSeq.Add(new Point2D(702,915));
		gestureSeq.Add(new Point2D(749,823));
		gestureSeq.Add(new Point2D(771,771));
		gestureSeq.Add(new Point2D(794,730));
		gestureSeq.Add(new Point2D(814,679));

		// Ends at 679, 84 below the start of 763.
		return gestureSeq;
	}

	//-------- SAMPLE 2 --------
	public List<Point2D> getGesture10004_1()
	{
		// Twenty-eight points with a first coordinate that only increases. The peak is 1570 at
		// (526,1570), the fifteenth point.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(204,975));
		gestureSeq.Add(new Point2D(212,1005));
		gestureSeq.Add(new Point2D(221,1039));
		gestureSeq.Add(new Point2D(239,1092));
		gestureSeq.Add(new Point2D(261,1155));
		gestureSeq.Add(new Point2D(287,1220));
		gestureSeq.Add(new Point2D(317,1292));
		gestureSeq.Add(new Point2D(345,1354));
		gestureSeq.Add(new Point2D(381,1414));
		gestureSeq.Add(new Point2D(418,1470));
		gestureSeq.Add(new Point2D(451,1512));
		gestureSeq.Add(new Point2D(479,1542));
		gestureSeq.Add(new Point2D(499,1559));
		gestureSeq.Add(new Point2D(514,1568));
		gestureSeq.Add(new Point2D(526,1570));
		gestureSeq.Add(new Point2D(536,1567));
		gestureSeq.Add(new Point2D(545,1548));
		gestureSeq.Add(new Point2D(556,1504));
		gestureSeq.Add(new Point2D(566,1436));
		gestureSeq.Add(new Point2D(576,1361));
		gestureSeq.Add(new Point2D(585,1291));
		gestureSeq.Add(new Point2D(593,1229));
		gestureSeq.Add(new Point2D(601,1165));
		gestureSeq.Add(new Point2D(606,1111));
		gestureSeq.Add(new Point2D(612,1061));
		gestureSeq.Add(new Point2D(618,1013));
		gestureSeq.Add(new Point2D(629,962));
		gestureSeq.Add(new Point2D(642,923));

		// Ends at 923, 52 below the start of 975.
		return gestureSeq;
	}

	//-------- SAMPLE 3 --------
	public List<Point2D> getGesture10004_2()
	{
		// Twenty-nine points. The first coordinate dips from 296 to 290 before climbing, and the
		// peak is 1426 at (511,1426), the thirteenth point.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(296,840));
		gestureSeq.Add(new Point2D(290,862));
		gestureSeq.Add(new Point2D(296,904));
		gestureSeq.Add(new Point2D(312,967));
		gestureSeq.Add(new Point2D(345,1074));
		gestureSeq.Add(new Point2D(380,1170));
		gestureSeq.Add(new Point2D(412,1253));
		gestureSeq.Add(new Point2D(438,1316));
		gestureSeq.Add(new Point2D(457,1357));
		gestureSeq.Add(new Point2D(472,1389));
		gestureSeq.Add(new Point2D(487,1410));
		gestureSeq.Add(new Point2D(499,1423));
		gestureSeq.Add(new Point2D(511,1426));
		gestureSeq.Add(new Point2D(526,1422));
		gestureSeq.Add(new Point2D(544,1403));
		gestureSeq.Add(new Point2D(566,1362));
		gestureSeq.Add(new Point2D(589,1298));
		gestureSeq.Add(new Point2D(609,1228));
		gestureSeq.Add(new Point2D(630,1153));
		gestureSeq.Add(new Point2D(649,1086));
		gestureSeq.Add(new Point2D(669,1028));
		gestureSeq.Add(new Point2D(684,985));
		gestureSeq.Add(new Point2D(700,950));
		gestureSeq.Add(new Point2D(711,924));
		gestureSeq.Add(new Point2D(722,903));
		gestureSeq.Add(new Point2D(730,888));
		gestureSeq.Add(new Point2D(735,878));
		gestureSeq.Add(new Point2D(740,870));
		gestureSeq.Add(new Point2D(743,866));

		// Ends at 866, 26 above the start of 840.
		return gestureSeq;
	}

	//-------- SAMPLE 4 --------
	public List<Point2D> getGesture10004_3()
	{
		// Thirty-three points. The first coordinate dips from 324 to 316, and the peak value 1463
		// appears twice, at (645,1463) and (654,1463), the eighteenth and nineteenth points.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(324,680));
		gestureSeq.Add(new Point2D(316,700));
		gestureSeq.Add(new Point2D(327,744));
		gestureSeq.Add(new Point2D(346,829));
		gestureSeq.Add(new Point2D(360,906));
		gestureSeq.Add(new Point2D(376,986));
		gestureSeq.Add(new Point2D(396,1060));
		gestureSeq.Add(new Point2D(418,1128));
		gestureSeq.Add(new Point2D(441,1193));
		gestureSeq.Add(new Point2D(472,1262));
		gestureSeq.Add(new Point2D(500,1309));
		gestureSeq.Add(new Point2D(532,1355));
		gestureSeq.Add(new Point2D(559,1397));
		gestureSeq.Add(new Point2D(583,1423));
		gestureSeq.Add(new Point2D(605,1441));
		gestureSeq.Add(new Point2D(623,1454));
		gestureSeq.Add(new Point2D(636,1460));
		gestureSeq.Add(new Point2D(645,1463));
		gestureSeq.Add(new Point2D(654,1463));
		gestureSeq.Add(new Point2D(662,1461));
		gestureSeq.Add(new Point2D(670,1452));
		gestureSeq.Add(new Point2D(682,1429));
		gestureSeq.Add(new Point2D(697,1382));
		gestureSeq.Add(new Point2D(712,1318));
		gestureSeq.Add(new Point2D(731,1254));
		gestureSeq.Add(new Point2D(751,1185));
		gestureSeq.Add(new Point2D(772,1120));
		gestureSeq.Add(new Point2D(798,1056));
		gestureSeq.Add(new Point2D(823,991));
		gestureSeq.Add(new Point2D(844,929));
		gestureSeq.Add(new Point2D(866,871));
		gestureSeq.Add(new Point2D(887,809));
		gestureSeq.Add(new Point2D(903,745));

		// Ends at 745, 65 above the start of 680.
		return gestureSeq;
	}

	//-------- SAMPLE 5 --------
	public List<Point2D> getGesture10004_4()
	{
		// Thirty-three points with a peak of 1725 at (669,1725), the thirteenth point. This is the
		// only sample in the file whose first coordinate turns back after the peak rather than
		// only at the start.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(333,960));
		gestureSeq.Add(new Point2D(329,1050));
		gestureSeq.Add(new Point2D(348,1143));
		gestureSeq.Add(new Point2D(381,1244));
		gestureSeq.Add(new Point2D(429,1352));
		gestureSeq.Add(new Point2D(472,1444));
		gestureSeq.Add(new Point2D(514,1525));
		gestureSeq.Add(new Point2D(557,1605));
		gestureSeq.Add(new Point2D(589,1658));
		gestureSeq.Add(new Point2D(620,1697));
		gestureSeq.Add(new Point2D(639,1715));
		gestureSeq.Add(new Point2D(654,1723));
		gestureSeq.Add(new Point2D(669,1725));
		gestureSeq.Add(new Point2D(674,1715));
		gestureSeq.Add(new Point2D(677,1688));
		// From here the first coordinate holds at 679 for six points while the second falls from
		// 1635 to 1312.
		gestureSeq.Add(new Point2D(679,1635));
		gestureSeq.Add(new Point2D(679,1570));
		gestureSeq.Add(new Point2D(679,1508));
		gestureSeq.Add(new Point2D(679,1445));
		gestureSeq.Add(new Point2D(679,1379));
		gestureSeq.Add(new Point2D(679,1312));
		gestureSeq.Add(new Point2D(682,1245));
		gestureSeq.Add(new Point2D(687,1176));
		gestureSeq.Add(new Point2D(693,1107));
		// The first coordinate reaches 693 at the previous point and then falls at every step:
		// 688, 680, 674, 669, 665, 661, 657, 651 and 647. That is 46 in all.
		gestureSeq.Add(new Point2D(688,1061));
		gestureSeq.Add(new Point2D(680,1017));
		gestureSeq.Add(new Point2D(674,986));
		gestureSeq.Add(new Point2D(669,965));
		gestureSeq.Add(new Point2D(665,948));
		gestureSeq.Add(new Point2D(661,938));
		gestureSeq.Add(new Point2D(657,931));
		gestureSeq.Add(new Point2D(651,925));
		gestureSeq.Add(new Point2D(647,921));

		// Ends at (647,921), 39 below the start of 960 on the second coordinate.
		return gestureSeq;
	}

	//-------- SAMPLE 6 --------
	public List<Point2D> getGesture10004_5()
	{
		// Twenty-five points with a first coordinate that only increases. The peak is 1527 at
		// (565,1527), the fourteenth point.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(254,834));
		gestureSeq.Add(new Point2D(272,909));
		gestureSeq.Add(new Point2D(290,969));
		gestureSeq.Add(new Point2D(315,1040));
		gestureSeq.Add(new Point2D(343,1112));
		gestureSeq.Add(new Point2D(375,1189));
		gestureSeq.Add(new Point2D(414,1287));
		gestureSeq.Add(new Point2D(440,1341));
		gestureSeq.Add(new Point2D(476,1404));
		gestureSeq.Add(new Point2D(508,1457));
		gestureSeq.Add(new Point2D(533,1493));
		gestureSeq.Add(new Point2D(548,1514));
		gestureSeq.Add(new Point2D(557,1524));
		gestureSeq.Add(new Point2D(565,1527));
		gestureSeq.Add(new Point2D(573,1520));
		gestureSeq.Add(new Point2D(584,1493));
		gestureSeq.Add(new Point2D(597,1444));
		gestureSeq.Add(new Point2D(612,1374));
		gestureSeq.Add(new Point2D(629,1283));
		gestureSeq.Add(new Point2D(646,1206));
		gestureSeq.Add(new Point2D(673,1113));
		gestureSeq.Add(new Point2D(700,1021));
		gestureSeq.Add(new Point2D(728,914));
		gestureSeq.Add(new Point2D(752,825));
		gestureSeq.Add(new Point2D(760,796));

		// Ends at 796, 38 below the start of 834.
		return gestureSeq;
	}

	//-------- SAMPLE 7 --------
	public List<Point2D> getGesture10004_6()
	{
		// Fifteen points, the fewest of any curved sample in the file. The first coordinate
		// repeats 122 at the first two points and spans 762 in total, from 122 to 884.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(122,1007));
		gestureSeq.Add(new Point2D(122,1036));
		gestureSeq.Add(new Point2D(131,1071));
		gestureSeq.Add(new Point2D(154,1125));
		gestureSeq.Add(new Point2D(203,1202));
		gestureSeq.Add(new Point2D(261,1275));
		gestureSeq.Add(new Point2D(329,1353));
		gestureSeq.Add(new Point2D(405,1419));
		gestureSeq.Add(new Point2D(470,1459));
		gestureSeq.Add(new Point2D(533,1479));
		// The peak is 1479 at (533,1479), the previous point, the tenth of fifteen. After it only
		// five points carry the fall.
		gestureSeq.Add(new Point2D(600,1475));
		gestureSeq.Add(new Point2D(671,1438));
		gestureSeq.Add(new Point2D(739,1370));
		gestureSeq.Add(new Point2D(818,1259));
		gestureSeq.Add(new Point2D(884,1125));

		// Ends at 1125, 118 above the start of 1007.
		return gestureSeq;
	}

	//-------- SAMPLE 8 --------
	public List<Point2D> getGesture10004_7()
	{
		// Twenty-two points. The first coordinate repeats 281 at the first two points, and the
		// peak is 1489 at (513,1489), the twelfth point.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(281,952));
		gestureSeq.Add(new Point2D(281,994));
		gestureSeq.Add(new Point2D(294,1049));
		gestureSeq.Add(new Point2D(325,1146));
		gestureSeq.Add(new Point2D(363,1238));
		gestureSeq.Add(new Point2D(387,1287));
		gestureSeq.Add(new Point2D(421,1359));
		gestureSeq.Add(new Point2D(456,1418));
		gestureSeq.Add(new Point2D(480,1460));
		gestureSeq.Add(new Point2D(494,1479));
		gestureSeq.Add(new Point2D(503,1488));
		gestureSeq.Add(new Point2D(513,1489));
		gestureSeq.Add(new Point2D(528,1463));
		gestureSeq.Add(new Point2D(551,1399));
		gestureSeq.Add(new Point2D(574,1323));
		gestureSeq.Add(new Point2D(607,1243));
		gestureSeq.Add(new Point2D(631,1174));
		gestureSeq.Add(new Point2D(655,1136));
		gestureSeq.Add(new Point2D(676,1095));
		gestureSeq.Add(new Point2D(687,1075));
		gestureSeq.Add(new Point2D(695,1063));
		gestureSeq.Add(new Point2D(698,1057));

		// Ends at 1057, 105 above the start of 952.
		return gestureSeq;
	}

	//-------- SAMPLE 9 --------
	public List<Point2D> getGesture10004_8()
	{
		// Twenty-eight points. The first coordinate falls from 350 to 323 over the first five
		// points, holds 323 at the sixth, and then climbs.
		List<Point2D> gestureSeq = new List<Point2D>();
		gestureSeq.Add(new Point2D(350,830));
		gestureSeq.Add(new Point2D(338,854));
		gestureSeq.Add(new Point2D(330,880));
		gestureSeq.Add(new Point2D(324,927));
		gestureSeq.Add(new Point2D(323,964));
		gestureSeq.Add(new Point2D(323,1014));
		gestureSeq.Add(new Point2D(338,1090));
		gestureSeq.Add(new Point2D(358,1167));
		gestureSeq.Add(new Point2D(380,1238));
		gestureSeq.Add(new Point2D(401,1293));
		gestureSeq.Add(new Point2D(421,1339));
		gestureSeq.Add(new Point2D(439,1372));
		gestureSeq.Add(new Point2D(455,1393));
		gestureSeq.Add(new Point2D(466,1405));
		// The peak is 1407 at this fifteenth point.
		gestureSeq.Add(new Point2D(478,1407));
		gestureSeq.Add(new Point2D(492,1400));
		gestureSeq.Add(new Point2D(507,1366));
		gestureSeq.Add(new Point2D(527,1298));
		gestureSeq.Add(new Point2D(548,1229));
		gestureSeq.Add(new Point2D(568,1154));
		gestureSeq.Add(new Point2D(595,1081));
		gestureSeq.Add(new Point2D(620,1017));
		gestureSeq.Add(new Point2D(637,964));
		gestureSeq.Add(new Point2D(650,939));
		gestureSeq.Add(new Point2D(667,908));
		gestureSeq.Add(new Point2D(680,882));
		gestureSeq.Add(new Point2D(685,869));
		gestureSeq.Add(new Point2D(688,862));

		// Ends at 862, 32 above the start of 830.
		return gestureSeq;
	}






}
