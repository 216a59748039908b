/*
 * Builds fixed sample point sequences: each public method creates a new List<Point2D> from
 * hard-coded integer coordinate pairs and returns it, with no parameters, no shared state and no
 * side effects. Eleven methods carry the 10014 prefix with suffixes 1 to 11 and follow a broadly
 * shared path, while getGesture20001 follows a different one that crosses back over itself. Since
 * nothing is cached or shared, the methods can be called in any order and any number of times, and
 * a caller may change a returned list without affecting a later call. List lengths differ, from 29
 * to 92 points, so nothing here fixes a common length.
 */
using System.Collections.Generic;

public partial class SampleGestures_V100  {

	/// <summary>
	/// Returns 65 points. x first falls from 556 to 199 around y 1411, climbs back to 667 near y
	/// 963, then falls again to 189, so the path swings toward small x, then large x, then small x,
	/// while y decreases after the first few points.
	/// </summary>
	public List<Point2D> getGesture10014_1() {
		// A new list is allocated on every call and no field holds it, so two calls never hand out
		// the same instance.
		List<Point2D> nList = new List<Point2D>();

		// Points are appended in list order, so index 0 is the start and the last Add is the end;
		// reordering these lines changes the path. Across all methods in this file x stays within
		// 19 to 808 and y within 603 to 1835, and no scaling or offset is applied here.
		nList.Add(new Point2D(556, 1668));
		nList.Add(new Point2D(523, 1676));
		nList.Add(new Point2D(508, 1677));
		// This point and the next three share y 1679 and differ only in x, a flat run with steps
		// of 21 or 22 units.
		nList.Add(new Point2D(489, 1679));
		nList.Add(new Point2D(467, 1679));
		nList.Add(new Point2D(445, 1679));
		nList.Add(new Point2D(424, 1679));
		nList.Add(new Point2D(403, 1675));
		nList.Add(new Point2D(382, 1670));
		nList.Add(new Point2D(363, 1665));
		nList.Add(new Point2D(339, 1657));
		nList.Add(new Point2D(319, 1646));
		nList.Add(new Point2D(302, 1635));
		nList.Add(new Point2D(285, 1621));
		nList.Add(new Point2D(263, 1601));
		nList.Add(new Point2D(243, 1575));
		nList.Add(new Point2D(225, 1546));
		nList.Add(new Point2D(212, 1508));
		nList.Add(new Point2D(203, 1475));
		nList.Add(new Point2D(200, 1441));
		nList.Add(new Point2D(199, 1411));
		nList.Add(new Point2D(205, 1376));
		nList.Add(new Point2D(215, 1346));
		nList.Add(new Point2D(230, 1313));
		nList.Add(new Point2D(250, 1282));
		nList.Add(new Point2D(271, 1255));
		nList.Add(new Point2D(297, 1229));
		nList.Add(new Point2D(324, 1210));
		nList.Add(new Point2D(354, 1196));
		nList.Add(new Point2D(385, 1183));
		nList.Add(new Point2D(418, 1172));
		nList.Add(new Point2D(449, 1160));
		nList.Add(new Point2D(482, 1149));
		nList.Add(new Point2D(516, 1137));
		nList.Add(new Point2D(544, 1127));
		nList.Add(new Point2D(571, 1115));
		nList.Add(new Point2D(593, 1105));
		nList.Add(new Point2D(612, 1093));
		nList.Add(new Point2D(628, 1079));
		nList.Add(new Point2D(641, 1066));
		nList.Add(new Point2D(652, 1051));
		nList.Add(new Point2D(658, 1031));
		nList.Add(new Point2D(664, 1010));
		nList.Add(new Point2D(666, 989));
		// x peaks at 667 on this and the next point, the second turning point; after it x falls
		// back while y keeps decreasing.
		nList.Add(new Point2D(667, 963));
		nList.Add(new Point2D(667, 940));
		nList.Add(new Point2D(659, 919));
		nList.Add(new Point2D(650, 895));
		nList.Add(new Point2D(637, 873));
		nList.Add(new Point2D(623, 856));
		nList.Add(new Point2D(603, 834));
		nList.Add(new Point2D(579, 813));
		nList.Add(new Point2D(553, 795));
		nList.Add(new Point2D(524, 779));
		nList.Add(new Point2D(495, 763));
		nList.Add(new Point2D(461, 747));
		nList.Add(new Point2D(425, 733));
		nList.Add(new Point2D(390, 723));
		nList.Add(new Point2D(358, 715));
		nList.Add(new Point2D(324, 712));
		nList.Add(new Point2D(296, 712));
		nList.Add(new Point2D(268, 712));
		// After a flat run at y 712, the last three steps raise y to 726, 745 and finally 785, so
		// the tail hooks back toward larger y.
		nList.Add(new Point2D(242, 726));
		nList.Add(new Point2D(216, 745));
		nList.Add(new Point2D(189, 785));

		// The list is returned as built; the method keeps no reference to it.
		return nList;
	}
	
