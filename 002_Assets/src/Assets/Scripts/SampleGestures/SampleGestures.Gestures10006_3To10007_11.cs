/*
 * Sample strokes for two gesture groups are stored as hard-coded point lists, one method per
 * sample. Each method creates a new List<Point2D> on every call, adds points in stroke order and
 * returns it, so a caller that edits or reorders the result does not change what the next call
 * returns. The methods share no state and can be called in any order. Lists hold between 14 and 71
 * points with uneven spacing, and several repeat their first or last point, so any consumer must
 * handle zero-length segments and differing point counts.
 */
using System.Collections.Generic;

public partial class SampleGestures {

  /// <summary>
  /// Returns a 22-point stroke whose first and last points are each repeated. From (312, 1580) it
  /// sweeps out to x 645 at y 1250, bends back to x 294 at y 1054, then runs out to (951, 1894),
  /// which holds both the largest x and the largest y in the list.
  /// </summary>
  public List<Point2D> getGesture10006_3() {

    List<Point2D> path = new List<Point2D>();
    path.Add(new Point2D(312, 1580));
    // Same coordinates as the point before, so the first segment has zero length; the last two
    // points repeat in the same way.
    path.Add(new Point2D(312, 1580));
    path.Add(new Point2D(378, 1590));
    path.Add(new Point2D(445, 1576));
    path.Add(new Point2D(525, 1535));
    path.Add(new Point2D(602, 1443));
    path.Add(new Point2D(637, 1350));
    path.Add(new Point2D(645, 1250));
    path.Add(new Point2D(623, 1160));
    path.Add(new Point2D(575, 1068));
    path.Add(new Point2D(515, 996));
    path.Add(new Point2D(450, 944));
    path.Add(new Point2D(396, 919));
    path.Add(new Point2D(353, 912));
    path.Add(new Point2D(317, 939));
    // Smallest x of the stroke (294). From here to the end, x grows at every step: 294, 337, 457,
    // 647, 866, 951.
    path.Add(new Point2D(294, 1054));
    path.Add(new Point2D(337, 1224));
    path.Add(new Point2D(457, 1454));
    path.Add(new Point2D(647, 1671));
    path.Add(new Point2D(866, 1842));
    path.Add(new Point2D(951, 1894));
    path.Add(new Point2D(951, 1894));
    return path;
  }

  /// <summary>
  /// Returns 35 points with no repeated ends. The stroke starts at (259, 1388), reaches x 675 at y
  /// 932, passes its smallest y of 747, comes back to x 301 and then runs out to x 1035. That is
  /// the widest x range in the 10006 samples shown.
  /// </summary>
  public List<Point2D> getGesture10006_4() {

    List<Point2D> path = new List<Point2D>();
    path.Add(new Point2D(259, 1388));
    path.Add(new Point2D(312, 1398));
    path.Add(new Point2D(373, 1377));
    path.Add(new Point2D(448, 1343));
    path.Add(new Point2D(517, 1300));
    path.Add(new Point2D(570, 1256));
    path.Add(new Point2D(613, 1205));
    path.Add(new Point2D(643, 1142));
    path.Add(new Point2D(660, 1071));
    path.Add(new Point2D(669, 998));
    path.Add(new Point2D(675, 932));
    path.Add(new Point2D(669, 880));
    path.Add(new Point2D(657, 841));
    path.Add(new Point2D(636, 805));
    path.Add(new Point2D(612, 779));
    path.Add(new Point2D(579, 759));
    path.Add(new Point2D(536, 749));
    // Smallest y of this stroke (747); y grows again in the points after it.
    path.Add(new Point2D(483, 747));
    path.Add(new Point2D(429, 761));
    path.Add(new Point2D(374, 791));
    path.Add(new Point2D(328, 837));
    path.Add(new Point2D(302, 899));
    path.Add(new Point2D(301, 983));
    path.Add(new Point2D(317, 1033));
    path.Add(new Point2D(358, 1091));
    path.Add(new Point2D(426, 1145));
    path.Add(new Point2D(534, 1194));
    path.Add(new Point2D(659, 1223));
    path.Add(new Point2D(782, 1238));
    path.Add(new Point2D(875, 1245));
    path.Add(new Point2D(945, 1249));
    path.Add(new Point2D(989, 1249));
    path.Add(new Point2D(1024, 1237));
    path.Add(new Point2D(1035, 1227));
    // Only y changes in this final step (1227 to 1211), giving a 16-unit segment along y after x
    // has settled at 1035.
    path.Add(new Point2D(1035, 1211));
    return path;
  }

