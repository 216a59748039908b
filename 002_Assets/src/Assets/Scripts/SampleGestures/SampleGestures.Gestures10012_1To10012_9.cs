/*
 * Provides nine fixed sample strokes, each an ordered list of integer coordinate pairs in the
 * order the points were drawn. Each method builds a new List<Point2D> by adding literal points one
 * after another and returns it. The methods share no fields and read no state, so they can be
 * called in any order and any number of times. The samples differ widely in length and spacing:
 * they hold from 27 to 119 points, and the gap between neighbouring points ranges from zero to
 * about 190 units. Any code that compares them point by point has to deal with these different
 * counts.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class SampleGestures
{
	/// <summary>
	/// Returns 83 points. The stroke starts at (813,1664) and finishes at (552,1655), so the first
	/// and last points lie close in the second value but 261 apart in the first. Across the stroke,
	/// the first values stay within 552..856 and the second values within 730..1664.
	/// </summary>
	public List<Point2D> getGesture10012_1()
	{
		// A new list is allocated on every call, so a caller that sorts, trims or appends to the
		// result does not change what later calls return.
		List<Point2D> list = new List<Point2D>();
		// Points are added in drawing order, and that order is the stroke's direction. Worked
		// step: (813,1664) to (789,1657) moves -24 and -7, about 25 units.
		list.Add(new Point2D(813, 1664)); list.Add(new Point2D(789, 1657)); list.Add(new Point2D(782, 1650)); list.Add(new Point2D(770, 1636)); list.Add(new Point2D(747, 1616)); 
		list.Add(new Point2D(729, 1597)); list.Add(new Point2D(707, 1567)); list.Add(new Point2D(685, 1543)); list.Add(new Point2D(666, 1514)); list.Add(new Point2D(652, 1490)); 
		list.Add(new Point2D(637, 1462)); list.Add(new Point2D(615, 1427)); list.Add(new Point2D(598, 1396)); list.Add(new Point2D(584, 1362)); list.Add(new Point2D(575, 1338)); 
		list.Add(new Point2D(568, 1311)); list.Add(new Point2D(563, 1288)); list.Add(new Point2D(562, 1272)); list.Add(new Point2D(562, 1251)); list.Add(new Point2D(562, 1229)); 
		list.Add(new Point2D(570, 1211)); list.Add(new Point2D(579, 1194)); list.Add(new Point2D(597, 1174)); list.Add(new Point2D(616, 1155)); list.Add(new Point2D(638, 1138)); 
		list.Add(new Point2D(666, 1125)); list.Add(new Point2D(690, 1108)); list.Add(new Point2D(726, 1081)); list.Add(new Point2D(749, 1063)); list.Add(new Point2D(779, 1036)); 
		list.Add(new Point2D(805, 1011)); list.Add(new Point2D(822, 993)); list.Add(new Point2D(836, 966)); list.Add(new Point2D(846, 943)); list.Add(new Point2D(852, 918)); 
		list.Add(new Point2D(856, 888)); list.Add(new Point2D(856, 865)); list.Add(new Point2D(848, 831)); list.Add(new Point2D(840, 808)); list.Add(new Point2D(819, 787)); 
		list.Add(new Point2D(799, 769)); list.Add(new Point2D(771, 750)); list.Add(new Point2D(745, 736)); list.Add(new Point2D(716, 730)); list.Add(new Point2D(690, 731)); 
		list.Add(new Point2D(672, 740)); list.Add(new Point2D(656, 752)); list.Add(new Point2D(637, 781)); list.Add(new Point2D(622, 810)); list.Add(new Point2D(612, 852)); 
		list.Add(new Point2D(612, 894)); list.Add(new Point2D(621, 935)); list.Add(new Point2D(631, 980)); list.Add(new Point2D(645, 1019)); list.Add(new Point2D(670, 1060)); 
		list.Add(new Point2D(692, 1096)); list.Add(new Point2D(719, 1139)); list.Add(new Point2D(743, 1164)); list.Add(new Point2D(760, 1198)); list.Add(new Point2D(777, 1219)); 
		// The second value passes its largest turning point near (816,1300) and then climbs back
		// toward 1650 on the return leg.
		list.Add(new Point2D(795, 1240)); list.Add(new Point2D(807, 1263)); list.Add(new Point2D(814, 1281)); list.Add(new Point2D(816, 1300)); list.Add(new Point2D(808, 1327)); 
		list.Add(new Point2D(799, 1350)); list.Add(new Point2D(789, 1375)); list.Add(new Point2D(777, 1406)); list.Add(new Point2D(758, 1432)); list.Add(new Point2D(736, 1465)); 
		list.Add(new Point2D(720, 1491)); list.Add(new Point2D(695, 1520)); list.Add(new Point2D(672, 1548)); list.Add(new Point2D(653, 1568)); list.Add(new Point2D(629, 1587)); 
		list.Add(new Point2D(608, 1608)); list.Add(new Point2D(593, 1624)); list.Add(new Point2D(579, 1635)); list.Add(new Point2D(567, 1644)); list.Add(new Point2D(559, 1649)); 
		// The final point (552,1655) is added twice. A consumer that sums distances between
		// neighbours therefore gets a zero-length last step here.
		list.Add(new Point2D(554, 1652)); list.Add(new Point2D(552, 1655)); list.Add(new Point2D(552, 1655));
		// The list is handed over as built, with no resampling or scaling applied.
		return list;
	}

	/// <summary>
	/// Returns 97 points, from (238,1453) to (898,1600). This is the longest of the first eight
	/// samples. Its first values span 238..898 and its second values span 768..1600.
	/// </summary>
	public List<Point2D> getGesture10012_2()
	{
		List<Point2D> list = new List<Point2D>();
		// The first four points all have the second value 1453, so the stroke begins with a purely
		// horizontal run of 77 units, from 238 to 315.
		list.Add(new Point2D(238, 1453)); list.Add(new Point2D(271, 1453)); list.Add(new Point2D(285, 1453)); list.Add(new Point2D(315, 1453)); list.Add(new Point2D(342, 1462)); 
		list.Add(new Point2D(382, 1470)); list.Add(new Point2D(420, 1478)); list.Add(new Point2D(461, 1482)); list.Add(new Point2D(509, 1483)); list.Add(new Point2D(547, 1483)); 
		list.Add(new Point2D(591, 1476)); list.Add(new Point2D(627, 1470)); list.Add(new Point2D(662, 1465)); list.Add(new Point2D(691, 1459)); list.Add(new Point2D(722, 1454)); 
		list.Add(new Point2D(743, 1447)); list.Add(new Point2D(763, 1435)); list.Add(new Point2D(785, 1421)); list.Add(new Point2D(799, 1410)); list.Add(new Point2D(809, 1402)); 
		list.Add(new Point2D(815, 1396)); list.Add(new Point2D(818, 1388)); list.Add(new Point2D(818, 1377)); list.Add(new Point2D(801, 1357)); list.Add(new Point2D(782, 1340)); 
		list.Add(new Point2D(747, 1313)); list.Add(new Point2D(700, 1280)); list.Add(new Point2D(651, 1252)); list.Add(new Point2D(604, 1223)); list.Add(new Point2D(553, 1197)); 
		list.Add(new Point2D(506, 1171)); list.Add(new Point2D(465, 1142)); list.Add(new Point2D(421, 1115)); list.Add(new Point2D(391, 1083)); list.Add(new Point2D(354, 1053)); 
		list.Add(new Point2D(330, 1020)); list.Add(new Point2D(313, 995)); list.Add(new Point2D(298, 960)); list.Add(new Point2D(292, 937)); list.Add(new Point2D(292, 912)); 
		list.Add(new Point2D(294, 886)); list.Add(new Point2D(303, 869)); list.Add(new Point2D(325, 848)); list.Add(new Point2D(347, 829)); list.Add(new Point2D(381, 809)); 
		// One of the larger gaps in this sample is the step from (517,771) to (590,768), which is
		// 73 units in the first value with almost no change in the second.
		list.Add(new Point2D(408, 794)); list.Add(new Point2D(448, 783)); list.Add(new Point2D(476, 776)); list.Add(new Point2D(517, 771)); list.Add(new Point2D(590, 768)); 
		list.Add(new Point2D(633, 768)); list.Add(new Point2D(668, 779)); list.Add(new Point2D(712, 803)); list.Add(new Point2D(741, 820)); list.Add(new Point2D(778, 855)); 
		list.Add(new Point2D(804, 878)); list.Add(new Point2D(820, 905)); list.Add(new Point2D(830, 931)); list.Add(new Point2D(834, 954)); list.Add(new Point2D(835, 984)); 
		list.Add(new Point2D(822, 1007)); list.Add(new Point2D(805, 1023)); list.Add(new Point2D(769, 1047)); list.Add(new Point2D(733, 1070)); list.Add(new Point2D(683, 1086)); 
		list.Add(new Point2D(625, 1099)); list.Add(new Point2D(574, 1107)); list.Add(new Point2D(520, 1115)); list.Add(new Point2D(466, 1122)); list.Add(new Point2D(418, 1130)); 
		list.Add(new Point2D(366, 1139)); list.Add(new Point2D(336, 1150)); list.Add(new Point2D(302, 1159)); list.Add(new Point2D(279, 1165)); list.Add(new Point2D(267, 1171)); 
		list.Add(new Point2D(261, 1179)); list.Add(new Point2D(265, 1195)); list.Add(new Point2D(279, 1216)); list.Add(new Point2D(317, 1252)); list.Add(new Point2D(362, 1288)); 
		list.Add(new Point2D(414, 1332)); list.Add(new Point2D(472, 1369)); list.Add(new Point2D(535, 1419)); list.Add(new Point2D(597, 1464)); list.Add(new Point2D(652, 1498)); 
		list.Add(new Point2D(704, 1531)); list.Add(new Point2D(740, 1554)); list.Add(new Point2D(781, 1571)); list.Add(new Point2D(808, 1583)); list.Add(new Point2D(834, 1591)); 
		// Spacing shrinks toward the end: the first value moves 882, 889, 895, 898, giving steps
		// of 7, 6 and 3. This suggests the sampled motion slowed as the stroke finished.
		list.Add(new Point2D(857, 1596)); list.Add(new Point2D(872, 1599)); list.Add(new Point2D(882, 1599)); list.Add(new Point2D(889, 1600)); list.Add(new Point2D(895, 1600)); 
		// As in most samples here, the last point (898,1600) is repeated, which leaves a
		// zero-length final step.
		list.Add(new Point2D(898, 1600)); list.Add(new Point2D(898, 1600));
		return list;
	}

	/// <summary>
	/// Returns 83 points, from (290,1302) to (832,1386). It is the only one of the first three
	/// samples with a repeated point at both ends.
	/// </summary>
	public List<Point2D> getGesture10012_3()
	{
		// A fresh list per call, like the other methods.
		List<Point2D> list = new List<Point2D>();
		// The first point (290,1302) appears twice, so the step between the first two points is
		// zero. Code that divides by the first step's length would see 0 here.
		list.Add(new Point2D(290, 1302)); list.Add(new Point2D(290, 1302)); list.Add(new Point2D(320, 1314)); list.Add(new Point2D(346, 1319)); list.Add(new Point2D(391, 1326)); 
		list.Add(new Point2D(436, 1332)); list.Add(new Point2D(476, 1335)); list.Add(new Point2D(519, 1336)); list.Add(new Point2D(554, 1336)); list.Add(new Point2D(589, 1336)); 
		list.Add(new Point2D(616, 1333)); list.Add(new Point2D(647, 1328)); list.Add(new Point2D(669, 1322)); list.Add(new Point2D(688, 1317)); list.Add(new Point2D(707, 1308)); 
		list.Add(new Point2D(726, 1297)); list.Add(new Point2D(738, 1285)); list.Add(new Point2D(748, 1274)); list.Add(new Point2D(755, 1263)); list.Add(new Point2D(760, 1252)); 
		// After climbing to (763,1218), the first value drops back through 749, 727 and 696 while
		// the second value falls. This marks the turn into the upper loop.
		list.Add(new Point2D(762, 1236)); list.Add(new Point2D(763, 1218)); list.Add(new Point2D(749, 1198)); list.Add(new Point2D(727, 1158)); list.Add(new Point2D(696, 1126)); 
		list.Add(new Point2D(658, 1083)); list.Add(new Point2D(616, 1051)); list.Add(new Point2D(567, 1011)); list.Add(new Point2D(516, 976)); list.Add(new Point2D(471, 943)); 
		list.Add(new Point2D(422, 905)); list.Add(new Point2D(384, 869)); list.Add(new Point2D(346, 831)); list.Add(new Point2D(325, 802)); list.Add(new Point2D(310, 771)); 
		list.Add(new Point2D(301, 741)); list.Add(new Point2D(298, 703)); list.Add(new Point2D(299, 674)); list.Add(new Point2D(314, 650)); list.Add(new Point2D(339, 621)); 
		list.Add(new Point2D(372, 603)); list.Add(new Point2D(403, 593)); list.Add(new Point2D(445, 589)); list.Add(new Point2D(486, 594)); list.Add(new Point2D(531, 608)); 
		list.Add(new Point2D(580, 620)); list.Add(new Point2D(611, 632)); list.Add(new Point2D(656, 660)); list.Add(new Point2D(677, 677)); list.Add(new Point2D(695, 701)); 
		list.Add(new Point2D(705, 725)); list.Add(new Point2D(707, 746)); list.Add(new Point2D(703, 774)); list.Add(new Point2D(684, 801)); list.Add(new Point2D(661, 819)); 
		list.Add(new Point2D(612, 845)); list.Add(new Point2D(553, 872)); list.Add(new Point2D(495, 890)); list.Add(new Point2D(439, 905)); list.Add(new Point2D(387, 929)); 
		list.Add(new Point2D(348, 949)); list.Add(new Point2D(317, 968)); list.Add(new Point2D(288, 991)); list.Add(new Point2D(272, 1013)); list.Add(new Point2D(263, 1033)); 
		list.Add(new Point2D(262, 1062)); list.Add(new Point2D(276, 1090)); list.Add(new Point2D(300, 1130)); list.Add(new Point2D(336, 1163)); list.Add(new Point2D(381, 1205)); 
		list.Add(new Point2D(421, 1234)); list.Add(new Point2D(469, 1268)); list.Add(new Point2D(520, 1297)); list.Add(new Point2D(569, 1322)); list.Add(new Point2D(611, 1346)); 
		list.Add(new Point2D(657, 1362)); list.Add(new Point2D(704, 1374)); list.Add(new Point2D(732, 1379)); list.Add(new Point2D(759, 1384)); list.Add(new Point2D(788, 1385)); 
		// The end point (832,1386) is also doubled, matching the doubled start.
		list.Add(new Point2D(809, 1386)); list.Add(new Point2D(832, 1386)); list.Add(new Point2D(832, 1386));
		return list;
	}

	/// <summary>
	/// Returns only 27 points, the sparsest sample. It covers a span comparable to the denser
	/// samples, so each step is much longer.
	/// </summary>
	public List<Point2D> getGesture10012_4()
	{
		// Built fresh per call; the short list still follows the same one-add-per-point pattern.
		List<Point2D> list = new List<Point2D>();
		// Worked gap: (565,1343) to (461,1260) moves -104 and -83, about 133 units. That is
		// several times the roughly 25-unit steps at the start of gesture 10012_1.
		list.Add(new Point2D(729, 1374)); list.Add(new Point2D(686, 1391)); list.Add(new Point2D(642, 1384)); list.Add(new Point2D(565, 1343)); list.Add(new Point2D(461, 1260)); 
		list.Add(new Point2D(358, 1164)); list.Add(new Point2D(318, 1091)); list.Add(new Point2D(306, 1038)); list.Add(new Point2D(323, 990)); list.Add(new Point2D(385, 939)); 
		list.Add(new Point2D(475, 889)); list.Add(new Point2D(559, 841)); list.Add(new Point2D(612, 798)); list.Add(new Point2D(636, 758)); list.Add(new Point2D(637, 724)); 
		list.Add(new Point2D(610, 685)); list.Add(new Point2D(551, 644)); list.Add(new Point2D(460, 618)); list.Add(new Point2D(408, 615)); list.Add(new Point2D(369, 648)); 
		// The largest steps come here: (354,765) to (405,930) moves 51 and 165, about 173 units.
		// The next step, to (479,1104), is about as long.
		list.Add(new Point2D(354, 765)); list.Add(new Point2D(405, 930)); list.Add(new Point2D(479, 1104)); list.Add(new Point2D(534, 1236)); list.Add(new Point2D(550, 1322)); 
		// Ends on (529,1359) added twice.
		list.Add(new Point2D(529, 1359)); list.Add(new Point2D(529, 1359));
		// The returned count of 27 is the smallest among these methods.
		return list;
	}

	/// <summary>
	/// Returns 34 points, from (688,1645) to (351,1564). Like gesture 10012_4, the points are
	/// widely spaced, with steps often between 50 and 110 units.
	/// </summary>
	public List<Point2D> getGesture10012_5()
	{
		// A new list is created per call.
		List<Point2D> list = new List<Point2D>();
		list.Add(new Point2D(688, 1645)); list.Add(new Point2D(659, 1649)); list.Add(new Point2D(627, 1637)); list.Add(new Point2D(559, 1590)); list.Add(new Point2D(484, 1521)); 
		list.Add(new Point2D(427, 1451)); list.Add(new Point2D(392, 1392)); list.Add(new Point2D(380, 1341)); list.Add(new Point2D(381, 1291)); list.Add(new Point2D(420, 1239)); 
		list.Add(new Point2D(473, 1196)); list.Add(new Point2D(544, 1148)); list.Add(new Point2D(602, 1108)); list.Add(new Point2D(635, 1071)); list.Add(new Point2D(649, 1027)); 
		// At (636,970) to (589,889), the stroke moves -47 and -81, about 94 units, as it curves
		// back toward smaller first values.
		list.Add(new Point2D(636, 970)); list.Add(new Point2D(589, 889)); list.Add(new Point2D(524, 838)); list.Add(new Point2D(462, 799)); list.Add(new Point2D(418, 787)); 
		list.Add(new Point2D(391, 793)); list.Add(new Point2D(377, 823)); list.Add(new Point2D(380, 894)); list.Add(new Point2D(415, 994)); list.Add(new Point2D(465, 1106)); 
		list.Add(new Point2D(510, 1214)); list.Add(new Point2D(540, 1300)); list.Add(new Point2D(553, 1383)); list.Add(new Point2D(543, 1441)); list.Add(new Point2D(513, 1488)); 
		// The stroke closes at (351,1564), added twice. The step before it, from (377,1557), is
		// only 26 units.
		list.Add(new Point2D(455, 1530)); list.Add(new Point2D(377, 1557)); list.Add(new Point2D(351, 1564)); list.Add(new Point2D(351, 1564));
		return list;
	}

	/// <summary>
	/// Returns 62 points, from (713,1442) to (159,1278). Its final first value of 159 is the
	/// smallest first value in any sample in this file.
	/// </summary>
	public List<Point2D> getGesture10012_6()
	{
		// A fresh list is created per call.
		List<Point2D> list = new List<Point2D>();
		// The start point (713,1442) is added twice, giving a zero-length first step, like gesture
		// 10012_3.
		list.Add(new Point2D(713, 1442)); list.Add(new Point2D(713, 1442)); list.Add(new Point2D(669, 1439)); list.Add(new Point2D(609, 1412)); list.Add(new Point2D(557, 1383)); 
		list.Add(new Point2D(502, 1339)); list.Add(new Point2D(460, 1297)); list.Add(new Point2D(434, 1262)); list.Add(new Point2D(410, 1219)); list.Add(new Point2D(394, 1177)); 
		list.Add(new Point2D(387, 1144)); list.Add(new Point2D(387, 1111)); list.Add(new Point2D(402, 1086)); list.Add(new Point2D(429, 1066)); list.Add(new Point2D(485, 1050)); 
		list.Add(new Point2D(540, 1043)); list.Add(new Point2D(606, 1034)); list.Add(new Point2D(662, 1012)); list.Add(new Point2D(703, 991)); list.Add(new Point2D(732, 961)); 
		list.Add(new Point2D(747, 934)); list.Add(new Point2D(752, 894)); list.Add(new Point2D(743, 863)); list.Add(new Point2D(724, 815)); list.Add(new Point2D(693, 777)); 
		list.Add(new Point2D(655, 736)); list.Add(new Point2D(613, 708)); list.Add(new Point2D(562, 677)); list.Add(new Point2D(513, 660)); list.Add(new Point2D(467, 652)); 
		// The second value reaches its minimum of 650 near (426,650) before the stroke turns back
		// toward larger second values.
		list.Add(new Point2D(426, 650)); list.Add(new Point2D(392, 663)); list.Add(new Point2D(366, 676)); list.Add(new Point2D(348, 696)); list.Add(new Point2D(338, 727)); 
		list.Add(new Point2D(338, 769)); list.Add(new Point2D(353, 810)); list.Add(new Point2D(380, 859)); list.Add(new Point2D(411, 906)); list.Add(new Point2D(443, 947)); 
		list.Add(new Point2D(480, 991)); list.Add(new Point2D(519, 1028)); list.Add(new Point2D(556, 1064)); list.Add(new Point2D(586, 1091)); list.Add(new Point2D(611, 1120)); 
		list.Add(new Point2D(631, 1145)); list.Add(new Point2D(645, 1170)); list.Add(new Point2D(652, 1195)); list.Add(new Point2D(653, 1218)); list.Add(new Point2D(633, 1245)); 
		list.Add(new Point2D(602, 1275)); list.Add(new Point2D(552, 1307)); list.Add(new Point2D(495, 1344)); list.Add(new Point2D(447, 1372)); list.Add(new Point2D(401, 1390)); 
		list.Add(new Point2D(362, 1397)); list.Add(new Point2D(320, 1390)); list.Add(new Point2D(267, 1367)); list.Add(new Point2D(214, 1334)); list.Add(new Point2D(174, 1294)); 
		// Ends on (159,1278) added twice, after steps that shorten from about 53 to about 22
		// units.
		list.Add(new Point2D(159, 1278)); list.Add(new Point2D(159, 1278));
		return list;
	}

	/// <summary>
	/// Returns 45 points, from (706,1475) to (316,1422).
	/// </summary>
	public List<Point2D> getGesture10012_7()
	{
		// A new list is created per call.
		List<Point2D> list = new List<Point2D>();
		// The first two points share the second value 1475, so the opening step is horizontal: -43
		// in the first value and 0 in the second.
		list.Add(new Point2D(706, 1475)); list.Add(new Point2D(663, 1475)); list.Add(new Point2D(627, 1461)); list.Add(new Point2D(589, 1439)); list.Add(new Point2D(548, 1412)); 
		list.Add(new Point2D(520, 1386)); list.Add(new Point2D(503, 1363)); list.Add(new Point2D(494, 1341)); list.Add(new Point2D(493, 1313)); list.Add(new Point2D(509, 1284)); 
		list.Add(new Point2D(548, 1243)); list.Add(new Point2D(599, 1205)); list.Add(new Point2D(653, 1158)); list.Add(new Point2D(683, 1128)); list.Add(new Point2D(706, 1078)); 
		list.Add(new Point2D(717, 1028)); list.Add(new Point2D(716, 983)); list.Add(new Point2D(691, 945)); list.Add(new Point2D(654, 907)); list.Add(new Point2D(613, 880)); 
		// The turn near (493,936) reverses the direction of the first value. It drops from 517 to
		// 497 to 493, then rises to 511 and 558.
		list.Add(new Point2D(579, 869)); list.Add(new Point2D(544, 874)); list.Add(new Point2D(517, 887)); list.Add(new Point2D(497, 908)); list.Add(new Point2D(493, 936)); 
		list.Add(new Point2D(511, 983)); list.Add(new Point2D(558, 1040)); list.Add(new Point2D(610, 1088)); list.Add(new Point2D(662, 1139)); list.Add(new Point2D(702, 1182)); 
		list.Add(new Point2D(727, 1215)); list.Add(new Point2D(739, 1246)); list.Add(new Point2D(741, 1275)); list.Add(new Point2D(724, 1314)); list.Add(new Point2D(691, 1349)); 
		list.Add(new Point2D(645, 1374)); list.Add(new Point2D(596, 1390)); list.Add(new Point2D(539, 1400)); list.Add(new Point2D(484, 1406)); list.Add(new Point2D(434, 1411)); 
		// The last values step 333, 316, 316: one 17-unit step and then a repeated final point.
		list.Add(new Point2D(389, 1416)); list.Add(new Point2D(356, 1421)); list.Add(new Point2D(333, 1423)); list.Add(new Point2D(316, 1422)); list.Add(new Point2D(316, 1422));
		return list;
	}

	/// <summary>
	/// Returns 38 points, from (769,1491) to (312,1395). Step lengths here vary the most of any
	/// sample.
	/// </summary>
	public List<Point2D> getGesture10012_8()
	{
		// A fresh list is created per call.
		List<Point2D> list = new List<Point2D>();
		// The opening step (769,1491) to (729,1491) is purely horizontal, at -40.
		list.Add(new Point2D(769, 1491)); list.Add(new Point2D(729, 1491)); list.Add(new Point2D(682, 1476)); list.Add(new Point2D(603, 1444)); list.Add(new Point2D(525, 1399)); 
		list.Add(new Point2D(428, 1337)); list.Add(new Point2D(385, 1301)); list.Add(new Point2D(362, 1273)); list.Add(new Point2D(353, 1254)); list.Add(new Point2D(362, 1236)); 
		list.Add(new Point2D(403, 1218)); list.Add(new Point2D(484, 1203)); list.Add(new Point2D(563, 1189)); list.Add(new Point2D(624, 1167)); list.Add(new Point2D(665, 1139)); 
		list.Add(new Point2D(690, 1103)); list.Add(new Point2D(694, 1063)); list.Add(new Point2D(683, 1014)); list.Add(new Point2D(646, 960)); list.Add(new Point2D(573, 905)); 
		list.Add(new Point2D(475, 866)); list.Add(new Point2D(373, 846)); list.Add(new Point2D(291, 843)); list.Add(new Point2D(244, 859)); list.Add(new Point2D(223, 882)); 
		// Worked gap: (496,1117) to (679,1174) moves 183 and 57, about 192 units. This is the
		// longest single step in the file.
		list.Add(new Point2D(240, 935)); list.Add(new Point2D(348, 1028)); list.Add(new Point2D(496, 1117)); list.Add(new Point2D(679, 1174)); list.Add(new Point2D(793, 1266)); 
		// The first value peaks at 898 near (898,1375), then drops 137 in one step to (746,1433)
		// and 186 more to (560,1431).
		list.Add(new Point2D(884, 1343)); list.Add(new Point2D(898, 1375)); list.Add(new Point2D(883, 1396)); list.Add(new Point2D(746, 1433)); list.Add(new Point2D(560, 1431)); 
		// The final point (312,1395) is repeated.
		list.Add(new Point2D(347, 1402)); list.Add(new Point2D(312, 1395)); list.Add(new Point2D(312, 1395));
		return list;
	}

	/// <summary>
	/// Returns 119 points, the densest and longest sample, from (342,1598) to (603,1694). Unlike
	/// most of the other samples, it has no repeated last point: the final two entries differ by 8
	/// and 6.
	/// </summary>
	public List<Point2D> getGesture10012_9()
	{
		// A new list is created per call.
		List<Point2D> list = new List<Point2D>();
		// Worked step: (342,1598) to (368,1589) moves 26 and -9, about 27.5 units. Later steps are
		// mostly between 8 and 30 units.
		list.Add(new Point2D(342, 1598)); list.Add(new Point2D(368, 1589)); list.Add(new Point2D(383, 1584)); list.Add(new Point2D(399, 1579)); list.Add(new Point2D(416, 1573)); 
		list.Add(new Point2D(434, 1569)); list.Add(new Point2D(450, 1564)); list.Add(new Point2D(465, 1557)); list.Add(new Point2D(479, 1550)); list.Add(new Point2D(493, 1541)); 
		list.Add(new Point2D(503, 1533)); list.Add(new Point2D(514, 1525)); list.Add(new Point2D(523, 1517)); list.Add(new Point2D(530, 1508)); list.Add(new Point2D(534, 1497)); 
		// Four consecutive points keep the first value 547 (second values 1450, 1441, 1433 and
		// 1424), which gives a short vertical run.
		list.Add(new Point2D(538, 1487)); list.Add(new Point2D(542, 1476)); list.Add(new Point2D(545, 1466)); list.Add(new Point2D(546, 1458)); list.Add(new Point2D(547, 1450)); 
		list.Add(new Point2D(547, 1441)); list.Add(new Point2D(547, 1433)); list.Add(new Point2D(547, 1424)); list.Add(new Point2D(540, 1416)); list.Add(new Point2D(537, 1409)); 
		list.Add(new Point2D(533, 1403)); list.Add(new Point2D(529, 1396)); list.Add(new Point2D(524, 1390)); list.Add(new Point2D(518, 1384)); list.Add(new Point2D(512, 1378)); 
		list.Add(new Point2D(505, 1371)); list.Add(new Point2D(499, 1365)); list.Add(new Point2D(492, 1358)); list.Add(new Point2D(485, 1352)); list.Add(new Point2D(476, 1345)); 
		list.Add(new Point2D(467, 1339)); list.Add(new Point2D(457, 1332)); list.Add(new Point2D(447, 1325)); list.Add(new Point2D(435, 1317)); list.Add(new Point2D(422, 1307)); 
		list.Add(new Point2D(406, 1296)); list.Add(new Point2D(392, 1285)); list.Add(new Point2D(379, 1273)); list.Add(new Point2D(366, 1261)); list.Add(new Point2D(353, 1247)); 
		list.Add(new Point2D(341, 1231)); list.Add(new Point2D(331, 1216)); list.Add(new Point2D(323, 1202)); list.Add(new Point2D(317, 1187)); list.Add(new Point2D(311, 1173)); 
		// The first value stays at 303 for four points (second values 1132, 1120, 1107 and 1094)
		// before it starts rising again.
		list.Add(new Point2D(308, 1159)); list.Add(new Point2D(305, 1144)); list.Add(new Point2D(303, 1132)); list.Add(new Point2D(303, 1120)); list.Add(new Point2D(303, 1107)); 
		list.Add(new Point2D(303, 1094)); list.Add(new Point2D(309, 1082)); list.Add(new Point2D(315, 1072)); list.Add(new Point2D(324, 1062)); list.Add(new Point2D(335, 1052)); 
		list.Add(new Point2D(347, 1044)); list.Add(new Point2D(364, 1036)); list.Add(new Point2D(385, 1031)); list.Add(new Point2D(405, 1027)); list.Add(new Point2D(428, 1025)); 
		list.Add(new Point2D(451, 1025)); list.Add(new Point2D(472, 1030)); list.Add(new Point2D(492, 1035)); list.Add(new Point2D(511, 1040)); list.Add(new Point2D(528, 1046)); 
		list.Add(new Point2D(543, 1053)); list.Add(new Point2D(557, 1064)); list.Add(new Point2D(573, 1075)); list.Add(new Point2D(588, 1089)); list.Add(new Point2D(602, 1102)); 
		// A third vertical run holds the first value at 636 for three points (1169, 1177, 1185) at
		// the right-hand turn.
		list.Add(new Point2D(613, 1118)); list.Add(new Point2D(622, 1135)); list.Add(new Point2D(629, 1149)); list.Add(new Point2D(633, 1160)); list.Add(new Point2D(636, 1169)); 
		list.Add(new Point2D(636, 1177)); list.Add(new Point2D(636, 1185)); list.Add(new Point2D(628, 1195)); list.Add(new Point2D(621, 1207)); list.Add(new Point2D(607, 1220)); 
		list.Add(new Point2D(593, 1232)); list.Add(new Point2D(577, 1243)); list.Add(new Point2D(560, 1254)); list.Add(new Point2D(540, 1268)); list.Add(new Point2D(521, 1279)); 
		list.Add(new Point2D(502, 1289)); list.Add(new Point2D(480, 1299)); list.Add(new Point2D(459, 1308)); list.Add(new Point2D(439, 1315)); list.Add(new Point2D(421, 1324)); 
		list.Add(new Point2D(405, 1335)); list.Add(new Point2D(390, 1348)); list.Add(new Point2D(379, 1361)); list.Add(new Point2D(368, 1375)); list.Add(new Point2D(361, 1392)); 
		list.Add(new Point2D(355, 1409)); list.Add(new Point2D(352, 1424)); list.Add(new Point2D(352, 1438)); list.Add(new Point2D(352, 1452)); list.Add(new Point2D(360, 1467)); 
		list.Add(new Point2D(369, 1484)); list.Add(new Point2D(382, 1500)); list.Add(new Point2D(397, 1518)); list.Add(new Point2D(419, 1543)); list.Add(new Point2D(441, 1564)); 
		// The stroke ends moving toward larger values in both coordinates, with steps shrinking
		// from about 30 to about 10 units.
		list.Add(new Point2D(465, 1585)); list.Add(new Point2D(492, 1607)); list.Add(new Point2D(516, 1626)); list.Add(new Point2D(536, 1642)); list.Add(new Point2D(555, 1656)); 
		list.Add(new Point2D(572, 1669)); list.Add(new Point2D(585, 1680)); list.Add(new Point2D(595, 1688)); list.Add(new Point2D(603, 1694));
		// The list returned here is the only one among these samples whose last two points differ.
		return list;
	}
}