	/// <summary>
	/// Returns 45 points. From (791, 1388) y first rises by 130 to 1518, far more than the rise of
	/// 11 at the start of suffix 1, before the path turns; x then reaches 360 at its small-x
	/// extreme and 808 at its large-x extreme, ending at (352, 912).
	/// </summary>
	public List<Point2D> getGesture10014_2() {
		List<Point2D> nList = new List<Point2D>();

		nList.Add(new Point2D(791, 1388));
		nList.Add(new Point2D(778, 1415));
		nList.Add(new Point2D(768, 1432));
		nList.Add(new Point2D(754, 1452));
		nList.Add(new Point2D(735, 1473));
		nList.Add(new Point2D(713, 1490));
		nList.Add(new Point2D(682, 1507));
		nList.Add(new Point2D(643, 1517));
		nList.Add(new Point2D(598, 1518));
		nList.Add(new Point2D(549, 1512));
		nList.Add(new Point2D(505, 1497));
		nList.Add(new Point2D(464, 1473));
		nList.Add(new Point2D(427, 1441));
		nList.Add(new Point2D(396, 1401));
		nList.Add(new Point2D(374, 1358));
		nList.Add(new Point2D(363, 1319));
		nList.Add(new Point2D(360, 1283));
		nList.Add(new Point2D(369, 1250));
		nList.Add(new Point2D(387, 1222));
		nList.Add(new Point2D(413, 1196));
		nList.Add(new Point2D(450, 1173));
		nList.Add(new Point2D(499, 1155));
		nList.Add(new Point2D(553, 1142));
		nList.Add(new Point2D(610, 1132));
		nList.Add(new Point2D(665, 1123));
		nList.Add(new Point2D(711, 1112));
		nList.Add(new Point2D(747, 1100));
		nList.Add(new Point2D(776, 1082));
		nList.Add(new Point2D(794, 1061));
		nList.Add(new Point2D(805, 1030));
		// x = 808 here is the largest x in this file; the path turns back toward smaller x right
		// after this point.
		nList.Add(new Point2D(808, 995));
		nList.Add(new Point2D(795, 952));
		nList.Add(new Point2D(774, 905));
		nList.Add(new Point2D(744, 865));
		nList.Add(new Point2D(706, 825));
		nList.Add(new Point2D(666, 795));
		nList.Add(new Point2D(622, 773));
		nList.Add(new Point2D(583, 759));
		nList.Add(new Point2D(543, 756));
		nList.Add(new Point2D(506, 763));
		nList.Add(new Point2D(465, 779));
		nList.Add(new Point2D(428, 807));
		nList.Add(new Point2D(395, 841));
		nList.Add(new Point2D(369, 878));
		nList.Add(new Point2D(352, 912));

		return nList;
	}