  /// <summary>
  /// Returns 28 points. It starts at (814, 1447), the largest starting x of any 10006 sample here,
  /// and its first moves go toward smaller x, while the other samples in the group start at smaller
  /// x. It reaches x 249, swings back to x 690 and ends at (390, 1497).
  /// </summary>
  public List<Point2D> getGesture10006_5() {
    List<Point2D> path = new List<Point2D>();
    path.Add(new Point2D(814, 1447));
    path.Add(new Point2D(786, 1453));
    path.Add(new Point2D(758, 1453));
    path.Add(new Point2D(705, 1437));
    path.Add(new Point2D(634, 1406));
    path.Add(new Point2D(548, 1355));
    path.Add(new Point2D(451, 1289));
    path.Add(new Point2D(367, 1226));
    path.Add(new Point2D(310, 1158));
    path.Add(new Point2D(272, 1103));
    path.Add(new Point2D(252, 1055));
    // Smallest x of the stroke (249). The following points move toward larger x and smaller y
    // until y bottoms out at 935.
    path.Add(new Point2D(249, 1020));
    path.Add(new Point2D(262, 990));
    path.Add(new Point2D(296, 961));
    path.Add(new Point2D(356, 941));
    path.Add(new Point2D(437, 935));
    path.Add(new Point2D(517, 948));
    path.Add(new Point2D(586, 974));
    path.Add(new Point2D(662, 1020));
    path.Add(new Point2D(686, 1075));
    // Turning point: x peaks at 690 here and then shrinks at every step to 390 at the end (690,
    // 680, 644, 590, 527, 470, 422, 390).
    path.Add(new Point2D(690, 1094));
    path.Add(new Point2D(680, 1147));
    path.Add(new Point2D(644, 1220));
    path.Add(new Point2D(590, 1292));
    path.Add(new Point2D(527, 1359));
    path.Add(new Point2D(470, 1416));
    path.Add(new Point2D(422, 1465));
    path.Add(new Point2D(390, 1497));
    return path;
  }

  /// <summary>
  /// Returns 25 points starting at x 113, the smallest starting x in the 10006 group. The stroke
  /// moves out to x 516, reaches its smallest y of 856, then runs out to (976, 1707).
  /// </summary>
  public List<Point2D> getGesture10006_6() {
    List<Point2D> path = new List<Point2D>();
    path.Add(new Point2D(113, 1450));
    path.Add(new Point2D(166, 1443));
    path.Add(new Point2D(228, 1437));
    path.Add(new Point2D(290, 1429));
    path.Add(new Point2D(364, 1411));
    path.Add(new Point2D(428, 1389));
    path.Add(new Point2D(476, 1354));
    path.Add(new Point2D(506, 1305));
    path.Add(new Point2D(516, 1234));
    path.Add(new Point2D(500, 1146));
    path.Add(new Point2D(464, 1065));
    path.Add(new Point2D(419, 994));
    path.Add(new Point2D(369, 933));
    path.Add(new Point2D(321, 888));
    path.Add(new Point2D(279, 864));
    path.Add(new Point2D(243, 856));
    path.Add(new Point2D(213, 861));
    path.Add(new Point2D(192, 886));
    path.Add(new Point2D(180, 935));
    // The step from (180, 935) to here covers dx 70 and dy 189, about 201 units, against roughly
    // 50 for the step before it. Point spacing in this list is therefore not uniform.
    path.Add(new Point2D(250, 1124));
    path.Add(new Point2D(344, 1241));
    // A longer gap: from (344, 1241) to here is dx 245 and dy 241, about 344 units, the longest
    // step in this list.
    path.Add(new Point2D(589, 1482));
    path.Add(new Point2D(735, 1573));
    path.Add(new Point2D(863, 1650));
    path.Add(new Point2D(976, 1707));
    return path;
  }

  /// <summary>
  /// Returns 25 points. From (436, 1358) the stroke reaches its largest x of 710, its smallest y of
  /// 959, comes back to x 447 and ends at (853, 1370), not far in y from where it began.
  /// </summary>
  public List<Point2D> getGesture10006_7() {
    List<Point2D> path = new List<Point2D>();
    path.Add(new Point2D(436, 1358));
    path.Add(new Point2D(469, 1372));
    path.Add(new Point2D(502, 1368));
    path.Add(new Point2D(551, 1352));
    path.Add(new Point2D(600, 1331));
    path.Add(new Point2D(649, 1291));
    path.Add(new Point2D(674, 1267));
    path.Add(new Point2D(695, 1229));
    path.Add(new Point2D(706, 1185));
    path.Add(new Point2D(710, 1142));
    path.Add(new Point2D(702, 1085));
    path.Add(new Point2D(676, 1030));
    path.Add(new Point2D(645, 995));
    path.Add(new Point2D(605, 966));
    path.Add(new Point2D(561, 959));
    path.Add(new Point2D(518, 970));
    path.Add(new Point2D(477, 1003));
    path.Add(new Point2D(451, 1045));
    path.Add(new Point2D(447, 1095));
    path.Add(new Point2D(471, 1160));
    path.Add(new Point2D(528, 1226));
    path.Add(new Point2D(606, 1282));
    path.Add(new Point2D(691, 1326));
    path.Add(new Point2D(751, 1354));
    // The final step, from (751, 1354), moves 102 in x but only 16 in y, so the stroke ends on a
    // mostly level segment.
    path.Add(new Point2D(853, 1370));
    return path;
  }

  /// <summary>
  /// Returns 29 points with no repeated ends. It starts at (312, 1462), peaks at x 682, reaches its
  /// smallest y of 935, returns to x 412 and ends at (782, 1624).
  /// </summary>
  public List<Point2D> getGesture10006_8() {
    List<Point2D> path = new List<Point2D>();
    path.Add(new Point2D(312, 1462));
    path.Add(new Point2D(337, 1479));
    path.Add(new Point2D(372, 1479));
    path.Add(new Point2D(415, 1463));
    path.Add(new Point2D(465, 1438));
    path.Add(new Point2D(513, 1408));
    path.Add(new Point2D(559, 1368));
    path.Add(new Point2D(602, 1319));
    path.Add(new Point2D(636, 1266));
    path.Add(new Point2D(663, 1208));
    path.Add(new Point2D(677, 1155));
    path.Add(new Point2D(682, 1101));
    path.Add(new Point2D(669, 1048));
    path.Add(new Point2D(650, 1010));
    path.Add(new Point2D(608, 966));
    path.Add(new Point2D(568, 941));
    path.Add(new Point2D(526, 935));
    path.Add(new Point2D(483, 950));
    path.Add(new Point2D(444, 981));
    path.Add(new Point2D(418, 1033));
    // Smallest x after the turn (412). From here y grows at every step to 1624.
    path.Add(new Point2D(412, 1106));
    path.Add(new Point2D(438, 1210));
    path.Add(new Point2D(481, 1291));
    path.Add(new Point2D(536, 1380));
    path.Add(new Point2D(593, 1456));
    path.Add(new Point2D(646, 1517));
    path.Add(new Point2D(698, 1563));
    path.Add(new Point2D(743, 1601));
    path.Add(new Point2D(782, 1624));
    return path;
  }

  /// <summary>
  /// Returns 43 points. The first five share y 1491, so the stroke opens with a straight run along
  /// x from 259 to 388 before it curves away.
  /// </summary>
  public List<Point2D> getGesture10006_9() {
    List<Point2D> path = new List<Point2D>();
    path.Add(new Point2D(259, 1491));
    path.Add(new Point2D(296, 1491));
    path.Add(new Point2D(322, 1491));
    path.Add(new Point2D(352, 1491));
    path.Add(new Point2D(388, 1491));
    // First point where y leaves 1491; steps here are about 40 units apiece.
    path.Add(new Point2D(429, 1479));
    path.Add(new Point2D(469, 1468));
    path.Add(new Point2D(509, 1453));
    path.Add(new Point2D(548, 1435));
    path.Add(new Point2D(588, 1414));
    path.Add(new Point2D(624, 1389));
    path.Add(new Point2D(659, 1359));
    path.Add(new Point2D(688, 1326));
    path.Add(new Point2D(714, 1287));
    path.Add(new Point2D(736, 1246));
    path.Add(new Point2D(747, 1202));
    path.Add(new Point2D(753, 1152));
    // Largest x of the stroke (754). x then falls to 353 at y 976–1025 before it rises again to
    // 885.
    path.Add(new Point2D(754, 1105));
    path.Add(new Point2D(742, 1059));
    path.Add(new Point2D(726, 1016));
    path.Add(new Point2D(701, 975));
    path.Add(new Point2D(669, 940));
    path.Add(new Point2D(631, 911));
    path.Add(new Point2D(592, 891));
    path.Add(new Point2D(550, 877));
    path.Add(new Point2D(506, 869));
    path.Add(new Point2D(469, 868));
    path.Add(new Point2D(433, 876));
    path.Add(new Point2D(402, 889));
    path.Add(new Point2D(381, 908));
    path.Add(new Point2D(363, 938));
    // Two points with the same x (353) follow each other, so this segment runs purely along y (976
    // to 1025).
    path.Add(new Point2D(353, 976));
    path.Add(new Point2D(353, 1025));
    path.Add(new Point2D(368, 1085));
    path.Add(new Point2D(393, 1146));
    path.Add(new Point2D(433, 1216));
    path.Add(new Point2D(482, 1285));
    path.Add(new Point2D(548, 1361));
    path.Add(new Point2D(618, 1428));
    path.Add(new Point2D(698, 1496));
    path.Add(new Point2D(770, 1547));
    path.Add(new Point2D(839, 1591));
    path.Add(new Point2D(885, 1619));
    return path;
  }