	/// <summary>
	/// Returns 41 points. Its small-x extreme, 306 at y 1294, comes after y has already fallen by
	/// 161 from the start value of 1455 (after a short rise to 1477), and its large-x extreme, 634,
	/// is held for two points at y 1110 and 1065.
	/// </summary>
	public List<Point2D> getGesture10014_3() {
		List<Point2D> nList = new List<Point2D>();

		nList.Add(new Point2D(780, 1455));
		nList.Add(new Point2D(755, 1474));
		nList.Add(new Point2D(738, 1477));
		nList.Add(new Point2D(703, 1477));
		nList.Add(new Point2D(647, 1470));
		nList.Add(new Point2D(579, 1455));
		nList.Add(new Point2D(509, 1432));
		nList.Add(new Point2D(449, 1406));
		nList.Add(new Point2D(398, 1379));
		nList.Add(new Point2D(359, 1354));
		nList.Add(new Point2D(332, 1332));
		nList.Add(new Point2D(316, 1316));
		// Around the turn at x 306, steps shrink from about 70 units earlier, as from (647, 1470)
		// to (579, 1455), to roughly 10 to 14 units, so points crowd together here.
		nList.Add(new Point2D(308, 1304));
		nList.Add(new Point2D(306, 1294));
		nList.Add(new Point2D(312, 1285));
		nList.Add(new Point2D(333, 1274));
		nList.Add(new Point2D(364, 1264));
		nList.Add(new Point2D(411, 1254));
		nList.Add(new Point2D(460, 1244));
		nList.Add(new Point2D(502, 1236));
		nList.Add(new Point2D(537, 1225));
		nList.Add(new Point2D(566, 1214));
		nList.Add(new Point2D(587, 1201));
		nList.Add(new Point2D(603, 1187));
		nList.Add(new Point2D(617, 1167));
		nList.Add(new Point2D(627, 1145));
		nList.Add(new Point2D(634, 1110));
		nList.Add(new Point2D(634, 1065));
		nList.Add(new Point2D(621, 1019));
		nList.Add(new Point2D(604, 981));
		nList.Add(new Point2D(587, 954));
		nList.Add(new Point2D(564, 931));
		nList.Add(new Point2D(536, 914));
		nList.Add(new Point2D(500, 902));
		nList.Add(new Point2D(455, 898));
		nList.Add(new Point2D(403, 908));
		nList.Add(new Point2D(351, 929));
		nList.Add(new Point2D(308, 955));
		nList.Add(new Point2D(276, 978));
		nList.Add(new Point2D(255, 998));
		nList.Add(new Point2D(242, 1015));

		return nList;
	}

	/// <summary>
	/// Returns 47 points. After the large-x extreme of 682 at y 1063, the final leg takes x all the
	/// way down to 19, while y bottoms out at 832 and then rises again to 980.
	/// </summary>
	public List<Point2D> getGesture10014_4() {
		List<Point2D> nList = new List<Point2D>();

		nList.Add(new Point2D(696, 1629));
		nList.Add(new Point2D(688, 1654));
		nList.Add(new Point2D(676, 1667));
		nList.Add(new Point2D(651, 1676));
		nList.Add(new Point2D(608, 1677));
		nList.Add(new Point2D(540, 1664));
		nList.Add(new Point2D(485, 1645));
		nList.Add(new Point2D(433, 1622));
		nList.Add(new Point2D(386, 1593));
		nList.Add(new Point2D(351, 1563));
		nList.Add(new Point2D(319, 1526));
		nList.Add(new Point2D(296, 1493));
		nList.Add(new Point2D(283, 1462));
		nList.Add(new Point2D(277, 1434));
		nList.Add(new Point2D(278, 1404));
		nList.Add(new Point2D(297, 1377));
		nList.Add(new Point2D(333, 1338));
		nList.Add(new Point2D(403, 1294));
		nList.Add(new Point2D(475, 1257));
		nList.Add(new Point2D(539, 1229));
		nList.Add(new Point2D(584, 1210));
		nList.Add(new Point2D(616, 1194));
		nList.Add(new Point2D(641, 1177));
		nList.Add(new Point2D(660, 1154));
		nList.Add(new Point2D(674, 1124));
		nList.Add(new Point2D(681, 1096));
		nList.Add(new Point2D(682, 1063));
		nList.Add(new Point2D(677, 1035));
		nList.Add(new Point2D(661, 1005));
		nList.Add(new Point2D(646, 973));
		nList.Add(new Point2D(628, 940));
		nList.Add(new Point2D(609, 911));
		nList.Add(new Point2D(585, 888));
		nList.Add(new Point2D(560, 868));
		nList.Add(new Point2D(529, 851));
		nList.Add(new Point2D(487, 838));
		nList.Add(new Point2D(434, 833));
		nList.Add(new Point2D(381, 832));
		nList.Add(new Point2D(324, 837));
		nList.Add(new Point2D(277, 846));
		nList.Add(new Point2D(220, 856));
		nList.Add(new Point2D(176, 868));
		nList.Add(new Point2D(133, 885));
		nList.Add(new Point2D(90, 909));
		nList.Add(new Point2D(51, 933));
		nList.Add(new Point2D(28, 963));
		// Last point, (19, 980), holds the smallest x in this file.
		nList.Add(new Point2D(19, 980));

		return nList;
	}