  /// <summary>
  /// Returns 27 points. The stroke keeps x within 441 to 679, the narrowest x range in the group.
  /// It moves from (441, 1579) to a smallest y of 946 and then comes back to y 1628.
  /// </summary>
  public List<Point2D> getGesture10006_10() {
    List<Point2D> path = new List<Point2D>();
    path.Add(new Point2D(441, 1579));
    path.Add(new Point2D(464, 1522));
    path.Add(new Point2D(487, 1469));
    path.Add(new Point2D(514, 1419));
    path.Add(new Point2D(539, 1368));
    path.Add(new Point2D(557, 1318));
    path.Add(new Point2D(570, 1265));
    path.Add(new Point2D(579, 1211));
    path.Add(new Point2D(583, 1156));
    path.Add(new Point2D(584, 1102));
    path.Add(new Point2D(579, 1055));
    path.Add(new Point2D(571, 1016));
    path.Add(new Point2D(563, 985));
    path.Add(new Point2D(550, 961));
    path.Add(new Point2D(541, 949));
    // Turning point: smallest y (946). Before it x grows to 584 and after it x dips to 481, so the
    // outgoing and return legs cross in a narrow loop.
    path.Add(new Point2D(530, 946));
    path.Add(new Point2D(512, 961));
    path.Add(new Point2D(492, 998));
    path.Add(new Point2D(481, 1045));
    path.Add(new Point2D(481, 1102));
    path.Add(new Point2D(499, 1167));
    path.Add(new Point2D(526, 1237));
    path.Add(new Point2D(560, 1314));
    path.Add(new Point2D(596, 1396));
    path.Add(new Point2D(629, 1489));
    path.Add(new Point2D(661, 1586));
    path.Add(new Point2D(679, 1628));
    return path;
  }

  /// <summary>
  /// Returns 71 points, the densest sample here. Most steps are under 30 units, for example (259,
  /// 1505) to (269, 1499) is about 12, so any code that counts points sees this stroke as far
  /// longer than the others.
  /// </summary>
  public List<Point2D> getGesture10006_11() {
    List<Point2D> path = new List<Point2D>();
    path.Add(new Point2D(236, 1519));
    path.Add(new Point2D(259, 1505));
    path.Add(new Point2D(269, 1499));
    path.Add(new Point2D(280, 1493));
    path.Add(new Point2D(296, 1484));
    path.Add(new Point2D(313, 1474));
    path.Add(new Point2D(331, 1462));
    path.Add(new Point2D(352, 1449));
    path.Add(new Point2D(376, 1430));
    path.Add(new Point2D(395, 1413));
    path.Add(new Point2D(416, 1396));
    path.Add(new Point2D(437, 1377));
    path.Add(new Point2D(455, 1355));
    path.Add(new Point2D(473, 1333));
    path.Add(new Point2D(492, 1308));
    path.Add(new Point2D(512, 1283));
    path.Add(new Point2D(528, 1259));
    path.Add(new Point2D(543, 1232));
    path.Add(new Point2D(558, 1209));
    path.Add(new Point2D(570, 1185));
    path.Add(new Point2D(580, 1162));
    path.Add(new Point2D(588, 1144));
    path.Add(new Point2D(593, 1127));
    path.Add(new Point2D(597, 1104));
    // x holds at 598 for two points here while y falls from 1083 to 1066, which is the largest-x
    // part of the stroke.
    path.Add(new Point2D(598, 1083));
    path.Add(new Point2D(598, 1066));
    path.Add(new Point2D(591, 1046));
    path.Add(new Point2D(582, 1024));
    path.Add(new Point2D(573, 1005));
    path.Add(new Point2D(564, 989));
    path.Add(new Point2D(553, 973));
    path.Add(new Point2D(539, 956));
    path.Add(new Point2D(525, 942));
    path.Add(new Point2D(512, 931));
    path.Add(new Point2D(501, 923));
    path.Add(new Point2D(485, 914));
    path.Add(new Point2D(468, 907));
    path.Add(new Point2D(451, 903));
    path.Add(new Point2D(434, 901));
    path.Add(new Point2D(417, 899));
    // Smallest y is reached at 899, shared by this point and the one before it.
    path.Add(new Point2D(398, 899));
    path.Add(new Point2D(373, 909));
    path.Add(new Point2D(343, 929));
    path.Add(new Point2D(319, 947));
    path.Add(new Point2D(301, 961));
    path.Add(new Point2D(289, 979));
    path.Add(new Point2D(280, 1002));
    path.Add(new Point2D(275, 1021));
    // x stays at 275 for three points (y 1021, 1053, 1080), which gives two segments that run
    // purely along y.
    path.Add(new Point2D(275, 1053));
    path.Add(new Point2D(275, 1080));
    path.Add(new Point2D(288, 1114));
    path.Add(new Point2D(300, 1144));
    path.Add(new Point2D(314, 1179));
    path.Add(new Point2D(327, 1209));
    path.Add(new Point2D(341, 1238));
    path.Add(new Point2D(357, 1272));
    path.Add(new Point2D(377, 1303));
    path.Add(new Point2D(400, 1340));
    path.Add(new Point2D(432, 1382));
    path.Add(new Point2D(457, 1416));
    path.Add(new Point2D(484, 1450));
    path.Add(new Point2D(506, 1478));
    path.Add(new Point2D(527, 1497));
    path.Add(new Point2D(546, 1512));
    path.Add(new Point2D(564, 1524));
    path.Add(new Point2D(577, 1533));
    path.Add(new Point2D(588, 1541));
    path.Add(new Point2D(597, 1546));
    path.Add(new Point2D(604, 1550));
    // The last three points share y 1550, so the stroke ends with short steps of 5 and 8 along x.
    path.Add(new Point2D(609, 1550));
    path.Add(new Point2D(617, 1550));
    return path;
  }

  /// <summary>
  /// Returns 14 points, the fewest here. The first and last points are each doubled, so only 12
  /// distinct positions remain. The stroke runs from (313, 1185) out to x 675 and back to (513,
  /// 862).
  /// </summary>
  public List<Point2D> getGesture10007() {
    List<Point2D> path = new List<Point2D>();
    path.Add(new Point2D(313, 1185));
    path.Add(new Point2D(313, 1185));
    path.Add(new Point2D(373, 1225));
    path.Add(new Point2D(427, 1243));
    path.Add(new Point2D(478, 1248));
    path.Add(new Point2D(527, 1241));
    path.Add(new Point2D(577, 1224));
    path.Add(new Point2D(625, 1194));
    path.Add(new Point2D(659, 1156));
    // Largest x of the stroke (675). After it both x and y fall, to 513 and 862 at the end.
    path.Add(new Point2D(675, 1110));
    path.Add(new Point2D(660, 1041));
    path.Add(new Point2D(618, 963));
    path.Add(new Point2D(513, 862));
    path.Add(new Point2D(513, 862));
    return path;
  }

  /// <summary>
  /// Returns 20 points. Like the other 10007 samples, it starts at small x, swings out to a largest
  /// x (784 here) and returns to an x near or below its start (303) at a smaller y (915 against
  /// 1242). Only the last point is doubled.
  /// </summary>
  public List<Point2D> getGesture10007_1() {
    List<Point2D> path = new List<Point2D>();
    path.Add(new Point2D(322, 1242));
    path.Add(new Point2D(379, 1276));
    path.Add(new Point2D(438, 1297));
    path.Add(new Point2D(504, 1309));
    path.Add(new Point2D(573, 1311));
    path.Add(new Point2D(639, 1297));
    path.Add(new Point2D(688, 1276));
    path.Add(new Point2D(726, 1251));
    path.Add(new Point2D(756, 1217));
    path.Add(new Point2D(777, 1169));
    // Largest x (784); the stroke turns back toward smaller x after this point.
    path.Add(new Point2D(784, 1111));
    path.Add(new Point2D(776, 1053));
    path.Add(new Point2D(752, 995));
    path.Add(new Point2D(721, 952));
    path.Add(new Point2D(669, 917));
    path.Add(new Point2D(590, 893));
    path.Add(new Point2D(482, 888));
    path.Add(new Point2D(381, 896));
    path.Add(new Point2D(303, 915));
    path.Add(new Point2D(303, 915));
    return path;
  }