	/// <summary>
	/// Returns 33 points with wide gaps between neighbours, often 70 units or more, so this path is
	/// sampled far more coarsely than suffix 11.
	/// </summary>
	public List<Point2D> getGesture10014_5() {
		List<Point2D> nList = new List<Point2D>();

		nList.Add(new Point2D(772, 1450));
		nList.Add(new Point2D(763, 1477));
		nList.Add(new Point2D(757, 1493));
		nList.Add(new Point2D(747, 1516));
		nList.Add(new Point2D(731, 1533));
		nList.Add(new Point2D(706, 1542));
		nList.Add(new Point2D(662, 1538));
		nList.Add(new Point2D(593, 1500));
		// The step into this point, from (593, 1500), is dx -86 and dy -74, about 113 units, the
		// longest step in this method.
		nList.Add(new Point2D(507, 1426));
		nList.Add(new Point2D(443, 1345));
		nList.Add(new Point2D(402, 1275));
		nList.Add(new Point2D(385, 1221));
		nList.Add(new Point2D(385, 1180));
		nList.Add(new Point2D(404, 1146));
		nList.Add(new Point2D(444, 1128));
		nList.Add(new Point2D(499, 1106));
		nList.Add(new Point2D(570, 1091));
		nList.Add(new Point2D(640, 1080));
		nList.Add(new Point2D(691, 1069));
		nList.Add(new Point2D(726, 1057));
		nList.Add(new Point2D(747, 1042));
		nList.Add(new Point2D(757, 1026));
		nList.Add(new Point2D(759, 1004));
		nList.Add(new Point2D(730, 965));
		nList.Add(new Point2D(679, 914));
		nList.Add(new Point2D(617, 872));
		nList.Add(new Point2D(539, 842));
		nList.Add(new Point2D(473, 822));
		nList.Add(new Point2D(402, 818));
		nList.Add(new Point2D(340, 833));
		nList.Add(new Point2D(283, 857));
		nList.Add(new Point2D(232, 906));
		nList.Add(new Point2D(207, 949));

		return nList;
	}

	/// <summary>
	/// Returns 30 points. It is the only 10014 sample whose first step lowers y, from 1605 to 1597;
	/// the others raise y or, in suffix 7, keep it level.
	/// </summary>
	public List<Point2D> getGesture10014_6() {
		List<Point2D> nList = new List<Point2D>();

		nList.Add(new Point2D(671, 1605));
		nList.Add(new Point2D(643, 1597));
		nList.Add(new Point2D(603, 1578));
		nList.Add(new Point2D(527, 1534));
		nList.Add(new Point2D(435, 1473));
		nList.Add(new Point2D(354, 1411));
		nList.Add(new Point2D(283, 1352));
		nList.Add(new Point2D(231, 1304));
		nList.Add(new Point2D(203, 1274));
		nList.Add(new Point2D(189, 1249));
		nList.Add(new Point2D(186, 1229));
		nList.Add(new Point2D(204, 1212));
		nList.Add(new Point2D(251, 1199));
		nList.Add(new Point2D(331, 1197));
		nList.Add(new Point2D(434, 1207));
		nList.Add(new Point2D(515, 1212));
		nList.Add(new Point2D(586, 1211));
		nList.Add(new Point2D(642, 1199));
		nList.Add(new Point2D(675, 1186));
		nList.Add(new Point2D(695, 1163));
		nList.Add(new Point2D(701, 1131));
		nList.Add(new Point2D(684, 1086));
		nList.Add(new Point2D(643, 1033));
		nList.Add(new Point2D(579, 983));
		nList.Add(new Point2D(505, 943));
		nList.Add(new Point2D(426, 918));
		nList.Add(new Point2D(355, 903));
		// The last three points keep y between 896 and 890 while x falls from 291 to 195, so the
		// path ends on a nearly flat run.
		nList.Add(new Point2D(291, 896));
		nList.Add(new Point2D(231, 892));
		nList.Add(new Point2D(195, 890));

		return nList;
	}