  /// <summary>
  /// Returns 16 points. It starts at (216, 1345), reaches its largest y of 1503 and largest x of
  /// 765, and ends doubled at (525, 1066). That end x is much larger than the start x, unlike most
  /// of the 10007 samples.
  /// </summary>
  public List<Point2D> getGesture10007_2() {
    List<Point2D> path = new List<Point2D>();
    path.Add(new Point2D(216, 1345));
    path.Add(new Point2D(227, 1379));
    path.Add(new Point2D(269, 1418));
    path.Add(new Point2D(347, 1463));
    path.Add(new Point2D(449, 1496));
    path.Add(new Point2D(551, 1503));
    path.Add(new Point2D(637, 1485));
    path.Add(new Point2D(697, 1458));
    path.Add(new Point2D(738, 1425));
    path.Add(new Point2D(761, 1385));
    path.Add(new Point2D(765, 1332));
    path.Add(new Point2D(733, 1258));
    path.Add(new Point2D(661, 1171));
    path.Add(new Point2D(568, 1099));
    path.Add(new Point2D(525, 1066));
    path.Add(new Point2D(525, 1066));
    return path;
  }

  /// <summary>
  /// Returns 26 points; only the final (243, 880) is doubled. The largest x of 914 comes midway, at
  /// y 1081.
  /// </summary>
  public List<Point2D> getGesture10007_3() {
    List<Point2D> path = new List<Point2D>();
    path.Add(new Point2D(274, 1433));
    path.Add(new Point2D(354, 1437));
    path.Add(new Point2D(431, 1440));
    path.Add(new Point2D(517, 1440));
    path.Add(new Point2D(596, 1428));
    path.Add(new Point2D(669, 1402));
    path.Add(new Point2D(744, 1366));
    path.Add(new Point2D(806, 1323));
    path.Add(new Point2D(856, 1270));
    path.Add(new Point2D(892, 1206));
    path.Add(new Point2D(911, 1142));
    path.Add(new Point2D(914, 1081));
    path.Add(new Point2D(892, 1022));
    path.Add(new Point2D(850, 962));
    path.Add(new Point2D(788, 915));
    path.Add(new Point2D(721, 880));
    path.Add(new Point2D(636, 858));
    path.Add(new Point2D(545, 849));
    path.Add(new Point2D(461, 847));
    path.Add(new Point2D(382, 847));
    path.Add(new Point2D(322, 855));
    path.Add(new Point2D(283, 862));
    // Steps shrink toward the end: x changes by 25, then 12, then 3, then 0 on the repeated last
    // point.
    path.Add(new Point2D(258, 869));
    path.Add(new Point2D(246, 877));
    path.Add(new Point2D(243, 880));
    path.Add(new Point2D(243, 880));
    return path;
  }

  /// <summary>
  /// Returns 26 points, with both the start (241, 1305) and the end (291, 923) doubled, so both the
  /// first and the last segments have zero length.
  /// </summary>
  public List<Point2D> getGesture10007_4() {
    List<Point2D> path = new List<Point2D>();
    path.Add(new Point2D(241, 1305));
    path.Add(new Point2D(241, 1305));
    path.Add(new Point2D(299, 1319));
    path.Add(new Point2D(363, 1328));
    path.Add(new Point2D(430, 1334));
    path.Add(new Point2D(506, 1333));
    path.Add(new Point2D(584, 1324));
    path.Add(new Point2D(658, 1311));
    path.Add(new Point2D(722, 1284));
    path.Add(new Point2D(774, 1258));
    path.Add(new Point2D(809, 1221));
    path.Add(new Point2D(829, 1173));
    // Largest x of the stroke (835).
    path.Add(new Point2D(835, 1124));
    path.Add(new Point2D(824, 1077));
    path.Add(new Point2D(789, 1018));
    path.Add(new Point2D(730, 970));
    path.Add(new Point2D(669, 938));
    path.Add(new Point2D(593, 917));
    path.Add(new Point2D(518, 907));
    path.Add(new Point2D(447, 904));
    path.Add(new Point2D(387, 909));
    path.Add(new Point2D(340, 916));
    path.Add(new Point2D(313, 920));
    path.Add(new Point2D(295, 922));
    // The last real step is 4 units along x and 1 along y, followed by a zero-length repeat.
    path.Add(new Point2D(291, 923));
    path.Add(new Point2D(291, 923));
    return path;
  }