	/// <summary>
	/// Returns 33 points. The first three share y 1758, with x stepping down by 17 and then 18.
	/// </summary>
	public List<Point2D> getGesture10014_7() {
		List<Point2D> nList = new List<Point2D>();

		nList.Add(new Point2D(569, 1758));
		nList.Add(new Point2D(552, 1758));
		nList.Add(new Point2D(534, 1758));
		nList.Add(new Point2D(497, 1745));
		nList.Add(new Point2D(456, 1723));
		nList.Add(new Point2D(417, 1697));
		nList.Add(new Point2D(382, 1659));
		nList.Add(new Point2D(358, 1626));
		nList.Add(new Point2D(344, 1593));
		nList.Add(new Point2D(339, 1561));
		nList.Add(new Point2D(342, 1529));
		nList.Add(new Point2D(354, 1501));
		nList.Add(new Point2D(371, 1474));
		nList.Add(new Point2D(393, 1448));
		nList.Add(new Point2D(420, 1425));
		nList.Add(new Point2D(447, 1403));
		nList.Add(new Point2D(477, 1381));
		nList.Add(new Point2D(505, 1360));
		nList.Add(new Point2D(531, 1339));
		nList.Add(new Point2D(552, 1318));
		nList.Add(new Point2D(569, 1297));
		nList.Add(new Point2D(579, 1276));
		nList.Add(new Point2D(584, 1257));
		nList.Add(new Point2D(582, 1238));
		nList.Add(new Point2D(568, 1217));
		nList.Add(new Point2D(543, 1198));
		nList.Add(new Point2D(507, 1187));
		nList.Add(new Point2D(465, 1185));
		nList.Add(new Point2D(416, 1196));
		nList.Add(new Point2D(371, 1215));
		nList.Add(new Point2D(334, 1242));
		nList.Add(new Point2D(303, 1282));
		// Ends at (290, 1301), well above the lowest y of 1185 reached at (465, 1185), because the
		// tail turns back toward larger y.
		nList.Add(new Point2D(290, 1301));

		return nList;
	}

	/// <summary>
	/// Returns 29 points, the fewest in this file.
	/// </summary>
	public List<Point2D> getGesture10014_8() {
		List<Point2D> nList = new List<Point2D>();

		nList.Add(new Point2D(573, 1323));
		nList.Add(new Point2D(549, 1338));
		nList.Add(new Point2D(525, 1338));
		nList.Add(new Point2D(495, 1328));
		nList.Add(new Point2D(455, 1300));
		nList.Add(new Point2D(414, 1264));
		nList.Add(new Point2D(382, 1226));
		nList.Add(new Point2D(365, 1197));
		nList.Add(new Point2D(360, 1169));
		nList.Add(new Point2D(364, 1147));
		nList.Add(new Point2D(383, 1127));
		nList.Add(new Point2D(422, 1107));
		nList.Add(new Point2D(473, 1085));
		nList.Add(new Point2D(534, 1071));
		nList.Add(new Point2D(592, 1062));
		nList.Add(new Point2D(639, 1056));
		nList.Add(new Point2D(671, 1051));
		nList.Add(new Point2D(692, 1046));
		nList.Add(new Point2D(704, 1037));
		nList.Add(new Point2D(709, 1019));
		nList.Add(new Point2D(702, 996));
		nList.Add(new Point2D(673, 960));
		nList.Add(new Point2D(637, 932));
		nList.Add(new Point2D(595, 912));
		nList.Add(new Point2D(548, 894));
		nList.Add(new Point2D(505, 880));
		nList.Add(new Point2D(471, 874));
		nList.Add(new Point2D(449, 873));
		// The last two points, (449, 873) and (443, 873), differ only by 6 in x, the shortest
		// final step of any method here.
		nList.Add(new Point2D(443, 873));

		return nList;
	}