  /// <summary>
  /// Returns 21 points, with both ends doubled. Start (222, 1411), largest x 903 at y 1104, end
  /// (237, 899).
  /// </summary>
  public List<Point2D> getGesture10007_5() {
    List<Point2D> path = new List<Point2D>();
    path.Add(new Point2D(222, 1411));
    path.Add(new Point2D(222, 1411));
    path.Add(new Point2D(293, 1392));
    path.Add(new Point2D(364, 1389));
    path.Add(new Point2D(469, 1387));
    path.Add(new Point2D(567, 1383));
    path.Add(new Point2D(676, 1360));
    path.Add(new Point2D(761, 1322));
    path.Add(new Point2D(831, 1276));
    path.Add(new Point2D(878, 1225));
    path.Add(new Point2D(901, 1169));
    path.Add(new Point2D(903, 1104));
    // Steps near the turn are long: from (903, 1104) to here is dx 41 and dy 76, then about 112
    // units to (780, 951).
    path.Add(new Point2D(862, 1028));
    path.Add(new Point2D(780, 951));
    path.Add(new Point2D(681, 908));
    path.Add(new Point2D(562, 879));
    path.Add(new Point2D(448, 871));
    path.Add(new Point2D(351, 882));
    path.Add(new Point2D(281, 892));
    path.Add(new Point2D(237, 899));
    path.Add(new Point2D(237, 899));
    return path;
  }

  /// <summary>
  /// Returns 24 points with doubled ends. Start (296, 1355), largest x 919 held for two points (y
  /// 1171 and 1122), end (231, 968).
  /// </summary>
  public List<Point2D> getGesture10007_6() {
    List<Point2D> path = new List<Point2D>();
    path.Add(new Point2D(296, 1355));
    path.Add(new Point2D(296, 1355));
    path.Add(new Point2D(330, 1365));
    path.Add(new Point2D(393, 1374));
    path.Add(new Point2D(482, 1377));
    path.Add(new Point2D(570, 1377));
    path.Add(new Point2D(657, 1357));
    path.Add(new Point2D(738, 1331));
    path.Add(new Point2D(802, 1301));
    path.Add(new Point2D(857, 1263));
    path.Add(new Point2D(898, 1219));
    path.Add(new Point2D(919, 1171));
    // Repeats x 919, so this segment runs purely along y before x starts to fall.
    path.Add(new Point2D(919, 1122));
    path.Add(new Point2D(899, 1068));
    path.Add(new Point2D(840, 1003));
    path.Add(new Point2D(759, 947));
    path.Add(new Point2D(657, 917));
    path.Add(new Point2D(557, 908));
    path.Add(new Point2D(459, 913));
    path.Add(new Point2D(376, 928));
    path.Add(new Point2D(307, 948));
    path.Add(new Point2D(258, 961));
    path.Add(new Point2D(231, 968));
    path.Add(new Point2D(231, 968));
    return path;
  }

  /// <summary>
  /// Returns 24 points with doubled ends. The first real step from (238, 1501) to (259, 1501) keeps
  /// y constant. The largest x is 907, and the stroke ends at (230, 1019).
  /// </summary>
  public List<Point2D> getGesture10007_7() {
    List<Point2D> path = new List<Point2D>();
    path.Add(new Point2D(238, 1501));
    path.Add(new Point2D(238, 1501));
    path.Add(new Point2D(259, 1501));
    path.Add(new Point2D(294, 1506));
    path.Add(new Point2D(354, 1509));
    path.Add(new Point2D(424, 1509));
    path.Add(new Point2D(510, 1502));
    path.Add(new Point2D(597, 1480));
    path.Add(new Point2D(682, 1454));
    path.Add(new Point2D(759, 1412));
    path.Add(new Point2D(822, 1365));
    path.Add(new Point2D(871, 1317));
    path.Add(new Point2D(897, 1275));
    // Largest x (907). The points after it move back toward smaller x.
    path.Add(new Point2D(907, 1230));
    path.Add(new Point2D(888, 1173));
    path.Add(new Point2D(834, 1116));
    path.Add(new Point2D(731, 1058));
    path.Add(new Point2D(625, 1024));
    path.Add(new Point2D(510, 1000));
    path.Add(new Point2D(406, 993));
    path.Add(new Point2D(321, 1000));
    path.Add(new Point2D(266, 1011));
    path.Add(new Point2D(230, 1019));
    path.Add(new Point2D(230, 1019));
    return path;
  }