	/// <summary>
	/// Returns 46 points. The first leg lowers x from 733 to 272 while y rises to a peak of 1603,
	/// held at x 510 and 467, and then falls to 1427 by the time x bottoms out.
	/// </summary>
	public List<Point2D> getGesture10014_9() {
		List<Point2D> nList = new List<Point2D>();

		nList.Add(new Point2D(733, 1453));
		nList.Add(new Point2D(709, 1479));
		nList.Add(new Point2D(698, 1496));
		nList.Add(new Point2D(676, 1516));
		nList.Add(new Point2D(655, 1537));
		nList.Add(new Point2D(620, 1561));
		nList.Add(new Point2D(588, 1580));
		nList.Add(new Point2D(551, 1595));
		nList.Add(new Point2D(510, 1603));
		nList.Add(new Point2D(467, 1603));
		nList.Add(new Point2D(421, 1591));
		nList.Add(new Point2D(380, 1571));
		nList.Add(new Point2D(342, 1545));
		nList.Add(new Point2D(313, 1514));
		nList.Add(new Point2D(289, 1483));
		nList.Add(new Point2D(275, 1451));
		nList.Add(new Point2D(272, 1427));
		nList.Add(new Point2D(279, 1405));
		nList.Add(new Point2D(294, 1385));
		nList.Add(new Point2D(325, 1366));
		nList.Add(new Point2D(368, 1349));
		nList.Add(new Point2D(420, 1335));
		nList.Add(new Point2D(473, 1322));
		nList.Add(new Point2D(525, 1307));
		nList.Add(new Point2D(580, 1287));
		nList.Add(new Point2D(620, 1269));
		nList.Add(new Point2D(662, 1249));
		nList.Add(new Point2D(691, 1229));
		nList.Add(new Point2D(719, 1202));
		nList.Add(new Point2D(736, 1173));
		nList.Add(new Point2D(745, 1143));
		nList.Add(new Point2D(746, 1111));
		nList.Add(new Point2D(731, 1082));
		nList.Add(new Point2D(711, 1053));
		nList.Add(new Point2D(680, 1027));
		nList.Add(new Point2D(641, 1007));
		nList.Add(new Point2D(597, 994));
		nList.Add(new Point2D(540, 985));
		nList.Add(new Point2D(489, 982));
		nList.Add(new Point2D(436, 982));
		nList.Add(new Point2D(391, 994));
		nList.Add(new Point2D(350, 1009));
		nList.Add(new Point2D(321, 1028));
		nList.Add(new Point2D(294, 1052));
		nList.Add(new Point2D(278, 1078));
		// Ends at (273, 1104), above the lowest y of 982 that is held at two points; the tail
		// turns back toward larger y.
		nList.Add(new Point2D(273, 1104));

		return nList;
	}

	/// <summary>
	/// Returns 35 points. Its second point holds the largest y in this file, 1835; the first step
	/// raises y by 4 while x drops by 41.
	/// </summary>
	public List<Point2D> getGesture10014_10() {
		List<Point2D> nList = new List<Point2D>();

		nList.Add(new Point2D(650, 1831));
		nList.Add(new Point2D(609, 1835));
		nList.Add(new Point2D(571, 1815));
		nList.Add(new Point2D(523, 1785));
		nList.Add(new Point2D(477, 1753));
		nList.Add(new Point2D(438, 1716));
		nList.Add(new Point2D(411, 1681));
		nList.Add(new Point2D(394, 1648));
		nList.Add(new Point2D(386, 1616));
		nList.Add(new Point2D(386, 1585));
		nList.Add(new Point2D(400, 1558));
		nList.Add(new Point2D(425, 1532));
		nList.Add(new Point2D(464, 1509));
		nList.Add(new Point2D(506, 1490));
		nList.Add(new Point2D(547, 1474));
		nList.Add(new Point2D(580, 1461));
		nList.Add(new Point2D(608, 1448));
		nList.Add(new Point2D(630, 1432));
		// From this point to (685, 1192) each step changes y by 37 to 49 and x by 18 or less, a
		// near-vertical run through the large-x extreme of 692.
		nList.Add(new Point2D(650, 1411));
		nList.Add(new Point2D(668, 1374));
		nList.Add(new Point2D(683, 1325));
		nList.Add(new Point2D(690, 1282));
		nList.Add(new Point2D(692, 1237));
		nList.Add(new Point2D(685, 1192));
		nList.Add(new Point2D(670, 1152));
		nList.Add(new Point2D(646, 1113));
		nList.Add(new Point2D(615, 1080));
		nList.Add(new Point2D(581, 1054));
		nList.Add(new Point2D(541, 1037));
		nList.Add(new Point2D(499, 1029));
		nList.Add(new Point2D(456, 1032));
		nList.Add(new Point2D(416, 1042));
		nList.Add(new Point2D(386, 1059));
		nList.Add(new Point2D(363, 1079));
		nList.Add(new Point2D(340, 1115));

		return nList;
	}

	/// <summary>
	/// Returns 92 points, the most in this file, with steps of roughly 10 to 35 units, so it
	/// samples the same small-x, large-x, small-x pattern far more densely than suffixes 5 or 6.
	/// </summary>
	public List<Point2D> getGesture10014_11() {
		List<Point2D> nList = new List<Point2D>();

		nList.Add(new Point2D(570, 1471));
		nList.Add(new Point2D(558, 1498));
		nList.Add(new Point2D(553, 1507));
		nList.Add(new Point2D(545, 1517));
		nList.Add(new Point2D(535, 1531));
		nList.Add(new Point2D(523, 1546));
		nList.Add(new Point2D(512, 1558));
		nList.Add(new Point2D(500, 1567));
		nList.Add(new Point2D(490, 1575));
		nList.Add(new Point2D(478, 1583));
		nList.Add(new Point2D(466, 1589));
		nList.Add(new Point2D(452, 1595));
		nList.Add(new Point2D(438, 1602));
		nList.Add(new Point2D(425, 1608));
		nList.Add(new Point2D(410, 1613));
		nList.Add(new Point2D(393, 1618));
		nList.Add(new Point2D(375, 1621));
		nList.Add(new Point2D(357, 1623));
		nList.Add(new Point2D(336, 1622));
		nList.Add(new Point2D(315, 1617));
		nList.Add(new Point2D(296, 1613));
		nList.Add(new Point2D(273, 1605));
		nList.Add(new Point2D(256, 1598));
		nList.Add(new Point2D(240, 1587));
		nList.Add(new Point2D(226, 1575));
		nList.Add(new Point2D(214, 1562));
		nList.Add(new Point2D(203, 1545));
		nList.Add(new Point2D(192, 1525));
		nList.Add(new Point2D(185, 1503));
		nList.Add(new Point2D(180, 1478));
		// x holds at 179 for three points while y falls by 28 and then 25; this is the small-x
		// turning point of the path.
		nList.Add(new Point2D(179, 1450));
		nList.Add(new Point2D(179, 1422));
		nList.Add(new Point2D(179, 1397));
		nList.Add(new Point2D(188, 1371));
		nList.Add(new Point2D(194, 1351));
		nList.Add(new Point2D(205, 1332));
		nList.Add(new Point2D(218, 1313));
		nList.Add(new Point2D(234, 1295));
		nList.Add(new Point2D(251, 1281));
		nList.Add(new Point2D(269, 1268));
		nList.Add(new Point2D(289, 1259));
		nList.Add(new Point2D(310, 1252));
		nList.Add(new Point2D(330, 1246));
		nList.Add(new Point2D(352, 1242));
		nList.Add(new Point2D(375, 1238));
		nList.Add(new Point2D(398, 1235));
		nList.Add(new Point2D(423, 1231));
		nList.Add(new Point2D(446, 1227));
		nList.Add(new Point2D(466, 1222));
		nList.Add(new Point2D(483, 1218));
		nList.Add(new Point2D(501, 1213));
		nList.Add(new Point2D(516, 1207));
		nList.Add(new Point2D(530, 1200));
		nList.Add(new Point2D(546, 1192));
		nList.Add(new Point2D(560, 1186));
		nList.Add(new Point2D(572, 1178));
		nList.Add(new Point2D(584, 1168));
		nList.Add(new Point2D(594, 1158));
		nList.Add(new Point2D(604, 1145));
		nList.Add(new Point2D(615, 1130));
		nList.Add(new Point2D(627, 1109));
		nList.Add(new Point2D(638, 1086));
		nList.Add(new Point2D(647, 1065));
		nList.Add(new Point2D(654, 1042));
		nList.Add(new Point2D(657, 1023));
		nList.Add(new Point2D(660, 1005));
		// x reaches its large-x extreme of 661 on this and the next point, where the path turns
		// back toward smaller x.
		nList.Add(new Point2D(661, 988));
		nList.Add(new Point2D(661, 969));
		nList.Add(new Point2D(655, 949));
		nList.Add(new Point2D(651, 932));
		nList.Add(new Point2D(644, 914));
		nList.Add(new Point2D(635, 896));
		nList.Add(new Point2D(624, 877));
		nList.Add(new Point2D(611, 858));
		nList.Add(new Point2D(593, 840));
		nList.Add(new Point2D(569, 821));
		nList.Add(new Point2D(539, 803));
		nList.Add(new Point2D(506, 792));
		nList.Add(new Point2D(476, 784));
		nList.Add(new Point2D(447, 779));
		nList.Add(new Point2D(424, 778));
		nList.Add(new Point2D(403, 778));
		nList.Add(new Point2D(381, 786));
		nList.Add(new Point2D(361, 798));
		nList.Add(new Point2D(341, 813));
		nList.Add(new Point2D(321, 827));
		nList.Add(new Point2D(303, 842));
		nList.Add(new Point2D(289, 858));
		nList.Add(new Point2D(277, 870));
		nList.Add(new Point2D(267, 880));
		nList.Add(new Point2D(259, 888));
		nList.Add(new Point2D(251, 907));

		return nList;
	}