  /// <summary>
  /// Returns 16 points with doubled ends and the sparsest spacing in the 10007 group. For example,
  /// (682, 991) to (468, 938) is about 220 units. Largest x 971.
  /// </summary>
  public List<Point2D> getGesture10007_8() {
    List<Point2D> path = new List<Point2D>();
    path.Add(new Point2D(259, 1397));
    path.Add(new Point2D(259, 1397));
    path.Add(new Point2D(312, 1420));
    path.Add(new Point2D(393, 1435));
    path.Add(new Point2D(504, 1437));
    path.Add(new Point2D(644, 1408));
    path.Add(new Point2D(772, 1361));
    path.Add(new Point2D(892, 1292));
    path.Add(new Point2D(945, 1240));
    // Largest x of the stroke (971).
    path.Add(new Point2D(971, 1186));
    path.Add(new Point2D(960, 1137));
    path.Add(new Point2D(859, 1058));
    path.Add(new Point2D(682, 991));
    path.Add(new Point2D(468, 938));
    path.Add(new Point2D(277, 904));
    path.Add(new Point2D(277, 904));
    return path;
  }

  /// <summary>
  /// Returns 17 points with doubled ends. It reaches x 1033, the largest x of any 10007 sample, and
  /// ends at y 699, the smallest end y among them.
  /// </summary>
  public List<Point2D> getGesture10007_9() {
    List<Point2D> path = new List<Point2D>();
    path.Add(new Point2D(314, 1351));
    path.Add(new Point2D(314, 1351));
    path.Add(new Point2D(433, 1361));
    path.Add(new Point2D(557, 1350));
    path.Add(new Point2D(707, 1316));
    path.Add(new Point2D(836, 1264));
    path.Add(new Point2D(931, 1205));
    path.Add(new Point2D(1010, 1134));
    // Largest x (1033); y keeps falling after this point, to 699 at the end.
    path.Add(new Point2D(1033, 1065));
    path.Add(new Point2D(990, 980));
    path.Add(new Point2D(859, 872));
    path.Add(new Point2D(724, 810));
    path.Add(new Point2D(559, 759));
    path.Add(new Point2D(399, 720));
    path.Add(new Point2D(278, 704));
    path.Add(new Point2D(212, 699));
    path.Add(new Point2D(212, 699));
    return path;
  }

  /// <summary>
  /// Returns 20 points. The start (297, 1302) is not repeated, but the end (352, 970) is. The
  /// largest x is 828.
  /// </summary>
  public List<Point2D> getGesture10007_10() {
    List<Point2D> path = new List<Point2D>();
    path.Add(new Point2D(297, 1302));
    path.Add(new Point2D(317, 1312));
    path.Add(new Point2D(355, 1331));
    path.Add(new Point2D(427, 1361));
    path.Add(new Point2D(502, 1376));
    path.Add(new Point2D(585, 1376));
    path.Add(new Point2D(659, 1353));
    path.Add(new Point2D(724, 1325));
    path.Add(new Point2D(776, 1285));
    path.Add(new Point2D(805, 1259));
    path.Add(new Point2D(823, 1221));
    // Largest x (828). From here the stroke returns toward smaller x and smaller y.
    path.Add(new Point2D(828, 1164));
    path.Add(new Point2D(799, 1097));
    path.Add(new Point2D(747, 1038));
    path.Add(new Point2D(667, 992));
    path.Add(new Point2D(577, 962));
    path.Add(new Point2D(476, 952));
    path.Add(new Point2D(393, 966));
    path.Add(new Point2D(352, 970));
    path.Add(new Point2D(352, 970));
    return path;
  }

  /// <summary>
  /// Returns 20 points. Only the end (383, 900) is doubled. The largest x of 872 comes at y 1028.
  /// </summary>
  public List<Point2D> getGesture10007_11() {
    List<Point2D> path = new List<Point2D>();
    path.Add(new Point2D(305, 1363));
    path.Add(new Point2D(362, 1363));
    path.Add(new Point2D(437, 1359));
    path.Add(new Point2D(508, 1342));
    path.Add(new Point2D(598, 1311));
    path.Add(new Point2D(684, 1269));
    path.Add(new Point2D(757, 1216));
    path.Add(new Point2D(812, 1157));
    path.Add(new Point2D(852, 1090));
    path.Add(new Point2D(872, 1028));
    path.Add(new Point2D(868, 985));
    path.Add(new Point2D(843, 948));
    path.Add(new Point2D(778, 915));
    path.Add(new Point2D(688, 892));
    path.Add(new Point2D(599, 890));
    path.Add(new Point2D(530, 895));
    path.Add(new Point2D(478, 900));
    // From here the stroke runs along y 900 only, with x falling 478, 427, 383 and then a
    // zero-length repeat.
    path.Add(new Point2D(427, 900));
    path.Add(new Point2D(383, 900));
    path.Add(new Point2D(383, 900));
    return path;
  }


}