	/// <summary>
	/// Returns 38 points on a different path from the 10014 samples: x first rises from 513 to 678,
	/// then falls to 372, then rises again while y climbs from 1115 back to 1353, so the path
	/// loops.
	/// </summary>
	public List<Point2D> getGesture20001() {
		List<Point2D> nList = new List<Point2D>();

		nList.Add(new Point2D(513, 1632));
		nList.Add(new Point2D(539, 1620));
		nList.Add(new Point2D(569, 1600));
		nList.Add(new Point2D(606, 1569));
		nList.Add(new Point2D(636, 1538));
		nList.Add(new Point2D(659, 1502));
		nList.Add(new Point2D(675, 1458));
		nList.Add(new Point2D(678, 1408));
		nList.Add(new Point2D(663, 1348));
		nList.Add(new Point2D(633, 1281));
		nList.Add(new Point2D(588, 1213));
		nList.Add(new Point2D(544, 1165));
		nList.Add(new Point2D(507, 1137));
		nList.Add(new Point2D(474, 1122));
		nList.Add(new Point2D(444, 1116));
		nList.Add(new Point2D(418, 1115));
		nList.Add(new Point2D(396, 1130));
		nList.Add(new Point2D(379, 1160));
		nList.Add(new Point2D(372, 1212));
		nList.Add(new Point2D(376, 1264));
		nList.Add(new Point2D(389, 1301));
		nList.Add(new Point2D(406, 1329));
		nList.Add(new Point2D(423, 1344));
		nList.Add(new Point2D(440, 1353));
		nList.Add(new Point2D(460, 1352));
		nList.Add(new Point2D(484, 1333));
		// Going down from (534, 1232) to (551, 1151), the path crosses its own earlier segment
		// between (588, 1213) and (544, 1165) near (547, 1168), which closes the loop.
		nList.Add(new Point2D(511, 1295));
		nList.Add(new Point2D(534, 1232));
		// From this point on, x stays between 551 and 567 while y falls by up to 86 per step, as
		// between (565, 986) and (567, 900); the steps then shorten to 8 at the end.
		nList.Add(new Point2D(551, 1151));
		nList.Add(new Point2D(561, 1070));
		nList.Add(new Point2D(565, 986));
		nList.Add(new Point2D(567, 900));
		nList.Add(new Point2D(567, 817));
		nList.Add(new Point2D(559, 744));
		nList.Add(new Point2D(555, 686));
		nList.Add(new Point2D(552, 642));
		nList.Add(new Point2D(552, 611));
		// Final point, holding the smallest y in this file, 603.
		nList.Add(new Point2D(552, 603));
		
		// Returned as built; like every method here, it leaves no reference to the list behind.
		return nList;
	}
}
